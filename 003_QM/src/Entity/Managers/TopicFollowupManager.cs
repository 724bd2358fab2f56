/*
 * Reads follow-up items from TopicFollowup, either for one topic or gathered across all topics of
 * a meeting.
 */
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class TopicFollowupManager : ManagerBase
    {
        public TopicFollowupManager( DB dB ) : base( dB )
        {
        }

        #region Updates/Inserts
        #endregion

        #region Queries

        public int GetFollowupCount()
        {
            return _db.Database.TopicFollowup.Count();
        }


        /// <summary>
        /// Loads the meeting's MeetingTopics rows, then queries follow-ups whose TOPICID equals
        /// each row's MEETINGTOPICID. The final sort by ASSIGNEENAME replaces topic order, but
        /// because the sort is stable, equal names keep topic order. Example: topic 1 with assignee
        /// B and topic 2 with assignee A gives A, then B.
        /// </summary>
        public List<QM.Models.TOPICFOLLOWUP> GetFollowupsForMeeting( Guid meetingID )
        {
            List<QM.Models.MEETINGTOPICS> meetingTopics = _db.Database.MeetingTopics.Where(x => x.MEETINGID == meetingID).OrderBy(x => x.TOPICORDER).ToList();

            List<QM.Models.TOPICFOLLOWUP> followups = new List<Models.TOPICFOLLOWUP>();

            foreach( var meetingTopic in meetingTopics )
            {
                followups.AddRange( GetFollowupsForTopic( meetingTopic.MEETINGTOPICID ) );
            }

            return followups.OrderBy( x => x.ASSIGNEENAME ).ToList();
        }


        public List<QM.Models.TOPICFOLLOWUP> GetFollowupsForTopic( Guid topicID )
        {
            return _db.Database.TopicFollowup.Where(x => x.TOPICID == topicID).OrderBy(x => x.ASSIGNEENAME).ToList();
        }


        /// <summary>
        /// Returns null when the follow-up ID is unknown.
        /// </summary>
        public QM.Models.TOPICFOLLOWUP GetFollowupByFollowupID( Guid followupID )
        {
            return _db.Database.TopicFollowup.Where(x => x.FOLLOWUPID == followupID).FirstOrDefault();
        }
        #endregion

    }
}
