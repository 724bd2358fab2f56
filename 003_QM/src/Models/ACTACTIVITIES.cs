/*
 * Maps one row of the ACTACTIVITIES table for LinqToDB: an activity with a type number and name,
 * priority, date, colour, alarm settings and free-text fields. TABLEID and ACTIVITYID together
 * form the primary key.
 */
namespace QM.Models
{
    using System;
    using System.Data.OleDb;
    using LinqToDB.Mapping;

    [Table("ACTACTIVITIES")]
    public class ACTACTIVITIES : MutableEntity
    {

        /// <summary>
        /// This key has two parts, so a row is identified only by this Guid together with
        /// ACTIVITYID.
        /// </summary>
        [PrimaryKey, NotNull]
        public System.Guid TABLEID { get; set; }
        [PrimaryKey, NotNull]
        public System.Guid ACTIVITYID { get; set; }
        [Column, NotNull]
        public System.DateTime CREATEDATE { get; set; }
        [Column, NotNull]
        public System.DateTime EDITDATE { get; set; }
        [Column, NotNull]
        public int TYPE { get; set; }
        [Column, NotNull]
        public string TYPENAME { get; set; }
        [Column, NotNull]
        public string PRIORITY { get; set; }
        [Column, NotNull]
        public System.DateTime DATETIME { get; set; }
        [Column, NotNull]
        public int COLOR { get; set; }
        [Column, Nullable]
        public bool ISCLEARED { get; set; }
        [Column, Nullable]
        public bool ISALARMED { get; set; }
        /// <summary>
        /// The only date here that may be null.
        /// </summary>
        [Column, Nullable]
        public System.Nullable<System.DateTime> ALARMDATE { get; set; }
        [Column, Nullable]
        public string SCHEDWITH { get; set; }
        [Column, Nullable]
        public string REGARDING { get; set; }
        /// <summary>
        /// Uses the Entity Framework state enum and carries no mapping attribute, unlike the
        /// columns above.
        /// </summary>
        public System.Data.Entity.EntityState ENTITYSTATE { get; set; }


        public ACTACTIVITIES()
        {

        }

        /// <summary>
        /// Returns REGARDING, which may be null, whenever the object is shown as text.
        /// </summary>
        public override string ToString()
        {
            return REGARDING;
        }

    }
}
