namespace QM
{
	partial class FormFollowup
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelAssignee;
		private DevExpress.XtraEditors.ComboBoxEdit comboAssignee;
		private DevExpress.XtraEditors.LabelControl labelDueDate;
		private DevExpress.XtraEditors.DateEdit dateDue;
		private DevExpress.XtraEditors.LabelControl labelNotes;
		private DevExpress.XtraEditors.MemoEdit memoNotes;
		private DevExpress.XtraEditors.SimpleButton buttonSave;
		private DevExpress.XtraEditors.SimpleButton buttonClose;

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
			this.labelAssignee = new DevExpress.XtraEditors.LabelControl();
			this.comboAssignee = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelDueDate = new DevExpress.XtraEditors.LabelControl();
			this.dateDue = new DevExpress.XtraEditors.DateEdit();
			this.labelNotes = new DevExpress.XtraEditors.LabelControl();
			this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
			this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.comboAssignee.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelAssignee
			// 
			this.labelAssignee.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelAssignee.Appearance.Options.UseFont = true;
			this.labelAssignee.Location = new System.Drawing.Point(26, 42);
			this.labelAssignee.Name = "labelAssignee";
			this.labelAssignee.Size = new System.Drawing.Size(50, 14);
			this.labelAssignee.TabIndex = 0;
			this.labelAssignee.Text = "Assignee:";
			// 
			// comboAssignee
			// 
			this.comboAssignee.Location = new System.Drawing.Point(102, 39);
			this.comboAssignee.Name = "comboAssignee";
			this.comboAssignee.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.comboAssignee.Properties.Appearance.Options.UseFont = true;
			this.comboAssignee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboAssignee.Size = new System.Drawing.Size(281, 20);
			this.comboAssignee.TabIndex = 1;
			// 
			// labelDueDate
			// 
			this.labelDueDate.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelDueDate.Appearance.Options.UseFont = true;
			this.labelDueDate.Location = new System.Drawing.Point(26, 72);
			this.labelDueDate.Name = "labelDueDate";
			this.labelDueDate.Size = new System.Drawing.Size(52, 14);
			this.labelDueDate.TabIndex = 2;
			this.labelDueDate.Text = "Due Date:";
			// 
			// dateDue
			// 
			this.dateDue.Location = new System.Drawing.Point(102, 69);
			this.dateDue.Name = "dateDue";
			this.dateDue.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.dateDue.Properties.Appearance.Options.UseFont = true;
			this.dateDue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateDue.Size = new System.Drawing.Size(127, 20);
			this.dateDue.TabIndex = 3;
			// 
			// labelNotes
			// 
			this.labelNotes.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelNotes.Appearance.Options.UseFont = true;
			this.labelNotes.Location = new System.Drawing.Point(26, 102);
			this.labelNotes.Name = "labelNotes";
			this.labelNotes.Size = new System.Drawing.Size(34, 14);
			this.labelNotes.TabIndex = 4;
			this.labelNotes.Text = "Notes:";
			// 
			// memoNotes
			// 
			this.memoNotes.Location = new System.Drawing.Point(102, 99);
			this.memoNotes.Name = "memoNotes";
			this.memoNotes.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.memoNotes.Properties.Appearance.Options.UseFont = true;
			this.memoNotes.Size = new System.Drawing.Size(281, 120);
			this.memoNotes.TabIndex = 5;
			// 
			// buttonSave
			// 
			this.buttonSave.AllowFocus = false;
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonSave.Appearance.Options.UseFont = true;
			this.buttonSave.Location = new System.Drawing.Point(221, 241);
			this.buttonSave.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(78, 28);
			this.buttonSave.TabIndex = 6;
			this.buttonSave.Text = "Save";
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.AllowFocus = false;
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonClose.Appearance.Options.UseFont = true;
			this.buttonClose.Location = new System.Drawing.Point(305, 241);
			this.buttonClose.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(78, 28);
			this.buttonClose.TabIndex = 7;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormFollowup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(409, 281);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.memoNotes);
			this.Controls.Add(this.labelNotes);
			this.Controls.Add(this.dateDue);
			this.Controls.Add(this.labelDueDate);
			this.Controls.Add(this.comboAssignee);
			this.Controls.Add(this.labelAssignee);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormFollowup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Follow-up";
			this.Load += new System.EventHandler(this.FormFollowup_Load);
			((System.ComponentModel.ISupportInitialize)(this.comboAssignee.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateDue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
