using System;
using System.Diagnostics;
using System.Reflection;
using DevExpress.XtraEditors;
using DeployLX.Licensing.v5;
using QM.Models;

namespace QM
{
	/// <summary>
	/// Help › About: the program name and version, the open database and the licence state.
	/// </summary>
	public partial class FormAbout : XtraForm
	{
		UIData uiData;
		SecureLicense license;

		public FormAbout(UIData uiData, SecureLicense license)
		{
			InitializeComponent();

			this.uiData = uiData;
			this.license = license;
		}

		private void FormAbout_Load(object sender, EventArgs e)
		{
			Text = "About " + AppInfo.AppName;
			labelProgram.Text = AppInfo.AppName;
			labelVersion.Text = "Version " + FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
			labelDatabase.Text = "Database: " + uiData.db.CurrentDatabasePath;
			labelLicense.Text = license == null ? "No licence found." : "Licensed to " + license.RegistrationInfo["name"];
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
