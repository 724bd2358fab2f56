/*
 * Linktivity_QuickMeetData groups one meeting, held as a TormeBex row, with lists of its topics,
 * attendees, topic presenters and topic followups. It also holds an owner id and a last-sync time.
 * The TormeBex row classes below carry Entity Framework annotations, and each marks its first Guid
 * as a database-generated identity key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QM.Models
{
    public class Linktivity_QuickMeetData
    {
        public string Owner_Id { get; set; }
        public TormeBex TormeBex { get; set; }
        public List<TormeBexTopics> TormeBexTopics { get; set; }
        public List<TormeBexAttendees> TormeBexAttendees { get; set; }
        public List<TormeBexTopicPresenters> TormeBexTopicPresenters { get; set; }
        public List<TormeBexTopicFollowups> TormeBexTopicFollowups { get; set; }
        public DateTime LastSync { get; set; }
    }

    public class TormeBexAttendees
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid MEETINGID { get; set; }
        public System.Guid CONTACTID { get; set; }
    }
    public class TormeBexTopicPresenters
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid MEETINGTOPICID { get; set; }
        public System.Guid CONTACTID { get; set; }
    }
    public class TormeBexTopics
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid MEETINGTOPICID { get; set; }
        public System.Guid MEETINGID { get; set; }
        /// <summary>
        /// MaxLength(255) limits TOPICTITLE for Entity Framework validation and column sizing.
        /// </summary>
        [MaxLength(255)]
        public string TOPICTITLE { get; set; }
        public int TOPICORDER { get; set; }
        public int DURATION { get; set; }
        /// <summary>
        /// TOPICNOTES has no length attribute, so it is left unbounded, unlike TOPICTITLE.
        /// </summary>
        public string TOPICNOTES { get; set; }
    }



}
