/*
 * Reads meeting types from the shared DB: a count, a lookup by ID or by exact name, and the full
 * list sorted alphabetically by MEETINGTYPE.
 */
using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class MeetingTypesManager : ManagerBase
    {
        public MeetingTypesManager(DB dB) : base(dB) { }

        public int GetMeetingTypeCount()
        {
            return _db.Database.MeetingTypes.Count();
        }

        public MEETINGTYPES GetMeetingTypeByID(Guid meetingTypeID)
        {
            // Matches on MEETINGTYPEID; returns null when nothing matches.
            return _db.Database.MeetingTypes.Where(x => x.MEETINGTYPEID == meetingTypeID).FirstOrDefault();
        }

        /// <summary>
        /// Matching is exact on MEETINGTYPE; if several types share a name, FirstOrDefault returns
        /// one of them, and it returns null when none match.
        /// </summary>
        public MEETINGTYPES GetMeetingTypeByName(string MeetingType)
        {
            return _db.Database.MeetingTypes.Where(x => x.MEETINGTYPE == MeetingType).FirstOrDefault();
        }

        public List<MEETINGTYPES> GetMeetingTypes()
        {
            return _db.Database.MeetingTypes.OrderBy(x => x.MEETINGTYPE).ToList();
        }


    }
}
