using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using QM.Controls;
using QM.Entity;
using QM.Models;
using Xunit;

namespace QM.Tests
{
    // The meeting jobs as a user does them through FormMain: its own handlers open the dialogs, and
    // each dialog is answered in its own modal loop.
    public class MeetingTests : IDisposable
    {
        private readonly BehindLicence app = new BehindLicence();
        private readonly FormMain main;
        private readonly DB db;
        private readonly List<CONTACTS> contacts = new List<CONTACTS>();

        public MeetingTests()
        {
            main = app.Start();
            db = app.Db;
            foreach (var name in new[] { "Ann Lee", "Bob Hill", "Cy Park" })
            {
                contacts.Add(new CONTACTS(false) { CONTACTID = Guid.NewGuid(), NAME = name, CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now });
                db.InsertEntity(contacts.Last());
            }
        }

        public void Dispose() => app.Dispose();

        private MEETINGS Seed(string name, params string[] topicNotes)
        {
            var m = new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = name, MEETINGTYPE = "Default", MEETINGDATE = DateTime.Today.AddDays(1), CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now };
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

        private List<MEETINGS> Grid() => ((IEnumerable<MEETINGS>)((DevExpress.XtraGrid.GridControl)app.Get("gridControlMeetings")).DataSource).ToList();

        private void Select(params MEETINGS[] meetings)
        {
            var view = (GridView)app.Get("gridViewMeetings");
            view.ClearSelection();
            foreach (var m in meetings)
            {
                view.FocusedRowHandle = Grid().FindIndex(x => x.MEETINGID == m.MEETINGID);
                view.SelectRow(view.FocusedRowHandle);
            }
        }

        private static void Text(Form f, string editor, string text) => Modal.Field<BaseEdit>(f, editor).Text = text;

        [Fact]
        public void AddMeetingWithTopicsFollowupsAndAttendees()
        {
            // Attendees are found in the CRM: the desktop SDK route over the CRM stand-in's data file.
            File.WriteAllText(Path.Combine(app.Dir, "crm.json"), "{ \"Users\": [ { \"ID\": \"6f1c2a10-0000-4000-8000-000000000001\", \"UserName\": \"ann\", \"Password\": \"secret\" } ], " +
                "\"Contacts\": [ { \"ID\": \"6f1c2a10-0000-4000-8000-0000000000c1\", \"Name\": \"Dee Fox\" }, { \"ID\": \"6f1c2a10-0000-4000-8000-0000000000c2\", \"Name\": \"Eve Gray\" } ] }");
            db.Settings.SaveSetting("ACTCONNECTION", "2");
            db.Settings.SaveSetting("ACTSDK_PADFILE", Path.Combine(app.Dir, "crm.json"));
            db.Settings.SaveSetting("ACT_USERNAME", "ann");
            db.Settings.SaveSetting("ACT_PASSWORD", new QM.Utils.Crypto("").EncryptStringAES("secret"));
            var topics = new Queue<string>(new[] { "Budget", "Hiring" });
            var searches = new Queue<string>(new[] { "Dee", "Eve" });

            Modal.Run(() => app.Call("AddMeeting"), f =>
            {
                if (f is FormMeeting)
                {
                    Text(f, "textName", "Quarterly review");
                    Modal.Click(f, "buttonAddTopic_Click");
                    Modal.Click(f, "buttonAddTopic_Click");
                    Modal.Click(f, "buttonAddAttendee_Click");
                    Modal.Click(f, "buttonAddAttendee_Click");
                    Modal.Click(f, "buttonOK_Click");
                }
                else if (f is FormTopic)
                {
                    Text(f, "comboTopic", topics.Peek());
                    Modal.Field<CheckedComboBoxEdit>(f, "checkedComboPresenters").Properties.Items[2 - topics.Count].CheckState = CheckState.Checked;
                    Modal.Click(f, "buttonAddFollowup_Click");
                    Modal.Click(f, "buttonSave_Click");
                }
                else if (f is FormFollowup)
                {
                    Modal.Field<ComboBoxEdit>(f, "comboAssignee").SelectedIndex = 2;
                    Text(f, "memoNotes", "Notes on " + topics.Dequeue());
                    Modal.Click(f, "buttonSave_Click");
                }
                else
                {
                    Modal.Field<ButtonEdit>(f, "buttonSearch").Text = searches.Dequeue();
                    Modal.Call(f, "Search");
                    Modal.Field<GridView>(f, "gridViewContacts").FocusedRowHandle = 0;
                    Modal.Click(f, "buttonApply_Click");
                }
            });

            var meeting = Grid().Single(x => x.NAME == "Quarterly review");
            var stored = db.MeetingTopics.GetTopicsForMeeting(meeting.MEETINGID);
            Assert.Equal(new[] { "Budget", "Hiring" }, stored.Select(x => x.TOPICTITLE));
            Assert.Equal(new[] { "Ann Lee", "Bob Hill" }, stored.Select(x => x.Presenters.Single().NAME));
            Assert.Equal(new[] { "Notes on Budget", "Notes on Hiring" }, stored.Select(x => db.TopicFollowups.GetFollowupsForTopic(x.MEETINGTOPICID).Single().NOTES));
            Assert.Equal(new[] { "Dee Fox", "Eve Gray" }, db.Attendees.GetAttendeeNamesForMeeting(meeting.MEETINGID));
        }

