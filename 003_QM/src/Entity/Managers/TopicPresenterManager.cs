/*
 * Reads the links between meeting topics and contacts: every link, the links of one meeting topic,
 * the single link for a topic and contact pair, and the contacts that present a topic.
 */
using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class TopicPresenterManager : ManagerBase
    {
        public TopicPresenterManager(DB dB) : base(dB) { }

        public List<TOPICPRESENTERS> GetTopicAllPresenters()
        {
            return _db.Database.TopicPresenters.ToList();
        }

        public List<TOPICPRESENTERS> GetTopicPresenters(Guid meetingTopicID)
        {
            return _db.Database.TopicPresenters.Where(x => x.MEETINGTOPICID == meetingTopicID).ToList();
        }

        /// <summary>
        /// Returns null when this contact is not linked to this meeting topic.
        /// </summary>
        public TOPICPRESENTERS GetTopicPresenterByMeetingandContactIDs(Guid meetingTopicID, Guid contactID)
        {
            return _db.Database.TopicPresenters.Where(x => x.MEETINGTOPICID == meetingTopicID && x.CONTACTID == contactID).FirstOrDefault();
        }

        public List<CONTACTS> GetTopicPresentersForMeetingTopic(Guid meetingTopicID)
        {
            // The contacts presenting the topic, by name; links to missing contacts are skipped.
            List<Guid> contactIDs = GetTopicPresenters(meetingTopicID).Select(x => x.CONTACTID).ToList();
            // An empty contactIDs list matches no contact, so a topic without presenters gets an
            // empty list rather than null.
            return _db.Database.Contacts.Where(x => contactIDs.Contains(x.CONTACTID)).OrderBy(x => x.NAME).ToList();
        }
    }
}
