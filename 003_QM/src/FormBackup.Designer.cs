namespace QM
{
	partial class FormBackup
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelBackupPath;
		private DevExpress.XtraEditors.ButtonEdit textBackupPath;
		private DevExpress.XtraEditors.CheckEdit checkPasswordProtect;
		private DevExpress.XtraEditors.LabelControl labelPassword;
		private DevExpress.XtraEditors.TextEdit textPassword;
		private DevExpress.XtraEditors.SimpleButton buttonBackup;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelBackupPath = new DevExpress.XtraEditors.LabelControl();
			this.textBackupPath = new DevExpress.XtraEditors.ButtonEdit();
			this.checkPasswordProtect = new DevExpress.XtraEditors.CheckEdit();
			this.labelPassword = new DevExpress.XtraEditors.LabelControl();
			this.textPassword = new DevExpress.XtraEditors.TextEdit();
			this.buttonBackup = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.textBackupPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPasswordProtect.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelBackupPath
			// 
			this.labelBackupPath.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.labelBackupPath.Appearance.Options.UseFont = true;
			this.labelBackupPath.Location = new System.Drawing.Point(24, 24);
			this.labelBackupPath.Name = "labelBackupPath";
			this.labelBackupPath.TabIndex = 0;
			this.labelBackupPath.Text = "Backup Folder:";
			// 
			// textBackupPath
			// 
			this.textBackupPath.Location = new System.Drawing.Point(140, 22);
			this.textBackupPath.Name = "textBackupPath";
			this.textBackupPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.textBackupPath.Size = new System.Drawing.Size(340, 20);
			this.textBackupPath.TabIndex = 1;
			this.textBackupPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textBackupPath_ButtonClick);
			// 
			// checkPasswordProtect
			// 
			this.checkPasswordProtect.Location = new System.Drawing.Point(138, 56);
			this.checkPasswordProtect.Name = "checkPasswordProtect";
			this.checkPasswordProtect.Properties.Caption = "Protect the backup with a password";
			this.checkPasswordProtect.Size = new System.Drawing.Size(300, 20);
			this.checkPasswordProtect.TabIndex = 2;
			this.checkPasswordProtect.CheckedChanged += new System.EventHandler(this.checkPasswordProtect_CheckedChanged);
			// 
			// labelPassword
			// 
			this.labelPassword.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.labelPassword.Appearance.Options.UseFont = true;
			this.labelPassword.Location = new System.Drawing.Point(24, 90);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.TabIndex = 3;
			this.labelPassword.Text = "Password:";
			// 
			// textPassword
			// 
			this.textPassword.Enabled = false;
			this.textPassword.Location = new System.Drawing.Point(140, 88);
			this.textPassword.Name = "textPassword";
			this.textPassword.Properties.PasswordChar = '*';
			this.textPassword.Size = new System.Drawing.Size(200, 20);
			this.textPassword.TabIndex = 4;
			// 
			// buttonBackup
			// 
			this.buttonBackup.AllowFocus = false;
			this.buttonBackup.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.buttonBackup.Appearance.Options.UseFont = true;
			this.buttonBackup.Location = new System.Drawing.Point(240, 130);
			this.buttonBackup.Name = "buttonBackup";
			this.buttonBackup.Size = new System.Drawing.Size(117, 33);
			this.buttonBackup.TabIndex = 5;
			this.buttonBackup.Text = "Backup";
			this.buttonBackup.Click += new System.EventHandler(this.buttonBackup_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AllowFocus = false;
			this.buttonCancel.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.buttonCancel.Appearance.Options.UseFont = true;
			this.buttonCancel.Location = new System.Drawing.Point(363, 130);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(117, 33);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormBackup
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(503, 178);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonBackup);
			this.Controls.Add(this.textPassword);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.checkPasswordProtect);
			this.Controls.Add(this.textBackupPath);
			this.Controls.Add(this.labelBackupPath);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBackup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Backup";
			((System.ComponentModel.ISupportInitialize)(this.textBackupPath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPasswordProtect.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
