/*
 * Only passes the DB to ManagerBase and adds no members.
 */
using QM.Models;

namespace QM.Entity.Managers
{
    public class UsersManager : ManagerBase
    {
        public UsersManager(DB dB) : base(dB) { }
    }
}
