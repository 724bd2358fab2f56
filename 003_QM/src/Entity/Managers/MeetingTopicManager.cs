/*
 * Loads one meeting's topics in TOPICORDER order and fills each topic's Presenters with a further
 * presenter lookup per topic, so the number of queries grows with the number of topics.
 */
using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class MeetingTopicManager : ManagerBase
    {
        public MeetingTopicManager(DB dB) : base(dB) { }

        public List<MEETINGTOPICS> GetTopicsForMeeting(Guid meetingID)
        {
            List<MEETINGTOPICS> topics = _db.Database.MeetingTopics.Where(x => x.MEETINGID == meetingID).OrderBy(x => x.TOPICORDER).ToList();
            foreach (MEETINGTOPICS topic in topics)
            {
                //get presenters from topicpresenters
                topic.Presenters = _db.TopicPresenters.GetTopicPresentersForMeetingTopic(topic.MEETINGTOPICID);
            }

            return topics;
        }

        /// <summary>
        /// Returns null when no meeting topic has this ID.
        /// </summary>
        public MEETINGTOPICS GetMeetingTopicByMeetingTopicID(Guid meetingTopicID)
        {
            return _db.Database.MeetingTopics.Where(x => x.MEETINGTOPICID == meetingTopicID).FirstOrDefault();
        }
    }
}
