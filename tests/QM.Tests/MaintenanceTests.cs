using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QM.Entity;
using QM.Models;
using Xunit;

namespace QM.Tests
{
	/// <summary>
	/// Answers the modal dialogs a job opens: a WinForms timer ticks inside ShowDialog's loop and
	/// hands each new modal form to answer; message boxes are recorded and answered Yes or OK.
	/// </summary>
	static class Modal
	{
		internal static List<string> Run(Action job, Action<Form> answer = null)
		{
			var messages = new List<string>();
			var seen = new HashSet<Form>();
			Exception error = null;
			ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
				{
					if (form.GetType().Name == "MessageBoxForm")
					{
						messages.Add((string)Field(form, "msgbox_text"));
						form.Controls.OfType<Button>().First(b => b.Text == "Yes" || b.Text == "OK").PerformClick();
						continue;
					}
					// Answered from the message loop, not inside Tick, so a dialog it opens is seen too.
					form.BeginInvoke(new Action(() =>
					{
						try { answer(form); }
						catch (Exception ex) { error = error ?? ex; form.DialogResult = DialogResult.Cancel; }
					}));
				}
			};
			Application.ThreadException += onError;
			timer.Start();
			try { job(); }
			finally { timer.Dispose(); Application.ThreadException -= onError; }
			if (error != null) throw new Exception("In a dialog: " + error.Message, error);
			return messages;
		}

		internal static object Field(object o, string name)
		{
			for (var t = o.GetType(); t != null; t = t.BaseType)
			{
				var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (f != null) return f.GetValue(o);
			}
			throw new MissingFieldException(name);
		}

		internal static T Field<T>(object o, string name) { return (T)Field(o, name); }

