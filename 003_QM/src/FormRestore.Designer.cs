namespace QM
{
	partial class FormRestore
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelBackupFile;
		private DevExpress.XtraEditors.ButtonEdit textBackupFile;
		private DevExpress.XtraEditors.LabelControl labelRestorePath;
		private DevExpress.XtraEditors.ButtonEdit textRestorePath;
		private DevExpress.XtraEditors.LabelControl labelPassword;
		private DevExpress.XtraEditors.TextEdit textPassword;
		private DevExpress.XtraEditors.SimpleButton buttonRestore;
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
			this.labelBackupFile = new DevExpress.XtraEditors.LabelControl();
			this.textBackupFile = new DevExpress.XtraEditors.ButtonEdit();
			this.labelRestorePath = new DevExpress.XtraEditors.LabelControl();
			this.textRestorePath = new DevExpress.XtraEditors.ButtonEdit();
			this.labelPassword = new DevExpress.XtraEditors.LabelControl();
			this.textPassword = new DevExpress.XtraEditors.TextEdit();
			this.buttonRestore = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.textBackupFile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textRestorePath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelBackupFile
			// 
			this.labelBackupFile.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.labelBackupFile.Appearance.Options.UseFont = true;
			this.labelBackupFile.Location = new System.Drawing.Point(24, 24);
			this.labelBackupFile.Name = "labelBackupFile";
			this.labelBackupFile.TabIndex = 0;
			this.labelBackupFile.Text = "Backup File:";
			// 
			// textBackupFile
			// 
			this.textBackupFile.Location = new System.Drawing.Point(140, 22);
			this.textBackupFile.Name = "textBackupFile";
			this.textBackupFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.textBackupFile.Size = new System.Drawing.Size(340, 20);
			this.textBackupFile.TabIndex = 1;
			this.textBackupFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textBackupFile_ButtonClick);
			// 
			// labelRestorePath
			// 
			this.labelRestorePath.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.labelRestorePath.Appearance.Options.UseFont = true;
			this.labelRestorePath.Location = new System.Drawing.Point(24, 57);
			this.labelRestorePath.Name = "labelRestorePath";
			this.labelRestorePath.TabIndex = 2;
			this.labelRestorePath.Text = "Restore To:";
			// 
			// textRestorePath
			// 
			this.textRestorePath.Location = new System.Drawing.Point(140, 55);
			this.textRestorePath.Name = "textRestorePath";
			this.textRestorePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.textRestorePath.Size = new System.Drawing.Size(340, 20);
			this.textRestorePath.TabIndex = 3;
			this.textRestorePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textRestorePath_ButtonClick);
			// 
			// labelPassword
			// 
			this.labelPassword.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.labelPassword.Appearance.Options.UseFont = true;
			this.labelPassword.Location = new System.Drawing.Point(24, 90);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.TabIndex = 4;
			this.labelPassword.Text = "Password:";
			// 
			// textPassword
			// 
			this.textPassword.Enabled = false;
			this.textPassword.Location = new System.Drawing.Point(140, 88);
			this.textPassword.Name = "textPassword";
			this.textPassword.Properties.PasswordChar = '*';
			this.textPassword.Size = new System.Drawing.Size(200, 20);
			this.textPassword.TabIndex = 5;
			// 
			// buttonRestore
			// 
			this.buttonRestore.AllowFocus = false;
			this.buttonRestore.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.buttonRestore.Appearance.Options.UseFont = true;
			this.buttonRestore.Location = new System.Drawing.Point(240, 130);
			this.buttonRestore.Name = "buttonRestore";
			this.buttonRestore.Size = new System.Drawing.Size(117, 33);
			this.buttonRestore.TabIndex = 6;
			this.buttonRestore.Text = "Restore";
			this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AllowFocus = false;
			this.buttonCancel.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.buttonCancel.Appearance.Options.UseFont = true;
			this.buttonCancel.Location = new System.Drawing.Point(363, 130);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(117, 33);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormRestore
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(503, 178);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonRestore);
			this.Controls.Add(this.textPassword);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.textRestorePath);
			this.Controls.Add(this.labelRestorePath);
			this.Controls.Add(this.textBackupFile);
			this.Controls.Add(this.labelBackupFile);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRestore";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Restore";
			((System.ComponentModel.ISupportInitialize)(this.textBackupFile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textRestorePath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
