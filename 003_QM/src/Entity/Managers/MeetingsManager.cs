using QM.Models;
using QM.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace QM.Entity.Managers
{
    public class MeetingsManager : ManagerBase
    {

        public MeetingsManager(DB dB) : base(dB)
        {
        }

        public MEETINGS GetMeeting(Guid meetingID)
        {
            // Returns null when the ID is unknown.
            return _db.Database.Meetings.FirstOrDefault(x => x.MEETINGID == meetingID);
        }

        /// <summary>
        /// Sets all null Scheduled For 'chairperson' values to a default value
        /// </summary>
        /// <param name="scheduledForID">The GUID to set the meeting chairperson to</param>
        public void SetDefaultScheduledForID(Guid scheduledForID)
        {
            // The rows are materialised first so each one can be updated separately inside the
            // loop.
            List<MEETINGS> meetings = _db.Database.Meetings.Where(x => x.SCHEDULEDFOR == null).ToList();
            foreach (MEETINGS meeting in meetings)
            {
                meeting.SCHEDULEDFOR = scheduledForID;
                // Each meeting is saved on its own, so a failure partway through leaves the
                // earlier rows already updated.
                _db.UpdateEntity(meeting);
            }
        }

        /// <summary>
        /// Gets all meetings from TormeBex
        /// </summary>
        /// <param name="isShowCleared">True to show cleared meetings</param>
        /// <param name="meetingTypeName">The type of meeting to return</param>
        /// <returns></returns>
        public List<MEETINGS> GetMeetings_NonLinked(bool isShowCleared, string meetingTypeName)
        {
            List<MEETINGS> meetings = null;
            if (isShowCleared)
            {
                // This literal is the "all types" choice in the filter and must match the caller's
                // text exactly, or the type filter is applied with it as a name and returns
                // nothing.
                if(meetingTypeName == "-All Meeting Types-")
                {
                    meetings = _db.Database.Meetings.OrderBy(x => x.MEETINGDATE).ToList();
                }
                else
                {
                    // The same as the branch above but limited to one type; both branches sort by
                    // MEETINGDATE.
                    meetings = _db.Database.Meetings.Where(x => x.MEETINGTYPE == meetingTypeName).OrderBy(x => x.MEETINGDATE).ToList(); ;
                }
            }
            else
            {
                // Same sentinel check as above, here combined with the filter that drops cleared
                // meetings.
                if (meetingTypeName == "-All Meeting Types-")
                {
                    meetings = _db.Database.Meetings.Where(x => x.ISCLEARED == false).OrderBy(x => x.MEETINGDATE).ToList();
                }
                else
                {
                    meetings = _db.Database.Meetings.Where(x => x.ISCLEARED == false && x.MEETINGTYPE == meetingTypeName).OrderBy(x => x.MEETINGDATE).ToList();
                }
            }
            return meetings;
        }

        /// <summary>
        /// Searches for a meeting by name
        /// </summary>
        /// <param name="isShowCleared">True to show cleared meetings</param>
        /// <param name="search">The string to return</param>
        /// <param name="meetingTypeName">The type of meeting to return</param>
        /// <returns></returns>
        public List<MEETINGS> GetMeetings_SearchNonLinked(bool isShowCleared, string search, string meetingTypeName)
        {
            List<MEETINGS> meetings = null;
            if (isShowCleared)
            {
                // This branch has no OrderBy, so results with cleared meetings shown are not
                // date-sorted, unlike the other branch. "-All Meeting Types-" matches every type.
                meetings = _db.Database.Meetings.Where(x => (meetingTypeName == "-All Meeting Types-" || x.MEETINGTYPE == meetingTypeName) && x.NAME.Contains(search)).ToList();
            }
            else
            {
                // Contains becomes a substring match in SQL; case sensitivity follows the
                // database's LIKE rules.
                meetings = _db.Database.Meetings.Where(x => (meetingTypeName == "-All Meeting Types-" || x.MEETINGTYPE == meetingTypeName) && x.ISCLEARED == false && x.NAME.Contains(search)).OrderBy(x => x.MEETINGDATE).ToList();
            }
            return meetings;
        }

        /// <summary>
        /// Gets all MeetingsTormeBex meetings that are synced and not cleared
        /// </summary>
        /// <param name="search">TormeBex search</param>
        /// <returns></returns>
        public List<MEETINGS> GetMeetings_LinkedNonCleared(string search)
        {
            // Null or empty search skips the name filter and returns every linked, uncleared
            // meeting.
            if(search == null || search == "")
            {
                return _db.Database.Meetings.Where(x => x.ACTACTIVITYSTATUS == ActStatus.Linked && x.ISCLEARED == false).ToList();
            }
            
            return _db.Database.Meetings.Where(x => x.ACTACTIVITYSTATUS == ActStatus.Linked && x.ISCLEARED == false && x.NAME.Contains(search)).ToList();
        }

        /// <summary>
        /// Returns a list of TormeBex Activity IDs that are linked
        /// </summary>
        /// <returns></returns>
        public List<Guid> GetQMeets_LinkedNonCleared_IDs()
        {
            // Only the linked status is filtered here; cleared meetings are included despite the
            // method name.
            return _db.Database.Meetings.Where(x => x.ACTACTIVITYSTATUS == ActStatus.Linked).Select(x => x.ACTACTIVITYID).ToList();
        }

        /// <summary>
        /// Gets all meetings
        /// </summary>
        /// <returns></returns>
        public List<MEETINGS> GetMeetings()
        {
            return _db.Database.Meetings.ToList();
        }

        /// <summary>
        /// Gets the ID of all meetings
        /// </summary>
        /// <returns></returns>
        public List<Guid> GetMeetingIDs()
        {
            return _db.Database.Meetings.Select(x => x.MEETINGID).ToList();
        }

        /// <summary>
        /// Gets all meetings that are modified
        /// </summary>
        /// <param name="dateLastSync">The datetime to check meetings against</param>
        /// <returns></returns>
        public List<MEETINGS> GetUnsentMeetings(DateTime dateLastSync)
        {
            // Strictly later than the last sync, so a meeting edited at exactly that instant is
            // not resent.
            return _db.Database.Meetings.Where(x => x.EDITDATE > dateLastSync).ToList();
        }

        /// <summary>
        /// Gets a meeting by TormeBex activity ID
        /// </summary>
        /// <param name="activityID">The GUID of a TormeBex activity</param>
        /// <returns></returns>
        public MEETINGS GetMeetingByActivityID(Guid activityID)
        {
            // Returns null when no meeting carries this activity ID; the first match wins if
            // several do.
            return _db.Database.Meetings.Where(x => x.ACTACTIVITYID == activityID).FirstOrDefault();
        }

        /// <summary>
        /// Gets all meetings that are of a certain meeting type
        /// </summary>
        /// <param name="meetingtype">The type of meeting to get</param>
        /// <returns></returns>
        public List<MEETINGS> GetMeetings_ByMeetingType(string meetingtype)
        {
            return _db.Database.Meetings.Where(x => x.MEETINGTYPE == meetingtype).ToList();
        }

        /// <summary>
        /// Return the meeting types of all meetings as a list of strings
        /// </summary>
        /// <returns></returns>
        public List<string> GetMeetingMeetingTypes()
        {
            // Only types actually used by meetings appear here, each listed once; it can include
            // null if a meeting has no type.
            return _db.Database.Meetings.Select(x => x.MEETINGTYPE).Distinct().ToList();
        }

    }
}
