namespace QM
{
	partial class LoadingForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraWaitForm.ProgressPanel progressPanel;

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
			this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
			this.SuspendLayout();
			// 
			// progressPanel
			// 
			this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.progressPanel.Appearance.Options.UseBackColor = true;
			this.progressPanel.Caption = "Please Wait";
			this.progressPanel.Description = "Loading ...";
			this.progressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.progressPanel.Location = new System.Drawing.Point(0, 0);
			this.progressPanel.Name = "progressPanel";
			this.progressPanel.Size = new System.Drawing.Size(246, 66);
			this.progressPanel.TabIndex = 0;
			// 
			// LoadingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(246, 66);
			this.Controls.Add(this.progressPanel);
			this.Name = "LoadingForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Please Wait";
			this.ResumeLayout(false);
		}
	}
}
