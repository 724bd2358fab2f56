using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QM.Entity;
using QM.Enums;
using QM.Models;

namespace QM
{
	/// <summary>
	/// Picks the priorities, activity types or users the meetings list is filtered by; listIDs
	/// holds the checked IDs (int for priorities and types, Guid for users).
	/// </summary>
	public partial class FormFilterSelection : XtraForm
	{
		DB dB;
		FilterMode filterMode;
		internal List<object> listIDs = new List<object>();

		public FormFilterSelection(DB dB, FilterMode filterMode)
		{
			InitializeComponent();
			this.dB = dB;
			this.filterMode = filterMode;
		}

		private void FormFilterSelection_Load(object sender, EventArgs e)
		{
			switch (filterMode)
			{
				case FilterMode.Priorities: checkedList.Items.AddRange(dB.Priorities.GetPriorities().ToArray()); break;
				case FilterMode.Types: checkedList.Items.AddRange(dB.ActActivityTypes.GetActivityTypes().ToArray()); break;
				case FilterMode.Users: checkedList.Items.AddRange(dB.ActUsers.GetActUsers().ToArray()); break;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			foreach (object item in checkedList.CheckedItems)
			{
				if (item is MEETINGPRIORITY) listIDs.Add(((MEETINGPRIORITY)item).PRIORITYTYPE);
				if (item is ACTACTIVITYTYPES) listIDs.Add(((ACTACTIVITYTYPES)item).ACTIVITYTYPEID);
				if (item is ACTUSERS) listIDs.Add(((ACTUSERS)item).USERID);
			}
			DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
	}
}