        [Fact]
        public void EditMeetingRenamesRetypesAndRemovesOneAttendeeAndOneTopic()
        {
            var m = Seed("Weekly", "first", "second");
            db.InsertEntity(new MEETINGTYPES { MEETINGTYPEID = Guid.NewGuid(), MEETINGTYPE = "Board" });
            var date = DateTime.Today.AddDays(3).AddHours(10);
            Select(m);
            var messages = Modal.Run(() => app.Call("gridViewMeetings_DoubleClick", null, null), f =>
            {
                Text(f, "textName", "Weekly sync");
                Modal.Field<DateEdit>(f, "dateMeeting").DateTime = date;
                Text(f, "comboMeetingType", "Board");
                var attendee = (ButtonEdit)Modal.Field<Control>(f, "panelAttendees").Controls[0];
                attendee.PerformClick(attendee.Properties.Buttons[0]);
                var topic = (TopicButton)Modal.Field<Control>(f, "panelTopics").Controls[0];
                topic.PerformClick(topic.Properties.Buttons[0]);
                Modal.Click(f, "buttonOK_Click");
            });

            Assert.Equal(new[] { "Are you sure you want to delete the selected\r\ntopic: Topic 0 ?" }, messages);
            var stored = db.Meetings.GetMeeting(m.MEETINGID);
            Assert.Equal(("Weekly sync", date, "Board"), (stored.NAME, stored.MEETINGDATE, stored.MEETINGTYPE));
            Assert.Equal("Weekly sync", Grid().Single(x => x.MEETINGID == m.MEETINGID).NAME);
            Assert.Equal(new[] { "Bob Hill" }, db.Attendees.GetAttendeeNamesForMeeting(m.MEETINGID));
            var topics = db.MeetingTopics.GetTopicsForMeeting(m.MEETINGID);
            Assert.Equal(new[] { ("Topic 1", "second", "Bob Hill") }, topics.Select(x => (x.TOPICTITLE, x.TOPICNOTES, x.Presenters.Single().NAME)));
        }

        // A follow-up's × (in the topic opened from the meeting) asks first: No keeps it, Yes deletes it.
        [Fact]
        public void FollowupCloseButtonDeletesAfterYesOnly()
        {
            var m = Seed("Weekly", "first");
            var topic = db.MeetingTopics.GetTopicsForMeeting(m.MEETINGID).Single();
            db.InsertEntity(new TOPICFOLLOWUP(topic.MEETINGTOPICID, "Bob Hill", contacts[1].CONTACTID, "Call", DateTime.Today));
            foreach (var reply in new[] { "No", "Yes" })
            {
                Select(m);
                var messages = Modal.Run(() => app.Call("gridViewMeetings_DoubleClick", null, null), f =>
                {
                    bool meeting = f is FormMeeting;
                    var button = (ButtonEdit)Modal.Field<Control>(f, meeting ? "panelTopics" : "panelFollowups").Controls[0];
                    button.PerformClick(button.Properties.Buttons[meeting ? 1 : 0]);
                    Modal.Click(f, meeting ? "buttonCancel_Click" : "buttonClose_Click");
                }, reply);
                Assert.Equal(new[] { "Are you sure you want to delete the selected\r\nfollowup for: Bob Hill ?" }, messages);
                Assert.Equal(reply == "No" ? 1 : 0, db.TopicFollowups.GetFollowupsForTopic(topic.MEETINGTOPICID).Count);
            }
        }

