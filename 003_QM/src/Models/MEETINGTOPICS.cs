/*
 * linq2db mapping of a MEETINGTOPICS row: an ordered, titled item with a duration and optional
 * notes, tied to a meeting through MEETINGID.
 */
using System;
using LinqToDB.Mapping;
using System.Data.Entity;
using System.Collections.Generic;

namespace QM.Models
{
	[Table("MEETINGTOPICS")]
	public class MEETINGTOPICS : MutableEntity
	{

        #region Non-SQL
        public EntityState ENTITYSTATE { get; set; }
        #endregion

        [PrimaryKey, NotNull] public System.Guid MEETINGTOPICID { get; set; } // uniqueidentifier
        [Column,     NotNull] public System.Guid MEETINGID { get; set; } // uniqueidentifier
        [Column,     NotNull] public string      TOPICTITLE { get; set; } // nvarchar(255)
        [Column,     NotNull] public int         TOPICORDER { get; set; } // int
        [Column,     NotNull] public int         DURATION { get; set; } // int
        [Column,     Nullable] public string      TOPICNOTES { get; set; } // nvarchar(65535)

        #region Non-SQL Code
        /// <summary>
        /// Presenters has no Column attribute, so it is not read from the table; it stays null
        /// until code fills it.
        /// </summary>
        public virtual List<CONTACTS> Presenters { get; set; }

        /// <summary>
        /// The shallow copy shares the same Presenters list, so adding a presenter through the
        /// clone also shows on the original.
        /// </summary>
        public MEETINGTOPICS Clone() { return MemberwiseClone() as MEETINGTOPICS; }

        #endregion
    }
}
