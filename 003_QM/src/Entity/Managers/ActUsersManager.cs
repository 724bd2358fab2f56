/*
 * Reads and edits the ActUsers table through the DB given to ManagerBase: counts, lookups by ID or
 * name, ordered and filtered lists, the SELECTED flag, and clearing the whole table.
 */
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QM.Entity.Managers
{
    public class ActUsersManager : ManagerBase
    {
        public ActUsersManager( DB dB) : base( dB )
        {
        }

        #region Updates/Inserts
        #endregion

        #region Queries

        public int GetUserCount()
        {
            return _db.Database.ActUsers.Count();
        }


        public QM.Models.ACTUSERS GetActUserByID( Guid userid )
        {
            return _db.Database.ActUsers.Where(x => x.USERID == userid).FirstOrDefault();
        }


        public QM.Models.ACTUSERS GetActUserByName( string username )
        {
            return _db.Database.ActUsers.Where(x => x.USERNAME == username).FirstOrDefault();
        }


        public List<QM.Models.ACTUSERS> GetActUsers()
        {
            return _db.Database.ActUsers.OrderBy(x => x.DISPLAYNAME).ToList();
        }


        /// <summary>
        /// Skips users whose USEREMAIL is null or empty. Whitespace-only addresses still pass, and
        /// the result is unordered.
        /// </summary>
        public List<QM.Models.ACTUSERS> GetActUsersWithEmail()
        {
            return _db.Database.ActUsers.Where(x => x.USEREMAIL != null && x.USEREMAIL != "" ).ToList();
        }


        public void ClearSelectedUsers()
        {
            // Raw SQL resets SELECTED on every row in one statement instead of loading and
            // updating each user.
            _db.ExecuteSQL( "UPDATE ActUsers SET SELECTED = 0" );
            return;
        }


        /// <summary>
        /// Sets SELECTED only on this user and leaves other rows untouched, so a single selection
        /// needs ClearSelectedUsers first.
        /// </summary>
        public void SetSelectedUser( Guid userid )
        {
            var user = _db.Database.ActUsers.Where(x => x.USERID == userid).FirstOrDefault();
            user.SELECTED = true;
            _db.UpdateEntity( user );
        }


        public void DeleteActUsers()
        {
            // Removes every row and discards the deleted-row count.
            _ = _db.Database.ActUsers.Delete();
        }
        #endregion

    }
}
