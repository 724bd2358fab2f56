namespace QM
{
	partial class FormMeeting
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelName;
		private DevExpress.XtraEditors.TextEdit textName;
		private DevExpress.XtraEditors.LabelControl labelDate;
		private DevExpress.XtraEditors.DateEdit dateMeeting;
		private DevExpress.XtraEditors.LabelControl labelLocation;
		private DevExpress.XtraEditors.TextEdit textLocation;
		private DevExpress.XtraEditors.LabelControl labelMeetingType;
		private DevExpress.XtraEditors.ComboBoxEdit comboMeetingType;
		private DevExpress.XtraEditors.LabelControl labelPriority;
		private DevExpress.XtraEditors.ComboBoxEdit comboPriority;
		private DevExpress.XtraEditors.LabelControl labelScheduledFor;
		private DevExpress.XtraEditors.ComboBoxEdit comboScheduledFor;
		private DevExpress.XtraEditors.LabelControl labelPresenter;
		private DevExpress.XtraEditors.ComboBoxEdit comboPresenter;
		private DevExpress.XtraEditors.LabelControl labelTopics;
		private DevExpress.XtraEditors.SimpleButton buttonAddTopic;
		private DevExpress.XtraEditors.XtraScrollableControl panelTopics;
		private DevExpress.XtraEditors.LabelControl labelAttendees;
		private DevExpress.XtraEditors.SimpleButton buttonAddAttendee;
		private DevExpress.XtraEditors.XtraScrollableControl panelAttendees;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelName = new DevExpress.XtraEditors.LabelControl();
			this.textName = new DevExpress.XtraEditors.TextEdit();
			this.labelDate = new DevExpress.XtraEditors.LabelControl();
			this.dateMeeting = new DevExpress.XtraEditors.DateEdit();
			this.labelLocation = new DevExpress.XtraEditors.LabelControl();
			this.textLocation = new DevExpress.XtraEditors.TextEdit();
			this.labelMeetingType = new DevExpress.XtraEditors.LabelControl();
			this.comboMeetingType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelPriority = new DevExpress.XtraEditors.LabelControl();
			this.comboPriority = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelScheduledFor = new DevExpress.XtraEditors.LabelControl();
			this.comboScheduledFor = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelPresenter = new DevExpress.XtraEditors.LabelControl();
			this.comboPresenter = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelTopics = new DevExpress.XtraEditors.LabelControl();
			this.buttonAddTopic = new DevExpress.XtraEditors.SimpleButton();
			this.panelTopics = new DevExpress.XtraEditors.XtraScrollableControl();
			this.labelAttendees = new DevExpress.XtraEditors.LabelControl();
			this.buttonAddAttendee = new DevExpress.XtraEditors.SimpleButton();
			this.panelAttendees = new DevExpress.XtraEditors.XtraScrollableControl();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateMeeting.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textLocation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboMeetingType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboPriority.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboScheduledFor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboPresenter.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelName.Appearance.Options.UseFont = true;
			this.labelName.Location = new System.Drawing.Point(26, 22);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(35, 14);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Name:";
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(112, 19);
			this.textName.Name = "textName";
			this.textName.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.textName.Properties.Appearance.Options.UseFont = true;
			this.textName.Size = new System.Drawing.Size(372, 20);
			this.textName.TabIndex = 1;
			// 
			// labelDate
			// 
			this.labelDate.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelDate.Appearance.Options.UseFont = true;
			this.labelDate.Location = new System.Drawing.Point(26, 52);
			this.labelDate.Name = "labelDate";
			this.labelDate.Size = new System.Drawing.Size(60, 14);
			this.labelDate.TabIndex = 2;
			this.labelDate.Text = "Date/Time:";
			// 
			// dateMeeting
			// 
			this.dateMeeting.Location = new System.Drawing.Point(112, 49);
			this.dateMeeting.Name = "dateMeeting";
			this.dateMeeting.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.dateMeeting.Properties.Appearance.Options.UseFont = true;
			this.dateMeeting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateMeeting.Properties.DisplayFormat.FormatString = "g";
			this.dateMeeting.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateMeeting.Properties.EditFormat.FormatString = "g";
			this.dateMeeting.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateMeeting.Size = new System.Drawing.Size(160, 20);
			this.dateMeeting.TabIndex = 3;
			// 
			// labelLocation
			// 
			this.labelLocation.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelLocation.Appearance.Options.UseFont = true;
			this.labelLocation.Location = new System.Drawing.Point(26, 82);
			this.labelLocation.Name = "labelLocation";
			this.labelLocation.Size = new System.Drawing.Size(50, 14);
			this.labelLocation.TabIndex = 4;
			this.labelLocation.Text = "Location:";
			// 
			// textLocation
			// 
			this.textLocation.Location = new System.Drawing.Point(112, 79);
			this.textLocation.Name = "textLocation";
			this.textLocation.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.textLocation.Properties.Appearance.Options.UseFont = true;
			this.textLocation.Size = new System.Drawing.Size(372, 20);
			this.textLocation.TabIndex = 5;
			// 
			// labelMeetingType
			// 
			this.labelMeetingType.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelMeetingType.Appearance.Options.UseFont = true;
			this.labelMeetingType.Location = new System.Drawing.Point(26, 112);
			this.labelMeetingType.Name = "labelMeetingType";
			this.labelMeetingType.Size = new System.Drawing.Size(75, 14);
			this.labelMeetingType.TabIndex = 6;
			this.labelMeetingType.Text = "Meeting Type:";
			// 
			// comboMeetingType
			// 
			this.comboMeetingType.Location = new System.Drawing.Point(112, 109);
			this.comboMeetingType.Name = "comboMeetingType";
			this.comboMeetingType.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.comboMeetingType.Properties.Appearance.Options.UseFont = true;
			this.comboMeetingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboMeetingType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboMeetingType.Size = new System.Drawing.Size(160, 20);
			this.comboMeetingType.TabIndex = 7;
			// 
			// labelPriority
			// 
			this.labelPriority.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelPriority.Appearance.Options.UseFont = true;
			this.labelPriority.Location = new System.Drawing.Point(290, 112);
			this.labelPriority.Name = "labelPriority";
			this.labelPriority.Size = new System.Drawing.Size(42, 14);
			this.labelPriority.TabIndex = 8;
			this.labelPriority.Text = "Priority:";
			// 
			// comboPriority
			// 
			this.comboPriority.Location = new System.Drawing.Point(364, 109);
			this.comboPriority.Name = "comboPriority";
			this.comboPriority.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.comboPriority.Properties.Appearance.Options.UseFont = true;
			this.comboPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboPriority.Size = new System.Drawing.Size(120, 20);
			this.comboPriority.TabIndex = 9;
			// 
			// labelScheduledFor
			// 
			this.labelScheduledFor.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelScheduledFor.Appearance.Options.UseFont = true;
			this.labelScheduledFor.Location = new System.Drawing.Point(26, 142);
			this.labelScheduledFor.Name = "labelScheduledFor";
			this.labelScheduledFor.Size = new System.Drawing.Size(77, 14);
			this.labelScheduledFor.TabIndex = 10;
			this.labelScheduledFor.Text = "Scheduled For:";
			// 
			// comboScheduledFor
			// 
			this.comboScheduledFor.Location = new System.Drawing.Point(112, 139);
			this.comboScheduledFor.Name = "comboScheduledFor";
			this.comboScheduledFor.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.comboScheduledFor.Properties.Appearance.Options.UseFont = true;
			this.comboScheduledFor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboScheduledFor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboScheduledFor.Size = new System.Drawing.Size(160, 20);
			this.comboScheduledFor.TabIndex = 11;
			// 
			// labelPresenter
			// 
			this.labelPresenter.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelPresenter.Appearance.Options.UseFont = true;
			this.labelPresenter.Location = new System.Drawing.Point(290, 142);
			this.labelPresenter.Name = "labelPresenter";
			this.labelPresenter.Size = new System.Drawing.Size(52, 14);
			this.labelPresenter.TabIndex = 12;
			this.labelPresenter.Text = "Presenter:";
			// 
			// comboPresenter
			// 
			this.comboPresenter.Location = new System.Drawing.Point(364, 139);
			this.comboPresenter.Name = "comboPresenter";
			this.comboPresenter.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.comboPresenter.Properties.Appearance.Options.UseFont = true;
			this.comboPresenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboPresenter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboPresenter.Size = new System.Drawing.Size(120, 20);
			this.comboPresenter.TabIndex = 13;
			// 
			// labelTopics
			// 
			this.labelTopics.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelTopics.Appearance.Options.UseFont = true;
			this.labelTopics.Location = new System.Drawing.Point(26, 176);
			this.labelTopics.Name = "labelTopics";
			this.labelTopics.Size = new System.Drawing.Size(37, 14);
			this.labelTopics.TabIndex = 14;
			this.labelTopics.Text = "Topics:";
			// 
			// buttonAddTopic
			// 
			this.buttonAddTopic.AllowFocus = false;
			this.buttonAddTopic.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonAddTopic.Appearance.Options.UseFont = true;
			this.buttonAddTopic.Location = new System.Drawing.Point(183, 172);
			this.buttonAddTopic.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonAddTopic.Name = "buttonAddTopic";
			this.buttonAddTopic.Size = new System.Drawing.Size(70, 22);
			this.buttonAddTopic.TabIndex = 15;
			this.buttonAddTopic.Text = "Add Topic";
			this.buttonAddTopic.Click += new System.EventHandler(this.buttonAddTopic_Click);
			// 
			// panelTopics
			// 
			this.panelTopics.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panelTopics.Appearance.Options.UseBackColor = true;
			this.panelTopics.Location = new System.Drawing.Point(26, 198);
			this.panelTopics.Name = "panelTopics";
			this.panelTopics.Size = new System.Drawing.Size(227, 210);
			this.panelTopics.TabIndex = 16;
			// 
			// labelAttendees
			// 
			this.labelAttendees.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelAttendees.Appearance.Options.UseFont = true;
			this.labelAttendees.Location = new System.Drawing.Point(264, 176);
			this.labelAttendees.Name = "labelAttendees";
			this.labelAttendees.Size = new System.Drawing.Size(56, 14);
			this.labelAttendees.TabIndex = 17;
			this.labelAttendees.Text = "Attendees:";
			// 
			// buttonAddAttendee
			// 
			this.buttonAddAttendee.AllowFocus = false;
			this.buttonAddAttendee.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonAddAttendee.Appearance.Options.UseFont = true;
			this.buttonAddAttendee.Location = new System.Drawing.Point(394, 172);
			this.buttonAddAttendee.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonAddAttendee.Name = "buttonAddAttendee";
			this.buttonAddAttendee.Size = new System.Drawing.Size(90, 22);
			this.buttonAddAttendee.TabIndex = 18;
			this.buttonAddAttendee.Text = "Add Attendee";
			this.buttonAddAttendee.Click += new System.EventHandler(this.buttonAddAttendee_Click);
			// 
			// panelAttendees
			// 
			this.panelAttendees.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panelAttendees.Appearance.Options.UseBackColor = true;
			this.panelAttendees.Location = new System.Drawing.Point(264, 198);
			this.panelAttendees.Name = "panelAttendees";
			this.panelAttendees.Size = new System.Drawing.Size(220, 210);
			this.panelAttendees.TabIndex = 19;
			// 
			// buttonOK
			// 
			this.buttonOK.AllowFocus = false;
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonOK.Appearance.Options.UseFont = true;
			this.buttonOK.Location = new System.Drawing.Point(322, 424);
			this.buttonOK.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(78, 28);
			this.buttonOK.TabIndex = 20;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AllowFocus = false;
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonCancel.Appearance.Options.UseFont = true;
			this.buttonCancel.Location = new System.Drawing.Point(406, 424);
			this.buttonCancel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(78, 28);
			this.buttonCancel.TabIndex = 21;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormMeeting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(510, 464);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.panelAttendees);
			this.Controls.Add(this.buttonAddAttendee);
			this.Controls.Add(this.labelAttendees);
			this.Controls.Add(this.panelTopics);
			this.Controls.Add(this.buttonAddTopic);
			this.Controls.Add(this.labelTopics);
			this.Controls.Add(this.comboPresenter);
			this.Controls.Add(this.labelPresenter);
			this.Controls.Add(this.comboScheduledFor);
			this.Controls.Add(this.labelScheduledFor);
			this.Controls.Add(this.comboPriority);
			this.Controls.Add(this.labelPriority);
			this.Controls.Add(this.comboMeetingType);
			this.Controls.Add(this.labelMeetingType);
			this.Controls.Add(this.textLocation);
			this.Controls.Add(this.labelLocation);
			this.Controls.Add(this.dateMeeting);
			this.Controls.Add(this.labelDate);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.labelName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMeeting";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Meeting";
			this.Load += new System.EventHandler(this.FormMeeting_Load);
			((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateMeeting.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textLocation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboMeetingType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboPriority.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboScheduledFor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboPresenter.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
