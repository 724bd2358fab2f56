using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using QM.Classes;
using QM.Entity;
using QM.Models;
using QM.Utils;
using Xunit;

namespace QM.Tests
{
    // The sync jobs against the sync API stand-in (stubs/SyncApi), started in-process on a free loopback port.
    public class SyncTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "qmsync" + Guid.NewGuid().ToString("N"));
        readonly string dataFile;
        readonly SyncApi.SyncServer server;

        public SyncTests()
        {
            Directory.CreateDirectory(dir);
            dataFile = Path.Combine(dir, "data.json");
            File.WriteAllText(dataFile, "{\"Accounts\":[{\"UserName\":\"ann@example.com\",\"Password\":\"secret\"}]}");
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new SyncApi.SyncServer(port, dataFile);
            server.Start();
            AppInfo.LinktivityURL = "http://127.0.0.1:" + port + "/";
        }

        public void Dispose()
        {
            WindowsFormsSynchronizationContext.AutoInstall = true;
            SynchronizationContext.SetSynchronizationContext(context);
            server.Stop();
            Directory.Delete(dir, true);
        }

        // The sync page saved with the account's login.
        static DB SignIn(DB db, bool offline)
        {
            db.Settings.SaveSetting("LINKTIVITY_USERNAME", "ann@example.com");
            db.Settings.SaveSetting("LINKTIVITY_PASSWORD", new Crypto("").EncryptStringAES("secret"));
            db.Settings.SaveSetting("LINKTIVITY_ISVALID", "True");
            db.Settings.SaveSetting("LINKTIVITY_OFFLINE", offline.ToString());
            db.Settings.SaveSetting("LINKTIVITY_SYNCDATE", DateTime.Today.AddMonths(-1).Ticks.ToString());
            return db;
        }

        static MEETINGS NewMeeting(string name)
        {
            var now = DateTime.Now;
            return new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = name, MEETINGDATE = now, CREATEDATE = now, EDITDATE = now };
        }

        // The meetings the server holds for the account, read from its data file.
        JArray ServerMeetings()
        {
            try { return (JArray)JObject.Parse(File.ReadAllText(dataFile))["Accounts"][0]["Meetings"]; }
            catch (Exception) { return null; }
        }

        JObject ServerMeeting(Guid id) =>
            ServerMeetings()?.OfType<JObject>().FirstOrDefault(x => (Guid)x["TormeBex"]["MEETINGID"] == id);

        // Runs await continuations on the test thread, as the program's message loop does (Mono's
        // WindowsFormsSynchronizationContext posts to the thread that first used it, and a new
        // control installs it unless AutoInstall is off).
        sealed class Pump : SynchronizationContext
        {
            internal readonly ConcurrentQueue<Action> Queue = new ConcurrentQueue<Action>();
            public override void Post(SendOrPostCallback d, object state) => Queue.Enqueue(() => d(state));
        }

        readonly Pump pump = new Pump();
        readonly SynchronizationContext context = SynchronizationContext.Current;

        void UsePump()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(pump);
        }

        // The pushes run as async void calls; the test runs their continuations until the condition holds.
        void WaitFor(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                while (pump.Queue.TryDequeue(out Action next))
                    next();
                Thread.Sleep(50);
            }
        }

        // Sync with no account set: the not-set-up dialog leads to Preferences on the sync page, where
        // the login is entered; the sync then runs with it.
        [Fact]
        public void SyncWithoutAccountLeadsToPreferencesSyncPage()
        {
            UsePump();
            using (var app = new BehindLicence())
            {
                app.Start();
                MEETINGS meeting = NewMeeting("Kick-off");
                app.Db.InsertEntity(meeting);
                string page = null;
                Modal.Run(() => Modal.Click(app.Form, "buttonLinktivitySync_Click"), f =>
                {
                    if (f is FormLinktivityNotSetup)
                        Modal.Click(f, "buttonSetup_Click");
                    else
                    {
                        page = Modal.Field<DevExpress.XtraBars.Navigation.TabPane>(f, "tabPane").SelectedPage.Name;
                        Modal.Field<Control>(f, "textLinktivityUsername").Text = "ann@example.com";
                        Modal.Field<Control>(f, "textLinktivityPassword").Text = "secret";
                        Modal.Click(f, "buttonOK_Click");
                    }
                });
                Assert.Equal("tabpageLinktivity", page);
                WaitFor(() => ServerMeeting(meeting.MEETINGID) != null);
            }
        }

        // The first sync, with no sync date stored yet, runs to its end and stores the date.
        [Fact]
        public void FirstSyncWithoutSyncDateStoresIt()
        {
            UsePump();
            using (var app = new BehindLicence())
            {
                app.Start();
                SignIn(app.Db, true).Settings.SaveSetting("LINKTIVITY_SYNCDATE", "");
                Modal.Click(app.Form, "buttonLinktivitySync_Click");
                WaitFor(() => app.Db.Settings.GetSetting("LINKTIVITY_SYNCDATE", "").VALUE != "0");
            }
        }

        [Fact]
        public async Task LoginTestAnswersRightAndWrongPassword()
        {
            LoginReturn right = await LoginHelper.CheckLogin("ann@example.com", "secret");
            Assert.True(right.IsLoggedIn);
            Assert.Equal((string)JObject.Parse(File.ReadAllText(dataFile))["Accounts"][0]["UserID"], right.UserID);

            LoginReturn wrong = await LoginHelper.CheckLogin("ann@example.com", "wrong");
            Assert.False(wrong.IsLoggedIn);
            Assert.NotEqual("", wrong.ErrorMessage);
        }

        // As the Sync button does, in two program instances with their own databases: the first
        // sends its meeting, the second gets it and sends its own, the first then gets that one.
        [Fact]
        public void SyncButtonExchangesMeetingsBetweenTwoDatabases()
        {
            UsePump();
            using (var first = new BehindLicence())
            {
                first.Start();
                using (var second = new BehindLicence())
                {
                    second.Start();
                    MEETINGS one = NewMeeting("Kick-off"), two = NewMeeting("Review");
                    SignIn(first.Db, true).InsertEntity(one);
                    SignIn(second.Db, true).InsertEntity(two);
                    var topic = new MEETINGTOPICS { MEETINGTOPICID = Guid.NewGuid(), MEETINGID = one.MEETINGID, TOPICTITLE = "Scope", TOPICORDER = 1 };
                    first.Db.InsertEntity(topic);

                    Modal.Click(first.Form, "buttonLinktivitySync_Click");
                    WaitFor(() => ServerMeeting(one.MEETINGID) != null);

                    Modal.Click(second.Form, "buttonLinktivitySync_Click");
                    WaitFor(() => ServerMeeting(two.MEETINGID) != null);
                    Assert.Contains(one.MEETINGID, second.Db.Meetings.GetMeetingIDs());
                    Assert.Equal("Scope", second.Db.MeetingTopics.GetMeetingTopicByMeetingTopicID(topic.MEETINGTOPICID).TOPICTITLE);

                    Modal.Click(first.Form, "buttonLinktivitySync_Click");
                    WaitFor(() => first.Db.Meetings.GetMeetingIDs().Contains(two.MEETINGID));
                }
            }
        }

        // Reset all: after the caution (yes) and the backup dialog (cancelled) the local meetings are
        // removed and the sync brings back those the server holds.
        [Fact]
        public void ResetAllReplacesLocalMeetingsWithTheServers()
        {
            UsePump();
            using (var app = new BehindLicence())
            {
                app.Start();
                MEETINGS synced = NewMeeting("Kick-off"), local = NewMeeting("Draft");
                SignIn(app.Db, true).InsertEntity(synced);
                Modal.Click(app.Form, "buttonLinktivitySync_Click");
                WaitFor(() => ServerMeeting(synced.MEETINGID) != null);
                app.Db.InsertEntity(local);

                var messages = Modal.Run(() => Modal.Click(new FormPreferences(app.Form, app.Db, SettingsTab.Linktivity), "buttonResetAll_Click"), f => f.DialogResult = DialogResult.Cancel);
                Assert.Equal("Reset all has completed.", messages.Last());
                WaitFor(() => app.Db.Meetings.GetMeetingIDs().SequenceEqual(new[] { synced.MEETINGID }));
            }
        }

        // With offline mode off, adding, editing and deleting a meeting in the main window updates the server's copy.
        [Fact]
        public void OnlineAddEditDeleteUpdatesServerCopy()
        {
            UsePump();
            using (var app = new BehindLicence())
            {
                app.Start();
                SignIn(app.Db, false);
                Modal.Run(() => app.Call("AddMeeting"), f => Rename(f, "Budget"));
                MEETINGS meeting = app.Db.Meetings.GetMeeting(app.Db.Meetings.GetMeetingIDs().Single());
                WaitFor(() => (string)ServerMeeting(meeting.MEETINGID)?["TormeBex"]["NAME"] == "Budget");

                Modal.Run(() => app.Call("EditMeeting", meeting), f => Rename(f, "Budget 2027"));
                WaitFor(() => (string)ServerMeeting(meeting.MEETINGID)?["TormeBex"]["NAME"] == "Budget 2027");

                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)app.Get("gridViewMeetings");
                grid.FocusedRowHandle = 0;
                grid.SelectRow(0);
                Modal.Run(() => app.Call("DeleteMeeting", new object[] { null }));
                WaitFor(() => ServerMeetings()?.Count == 0);
            }
        }

        static void Rename(Form meetingForm, string name)
        {
            Modal.Field<Control>(meetingForm, "textName").Text = name;
            Modal.Click(meetingForm, "buttonOK_Click");
        }
    }
}
