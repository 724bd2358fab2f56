/*
 * linq2db mapping of a MEETINGTYPES row, a Guid-keyed type name. ToString returns MEETINGTYPE, and
 * ENTITYSTATE is kept in memory only.
 */
using System;
using LinqToDB.Mapping;
using System.Data.Entity;

namespace QM.Models
{
	[Table("MEETINGTYPES")]
	public class MEETINGTYPES : MutableEntity
	{
        #region Non-SQL
        public override string ToString() { return MEETINGTYPE; }

        public EntityState ENTITYSTATE { get; set; }
        #endregion

        [PrimaryKey, NotNull] public System.Guid MEETINGTYPEID { get; set; } // uniqueidentifier
        [Column, NotNull] public string MEETINGTYPE { get; set; } // nvarchar(255)

    }
}
