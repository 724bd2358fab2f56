using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using QM.Models;
using Xunit;

namespace QM.Tests
{
    public class FormMainTests
    {
        private static MEETINGS Meeting(string name, string type) => new MEETINGS
        {
            MEETINGID = Guid.NewGuid(), NAME = name, MEETINGTYPE = type, MEETINGDATE = DateTime.Today,
            CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now, MANAGERID = Guid.NewGuid()
        };

        // The licensing stand-in refuses, so Load stops before any database is opened, and closing then
        // unregisters hot key id 0, which was never registered.
        [Fact]
        public void LoadStopsAtTheLicenceCheck()
        {
            using (var app = new BehindLicence())
                OwnThread.Run(() =>
                {
                    app.Form = new FormMain(new string[0]);
                    app.Call("FormMain_Load", app.Form, EventArgs.Empty);
                    Assert.Null(app.Form.uiData);
                    Assert.False(File.Exists(Path.Combine(app.Dir, "QuickMeet.sqlite")));
                    app.Call("FormMain_FormClosing", app.Form, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false));
                });
        }

        // Behind the check: the first start creates the database from the template, the next reopens it.
        [Fact]
        public void FirstStartCreatesTheDatabaseAndTheNextReopensIt()
        {
            using (var app = new BehindLicence())
            {
                var form = app.Start();
                string path = Path.Combine(app.Dir, "QuickMeet.sqlite");
                Assert.True(File.Exists(path));
                Guid id = form.uiData.dbData.DATABASEID;
                var combo = (ComboBoxEdit)app.Get("comboMeetingTypes");
                Assert.Equal(new[] { "-All Meeting Types-", "Default" }, combo.Properties.Items.Cast<MEETINGTYPES>().Select(x => x.MEETINGTYPE));
                Assert.Equal("Default", combo.Text);
                app.Db.InsertEntity(Meeting("Kick-off", "Default"));
                app.Db.Dispose();
                form.Dispose();

                form = app.Start();
                Assert.Equal(path, form.uiData.db.CurrentDatabasePath.Replace('\\', '/'));
                Assert.Equal(id, form.uiData.dbData.DATABASEID);
                Assert.Equal(1, ((GridView)app.Get("gridViewMeetings")).RowCount);
            }
        }

        // A database that cannot be made where the stored path points is reported and the start stops; the
        // error text is not taken for a database path.
        [Fact]
        public void FailedDatabaseCreationIsShownAndStopsTheStart()
        {
            using (var app = new BehindLicence())
            {
                File.WriteAllText(Path.Combine(app.Dir, "blocker"), "");
                QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "DBLITEPATH", Path.Combine(app.Dir, "blocker", "QuickMeet.sqlite"));
                app.Form = new FormMain(new string[0]);
                bool loaded = true;
                var messages = Modal.Run(() => loaded = app.Form.InitialLoad());
                Assert.False(loaded);
                Assert.Contains("Error creating directory", messages.Single());
                Assert.DoesNotContain("Error loading database", messages.Single());
            }
        }

        // A stored priority filter shows only the meetings of the chosen priorities.
        [Fact]
        public void StoredPriorityFilterNarrowsTheGrid()
        {
            using (var app = new BehindLicence())
            {
                QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "FILTERBYPRIORITY", "true");
                QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "IDS_PRIORITIES", "1");
                var form = app.Start();
                var low = Meeting("Low", "Default");
                var high = Meeting("High", "Default");
                high.PRIORITY = 1;
                app.Db.InsertEntity(low);
                app.Db.InsertEntity(high);
                form.RefreshData();
                var grid = (GridView)app.Get("gridViewMeetings");
                Assert.Equal("High", ((MEETINGS)grid.GetRow(0)).NAME);
                Assert.Equal(1, grid.RowCount);
            }
        }

        // A new meeting opens for a configured CRM user name that matches no stored CRM user.
        [Fact]
        public void AddMeetingWithAnUnknownCrmUserOpensTheMeeting()
        {
            using (var app = new BehindLicence())
            {
                var form = app.Start();
                form.uiData.ActUsername = "nobody";
                FormMeeting opened = null;
                Modal.Run(() => app.Call("AddMeeting"), f => { opened = (FormMeeting)f; f.DialogResult = DialogResult.Cancel; });
                Assert.Equal(Guid.Empty, opened.meeting.SCHEDULEDFOR);
            }
        }

        // Choosing a type narrows the grid, Enter in the search box (or its search button) finds by name,
        // "-All Meeting Types-" shows every type, and the box's × clears the search.
        [Fact]
        public void MeetingTypeFilterAndSearchNarrowTheGrid()
        {
            using (var app = new BehindLicence())
            {
                app.Start();
                app.Db.InsertEntity(new MEETINGTYPES { MEETINGTYPEID = Guid.NewGuid(), MEETINGTYPE = "Board" });
                app.Db.InsertEntity(Meeting("Budget review", "Default"));
                app.Db.InsertEntity(Meeting("Board budget", "Board"));
                app.Db.InsertEntity(Meeting("Planning", "Board"));
                app.Call("InitMeetingTypes");

                var combo = (ComboBoxEdit)app.Get("comboMeetingTypes");
                var grid = (GridView)app.Get("gridViewMeetings");
                var search = (ButtonEdit)app.Get("textSearch");
                Func<MEETINGS[]> rows = () => Enumerable.Range(0, grid.RowCount).Select(i => (MEETINGS)grid.GetRow(i)).ToArray();

                combo.SelectedItem = combo.Properties.Items.Cast<MEETINGTYPES>().Single(x => x.MEETINGTYPE == "Board");
                Assert.Equal(new[] { "Board budget", "Planning" }, rows().Select(x => x.NAME).OrderBy(x => x));

                search.Text = "budget";
                app.Call("textSearch_KeyUp", search, new KeyEventArgs(Keys.Return));
                Assert.Equal("Board budget", rows().Single().NAME);

                combo.SelectedItem = combo.Properties.Items.Cast<MEETINGTYPES>().First();
                Assert.Equal(3, grid.RowCount);
                app.Call("textSearch_KeyUp", search, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "Board budget", "Budget review" }, rows().Select(x => x.NAME).OrderBy(x => x));

                search.PerformClick(search.Properties.Buttons[1]);
                Assert.Equal(("", 3), (search.Text, grid.RowCount));
                search.Text = "plan";
                search.PerformClick(search.Properties.Buttons[0]);
                Assert.Equal("Planning", rows().Single().NAME);
            }
        }
    }
}
