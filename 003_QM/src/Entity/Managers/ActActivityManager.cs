/*
 * Reads the activities table through the DB given to ManagerBase: a count, text searches over
 * REGARDING, lookup by ID, and the list of all IDs.
 */
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class ActActivityManager : ManagerBase
    {
        public ActActivityManager( DB dB ) : base( dB )
        {
        }

        #region Updates/Inserts
        #endregion

        #region Queries
        public int GetActivityCount()
        {
            return _db.Database.ActActivities.Count();
        }


        /// <summary>
        /// A null or empty search returns every uncleared activity. Any other text keeps only
        /// uncleared rows whose REGARDING contains it, so "call" matches "Follow-up call".
        /// </summary>
        public List<QM.Models.ACTACTIVITIES> GetActivities( string search )
        {
            if( search == null || search == "" )
            {
                return _db.Database.ActActivities.Where(x => x.ISCLEARED == false).ToList();
            }

            return _db.Database.ActActivities.Where(x => x.ISCLEARED == false && x.REGARDING.Contains( search )).ToList();
        }


        /// <summary>
        /// Uses the same search rules as GetActivities but drops the ISCLEARED filter, so cleared
        /// and uncleared rows both come back.
        /// </summary>
        public List<QM.Models.ACTACTIVITIES> GetActivitiesCleared( string search )
        {
            if( search == null || search == "" )
            {
                return _db.Database.ActActivities.ToList();
            }
            return _db.Database.ActActivities.Where(x => x.REGARDING.Contains( search )).ToList();
        }


        /// <summary>
        /// Returns null when no activity has this ID.
        /// </summary>
        public QM.Models.ACTACTIVITIES GetActivity_ByActivityID( Guid activityID )
        {
            return _db.Database.ActActivities.Where(x => x.ACTIVITYID == activityID).FirstOrDefault();
        }


        public List<Guid> GetActivities_IDs()
        {
            return _db.Database.ActActivities.Select(x => x.ACTIVITYID).ToList();
        }
        #endregion

    }
}
