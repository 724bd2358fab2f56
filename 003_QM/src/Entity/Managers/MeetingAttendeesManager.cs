/*
 * Reads MeetingAttendees link rows directly, without resolving them to contacts.
 */
using LinqToDB;
using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class MeetingAttendeesManager : ManagerBase
    {
        public MeetingAttendeesManager( DB dB ) : base( dB )
        {
        }

        #region Updates/Inserts
        #endregion

        #region Queries
        /// <summary>
        /// Returns the raw link rows for the meeting, unordered and possibly empty.
        /// </summary>
        public List<QM.Models.MEETINGATTENDEES> GetAttendeesForMeeting( Guid meetingID )
        {
            return _db.Database.MeetingAttendees.Where(x => x.MEETINGID == meetingID).ToList();
        }


        /// <summary>
        /// Returns null when this contact is not an attendee of this meeting.
        /// </summary>
        public QM.Models.MEETINGATTENDEES GetAttendeesByMeetingIDAndContactID( Guid meetingID, Guid contactID )
        {
            return _db.Database.MeetingAttendees.Where(x => x.MEETINGID == meetingID && x.CONTACTID == contactID).FirstOrDefault();


        }
        #endregion

    }
}
