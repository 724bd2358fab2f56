using System;
using System.Linq;
using System.Windows.Forms;
using QM.Classes;
using QM.Entity;
using QM.Models;
using QM.Utils;

namespace QM
{
	public partial class FormPreferences
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelConnectVia;
		private DevExpress.XtraEditors.LabelControl labelWebAPIURL;
		private DevExpress.XtraEditors.LabelControl labelSDKPad;
		private DevExpress.XtraEditors.LabelControl labelDatabase;
		private DevExpress.XtraEditors.LabelControl labelUsername;
		private DevExpress.XtraEditors.LabelControl labelAct_Password;
		private DevExpress.XtraBars.Navigation.TabPane tabPane;
		private DevExpress.XtraBars.Navigation.TabNavigationPage tabpageAct;
		private DevExpress.XtraEditors.ComboBoxEdit comboGroupName;
		private DevExpress.XtraEditors.LabelControl labelGroupInfo;
		private DevExpress.XtraEditors.LabelControl labelGroupName;
		private DevExpress.XtraEditors.LabelControl labelInfo_OnlyChange_Act;
		private DevExpress.XtraEditors.SimpleButton buttonSetSync_Act;
		private DevExpress.XtraEditors.LabelControl labelLastRefresh_Act;
		private DevExpress.XtraEditors.DateEdit dateRefresh_Act;
		private DevExpress.XtraEditors.SimpleButton buttonRefresh;
		private DevExpress.XtraEditors.LabelControl labelUserCount;
		private DevExpress.XtraEditors.LabelControl labelUserCount_Act;
		private DevExpress.XtraEditors.SimpleButton buttonTestConnectionAct;
		private DevExpress.XtraEditors.ButtonEdit textSDKPad;
		private DevExpress.XtraEditors.ComboBoxEdit comboConnectVia;
		private DevExpress.XtraEditors.TextEdit textPassword;
		private DevExpress.XtraEditors.TextEdit textWebURL;
		private DevExpress.XtraEditors.TextEdit textUsername;
		private DevExpress.XtraEditors.TextEdit textDatabaseName;
		private DevExpress.XtraBars.Navigation.TabNavigationPage tabpageEmail;
		private DevExpress.XtraEditors.RadioGroup radioGroupEmail;
		private DevExpress.XtraBars.Navigation.TabNavigationPage tabpageDefaults;
		private System.Windows.Forms.GroupBox groupHotKey;
		private DevExpress.XtraEditors.ComboBoxEdit comboHotKeyModifier;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.ComboBoxEdit comboHotKey;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.CheckEdit checkAutoInsertDate;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.GroupBox groupNewTaskOptions;
		private DevExpress.XtraEditors.ComboBoxEdit comboDefaultActivityType;
		private DevExpress.XtraEditors.LabelControl labelDefaultType;
		private System.Windows.Forms.GroupBox groupActivityDefaults;
		private DevExpress.XtraEditors.ComboBoxEdit comboActivityType;
		private DevExpress.XtraEditors.LabelControl labelActivityType;
		private DevExpress.XtraEditors.LabelControl labelDefaultPriority;
		private DevExpress.XtraEditors.LabelControl labelActNotSetup;
		private DevExpress.XtraEditors.LabelControl labelDefaultColor;
		private DevExpress.XtraEditors.ColorPickEdit colorPicker;
		private DevExpress.XtraEditors.ComboBoxEdit comboPriority;
		private System.Windows.Forms.GroupBox groupSendingToAct;
		private DevExpress.XtraEditors.RadioGroup radioHistoryDate;
		private DevExpress.XtraEditors.LabelControl labelEmailScheduledWithUsers;
		private DevExpress.XtraEditors.CheckEdit checkEmailUserScheduledWith;
		private DevExpress.XtraEditors.CheckEdit checkScheduledWithMyRecord;
		private DevExpress.XtraEditors.LabelControl labelAttachActivityToMyRecord;
		private DevExpress.XtraEditors.LabelControl labelAttachWithSelected;
		private DevExpress.XtraEditors.CheckEdit checkScheduledWithUser;
		private DevExpress.XtraBars.Navigation.TabNavigationPage tabpageLinktivity;
		private DevExpress.XtraEditors.LabelControl labelResetDescription;
		private DevExpress.XtraEditors.SimpleButton buttonResetAll;
		private DevExpress.XtraEditors.LabelControl labelReset;
		private DevExpress.XtraEditors.LabelControl labelSyncEvery;
		private DevExpress.XtraEditors.ComboBoxEdit comboSyncSchedule;
		private DevExpress.XtraEditors.SimpleButton buttonStopService;
		private DevExpress.XtraEditors.SimpleButton buttonStartService;
		private DevExpress.XtraEditors.SimpleButton buttonLink2Meets;
		private DevExpress.XtraEditors.LabelControl labelLink2Meets;
		private DevExpress.XtraEditors.LabelControl labelInfo_Link_Offlinemode;
		private DevExpress.XtraEditors.LabelControl labelLink_OfflineMode;
		private DevExpress.XtraEditors.CheckEdit checkLink_OfflineMode;
		private DevExpress.XtraEditors.LabelControl labelInfo_OnlyChange_Linktivity;
		private DevExpress.XtraEditors.SimpleButton buttonSetSync_Linktivity;
		private DevExpress.XtraEditors.LabelControl labelLastRefresh_Link;
		private DevExpress.XtraEditors.DateEdit dateRefresh_Linktivity;
		private DevExpress.XtraEditors.SimpleButton buttonWebsite;
		private DevExpress.XtraEditors.SimpleButton buttonTestLinktivityLogin;
		private DevExpress.XtraEditors.TextEdit textLinktivityPassword;
		private DevExpress.XtraEditors.LabelControl labelPassword_Link;
		private DevExpress.XtraEditors.TextEdit textLinktivityUsername;
		private DevExpress.XtraEditors.LabelControl labelUsername_Link;
		private DevExpress.XtraEditors.PanelControl panelTop;
		private DevExpress.XtraEditors.LabelControl labelLink_BuildSuite;
		private DevExpress.XtraEditors.PictureEdit pictureLinktivityLogo;
		private DevExpress.XtraEditors.LabelControl labelSyncServiceNotFound;
		private DevExpress.XtraEditors.PanelControl panelBottom;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private QM.Controls.TablessControl tablessControl;
		private System.Windows.Forms.TabPage tabPageSMTP;
		private DevExpress.XtraEditors.LabelControl labelSMTPServer;
		private DevExpress.XtraEditors.LabelControl labelFromName;
		private DevExpress.XtraEditors.LabelControl labelInfoCheckIfSecure;
		private DevExpress.XtraEditors.LabelControl labelSMTPUsername;
		private DevExpress.XtraEditors.LabelControl labelInfoCheckUsernamePassword;
		private DevExpress.XtraEditors.LabelControl labelSMTPPassword;
		private DevExpress.XtraEditors.CheckEdit checkSMTPUseAuth;
		private DevExpress.XtraEditors.LabelControl labelSMTPUseAuth;
		private DevExpress.XtraEditors.TextEdit textFromEmail;
		private DevExpress.XtraEditors.LabelControl labelSMTPPort;
		private DevExpress.XtraEditors.TextEdit textFromName;
		private DevExpress.XtraEditors.LabelControl labelSMTPTimeout;
		private DevExpress.XtraEditors.SimpleButton buttonTestSMTPConnection;
		private DevExpress.XtraEditors.LabelControl labelSMTPUseSSL;
		private DevExpress.XtraEditors.LabelControl labelInfoTimeout;
		private DevExpress.XtraEditors.LabelControl labelFromEmail;
		private DevExpress.XtraEditors.LabelControl labelInfoPort;
		private DevExpress.XtraEditors.TextEdit textSMTPServer;
		private DevExpress.XtraEditors.CheckEdit checkSMTPUseSSL;
		private DevExpress.XtraEditors.TextEdit textSMTPUsername;
		private DevExpress.XtraEditors.SpinEdit spinSMTPTimeout;
		private DevExpress.XtraEditors.TextEdit textSMTPPassword;
		private DevExpress.XtraEditors.SpinEdit spinSMTPPort;
		private System.Windows.Forms.TabPage tabPageOffice365;
		private DevExpress.XtraEditors.SimpleButton buttonSendTestEmail_Office365;
		private DevExpress.XtraEditors.SimpleButton buttonAuthorizeOffice365;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textFromEmailOffice365;
		private DevExpress.XtraEditors.TextEdit textFromNameOffice365;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private System.Windows.Forms.TabPage tabPageGmail;
		private DevExpress.XtraEditors.SimpleButton buttonSendTestEmail_Gmail;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit textFromEmailGmail;
		private DevExpress.XtraEditors.TextEdit textFromNameGmail;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.SimpleButton buttonAuthorizeGmail;

