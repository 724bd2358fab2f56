/*
 * Maps the TOPICFOLLOWUP table. Each row is one follow-up under a topic, with an assignee name and
 * id, notes and a due date.
 */
using System;
using LinqToDB.Mapping;

namespace QM.Models
{
    [Table("TOPICFOLLOWUP")]
    public class TOPICFOLLOWUP : MutableEntity
    {
        [PrimaryKey, NotNull]
        public System.Guid FOLLOWUPID { get; set; }
        [Column, NotNull]
        public System.Guid TOPICID { get; set; }
        [Column, NotNull]
        public string ASSIGNEENAME { get; set; }
        [Column, NotNull]
        public System.Guid ASSIGNEEID { get; set; }
        [Column, NotNull]
        public string NOTES { get; set; }
        [Column, NotNull]
        public System.DateTime DUEDATE { get; set; }

        public TOPICFOLLOWUP()
        {
        }
        /// <summary>
        /// Generates a new FOLLOWUPID on every call, so two follow-ups built from the same
        /// arguments still get different keys.
        /// </summary>
        public TOPICFOLLOWUP(System.Guid TopicID, string assigneeName, System.Guid assigneeID, string notes, System.DateTime dueDate)
        {
            FOLLOWUPID = System.Guid.NewGuid();
            TOPICID = TopicID;
            ASSIGNEENAME = assigneeName;
            ASSIGNEEID = assigneeID;
            NOTES = notes;
            DUEDATE = dueDate;
        }

        /// <summary>
        /// Makes a shallow copy: every property, FOLLOWUPID included, keeps the source's value, and
        /// the strings are shared references.
        /// </summary>
        public TOPICFOLLOWUP Clone()
        {
            return (MemberwiseClone() as TOPICFOLLOWUP);
        }

    }
}
