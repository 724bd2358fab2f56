namespace QM
{
    partial class FormTopic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.SimpleButton buttonSave;
		private DevExpress.XtraEditors.SimpleButton buttonClose;
		private DevExpress.XtraEditors.ComboBoxEdit comboTopic;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraScheduler.UI.DurationEdit durationMeeting;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboPresenters;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit textPresentersActNotLinked;
		private DevExpress.XtraEditors.XtraScrollableControl panelFollowups;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.SimpleButton buttonAddFollowup;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTopic));
			this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			this.comboTopic = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.durationMeeting = new DevExpress.XtraScheduler.UI.DurationEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.checkedComboPresenters = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.textPresentersActNotLinked = new DevExpress.XtraEditors.TextEdit();
			this.panelFollowups = new DevExpress.XtraEditors.XtraScrollableControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.buttonAddFollowup = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.comboTopic.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.durationMeeting.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboPresenters.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPresentersActNotLinked.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonSave
			// 
			this.buttonSave.AllowFocus = false;
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonSave.Appearance.Options.UseFont = true;
			this.buttonSave.Location = new System.Drawing.Point(245, 373);
			this.buttonSave.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(78, 28);
			this.buttonSave.TabIndex = 25;
			this.buttonSave.Text = "Save";
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.AllowFocus = false;
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonClose.Appearance.Options.UseFont = true;
			this.buttonClose.Location = new System.Drawing.Point(329, 373);
			this.buttonClose.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(78, 28);
			this.buttonClose.TabIndex = 24;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// comboTopic
			// 
			this.comboTopic.Location = new System.Drawing.Point(102, 39);
			this.comboTopic.Name = "comboTopic";
			this.comboTopic.Properties.AllowFocused = false;
			this.comboTopic.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.comboTopic.Properties.Appearance.Options.UseFont = true;
			this.comboTopic.Properties.AutoHeight = false;
			this.comboTopic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboTopic.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.comboTopic.Size = new System.Drawing.Size(281, 20);
			this.comboTopic.TabIndex = 57;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(26, 42);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(32, 14);
			this.labelControl2.TabIndex = 61;
			this.labelControl2.Text = "Topic:";
			// 
			// durationMeeting
			// 
			this.durationMeeting.Location = new System.Drawing.Point(102, 99);
			this.durationMeeting.Name = "durationMeeting";
			this.durationMeeting.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.durationMeeting.Properties.Appearance.Options.UseFont = true;
			this.durationMeeting.Properties.Appearance.Options.UseTextOptions = true;
			this.durationMeeting.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.durationMeeting.Properties.AutoHeight = false;
			this.durationMeeting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.durationMeeting.Properties.DisabledStateText = null;
			this.durationMeeting.Properties.Items.AddRange(new object[] {
            System.TimeSpan.Parse("00:00:00"),
            System.TimeSpan.Parse("00:05:00"),
            System.TimeSpan.Parse("00:10:00"),
            System.TimeSpan.Parse("00:15:00"),
            System.TimeSpan.Parse("00:20:00"),
            System.TimeSpan.Parse("00:25:00"),
            System.TimeSpan.Parse("00:30:00"),
            System.TimeSpan.Parse("00:45:00"),
            System.TimeSpan.Parse("01:00:00"),
            System.TimeSpan.Parse("01:15:00"),
            System.TimeSpan.Parse("01:30:00"),
            System.TimeSpan.Parse("01:45:00"),
            System.TimeSpan.Parse("02:00:00"),
            System.TimeSpan.Parse("02:15:00"),
            System.TimeSpan.Parse("02:30:00"),
            System.TimeSpan.Parse("02:45:00"),
            System.TimeSpan.Parse("03:00:00"),
            System.TimeSpan.Parse("04:00:00"),
            System.TimeSpan.Parse("05:00:00"),
            System.TimeSpan.Parse("06:00:00"),
            System.TimeSpan.Parse("07:00:00"),
            System.TimeSpan.Parse("08:00:00"),
            System.TimeSpan.Parse("09:00:00"),
            System.TimeSpan.Parse("10:00:00")});
			this.durationMeeting.Properties.NullValuePrompt = "Duration";
			this.durationMeeting.Properties.ShowEmptyItem = false;
			this.durationMeeting.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.durationMeeting.Size = new System.Drawing.Size(127, 20);
			this.durationMeeting.TabIndex = 62;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(26, 102);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(51, 14);
			this.labelControl1.TabIndex = 63;
			this.labelControl1.Text = "Duration:";
			// 
			// checkedComboPresenters
			// 
			this.checkedComboPresenters.Location = new System.Drawing.Point(102, 69);
			this.checkedComboPresenters.Name = "checkedComboPresenters";
			this.checkedComboPresenters.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkedComboPresenters.Properties.Appearance.Options.UseFont = true;
			this.checkedComboPresenters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.checkedComboPresenters.Size = new System.Drawing.Size(281, 20);
			this.checkedComboPresenters.TabIndex = 64;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new System.Drawing.Point(26, 72);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(61, 14);
			this.labelControl3.TabIndex = 65;
			this.labelControl3.Text = "Presenters:";
			// 
			// textPresentersActNotLinked
			// 
			this.textPresentersActNotLinked.EditValue = "Act! Not Linked";
			this.textPresentersActNotLinked.Enabled = false;
			this.textPresentersActNotLinked.Location = new System.Drawing.Point(102, 69);
			this.textPresentersActNotLinked.Name = "textPresentersActNotLinked";
			this.textPresentersActNotLinked.Size = new System.Drawing.Size(281, 20);
			this.textPresentersActNotLinked.TabIndex = 66;
			this.textPresentersActNotLinked.Visible = false;
			// 
			// panelFollowups
			// 
			this.panelFollowups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left))));
			this.panelFollowups.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panelFollowups.Appearance.Options.UseBackColor = true;
			this.panelFollowups.Location = new System.Drawing.Point(102, 158);
			this.panelFollowups.Name = "panelFollowups";
			this.panelFollowups.Size = new System.Drawing.Size(281, 193);
			this.panelFollowups.TabIndex = 67;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.Location = new System.Drawing.Point(102, 140);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(64, 14);
			this.labelControl4.TabIndex = 68;
			this.labelControl4.Text = "Follow-ups:";
			// 
			// buttonAddFollowup
			// 
			this.buttonAddFollowup.AllowFocus = false;
			this.buttonAddFollowup.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonAddFollowup.Appearance.Options.UseFont = true;
			this.buttonAddFollowup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddFollowup.ImageOptions.Image")));
			this.buttonAddFollowup.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.buttonAddFollowup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonAddFollowup.ImageOptions.SvgImage")));
			this.buttonAddFollowup.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.buttonAddFollowup.Location = new System.Drawing.Point(367, 136);
			this.buttonAddFollowup.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonAddFollowup.Name = "buttonAddFollowup";
			this.buttonAddFollowup.Size = new System.Drawing.Size(16, 16);
			this.buttonAddFollowup.TabIndex = 69;
			this.buttonAddFollowup.Click += new System.EventHandler(this.buttonAddFollowup_Click);
			// 
			// FormTopic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(419, 413);
			this.Controls.Add(this.buttonAddFollowup);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.panelFollowups);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.checkedComboPresenters);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.durationMeeting);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.comboTopic);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.textPresentersActNotLinked);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormTopic.IconOptions.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormTopic";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Topic";
			this.Load += new System.EventHandler(this.FormTopic_Load);
			((System.ComponentModel.ISupportInitialize)(this.comboTopic.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.durationMeeting.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboPresenters.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPresentersActNotLinked.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
