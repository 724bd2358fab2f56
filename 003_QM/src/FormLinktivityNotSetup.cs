using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace QM
{
	/// <summary>
	/// Shown by the Sync button when no cloud sync account is set up. OK means the user wants to set
	/// one up now, and the caller then opens Preferences on the sync page; Cancel ends the sync.
	/// </summary>
	public partial class FormLinktivityNotSetup : XtraForm
	{
		public FormLinktivityNotSetup()
		{
			InitializeComponent();
		}

		private void buttonSetup_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void buttonNotNow_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
