/*
 * Reads and clears the history types table through the DB given to ManagerBase, optionally
 * filtered by activity type.
 */
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class ActHistoryTypesManager : ManagerBase
    {
        public ActHistoryTypesManager( DB dB ) : base( dB )
        {
        }

        #region Updates/Inserts
        #endregion

        #region Queries
        public int GetHistoryTypeCount()
        {
            return _db.Database.ActHistoryTypes.Count();
        }


        public List<QM.Models.ACTHISTORYTYPES> GetHistoryTypes()
        {
            return _db.Database.ActHistoryTypes.OrderBy(x => x.NAME).ToList();
        }


        /// <summary>
        /// Orders by HISTORYTYPEID rather than NAME, unlike GetHistoryTypes. An unknown
        /// activityTypeID gives an empty list.
        /// </summary>
        public List<QM.Models.ACTHISTORYTYPES> GetHistoryTypesByActivityTypeID( int activityTypeID )
        {
            return _db.Database.ActHistoryTypes.Where(x => x.ACTIVITYTYPEID == activityTypeID).OrderBy(x => x.HISTORYTYPEID).ToList();
        }


        /// <summary>
        /// Removes every row and returns the deleted-row count.
        /// </summary>
        public int DeleteActHistoryTypes()
        {
            return _db.Database.ActHistoryTypes.Delete();
        }
        #endregion

    }
}
