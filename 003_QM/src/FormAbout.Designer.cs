namespace QM
{
	partial class FormAbout
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelProgram;
		private DevExpress.XtraEditors.LabelControl labelVersion;
		private DevExpress.XtraEditors.LabelControl labelDatabase;
		private DevExpress.XtraEditors.LabelControl labelLicense;
		private DevExpress.XtraEditors.SimpleButton buttonClose;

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
			this.labelProgram = new DevExpress.XtraEditors.LabelControl();
			this.labelVersion = new DevExpress.XtraEditors.LabelControl();
			this.labelDatabase = new DevExpress.XtraEditors.LabelControl();
			this.labelLicense = new DevExpress.XtraEditors.LabelControl();
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// labelProgram
			// 
			this.labelProgram.Appearance.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold);
			this.labelProgram.Appearance.Options.UseFont = true;
			this.labelProgram.Location = new System.Drawing.Point(24, 20);
			this.labelProgram.Name = "labelProgram";
			this.labelProgram.TabIndex = 0;
			this.labelProgram.Text = ".program.";
			// 
			// labelVersion
			// 
			this.labelVersion.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.labelVersion.Appearance.Options.UseFont = true;
			this.labelVersion.Location = new System.Drawing.Point(24, 56);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.TabIndex = 1;
			this.labelVersion.Text = ".version.";
			// 
			// labelDatabase
			// 
			this.labelDatabase.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.labelDatabase.Appearance.Options.UseFont = true;
			this.labelDatabase.Location = new System.Drawing.Point(24, 82);
			this.labelDatabase.Name = "labelDatabase";
			this.labelDatabase.TabIndex = 2;
			this.labelDatabase.Text = ".database.";
			// 
			// labelLicense
			// 
			this.labelLicense.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.labelLicense.Appearance.Options.UseFont = true;
			this.labelLicense.Location = new System.Drawing.Point(24, 108);
			this.labelLicense.Name = "labelLicense";
			this.labelLicense.TabIndex = 3;
			this.labelLicense.Text = ".license.";
			// 
			// buttonClose
			// 
			this.buttonClose.AllowFocus = false;
			this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonClose.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.buttonClose.Appearance.Options.UseFont = true;
			this.buttonClose.Location = new System.Drawing.Point(374, 146);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(117, 33);
			this.buttonClose.TabIndex = 4;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormAbout
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(503, 191);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.labelLicense);
			this.Controls.Add(this.labelDatabase);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelProgram);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = ".title.";
			this.Load += new System.EventHandler(this.FormAbout_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
