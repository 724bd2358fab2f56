/*
 * Lists every topic in the shared DB, sorted alphabetically by TITLE.
 */
using QM.Models;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class TopicManager : ManagerBase
    {
        public TopicManager(DB dB) : base(dB) { }

        public List<TOPICS> GetTopics()
        {
            return _db.Database.Topics.OrderBy(x => x.TITLE).ToList();
        }
    }
}
