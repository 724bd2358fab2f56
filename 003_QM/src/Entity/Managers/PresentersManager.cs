/*
 * Presenters are read from the Contacts table: every contact sorted by NAME, or a single contact
 * looked up by CONTACTID.
 */
using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class PresentersManager : ManagerBase
    {
        public PresentersManager(DB dB) : base(dB) { }

        public List<CONTACTS> GetPresenters()
        {
            return _db.Database.Contacts.OrderBy(x => x.NAME).ToList();
        }

        /// <summary>
        /// Returns null when no contact has this ID.
        /// </summary>
        public CONTACTS GetPresenterByID(Guid presenterid)
        {
            return _db.Database.Contacts.Where(x => x.CONTACTID == presenterid).FirstOrDefault();
        }

    }
}
