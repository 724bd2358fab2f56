namespace QM
{
	partial class FormCloneMeeting
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelName;
		private DevExpress.XtraEditors.TextEdit textName;
		private DevExpress.XtraEditors.CheckEdit checkCopyTopicNotes;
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
			this.checkCopyTopicNotes = new DevExpress.XtraEditors.CheckEdit();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCopyTopicNotes.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelName.Appearance.Options.UseFont = true;
			this.labelName.Location = new System.Drawing.Point(26, 22);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(110, 14);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "New meeting name:";
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(26, 42);
			this.textName.Name = "textName";
			this.textName.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.textName.Properties.Appearance.Options.UseFont = true;
			this.textName.Size = new System.Drawing.Size(300, 20);
			this.textName.TabIndex = 1;
			// 
			// checkCopyTopicNotes
			// 
			this.checkCopyTopicNotes.Location = new System.Drawing.Point(24, 74);
			this.checkCopyTopicNotes.Name = "checkCopyTopicNotes";
			this.checkCopyTopicNotes.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.checkCopyTopicNotes.Properties.Appearance.Options.UseFont = true;
			this.checkCopyTopicNotes.Properties.Caption = "Copy topic notes";
			this.checkCopyTopicNotes.Size = new System.Drawing.Size(200, 20);
			this.checkCopyTopicNotes.TabIndex = 2;
			// 
			// buttonOK
			// 
			this.buttonOK.AllowFocus = false;
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonOK.Appearance.Options.UseFont = true;
			this.buttonOK.Location = new System.Drawing.Point(164, 110);
			this.buttonOK.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(78, 28);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AllowFocus = false;
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonCancel.Appearance.Options.UseFont = true;
			this.buttonCancel.Location = new System.Drawing.Point(248, 110);
			this.buttonCancel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(78, 28);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormCloneMeeting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(352, 150);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.checkCopyTopicNotes);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.labelName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCloneMeeting";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Clone Meeting";
			((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCopyTopicNotes.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
