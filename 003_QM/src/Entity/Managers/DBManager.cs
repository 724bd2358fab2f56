/*
 * Holds one process-wide DB reference in a singleton. Db stays null until code in this assembly
 * calls Initialize, which replaces it.
 */
namespace QM.Entity.Managers
{
    public sealed class DbManager
    {
        private static readonly DbManager instance = new DbManager();

        private DbManager()
        {
        }

        public static DbManager Instance
        {
            get { return instance; }
        }

        public DB Db { get; private set; }

        internal void Initialize( DB db )
        {
            Db = db;
        }
    }
}
