/*
 * Stores a DB passed to the constructor so that derived classes can use it.
 */
namespace QM.Entity.Managers
{
    public class ManagerBase
    {
        protected internal readonly DB _db;

        public ManagerBase(DB dB)
        {
            _db = dB;
        }
    }
}
