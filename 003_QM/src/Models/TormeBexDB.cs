using LinqToDB;
using System.Data.SQLite;
using QM.Entity;

namespace QM.Models
{

    /// <summary>
    /// linq2db connection over the local SQLite file; every constructor runs ConfigureConnection.
    /// </summary>
    public class TormeBexDB : LinqToDB.Data.DataConnection
    {
        public ITable<DBDATA> DBData { get { return this.GetTable<DBDATA>(); } }
        public ITable<ACTACTIVITIES> ActActivities { get { return this.GetTable<ACTACTIVITIES>(); } }
        public ITable<ACTACTIVITYDEFAULTS> ActActivityDefaults { get { return this.GetTable<ACTACTIVITYDEFAULTS>(); } }
        public ITable<ACTACTIVITYTYPES> ActActivityTypes { get { return this.GetTable<ACTACTIVITYTYPES>(); } }
        public ITable<ACTCONNECTION> ActConnections { get { return this.GetTable<ACTCONNECTION>(); } }
        public ITable<ACTHISTORYTYPES> ActHistoryTypes { get { return this.GetTable<ACTHISTORYTYPES>(); } }
        public ITable<ACTUSERS> ActUsers { get { return this.GetTable<ACTUSERS>(); } }
        public ITable<CONTACTS> Contacts { get { return this.GetTable<CONTACTS>(); } }
        public ITable<MEETINGATTENDEES> MeetingAttendees { get { return this.GetTable<MEETINGATTENDEES>(); } }
        public ITable<MEETINGPRIORITY> MeetingPriorities { get { return this.GetTable<MEETINGPRIORITY>(); } }
        public ITable<MEETINGS> Meetings { get { return this.GetTable<MEETINGS>(); } }
        public ITable<MEETINGTOPICS> MeetingTopics { get { return this.GetTable<MEETINGTOPICS>(); } }
        public ITable<MEETINGTYPES> MeetingTypes { get { return this.GetTable<MEETINGTYPES>(); } }
        public ITable<SETTINGS> Settings { get { return this.GetTable<SETTINGS>(); } }
        public ITable<TOPICPRESENTERS> TopicPresenters { get { return this.GetTable<TOPICPRESENTERS>(); } }
        public ITable<TOPICS> Topics { get { return this.GetTable<TOPICS>(); } }
        public ITable<TOPICFOLLOWUP> TopicFollowup { get { return this.GetTable<TOPICFOLLOWUP>(); } }
        public ITable<USERS> Users { get { return this.GetTable<USERS>(); } }
        public TormeBexDB(string dataProviderName, string connectionString) : base(dataProviderName, connectionString) { ConfigureConnection(); }

        public TormeBexDB() { ConfigureConnection(); }

        public TormeBexDB(string configuration) : base(configuration) { ConfigureConnection(); }

        /// <summary>
        /// Runs on each new connection. The cast assumes the provider is System.Data.SQLite; any
        /// other provider throws InvalidCastException here.
        /// </summary>
        private void ConfigureConnection()
        {
            var connection = (SQLiteConnection)Connection;
            // FTS5 is built into the system's SQLite library, so no extension is loaded.
            connection.EnableExtensions(true);
            AddInterceptor(new DropFailedCommand());
        }

        /// <summary>
        /// The connection reuses one command; System.Data.SQLite leaves a failed statement un-reset, so the next
        /// statement of the same text failed to bind ("bad parameter or other API misuse"). A failed command is dropped.
        /// </summary>
        private sealed class DropFailedCommand : LinqToDB.Interceptors.ExceptionInterceptor
        {
            public override void ProcessException(LinqToDB.Interceptors.ExceptionEventData eventData, System.Exception exception) =>
                ((LinqToDB.Data.DataConnection)eventData.DataContext).DisposeCommand();
        }
    }
}
