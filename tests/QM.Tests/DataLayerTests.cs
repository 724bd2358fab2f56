using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ionic.Zip;
using QM.Entity;
using QM.Maintenance;
using QM.Models;
using Xunit;

namespace QM.Tests
{
    // Each test works in its own temp folder and registry key, so no real user data is touched.
    public class DataLayerTests : IDisposable
    {
        private static readonly Guid DefaultType = Guid.Parse("1B72BEEF-F578-49CE-9ECD-C564CB8AD2D2");
        private readonly string dir = Path.Combine(Path.GetTempPath(), "qmtest-" + Guid.NewGuid().ToString("N"));

        public DataLayerTests()
        {
            Directory.CreateDirectory(dir);
            AppInfo.RegPath = "SOFTWARE\\" + Path.GetFileName(dir);
        }

        public void Dispose()
        {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(AppInfo.RegPath, false);
            AppInfo.QuickMeetPath = "QuickMeet";
            Directory.Delete(dir, true);
        }

        // As FormMain does: CreateNewDatabase, then a fresh DB connects to the file.
        private DB NewDatabase(out DBReturn created)
        {
            created = new DB().CreateNewDatabase("QuickMeet", dir);
            Assert.False(created.IsError, created.ErrorMessage);
            return Open(created.DatabasePath);
        }

        private static DB Open(string path)
        {
            var db = new DB();
            var ret = db.ConnectToDatabase(true, true, path);
            Assert.False(ret.IsError, ret.ErrorMessage);
            return db;
        }

        private static MEETINGS Meeting(string name, string type)
        {
            return new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = name, MEETINGTYPE = type, MEETINGDATE = DateTime.Today, CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now, MANAGERID = Guid.NewGuid() };
        }

        [Fact]
        public void NewDatabaseIsCreatedFromTemplateAndReopened()
        {
            var db = NewDatabase(out DBReturn created);
            Assert.True(File.Exists(created.DatabasePath));
            Assert.Equal(created.DatabasePath, QM.Utils.Registry.GetRegistry(AppInfo.RegPath, "DBLITEPATH", ""));
            Assert.Equal(AppInfo.AppVersionMinimumSchema, created.DBData.SCHEMAVERSION);
            Assert.Equal(created.DBData.DATABASEID, db.DBData.DATABASEID);
            Assert.Equal(new[] { 0, 1, 2 }, db.Priorities.GetPriorities().Select(x => x.PRIORITYTYPE).OrderBy(x => x));
            Assert.Equal("Default", db.MeetingTypes.GetMeetingTypeByID(DefaultType).MEETINGTYPE);
            db.Dispose();
        }

        [Fact]
        public void MeetingsAreInsertedFoundUpdatedAndDeleted()
        {
            var db = NewDatabase(out _);
            var budget = Meeting("Budget review", "Default");
            Assert.Equal(1, db.InsertEntity(budget).RowsAffected);
            db.InsertEntity(Meeting("Board budget", "Board"));
            db.InsertEntity(Meeting("Planning", "Board"));

            Assert.Equal(2, db.Meetings.GetMeetings_NonLinked(false, "Board").Count);
            Assert.Equal(3, db.Meetings.GetMeetings_NonLinked(false, "-All Meeting Types-").Count);
            Assert.Equal("Board budget", db.Meetings.GetMeetings_SearchNonLinked(false, "budget", "Board").Single().NAME);
            Assert.Equal(2, db.Meetings.GetMeetings_SearchNonLinked(false, "budget", "-All Meeting Types-").Count);
            Assert.Equal(2, db.Meetings.GetMeetings_SearchNonLinked(true, "budget", "-All Meeting Types-").Count);

            budget.NAME = "Budget final";
            budget.ISCLEARED = true;
            Assert.Equal(1, db.UpdateEntity(budget).RowsAffected);
            Assert.Equal("Budget final", db.Meetings.GetMeeting(budget.MEETINGID).NAME);
            Assert.Single(db.Meetings.GetMeetings_SearchNonLinked(false, "budget", "-All Meeting Types-"));

            Assert.Equal(1, db.DeleteEntity(budget, true).RowsAffected);
            Assert.Null(db.Meetings.GetMeeting(budget.MEETINGID));
            Assert.Equal(2, db.Meetings.GetMeetings().Count);
            db.Dispose();
        }