		FormMain mainForm;
		DB dB;
		Crypto crypto;
		SettingsTab settingsTab;
		Guid UserID = Guid.Empty;
		bool isTypeChanging;
		// The colour given to activity types that have no stored default (the same black the
		// Act! downloads give new types).
		int defaultColorCode = -16777216;
		bool isOAuthActive;
		KQC.OAuth.OAuthTokens oAuthTokens;
		bool isLinktivityValid;
		ACTACTIVITYTYPES defActivityType;

		public FormPreferences(FormMain mainForm, DB dB, SettingsTab settingsTab)
		{
			InitializeComponent();

			this.mainForm = mainForm;
			this.dB = dB;
			this.settingsTab = settingsTab;
			this.crypto = new Crypto("");
		}

		private void FormSettings_Load(object sender, EventArgs e)
		{
			SetResources();

			// The combos hold Keys and KeyModifiers values, so their EditValue unboxes to the int
			// that buttonOK_Click saves and FormMain.RegisterHotKey reads back.
			comboHotKey.Properties.Items.Add(Keys.None);
			for (Keys key = Keys.A; key <= Keys.Z; key++)
				comboHotKey.Properties.Items.Add(key);
			for (Keys key = Keys.F1; key <= Keys.F12; key++)
				comboHotKey.Properties.Items.Add(key);
			comboHotKeyModifier.Properties.Items.AddRange(new object[] { KeyModifiers.Alt, KeyModifiers.Control, KeyModifiers.Shift, KeyModifiers.Windows,
				KeyModifiers.Control | KeyModifiers.Alt, KeyModifiers.Control | KeyModifiers.Shift });
			comboHotKey.SelectedItem = (Keys)Parser.GetIntValue(dB.Settings.GetSetting("HOTKEY", "0").VALUE);
			comboHotKeyModifier.SelectedItem = (KeyModifiers)Parser.GetIntValue(dB.Settings.GetSetting("HOTKEYMODIFIER", "1").VALUE);

			GetSettings();
			GetSyncSchedule();
			CheckServiceStatus();
			labelUserCount.Text = dB.ActUsers.GetUserCount() + " Users Linked";

			// The pages stand in the order Act, Email, Linktivity, Defaults; SettingsTab numbers
			// Defaults before Linktivity, so the page is picked by name.
			switch (settingsTab)
			{
				case SettingsTab.ActConnection: tabPane.SelectedPage = tabpageAct; break;
				case SettingsTab.Email: tabPane.SelectedPage = tabpageEmail; break;
				case SettingsTab.Defaults: tabPane.SelectedPage = tabpageDefaults; break;
				case SettingsTab.Linktivity: tabPane.SelectedPage = tabpageLinktivity; break;
			}
		}

