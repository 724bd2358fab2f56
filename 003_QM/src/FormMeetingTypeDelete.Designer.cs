namespace QM
{
	partial class FormMeetingTypeDelete
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelMeetingType;
		private DevExpress.XtraEditors.ComboBoxEdit comboMeetingType;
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
			this.comboMeetingType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.comboMeetingType.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelMeetingType
			// 
			this.labelMeetingType.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.labelMeetingType.Appearance.Options.UseFont = true;
			this.labelMeetingType.Location = new System.Drawing.Point(26, 22);
			this.labelMeetingType.Name = "labelMeetingType";
			this.labelMeetingType.Size = new System.Drawing.Size(300, 14);
			this.labelMeetingType.TabIndex = 0;
			this.labelMeetingType.Text = "Move its meetings to:";
			// 
			// comboMeetingType
			// 
			this.comboMeetingType.Location = new System.Drawing.Point(26, 42);
			this.comboMeetingType.Name = "comboMeetingType";
			this.comboMeetingType.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 9F);
			this.comboMeetingType.Properties.Appearance.Options.UseFont = true;
			this.comboMeetingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboMeetingType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboMeetingType.Size = new System.Drawing.Size(300, 20);
			this.comboMeetingType.TabIndex = 1;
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
			// FormMeetingTypeDelete
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(352, 124);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.comboMeetingType);
			this.Controls.Add(this.labelMeetingType);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMeetingTypeDelete";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Delete Meeting Type";
			((System.ComponentModel.ISupportInitialize)(this.comboMeetingType.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
