/*
 * Resolves meeting attendees to contact records. Both per-meeting methods load the meeting's
 * MeetingAttendees rows and look up each CONTACTID through _db.Contacts.GetContactByID, one query
 * per attendee. They drop rows whose contact no longer exists and sort what remains. GetAttendees
 * and GetAttendeeByID read the contacts table directly.
 */
using LinqToDB;
using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class AttendeesManager : ManagerBase
    {
        public AttendeesManager( DB dB) : base( dB )
        {
        }

        #region Updates/Inserts
        #endregion

        #region Queries
        public List<QM.Models.CONTACTS> GetAttendees()
        {
            return _db.Database.Contacts.OrderBy(x => x.NAME).ToList();
        }


        /// <summary>
        /// Example: three attendee rows, one pointing at a deleted contact, yield two names sorted
        /// alphabetically. A contact listed twice for the meeting gives its name twice.
        /// </summary>
        public List<string> GetAttendeeNamesForMeeting( Guid meetingID )
        {
            List<QM.Models.MEETINGATTENDEES> attendeesList = _db.Database.MeetingAttendees.Where(x => x.MEETINGID == meetingID).ToList();

            if( attendeesList == null )
            {
                return new List<string>();
            }

            List<string> contactNames = new List<string>();

            foreach( var attendee in attendeesList )
            {
                var contact = _db.Contacts.GetContactByID( attendee.CONTACTID );
                if( contact != null)
                {
                    contactNames.Add( contact.NAME );
                }

            }

            return contactNames.OrderBy( x => x ).ToList();
        }


        /// <summary>
        /// Works like GetAttendeeNamesForMeeting but returns the contact objects, ordered by NAME.
        /// </summary>
        public List<QM.Models.CONTACTS> GetAttendeesForMeeting( Guid meetingID )
        {
            List<QM.Models.MEETINGATTENDEES> attendeesList = _db.Database.MeetingAttendees.Where(x => x.MEETINGID == meetingID).ToList();

            if( attendeesList == null )
            {
                return new List<Models.CONTACTS>();
            }

            List<QM.Models.CONTACTS> contactList = new List<Models.CONTACTS>();

            foreach( var attendee in attendeesList )
            {
                var contact = _db.Contacts.GetContactByID( attendee.CONTACTID );
                if( contact != null)
                {
                    contactList.Add( contact );
                }
            }

            return contactList.OrderBy( x => x.NAME ).ToList();
        }


        /// <summary>
        /// Returns null when no contact has this ID.
        /// </summary>
        public QM.Models.CONTACTS GetAttendeeByID( Guid attendeeid )
        {
            return _db.Database.Contacts.Where(x => x.CONTACTID == attendeeid).FirstOrDefault();
        }
        #endregion

    }
}
