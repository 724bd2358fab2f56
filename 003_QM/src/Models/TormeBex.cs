/*
 * Entity Framework class for a meeting. It has the same fields as MEETINGS in plain types:
 * ACTACTIVITYSTATUS is an int and SCHEDULEDFOR is a non-nullable Guid. It adds an owner and an
 * error message.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace QM.Models
{
    public class TormeBex
    {
        #region DB Fields

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid MEETINGID { get; set; }

        /// <summary>
        /// Owner is a second Key beside MEETINGID. JsonIgnore keeps the owning user out of
        /// serialized JSON.
        /// </summary>
        [Key, JsonIgnore]
        public virtual ApplicationUser Owner { get; set; }

        [MaxLength(255)]
        public string NAME { get; set; }
        public System.DateTime MEETINGDATE { get; set; }

        [MaxLength(255)]
        public string LOCATION { get; set; }
        public System.Guid MANAGERID { get; set; }
        public System.Guid PRESENTERID { get; set; }
        public System.Guid SCHEDULEDFOR { get; set; }
        public System.DateTime CREATEDATE { get; set; }
        public System.DateTime EDITDATE { get; set; }
        
        public System.Guid ACTACTIVITYID { get; set; }
        public int ACTACTIVITYSTATUS { get; set; }
        public int ACTACTIVITYTYPEID { get; set; }

        /// <summary>
        /// ACTACTIVITYTYPENAME is capped at 64 characters, shorter than the 255 used for the other
        /// text fields.
        /// </summary>
        [MaxLength(64)]
        public string ACTACTIVITYTYPENAME { get; set; }
        public int ACTACTIVITYPRIORITY { get; set; }
        public bool ISCLEARED { get; set; }
        public int ALARM { get; set; }

        [MaxLength(255)]
        public string MEETINGTYPE { get; set; }
        public int DURATION { get; set; }

        public int COLOR { get; set; }
        public int PRIORITY { get; set; }

        public virtual string ErrorMessage { get; set; }
        #endregion


    }
}
