using System;
using LinqToDB.Mapping;
using System.Data.Entity;

namespace QM.Models
{
	[Table("TOPICPRESENTERS")]
	public class TOPICPRESENTERS : MutableEntity
	{
        /// <summary>
        /// MEETINGTOPICID alone is the key, so this mapping allows one presenter row per topic.
        /// </summary>
        [PrimaryKey, NotNull] public System.Guid MEETINGTOPICID { get; set; } // uniqueidentifier
        [Column, NotNull] public System.Guid CONTACTID { get; set; } // uniqueidentifier

        #region Non-SQL Code

        public EntityState ENTITYSTATE { get; set; }

        #endregion
    }
}
