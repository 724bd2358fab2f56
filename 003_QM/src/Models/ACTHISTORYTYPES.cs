/*
 * Maps the ACTHISTORYTYPES table. Each row names a history type within an activity type, and
 * ToString returns the optional NAME.
 */
namespace QM.Models
{
    using System;
    using System.Data.OleDb;
    using LinqToDB.Mapping;

    [Table("ACTHISTORYTYPES")]
    public class ACTHISTORYTYPES : MutableEntity
    {

        /// <summary>
        /// Both ids form the key, so the same history type id can appear once under each activity
        /// type.
        /// </summary>
        [PrimaryKey, NotNull]
        public int HISTORYTYPEID { get; set; }
        [PrimaryKey, NotNull]
        public int ACTIVITYTYPEID { get; set; }
        [Column, Nullable]
        public string NAME { get; set; }
        public System.Data.Entity.EntityState ENTITYSTATE { get; set; }


        public ACTHISTORYTYPES()
        {

        }

        public override string ToString()
        {
            return NAME;
        }

    }
}
