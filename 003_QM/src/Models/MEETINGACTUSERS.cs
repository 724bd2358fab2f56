/*
 * linq2db mapping of a MEETINGACTUSERS row linking MEETINGID to ACTUSERID under its own Guid key.
 * ENTITYSTATE has no Column attribute and lives in memory only.
 */
using System;
using LinqToDB.Mapping;
using System.Data.Entity;

namespace QM.Models
{
	[Table("MEETINGACTUSERS")]
	public class MEETINGACTUSERS : MutableEntity
	{
        [PrimaryKey, NotNull] public System.Guid MEETINGACTUSERID { get; set; } // uniqueidentifier
        [Column, NotNull] public System.Guid MEETINGID { get; set; } // uniqueidentifier
        [Column, NotNull] public System.Guid ACTUSERID { get; set; } // uniqueidentifier

        #region Non-SQL Code

        public EntityState ENTITYSTATE { get; set; }

        #endregion
    }
}
