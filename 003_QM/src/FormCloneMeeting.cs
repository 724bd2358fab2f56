using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace QM
{
	public partial class FormCloneMeeting : XtraForm
	{
		internal string MeetingName { get; private set; }
		internal bool IsCopyTopicNotes { get; private set; }

		/// <summary>
		/// The copy's name starts as the original's, for the user to change.
		/// </summary>
		public FormCloneMeeting(string meetingName)
		{
			InitializeComponent();

			textName.Text = meetingName;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			MeetingName = textName.Text;
			IsCopyTopicNotes = checkCopyTopicNotes.Checked;
			this.DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