		private void SetResources()
		{
			// Replaces the dotted placeholder texts set in InitializeComponent.
			Text = "Preferences";
			tabpageAct.Caption = "Act!";
			tabpageEmail.Caption = "E-mail";
			tabpageDefaults.Caption = "Defaults";
			tabpageLinktivity.Caption = "Linktivity";
			labelConnectVia.Text = "Connect Via:";
			labelWebAPIURL.Text = "Web API URL:";
			labelSDKPad.Text = "Act! PAD File:";
			labelDatabase.Text = "Database Name:";
			labelUsername.Text = "Username:";
			labelAct_Password.Text = "Password:";
			labelGroupInfo.Text = "Contacts are searched in this Act! group.";
			labelGroupName.Text = "Group:";
			labelInfo_OnlyChange_Act.Text = "Only change this date to download again from an earlier date.";
			buttonSetSync_Act.Text = "Reset Date";
			labelLastRefresh_Act.Text = "Last Refresh:";
			buttonRefresh.Text = "Refresh Data";
			labelUserCount_Act.Text = "Users:";
			buttonTestConnectionAct.Text = "Test Connection";
			groupActivityDefaults.Text = "Activity Type Defaults";
			labelActivityType.Text = "Activity Type:";
			labelDefaultPriority.Text = "Default Priority:";
			labelActNotSetup.Text = "Connect to Act! to set activity type defaults.";
			labelDefaultColor.Text = "Default Color:";
			groupSendingToAct.Text = "When Sending to Act!";
			labelEmailScheduledWithUsers.Text = "E-mail the users the meeting is scheduled with";
			labelAttachActivityToMyRecord.Text = "Attach the activity to my record";
			labelAttachWithSelected.Text = "Attach the activity to the scheduled-for user";
			radioHistoryDate.Properties.Items[0].Description = "Create the history at the activity's time";
			radioHistoryDate.Properties.Items[1].Description = "Create the history at the time it is cleared";
			labelReset.Text = "Reset";
			labelSyncEvery.Text = "Sync Every:";
			buttonStopService.Text = "Stop Service";
			buttonStartService.Text = "Start Service";
			buttonLink2Meets.Text = "Create an Account";
			labelInfo_Link_Offlinemode.Text = "In offline mode meetings are not sent to Linktivity.";
			labelLink_OfflineMode.Text = "Offline Mode:";
			labelInfo_OnlyChange_Linktivity.Text = "Only change this date to sync again from an earlier date.";
			labelLastRefresh_Link.Text = "Last Sync:";
			buttonSetSync_Linktivity.Text = "Reset Date";
			buttonWebsite.Text = "Linktivity Website";
			buttonTestLinktivityLogin.Text = "Test Login";
			labelPassword_Link.Text = "Password:";
			labelUsername_Link.Text = "Username:";
			labelLink_BuildSuite.Text = "Keep your meetings in sync with Linktivity";
			buttonCancel.Text = "Cancel";
			buttonOK.Text = "OK";
			labelSMTPServer.Text = "SMTP Server:";
			labelFromName.Text = "From Name:";
			labelFromEmail.Text = "From E-mail:";
			labelInfoCheckIfSecure.Text = "Check if the server needs a secure connection.";
			labelSMTPUsername.Text = "Username:";
			labelInfoCheckUsernamePassword.Text = "Check if the server needs a username and password.";
			labelSMTPPassword.Text = "Password:";
			labelSMTPUseAuth.Text = "Use Authentication:";
			labelSMTPUseSSL.Text = "Use SSL:";
			labelSMTPPort.Text = "Port:";
			labelInfoPort.Text = "Usually 25, 465 or 587";
			labelSMTPTimeout.Text = "Timeout:";
			labelInfoTimeout.Text = "seconds";
			buttonTestSMTPConnection.Text = "Test";
		}

