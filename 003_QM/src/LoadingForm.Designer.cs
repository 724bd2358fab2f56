namespace QM
{
	partial class LoadingForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelCaption;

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
			this.labelCaption = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			// 
			// labelCaption
			// 
			this.labelCaption.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
			this.labelCaption.Appearance.Options.UseFont = true;
			this.labelCaption.Location = new System.Drawing.Point(24, 22);
			this.labelCaption.Name = "labelCaption";
			this.labelCaption.TabIndex = 0;
			this.labelCaption.Text = "Please Wait";
			// 
			// LoadingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(246, 66);
			this.Controls.Add(this.labelCaption);
			this.Name = "LoadingForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Please Wait";
			this.ResumeLayout(false);
		}
	}
}
