/*
 * Maps the CONTACTS table. Each contact has a Guid key, a CONTACTTYPE stored as the ContactType
 * enum, optional name, company, phone, email and title, create and edit dates, and an ISUSER flag.
 */
namespace QM.Models
{
    using System;
    using QM.Enums;
    using LinqToDB.Mapping;

    [Table("CONTACTS")]
    public class CONTACTS : MutableEntity
    {
        [PrimaryKey, NotNull]
        public System.Guid CONTACTID { get; set; }
        [Column, Nullable]
        public ContactType CONTACTTYPE { get; set; }
        [Column, Nullable]
        public string NAME { get; set; }
        [Column, Nullable]
        public string COMPANY { get; set; }
        [Column, Nullable]
        public string PHONE { get; set; }
        [Column, Nullable]
        public string EMAIL { get; set; }
        [Column, Nullable]
        public string TITLE { get; set; }
        [Column, Nullable]
        public System.DateTime CREATEDATE { get; set; }
        [Column, Nullable]
        public System.DateTime EDITDATE { get; set; }
        [Column, Nullable]
        public bool ISUSER { get; set; }
        public System.Data.Entity.EntityState ENTITYSTATE { get; set; }

        public CONTACTS()
        {

        }
        /// <summary>
        /// Sets only ISUSER. CONTACTID and every other property keep their defaults until they are
        /// assigned.
        /// </summary>
        public CONTACTS(bool isUser)
        {
            ISUSER = isUser;
        }

        /// <summary>
        /// Returns NAME, which may be null, when the object is shown as text.
        /// </summary>
        public override string ToString()
        {
            return NAME;
        }

    }
}