		private void comboConnectVia_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The item order is the ConnectType order (see RefreshActData).
			ConnectType connectVia = (ConnectType)comboConnectVia.SelectedIndex;
			bool isWeb = connectVia == ConnectType.WebAPI || connectVia == ConnectType.KAPI;
			textWebURL.Enabled = isWeb;
			textDatabaseName.Enabled = isWeb;
			textSDKPad.Enabled = connectVia == ConnectType.ActSDK;
			textUsername.Enabled = connectVia != ConnectType.None;
			textPassword.Enabled = connectVia != ConnectType.None;
			buttonTestConnectionAct.Enabled = connectVia != ConnectType.None;
		}

		private void buttonTestConnectionACT_Click(object sender, EventArgs e)
		{
			RefreshActData(false);
		}

		void TrimConnectionSettings()
		{
			textWebURL.Text = textWebURL.Text.Trim();
			textDatabaseName.Text = textDatabaseName.Text.Trim();
			textSDKPad.Text = textSDKPad.Text.Trim();
			textUsername.Text = textUsername.Text.Trim();
		}

		void TrimEmailSettings()
		{
			textSMTPServer.Text = textSMTPServer.Text.Trim();
			textFromName.Text = textFromName.Text.Trim();
			textFromEmail.Text = textFromEmail.Text.Trim();
			textFromNameOffice365.Text = textFromNameOffice365.Text.Trim();
			textFromEmailOffice365.Text = textFromEmailOffice365.Text.Trim();
			textFromNameGmail.Text = textFromNameGmail.Text.Trim();
			textFromEmailGmail.Text = textFromEmailGmail.Text.Trim();
		}

		void GetPriorityTypes()
		{
			comboPriority.Properties.Items.Clear();
			comboPriority.Properties.Items.AddRange(dB.Priorities.GetPriorities());
		}

		void GetActivityTypes()
		{
			var activityTypes = dB.ActActivityTypes.GetActivityTypes();
			labelActNotSetup.Visible = false;
			comboDefaultActivityType.Enabled = comboActivityType.Enabled = comboPriority.Enabled = colorPicker.Enabled = true;

			comboDefaultActivityType.Properties.Items.Clear();
			comboDefaultActivityType.Properties.Items.AddRange(activityTypes);
			int defaultType = Parser.GetIntValueNoStrip(dB.Settings.GetSetting("DEFAULTTYPE", "-1").VALUE);
			comboDefaultActivityType.SelectedItem = activityTypes.FirstOrDefault(x => x.ACTIVITYTYPEID == defaultType);

			// Selecting the first type shows its stored priority and colour.
			comboActivityType.Properties.Items.Clear();
			comboActivityType.Properties.Items.AddRange(activityTypes);
			if (activityTypes.Count > 0)
				comboActivityType.SelectedIndex = 0;
		}
	}
}
