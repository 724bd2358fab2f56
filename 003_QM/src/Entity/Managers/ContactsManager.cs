/*
 * Queries the contacts table through the DB given to ManagerBase. It offers a count, and lookups
 * by ID, by a list of IDs or by exact name. It also returns full and type-filtered lists ordered
 * by NAME, lists limited to contacts with a company, email or phone, and a full clear.
 */
using LinqToDB;
using QM.Enums;
using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class ContactsManager : ManagerBase
    {
        public ContactsManager( DB dB ) : base( dB )
        {
        }

        #region Updates/Inserts
        #endregion

        #region Queries
        public int GetContactCount()
        {
            return _db.Database.Contacts.Count();
        }


        public QM.Models.CONTACTS GetContactByID( Guid contactid )
        {
            return _db.Database.Contacts.Where(x => x.CONTACTID == contactid).FirstOrDefault();
        }


        /// <summary>
        /// The list becomes an IN test. IDs with no matching contact are simply absent, a repeated
        /// ID returns its contact once, and the result has no set order.
        /// </summary>
        public List<QM.Models.CONTACTS> GetContactListByID( List<Guid> contactids )
        {
            return _db.Database.Contacts.Where(x => contactids.Contains( x.CONTACTID ) ).ToList();
        }


        /// <summary>
        /// Exact match only. When several contacts share the name, unordered FirstOrDefault returns
        /// whichever row the database yields first.
        /// </summary>
        public QM.Models.CONTACTS GetContactByName( string name )
        {
            return _db.Database.Contacts.Where(x => x.NAME == name).FirstOrDefault();
        }


        public List<QM.Models.CONTACTS> GetContacts()
        {
            return _db.Database.Contacts.OrderBy(x => x.NAME).ToList();
        }


        public List<QM.Models.CONTACTS> GetContactsByType( ContactType contactType )
        {
            return _db.Database.Contacts.Where(x => x.CONTACTTYPE == contactType).OrderBy(x => x.NAME).ToList();
        }


        /// <summary>
        /// Excludes null and empty values but keeps whitespace-only ones. Like the email and phone
        /// variants, it returns rows unordered.
        /// </summary>
        public List<QM.Models.CONTACTS> GetContactsWithCompany()
        {
            return _db.Database.Contacts.Where(x => x.COMPANY != null && x.COMPANY != "").ToList();
        }


        public List<QM.Models.CONTACTS> GetContactsWithEmail()
        {
            return _db.Database.Contacts.Where(x => x.EMAIL != null && x.EMAIL != "" ).ToList();
        }


        public List<QM.Models.CONTACTS> GetContactsWithPhone()
        {
            return _db.Database.Contacts.Where(x => x.PHONE != null && x.PHONE != "").ToList();
        }


        /// <summary>
        /// Clears the entire contacts table.
        /// </summary>
        public void DeleteContacts()
        {
            _ = _db.Database.Contacts.Delete();
        }
        #endregion

    }
}
