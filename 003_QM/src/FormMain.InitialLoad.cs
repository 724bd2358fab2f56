/*
 * Starts the main form: InitialLoad reads registry settings, works out which database file to open
 * or create, restores the saved filter toggles and ID lists, then connects and fills the meeting
 * grid. CreateNewDatabase and LoadDatabase report their own errors in a message box.
 * CreateNewDatabase returns an empty path on failure, which makes InitialLoad return false.
 * RefreshData queries meetings, narrows them in memory with the type, priority and user lists
 * filled during startup, and binds a date-sorted copy to the grid. The click handlers clear the
 * selected meetings or run SendToAct.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Linq;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraScheduler;

using QM.Utils;
using QM.Models;
using QM.Entity;
using DevExpress.XtraRichEdit.Model;

namespace QM
{
	public partial class FormMain : XtraForm
	{
        #region CONSTRCTOR / FRMOPEN / FRMCLOSE
        public FormMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns false when no usable database path can be obtained or the connection fails.
		/// uiData is created first because CreateNewDatabase calls uiData.db.
		/// </summary>
		internal bool InitialLoad()
		{
			this.uiData = new UIData();
			this.uiData.db = new DB();
			this.uiData.FormMain = this;

			// A missing ISSETUP value defaults to "false", so the first run goes into the creation
			// branch.
			bool IsSetup = Parser.GetBoolValue(Registry.GetRegistry(AppInfo.RegPath, "ISSETUP", "false"));

			string dbPath = Registry.GetRegistry(AppInfo.RegPath, "DBLITEPATH", "");
			if (!IsSetup)
			{
				if (dbPath != "")
				{
					// The default button is No, so pressing Enter keeps the existing database. Yes
					// replaces dbPath with a new database's path, which is empty if creation
					// failed.
					if (DialogResult.Yes == MessageBox.Show(AppInfo.AppName + " " + Parser.FixLineFeeds("setup indicates it is not set up, however we found \r\n an existing database.")
						+ "\r\n\r\n" + Parser.FixLineFeeds("Please click 'Yes' to set up a new database \r\n or click 'No' to open your existing database."), AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
					{
						dbPath = this.CreateNewDatabase();
					}
				}
				else
				{
					dbPath = this.CreateNewDatabase();
				}
			}

			// This is reached with an empty path when setup is flagged but no DBLITEPATH is
			// stored, or when an earlier creation failed. That gives one more creation attempt
			// before giving up.
			if (dbPath == "")
			{
				dbPath = this.CreateNewDatabase();

				if (dbPath == "")
				{
					return false;
				}
			}

			// Create a new database from old
			if (!File.Exists(dbPath))
			{
				// The stored path no longer exists on disk, so a database is created again using
				// that path.
				dbPath = this.CreateNewDatabase(dbPath);
				if (dbPath == "")
				{
					return false;
				}
			}

			this.isShowAllCleared = Parser.GetBoolValue(Registry.GetRegistry(AppInfo.RegPath, "SHOWALLCLEARED", "false"));
			this.buttonFilter_ShowAllCleared.Checked = this.isShowAllCleared;

			this.isFilterOnlyDateless = Parser.GetBoolValue(Registry.GetRegistry(AppInfo.RegPath, "FILTERONLYDATELESS", "false"));
			this.buttonFilter_Dateless.Checked = this.isFilterOnlyDateless;

			string[] delimArray = new string[] { ";" };

			this.isFilterByPriority = Parser.GetBoolValue(Registry.GetRegistry(AppInfo.RegPath, "FILTERBYPRIORITY", "false"));
			this.buttonFilter_ByPriority.Checked = this.isFilterByPriority;
			// The ID list is only built while the toggle is on. RefreshData ignores a null or
			// empty list, so with the toggle off no priority filtering happens.
			if (this.isFilterByPriority)
			{
				this.filterPriorities = new List<int>();
				string idList = Registry.GetRegistry(AppInfo.RegPath, "IDS_PRIORITIES", "");
				if (idList.Contains(";"))
				{
					// IDS_PRIORITIES holds semicolon-separated IDs. For example, "2;;5" splits
					// into "2" and "5", because empty entries are removed. Any entry that parses
					// to -1 is skipped.
					string[] priorityIds = idList.Split(delimArray, StringSplitOptions.RemoveEmptyEntries);
					foreach (var item in priorityIds)
					{
						int prioId = Parser.GetIntValue(item, -1);
						if (prioId != -1) { this.filterPriorities.Add(prioId); }
					}
				}
				else
				{
					// A value without a semicolon is parsed as a single ID.
					int prioId = Parser.GetIntValue(idList, -1);
					if (prioId != -1) { this.filterPriorities.Add(prioId); }
				}
			}

			this.isFilterByType = Parser.GetBoolValue(Registry.GetRegistry(AppInfo.RegPath, "FILTERBYTYPE", "false"));
			this.buttonFilter_ByType.Checked = this.isFilterByType;
			if (this.isFilterByType)
			{
				this.filterTypes = new List<int>();
				string idList = Registry.GetRegistry(AppInfo.RegPath, "IDS_TYPES", "");
				if (idList.Contains(";"))
				{
					string[] typeIds = idList.Split(delimArray, StringSplitOptions.RemoveEmptyEntries);
					foreach (var item in typeIds)
					{
						int typeId = Parser.GetIntValue(item, -1);
						if (typeId != -1) { this.filterTypes.Add(typeId); }
					}
				}
				else
				{
					int typeId = Parser.GetIntValue(idList, -1);
					if (typeId != -1) { this.filterTypes.Add(typeId); }
				}
			}

			this.isFilterByUser = Parser.GetBoolValue(Registry.GetRegistry(AppInfo.RegPath, "FILTERBYUSER", "false"));
			this.buttonFilter_ByUser.Checked = this.isFilterByUser;
			if (this.isFilterByUser)
			{
				// User IDs are GUIDs, and any entry that parses to Guid.Empty is left out.
				this.filterUsers = new List<Guid>();
				string idList = Registry.GetRegistry(AppInfo.RegPath, "IDS_USERS", "");
				if (idList.Contains(";"))
				{
					string[] userIds = idList.Split(delimArray, StringSplitOptions.RemoveEmptyEntries);
					foreach (var item in userIds)
					{
						Guid userId = Parser.GetGuid(item);
						if (userId != Guid.Empty) { this.filterUsers.Add(userId); }
					}
				}
				else
				{
					Guid userId = Parser.GetGuid(idList);
					if (userId != Guid.Empty) { this.filterUsers.Add(userId); }
				}
			}

			// LoadDatabase replaces uiData.db with a new connected instance. Everything after this
			// line reads from that connection.
			bool isLoaded = LoadDatabase(dbPath, IsSetup);
			if (isLoaded)
			{
				//// Initial create of meeting types, UI DataBinding
				this.InitMeetingTypes();

				// Load data from DB to UI
				this.GetMeetingData();
				// This replaces the unfiltered list from GetMeetingData with one limited by the
				// meeting-type combo text and the restored filters.
				this.RefreshData(null);

				uiData.Priorities = uiData.db.Priorities.GetPriorities();

				// When the ACT_USERNAME setting is absent, ActUsername is set to null rather than
				// left at an earlier value.
				var settingRow = uiData.db.Settings.GetSetting("ACT_USERNAME", "");
				if (settingRow != null)
				{
					uiData.ActUsername = Parser.GetString(settingRow.VALUE);
				}
				else
				{
					uiData.ActUsername = null;
				}
				this.GetDefaultPriorityColors();
			}
			return isLoaded;
		}

		private void GetMeetingData()
		{
			this.tormeBexList = this.uiData.db.Meetings.GetMeetings_NonLinked(this.isShowAllCleared, "");
			if (this.tormeBexList.Count == 0)
			{
				// if nothing loaded, needs this for columns to load up
				this.tormeBexList = new List<MEETINGS>();
			}
		}

		/// <summary>
		/// The null default and the empty string both mean no search; type, priority and user
		/// filters are applied in memory after the query.
		/// </summary>
		internal void RefreshData(string search = null)
		{
			if (search == null) { search = ""; }

			if (search == null || search == "")
			{
				// The meeting-type combo text is passed to the query, so the type selection is
				// applied in the database.
				this.tormeBexList = this.uiData.db.Meetings.GetMeetings_NonLinked(this.isShowAllCleared, comboMeetingTypes.Text);
			}
			else
			{
				this.tormeBexList = this.uiData.db.Meetings.GetMeetings_SearchNonLinked(this.isShowAllCleared, search, comboMeetingTypes.Text);
			}
			// The three filters run in sequence, so a meeting must pass every non-empty list. For
			// example, types [1] and priorities [3] keep only type-1 meetings that have priority
			// 3.
			if (this.filterTypes != null && this.filterTypes.Count > 0)
			{
				this.tormeBexList = this.tormeBexList.Where(x => this.filterTypes.Contains(x.ACTACTIVITYTYPEID)).ToList();
			}
			if (this.filterPriorities != null && this.filterPriorities.Count > 0)
			{
				this.tormeBexList = this.tormeBexList.Where(x => this.filterPriorities.Contains(x.PRIORITY)).ToList();
			}
			if (this.filterUsers != null && this.filterUsers.Count > 0)
			{
				// While the user filter is active, meetings with no SCHEDULEDFOR value are
				// dropped.
				this.tormeBexList = this.tormeBexList.Where(x => x.SCHEDULEDFOR.HasValue && this.filterUsers.Contains(x.SCHEDULEDFOR.Value)).ToList();
			}


			// The handler is unhooked before rebinding and added back after it. This keeps one
			// subscription per refresh; without the removal, each refresh would add another
			// handler and one click would run it several times.
			if (this.gridControlMeetings.DataSource != null)
			{
				this.repositoryButtonEdit.ButtonClick -= RepositoryButtonEdit_ButtonClick;
				this.gridControlMeetings.DataSource = null;
			}

			// A new sorted copy is bound, so tormeBexList keeps its unsorted order.
			this.gridControlMeetings.DataSource = this.tormeBexList.OrderBy(x => x.MEETINGDATE).ToList();

			this.repositoryButtonEdit.ButtonClick += RepositoryButtonEdit_ButtonClick;
		}

		/// <summary>
		/// Enables or disables the Doc, Excel and PDF export buttons together.
		/// </summary>
		private void SetButtonState(bool isEnabled)
		{
			this.buttonExportToDoc.Enabled = isEnabled;
			this.buttonExportToExcel.Enabled = isEnabled;
			this.buttonExportToPDF.Enabled = isEnabled;
		}

		/// <param name="dbPath"> path to last known path for db to migrate to new path </param>
		private string CreateNewDatabase(string dbPath = "")
		{
			// With no previous path, the database goes into a TormeBex folder under the user's
			// Documents.
			string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			// A trailing backslash is ensured before the folder name is appended. For example,
			// "...\Documents" becomes "...\Documents\TormeBex\".
			if (!path.EndsWith("\\")) { path += "\\"; }
			path += "TormeBex\\";

			DBReturn ret = null;

			if (dbPath == "")
			{
				// With no earlier path, a database named "QuickMeet" is created in that folder.
				ret = this.uiData.db.CreateNewDatabase("QuickMeet", path);
			}
			else
			{
				// With an earlier path, the database is created at that location instead.
				ret = this.uiData.db.CreateNewDatabase(dbPath);
			}


			// A failure is shown here and comes back as an empty path, which callers treat as no database.
			if (ret.IsError)
			{
				MessageBox.Show("Error creating database:\r\n\r\n" + ret.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return "";
			}
			else
			{
				return ret.DatabasePath;
			}
		}

		private bool LoadDatabase(string databasePath, bool isSetup)
		{
			// A new DB instance is connected, replacing the one InitialLoad created.
			this.uiData.db = new DB();
			var ret = this.uiData.db.ConnectToDatabase(this.IsSQLITEDatabase, true, databasePath);
			if (ret.IsError)
			{
				MessageBox.Show("Error loading database:\r\n\r\n" + ret.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			else
			{
				// On success, the loaded data and priorities are stored in uiData and the form
				// title is reset to the application name.
				this.uiData.dbData = ret.DBData;
				this.uiData.Priorities = this.uiData.db.Priorities.GetPriorities();
				this.Text = AppInfo.AppName;

				// The connected path is saved under DBLITEPATH, so the next start opens this
				// database.
				Registry.SetRegistry(AppInfo.RegPath, "DBLITEPATH", uiData.db.CurrentDatabasePath);
				return true;
			}
		}

		#endregion

		#region UI Events

		private void buttonClearTask_Click(object sender, EventArgs e)
		{
			// When no tab is active, the meetings tab is assumed. On any other tab the button does
			// nothing.
			if (this.ActiveTabPage == null) { this.ActiveTabPage = this.tabpageMeetings; }

			if (this.ActiveTabPage == this.tabpageMeetings)
			{
				// The selected meetings are marked cleared and saved, so the refresh drops them.
				foreach (int row in this.gridViewMeetings.GetSelectedRows())
				{
					// GetSelectedRows returns row handles, which GetRow maps to the bound MEETINGS
					// objects.
					var meeting = (MEETINGS)this.gridViewMeetings.GetRow(row);
					meeting.ISCLEARED = true;
					// Each meeting is saved as soon as it is marked. A failure partway through
					// leaves the earlier meetings already cleared.
					this.uiData.db.UpdateEntity(meeting);
				}

				this.RefreshData();
			}
		}

		private void buttonSendToAct_Click(object sender, EventArgs e)
		{
			// A logon or send that throws still closes the wait form SendToAct opened.
			try { this.SendToAct(); }
			finally { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false); }
		}
		#endregion

	}
}
