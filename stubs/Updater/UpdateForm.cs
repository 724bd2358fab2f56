// Stand-in for QuickMeet.Updater's FormData and UpdateForm: the dialog that shows the running and the
// newest version with an Update and a Cancel button.
using System.Drawing;
using System.Windows.Forms;

namespace QuickMeet.Updater
{
	public class FormData
	{
		public string FormTitle { get; set; }
		public string FormMessage { get; set; }
		public string CurrentVersionLabel { get; set; }
		public string CurrentVersionText { get; set; }
		public string UpdateVersionLabel { get; set; }
		public string UpdateVersionText { get; set; }
		public string UpdateButtonText { get; set; }
		public string CancelButtonText { get; set; }
		public bool IsUpdated { get; set; }
	}

	public class UpdateForm : Form
	{
		public UpdateForm(FormData data)
		{
			Text = data.FormTitle;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new Size(380, 190);
			Controls.Add(new Label { Text = data.FormMessage, Location = new Point(12, 12), Size = new Size(356, 60) });
			Controls.Add(new Label { Text = data.CurrentVersionLabel + " " + data.CurrentVersionText, Location = new Point(12, 80), AutoSize = true });
			Controls.Add(new Label { Text = data.UpdateVersionLabel + " " + data.UpdateVersionText, Location = new Point(12, 104), AutoSize = true });
			var update = new Button { Text = data.UpdateButtonText, DialogResult = DialogResult.OK, Enabled = !data.IsUpdated, Location = new Point(200, 150) };
			var cancel = new Button { Text = data.CancelButtonText, DialogResult = DialogResult.Cancel, Location = new Point(290, 150) };
			Controls.Add(update);
			Controls.Add(cancel);
			AcceptButton = update;
			CancelButton = cancel;
		}
	}
}
