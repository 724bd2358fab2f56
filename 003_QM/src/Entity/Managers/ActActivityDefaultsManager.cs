/*
 * Reads the activity defaults table through the DB given to ManagerBase: a row count, every row,
 * or one row for an activity type.
 */
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class ActActivityDefaultsManager : ManagerBase
    {
        public ActActivityDefaultsManager( DB dB ) : base( dB )
        {
        }

        #region Updates/Inserts
        #endregion

        #region Queries
        public int GetActivityDefaultCount()
        {
            return _db.Database.ActActivityDefaults.Count();
        }


        public List<QM.Models.ACTACTIVITYDEFAULTS> GetActivityDefaults()
        {
            return _db.Database.ActActivityDefaults.ToList();
        }


        /// <summary>
        /// Returns null when typeID has no default. If several rows share the type, unordered
        /// FirstOrDefault returns whichever row the database yields first.
        /// </summary>
        public QM.Models.ACTACTIVITYDEFAULTS GetActivityTypeDefault( int typeID )
        {
            return _db.Database.ActActivityDefaults.Where(x => x.ACTIVITYTYPEID == typeID).FirstOrDefault();
        }
        #endregion

    }
}
