using DevExpress.XtraEditors;
using QM.Entity;
using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QM
{
	public partial class FormMeetingTypeDelete : XtraForm
	{
		/// <summary>
		/// The type that the deleted type's meetings move to.
		/// </summary>
		internal string MeetingType { get; private set; }

		public FormMeetingTypeDelete(DB db, string meetingType)
		{
			InitializeComponent();

			labelMeetingType.Text = "Delete the meeting type \"" + meetingType + "\" and move its meetings to:";
			List<MEETINGTYPES> types = db.MeetingTypes.GetMeetingTypes().Where(x => x.MEETINGTYPE != meetingType).ToList();
			comboMeetingType.Properties.Items.AddRange(types);
			comboMeetingType.SelectedItem = types.FirstOrDefault(x => x.MEETINGTYPE == "Default");
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			MeetingType = comboMeetingType.Text;
			this.DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
