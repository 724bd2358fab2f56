/*
 * Asks whether an existing file may be overwritten during a restore, shows the given filename, and
 * returns DialogResult.Yes or DialogResult.No to the caller. The designer sets placeholder texts,
 * and SetResources replaces them with English strings when the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QM
{
	public class FormRestoreOverwrite : XtraForm
	{
		private IContainer components;
		private SimpleButton buttonDontOverwrite;
		private SimpleButton buttonOverwrite;
		private LabelControl labelRestoreFile;
		private LabelControl labelFilename;

		public FormRestoreOverwrite(string filename)
		{
			InitializeComponent();
			// Must come after InitializeComponent, which creates the label written here.
			labelFilename.Text = filename;
		}

		private void FormRestoreOverwrite_Load(object sender, EventArgs e)
		{
			SetResources();
		}

		private void SetResources()
		{
			Text = "Restore";
            buttonDontOverwrite.Text = "Do Not Overwrite";
            buttonOverwrite.Text     = "Overwrite";
            labelRestoreFile.Text    = "The below file already exists.  Overwrite it?";
        }

        private void buttonOverwrite_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes a modally shown form, so the caller's ShowDialog
            // returns this value.
            DialogResult = DialogResult.Yes;
        }

        private void buttonDontOverwrite_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRestoreOverwrite));
			buttonDontOverwrite = new SimpleButton();
			buttonOverwrite = new SimpleButton();
			labelRestoreFile = new LabelControl();
			labelFilename = new LabelControl();
			SuspendLayout();
			// buttonDontOverwrite
			buttonDontOverwrite.AllowFocus = false;
			buttonDontOverwrite.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonDontOverwrite.Appearance.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			buttonDontOverwrite.Appearance.ForeColor = Color.Black;
			buttonDontOverwrite.Appearance.Options.UseFont = true;
			buttonDontOverwrite.Appearance.Options.UseForeColor = true;
			buttonDontOverwrite.Location = new Point(374, 99);
			buttonDontOverwrite.LookAndFeel.UseDefaultLookAndFeel = false;
			buttonDontOverwrite.Name = "buttonDontOverwrite";
			buttonDontOverwrite.Size = new Size(117, 33);
			buttonDontOverwrite.TabIndex = 19;
			buttonDontOverwrite.Text = ".dontoverwrite.";
			buttonDontOverwrite.Click += new EventHandler(buttonDontOverwrite_Click);
			// buttonOverwrite
			buttonOverwrite.AllowFocus = false;
			buttonOverwrite.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonOverwrite.Appearance.Font = new Font("Calibri", 11.25F);
			buttonOverwrite.Appearance.ForeColor = Color.Black;
			buttonOverwrite.Appearance.Options.UseFont = true;
			buttonOverwrite.Appearance.Options.UseForeColor = true;
			buttonOverwrite.Location = new Point(251, 99);
			buttonOverwrite.LookAndFeel.UseDefaultLookAndFeel = false;
			buttonOverwrite.Name = "buttonOverwrite";
			buttonOverwrite.Size = new Size(117, 33);
			buttonOverwrite.TabIndex = 18;
			buttonOverwrite.Text = ".overwrite.";
			buttonOverwrite.Click += new EventHandler(buttonOverwrite_Click);
			// labelRestoreFile
			labelRestoreFile.Appearance.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelRestoreFile.Appearance.Options.UseFont = true;
			labelRestoreFile.Location = new Point(28, 29);
			labelRestoreFile.Name = "labelRestoreFile";
			labelRestoreFile.Size = new Size(75, 19);
			labelRestoreFile.TabIndex = 27;
			labelRestoreFile.Text = ".restorefile.";
			// labelFilename
			labelFilename.Location = new Point(38, 56);
			labelFilename.Name = "labelFilename";
			labelFilename.Size = new Size(0, 13);
			labelFilename.TabIndex = 28;
			// FormRestoreOverwrite
			Appearance.BackColor = Color.White;
			Appearance.Options.UseBackColor = true;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(503, 144);
			Controls.Add(labelFilename);
			Controls.Add(labelRestoreFile);
			Controls.Add(buttonDontOverwrite);
			Controls.Add(buttonOverwrite);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			IconOptions.Icon = (Icon)resources.GetObject("FormRestoreOverwrite.IconOptions.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormRestoreOverwrite";
			StartPosition = FormStartPosition.CenterScreen;
			Text = ".title.";
			Load += new EventHandler(FormRestoreOverwrite_Load);
			ResumeLayout(false);
			PerformLayout();
		}
    }
}
