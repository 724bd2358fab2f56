using QM.Models;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class PriorityManager : ManagerBase
    {
        public PriorityManager(DB dB) : base(dB) { }

        /// <summary>
        /// Returns all priorities
        /// </summary>
        /// <returns></returns>
        public List<MEETINGPRIORITY> GetPriorities()
        {
            // No ordering is applied, so the order is whatever the database returns.
            return _db.Database.MeetingPriorities.ToList();
        }
        /// <summary>
        /// Gets one priority by ID
        /// </summary>
        /// <param name="prioritytype">The ID of the priority to get</param>
        /// <returns></returns>
        public MEETINGPRIORITY GetPriority(int prioritytype)
        {
            // Returns null when no priority has this type value; the first match wins if values
            // repeat.
            return _db.Database.MeetingPriorities.Where(x => x.PRIORITYTYPE == prioritytype).FirstOrDefault();
        }
    }
}
