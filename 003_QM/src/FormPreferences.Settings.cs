/*
 * Loads the preferences form's controls from the key/value settings store, writes them back, and
 * handles the form's buttons and pickers. GetSettings reads each key through dB.Settings with a
 * fallback value and decrypts stored passwords and tokens with crypto. When no connection type is
 * chosen, it disables the activity-type controls and stops before loading priorities and types. OK
 * runs the default, connection, e-mail, login and sync-schedule savers in that order, while each
 * tab's own button saves only its area. Activity-type priority and colour are written as soon as
 * they change, and isTypeChanging stops a type's loaded values from being written back. The sync
 * interval is kept outside the settings store, as one line of milliseconds in a file under the
 * common application data folder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;
using System.ServiceProcess;

using QM.Utils;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

using QM.Controls;
using QuickMeet.Updater;
using System.Linq.Expressions;
using QM.Entity.Managers;
using QM.Entity;
using QM.Classes;
using DevExpress.XtraEditors.DXErrorProvider;
using QM.Models;

namespace QM
{
	public partial class FormPreferences : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Fills every control from stored settings; the second argument of each GetSetting call is
		/// the value used when the key is absent. Runs to the end only when a connection type is
		/// set, because the priority and activity-type lists are loaded last.
		/// </summary>
		void GetSettings()
		{
			// The stored number is used directly as the combo index and is cast to ConnectType
			// later, so the order of the combo's items must match the enum values.
			int connectVia = Parser.GetIntValue( dB.Settings.GetSetting("ACTCONNECTION", "").VALUE );
			comboConnectVia.SelectedIndex = connectVia;			

			textWebURL.Text = Parser.GetString( dB.Settings.GetSetting("ACTAPI_URL", "").VALUE );
			textDatabaseName.Text = Parser.GetString( dB.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE );
			textSDKPad.Text = Parser.GetString( dB.Settings.GetSetting("ACTSDK_PADFILE", "").VALUE );
			textUsername.Text = Parser.GetString( dB.Settings.GetSetting("ACT_USERNAME", "").VALUE );

			string password = Parser.GetString( dB.Settings.GetSetting("ACT_PASSWORD", "").VALUE );
			// An empty password is shown as is instead of being decrypted; only a non-empty stored
			// value goes through DecryptStringAES.
			if(password == "")
			{
				textPassword.Text = password;
			}
			else
			{
				textPassword.Text = crypto.DecryptStringAES(password);
			}

			// The index picks the mail method and, through radioGroupEmail_SelectedIndexChanged,
			// which tab is shown: 0 SMTP, 1 Office 365, 2 Gmail.
			radioGroupEmail.SelectedIndex = Parser.GetIntValue(dB.Settings.GetSetting("SMTPOPTION", "0").VALUE);

			textSMTPServer.Text = dB.Settings.GetSetting("SMTPSERVER", "").VALUE;
			textSMTPUsername.Text = dB.Settings.GetSetting("SMTPUSERNAME", "").VALUE;
			textFromName.Text = dB.Settings.GetSetting("SMTPFROMNAME", "").VALUE;
			textFromEmail.Text = dB.Settings.GetSetting("SMTPFROMEMAIL", "").VALUE;

			string smtpPassword = Parser.GetString(dB.Settings.GetSetting("SMTPPASSWORD", "").VALUE);
			if(smtpPassword == "")
			{
				textSMTPPassword.Text = smtpPassword;
			}
			else
			{
				textSMTPPassword.Text = crypto.DecryptStringAES(smtpPassword);
			}

			// A missing or unparsable port reads as 0 and is replaced by 25, so the spin edit
			// never shows 0.
			spinSMTPPort.Value = Parser.GetIntValue(dB.Settings.GetSetting("SMTPPORT", "").VALUE);
			if(spinSMTPPort.Value == decimal.Zero)
				spinSMTPPort.Value = 25;


			// A timeout of 0 becomes 60 in the same way.
			spinSMTPTimeout.Value = Parser.GetIntValue(dB.Settings.GetSetting("SMTPTIMEOUT", "").VALUE);
			if(spinSMTPTimeout.Value == decimal.Zero)
				spinSMTPTimeout.Value = 60;


			checkSMTPUseAuth.Checked = Parser.GetBoolValue( dB.Settings.GetSetting("SMTPUSEAUTH", "").VALUE );
			checkSMTPUseSSL.Checked = Parser.GetBoolValue( dB.Settings.GetSetting("SMTPUSESSL", "").VALUE );

			textFromNameOffice365.Text = dB.Settings.GetSetting("OFFICE365NAME", "").VALUE;
			textFromEmailOffice365.Text = dB.Settings.GetSetting("OFFICE365EMAIL", "").VALUE;
			// The Office 365 and Gmail tokens, expiry and refresh values are decrypted into locals
			// here; none of them is assigned to a control.
			var tokenOffice365 = crypto.DecryptStringAES(dB.Settings.GetSetting("OFFICE365TOKEN", "").VALUE);
			var expOffice365 = crypto.DecryptStringAES(dB.Settings.GetSetting("OFFICE365EXPIRATION", "").VALUE);
			var refreshOffice365 = crypto.DecryptStringAES(dB.Settings.GetSetting("OFFICE365REFRESH", "").VALUE);

			textFromNameGmail.Text = dB.Settings.GetSetting("GMAILNAME", "").VALUE;
			textFromEmailGmail.Text = dB.Settings.GetSetting("GMAILEMAIL", "").VALUE;
			var tokenGmail = crypto.DecryptStringAES(dB.Settings.GetSetting("GMAILTOKEN", "").VALUE);
			var expGmail = crypto.DecryptStringAES(dB.Settings.GetSetting("GMAILEXPIRATION", "").VALUE);
			var refreshGmail = crypto.DecryptStringAES(dB.Settings.GetSetting("GMAILREFRESH", "").VALUE);

			checkScheduledWithMyRecord.Checked = Parser.GetBoolValue( dB.Settings.GetSetting("WITHMYRECORD", "True").VALUE );
			checkScheduledWithUser.Checked = Parser.GetBoolValue( dB.Settings.GetSetting("WITHFORUSER", "False").VALUE );
			checkEmailUserScheduledWith.Checked = Parser.GetBoolValue( dB.Settings.GetSetting("EMAILWITHUSERS", "True").VALUE );
			checkAutoInsertDate.Checked = Parser.GetBoolValue(dB.Settings.GetSetting("AUTOINSERTDATE", "False").VALUE);

			radioHistoryDate.SelectedIndex = Parser.GetIntValue( dB.Settings.GetSetting("HISTORYTIME", "0").VALUE );

			textLinktivityUsername.Text = dB.Settings.GetSetting("LINKTIVITY_USERNAME", "").VALUE;
			checkLink_OfflineMode.Checked = Parser.GetBoolValue( dB.Settings.GetSetting("LINKTIVITY_OFFLINE", "True").VALUE );

			// The saved group is rebuilt as a single combo item from its stored id and name, so
			// the group list needs no download to show the current choice.
			string groupID = dB.Settings.GetSetting("ACT_GROUPID", "").VALUE;
			string groupName = dB.Settings.GetSetting("ACT_GROUPNAME", "").VALUE;

			if(groupID != "")
			{
				// An id that does not parse gives Guid.Empty and is skipped, which leaves the
				// group combo empty.
				Guid gid = Parser.GetGuid( groupID );
				if(gid != Guid.Empty)
				{
					GroupTiny g = new GroupTiny();
					g.GROUPID = gid;
					g.GROUPNAME = groupName;
					
					comboGroupName.Properties.Items.Add(g);
					comboGroupName.SelectedIndex = 0;
				}
			}
		
			string linkPassword = Parser.GetString( dB.Settings.GetSetting("LINKTIVITY_PASSWORD", "").VALUE );
			if(linkPassword == "")
			{
				textLinktivityPassword.Text = linkPassword;
			}
			else
			{
				textLinktivityPassword.Text = crypto.DecryptStringAES(linkPassword);
			}

			isLinktivityValid = Parser.GetBoolValue( dB.Settings.GetSetting("LINKTIVITY_ISVALID", "False").VALUE );

			// Stored as UTC DateTime ticks and shown in local time. When the setting is absent,
			// the fallback is today minus one month. A stored value that parses to 0 gives
			// DateTime.MinValue, which is replaced and saved again.
			dateRefresh_Act.DateTime = new DateTime(Parser.GetLongValue( dB.Settings.GetSetting("ACT_LASTEDITDATE", DateTime.Today.AddMonths(-1).ToUniversalTime().Ticks.ToString()).VALUE ));
			// A stored value that parses to 0 gives a tick count of 0, which is DateTime.MinValue.
			if( dateRefresh_Act.DateTime == DateTime.MinValue)
			{
				dateRefresh_Act.DateTime = DateTime.Today.AddMonths(-1);
				dB.Settings.SaveSetting("ACT_LASTEDITDATE", dateRefresh_Act.DateTime.ToUniversalTime().Ticks.ToString());
			}
			else
				dateRefresh_Act.DateTime = dateRefresh_Act.DateTime.ToLocalTime();


			// Same UTC-ticks scheme as the date above, for the sync date under
			// LINKTIVITY_SYNCDATE.
			dateRefresh_Linktivity.DateTime = new DateTime(Parser.GetLongValue(dB.Settings.GetSetting("LINKTIVITY_SYNCDATE", DateTime.Today.AddMonths(-1).ToUniversalTime().Ticks.ToString()).VALUE));
			if(dateRefresh_Linktivity.DateTime == DateTime.MinValue)
			{
				dateRefresh_Linktivity.DateTime = DateTime.Today.AddMonths(-1);
				dB.Settings.SaveSetting("LINKTIVITY_SYNCDATE", dateRefresh_Linktivity.DateTime.ToUniversalTime().Ticks.ToString());

			}
			else
				dateRefresh_Linktivity.DateTime = dateRefresh_Linktivity.DateTime.ToLocalTime();

			// With no connection there is nothing to load types from, so the type, priority and
			// colour controls are disabled and a placeholder with id -1 stands in as the default
			// type.
			if(connectVia == (int)ConnectType.None)
			{
				labelActNotSetup.Visible = true;
				comboDefaultActivityType.Enabled = false;
				comboActivityType.Enabled = false;
				comboPriority.Enabled = false;
				colorPicker.Enabled = false;
			
				ACTACTIVITYTYPES noneType = new ACTACTIVITYTYPES() { ACTIVITYTYPEID = -1, NAME = "-None-"};
				comboDefaultActivityType.Properties.Items.Add(noneType);
				comboDefaultActivityType.SelectedIndex = 0;
				// Returning here skips GetPriorityTypes and GetActivityTypes.
				return;
			}

			GetPriorityTypes();
			GetActivityTypes();
		}

		/// <summary>
		/// Writes the e-mail tab to the settings store; TrimEmailSettings runs first so that
		/// trimmed values are saved. Only the name and address are written for Office 365 and
		/// Gmail; the Gmail tokens are written by buttonAuthorizeGmail_Click.
		/// </summary>
		void SaveEmailSettings()
		{
				TrimEmailSettings();

				dB.Settings.SaveSetting("SMTPOPTION", radioGroupEmail.SelectedIndex.ToString());
				dB.Settings.SaveSetting("SMTPSERVER", textSMTPServer.Text);
				dB.Settings.SaveSetting("SMTPFROMNAME", textFromName.Text);
				dB.Settings.SaveSetting("SMTPFROMEMAIL", textFromEmail.Text);
				dB.Settings.SaveSetting("SMTPUSERNAME", textSMTPUsername.Text.Trim());
				// The password is encrypted before storing, and GetSettings decrypts it on load; a
				// blank password is encrypted too.
				dB.Settings.SaveSetting("SMTPPASSWORD", crypto.EncryptStringAES(textSMTPPassword.Text.Trim()));
				// The spin values are decimals, so the stored text is their decimal string, which
				// Parser.GetIntValue reads back on load.
				dB.Settings.SaveSetting("SMTPPORT", spinSMTPPort.Value.ToString());
				dB.Settings.SaveSetting("SMTPTIMEOUT", spinSMTPTimeout.Value.ToString());
				dB.Settings.SaveSetting("SMTPUSESSL", checkSMTPUseSSL.Checked.ToString());
				dB.Settings.SaveSetting("SMTPUSEAUTH", checkSMTPUseAuth.Checked.ToString());

				dB.Settings.SaveSetting("OFFICE365NAME", textFromNameOffice365.Text);
				dB.Settings.SaveSetting("OFFICE365EMAIL", textFromEmailOffice365.Text);

				dB.Settings.SaveSetting("GMAILNAME", textFromNameGmail.Text);
				dB.Settings.SaveSetting("GMAILEMAIL", textFromEmailGmail.Text);
		}

		/// <summary>
		/// Writes the defaults tab. The hotkey combos must hold boxed int values, because EditValue
		/// is cast straight to int and a null or other type throws.
		/// </summary>
		void SaveDefaultSettings()
		{
			dB.Settings.SaveSetting("WITHMYRECORD", checkScheduledWithMyRecord.Checked.ToString());
			dB.Settings.SaveSetting("WITHFORUSER", checkScheduledWithUser.Checked.ToString());
			dB.Settings.SaveSetting("EMAILWITHUSERS", checkEmailUserScheduledWith.Checked.ToString());
			dB.Settings.SaveSetting("HISTORYTIME", radioHistoryDate.SelectedIndex.ToString());
			dB.Settings.SaveSetting("AUTOINSERTDATE", checkAutoInsertDate.Checked.ToString());
			dB.Settings.SaveSetting("HOTKEY", ((int)comboHotKey.EditValue).ToString());
			dB.Settings.SaveSetting("HOTKEYMODIFIER", ((int)comboHotKeyModifier.EditValue).ToString());

			// DEFAULTTYPE is written only once a default type has been selected; choosing the
			// -None- placeholder stores -1.
			if(defActivityType != null)
				dB.Settings.SaveSetting("DEFAULTTYPE", defActivityType.ACTIVITYTYPEID.ToString());
		}

		/// <summary>
		/// Sends one message using the values now in the SMTP fields, not the stored ones, so
		/// settings can be tried before they are saved. The message goes from the From address to
		/// that same address.
		/// </summary>
		private void buttonTestSMTPConnection_Click(object sender, EventArgs e)
		{
				TrimEmailSettings();

				EmailPackage package = new EmailPackage(dB, false);

				package.Body = "Test E-mail from " + AppInfo.AppName;
				package.CC_Email = "";
				package.CC_Name = "";
				package.From_Email = textFromEmail.Text;
				package.From_Name = textFromName.Text;
				package.IsBodyHtml = false;
				package.SmtpHost = textSMTPServer.Text;
				package.SmtpPassword = textSMTPPassword.Text;
				package.SmtpPort = (int)spinSMTPPort.Value;
				package.SmtpTimeout = (int)spinSMTPTimeout.Value;
				package.SmtpUsername = textSMTPUsername.Text;
				package.Subject = "Test E-mail from " + AppInfo.AppName;
				package.To_Email = textFromEmail.Text;
				package.To_Name = textFromName.Text;
				package.UseAuth = checkSMTPUseAuth.Checked;
				package.UseSSL = checkSMTPUseSSL.Checked;

				package.crypto = crypto;

				// Closing first, with false so that no exception is thrown when no wait form is
				// open, keeps a second wait form from being opened on top of one that is still
				// showing.
				SplashScreenManager.CloseForm(false);
				SplashScreenManager.ShowForm(typeof(LoadingForm));

				SplashScreenManager.Default.SetWaitFormCaption("Sending Test E-mail");
				Emailer emailer = new Emailer();
				// SendEmail reports failure as text; an empty string is taken as success.
				string error = emailer.SendEmail(package);

				SplashScreenManager.CloseForm(false);

				if(error == "")
				{
					MessageBox.Show("No errors received sending a test E-mail.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				MessageBox.Show("Error sending test E-mail:\r\n\r\n" + error, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void buttonSaveSMTPConnection_Click(object sender, EventArgs e)
		{
				SaveEmailSettings();
		}

		/// <summary>
		/// Saves every area in a fixed order and sets DialogResult only after all of them, so an
		/// exception in any saver leaves the form open.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			SaveDefaultSettings();

			SaveConnection();
			SaveEmailSettings();

			SaveConnectionLinktivity();
			SaveSyncSchedule();

			DialogResult = DialogResult.OK;
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
				RefreshActData( false );
		}

		/// <summary>
		/// Tests the connection chosen in the combo, passing on whether groups should be
		/// downloaded, then reloads priorities, activity types and groups. With no connection
		/// chosen it returns before any reload.
		/// </summary>
		void RefreshActData(bool isDownloadGroups)
		{
			// Relies on the combo's item order matching the ConnectType values, as in GetSettings.
			ConnectType connectVia = (ConnectType)comboConnectVia.SelectedIndex;
			switch (connectVia)
			{
				case ConnectType.None:
					return;

				case ConnectType.WebAPI:
					TestWebAPI( isDownloadGroups );
					break;

				case ConnectType.ActSDK:
					 TestActSDK( isDownloadGroups );
					break;

				case ConnectType.KAPI:
					TestKAPI( isDownloadGroups );
					break;
			}
			
			GetPriorityTypes();
			GetActivityTypes();
			GetGroups();
		}

		void GetGroups()
		{
		}

		/// <summary>
		/// The password is encrypted before storing, and the validity flag is written as True. When
		/// a user id is set, it also becomes the default scheduled-for id in the meetings store.
		/// </summary>
		void SaveConnectionLinktivity()
		{
			dB.Settings.SaveSetting("LINKTIVITY_USERNAME", textLinktivityUsername.Text);
			dB.Settings.SaveSetting("LINKTIVITY_PASSWORD", crypto.EncryptStringAES( textLinktivityPassword.Text ) );
			dB.Settings.SaveSetting("LINKTIVITY_ISVALID", true.ToString());
			dB.Settings.SaveSetting("LINKTIVITY_OFFLINE", checkLink_OfflineMode.Checked.ToString());

			if(UserID != Guid.Empty)
				dB.Meetings.SetDefaultScheduledForID(UserID);
		}

		private void buttonSaveLinktivityLogin_Click(object sender, EventArgs e)
		{
			SaveConnectionLinktivity();
		}

		/// <summary>
		/// async void so that the login check can be awaited from a click handler without blocking
		/// the UI thread; the typed values are used as they are, without saving them.
		/// </summary>
		private async void buttonTestLinktivityLogin_Click(object sender, EventArgs e)
		{
			LoginReturn loginResult =  await LoginHelper.CheckLogin(textLinktivityUsername.Text , textLinktivityPassword.Text);
			if (!loginResult.IsLoggedIn)
			{
				MessageBox.Show("Failed to log into Linktivity.\r\nPlease check your login information.\r\n\r\nError: " + loginResult.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			MessageBox.Show("Linktivity Login Successful!", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void buttonWebsite_Click(object sender, EventArgs e)
		{
			// Hands the address to the shell, which opens it with the default handler for web
			// links.
			Process.Start("https://sync-portal.example");
		}

		private void buttonSetSync_Linktivity_Click(object sender, EventArgs e)
		{
			// Keeps only the calendar date, then converts that local midnight to UTC before
			// storing the ticks. GetSettings converts the ticks back to local time.
			DateTime dt = new DateTime(dateRefresh_Linktivity.DateTime.Year, dateRefresh_Linktivity.DateTime.Month, dateRefresh_Linktivity.DateTime.Day);
			dB.Settings.SaveSetting("LINKTIVITY_SYNCDATE", dt.ToUniversalTime().Ticks.ToString());
		}

		private void buttonSetSync_Act_Click(object sender, EventArgs e)
		{
			// Same date-only, local-midnight-to-UTC conversion as the sync-date button above, for
			// ACT_LASTEDITDATE.
			DateTime dt = new DateTime(dateRefresh_Act.DateTime.Year, dateRefresh_Act.DateTime.Month, dateRefresh_Act.DateTime.Day);
			dB.Settings.SaveSetting("ACT_LASTEDITDATE",  dt.ToUniversalTime().Ticks.ToString());
		}

		/// <summary>
		/// Each edit is trimmed at once, so the server name read by the test send and by the savers
		/// never has spaces at either end.
		/// </summary>
		private void textSMTPServer_TextChanged(object sender, EventArgs e)
		{
				textSMTPServer.Text = textSMTPServer.Text.Trim();
		}

		private void textWebURL_TextChanged(object sender, EventArgs e)
		{
				textWebURL.Text = textWebURL.Text.Trim();
		}

		private void comboPriority_SelectedIndexChanged(object sender, EventArgs e)
		{
			// isTypeChanging is true while comboActivityType_SelectedIndexChanged loads a type's
			// values; without this check, that load would write the values it just read.
			if(isTypeChanging)
				return;

			ACTACTIVITYTYPES activeType = (ACTACTIVITYTYPES)comboActivityType.SelectedItem;
			// Changing the priority saves at once to the defaults row of the selected type; OK and
			// Cancel do not affect it. A type with no row gets one, with the colour shown for it.
			ACTACTIVITYDEFAULTS typeDefault = dB.ActActivityDefaults.GetActivityTypeDefault(activeType.ACTIVITYTYPEID);
			MEETINGPRIORITY priorityType = (MEETINGPRIORITY)comboPriority.SelectedItem;
			if(typeDefault == null)
			{
				// New rows take the colour from defaultColorCode, which is the same colour
				// comboActivityType_SelectedIndexChanged shows for a type without a row.
				dB.InsertEntity(new ACTACTIVITYDEFAULTS { ACTIVITYTYPEID = activeType.ACTIVITYTYPEID, PRIORITY = priorityType.PRIORITYTYPE, COLOR = defaultColorCode });
				return;
			}
			typeDefault.PRIORITY = priorityType.PRIORITYTYPE;
			dB.UpdateEntity(typeDefault);
		}

		private void colorPicker_ColorChanged(object sender, EventArgs e)
		{
			// Same guard as comboPriority_SelectedIndexChanged.
			if(isTypeChanging)
				return;

			ACTACTIVITYTYPES activeType = (ACTACTIVITYTYPES)comboActivityType.SelectedItem;
			ACTACTIVITYDEFAULTS typeDefault = dB.ActActivityDefaults.GetActivityTypeDefault(activeType.ACTIVITYTYPEID);
			// Stored as a 32-bit ARGB integer; Color.FromArgb rebuilds it when a type is selected.
			int color = colorPicker.Color.ToArgb();
			// A type with no row gets one, with the priority shown for it (PRIORITYTYPE 0).
			if(typeDefault == null)
			{
				dB.InsertEntity(new ACTACTIVITYDEFAULTS { ACTIVITYTYPEID = activeType.ACTIVITYTYPEID, PRIORITY = 0, COLOR = color });
				return;
			}
			typeDefault.COLOR = color;
			dB.UpdateEntity(typeDefault);
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Shows the saved priority and colour of the newly selected type, with the flag set so
		/// that the two change handlers skip their writes.
		/// </summary>
		private void comboActivityType_SelectedIndexChanged(object sender, EventArgs e)
		{
			isTypeChanging = true;

			ACTACTIVITYTYPES activeType = (ACTACTIVITYTYPES)comboActivityType.SelectedItem;
			ACTACTIVITYDEFAULTS activityDefault = dB.ActActivityDefaults.GetActivityTypeDefault(activeType.ACTIVITYTYPEID);
			if(activityDefault == null)
			{
				// Without a saved row, priority type 0 and defaultColorCode are shown; if no
				// priority of type 0 is in the list, FirstOrDefault gives null and the selection
				// is cleared.
				MEETINGPRIORITY def = comboPriority.Properties.Items.OfType<MEETINGPRIORITY>().FirstOrDefault(x => x.PRIORITYTYPE == 0);
				comboPriority.SelectedItem = def;
				colorPicker.Color = Color.FromArgb(defaultColorCode);
			}
			else
			{
				// A saved priority that is not in the loaded list also gives null and clears the
				// selection.
				MEETINGPRIORITY priority = comboPriority.Properties.Items.OfType<MEETINGPRIORITY>().FirstOrDefault(x => x.PRIORITYTYPE == activityDefault.PRIORITY);
				comboPriority.SelectedItem = priority;
				colorPicker.Color = Color.FromArgb(activityDefault.COLOR);			
			}

			isTypeChanging = false;
		}
		private void buttonLink2Meets_Click(object sender, EventArgs e)
		{
			Process.Start("https://app.sync-portal.example/Account/Register");
		}

		/// <summary>
		/// Shows the start or stop button to match the service's state. Reading Status on a service
		/// that is not installed throws, and that case hides both buttons and shows the not-found
		/// label.
		/// </summary>
		private void CheckServiceStatus()
		{
				ServiceController sc = new ServiceController("TormeBexService");
			try	{     

				if (sc.Status == ServiceControllerStatus.Running) {
					labelSyncServiceNotFound.Visible = false;
					buttonStartService.Visible = false;
					buttonStopService.Visible = true;
				} else {
					labelSyncServiceNotFound.Visible = false;
					buttonStartService.Visible = true;
					buttonStopService.Visible = false;
				}

			} catch (Exception)	{
				buttonStartService.Visible = false;
				buttonStopService.Visible = false;
				labelSyncServiceNotFound.Visible = true;
			}
			// Dispose runs after the try, so it also runs when Status threw.
			sc.Dispose();
       
		}

		/// <summary>
		/// Runs the launcher from the program's own folder with /start, waits up to 5 seconds for
		/// it to exit, then re-reads the service state. A missing launcher or a failed start
		/// throws, and the exception message is shown.
		/// </summary>
		private void buttonStartService_Click(object sender, EventArgs e)
		{

			try	{     
				string appPath = Path.GetDirectoryName(Application.ExecutablePath);
				ProcessStartInfo processInfo = new ProcessStartInfo();
				processInfo.FileName = Path.Combine(appPath, "ServiceLauncher.exe");
				processInfo.Arguments = "/start";
				
				Process processImage = Process.Start(processInfo);
				processImage.WaitForExit(5000);

				CheckServiceStatus();

			} catch (Exception ex)	{
				MessageBox.Show(ex.Message, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same as the start button with /stop, but it waits up to 10 seconds before re-reading the
		/// state.
		/// </summary>
		private void buttonStopService_Click(object sender, EventArgs e)
		{

		  try	{     
				string appPath = Path.GetDirectoryName(Application.ExecutablePath);
				ProcessStartInfo processInfo = new ProcessStartInfo();
				processInfo.FileName = Path.Combine(appPath, "ServiceLauncher.exe");
				processInfo.Arguments = "/stop";
				
				Process processImage = Process.Start(processInfo);
				processImage.WaitForExit(10000);
				
				CheckServiceStatus();

			} catch (Exception ex)	{
				MessageBox.Show(ex.Message, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		
		}

		/// <summary>
		/// Looks up the SID when none is passed and returns that SID string; any exception gives
		/// null.
		/// </summary>
		string GetUserRegistryPath(string userName, string userSID = null)
		{
			try
			{
				if (userSID == null)
				{
					userSID = GetUserSID(userName);
				}

				return userSID;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Reads the profile folder from the machine-wide ProfileList key named by the account's
		/// SID. A missing key or any exception gives null.
		/// </summary>
		string GetUserProfilePath(string userName, string userSID = null)
		{
			try
			{
				if (userSID == null)
				{
					userSID = GetUserSID(userName);
				}

				string keyPath = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\ProfileList\" + userSID;
				Microsoft.Win32.RegistryKey profileKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath);
				if (profileKey == null)
				{
					return null;
				}

				// The using block closes the registry key after its value is read.
				using (profileKey)
					return profileKey.GetValue("ProfileImagePath") as string;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Translates an account name to its SID string; a name that cannot be mapped throws and
		/// gives null.
		/// </summary>
		string GetUserSID(string userName)
		{
			try
			{
				System.Security.Principal.NTAccount acc = new System.Security.Principal.NTAccount(userName);
				return acc.Translate(typeof(System.Security.Principal.SecurityIdentifier)).ToString();
			}
			catch
			{
				return null;
			}

		}

		/// <summary>
		/// Selects the sync interval from the first line of the schedule file. If the vendor folder
		/// is missing, it returns without touching the combo.
		/// </summary>
		void GetSyncSchedule()
		{
			string path = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			if (!path.EndsWith(@"\"))
				path += @"\";

			// Same folder and file name as SaveSyncSchedule; the two must stay in step.
			string dir = path + @"SampleVendor\QMEET\";

			if (!Directory.Exists(dir))
				return;

			string times = "";
			try
			{
				StreamReader sr = new StreamReader(dir + "QMFASYNC.BIN");

				times = sr.ReadLine();

				sr.Close();
				sr.Dispose();
			}
			catch (Exception)
			{
				// A file that exists but cannot be read (locked by the service, say) keeps its
				// interval and is not rewritten here.
				if (File.Exists(dir + "QMFASYNC.BIN"))
					return;
			}

			// The combo order runs from longest to shortest: index 0 is three hours (3*60*60*1000
			// = 10,800,000 ms), 1 is two hours (7,200,000) and 2 is one hour (3,600,000).
			switch (Parser.GetIntValue(times))
			{
				case (1*60*60*1000): comboSyncSchedule.SelectedIndex = 2; break;
				case (2*60*60*1000): comboSyncSchedule.SelectedIndex = 1; break;
				case (3*60*60*1000): comboSyncSchedule.SelectedIndex = 0; break;
				// Any other value, including a missing file (which leaves times empty and parses
				// to 0), resets the combo to three hours and rewrites the file
				// with 10,800,000.
				default:
					comboSyncSchedule.SelectedIndex = 0;
					System.IO.StreamWriter sw = new System.IO.StreamWriter(dir + "QMFASYNC.BIN");
					sw.WriteLine( (3 * 60 * 60 * 1000).ToString() );
					sw.Close();
					sw.Dispose();
					break;
			}
		
		}
		
		/// <summary>
		/// Writes the chosen interval as one line of milliseconds, replacing the file. Nothing is
		/// written if the vendor folder is missing, and an index outside 0–2 keeps the three-hour
		/// value.
		/// </summary>
		void SaveSyncSchedule()
		{
			string path = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			if (!path.EndsWith(@"\"))
				path += @"\";

			string dir = path + @"SampleVendor\QMEET\";

			if (!Directory.Exists(dir))
				return;

			int times = 3 * 60 * 60 * 1000;
			switch( comboSyncSchedule.SelectedIndex )
			{
				case 0: times = (3 * 60 * 60 * 1000); break;
				case 1: times = (2 * 60 * 60 * 1000); break;
				case 2: times = (1 * 60 * 60 * 1000); break;
			}

			System.IO.StreamWriter sw = new System.IO.StreamWriter(dir + "QMFASYNC.BIN");
			sw.WriteLine(times.ToString());
			sw.Close();
			sw.Dispose();
		}

		/// <summary>
		/// The plus button downloads only when the list is empty and the user agrees, and does
		/// nothing once groups exist. Any other button on the combo downloads groups without
		/// asking.
		/// </summary>
		private void comboGroupName_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			{
				if(comboGroupName.Properties.Items.Count == 0)
				{
					var result = MessageBox.Show("There are currently no groups downloaded.\r\n\r\nWould you like to connect to Act and download them?", AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(result == System.Windows.Forms.DialogResult.No)
						return;

					RefreshActData( true );
				}
			}
			else
			{
				RefreshActData( true );
			}

		}

		private void labelAct_Password_DoubleClick(object sender, EventArgs e)
		{
			// A PasswordChar of '\0' turns masking off, so the password shows as plain text until
			// the form is reopened.
			textPassword.Properties.PasswordChar = '\0';
		}

		/// <summary>
		/// After the user confirms, with No as the default button, it backs up the database,
		/// deletes all activity and meeting rows, and refreshes the main form with its current
		/// search text.
		/// </summary>
		private void buttonResetAll_Click(object sender, EventArgs e)
		{
			var result = MessageBox.Show("Caution:  This process will remove all data from your local database.\r\n\r\nPlease ensure that you have an active account with Linktivity.  A backup is strongly encouraged. Are you sure you want proceed?", AppInfo.AppName,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (result == System.Windows.Forms.DialogResult.No)
				return;

			mainForm.BackupDatabase();
			dB.ExecuteSQL("DELETE FROM ActActivities");
			dB.ExecuteSQL("DELETE FROM MEETINGS");
			mainForm.RefreshData( mainForm.textSearch.Text );

			// Moves the stored sync date back to local midnight on 1 January 2000, kept as UTC
			// ticks like the other sync dates, before the sync call.
			DateTime dt = new DateTime(2000, 1, 1);
			dB.Settings.SaveSetting("LINKTIVITY_SYNCDATE", dt.ToUniversalTime().Ticks.ToString());

			mainForm.LinktivitySync( true );
			MessageBox.Show("Reset all has completed.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void comboDefaultActivityType_SelectedIndexChanged(object sender, EventArgs e)
		{
			defActivityType = (ACTACTIVITYTYPES)comboDefaultActivityType.SelectedItem;
		}

		/// <summary>
		/// Index 0 shows the SMTP tab, 1 the Office 365 tab and 2 the Gmail tab; any other index,
		/// such as -1 with no selection, leaves the current tab in place.
		/// </summary>
		private void radioGroupEmail_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch(radioGroupEmail.SelectedIndex)
			{
				default: return;
				case 0: tablessControl.SelectedTab = tabPageSMTP; break;
				case 1: tablessControl.SelectedTab = tabPageOffice365; break;
				case 2: tablessControl.SelectedTab = tabPageGmail; break;
			}
		}

		/// <summary>
		/// Starts the Google OAuth flow and waits for its completion event without returning to the
		/// caller. The tokens that come back are encrypted before they are saved.
		/// </summary>
		private void buttonAuthorizeGmail_Click(object sender, EventArgs e)
		{
			var oAuthProcess = new KQC.OAuth.OAuthFramework();
			this.isOAuthActive = true;
			oAuthProcess.OnOAuthCompleted += OAuthFramework_OnOAuthCompleted;
			oAuthProcess.StartOAuth( KQC.OAuth.Enums.OAuthType.Google );

			var start = DateTime.UtcNow;
			// DoEvents keeps the form pumping messages so that the completion handler can run and
			// clear isOAuthActive; if the flag is still set after 5 minutes, the wait ends.
			while (this.isOAuthActive && DateTime.UtcNow - start < TimeSpan.FromMinutes(5))
			{
				Application.DoEvents();
			}

			// Unsubscribing here keeps a late callback from this flow from changing the form's
			// state after the method has finished.
			oAuthProcess.OnOAuthCompleted -= OAuthFramework_OnOAuthCompleted;

			if (this.isOAuthActive)
			{
				MessageBox.Show("Authentication timed out, could not complete.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// An error callback leaves no tokens to store.
			if (oAuthTokens == null)
				return;

			var accessToken = this.crypto.EncryptStringAES(oAuthTokens.AccessToken);
			// The expiry is stored as its tick count in text form, encrypted like the two tokens.
			var expirationTime = this.crypto.EncryptStringAES(oAuthTokens.ExpiryTime.Ticks.ToString());
			var refreshToken = this.crypto.EncryptStringAES(oAuthTokens.RefreshToken);

			dB.Settings.SaveSetting("GMAILTOKEN", accessToken);
			dB.Settings.SaveSetting("GMAILEXPIRATION", expirationTime);
			dB.Settings.SaveSetting("GMAILREFRESH", refreshToken);
		}
	}

}
