using System;

namespace QM.Classes
{
    public class ActUserEx
    {
        public string ContactID { get; set; }
        public string Username { get; set; }
        public string Role { get; set; }
        public string DisplayName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Status { get; set; }
        public string Title { get; set; }
        public DateTime LastLogOnDate { get; set; }
    }
}