		internal static object Call(object o, string name, params object[] args)
		{
			try { return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args); }
			catch (TargetInvocationException ex) { throw ex.InnerException; }
		}

		internal static void Click(object form, string handler) { Call(form, handler, null, EventArgs.Empty); }
	}

	/// <summary>
	/// The main window as the Load leaves it after a licence, on a database made from the template
	/// in its own folder and registry key.
	/// </summary>
	class MainWindow : IDisposable
	{
		internal readonly string Dir = Path.Combine(Path.GetTempPath(), "qmtest-" + Guid.NewGuid().ToString("N"));
		internal readonly FormMain Form;
		internal DB Db { get { return Form.uiData.db; } }

		internal MainWindow()
		{
			Directory.CreateDirectory(Dir);
			AppInfo.RegPath = "SOFTWARE\\" + Path.GetFileName(Dir);
			new DB().CreateNewDatabase("QuickMeet", Dir);
			QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "ISSETUP", "true");
			Form = new FormMain(new string[0]);
			foreach (var step in new[] { "SetMenuLength", "InitialLoad", "LoadIcons", "LoadWindowSettings", "RegisterHotKey" })
				Modal.Call(Form, step);
		}

		internal MEETINGS AddMeeting(string name)
		{
			var meeting = new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = name, MEETINGTYPE = "Default", MEETINGDATE = DateTime.Today, CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now, MANAGERID = Guid.NewGuid() };
			Db.InsertEntity(meeting);
			return meeting;
		}

		public void Dispose()
		{
			Form.Close();
			Form.Dispose();
			Db.Dispose();
			Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(AppInfo.RegPath, false);
			Directory.Delete(Dir, true);
		}
	}

	// Tools and Help menu jobs, run through FormMain as its menu runs them.
	public class MaintenanceTests
	{
		[Fact]
		public void CheckCompressAndReindexRunOnTheOpenDatabase()
		{
			using (var main = new MainWindow())
			{
				var messages = Modal.Run(() => { main.Form.QuickCheck(); main.Form.Compress(); main.Form.Reindex(); });
				Assert.Equal(new[] { "No errors found with the TormeBex database.", "The TormeBex database has been compressed.", "The TormeBex database has been reindexed." }, messages);
			}
		}

		[Fact]
		public void PasswordBackupIsRestoredOverTheOpenDatabaseAfterAsking()
		{
			using (var main = new MainWindow())
			{
				var kept = main.AddMeeting("Kept");
				string backups = Path.Combine(main.Dir, "backups");
				Directory.CreateDirectory(backups);
				var messages = Modal.Run(main.Form.BackupDatabase, form =>
				{
					var backup = (FormBackup)form;
					backup.BackupPath = backups;
					backup.IsPasswordProtect = true;
					backup.Password = "s3cret";
					Modal.Click(backup, "buttonBackup_Click");
				});
				Assert.Equal("Backup completed successfully.", messages.Single());
				string archive = Directory.GetFiles(backups).Single();

				main.AddMeeting("Added after the backup");
				bool asked = false;
				messages = Modal.Run(main.Form.RestoreDatabase, form =>
				{
					if (form is FormRestoreOverwrite) { asked = true; Modal.Click(form, "buttonOverwrite_Click"); return; }
					var restore = (FormRestore)form;
					restore.BackupFile = archive;
					restore.Password = "s3cret";
					Modal.Click(restore, "buttonRestore_Click");
				});
				Assert.True(asked);
				Assert.Equal("Restore completed successfully.", messages.Single());
				Assert.Equal(new[] { kept.MEETINGID }, main.Db.Meetings.GetMeetings().Select(x => x.MEETINGID));
			}
		}

		[Fact]
		public void RestoreWithAWrongPasswordReportsTheErrorAndKeepsTheDatabase()
		{
			using (var main = new MainWindow())
			{
				main.AddMeeting("Kept");
				var backupSetup = new QM.Maintenance.BackupSetup { DatabasePath = main.Db.CurrentDatabasePath, DatabaseFolder = main.Dir, BackupPath = main.Dir, IsPasswordProtect = true, Password = "right" };
				QM.Maintenance.Backup.PerformBackup(backupSetup);
				string archive = Directory.GetFiles(main.Dir, "*.zip").Single();
				main.AddMeeting("Added after the backup");

				var messages = Modal.Run(main.Form.RestoreDatabase, form =>
				{
					if (form is FormRestoreOverwrite) { Modal.Click(form, "buttonOverwrite_Click"); return; }
					var restore = (FormRestore)form;
					if (restore.BackupFile != "") { restore.DialogResult = DialogResult.Cancel; return; }
					restore.BackupFile = archive;
					restore.Password = "wrong";
					Modal.Click(restore, "buttonRestore_Click");
					Modal.Click(restore, "buttonCancel_Click");
				});
				Assert.StartsWith("Error during restore", messages.Single());
				Assert.Equal(2, main.Db.Meetings.GetMeetings().Count);
			}
		}

		[Fact]
		public void AboutShowsTheVersionAndTheDatabase()
		{
			using (var main = new MainWindow())
			{
				string version = null, database = null, license = null;
				Modal.Run(main.Form.About, form =>
				{
					version = Modal.Field<Control>(form, "labelVersion").Text;
					database = Modal.Field<Control>(form, "labelDatabase").Text;
					license = Modal.Field<Control>(form, "labelLicense").Text;
					form.Close();
				});
				Assert.Equal("Version " + AppInfo.AppVersionMinimumSchema, version);
				Assert.Equal("Database: " + main.Db.CurrentDatabasePath, database);
				Assert.Equal("No licence found.", license);
			}
		}

		[Fact]
		public void ClearMeetingRemovesTheSelectedMeetingsAndEraseClearedDeletesThem()
		{
			using (var main = new MainWindow())
			{
				var first = main.AddMeeting("First");
				var second = main.AddMeeting("Second");
				var other = main.AddMeeting("Other");
				main.Form.RefreshData(null);
				var grid = Modal.Field<DevExpress.XtraGrid.Views.Grid.GridView>(main.Form, "gridViewMeetings");
				grid.OptionsSelection.MultiSelect = true;
				grid.ClearSelection();
				for (int row = 0; row < grid.RowCount; row++)
					if (((MEETINGS)grid.GetRow(row)).NAME != "Other") grid.SelectRow(row);

				Modal.Click(main.Form, "buttonClearTask_Click");
				Assert.Equal(new[] { "Other" }, Enumerable.Range(0, grid.RowCount).Select(r => ((MEETINGS)grid.GetRow(r)).NAME));
				Assert.True(main.Db.Meetings.GetMeeting(first.MEETINGID).ISCLEARED);
				Assert.True(main.Db.Meetings.GetMeeting(second.MEETINGID).ISCLEARED);

				var messages = Modal.Run(main.Form.EraseClearedActivities);
				Assert.Equal("You are about to delete 2 meetings.  Are you sure?", messages.Single());
				Assert.Equal(new[] { other.MEETINGID }, main.Db.Meetings.GetMeetings().Select(x => x.MEETINGID));
			}
		}

		[Fact]
		public void CheckForUpdatesOffersTheNewerVersionAndSaysWhenUpToDate()
		{
			using (var main = new MainWindow())
			{
				string url = AppInfo.UpdaterURL, installer = Path.Combine(Path.GetTempPath(), "QMSetup.msi");
				var shown = new List<string>();
				Action<Form> update = form =>
				{
					shown.AddRange(form.Controls.OfType<Label>().Select(l => l.Text));
					form.Controls.OfType<Button>().First(b => b.Enabled).PerformClick();
				};
				try
				{
					AppInfo.UpdaterURL = UpdaterTests.Serve("99.0.0.0\r\nQMSetup.msi\r\n", new byte[] { 1, 2, 3 }, out var newer);
					using (newer as IDisposable)
						Modal.Run(main.Form.CheckForUpdates, update);
					Assert.Contains("Current Version: " + AppInfo.AppVersionMinimumSchema, shown);
					Assert.Contains("Update Version: 99.0.0.0", shown);
					Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(installer));

					shown.Clear();
					AppInfo.UpdaterURL = UpdaterTests.Serve(AppInfo.AppVersionMinimumSchema, null, out var same);
					using (same as IDisposable)
						Modal.Run(main.Form.CheckForUpdates, update);
					Assert.Contains("Your version is up to date!", shown);
				}
				finally
				{
					AppInfo.UpdaterURL = url;
					File.Delete(installer);
				}
			}
		}
	}
}
