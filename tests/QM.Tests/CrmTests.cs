using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AWAI.Framework.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using LinqToDB;
using Newtonsoft.Json;
using QM.Enums;
using QM.Models;
using Xunit;

namespace QM.Tests
{
    // The CRM jobs on each route (1 web API, 2 desktop SDK with a .pad file, 3 KAPI), against a CRM data file written here.
    public class CrmTests : IDisposable
    {
        private static readonly Guid Ann = Guid.NewGuid(), Zed = Guid.NewGuid(), Bob = Guid.NewGuid(), Cy = Guid.NewGuid(), Dee = Guid.NewGuid(), Clients = Guid.NewGuid();
        private readonly BehindLicence app = new BehindLicence();
        private readonly FormMain main;
        private readonly string dir;
        private string crmFile;

        public CrmTests()
        {
            main = app.Start();
            dir = app.Dir;
        }

        public void Dispose() => app.Dispose();

        // The SDK route opens a .pad file, the web routes a database name (the stand-in adds ".json").
        private void WriteCrm(int route)
        {
            crmFile = Path.Combine(dir, route == 2 ? "crm.pad" : "crm.json");
            File.WriteAllText(crmFile, JsonConvert.SerializeObject(new
            {
                Users = new[] { new { ID = Ann, UserName = "ann", Password = "secret", DisplayName = "Ann Lee", Email = "ann@example.com", Status = "Active" },
                                new { ID = Zed, UserName = "zed", Password = "old", DisplayName = "Zed Old", Email = "zed@example.com", Status = "Inactive" } },
                ActivityTypes = new[] { new { ID = 1, Name = "Call" }, new { ID = 2, Name = "To-do" } },
                HistoryTypes = new[] { new { ID = 10, Name = "Call Completed", ActivityTypeID = 1 } },
                Groups = new[] { new { ID = Clients, Name = "Clients", ContactIDs = new[] { Bob, Cy } } },
                Contacts = new[] { new { ID = Ann, Name = "Ann Lee", Company = "", Email = "ann@example.com" },
                                   new { ID = Bob, Name = "Bob Hill", Company = "Hill Ltd", Email = "bob@example.com" },
                                   new { ID = Cy, Name = "Cy Dale", Company = "Dale Inc", Email = "cy@example.com" },
                                   new { ID = Dee, Name = "Dee Moss", Company = "Moss plc", Email = "dee@example.com" } }
            }));
        }

        private CrmData Crm() => JsonConvert.DeserializeObject<CrmData>(File.ReadAllText(crmFile));

        // Tools › Preferences (or the CRM page another job opens): the route and the logon, Test Connection,
        // then work, then OK.
        private List<string> Preferences(int route, string password, Action<FormPreferences> work = null, Action job = null)
        {
            return Modal.Run(job ?? main.ShowPreferences, form =>
            {
                Modal.Field<ComboBoxEdit>(form, "comboConnectVia").SelectedIndex = route;
                Modal.Field<TextEdit>(form, "textWebURL").Text = "http://127.0.0.1/";
                Modal.Field<TextEdit>(form, "textDatabaseName").Text = Path.Combine(dir, "crm");
                Modal.Field<ButtonEdit>(form, "textSDKPad").Text = Path.Combine(dir, "crm.pad");
                Modal.Field<TextEdit>(form, "textUsername").Text = "ann";
                Modal.Field<TextEdit>(form, "textPassword").Text = password;
                Modal.Click(form, "buttonTestConnectionACT_Click");
                work?.Invoke((FormPreferences)form);
                Modal.Click(form, "buttonOK_Click");
            });
        }

