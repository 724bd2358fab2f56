/*
 * Reads and clears the activity types table through the DB given to ManagerBase.
 */
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class ActActivityTypesManager : ManagerBase
    {
        public ActActivityTypesManager( DB dB ) : base( dB )
        {
        }

        #region Updates/Inserts
        #endregion

        #region Queries
        public int GetActivityTypeCount()
        {
            return _db.Database.ActActivityTypes.Count();
        }


        public List<QM.Models.ACTACTIVITYTYPES> GetActivityTypes()
        {
            return _db.Database.ActActivityTypes.OrderBy(x => x.NAME).ToList();
        }


        /// <summary>
        /// Returns null both when no type has typeID and when the matching row's NAME is null.
        /// </summary>
        public string GetActivityTypeName( int typeID )
        {
            return _db.Database.ActActivityTypes.Where(x => x.ACTIVITYTYPEID == typeID).Select(x => x.NAME).FirstOrDefault();
        }


        /// <summary>
        /// Removes every row through LinqToDB's Delete and returns the number of rows deleted.
        /// </summary>
        public int DeleteActActivityTypes()
        {
            return _db.Database.ActActivityTypes.Delete();
        }
        #endregion

    }
}