        [Fact]
        public void CloneMeetingWithAndWithoutTopicNotes()
        {
            var m = Seed("Plan", "secret notes");
            foreach (var copy in new[] { true, false })
            {
                Select(m);
                Modal.Run(() => app.Call("CloneMeeting"), f =>
                {
                    if (f is FormCloneMeeting)
                    {
                        Text(f, "textName", "Plan " + copy);
                        Modal.Field<CheckEdit>(f, "checkCopyTopicNotes").Checked = copy;
                    }
                    Modal.Click(f, "buttonOK_Click");
                });
            }

            foreach (var copy in new[] { true, false })
            {
                var clone = Grid().Single(x => x.NAME == "Plan " + copy);
                var topic = db.MeetingTopics.GetTopicsForMeeting(clone.MEETINGID).Single();
                Assert.Equal((copy ? "secret notes" : "", "Ann Lee"), (topic.TOPICNOTES, topic.Presenters.Single().NAME));
                Assert.Equal(2, db.Attendees.GetAttendeesForMeeting(clone.MEETINGID).Count);
            }
        }

        [Fact]
        public void DeleteTwoMeetingsAtOnceAfterNoKeepsThem()
        {
            var a = Seed("A", "a");
            var b = Seed("B", "b");
            Seed("C");
            Select(a, b);
            Assert.Equal(new[] { "You are about to delete 2 meetings.  Are you sure?" }, Modal.Run(() => app.Call("DeleteMeeting", new object[] { null }), reply: "No"));
            Assert.Equal(3, Grid().Count);

            Select(a, b);
            Modal.Run(() => app.Call("DeleteMeeting", new object[] { null }));
            Assert.Equal(new[] { "C" }, Grid().Select(x => x.NAME));
            Assert.Empty(db.MeetingTopics.GetTopicsForMeeting(a.MEETINGID));
            Assert.Empty(db.MeetingAttendees.GetAttendeesForMeeting(b.MEETINGID));
        }

        [Fact]
        public void AddAndDeleteMeetingTypeMovesItsMeetings()
        {
            var combo = (ComboBoxEdit)app.Get("comboMeetingTypes");
            Modal.Run(() => app.Call("AddMeetingType"), f => { Text(f, "textMeetingType", "Board"); Modal.Click(f, "buttonOK_Click"); });
            Assert.Equal("Board", combo.Text);

            var m = Seed("Board meeting");
            m.MEETINGTYPE = "Board";
            db.UpdateEntity(m);
            Modal.Run(() => app.Call("DeleteMeetingType"), f => Modal.Click(f, "buttonOK_Click"));
            Assert.Equal("Default", combo.Text);
            Assert.DoesNotContain("Board", combo.Properties.Items.Cast<MEETINGTYPES>().Select(x => x.MEETINGTYPE));
            Assert.Equal("Default", db.Meetings.GetMeeting(m.MEETINGID).MEETINGTYPE);
        }

        [Fact]
        public void DefaultMeetingTypeIsNotDeleted()
        {
            Assert.Equal(new[] { "The Default meeting type cannot be removed." }, Modal.Run(() => app.Call("DeleteMeetingType")));
            Assert.Equal(2, ((ComboBoxEdit)app.Get("comboMeetingTypes")).Properties.Items.Count);
        }

        [Fact]
        public void MeetingCreatedForContactsPickedOnTheContactsTab()
        {
            app.Call("GetActContactsLocal");
            var view = (GridView)app.Get("gridViewActContacts");
            view.SelectRow(0);
            view.SelectRow(2);
            Modal.Run(() => app.Call("barbuttonActContactCreateMeeting_ItemClick", null, null), f => { Text(f, "textName", "Kickoff"); Modal.Click(f, "buttonOK_Click"); });

            var meeting = Grid().Single(x => x.NAME == "Kickoff");
            Assert.Equal(new[] { "Ann Lee", "Cy Park" }, db.Attendees.GetAttendeeNamesForMeeting(meeting.MEETINGID));
        }

        // The configured Act! user name need not be among the Act! users; the import still runs.
        [Fact]
        public void ImportWithUnknownActUserCreatesTheMeetings()
        {
            var csv = Path.Combine(app.Dir, "meetings.csv");
            File.WriteAllText(csv, "Name,Place\r\nAlpha,Here\r\nBeta,There\r\n");
            main.uiData.ActUsername = "nobody";
            Modal.Run(() => app.Call("ImportCSV", csv), f => { Text(f, "comboField", "Name"); Modal.Click(f, "buttonOK_Click"); });

            Assert.Equal(new[] { "Alpha", "Beta" }, db.Meetings.GetMeetings().Select(x => x.NAME).OrderBy(x => x));
        }
    }
}
