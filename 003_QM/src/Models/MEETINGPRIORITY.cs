/*
 * linq2db mapping of a MEETINGPRIORITY row keyed by the integer PRIORITYTYPE. ToString returns
 * NAME for display, and ENTITYSTATE is kept in memory only.
 */
using LinqToDB.Mapping;
using System.Data.Entity;

namespace QM.Models
{
	[Table("MEETINGPRIORITY")]
	public class MEETINGPRIORITY : MutableEntity
	{

        #region Non-SQL Code
        public override string ToString() { return NAME; }

        public EntityState ENTITYSTATE { get; set; }
        #endregion

        [PrimaryKey, NotNull] public int PRIORITYTYPE { get; set; } // int
        [Column, NotNull] public string NAME { get; set; } // nvarchar(255)

    }
}
