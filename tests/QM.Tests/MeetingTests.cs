using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QM.Controls;
using QM.Entity;
using QM.Models;
using Xunit;

namespace QM.Tests
{
    // The meeting jobs as a user does them through FormMain: its own handlers open the dialogs, and the steps
    // below answer each dialog as it comes up, in its own modal loop.
    public class MeetingTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "qmtest-" + Guid.NewGuid().ToString("N"));
        private readonly FormMain main;
        private readonly DB db;
        private readonly List<CONTACTS> contacts = new List<CONTACTS>();

        public MeetingTests()
        {
            Directory.CreateDirectory(dir);
            AppInfo.RegPath = "SOFTWARE\\" + Path.GetFileName(dir);
            var created = new DB().CreateNewDatabase("QuickMeet", dir);
            QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "ISSETUP", "true");
            db = new DB();
            db.ConnectToDatabase(true, true, created.DatabasePath);
            foreach (var name in new[] { "Ann Lee", "Bob Hill", "Cy Park" })
            {
                var contact = new CONTACTS(false) { CONTACTID = Guid.NewGuid(), NAME = name, CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now };
                db.InsertEntity(contact);
                contacts.Add(contact);
            }
            // The tests begin behind the licence check: the Load that runs it is not run again when the jobs
            // hide and show FormMain, and of the calls it makes after a licence the jobs need InitialLoad.
            main = new FormMain(new string[0]);
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "FormMain_Load");
            Assert.True(main.InitialLoad());
        }

        public void Dispose()
        {
            main.Dispose();
            db.Dispose();
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(AppInfo.RegPath, false);
            Directory.Delete(dir, true);
        }

        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Call(object o, string method, params object[] args)
        {
            var m = o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(o, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { o, EventArgs.Empty } : args);
        }

        // Runs a handler after the current step returns, for one that opens the next dialog.
        private static void Later(Form f, string handler)
        {
            f.BeginInvoke((Action)(() => Call(f, handler)));
        }

        private static (string, Action<Form>) Step(string form, Action<Form> act)
        {
            return (form, act);
        }

        private static (string, Action<Form>) Answer(DialogResult result)
        {
            return ("MessageBoxForm", f => f.DialogResult = result);
        }

        // Runs the job; each step acts on the newest modal form once it is of the step's type. A dialog left
        // waiting is cancelled after a while, so a broken job fails instead of hanging.
        private static void Drive(Action job, params (string, Action<Form>)[] steps)
        {
            var queue = new Queue<(string, Action<Form>)>(steps);
            var deadline = DateTime.Now.AddSeconds(30);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top == null)
                    return;
                if (queue.Count > 0 && top.GetType().Name == queue.Peek().Item1)
                    queue.Dequeue().Item2(top);
                else if (DateTime.Now > deadline)
                    top.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            try { job(); }
            finally { timer.Dispose(); }
            Assert.Empty(queue);
        }

        private MEETINGS Seed(string name, string type, params string[] topicNotes)
        {
            var m = new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = name, MEETINGTYPE = type, MEETINGDATE = DateTime.Today.AddDays(1).AddHours(8), DURATION = 60, CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now };
            db.InsertEntity(m);
            for (int i = 0; i < topicNotes.Length; i++)
            {
                var t = new MEETINGTOPICS { MEETINGTOPICID = Guid.NewGuid(), MEETINGID = m.MEETINGID, TOPICTITLE = "Topic " + i, TOPICORDER = i, DURATION = 15, TOPICNOTES = topicNotes[i] };
                db.InsertEntity(t);
                db.InsertEntity(new TOPICPRESENTERS { MEETINGTOPICID = t.MEETINGTOPICID, CONTACTID = contacts[i].CONTACTID });
            }
            foreach (var c in contacts.Take(2))
                db.InsertEntity(new MEETINGATTENDEES { MEETINGID = m.MEETINGID, CONTACTID = c.CONTACTID });
            main.RefreshData(null);
            return m;
        }

        private List<MEETINGS> Grid()
        {
            return ((IEnumerable<MEETINGS>)((DevExpress.XtraGrid.GridControl)Field(main, "gridControlMeetings")).DataSource).ToList();
        }

        private void Focus(params MEETINGS[] meetings)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(main, "gridViewMeetings");
            var rows = Grid();
            view.ClearSelection();
            foreach (var m in meetings)
            {
                int row = rows.FindIndex(x => x.MEETINGID == m.MEETINGID);
                view.FocusedRowHandle = row;
                view.SelectRow(row);
            }
        }

        // A topic named in FormTopic with one presenter checked and a follow-up added for another contact.
        private IEnumerable<(string, Action<Form>)> AddTopic(string title, int presenter)
        {
            yield return Step("FormMeeting", f => Later(f, "buttonAddTopic_Click"));
            yield return Step("FormTopic", f =>
            {
                ((ComboBoxEdit)Field(f, "comboTopic")).Text = title;
                ((CheckedComboBoxEdit)Field(f, "checkedComboPresenters")).Properties.Items[presenter].CheckState = CheckState.Checked;
                Later(f, "buttonAddFollowup_Click");
            });
            yield return Step("FormFollowup", f =>
            {
                ((ComboBoxEdit)Field(f, "comboAssignee")).SelectedIndex = 2;
                ((MemoEdit)Field(f, "memoNotes")).Text = "Notes on " + title;
                Call(f, "buttonSave_Click");
            });
            yield return Step("FormTopic", f => Call(f, "buttonSave_Click"));
        }

        // An attendee found in the CRM (the desktop SDK route over the CRM stand-in's data file).
        private IEnumerable<(string, Action<Form>)> AddAttendee(string search)
        {
            yield return Step("FormMeeting", f => Later(f, "buttonAddAttendee_Click"));
            yield return Step("FormContactSearch", f =>
            {
                ((ButtonEdit)Field(f, "buttonSearch")).Text = search;
                Call(f, "Search");
                ((DevExpress.XtraGrid.Views.Grid.GridView)Field(f, "gridViewContacts")).FocusedRowHandle = 0;
                Call(f, "buttonApply_Click");
            });
        }

        [Fact]
        public void AddMeetingWithTopicsFollowupsAndAttendees()
        {
            File.WriteAllText(Path.Combine(dir, "crm.json"), "{ \"Users\": [ { \"ID\": \"6f1c2a10-0000-4000-8000-000000000001\", \"UserName\": \"ann\", \"Password\": \"secret\", \"DisplayName\": \"Ann Lee\" } ], " +
                "\"Contacts\": [ { \"ID\": \"6f1c2a10-0000-4000-8000-0000000000c1\", \"Name\": \"Dee Fox\" }, { \"ID\": \"6f1c2a10-0000-4000-8000-0000000000c2\", \"Name\": \"Eve Gray\" } ] }");
            main.uiData.db.Settings.SaveSetting("ACTCONNECTION", "2");
            main.uiData.db.Settings.SaveSetting("ACTSDK_PADFILE", Path.Combine(dir, "crm.json"));
            main.uiData.db.Settings.SaveSetting("ACT_USERNAME", "ann");
            main.uiData.db.Settings.SaveSetting("ACT_PASSWORD", new QM.Utils.Crypto("").EncryptStringAES("secret"));

            var steps = new List<(string, Action<Form>)> { Step("FormMeeting", f => ((TextEdit)Field(f, "textName")).Text = "Quarterly review") };
            steps.AddRange(AddTopic("Budget", 0));
            steps.AddRange(AddTopic("Hiring", 1));
            steps.AddRange(AddAttendee("Dee"));
            steps.AddRange(AddAttendee("Eve"));
            steps.Add(Step("FormMeeting", f => Call(f, "buttonOK_Click")));
            Drive(() => Call(main, "AddMeeting"), steps.ToArray());

            var meeting = Grid().Single(x => x.NAME == "Quarterly review");
            var topics = db.MeetingTopics.GetTopicsForMeeting(meeting.MEETINGID);
            Assert.Equal(new[] { "Budget", "Hiring" }, topics.Select(x => x.TOPICTITLE));
            Assert.Equal(new[] { "Ann Lee", "Bob Hill" }, topics.Select(x => x.Presenters.Single().NAME));
            Assert.Equal(new[] { "Notes on Budget", "Notes on Hiring" }, topics.Select(x => db.TopicFollowups.GetFollowupsForTopic(x.MEETINGTOPICID).Single().NOTES));
            Assert.Equal(new[] { "Dee Fox", "Eve Gray" }, db.Attendees.GetAttendeeNamesForMeeting(meeting.MEETINGID));
        }
        [Fact]
        public void EditMeetingRenamesRetypesAndRemovesOneAttendeeAndOneTopic()
        {
            var m = Seed("Weekly", "Default", "first", "second");
            db.InsertEntity(new MEETINGTYPES { MEETINGTYPEID = Guid.NewGuid(), MEETINGTYPE = "Board" });
            var date = DateTime.Today.AddDays(3).AddHours(10);
            Focus(m);
            Drive(() => Call(main, "gridViewMeetings_DoubleClick"),
                Step("FormMeeting", f =>
                {
                    ((TextEdit)Field(f, "textName")).Text = "Weekly sync";
                    ((DateEdit)Field(f, "dateMeeting")).DateTime = date;
                    ((ComboBoxEdit)Field(f, "comboMeetingType")).Text = "Board";
                    var attendee = (ButtonEdit)((Control)Field(f, "panelAttendees")).Controls[0];
                    attendee.PerformClick(attendee.Properties.Buttons[0]);
                    var topic = (TopicButton)((Control)Field(f, "panelTopics")).Controls[0];
                    f.BeginInvoke((Action)(() => topic.PerformClick(topic.Properties.Buttons[0])));
                }),
                Answer(DialogResult.Yes),
                Step("FormMeeting", f => Call(f, "buttonOK_Click")));

            var stored = db.Meetings.GetMeeting(m.MEETINGID);
            Assert.Equal(("Weekly sync", date, "Board"), (stored.NAME, stored.MEETINGDATE, stored.MEETINGTYPE));
            Assert.Equal("Weekly sync", Grid().Single(x => x.MEETINGID == m.MEETINGID).NAME);
            Assert.Equal(new[] { "Bob Hill" }, db.Attendees.GetAttendeeNamesForMeeting(m.MEETINGID));
            var topics = db.MeetingTopics.GetTopicsForMeeting(m.MEETINGID);
            Assert.Equal(new[] { ("Topic 1", "second", "Bob Hill") }, topics.Select(x => (x.TOPICTITLE, x.TOPICNOTES, x.Presenters.Single().NAME)));
        }

        [Fact]
        public void CloneMeetingWithAndWithoutTopicNotes()
        {
            var m = Seed("Plan", "Default", "secret notes");
            foreach (var copy in new[] { true, false })
            {
                Focus(m);
                Drive(() => Call(main, "CloneMeeting"),
                    Step("FormCloneMeeting", f =>
                    {
                        ((TextEdit)Field(f, "textName")).Text = "Plan " + copy;
                        ((CheckEdit)Field(f, "checkCopyTopicNotes")).Checked = copy;
                        Call(f, "buttonOK_Click");
                    }),
                    Step("FormMeeting", f => Call(f, "buttonOK_Click")));
            }

            foreach (var copy in new[] { true, false })
            {
                var clone = Grid().Single(x => x.NAME == "Plan " + copy);
                var topic = db.MeetingTopics.GetTopicsForMeeting(clone.MEETINGID).Single();
                Assert.Equal((copy ? "secret notes" : "", "Ann Lee"), (topic.TOPICNOTES, topic.Presenters.Single().NAME));
                Assert.Equal(2, db.Attendees.GetAttendeesForMeeting(clone.MEETINGID).Count);
            }
            Assert.Equal("secret notes", db.MeetingTopics.GetTopicsForMeeting(m.MEETINGID).Single().TOPICNOTES);
        }

        [Fact]
        public void DeleteTwoMeetingsAtOnceAfterNoKeepsThem()
        {
            var a = Seed("A", "Default", "a");
            var b = Seed("B", "Default", "b");
            Seed("C", "Default");
            Focus(a, b);
            Drive(() => Call(main, "DeleteMeeting", (object)null), Answer(DialogResult.No));
            Assert.Equal(3, Grid().Count);

            Focus(a, b);
            Drive(() => Call(main, "DeleteMeeting", (object)null), Answer(DialogResult.Yes));
            Assert.Equal(new[] { "C" }, Grid().Select(x => x.NAME));
            Assert.Empty(db.MeetingTopics.GetTopicsForMeeting(a.MEETINGID));
            Assert.Empty(db.MeetingAttendees.GetAttendeesForMeeting(b.MEETINGID));
        }

        [Fact]
        public void AddAndDeleteMeetingTypeMovesItsMeetings()
        {
            var combo = (ComboBoxEdit)Field(main, "comboMeetingTypes");
            Drive(() => Call(main, "AddMeetingType"),
                Step("FormMeetingTypeEdit", f => { ((TextEdit)Field(f, "textMeetingType")).Text = "Board"; Call(f, "buttonOK_Click"); }));
            Assert.Equal("Board", combo.Text);
            Assert.Contains("Board", combo.Properties.Items.Cast<MEETINGTYPES>().Select(x => x.MEETINGTYPE));

            var m = Seed("Board meeting", "Board");
            Drive(() => Call(main, "DeleteMeetingType"), Step("FormMeetingTypeDelete", f => Call(f, "buttonOK_Click")));
            Assert.Equal("Default", combo.Text);
            Assert.DoesNotContain("Board", combo.Properties.Items.Cast<MEETINGTYPES>().Select(x => x.MEETINGTYPE));
            Assert.Equal("Default", db.Meetings.GetMeeting(m.MEETINGID).MEETINGTYPE);
        }

        [Fact]
        public void DefaultMeetingTypeIsNotDeleted()
        {
            string message = null;
            Drive(() => Call(main, "DeleteMeetingType"),
                ("MessageBoxForm", f => { message = (string)Field(f, "msgbox_text"); f.DialogResult = DialogResult.OK; }));
            Assert.Equal("The Default meeting type cannot be removed.", message);
            Assert.Equal("Default", ((ComboBoxEdit)Field(main, "comboMeetingTypes")).Text);
        }
        [Fact]
        public void MeetingCreatedForContactsPickedOnTheContactsTab()
        {
            Call(main, "GetActContactsLocal");
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(main, "gridViewActContacts");
            view.SelectRow(0);
            view.SelectRow(2);
            Drive(() => Call(main, "barbuttonActContactCreateMeeting_ItemClick", null, null),
                Step("FormMeeting", f => { ((TextEdit)Field(f, "textName")).Text = "Kickoff"; Call(f, "buttonOK_Click"); }));

            var meeting = Grid().Single(x => x.NAME == "Kickoff");
            Assert.Equal(new[] { "Ann Lee", "Cy Park" }, db.Attendees.GetAttendeeNamesForMeeting(meeting.MEETINGID));
        }
    }
}
