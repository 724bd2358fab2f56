/*
 * Binds to the shared DB through ManagerBase but defines no queries or updates of its own.
 */
using LinqToDB;

namespace QM.Entity.Managers
{
    public class MeetingPriorityManager : ManagerBase
    {
        public MeetingPriorityManager( DB dB) : base( dB )
        {
        }

        #region Updates/Inserts
        #endregion

        #region Queries
        #endregion

    }
}
