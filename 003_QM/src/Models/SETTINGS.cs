/*
 * linq2db mapping of a SETTINGS row: a Guid-keyed NAME with an optional string VALUE. ENTITYSTATE
 * is kept outside the columns.
 */
using System;
using LinqToDB.Mapping;
using System.Data.Entity;

namespace QM.Models
{
	[Table("SETTINGS")]
	public class SETTINGS : MutableEntity
	{
        [PrimaryKey, NotNull] public System.Guid SETTINGID { get; set; } // uniqueidentifier
        [Column, NotNull] public string NAME { get; set; } // nvarchar(255)
        [Column, Nullable] public string VALUE { get; set; } 
        #region Non-SQL Code

        public EntityState ENTITYSTATE { get; set; }

        #endregion
    }
}
