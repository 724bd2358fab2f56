/*
 * Maps the ACTACTIVITYTYPES table. An integer activity type id is paired with an optional name,
 * and ToString returns that name, which may be null.
 */
namespace QM.Models
{
    using System;
    using System.Data.OleDb;
    using LinqToDB.Mapping;

    [Table("ACTACTIVITYTYPES")]
    public class ACTACTIVITYTYPES : MutableEntity
    {

        [PrimaryKey, NotNull]
        public int ACTIVITYTYPEID { get; set; }
        [Column, Nullable]
        public string NAME { get; set; }
        public System.Data.Entity.EntityState ENTITYSTATE { get; set; }


        public ACTACTIVITYTYPES()
        {

        }

        public override string ToString()
        {
            return NAME;
        }

    }
}
