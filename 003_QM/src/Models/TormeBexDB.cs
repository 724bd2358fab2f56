using LinqToDB;
using System.Data.SQLite;
using QM.Entity;

namespace QM.Models
{

    /// <summary>
    /// linq2db connection over the local SQLite file; every constructor runs ConfigureConnection so
    /// FTS5 is loaded however the connection is built.
    /// </summary>
    public class TormeBexDB : LinqToDB.Data.DataConnection
    {
        public ITable<DBDATA> DBData { get { return GetTable<DBDATA>(); } }
        public ITable<ACTACTIVITIES> ActActivities { get { return GetTable<ACTACTIVITIES>(); } }
        public ITable<ACTACTIVITYDEFAULTS> ActActivityDefaults { get { return GetTable<ACTACTIVITYDEFAULTS>(); } }
        public ITable<ACTACTIVITYTYPES> ActActivityTypes { get { return GetTable<ACTACTIVITYTYPES>(); } }
        public ITable<ACTCONNECTION> ActConnections { get { return GetTable<ACTCONNECTION>(); } }
        public ITable<ACTHISTORYTYPES> ActHistoryTypes { get { return GetTable<ACTHISTORYTYPES>(); } }
        public ITable<ACTUSERS> ActUsers { get { return GetTable<ACTUSERS>(); } }
        public ITable<CONTACTS> Contacts { get { return GetTable<CONTACTS>(); } }
        public ITable<MEETINGATTENDEES> MeetingAttendees { get { return GetTable<MEETINGATTENDEES>(); } }
        public ITable<MEETINGPRIORITY> MeetingPriorities { get { return GetTable<MEETINGPRIORITY>(); } }
        public ITable<MEETINGS> Meetings { get { return GetTable<MEETINGS>(); } }
        public ITable<MEETINGTOPICS> MeetingTopics { get { return GetTable<MEETINGTOPICS>(); } }
        public ITable<MEETINGTYPES> MeetingTypes { get { return GetTable<MEETINGTYPES>(); } }
        public ITable<SETTINGS> Settings { get { return GetTable<SETTINGS>(); } }
        public ITable<TOPICPRESENTERS> TopicPresenters { get { return GetTable<TOPICPRESENTERS>(); } }
        public ITable<TOPICS> Topics { get { return GetTable<TOPICS>(); } }
        public ITable<TOPICFOLLOWUP> TopicFollowup { get { return GetTable<TOPICFOLLOWUP>(); } }
        public ITable<USERS> Users { get { return GetTable<USERS>(); } }
        public TormeBexDB(string dataProviderName, string connectionString) : base(dataProviderName, connectionString) { ConfigureConnection(); }

        public TormeBexDB() { ConfigureConnection(); }

        public TormeBexDB(string configuration) : base(configuration) { ConfigureConnection(); }

        /// <summary>
        /// Runs on each new connection. The cast assumes the provider is System.Data.SQLite; any
        /// other provider throws InvalidCastException here.
        /// </summary>
        private void ConfigureConnection()
        {
            // Sets global linq2db options and clears the query cache, so this affects every
            // connection in the process, not just this one.
            LinqToDB.Common.Configuration.Linq.AllowMultipleQuery = true;
            LinqToDB.Linq.Query.ClearCaches();
            var connection = (SQLiteConnection)Connection;
            // Extension loading must be enabled before LoadExtension or SQLite refuses the call.
            connection.EnableExtensions(true);
            // Loads the FTS5 entry point from the SQLite interop DLL so full-text tables and MATCH
            // queries work on this connection.
            connection.LoadExtension("System.Data.SQLite.dll", "sqlite3_fts5_init");
        }
    }
}
