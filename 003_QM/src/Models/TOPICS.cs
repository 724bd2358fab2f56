/*
 * linq2db mapping of a TOPICS row, made of a Guid id and a title, with CreateTopic to fill in and
 * insert one.
 */
using System;
using LinqToDB.Mapping;
using System.Data.Entity;
using QM.Entity;

namespace QM.Models
{
	[Table("TOPICS")]
	public class TOPICS : MutableEntity
	{
        [PrimaryKey, NotNull] public System.Guid TOPICID { get; set; } // uniqueidentifier
        [Column, NotNull] public string TITLE { get; set; } // nvarchar(255)

        #region Non-SQL Code

        public EntityState ENTITYSTATE { get; set; }

        /// <summary>
        /// Changes this instance rather than making a new one: it marks the row Added, inserts it
        /// through db, and returns the same object so calls can chain.
        /// </summary>
        public TOPICS CreateTopic(DB db, System.Guid topicID, string title)
        {
            TOPICID = topicID;
            TITLE = title;
            ENTITYSTATE = EntityState.Added;
            db.InsertEntity(this);
            return this;
        }

        public override string ToString() { return TITLE; }

        #endregion
    }
}
