using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QM.Entity;
using QM.Models;
using Xunit;

namespace QM.Tests
{
	// Tools and Help menu jobs, run through FormMain as its menu runs them.
	public class MaintenanceTests
	{
		// Serves version.txt and the installer from a loopback port for as long as the test runs.
		static string Serve(string versionText, byte[] installer, out HttpListener listener)
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string url = "http://127.0.0.1:" + port + "/updates/";
			var server = new HttpListener();
			server.Prefixes.Add(url);
			server.Start();
			listener = server;
			new Thread(() =>
			{
				while (server.IsListening)
				{
					HttpListenerContext context;
					try { context = server.GetContext(); } catch { return; }
					byte[] body = context.Request.Url.AbsolutePath.EndsWith("version.txt") ? Encoding.ASCII.GetBytes(versionText)
						: context.Request.Url.AbsolutePath.EndsWith("QMSetup.msi") ? installer : null;
					context.Response.StatusCode = body == null ? 404 : 200;
					if (body != null)
						context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
			}) { IsBackground = true }.Start();
			return url;
		}

		internal static MEETINGS AddMeeting(DB db, string name)
		{
			var meeting = new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = name, MEETINGTYPE = "Default", MEETINGDATE = DateTime.Today, CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now, MANAGERID = Guid.NewGuid() };
			db.InsertEntity(meeting);
			return meeting;
		}

		[Fact]
		public void CheckCompressAndReindexRunOnTheOpenDatabase()
		{
			using (var main = new BehindLicence())
			{
				main.Start();
				var messages = Modal.Run(() => { main.Form.QuickCheck(); main.Form.Compress(); main.Form.Reindex(); });
				Assert.Equal(new[] { "No errors found with the TormeBex database.", "The TormeBex database has been compressed.", "The TormeBex database has been reindexed." }, messages);
			}
		}

		[Fact]
		public void PasswordBackupIsRestoredOverTheOpenDatabaseAfterAsking()
		{
			using (var main = new BehindLicence())
			{
				main.Start();
				var kept = AddMeeting(main.Db, "Kept");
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

				AddMeeting(main.Db, "Added after the backup");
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
			using (var main = new BehindLicence())
			{
				main.Start();
				AddMeeting(main.Db, "Kept");
				var backupSetup = new QM.Maintenance.BackupSetup { DatabasePath = main.Db.CurrentDatabasePath, DatabaseFolder = main.Dir, BackupPath = main.Dir, IsPasswordProtect = true, Password = "right" };
				QM.Maintenance.Backup.PerformBackup(backupSetup);
				string archive = Directory.GetFiles(main.Dir, "*.zip").Single();
				AddMeeting(main.Db, "Added after the backup");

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
			using (var main = new BehindLicence())
			{
				main.Start();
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
			using (var main = new BehindLicence())
			{
				main.Start();
				var first = AddMeeting(main.Db, "First");
				var second = AddMeeting(main.Db, "Second");
				var other = AddMeeting(main.Db, "Other");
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
			using (var main = new BehindLicence())
			{
				main.Start();
				// A name of its own in the shared temp folder ("...QMSetup.msi" is what the server serves).
				string url = AppInfo.UpdaterURL, name = Guid.NewGuid().ToString("N") + "QMSetup.msi", installer = Path.Combine(Path.GetTempPath(), name);
				var shown = new List<string>();
				Action<Form> update = form =>
				{
					shown.AddRange(form.Controls.OfType<Label>().Select(l => l.Text));
					form.Controls.OfType<Button>().First(b => b.Enabled).PerformClick();
				};
				try
				{
					AppInfo.UpdaterURL = Serve("99.0.0.0\r\n" + name + "\r\n", new byte[] { 1, 2, 3 }, out var newer);
					using (newer as IDisposable)
						Modal.Run(main.Form.CheckForUpdates, update);
					Assert.Contains("Current Version: " + AppInfo.AppVersionMinimumSchema, shown);
					Assert.Contains("Update Version: 99.0.0.0", shown);
					Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(installer));

					shown.Clear();
					AppInfo.UpdaterURL = Serve(AppInfo.AppVersionMinimumSchema, null, out var same);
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
