using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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
            server.Stop();
            Directory.Delete(dir, true);
        }

        // A database whose sync page was saved with the account's login.
        DB NewDB(string name, bool offline)
        {
            var db = new DB();
            Assert.False(db.ConnectToDatabase(true, true, Path.Combine(dir, name)).IsError);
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

        // The pushes run as async void calls; the test pumps messages until the condition holds.
        static void WaitFor(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void LoginTestAnswersRightAndWrongPassword()
        {
            LoginReturn right = LoginHelper.CheckLogin("ann@example.com", "secret").Result;
            Assert.True(right.IsLoggedIn);
            Assert.Equal((string)JObject.Parse(File.ReadAllText(dataFile))["Accounts"][0]["UserID"], right.UserID);

            LoginReturn wrong = LoginHelper.CheckLogin("ann@example.com", "wrong").Result;
            Assert.False(wrong.IsLoggedIn);
            Assert.NotEqual("", wrong.ErrorMessage);
        }

        [Fact]
        public void OnlineAddEditDeleteUpdatesServerCopy()
        {
            DB db = NewDB("online.sqlite", false);
            MEETINGS meeting = NewMeeting("Budget");
            db.InsertEntity(meeting);
            WaitFor(() => ServerMeeting(meeting.MEETINGID) != null);

            db.InsertEntity(new MEETINGTOPICS { MEETINGTOPICID = Guid.NewGuid(), MEETINGID = meeting.MEETINGID, TOPICTITLE = "Costs", TOPICORDER = 1 });
            meeting.NAME = "Budget 2027";
            db.UpdateEntity(meeting);
            WaitFor(() => (string)ServerMeeting(meeting.MEETINGID)?["TormeBex"]["NAME"] == "Budget 2027");
            Assert.Equal("Costs", (string)ServerMeeting(meeting.MEETINGID)["TormeBexTopics"][0]["TOPICTITLE"]);

            db.DeleteEntity(meeting, true);
            WaitFor(() => ServerMeetings()?.Count == 0);
            db.Dispose();
        }
    }
}
