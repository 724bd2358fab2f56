/*
 * Maps the ACTUSERS table: a Guid user id with an optional user name, email and display name, plus
 * a SELECTED flag.
 */
namespace QM.Models
{
    using System;
    using System.Data.OleDb;
    using LinqToDB.Mapping;

    [Table("ACTUSERS")]
    public class ACTUSERS : MutableEntity
    {

        [PrimaryKey, NotNull]
        public System.Guid USERID { get; set; }
        [Column, Nullable]
        public string USERNAME { get; set; }
        [Column, Nullable]
        public string USEREMAIL { get; set; }
        [Column, Nullable]
        public string DISPLAYNAME { get; set; }
        [Column, Nullable]
        public bool SELECTED { get; set; }
        public System.Data.Entity.EntityState ENTITYSTATE { get; set; }


        public ACTUSERS()
        {

        }

        /// <summary>
        /// Returns USERNAME, not DISPLAYNAME, when the object is shown as text.
        /// </summary>
        public override string ToString()
        {
            return USERNAME;
        }

    }
}
