namespace QM
{
	partial class FormLinktivityNotSetup
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelNotSetup;
		private DevExpress.XtraEditors.SimpleButton buttonSetup;
		private DevExpress.XtraEditors.SimpleButton buttonNotNow;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.labelNotSetup = new DevExpress.XtraEditors.LabelControl();
			this.buttonSetup = new DevExpress.XtraEditors.SimpleButton();
			this.buttonNotNow = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// labelNotSetup
			// 
			this.labelNotSetup.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
			this.labelNotSetup.Appearance.Options.UseFont = true;
			this.labelNotSetup.Location = new System.Drawing.Point(28, 24);
			this.labelNotSetup.Name = "labelNotSetup";
			this.labelNotSetup.Size = new System.Drawing.Size(440, 60);
			this.labelNotSetup.TabIndex = 0;
			this.labelNotSetup.Text = "Syncing with Linktivity is not set up yet.\r\n\r\nWould you like to enter your Linktivity login now?";
			// 
			// buttonSetup
			// 
			this.buttonSetup.AllowFocus = false;
			this.buttonSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSetup.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.buttonSetup.Appearance.Options.UseFont = true;
			this.buttonSetup.Location = new System.Drawing.Point(251, 99);
			this.buttonSetup.Name = "buttonSetup";
			this.buttonSetup.Size = new System.Drawing.Size(117, 33);
			this.buttonSetup.TabIndex = 1;
			this.buttonSetup.Text = "Set Up Now";
			this.buttonSetup.Click += new System.EventHandler(this.buttonSetup_Click);
			// 
			// buttonNotNow
			// 
			this.buttonNotNow.AllowFocus = false;
			this.buttonNotNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNotNow.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
			this.buttonNotNow.Appearance.Options.UseFont = true;
			this.buttonNotNow.Location = new System.Drawing.Point(374, 99);
			this.buttonNotNow.Name = "buttonNotNow";
			this.buttonNotNow.Size = new System.Drawing.Size(117, 33);
			this.buttonNotNow.TabIndex = 2;
			this.buttonNotNow.Text = "Not Now";
			this.buttonNotNow.Click += new System.EventHandler(this.buttonNotNow_Click);
			// 
			// FormLinktivityNotSetup
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(503, 144);
			this.Controls.Add(this.labelNotSetup);
			this.Controls.Add(this.buttonSetup);
			this.Controls.Add(this.buttonNotNow);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLinktivityNotSetup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Linktivity";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
