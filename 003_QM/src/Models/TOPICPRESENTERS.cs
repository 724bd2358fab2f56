using System;
using LinqToDB.Mapping;
using System.Data.Entity;

namespace QM.Models
{
	[Table("TOPICPRESENTERS")]
	public class TOPICPRESENTERS : MutableEntity
	{
        /// <summary>
        /// MEETINGTOPICID and CONTACTID together form the key.
        /// </summary>
        [PrimaryKey, NotNull] public System.Guid MEETINGTOPICID { get; set; } // uniqueidentifier
        [PrimaryKey, NotNull] public System.Guid CONTACTID { get; set; } // uniqueidentifier

        #region Non-SQL Code

        public EntityState ENTITYSTATE { get; set; }

        #endregion
    }
}
