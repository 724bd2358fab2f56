/*
 * Plain settings holder with no mapping attributes. It serves as the Owner of
 * TormeBexTopicFollowups. It groups account details, scheduling values such as activity duration,
 * buffer time, alarm minutes, day start and end times and time zone id, connection and login
 * strings, and pricing values such as ApplyDiscount and DiscountRate.
 */
namespace QM.Models
{
    using System;

    public class ApplicationUser
    {
        public int ActivityDuration { get; set; }
        public int BufferTime { get; set; }
        public string APIURL { get; set; }
        public string DatabaseName { get; set; }
        public string ActUsername { get; set; }
        public string ActPassword { get; set; }
        public string ActivityType { get; set; }
        public int AlarmMinutes { get; set; }
        public string TimeZoneID { get; set; }
        public string Name { get; set; }
        public string ClosingText { get; set; }
        public TimeSpan DayStartTime { get; set; }
        public TimeSpan DayEndTime { get; set; }
        public string LogoURL { get; set; }
        public string FullName { get; set; }
        public string Company { get; set; }
        public string ResellerStatus { get; set; }
        public string KeystrokeResellerID { get; set; }
        public string AccountType { get; set; }
        public bool ApplyDiscount { get; set; }
        public decimal DiscountRate { get; set; }
    }
}
