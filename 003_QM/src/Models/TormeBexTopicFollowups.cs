/*
 * Describes a topic follow-up using data-annotation attributes: a store-generated Guid key, a
 * 255-character limit on ASSIGNEENAME, and an Owner reference to ApplicationUser.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace QM.Models
{
    public class TormeBexTopicFollowups
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid FOLLOWUPID { get; set; }
        public Guid TOPICID { get; set; }
        [MaxLength(255)]
        public string ASSIGNEENAME { get; set; }
        public Guid ASSIGNEEID { get; set; }
        public string NOTES { get; set; }
        public DateTime DUEDATE { get; set; }
        [Key]
        public virtual ApplicationUser Owner { get; set; }

    }
}