        [Fact]
        public void SettingIsSavedAndReadBack()
        {
            var db = NewDatabase(out DBReturn created);
            db.Settings.SaveSetting("MEETINGTYPE", "Board");
            db.Dispose();

            db = Open(created.DatabasePath);
            Assert.Equal("Board", db.Settings.GetSetting("MEETINGTYPE", "Default").VALUE);
            // A missing setting is stored with its default on the first read.
            Assert.Equal("True", db.Settings.GetSetting("LINKTIVITY_OFFLINE", "True").VALUE);
            Assert.Equal("True", db.Settings.GetSetting("LINKTIVITY_OFFLINE", "False").VALUE);
            db.Dispose();
        }

        [Fact]
        public void RemovingOneAttendeeOrPresenterKeepsTheOthers()
        {
            var db = NewDatabase(out _);
            Guid meetingID = Guid.NewGuid(), topicID = Guid.NewGuid();
            var contacts = Enumerable.Range(0, 3).Select(i => new CONTACTS { CONTACTID = Guid.NewGuid(), NAME = "Contact " + i }).ToList();
            foreach (var c in contacts)
            {
                db.InsertEntity(c);
                db.InsertEntity(new MEETINGATTENDEES { MEETINGID = meetingID, CONTACTID = c.CONTACTID });
                db.InsertEntity(new TOPICPRESENTERS { MEETINGTOPICID = topicID, CONTACTID = c.CONTACTID });
            }

            db.DeleteEntity(db.MeetingAttendees.GetAttendeesByMeetingIDAndContactID(meetingID, contacts[1].CONTACTID), true);
            db.DeleteEntity(db.TopicPresenters.GetTopicPresenterByMeetingandContactIDs(topicID, contacts[1].CONTACTID), true);

            Assert.Equal(new[] { "Contact 0", "Contact 2" }, db.Attendees.GetAttendeeNamesForMeeting(meetingID));
            Assert.Equal(new[] { "Contact 0", "Contact 2" }, db.TopicPresenters.GetTopicPresentersForMeetingTopic(topicID).Select(x => x.NAME));
            db.Dispose();
        }

        // A duplicate fails alone (the contacts refresh relies on it): the next new row of that table is written.
        [Fact]
        public void DuplicateInsertFailsAndTheNextNewRowIsStored()
        {
            var db = NewDatabase(out _);
            var bob = new CONTACTS { CONTACTID = Guid.NewGuid(), NAME = "Bob" };
            Assert.False(db.InsertEntity(bob).IsError);
            Assert.Contains("UNIQUE constraint failed: CONTACTS.CONTACTID", db.InsertEntity(bob).ErrorMessage);
            var cy = new CONTACTS { CONTACTID = Guid.NewGuid(), NAME = "Cy" };
            var inserted = db.InsertEntity(cy);
            Assert.False(inserted.IsError, inserted.ErrorMessage);
            Assert.Equal("Cy", db.Contacts.GetContactByID(cy.CONTACTID).NAME);
            db.Dispose();
        }

        [Fact]
        public void PasswordBackupRestoresWithFlagAndData()
        {
            var db = NewDatabase(out DBReturn created);
            var meeting = Meeting("Kept", "Default");
            db.InsertEntity(meeting);
            db.Dispose();
            string backups = Directory.CreateDirectory(Path.Combine(dir, "backups")).FullName;

            var backup = Backup.PerformBackup(new BackupSetup { DatabasePath = created.DatabasePath, DatabaseFolder = Path.GetDirectoryName(created.DatabasePath), BackupPath = backups, IsPasswordProtect = true, Password = "secret" });
            Assert.False(backup.IsError);

            string zip = Directory.GetFiles(backups).Single();
            var setup = Restore.GetRestoreSetup(zip);
            Assert.False(setup.IsError, setup.ErrorMessage);
            Assert.True(setup.IsPasswordProtect);
            Assert.Equal(created.DatabasePath, setup.DatabasePath);

            string restored = Path.Combine(dir, "restored.sqlite");
            using (var file = ZipFile.Read(zip))
            using (var output = File.Create(restored))
            {
                var entry = file.Entries.Single(x => x.FileName.StartsWith("Database/"));
                Assert.Throws<BadPasswordException>(() => entry.Extract(Stream.Null));
                entry.ExtractWithPassword(output, "secret");
            }
            db = Open(restored);
            Assert.Equal("Kept", db.Meetings.GetMeeting(meeting.MEETINGID).NAME);
            db.Dispose();
        }

