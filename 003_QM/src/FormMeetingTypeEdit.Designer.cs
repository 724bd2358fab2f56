namespace QM
{
	partial class FormMeetingTypeEdit
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelMeetingType;
		private DevExpress.XtraEditors.TextEdit textMeetingType;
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
			this.labelMeetingType = new DevExpress.XtraEditors.LabelControl();
			this.textMeetingType = new DevExpress.XtraEditors.TextEdit();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.textMeetingType.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMeetingType
			// 
			this.labelMeetingType.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelMeetingType.Appearance.Options.UseFont = true;
			this.labelMeetingType.Location = new System.Drawing.Point(26, 22);
			this.labelMeetingType.Name = "labelMeetingType";
			this.labelMeetingType.Size = new System.Drawing.Size(110, 14);
			this.labelMeetingType.TabIndex = 0;
			this.labelMeetingType.Text = "New meeting type:";
			// 
			// textMeetingType
			// 
			this.textMeetingType.Location = new System.Drawing.Point(26, 42);
			this.textMeetingType.Name = "textMeetingType";
			this.textMeetingType.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.textMeetingType.Properties.Appearance.Options.UseFont = true;
			this.textMeetingType.Size = new System.Drawing.Size(300, 20);
			this.textMeetingType.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.AllowFocus = false;
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonOK.Appearance.Options.UseFont = true;
			this.buttonOK.Location = new System.Drawing.Point(164, 84);
			this.buttonOK.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(78, 28);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AllowFocus = false;
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.buttonCancel.Appearance.Options.UseFont = true;
			this.buttonCancel.Location = new System.Drawing.Point(248, 84);
			this.buttonCancel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(78, 28);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormMeetingTypeEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(352, 124);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textMeetingType);
			this.Controls.Add(this.labelMeetingType);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMeetingTypeEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add Meeting Type";
			((System.ComponentModel.ISupportInitialize)(this.textMeetingType.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
