using DevExpress.XtraEditors;
using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QM
{
	public partial class FormFollowup : XtraForm
	{
		UIData uiData;
		TOPICFOLLOWUP topicFollowup;
		Guid topicID;
		internal TOPICFOLLOWUP SelectedFollowup { get; private set; }

		/// <summary>
		/// A null follow-up adds one to the topic; otherwise that follow-up is edited. Either way
		/// it is saved here, since FormTopic reloads its follow-ups from the database.
		/// </summary>
		public FormFollowup(UIData uiData, TOPICFOLLOWUP topicFollowup, Guid topicID)
		{
			InitializeComponent();

			this.uiData = uiData;
			this.topicFollowup = topicFollowup;
			this.topicID = topicID;
		}

		private void FormFollowup_Load(object sender, EventArgs e)
		{
			List<CONTACTS> contacts = uiData.db.Contacts.GetContacts();
			comboAssignee.Properties.Items.AddRange(contacts);

			if (topicFollowup == null)
			{
				dateDue.DateTime = DateTime.Today;
				return;
			}

			this.Text = "Follow-up: " + topicFollowup.ASSIGNEENAME;
			comboAssignee.SelectedItem = (object)contacts.FirstOrDefault(x => x.CONTACTID == topicFollowup.ASSIGNEEID) ?? topicFollowup.ASSIGNEENAME;
			dateDue.DateTime = topicFollowup.DUEDATE;
			memoNotes.Text = topicFollowup.NOTES;
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			// A typed name that matches no contact is kept as the assignee without a contact ID.
			CONTACTS contact = comboAssignee.SelectedItem as CONTACTS;
			string name = (contact != null ? contact.NAME : comboAssignee.Text);
			Guid assigneeID = (contact != null ? contact.CONTACTID : Guid.Empty);

			if (topicFollowup == null)
			{
				SelectedFollowup = new TOPICFOLLOWUP(topicID, name, assigneeID, memoNotes.Text, dateDue.DateTime);
				uiData.db.InsertEntity(SelectedFollowup);
			}
			else
			{
				SelectedFollowup = topicFollowup.Clone();
				SelectedFollowup.ASSIGNEENAME = name;
				SelectedFollowup.ASSIGNEEID = assigneeID;
				SelectedFollowup.NOTES = memoNotes.Text;
				SelectedFollowup.DUEDATE = dateDue.DateTime;
				uiData.db.UpdateEntity(SelectedFollowup);
			}

			this.DialogResult = DialogResult.OK;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
