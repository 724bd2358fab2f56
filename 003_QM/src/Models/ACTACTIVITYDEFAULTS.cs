/*
 * Maps the ACTACTIVITYDEFAULTS table, which holds one integer priority and one integer colour for
 * each activity type id.
 */
namespace QM.Models
{
    using System.Data.OleDb;
    using LinqToDB.Mapping;

    [Table("ACTACTIVITYDEFAULTS")]
    public class ACTACTIVITYDEFAULTS : MutableEntity
    {

        [PrimaryKey, NotNull]
        public int ACTIVITYTYPEID { get; set; }
        [Column, NotNull]
        public int PRIORITY { get; set; }
        [Column, NotNull]
        public int COLOR { get; set; }
        /// <summary>
        /// This member has no mapping attribute.
        /// </summary>
        public System.Data.Entity.EntityState ENTITYSTATE { get; set; }


        public ACTACTIVITYDEFAULTS()
        {

        }

    }
}
