using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace QM
{
	public partial class FormMeetingTypeEdit : XtraForm
	{
		internal string MeetingType { get; private set; }

		public FormMeetingTypeEdit()
		{
			InitializeComponent();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			MeetingType = textMeetingType.Text.Trim();
			this.DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
