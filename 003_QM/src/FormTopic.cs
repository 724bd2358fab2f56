/*
 * Edits one meeting topic in a modal dialog. On load it fills the topic combo and the presenter
 * checklist from uiData.db and builds the follow-up buttons stored under TopicID. When an existing
 * TopicButton is given, it also preselects that topic's title, presenters and duration. Save
 * resolves the chosen or typed topic, collects the checked presenters and the duration into the
 * Selected properties, and sets DialogResult so the caller can read them. Follow-ups are added,
 * edited and deleted in the database while the dialog is still open.
 */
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
	public partial class FormTopic : XtraForm
	{
		UIData uiData;
		List<CONTACTS> listPresenters;
		internal List<CONTACTS> SelectedPresenters { get; private set; }
		List<TOPICS> listTopics;
		internal TOPICS SelectedTopic { get; private set; }
		internal TimeSpan SelectedDuration { get; private set; }
		TopicButton topicButton;
		List<TOPICFOLLOWUP> listFollowups;
		List<FollowupButton> listFollowupButtons;
		/// <summary>
		/// Holds the existing topic's MEETINGTOPICID, or a new Guid. Follow-up lookups and new
		/// follow-ups use it as their key.
		/// </summary>
		internal Guid TopicID { get; set; }
		FollowupButton CurrentFollowupButton;

		public FormTopic(UIData uiData, TopicButton topicButton)
		{
			InitializeComponent();

			this.uiData = uiData;
			this.topicButton = topicButton;

			// A null button, or a button with no Topic, gets a fresh Guid. Follow-ups added before
			// the first save then still have a key.
			if (topicButton != null && topicButton.Topic != null)
				this.TopicID = topicButton.Topic.MEETINGTOPICID;
			else
				this.TopicID = Guid.NewGuid();
		}

		private void FormTopic_Load(object sender, EventArgs e)
		{
			this.listFollowupButtons = new List<FollowupButton>();

			GetPresenters();
			GetTopics();
			// Both lists must be filled before LoadExistingButton, which selects among their
			// items. Index 3 is the fourth designer entry, 15 minutes.
			GetFollowupButtons(false);

			if (topicButton != null)
				LoadExistingButton();
			else
				durationMeeting.SelectedIndex = 3;
		}

		void LoadExistingButton()
		{
			this.Text = "Topic: " + topicButton.Topic.TOPICTITLE;

			// Matches on the title text, not the ID; the first match wins. If nothing matches, the
			// selection is left as it was.
			for (int i = 0; i < comboTopic.Properties.Items.Count; i++)
			{
				TOPICS existingItem = (comboTopic.Properties.Items[i] as TOPICS);
				if (existingItem.TITLE == topicButton.Topic.TOPICTITLE)
				{
					comboTopic.SelectedIndex = i;
					break;
				}
			}

			if (topicButton.Topic.Presenters != null)
			{
				foreach (CheckedListBoxItem item in this.checkedComboPresenters.Properties.Items)
				{
					CONTACTS contact = (CONTACTS)item.Value;
					var existingItem = topicButton.Topic.Presenters.FirstOrDefault(x => x.CONTACTID == contact.CONTACTID);
					if (existingItem != null)
						item.CheckState = CheckState.Checked;
				}
			}

			// DURATION is taken as minutes, so 90 gives 1:30.
			durationMeeting.Duration = (new TimeSpan(0, topicButton.Topic.DURATION, 0));
		}

		private void GetPresenters()
		{
			listPresenters = uiData.db.Presenters.GetPresenters();

			// With no presenters, the disabled placeholder box at the same location is shown
			// instead of the checklist.
			if (listPresenters.Count > 0)
			{
				List<CheckedListBoxItem> listTemp = new List<CheckedListBoxItem>();
				foreach (CONTACTS contact in listPresenters)
				{
					// Each item keeps its CONTACTS object as Value, which LoadExistingButton and
					// buttonSave_Click cast back.
					listTemp.Add(new CheckedListBoxItem(contact, contact.NAME, CheckState.Unchecked));
				}

				checkedComboPresenters.Properties.Items.AddRange(listTemp.ToArray());
			}
			else
			{
				textPresentersActNotLinked.Visible = true;
				checkedComboPresenters.Visible = false;
			}
		}

		private void GetTopics()
		{
			listTopics = uiData.db.Topics.GetTopics();

			comboTopic.Properties.Items.AddRange(listTopics);
		}

		private void GetFollowupButtons(bool isClearCurrent)
		{
			// A new topic's follow-ups are saved under TopicID too, before the topic itself.
			listFollowups = uiData.db.TopicFollowups.GetFollowupsForTopic(TopicID);

			if (listFollowups.Count == 0)
				return;

			this.panelFollowups.SuspendLayout();

			if (isClearCurrent)
			{
				this.panelFollowups.Controls.Clear();
				listFollowupButtons.ForEach(x => x.Dispose());
				listFollowupButtons.Clear();
			}

			foreach (TOPICFOLLOWUP item in listFollowups)
			{
				// Buttons are stacked 22 pixels apart, starting at 3. After a clear the count
				// restarts at zero, so the third button (Count 2) lands at y=47.
				int y = listFollowupButtons.Count * 22 + 3;

				FollowupButton button = new FollowupButton(item, y);
				button.Properties.AllowFocused = false;
				button.ButtonClick += FollowupButton_ButtonClick;
				listFollowupButtons.Add(button);
				this.panelFollowups.Controls.Add(button);
			}

			this.panelFollowups.ResumeLayout();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			object selectedTopic = comboTopic.SelectedItem;
			// SelectedItem is a TOPICS object when picked from the list, or a string when typed; a
			// blank string is rejected.
			if (selectedTopic == null || (selectedTopic as string)?.Trim() == "")
			{
				MessageBox.Show("Please choose or enter a topic.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (selectedTopic.GetType() == typeof(string))
			{
				// Typed text is compared case- and whitespace-insensitively against a freshly read
				// topic list. If there is no match, CreateTopic builds a new topic with TopicID
				// and the text.
				var existingTopic = uiData.db.Topics.GetTopics().Where(x => x.TITLE.Trim().ToLower() == selectedTopic.ToString().Trim().ToLower()).FirstOrDefault();
				if (existingTopic != null)
					SelectedTopic = existingTopic;
				else
					SelectedTopic = new TOPICS().CreateTopic(uiData.db, TopicID, selectedTopic.ToString());
			}
			else
				SelectedTopic = (TOPICS)selectedTopic;

			SelectedPresenters = new List<CONTACTS>();

			foreach (CheckedListBoxItem item in this.checkedComboPresenters.Properties.Items)
			{
				if (item.CheckState == CheckState.Checked)
					SelectedPresenters.Add((CONTACTS)item.Value);
			}

			SelectedDuration = durationMeeting.Duration;

			// Setting DialogResult closes the modal dialog; the caller then reads SelectedTopic,
			// SelectedPresenters and SelectedDuration.
			this.DialogResult = DialogResult.OK;
		}

		private void buttonAddFollowup_Click(object sender, EventArgs e)
		{
			FormFollowup form = new FormFollowup(uiData, null, TopicID);
			if (form.ShowDialog() == DialogResult.Cancel)
				form.Dispose();
			else
			{
				TOPICFOLLOWUP followup = form.SelectedFollowup;
				form.Dispose();

				GetFollowupButtons(true);
			}
		}

		private void FollowupButton_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			CurrentFollowupButton = (FollowupButton)sender;

			// The Close glyph deletes the follow-up after a prompt whose default answer is No. Any
			// other button opens the follow-up editor.
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
			{
				if (DialogResult.No == MessageBox.Show("Are you sure you want to delete the selected\r\nfollowup for: " + CurrentFollowupButton.TopicFollowup.ASSIGNEENAME + " ?", AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
					return;

				DeleteButton(CurrentFollowupButton);
			}
			else
			{
				FormFollowup form = new FormFollowup(uiData, CurrentFollowupButton.TopicFollowup, TopicID);
				if (form.ShowDialog() == DialogResult.Cancel)
				{
					form.Dispose();
					return;
				}

				GetFollowupButtons(true);
				form.Dispose();
			}
		}

		void DeleteButton(FollowupButton followupButton)
		{
			// Re-reads the entity by FOLLOWUPID before deleting it. The remaining buttons are then
			// placed again at x=3 with the same 22-pixel spacing, so removing the second of three
			// moves the third from y=47 to y=25.
			TOPICFOLLOWUP topicFollowup = uiData.db.TopicFollowups.GetFollowupByFollowupID(followupButton.TopicFollowup.FOLLOWUPID);
			uiData.db.DeleteEntity(topicFollowup, true);
			this.listFollowupButtons.Remove(followupButton);
			followupButton.Dispose();

			this.panelFollowups.SuspendLayout();

			this.panelFollowups.Controls.Clear();
			for (int i = 0; i < this.listFollowupButtons.Count; i++)
			{
				FollowupButton button = this.listFollowupButtons[i];
				int btnY = i * 22 + 3;
				button.Location = new System.Drawing.Point(3, btnY);
				this.panelFollowups.Controls.Add(button);
			}

			this.panelFollowups.ResumeLayout();
		}
	}
}
