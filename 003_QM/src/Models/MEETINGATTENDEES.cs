namespace QM.Models
{
    using System;
    using System.Data.OleDb;
    using LinqToDB.Mapping;

    /// <summary>
    /// Links contacts to meetings. MEETINGID and CONTACTID together form the key.
    /// </summary>
    [Table("MEETINGATTENDEES")]
    public class MEETINGATTENDEES : MutableEntity
    {

        [PrimaryKey, NotNull]
        public System.Guid MEETINGID { get; set; }
        [PrimaryKey, NotNull]
        public System.Guid CONTACTID { get; set; }
        /// <summary>
        /// Holds the in-memory change state only. It is not mapped as a column.
        /// </summary>
        public System.Data.Entity.EntityState ENTITYSTATE { get; set; }


        public MEETINGATTENDEES()
        {

        }
    }
}
