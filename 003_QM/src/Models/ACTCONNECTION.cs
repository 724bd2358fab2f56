/*
 * Maps the ACTCONNECTION table, keyed by the integer ACTCONNTYPE and holding a required
 * ACTCONNNAME string.
 */
namespace QM.Models
{
    using System.Data.OleDb;
    using LinqToDB.Mapping;

    [Table("ACTCONNECTION")]
    public class ACTCONNECTION : MutableEntity
    {

        [PrimaryKey, NotNull]
        public int ACTCONNTYPE { get; set; }
        [Column, NotNull]
        public string ACTCONNNAME { get; set; }
        public System.Data.Entity.EntityState ENTITYSTATE { get; set; }


        public ACTCONNECTION()
        {

        }

    }
}