        [Fact]
        public void QuickCheckVacuumAndReindexKeepTheFileSound()
        {
            var db = NewDatabase(out _);
            db.InsertEntity(Meeting("Budget", "Default"));
            Assert.Equal("ok", db.QuickCheck());
            db.Vacuum();
            db.Reindex();
            Assert.Equal("ok", db.QuickCheck());
            Assert.Single(db.Meetings.GetMeetings());
            db.Dispose();
        }

        // A file stamped below 1.0.0.15 lacks TOPICFOLLOWUP: the connect creates it and stamps the
        // file, so the next connect runs no step.
        [Fact]
        public void OlderSchemaGetsTopicFollowupOnce()
        {
            var db = NewDatabase(out DBReturn created);
            db.ExecuteSQL("DROP TABLE TOPICFOLLOWUP; UPDATE DBDATA SET SCHEMAVERSION = '1.0.0.14'");
            db.Dispose();

            for (int i = 0; i < 2; i++)
            {
                db = Open(created.DatabasePath);
                Assert.Equal(0, db.TopicFollowups.GetFollowupCount());
                db.Dispose();
            }
            db = Open(created.DatabasePath);
            Assert.Equal(AppInfo.AppVersionMinimumSchema, db.DBData.SCHEMAVERSION);
            db.Dispose();
        }

        // An external connect (no public Database handle) upgrades the older file too.
        [Fact]
        public void ExternalConnectUpgradesOlderSchema()
        {
            var db = NewDatabase(out DBReturn created);
            db.ExecuteSQL("DROP TABLE TOPICFOLLOWUP; UPDATE DBDATA SET SCHEMAVERSION = '1.0.0.14'");
            db.Dispose();

            db = new DB();
            var ret = db.ConnectToDatabase(true, false, created.DatabasePath);
            Assert.False(ret.IsError, ret.ErrorMessage);
            db.Dispose();
            db = Open(created.DatabasePath);
            Assert.Equal(0, db.TopicFollowups.GetFollowupCount());
            db.Dispose();
        }

        // With no path the file is seeded in the default QuickMeet folder under CommonDocuments
        // (empty under Mono, so the test's folder stands in for it).
        [Fact]
        public void ConnectWithoutPathSeedsTheDefaultFolder()
        {
            AppInfo.QuickMeetPath = dir.TrimStart('/');
            var db = new DB();
            var ret = db.ConnectToDatabase(true, true);
            Assert.False(ret.IsError, ret.ErrorMessage);
            Assert.True(ret.InstallSupplementalFiles);
            Assert.True(File.Exists(Path.Combine(dir, "Database", "QuickMeet.sqlite")));
            Assert.Equal("Default", db.MeetingTypes.GetMeetingTypeByID(DefaultType).MEETINGTYPE);
            db.Dispose();
        }

        [Fact]
        public void EntityGuidsAreListedForTheEntitysTable()
        {
            var db = NewDatabase(out _);
            Assert.Equal(new[] { db.DBData.DATABASEID }, db.GetEntityGuids(new DBDATA()));
            Assert.Contains(db.Settings.GetSetting("MEETINGTYPE", "Default").SETTINGID, db.GetEntityGuids(new SETTINGS()));
            db.Dispose();
        }

        [Fact]
        public void UpdateEntitiesChangesTheExistingRows()
        {
            var db = NewDatabase(out _);
            var budget = Meeting("Budget", "Default");
            db.InsertEntity(budget);
            budget.NAME = "Budget final";
            var ret = db.UpdateEntities(new List<MutableEntity> { budget });
            Assert.False(ret.IsError, ret.ErrorMessage);
            Assert.Equal(1, ret.RowsAffected);
            Assert.Equal("Budget final", db.Meetings.GetMeetings().Single().NAME);
            db.Dispose();
        }

        // Errors come back in the DBReturn, never thrown.
        [Fact]
        public void OpeningAFileThatIsNoDatabaseReturnsTheError()
        {
            string path = Path.Combine(dir, "broken.sqlite");
            File.WriteAllText(path, "not a database, just text long enough to fill a header of a file");
            var ret = new DB().ConnectToDatabase(true, true, path);
            Assert.True(ret.IsError);
            Assert.NotEmpty(ret.ErrorMessage);
        }
    }
}
