using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QM.Controls;
using QM.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QM
{
	public partial class FormMeeting : XtraForm
	{
		UIData uiData;
		internal MEETINGS meeting;
		List<MEETINGTOPICS> listTopics;
		internal List<CONTACTS> listAttendees;

		public FormMeeting(UIData uiData, MEETINGS meeting)
		{
			InitializeComponent();

			this.uiData = uiData;
			this.meeting = meeting ?? new MEETINGS() { MEETINGID = Guid.NewGuid(), NAME = "", MEETINGDATE = DateTime.Now, CREATEDATE = DateTime.Now };

			// Topics and attendees are edited in these lists and written only on OK, so Cancel
			// leaves the database as it was.
			listTopics = uiData.db.MeetingTopics.GetTopicsForMeeting(this.meeting.MEETINGID);
			listAttendees = uiData.db.Attendees.GetAttendeesForMeeting(this.meeting.MEETINGID);
		}

		private void FormMeeting_Load(object sender, EventArgs e)
		{
			textName.Text = meeting.NAME;
			dateMeeting.DateTime = meeting.MEETINGDATE;
			textLocation.Text = meeting.LOCATION;

			// Meetings hold their type by name, their priority by number and the user and presenter by ID.
			List<MEETINGTYPES> types = uiData.db.MeetingTypes.GetMeetingTypes();
			comboMeetingType.Properties.Items.AddRange(types);
			comboMeetingType.SelectedItem = types.FirstOrDefault(x => x.MEETINGTYPE == meeting.MEETINGTYPE);

			comboPriority.Properties.Items.AddRange(uiData.Priorities);
			comboPriority.SelectedItem = uiData.Priorities.FirstOrDefault(x => x.PRIORITYTYPE == meeting.PRIORITY);

			List<ACTUSERS> users = uiData.db.ActUsers.GetActUsers();
			comboScheduledFor.Properties.Items.AddRange(users);
			comboScheduledFor.SelectedItem = users.FirstOrDefault(x => x.USERID == meeting.SCHEDULEDFOR);

			List<CONTACTS> presenters = uiData.db.Presenters.GetPresenters();
			comboPresenter.Properties.Items.AddRange(presenters);
			comboPresenter.SelectedItem = presenters.FirstOrDefault(x => x.CONTACTID == meeting.PRESENTERID);

			GetTopicButtons();
			GetAttendeeButtons();
		}

		private void GetTopicButtons()
		{
			this.panelTopics.SuspendLayout();
			this.panelTopics.Controls.Clear();

			for (int i = 0; i < listTopics.Count; i++)
			{
				// Same 22 px rows below a 3 px margin as the follow-ups in FormTopic.
				TopicButton button = new TopicButton(listTopics[i], i * 22 + 3);
				button.Properties.AllowFocused = false;
				button.ButtonClick += TopicButton_ButtonClick;
				this.panelTopics.Controls.Add(button);
			}

			this.panelTopics.ResumeLayout();
		}

		private void GetAttendeeButtons()
		{
			this.panelAttendees.SuspendLayout();
			this.panelAttendees.Controls.Clear();

			for (int i = 0; i < listAttendees.Count; i++)
			{
				ButtonEdit button = new ButtonEdit();
				button.Tag = listAttendees[i];
				button.EditValue = listAttendees[i].NAME;
				button.Location = new System.Drawing.Point(3, i * 22 + 3);
				button.Size = new System.Drawing.Size(232, 20);
				button.Properties.AllowFocused = false;
				button.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
				button.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
				button.ButtonClick += AttendeeButton_ButtonClick;
				this.panelAttendees.Controls.Add(button);
			}

			this.panelAttendees.ResumeLayout();
		}

		private void TopicButton_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			TopicButton button = (TopicButton)sender;

			if (e.Button.Kind == ButtonPredefines.Delete)
			{
				// No is the default button, so pressing Enter does not delete.
				if (DialogResult.No == MessageBox.Show("Are you sure you want to delete the selected\r\ntopic: " + button.Topic.TOPICTITLE + " ?", AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
					return;

				listTopics.Remove(button.Topic);
				GetTopicButtons();
			}
			else
				EditTopic(button);
		}

		private void buttonAddTopic_Click(object sender, EventArgs e)
		{
			EditTopic(null);
		}

		/// <summary>
		/// A null button adds a topic. A new topic takes FormTopic's TopicID, under which its
		/// follow-ups were saved.
		/// </summary>
		private void EditTopic(TopicButton button)
		{
			FormTopic form = new FormTopic(uiData, button);
			if (form.ShowDialog() == DialogResult.OK)
			{
				MEETINGTOPICS topic = (button != null ? button.Topic : new MEETINGTOPICS() { MEETINGTOPICID = form.TopicID, MEETINGID = meeting.MEETINGID });
				topic.TOPICTITLE = form.SelectedTopic.TITLE;
				topic.Presenters = form.SelectedPresenters;
				topic.DURATION = (int)form.SelectedDuration.TotalMinutes;

				if (button == null)
					listTopics.Add(topic);

				GetTopicButtons();
			}
			form.Dispose();
		}

		private void AttendeeButton_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			listAttendees.Remove((CONTACTS)((ButtonEdit)sender).Tag);
			GetAttendeeButtons();
		}

		private void buttonAddAttendee_Click(object sender, EventArgs e)
		{
			FormContactSearch form = new FormContactSearch(uiData);
			// SelectedContact stays null when the CRM refused to create the contact.
			if (form.ShowDialog() == DialogResult.OK && form.SelectedContact != null && !listAttendees.Any(x => x.CONTACTID == form.SelectedContact.CONTACTID))
			{
				listAttendees.Add(form.SelectedContact);
				GetAttendeeButtons();
			}
			form.Dispose();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			meeting.NAME = textName.Text;
			meeting.MEETINGDATE = dateMeeting.DateTime;
			meeting.LOCATION = textLocation.Text;
			if (comboMeetingType.SelectedItem is MEETINGTYPES type)
				meeting.MEETINGTYPE = type.MEETINGTYPE;
			if (comboPriority.SelectedItem is MEETINGPRIORITY priority)
				meeting.PRIORITY = priority.PRIORITYTYPE;
			if (comboScheduledFor.SelectedItem is ACTUSERS user)
				meeting.SCHEDULEDFOR = user.USERID;
			if (comboPresenter.SelectedItem is CONTACTS meetingPresenter)
				meeting.PRESENTERID = meetingPresenter.CONTACTID;

			// The stored topics, presenters and attendees are replaced by the lists; a removed
			// topic takes its follow-ups with it. The caller then inserts or updates the meeting.
			foreach (MEETINGTOPICS stored in uiData.db.MeetingTopics.GetTopicsForMeeting(meeting.MEETINGID))
			{
				foreach (TOPICPRESENTERS presenter in uiData.db.TopicPresenters.GetTopicPresenters(stored.MEETINGTOPICID))
					uiData.db.DeleteEntity(presenter, true);

				if (!listTopics.Any(x => x.MEETINGTOPICID == stored.MEETINGTOPICID))
				{
					foreach (TOPICFOLLOWUP followup in uiData.db.TopicFollowups.GetFollowupsForTopic(stored.MEETINGTOPICID))
						uiData.db.DeleteEntity(followup, true);
				}
				uiData.db.DeleteEntity(stored, true);
			}

			for (int i = 0; i < listTopics.Count; i++)
			{
				listTopics[i].TOPICORDER = i;
				uiData.db.InsertEntity(listTopics[i]);
				foreach (CONTACTS presenter in listTopics[i].Presenters)
					uiData.db.InsertEntity(new TOPICPRESENTERS() { MEETINGTOPICID = listTopics[i].MEETINGTOPICID, CONTACTID = presenter.CONTACTID });
			}

			foreach (MEETINGATTENDEES attendee in uiData.db.MeetingAttendees.GetAttendeesForMeeting(meeting.MEETINGID))
				uiData.db.DeleteEntity(attendee, true);

			foreach (CONTACTS contact in listAttendees)
				uiData.db.InsertEntity(new MEETINGATTENDEES() { MEETINGID = meeting.MEETINGID, CONTACTID = contact.CONTACTID });

			this.DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
