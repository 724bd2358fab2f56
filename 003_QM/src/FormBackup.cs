using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace QM
{
	/// <summary>
	/// Tools › Backup: asks for the folder the backup archive goes to and an optional password.
	/// FormMain reads BackupPath, IsPasswordProtect and Password after OK.
	/// </summary>
	public partial class FormBackup : XtraForm
	{
		internal string BackupPath { get { return textBackupPath.Text; } set { textBackupPath.Text = value; } }
		internal bool IsPasswordProtect { get { return checkPasswordProtect.Checked; } set { checkPasswordProtect.Checked = value; } }
		internal string Password { get { return textPassword.Text; } set { textPassword.Text = value; } }

		public FormBackup()
		{
			InitializeComponent();
			BackupPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
		}

		private void textBackupPath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			var dlg = new FolderBrowserDialog();
			dlg.SelectedPath = BackupPath;
			if (dlg.ShowDialog() == DialogResult.OK)
				BackupPath = dlg.SelectedPath;
			dlg.Dispose();
		}

		private void checkPasswordProtect_CheckedChanged(object sender, EventArgs e)
		{
			textPassword.Enabled = checkPasswordProtect.Checked;
		}

		private void buttonBackup_Click(object sender, EventArgs e)
		{
			if (!Directory.Exists(BackupPath))
			{
				MessageBox.Show("Please choose an existing folder for the backup.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (IsPasswordProtect && Password == "")
			{
				MessageBox.Show("Please enter a password.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