        private void Connect(int route)
        {
            WriteCrm(route);
            Preferences(route, "secret", form =>
            {
                Modal.Call(form, "comboGroupName_ButtonClick", null, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Glyph)));
                Modal.Field<ComboBoxEdit>(form, "comboGroupName").SelectedIndex = 0;
            });
        }

        [Theory, InlineData(1), InlineData(2), InlineData(3)]
        public void ConnectionTestFillsUsersTypesAndGroups(int route)
        {
            WriteCrm(route);
            var groups = new List<string>();
            var texts = Preferences(route, "secret", form =>
            {
                Modal.Call(form, "comboGroupName_ButtonClick", null, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Glyph)));
                groups.AddRange(Modal.Field<ComboBoxEdit>(form, "comboGroupName").Properties.Items.Cast<object>().Select(x => x.ToString()));
            });

            var db = main.uiData.db;
            Assert.StartsWith("Connected to", texts[0]);
            Assert.Equal(new[] { "ann" }, db.ActUsers.GetActUsers().Select(x => x.USERNAME));
            Assert.Equal("Ann Lee", db.Contacts.GetContactByID(Ann).NAME);
            Assert.Equal(new[] { "Call", "To-do" }, db.ActActivityTypes.GetActivityTypes().Select(x => x.NAME).OrderBy(x => x));
            Assert.Equal(1, db.ActHistoryTypes.GetHistoryTypes().Single().ACTIVITYTYPEID);
            Assert.Equal(new[] { "Clients" }, groups);
            Assert.Equal(route.ToString(), db.Settings.GetSetting("ACTCONNECTION", "").VALUE);

            Assert.StartsWith("Error connecting to the Act!", Preferences(route, "wrong").Single());
        }

        // A meeting with Bob as its attendee, the one row of the meetings grid.
        private MEETINGS MeetingWithBob()
        {
            var db = main.uiData.db;
            db.InsertEntity(new CONTACTS(false) { CONTACTID = Bob, NAME = "Bob Hill", EMAIL = "bob@example.com", CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now });
            var meeting = new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = "Review", MEETINGTYPE = "Default", MEETINGDATE = DateTime.Today.AddDays(1).AddHours(9), DURATION = 30,
                CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now, ACTACTIVITYTYPEID = 1, ACTACTIVITYTYPENAME = "Call" };
            db.InsertEntity(meeting);
            db.InsertEntity(new MEETINGATTENDEES { MEETINGID = meeting.MEETINGID, CONTACTID = Bob });
            main.RefreshData();
            Modal.Field<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gridViewMeetings").FocusedRowHandle = 0;
            return meeting;
        }

        // Task e-mails on, sent by SMTP to a sink.
        private EmailTests.SmtpSink EmailOn()
        {
            var sink = new EmailTests.SmtpSink();
            foreach (var setting in new Dictionary<string, string> { ["EMAILWITHUSERS"] = "True", ["SMTPOPTION"] = "0", ["SMTPSERVER"] = "127.0.0.1", ["SMTPPORT"] = sink.Port.ToString(),
                ["SMTPTIMEOUT"] = "10", ["SMTPUSESSL"] = "False", ["SMTPUSEAUTH"] = "False", ["SMTPFROMNAME"] = "Ann", ["SMTPFROMEMAIL"] = "ann@example.com" })
                main.uiData.db.Settings.SaveSetting(setting.Key, setting.Value);
            return sink;
        }

        // Send to CRM with e-mails on: the meeting becomes an activity for the user with the attendee and the
        // user's own record, keeps the activity id, and each of them gets the task e-mail.
        [Theory, InlineData(1), InlineData(2), InlineData(3)]
        public void SendToCrmMakesTheMeetingAnActivity(int route)
        {
            Connect(route);
            var db = main.uiData.db;
            var sink = EmailOn();
            var meeting = MeetingWithBob();
            Modal.Run(() => Modal.Call(main, "SendToAct"));

            var activity = Crm().Activities.Single();
            Assert.Equal(new[] { "Review", Ann.ToString(), meeting.MEETINGDATE.ToString() }, new[] { activity.Subject, activity.ScheduledForID.ToString(), activity.Start.ToString() });
            Assert.Equal(new[] { Ann, Bob }.OrderBy(x => x), activity.ContactIDs.OrderBy(x => x));
            var sent = db.Meetings.GetMeeting(meeting.MEETINGID);
            Assert.Equal(activity.ID, sent.ACTACTIVITYID);
            Assert.Equal(ActStatus.Linked, sent.ACTACTIVITYSTATUS);
            Assert.Equal(new[] { Ann }, db.Database.GetTable<MEETINGACTUSERS>().Where(x => x.MEETINGID == meeting.MEETINGID).Select(x => x.ACTUSERID));
            Assert.Equal(new[] { "ann@example.com", "bob@example.com" }, sink.Recipients.OrderBy(x => x));
        }

        // Send to CRM before any connection is set: the offered CRM page is filled in and the meeting is sent.
        [Fact]
        public void SendToCrmAfterSettingTheConnectionUpFromItsOffer()
        {
            WriteCrm(1);
            var meeting = MeetingWithBob();
            Preferences(1, "secret", job: () => Modal.Call(main, "SendToAct"));
            Assert.Equal(ActStatus.Linked, main.uiData.db.Meetings.GetMeeting(meeting.MEETINGID).ACTACTIVITYSTATUS);
        }

        // Several selected meetings: each is sent with its own attendees.
        [Fact]
        public void SendToCrmGivesEachSelectedMeetingItsOwnAttendees()
        {
            Connect(1);
            MeetingWithBob();
            main.uiData.db.InsertEntity(new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = "Standup", MEETINGTYPE = "Default", MEETINGDATE = DateTime.Today.AddDays(2), DURATION = 15,
                CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now, ACTACTIVITYTYPEID = 1, ACTACTIVITYTYPENAME = "Call" });
            main.RefreshData();
            var grid = Modal.Field<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gridViewMeetings");
            grid.SelectRow(0);
            grid.SelectRow(1);
            Modal.Run(() => Modal.Call(main, "SendToAct"));

            var activities = Crm().Activities;
            Assert.Equal(new[] { Ann, Bob }.OrderBy(x => x), activities.Single(a => a.Subject == "Review").ContactIDs.OrderBy(x => x));
            Assert.Equal(new[] { Ann }, activities.Single(a => a.Subject == "Standup").ContactIDs);
        }

        // On the SDK route a refused logon is shown for each selected meeting, the meetings stay unsent and
        // no task e-mail goes out for them.
        [Fact]
        public void SendToCrmShowsTheSdkErrorAndLeavesTheMeetingUnlinked()
        {
            Connect(2);
            File.WriteAllText(crmFile, File.ReadAllText(crmFile).Replace("\"secret\"", "\"changed\""));
            var sink = EmailOn();
            var meeting = MeetingWithBob();
            var other = new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = "Standup", MEETINGTYPE = "Default", MEETINGDATE = DateTime.Today.AddDays(2), DURATION = 15,
                CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now, ACTACTIVITYTYPEID = 1, ACTACTIVITYTYPENAME = "Call" };
            main.uiData.db.InsertEntity(other);
            main.RefreshData();
            var grid = Modal.Field<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gridViewMeetings");
            grid.SelectRow(0);
            grid.SelectRow(1);

            var messages = Modal.Run(() => Modal.Call(main, "SendToAct"));
            Assert.Equal(2, messages.Count(x => x == "Error sending to Act!:\r\n\r\nInvalid user name or password."));
            Assert.Empty(Crm().Activities);
            Assert.Equal(ActStatus.None, main.uiData.db.Meetings.GetMeeting(meeting.MEETINGID).ACTACTIVITYSTATUS);
            Assert.Equal(ActStatus.None, main.uiData.db.Meetings.GetMeeting(other.MEETINGID).ACTACTIVITYSTATUS);
            Assert.Empty(sink.Recipients);
        }

        // The CRM contacts tab: Refresh brings the linked group's contacts; "Create Meeting" on two of them opens
        // the meeting dialog with both as attendees.
        [Theory, InlineData(1), InlineData(2), InlineData(3)]
        public void ContactsTabListsTheGroupAndMakesAMeetingWithTwo(int route)
        {
            Connect(route);
            var grid = Modal.Field<DevExpress.XtraGrid.Views.Grid.GridView>(main, "gridViewActContacts");
            Modal.Run(() => Modal.Click(main, "buttonRefreshData_ActContacts_Click"));
            var rows = Enumerable.Range(0, grid.RowCount).ToDictionary(i => ((CONTACTS)grid.GetRow(i)).NAME);
            Assert.Contains("Bob Hill", rows.Keys);
            Assert.Contains("Cy Dale", rows.Keys);
            Assert.DoesNotContain("Dee Moss", rows.Keys);

            grid.ClearSelection();
            grid.SelectRow(rows["Bob Hill"]);
            grid.SelectRow(rows["Cy Dale"]);
            var attendees = new List<string>();
            Modal.Run(() => Modal.Call(main, "barbuttonActContactCreateMeeting_ItemClick", null, null), form =>
            {
                attendees.AddRange(((FormMeeting)form).listAttendees.Select(x => x.NAME));
                form.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(new[] { "Bob Hill", "Cy Dale" }, attendees.OrderBy(x => x));
        }

        // From the meeting dialog: a search finds the CRM contact by name and Apply keeps it; Create adds a new
        // contact to the CRM and to the local database.
        [Theory, InlineData(1), InlineData(2), InlineData(3)]
        public void ContactSearchFindsAndCreatesContacts(int route)
        {
            Connect(route);
            var db = main.uiData.db;
            var search = new FormContactSearch(main.uiData);
            Modal.Field<ButtonEdit>(search, "buttonSearch").Text = "Hill";
            Modal.Run(() => Modal.Call(search, "Search"));
            var grid = Modal.Field<DevExpress.XtraGrid.Views.Grid.GridView>(search, "gridViewContacts");
            var rows = Enumerable.Range(0, grid.RowCount).Select(i => (QM.Classes.ContactDataSearch)grid.GetRow(i)).ToList();
            Assert.Equal(new[] { Bob }, rows.Select(x => x.CONTACTID));
            grid.FocusedRowHandle = rows.FindIndex(x => x.CONTACTID == Bob);
            Modal.Click(search, "buttonApply_Click");
            Assert.Equal("Hill Ltd", search.SelectedContact.COMPANY);
            Assert.Equal("Bob Hill", db.Contacts.GetContactByID(Bob).NAME);

            var create = new FormContactSearch(main.uiData);
            Modal.Click(create, "buttonCreateNewContact_Click");
            Modal.Field<TextEdit>(create, "textFullname").Text = "Eve Stone";
            Modal.Field<TextEdit>(create, "textCompany").Text = "Stone & Co";
            Modal.Field<TextEdit>(create, "textEmail").Text = "eve@example.com";
            Modal.Run(() => Modal.Click(create, "buttonApply_Click"));
            var eve = Crm().Contacts.Single(x => x.Name == "Eve Stone");
            Assert.Equal(new[] { "Stone & Co", "eve@example.com" }, new[] { eve.Company, eve.Email });
            Assert.Equal(eve.ID, create.SelectedContact.CONTACTID);
            Assert.Equal("Eve Stone", db.Contacts.GetContactByID(eve.ID).NAME);
        }
    }
}
