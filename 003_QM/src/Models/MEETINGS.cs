/*
 * linq2db mapping of a MEETINGS row. It holds the schedule (date, duration, location), the
 * manager, presenter and scheduled-for ids, the ACT activity fields, the cleared flag, alarm,
 * meeting type, color and priority. The constructor fills defaults, Clone gives an editable copy,
 * and ENTITYSTATE stays outside the table columns.
 */
using System;
using LinqToDB.Mapping;
using System.Data.Entity;
using QM.Enums;
using QM.Entity;

namespace QM.Models
{
	[Table("MEETINGS")]
	public class MEETINGS : MutableEntity
	{

        /// <summary>
        /// The activity type and its name are overwritten below; the values left after
        /// construction are type 1 "Meeting" with activity priority 2.
        /// </summary>
        public MEETINGS()
        {
            // A new meeting starts with an empty ACTACTIVITYID, status None, not cleared and type
            // "Default". MEETINGID is not set here, so it stays Guid.Empty until a caller assigns
            // it.
            ACTACTIVITYID = System.Guid.Empty;
            ACTACTIVITYTYPEID = 0;
            ACTACTIVITYSTATUS = ActStatus.None;
            ACTACTIVITYTYPENAME = "";
            ISCLEARED = false;
            MEETINGTYPE = "Default";

            // default settings for meeting
            ACTACTIVITYTYPEID = 1; // Meeting
            ACTACTIVITYTYPENAME = "Meeting"; // Meeting
            ACTACTIVITYPRIORITY = 2;
            // PRESENTERID is a non-nullable Guid column, so Guid.Empty stands where no presenter
            // is set.
            PRESENTERID = System.Guid.Empty;
        }

        #region NON SQL
        
        public override string ToString() { return NAME; }

        /// <summary>
        /// MemberwiseClone copies each field shallowly. All fields here are value types or
        /// immutable strings, so changing the clone, for example its NAME or MEETINGDATE, leaves
        /// the original untouched.
        /// </summary>
        public MEETINGS Clone() { return MemberwiseClone() as MEETINGS; }
        #endregion

        [PrimaryKey, NotNull    ] public System.Guid     MEETINGID { get; set; } // uniqueidentifier
        [Column,     NotNull    ] public string          NAME { get; set; } // nvarchar(255)
        [Column,     NotNull    ] public System.DateTime MEETINGDATE { get; set; } // datetime
        [Column,     NotNull    ] public int             DURATION { get; set; } // int
        [Column,     Nullable   ] public string          LOCATION { get; set; } // nvarchar(255)
        [Column,     NotNull    ] public System.Guid     MANAGERID { get; set; } // uniqueidentifier
        /// <summary>
        /// SCHEDULEDFOR is the only nullable Guid, so it may be null, unlike MANAGERID and
        /// PRESENTERID.
        /// </summary>
        [Column,     Nullable   ] public System.Guid?    SCHEDULEDFOR { get; set; } // uniqueidentifier
        [Column,     NotNull    ] public System.DateTime CREATEDATE { get; set; } // datetime
        [Column,     NotNull    ] public System.DateTime EDITDATE { get; set; } // datetime
        [Column,     NotNull    ] public System.Guid     ACTACTIVITYID { get; set; } // uniqueidentifier
        [Column,     NotNull    ] public ActStatus       ACTACTIVITYSTATUS { get; set; } // ActStatus
        [Column,     NotNull    ] public int             ACTACTIVITYTYPEID { get; set; } // int
        [Column,     NotNull    ] public string          ACTACTIVITYTYPENAME { get; set; } // nvarchar(255)
        [Column,     NotNull    ] public int             ACTACTIVITYPRIORITY { get; set; } // int
        [Column,     NotNull    ] public bool            ISCLEARED { get; set; } // bit
        [Column,     NotNull    ] public int             ALARM { get; set; } // int
        [Column,     NotNull    ] public string          MEETINGTYPE { get; set; }

        [Column,     Nullable] public int COLOR { get; set; } 
        [Column,     Nullable   ] public int             PRIORITY { get; set; } // int
        [Column,     NotNull    ] public System.Guid     PRESENTERID { get; set; } // uniqueidentifier

        #region Non-SQL
        public EntityState ENTITYSTATE { get; set; }
        #endregion
    }
}
