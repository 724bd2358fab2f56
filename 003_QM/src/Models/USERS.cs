/*
 * linq2db mapping of a USERS row: Guid id, username, optional password and role, enabled flag and
 * last logon time. ToString shows USERNAME, and ENTITYSTATE is kept in memory only.
 */
using System;
using LinqToDB.Mapping;
using System.Data.Entity;
using QM.Enums;

namespace QM.Models
{
	[Table("USERS")]
	public class USERS : MutableEntity
	{
        [PrimaryKey, NotNull] public System.Guid USERID { get; set; } // uniqueidentifier
        [Column, NotNull] public string USERNAME { get; set; } // nvarchar(255)
        [Column, Nullable] public string PASSWORD { get; set; }
        [Column, Nullable] public UserRole ROLE { get; set; }
        [Column, Nullable] public bool ENABLED { get; set; } // bit
        [Column, Nullable] public System.DateTime LASTLOGON { get; set; } // datetime

        #region Non-SQL Code

        public EntityState ENTITYSTATE { get; set; }

        public override string ToString() { return USERNAME; }

        #endregion
    }
}
