using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QM.Maintenance;
using QM.Models;
using QM.Utils;

namespace QM
{
	/// <summary>
	/// Tools › Restore: reads a backup archive's metadata, asks before overwriting the target file,
	/// restores the database and reopens it in the main window.
	/// </summary>
	public partial class FormRestore : XtraForm
	{
		UIData uiData;
		RestoreSetup restoreSetup;

		internal string BackupFile { get { return textBackupFile.Text; } set { textBackupFile.Text = value; GetRestoreSetup(); } }
		internal string RestorePath { get { return textRestorePath.Text; } set { textRestorePath.Text = value; } }
		internal string Password { get { return textPassword.Text; } set { textPassword.Text = value; } }

		public FormRestore(UIData uiData)
		{
			InitializeComponent();
			this.uiData = uiData;
		}

		private void textBackupFile_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			var dlg = new OpenFileDialog();
			dlg.Filter = "TormeBex Backup (*.zip)|*.zip";
			if (dlg.ShowDialog() == DialogResult.OK)
				BackupFile = dlg.FileName;
			dlg.Dispose();
		}

		private void textRestorePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			var dlg = new SaveFileDialog();
			dlg.Filter = "TormeBex Database (*.sqlite)|*.sqlite";
			dlg.FileName = RestorePath;
			dlg.OverwritePrompt = false;
			if (dlg.ShowDialog() == DialogResult.OK)
				RestorePath = dlg.FileName;
			dlg.Dispose();
		}

		void GetRestoreSetup()
		{
			try
			{
				restoreSetup = Restore.GetRestoreSetup(BackupFile);
			}
			catch (Exception ex)
			{
				restoreSetup = new RestoreSetup { IsError = true, ErrorMessage = ex.Message };
			}
			if (restoreSetup.IsError)
			{
				MessageBox.Show(restoreSetup.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				restoreSetup = null;
				return;
			}
			RestorePath = restoreSetup.DatabasePath;
			textPassword.Enabled = restoreSetup.IsPasswordProtect;
		}

		private void buttonRestore_Click(object sender, EventArgs e)
		{
			if (restoreSetup == null)
			{
				MessageBox.Show("Please choose a backup file.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			restoreSetup.RestorePath = RestorePath;
			restoreSetup.Password = Password;

			if (File.Exists(restoreSetup.RestorePath))
			{
				var frm = new FormRestoreOverwrite(restoreSetup.RestorePath);
				DialogResult answer = frm.ShowDialog();
				frm.Dispose();
				if (answer != DialogResult.Yes)
					return;
			}

			// The open database is closed while its file may be replaced, then the main window
			// opens the restored file (or the old one again after an error).
			uiData.db.Dispose();
			RestoreReturn restoreReturn = Restore.PerformRestore(restoreSetup);
			if (!restoreReturn.IsError)
				Registry.SetRegistry(AppInfo.RegPath, "DBLITEPATH", restoreSetup.RestorePath);
			uiData.FormMain.InitialLoad();

			if (restoreReturn.IsError)
			{
				MessageBox.Show(string.Format("Error during restore\r\n\r\n{0}", restoreReturn.Message), AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			MessageBox.Show("Restore completed successfully.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
