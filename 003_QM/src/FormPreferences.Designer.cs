namespace QM {
    partial class FormPreferences {
        private void InitializeComponent() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPreferences));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelConnectVia = new DevExpress.XtraEditors.LabelControl();
            this.labelWebAPIURL = new DevExpress.XtraEditors.LabelControl();
            this.labelSDKPad = new DevExpress.XtraEditors.LabelControl();
            this.labelDatabase = new DevExpress.XtraEditors.LabelControl();
            this.labelUsername = new DevExpress.XtraEditors.LabelControl();
            this.labelAct_Password = new DevExpress.XtraEditors.LabelControl();
            this.tabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabpageAct = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.comboGroupName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelGroupInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelGroupName = new DevExpress.XtraEditors.LabelControl();
            this.labelInfo_OnlyChange_Act = new DevExpress.XtraEditors.LabelControl();
            this.buttonSetSync_Act = new DevExpress.XtraEditors.SimpleButton();
            this.labelLastRefresh_Act = new DevExpress.XtraEditors.LabelControl();
            this.dateRefresh_Act = new DevExpress.XtraEditors.DateEdit();
            this.buttonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.labelUserCount = new DevExpress.XtraEditors.LabelControl();
            this.labelUserCount_Act = new DevExpress.XtraEditors.LabelControl();
            this.buttonTestConnectionAct = new DevExpress.XtraEditors.SimpleButton();
            this.textSDKPad = new DevExpress.XtraEditors.ButtonEdit();
            this.comboConnectVia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.textWebURL = new DevExpress.XtraEditors.TextEdit();
            this.textUsername = new DevExpress.XtraEditors.TextEdit();
            this.textDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.tabpageEmail = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.radioGroupEmail = new DevExpress.XtraEditors.RadioGroup();
            this.tabpageDefaults = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupHotKey = new System.Windows.Forms.GroupBox();
            this.comboHotKeyModifier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboHotKey = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkAutoInsertDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupNewTaskOptions = new System.Windows.Forms.GroupBox();
            this.comboDefaultActivityType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelDefaultType = new DevExpress.XtraEditors.LabelControl();
            this.groupActivityDefaults = new System.Windows.Forms.GroupBox();
            this.comboActivityType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelActivityType = new DevExpress.XtraEditors.LabelControl();
            this.labelDefaultPriority = new DevExpress.XtraEditors.LabelControl();
            this.labelActNotSetup = new DevExpress.XtraEditors.LabelControl();
            this.labelDefaultColor = new DevExpress.XtraEditors.LabelControl();
            this.colorPicker = new DevExpress.XtraEditors.ColorPickEdit();
            this.comboPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupSendingToAct = new System.Windows.Forms.GroupBox();
            this.radioHistoryDate = new DevExpress.XtraEditors.RadioGroup();
            this.labelEmailScheduledWithUsers = new DevExpress.XtraEditors.LabelControl();
            this.checkEmailUserScheduledWith = new DevExpress.XtraEditors.CheckEdit();
            this.checkScheduledWithMyRecord = new DevExpress.XtraEditors.CheckEdit();
            this.labelAttachActivityToMyRecord = new DevExpress.XtraEditors.LabelControl();
            this.labelAttachWithSelected = new DevExpress.XtraEditors.LabelControl();
            this.checkScheduledWithUser = new DevExpress.XtraEditors.CheckEdit();
            this.tabpageLinktivity = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.labelResetDescription = new DevExpress.XtraEditors.LabelControl();
            this.buttonResetAll = new DevExpress.XtraEditors.SimpleButton();
            this.labelReset = new DevExpress.XtraEditors.LabelControl();
            this.labelSyncEvery = new DevExpress.XtraEditors.LabelControl();
            this.comboSyncSchedule = new DevExpress.XtraEditors.ComboBoxEdit();
            this.buttonStopService = new DevExpress.XtraEditors.SimpleButton();
            this.buttonStartService = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLink2Meets = new DevExpress.XtraEditors.SimpleButton();
            this.labelLink2Meets = new DevExpress.XtraEditors.LabelControl();
            this.labelInfo_Link_Offlinemode = new DevExpress.XtraEditors.LabelControl();
            this.labelLink_OfflineMode = new DevExpress.XtraEditors.LabelControl();
            this.checkLink_OfflineMode = new DevExpress.XtraEditors.CheckEdit();
            this.labelInfo_OnlyChange_Linktivity = new DevExpress.XtraEditors.LabelControl();
            this.buttonSetSync_Linktivity = new DevExpress.XtraEditors.SimpleButton();
            this.labelLastRefresh_Link = new DevExpress.XtraEditors.LabelControl();
            this.dateRefresh_Linktivity = new DevExpress.XtraEditors.DateEdit();
            this.buttonWebsite = new DevExpress.XtraEditors.SimpleButton();
            this.buttonTestLinktivityLogin = new DevExpress.XtraEditors.SimpleButton();
            this.textLinktivityPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelPassword_Link = new DevExpress.XtraEditors.LabelControl();
            this.textLinktivityUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelUsername_Link = new DevExpress.XtraEditors.LabelControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.labelLink_BuildSuite = new DevExpress.XtraEditors.LabelControl();
            this.pictureLinktivityLogo = new DevExpress.XtraEditors.PictureEdit();
            this.labelSyncServiceNotFound = new DevExpress.XtraEditors.LabelControl();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.tablessControl = new QM.Controls.TablessControl();
            this.tabPageSMTP = new System.Windows.Forms.TabPage();
            this.labelSMTPServer = new DevExpress.XtraEditors.LabelControl();
            this.labelFromName = new DevExpress.XtraEditors.LabelControl();
            this.labelInfoCheckIfSecure = new DevExpress.XtraEditors.LabelControl();
            this.labelSMTPUsername = new DevExpress.XtraEditors.LabelControl();
            this.labelInfoCheckUsernamePassword = new DevExpress.XtraEditors.LabelControl();
            this.labelSMTPPassword = new DevExpress.XtraEditors.LabelControl();
            this.checkSMTPUseAuth = new DevExpress.XtraEditors.CheckEdit();
            this.labelSMTPUseAuth = new DevExpress.XtraEditors.LabelControl();
            this.textFromEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelSMTPPort = new DevExpress.XtraEditors.LabelControl();
            this.textFromName = new DevExpress.XtraEditors.TextEdit();
            this.labelSMTPTimeout = new DevExpress.XtraEditors.LabelControl();
            this.buttonTestSMTPConnection = new DevExpress.XtraEditors.SimpleButton();
            this.labelSMTPUseSSL = new DevExpress.XtraEditors.LabelControl();
            this.labelInfoTimeout = new DevExpress.XtraEditors.LabelControl();
            this.labelFromEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelInfoPort = new DevExpress.XtraEditors.LabelControl();
            this.textSMTPServer = new DevExpress.XtraEditors.TextEdit();
            this.checkSMTPUseSSL = new DevExpress.XtraEditors.CheckEdit();
            this.textSMTPUsername = new DevExpress.XtraEditors.TextEdit();
            this.spinSMTPTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.textSMTPPassword = new DevExpress.XtraEditors.TextEdit();
            this.spinSMTPPort = new DevExpress.XtraEditors.SpinEdit();
            this.tabPageOffice365 = new System.Windows.Forms.TabPage();
            this.buttonSendTestEmail_Office365 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAuthorizeOffice365 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textFromEmailOffice365 = new DevExpress.XtraEditors.TextEdit();
            this.textFromNameOffice365 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tabPageGmail = new System.Windows.Forms.TabPage();
            this.buttonSendTestEmail_Gmail = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textFromEmailGmail = new DevExpress.XtraEditors.TextEdit();
            this.textFromNameGmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.buttonAuthorizeGmail = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane)).BeginInit();
            this.tabPane.SuspendLayout();
            this.tabpageAct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRefresh_Act.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRefresh_Act.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSDKPad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboConnectVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWebURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDatabaseName.Properties)).BeginInit();
            this.tabpageEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupEmail.Properties)).BeginInit();
            this.tabpageDefaults.SuspendLayout();
            this.groupHotKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboHotKeyModifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHotKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoInsertDate.Properties)).BeginInit();
            this.groupNewTaskOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDefaultActivityType.Properties)).BeginInit();
            this.groupActivityDefaults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboActivityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPicker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriority.Properties)).BeginInit();
            this.groupSendingToAct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioHistoryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEmailUserScheduledWith.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkScheduledWithMyRecord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkScheduledWithUser.Properties)).BeginInit();
            this.tabpageLinktivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSyncSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLink_OfflineMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRefresh_Linktivity.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRefresh_Linktivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLinktivityPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLinktivityUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLinktivityLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.tablessControl.SuspendLayout();
            this.tabPageSMTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkSMTPUseAuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFromEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFromName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSMTPServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSMTPUseSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSMTPUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSMTPTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSMTPPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSMTPPort.Properties)).BeginInit();
            this.tabPageOffice365.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textFromEmailOffice365.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFromNameOffice365.Properties)).BeginInit();
            this.tabPageGmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textFromEmailGmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFromNameGmail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelConnectVia
            // 
            this.labelConnectVia.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelConnectVia.Appearance.Options.UseFont = true;
            this.labelConnectVia.Location = new System.Drawing.Point(9, 20);
            this.labelConnectVia.Name = "labelConnectVia";
            this.labelConnectVia.Size = new System.Drawing.Size(64, 14);
            this.labelConnectVia.TabIndex = 1;
            this.labelConnectVia.Text = ".connectvia.";
            // 
            // labelWebAPIURL
            // 
            this.labelWebAPIURL.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelWebAPIURL.Appearance.Options.UseFont = true;
            this.labelWebAPIURL.Location = new System.Drawing.Point(9, 47);
            this.labelWebAPIURL.Name = "labelWebAPIURL";
            this.labelWebAPIURL.Size = new System.Drawing.Size(44, 14);
            this.labelWebAPIURL.TabIndex = 2;
            this.labelWebAPIURL.Text = ".weburl.";
            // 
            // labelSDKPad
            // 
            this.labelSDKPad.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelSDKPad.Appearance.Options.UseFont = true;
            this.labelSDKPad.Location = new System.Drawing.Point(9, 99);
            this.labelSDKPad.Name = "labelSDKPad";
            this.labelSDKPad.Size = new System.Drawing.Size(46, 14);
            this.labelSDKPad.TabIndex = 4;
            this.labelSDKPad.Text = ".sdkpad.";
            // 
            // labelDatabase
            // 
            this.labelDatabase.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelDatabase.Appearance.Options.UseFont = true;
            this.labelDatabase.Location = new System.Drawing.Point(9, 73);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new System.Drawing.Size(89, 14);
            this.labelDatabase.TabIndex = 6;
            this.labelDatabase.Text = ".databasename.";
            // 
            // labelUsername
            // 
            this.labelUsername.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelUsername.Appearance.Options.UseFont = true;
            this.labelUsername.Location = new System.Drawing.Point(9, 125);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(61, 14);
            this.labelUsername.TabIndex = 8;
            this.labelUsername.Text = ".username.";
            // 
            // labelAct_Password
            // 
            this.labelAct_Password.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelAct_Password.Appearance.Options.UseFont = true;
            this.labelAct_Password.Location = new System.Drawing.Point(9, 151);
            this.labelAct_Password.Name = "labelAct_Password";
            this.labelAct_Password.Size = new System.Drawing.Size(59, 14);
            this.labelAct_Password.TabIndex = 10;
            this.labelAct_Password.Text = ".password.";
            this.labelAct_Password.DoubleClick += new System.EventHandler(this.labelAct_Password_DoubleClick);
            // 
            // tabPane
            // 
            this.tabPane.Controls.Add(this.tabpageAct);
            this.tabPane.Controls.Add(this.tabpageEmail);
            this.tabPane.Controls.Add(this.tabpageDefaults);
            this.tabPane.Controls.Add(this.tabpageLinktivity);
            this.tabPane.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.tabPane.Location = new System.Drawing.Point(12, 12);
            this.tabPane.Name = "tabPane";
            this.tabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabpageAct,
            this.tabpageEmail,
            this.tabpageLinktivity,
            this.tabpageDefaults});
            this.tabPane.RegularSize = new System.Drawing.Size(758, 434);
            this.tabPane.SelectedPage = this.tabpageAct;
            this.tabPane.Size = new System.Drawing.Size(758, 434);
            this.tabPane.TabIndex = 0;
            this.tabPane.Text = "tabPane1";
            // 
            // tabpageAct
            // 
            this.tabpageAct.Caption = "tabpageAct";
            this.tabpageAct.Controls.Add(this.comboGroupName);
            this.tabpageAct.Controls.Add(this.labelGroupInfo);
            this.tabpageAct.Controls.Add(this.labelGroupName);
            this.tabpageAct.Controls.Add(this.labelInfo_OnlyChange_Act);
            this.tabpageAct.Controls.Add(this.buttonSetSync_Act);
            this.tabpageAct.Controls.Add(this.labelLastRefresh_Act);
            this.tabpageAct.Controls.Add(this.dateRefresh_Act);
            this.tabpageAct.Controls.Add(this.buttonRefresh);
            this.tabpageAct.Controls.Add(this.labelUserCount);
            this.tabpageAct.Controls.Add(this.labelUserCount_Act);
            this.tabpageAct.Controls.Add(this.buttonTestConnectionAct);
            this.tabpageAct.Controls.Add(this.labelConnectVia);
            this.tabpageAct.Controls.Add(this.textSDKPad);
            this.tabpageAct.Controls.Add(this.comboConnectVia);
            this.tabpageAct.Controls.Add(this.textPassword);
            this.tabpageAct.Controls.Add(this.labelWebAPIURL);
            this.tabpageAct.Controls.Add(this.labelAct_Password);
            this.tabpageAct.Controls.Add(this.textWebURL);
            this.tabpageAct.Controls.Add(this.textUsername);
            this.tabpageAct.Controls.Add(this.labelSDKPad);
            this.tabpageAct.Controls.Add(this.labelUsername);
            this.tabpageAct.Controls.Add(this.labelDatabase);
            this.tabpageAct.Controls.Add(this.textDatabaseName);
            this.tabpageAct.Name = "tabpageAct";
            this.tabpageAct.Size = new System.Drawing.Size(758, 405);
            // 
            // comboGroupName
            // 
            this.comboGroupName.Location = new System.Drawing.Point(176, 291);
            this.comboGroupName.Name = "comboGroupName";
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.comboGroupName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.comboGroupName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboGroupName.Size = new System.Drawing.Size(383, 24);
            this.comboGroupName.TabIndex = 44;
            this.comboGroupName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboGroupName_ButtonClick);
            // 
            // labelGroupInfo
            // 
            this.labelGroupInfo.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelGroupInfo.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelGroupInfo.Appearance.Options.UseFont = true;
            this.labelGroupInfo.Appearance.Options.UseForeColor = true;
            this.labelGroupInfo.Location = new System.Drawing.Point(176, 317);
            this.labelGroupInfo.Name = "labelGroupInfo";
            this.labelGroupInfo.Size = new System.Drawing.Size(98, 14);
            this.labelGroupInfo.TabIndex = 43;
            this.labelGroupInfo.Text = ".groupcontactinfo.";
            // 
            // labelGroupName
            // 
            this.labelGroupName.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelGroupName.Appearance.Options.UseFont = true;
            this.labelGroupName.Location = new System.Drawing.Point(9, 294);
            this.labelGroupName.Name = "labelGroupName";
            this.labelGroupName.Size = new System.Drawing.Size(68, 14);
            this.labelGroupName.TabIndex = 42;
            this.labelGroupName.Text = ".groupname.";
            // 
            // labelInfo_OnlyChange_Act
            // 
            this.labelInfo_OnlyChange_Act.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelInfo_OnlyChange_Act.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelInfo_OnlyChange_Act.Appearance.Options.UseFont = true;
            this.labelInfo_OnlyChange_Act.Appearance.Options.UseForeColor = true;
            this.labelInfo_OnlyChange_Act.Location = new System.Drawing.Point(176, 232);
            this.labelInfo_OnlyChange_Act.Name = "labelInfo_OnlyChange_Act";
            this.labelInfo_OnlyChange_Act.Size = new System.Drawing.Size(68, 14);
            this.labelInfo_OnlyChange_Act.TabIndex = 40;
            this.labelInfo_OnlyChange_Act.Text = ".onlychange.";
            // 
            // buttonSetSync_Act
            // 
            this.buttonSetSync_Act.AllowFocus = false;
            this.buttonSetSync_Act.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonSetSync_Act.Appearance.Options.UseFont = true;
            this.buttonSetSync_Act.Location = new System.Drawing.Point(176, 367);
            this.buttonSetSync_Act.Name = "buttonSetSync_Act";
            this.buttonSetSync_Act.Size = new System.Drawing.Size(139, 31);
            this.buttonSetSync_Act.TabIndex = 39;
            this.buttonSetSync_Act.Text = ".resetdate.";
            this.buttonSetSync_Act.Click += new System.EventHandler(this.buttonSetSync_Act_Click);
            // 
            // labelLastRefresh_Act
            // 
            this.labelLastRefresh_Act.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelLastRefresh_Act.Appearance.Options.UseFont = true;
            this.labelLastRefresh_Act.Location = new System.Drawing.Point(9, 344);
            this.labelLastRefresh_Act.Name = "labelLastRefresh_Act";
            this.labelLastRefresh_Act.Size = new System.Drawing.Size(66, 14);
            this.labelLastRefresh_Act.TabIndex = 37;
            this.labelLastRefresh_Act.Text = ".lastrefresh.";
            // 
            // dateRefresh_Act
            // 
            this.dateRefresh_Act.EditValue = null;
            this.dateRefresh_Act.Location = new System.Drawing.Point(176, 341);
            this.dateRefresh_Act.Name = "dateRefresh_Act";
            this.dateRefresh_Act.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.dateRefresh_Act.Properties.Appearance.Options.UseFont = true;
            this.dateRefresh_Act.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRefresh_Act.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRefresh_Act.Size = new System.Drawing.Size(85, 20);
            this.dateRefresh_Act.TabIndex = 38;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.AllowFocus = false;
            this.buttonRefresh.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonRefresh.Appearance.Options.UseFont = true;
            this.buttonRefresh.Location = new System.Drawing.Point(176, 249);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(139, 31);
            this.buttonRefresh.TabIndex = 16;
            this.buttonRefresh.Text = ".refreshdata.";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // labelUserCount
            // 
            this.labelUserCount.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelUserCount.Appearance.Options.UseFont = true;
            this.labelUserCount.Location = new System.Drawing.Point(176, 217);
            this.labelUserCount.Name = "labelUserCount";
            this.labelUserCount.Size = new System.Drawing.Size(71, 14);
            this.labelUserCount.TabIndex = 13;
            this.labelUserCount.Text = ".userslinked.";
            // 
            // labelUserCount_Act
            // 
            this.labelUserCount_Act.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelUserCount_Act.Appearance.Options.UseFont = true;
            this.labelUserCount_Act.Location = new System.Drawing.Point(9, 217);
            this.labelUserCount_Act.Name = "labelUserCount_Act";
            this.labelUserCount_Act.Size = new System.Drawing.Size(60, 14);
            this.labelUserCount_Act.TabIndex = 12;
            this.labelUserCount_Act.Text = ".usercount.";
            // 
            // buttonTestConnectionAct
            // 
            this.buttonTestConnectionAct.AllowFocus = false;
            this.buttonTestConnectionAct.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonTestConnectionAct.Appearance.Options.UseFont = true;
            this.buttonTestConnectionAct.Enabled = false;
            this.buttonTestConnectionAct.Location = new System.Drawing.Point(176, 175);
            this.buttonTestConnectionAct.Name = "buttonTestConnectionAct";
            this.buttonTestConnectionAct.Size = new System.Drawing.Size(139, 31);
            this.buttonTestConnectionAct.TabIndex = 6;
            this.buttonTestConnectionAct.Text = ".test.";
            this.buttonTestConnectionAct.Click += new System.EventHandler(this.buttonTestConnectionACT_Click);
            // 
            // textSDKPad
            // 
            this.textSDKPad.Location = new System.Drawing.Point(176, 96);
            this.textSDKPad.Name = "textSDKPad";
            this.textSDKPad.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textSDKPad.Properties.Appearance.Options.UseFont = true;
            this.textSDKPad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textSDKPad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textSDKPad.Size = new System.Drawing.Size(383, 20);
            this.textSDKPad.TabIndex = 3;
            this.textSDKPad.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textSDKPad_ButtonClick);
            // 
            // comboConnectVia
            // 
            this.comboConnectVia.Location = new System.Drawing.Point(176, 17);
            this.comboConnectVia.Name = "comboConnectVia";
            this.comboConnectVia.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.comboConnectVia.Properties.Appearance.Options.UseFont = true;
            this.comboConnectVia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboConnectVia.Properties.Items.AddRange(new object[] {
            "None",
            "Web API",
            "Local SDK",
            "K-API"});
            this.comboConnectVia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboConnectVia.Size = new System.Drawing.Size(206, 20);
            this.comboConnectVia.TabIndex = 0;
            this.comboConnectVia.SelectedIndexChanged += new System.EventHandler(this.comboConnectVia_SelectedIndexChanged);
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(176, 148);
            this.textPassword.Name = "textPassword";
            this.textPassword.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textPassword.Properties.Appearance.Options.UseFont = true;
            this.textPassword.Properties.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(206, 20);
            this.textPassword.TabIndex = 5;
            // 
            // textWebURL
            // 
            this.textWebURL.Location = new System.Drawing.Point(176, 44);
            this.textWebURL.Name = "textWebURL";
            this.textWebURL.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textWebURL.Properties.Appearance.Options.UseFont = true;
            this.textWebURL.Size = new System.Drawing.Size(383, 20);
            this.textWebURL.TabIndex = 1;
            this.textWebURL.TextChanged += new System.EventHandler(this.textWebURL_TextChanged);
            // 
            // textUsername
            // 
            this.textUsername.Location = new System.Drawing.Point(176, 122);
            this.textUsername.Name = "textUsername";
            this.textUsername.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textUsername.Properties.Appearance.Options.UseFont = true;
            this.textUsername.Size = new System.Drawing.Size(206, 20);
            this.textUsername.TabIndex = 4;
            // 
            // textDatabaseName
            // 
            this.textDatabaseName.Location = new System.Drawing.Point(176, 70);
            this.textDatabaseName.Name = "textDatabaseName";
            this.textDatabaseName.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textDatabaseName.Properties.Appearance.Options.UseFont = true;
            this.textDatabaseName.Size = new System.Drawing.Size(383, 20);
            this.textDatabaseName.TabIndex = 2;
            // 
            // tabpageEmail
            // 
            this.tabpageEmail.Caption = "tabpageEmail";
            this.tabpageEmail.Controls.Add(this.radioGroupEmail);
            this.tabpageEmail.Controls.Add(this.tablessControl);
            this.tabpageEmail.Name = "tabpageEmail";
            this.tabpageEmail.Size = new System.Drawing.Size(758, 405);
            // 
            // radioGroupEmail
            // 
            this.radioGroupEmail.Location = new System.Drawing.Point(7, 14);
            this.radioGroupEmail.Name = "radioGroupEmail";
            this.radioGroupEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupEmail.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SMTP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Office 365"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gmail / G Suite")});
            this.radioGroupEmail.Size = new System.Drawing.Size(328, 32);
            this.radioGroupEmail.TabIndex = 39;
            this.radioGroupEmail.SelectedIndexChanged += new System.EventHandler(this.radioGroupEmail_SelectedIndexChanged);
            // 
            // tabpageDefaults
            // 
            this.tabpageDefaults.Caption = "tabpageDefaults";
            this.tabpageDefaults.Controls.Add(this.groupHotKey);
            this.tabpageDefaults.Controls.Add(this.checkAutoInsertDate);
            this.tabpageDefaults.Controls.Add(this.labelControl1);
            this.tabpageDefaults.Controls.Add(this.groupNewTaskOptions);
            this.tabpageDefaults.Controls.Add(this.groupActivityDefaults);
            this.tabpageDefaults.Controls.Add(this.groupSendingToAct);
            this.tabpageDefaults.Name = "tabpageDefaults";
            this.tabpageDefaults.Size = new System.Drawing.Size(758, 405);
            // 
            // groupHotKey
            // 
            this.groupHotKey.Controls.Add(this.comboHotKeyModifier);
            this.groupHotKey.Controls.Add(this.labelControl8);
            this.groupHotKey.Controls.Add(this.labelControl7);
            this.groupHotKey.Controls.Add(this.comboHotKey);
            this.groupHotKey.Controls.Add(this.labelControl6);
            this.groupHotKey.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.groupHotKey.Location = new System.Drawing.Point(398, 267);
            this.groupHotKey.Name = "groupHotKey";
            this.groupHotKey.Size = new System.Drawing.Size(334, 131);
            this.groupHotKey.TabIndex = 48;
            this.groupHotKey.TabStop = false;
            this.groupHotKey.Text = "Global Hot Key";
            // 
            // comboHotKeyModifier
            // 
            this.comboHotKeyModifier.Location = new System.Drawing.Point(135, 49);
            this.comboHotKeyModifier.Name = "comboHotKeyModifier";
            this.comboHotKeyModifier.Properties.AllowFocused = false;
            this.comboHotKeyModifier.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.comboHotKeyModifier.Properties.Appearance.Options.UseFont = true;
            this.comboHotKeyModifier.Properties.Appearance.Options.UseTextOptions = true;
            this.comboHotKeyModifier.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboHotKeyModifier.Properties.AutoHeight = false;
            this.comboHotKeyModifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboHotKeyModifier.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboHotKeyModifier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboHotKeyModifier.Size = new System.Drawing.Size(164, 20);
            this.comboHotKeyModifier.TabIndex = 42;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(15, 52);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(71, 14);
            this.labelControl8.TabIndex = 43;
            this.labelControl8.Text = "Key Modifier:";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(19, 92);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(303, 14);
            this.labelControl7.TabIndex = 41;
            this.labelControl7.Text = "Global Hot Key will bring TormeBex to the foreground.";
            // 
            // comboHotKey
            // 
            this.comboHotKey.Location = new System.Drawing.Point(135, 23);
            this.comboHotKey.Name = "comboHotKey";
            this.comboHotKey.Properties.AllowFocused = false;
            this.comboHotKey.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.comboHotKey.Properties.Appearance.Options.UseFont = true;
            this.comboHotKey.Properties.Appearance.Options.UseTextOptions = true;
            this.comboHotKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboHotKey.Properties.AutoHeight = false;
            this.comboHotKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboHotKey.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboHotKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboHotKey.Size = new System.Drawing.Size(164, 20);
            this.comboHotKey.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(15, 26);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(43, 14);
            this.labelControl6.TabIndex = 40;
            this.labelControl6.Text = "Hot Key:";
            // 
            // checkAutoInsertDate
            // 
            this.checkAutoInsertDate.Location = new System.Drawing.Point(43, 283);
            this.checkAutoInsertDate.Name = "checkAutoInsertDate";
            this.checkAutoInsertDate.Properties.Caption = "";
            this.checkAutoInsertDate.Size = new System.Drawing.Size(21, 20);
            this.checkAutoInsertDate.TabIndex = 46;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(70, 286);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(263, 14);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "Automatically insert date as new Meeting Name";
            // 
            // groupNewTaskOptions
            // 
            this.groupNewTaskOptions.Controls.Add(this.comboDefaultActivityType);
            this.groupNewTaskOptions.Controls.Add(this.labelDefaultType);
            this.groupNewTaskOptions.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.groupNewTaskOptions.Location = new System.Drawing.Point(398, 15);
            this.groupNewTaskOptions.Name = "groupNewTaskOptions";
            this.groupNewTaskOptions.Size = new System.Drawing.Size(334, 58);
            this.groupNewTaskOptions.TabIndex = 45;
            this.groupNewTaskOptions.TabStop = false;
            this.groupNewTaskOptions.Text = "New Task Options";
            // 
            // comboDefaultActivityType
            // 
            this.comboDefaultActivityType.Location = new System.Drawing.Point(135, 23);
            this.comboDefaultActivityType.Name = "comboDefaultActivityType";
            this.comboDefaultActivityType.Properties.AllowFocused = false;
            this.comboDefaultActivityType.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.comboDefaultActivityType.Properties.Appearance.Options.UseFont = true;
            this.comboDefaultActivityType.Properties.Appearance.Options.UseTextOptions = true;
            this.comboDefaultActivityType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboDefaultActivityType.Properties.AutoHeight = false;
            this.comboDefaultActivityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboDefaultActivityType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboDefaultActivityType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboDefaultActivityType.Size = new System.Drawing.Size(164, 20);
            this.comboDefaultActivityType.TabIndex = 0;
            this.comboDefaultActivityType.SelectedIndexChanged += new System.EventHandler(this.comboDefaultActivityType_SelectedIndexChanged);
            // 
            // labelDefaultType
            // 
            this.labelDefaultType.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelDefaultType.Appearance.Options.UseFont = true;
            this.labelDefaultType.Location = new System.Drawing.Point(15, 26);
            this.labelDefaultType.Name = "labelDefaultType";
            this.labelDefaultType.Size = new System.Drawing.Size(72, 14);
            this.labelDefaultType.TabIndex = 40;
            this.labelDefaultType.Text = "Default Type:";
            // 
            // groupActivityDefaults
            // 
            this.groupActivityDefaults.Controls.Add(this.comboActivityType);
            this.groupActivityDefaults.Controls.Add(this.labelActivityType);
            this.groupActivityDefaults.Controls.Add(this.labelDefaultPriority);
            this.groupActivityDefaults.Controls.Add(this.labelActNotSetup);
            this.groupActivityDefaults.Controls.Add(this.labelDefaultColor);
            this.groupActivityDefaults.Controls.Add(this.colorPicker);
            this.groupActivityDefaults.Controls.Add(this.comboPriority);
            this.groupActivityDefaults.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.groupActivityDefaults.Location = new System.Drawing.Point(398, 101);
            this.groupActivityDefaults.Name = "groupActivityDefaults";
            this.groupActivityDefaults.Size = new System.Drawing.Size(334, 150);
            this.groupActivityDefaults.TabIndex = 44;
            this.groupActivityDefaults.TabStop = false;
            this.groupActivityDefaults.Text = ".newtaskoptions.";
            // 
            // comboActivityType
            // 
            this.comboActivityType.Location = new System.Drawing.Point(135, 25);
            this.comboActivityType.Name = "comboActivityType";
            this.comboActivityType.Properties.AllowFocused = false;
            this.comboActivityType.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.comboActivityType.Properties.Appearance.Options.UseFont = true;
            this.comboActivityType.Properties.Appearance.Options.UseTextOptions = true;
            this.comboActivityType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboActivityType.Properties.AutoHeight = false;
            this.comboActivityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboActivityType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboActivityType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboActivityType.Size = new System.Drawing.Size(164, 20);
            this.comboActivityType.TabIndex = 46;
            this.comboActivityType.SelectedIndexChanged += new System.EventHandler(this.comboActivityType_SelectedIndexChanged);
            // 
            // labelActivityType
            // 
            this.labelActivityType.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelActivityType.Appearance.Options.UseFont = true;
            this.labelActivityType.Location = new System.Drawing.Point(15, 28);
            this.labelActivityType.Name = "labelActivityType";
            this.labelActivityType.Size = new System.Drawing.Size(67, 14);
            this.labelActivityType.TabIndex = 47;
            this.labelActivityType.Text = ".activitytype.";
            // 
            // labelDefaultPriority
            // 
            this.labelDefaultPriority.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelDefaultPriority.Appearance.Options.UseFont = true;
            this.labelDefaultPriority.Location = new System.Drawing.Point(15, 54);
            this.labelDefaultPriority.Name = "labelDefaultPriority";
            this.labelDefaultPriority.Size = new System.Drawing.Size(85, 14);
            this.labelDefaultPriority.TabIndex = 37;
            this.labelDefaultPriority.Text = ".defaultpriority.";
            // 
            // labelActNotSetup
            // 
            this.labelActNotSetup.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelActNotSetup.Appearance.Options.UseFont = true;
            this.labelActNotSetup.Appearance.Options.UseTextOptions = true;
            this.labelActNotSetup.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelActNotSetup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelActNotSetup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelActNotSetup.Location = new System.Drawing.Point(15, 113);
            this.labelActNotSetup.Name = "labelActNotSetup";
            this.labelActNotSetup.Size = new System.Drawing.Size(301, 31);
            this.labelActNotSetup.TabIndex = 45;
            this.labelActNotSetup.Text = ".actnotsetup.";
            this.labelActNotSetup.Visible = false;
            // 
            // labelDefaultColor
            // 
            this.labelDefaultColor.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelDefaultColor.Appearance.Options.UseFont = true;
            this.labelDefaultColor.Location = new System.Drawing.Point(15, 80);
            this.labelDefaultColor.Name = "labelDefaultColor";
            this.labelDefaultColor.Size = new System.Drawing.Size(73, 14);
            this.labelDefaultColor.TabIndex = 41;
            this.labelDefaultColor.Text = ".defaultcolor.";
            // 
            // colorPicker
            // 
            this.colorPicker.EditValue = System.Drawing.Color.Empty;
            this.colorPicker.Location = new System.Drawing.Point(135, 77);
            this.colorPicker.Name = "colorPicker";
            this.colorPicker.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.colorPicker.Properties.Appearance.Options.UseFont = true;
            this.colorPicker.Properties.AutoHeight = false;
            this.colorPicker.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPicker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPicker.Size = new System.Drawing.Size(164, 20);
            this.colorPicker.TabIndex = 2;
            this.colorPicker.ColorChanged += new System.EventHandler(this.colorPicker_ColorChanged);
            // 
            // comboPriority
            // 
            this.comboPriority.Location = new System.Drawing.Point(135, 51);
            this.comboPriority.Name = "comboPriority";
            this.comboPriority.Properties.AllowFocused = false;
            this.comboPriority.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.comboPriority.Properties.Appearance.Options.UseFont = true;
            this.comboPriority.Properties.Appearance.Options.UseTextOptions = true;
            this.comboPriority.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboPriority.Properties.AutoHeight = false;
            this.comboPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriority.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPriority.Size = new System.Drawing.Size(164, 20);
            this.comboPriority.TabIndex = 1;
            this.comboPriority.SelectedIndexChanged += new System.EventHandler(this.comboPriority_SelectedIndexChanged);
            // 
            // groupSendingToAct
            // 
            this.groupSendingToAct.Controls.Add(this.radioHistoryDate);
            this.groupSendingToAct.Controls.Add(this.labelEmailScheduledWithUsers);
            this.groupSendingToAct.Controls.Add(this.checkEmailUserScheduledWith);
            this.groupSendingToAct.Controls.Add(this.checkScheduledWithMyRecord);
            this.groupSendingToAct.Controls.Add(this.labelAttachActivityToMyRecord);
            this.groupSendingToAct.Controls.Add(this.labelAttachWithSelected);
            this.groupSendingToAct.Controls.Add(this.checkScheduledWithUser);
            this.groupSendingToAct.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.groupSendingToAct.Location = new System.Drawing.Point(17, 15);
            this.groupSendingToAct.Name = "groupSendingToAct";
            this.groupSendingToAct.Size = new System.Drawing.Size(350, 236);
            this.groupSendingToAct.TabIndex = 42;
            this.groupSendingToAct.TabStop = false;
            this.groupSendingToAct.Text = ".whensendingtoact.";
            // 
            // radioHistoryDate
            // 
            this.radioHistoryDate.Location = new System.Drawing.Point(20, 146);
            this.radioHistoryDate.Name = "radioHistoryDate";
            this.radioHistoryDate.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.radioHistoryDate.Properties.Appearance.Options.UseFont = true;
            this.radioHistoryDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ".CreateHistoryWithActivityTime."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ".CreateHistoryWithClearedTime.")});
            this.radioHistoryDate.Size = new System.Drawing.Size(301, 60);
            this.radioHistoryDate.TabIndex = 3;
            // 
            // labelEmailScheduledWithUsers
            // 
            this.labelEmailScheduledWithUsers.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelEmailScheduledWithUsers.Appearance.Options.UseFont = true;
            this.labelEmailScheduledWithUsers.Location = new System.Drawing.Point(53, 101);
            this.labelEmailScheduledWithUsers.Name = "labelEmailScheduledWithUsers";
            this.labelEmailScheduledWithUsers.Size = new System.Drawing.Size(124, 14);
            this.labelEmailScheduledWithUsers.TabIndex = 42;
            this.labelEmailScheduledWithUsers.Text = ".emailschedwithusers.";
            // 
            // checkEmailUserScheduledWith
            // 
            this.checkEmailUserScheduledWith.Location = new System.Drawing.Point(26, 98);
            this.checkEmailUserScheduledWith.Name = "checkEmailUserScheduledWith";
            this.checkEmailUserScheduledWith.Properties.Caption = "";
            this.checkEmailUserScheduledWith.Size = new System.Drawing.Size(21, 20);
            this.checkEmailUserScheduledWith.TabIndex = 2;
            // 
            // checkScheduledWithMyRecord
            // 
            this.checkScheduledWithMyRecord.Location = new System.Drawing.Point(26, 32);
            this.checkScheduledWithMyRecord.Name = "checkScheduledWithMyRecord";
            this.checkScheduledWithMyRecord.Properties.Caption = "";
            this.checkScheduledWithMyRecord.Size = new System.Drawing.Size(21, 20);
            this.checkScheduledWithMyRecord.TabIndex = 0;
            // 
            // labelAttachActivityToMyRecord
            // 
            this.labelAttachActivityToMyRecord.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelAttachActivityToMyRecord.Appearance.Options.UseFont = true;
            this.labelAttachActivityToMyRecord.Location = new System.Drawing.Point(53, 35);
            this.labelAttachActivityToMyRecord.Name = "labelAttachActivityToMyRecord";
            this.labelAttachActivityToMyRecord.Size = new System.Drawing.Size(82, 14);
            this.labelAttachActivityToMyRecord.TabIndex = 37;
            this.labelAttachActivityToMyRecord.Text = ".attachtomyrec.";
            // 
            // labelAttachWithSelected
            // 
            this.labelAttachWithSelected.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelAttachWithSelected.Appearance.Options.UseFont = true;
            this.labelAttachWithSelected.Location = new System.Drawing.Point(53, 67);
            this.labelAttachWithSelected.Name = "labelAttachWithSelected";
            this.labelAttachWithSelected.Size = new System.Drawing.Size(111, 14);
            this.labelAttachWithSelected.TabIndex = 40;
            this.labelAttachWithSelected.Text = ".attachwithselected.";
            // 
            // checkScheduledWithUser
            // 
            this.checkScheduledWithUser.Location = new System.Drawing.Point(26, 64);
            this.checkScheduledWithUser.Name = "checkScheduledWithUser";
            this.checkScheduledWithUser.Properties.Caption = "";
            this.checkScheduledWithUser.Size = new System.Drawing.Size(21, 20);
            this.checkScheduledWithUser.TabIndex = 1;
            // 
            // tabpageLinktivity
            // 
            this.tabpageLinktivity.Caption = "tabpageLinktivity";
            this.tabpageLinktivity.Controls.Add(this.labelResetDescription);
            this.tabpageLinktivity.Controls.Add(this.buttonResetAll);
            this.tabpageLinktivity.Controls.Add(this.labelReset);
            this.tabpageLinktivity.Controls.Add(this.labelSyncEvery);
            this.tabpageLinktivity.Controls.Add(this.comboSyncSchedule);
            this.tabpageLinktivity.Controls.Add(this.buttonStopService);
            this.tabpageLinktivity.Controls.Add(this.buttonStartService);
            this.tabpageLinktivity.Controls.Add(this.buttonLink2Meets);
            this.tabpageLinktivity.Controls.Add(this.labelLink2Meets);
            this.tabpageLinktivity.Controls.Add(this.labelInfo_Link_Offlinemode);
            this.tabpageLinktivity.Controls.Add(this.labelLink_OfflineMode);
            this.tabpageLinktivity.Controls.Add(this.checkLink_OfflineMode);
            this.tabpageLinktivity.Controls.Add(this.labelInfo_OnlyChange_Linktivity);
            this.tabpageLinktivity.Controls.Add(this.buttonSetSync_Linktivity);
            this.tabpageLinktivity.Controls.Add(this.labelLastRefresh_Link);
            this.tabpageLinktivity.Controls.Add(this.dateRefresh_Linktivity);
            this.tabpageLinktivity.Controls.Add(this.buttonWebsite);
            this.tabpageLinktivity.Controls.Add(this.buttonTestLinktivityLogin);
            this.tabpageLinktivity.Controls.Add(this.textLinktivityPassword);
            this.tabpageLinktivity.Controls.Add(this.labelPassword_Link);
            this.tabpageLinktivity.Controls.Add(this.textLinktivityUsername);
            this.tabpageLinktivity.Controls.Add(this.labelUsername_Link);
            this.tabpageLinktivity.Controls.Add(this.panelTop);
            this.tabpageLinktivity.Controls.Add(this.labelSyncServiceNotFound);
            this.tabpageLinktivity.Name = "tabpageLinktivity";
            this.tabpageLinktivity.Size = new System.Drawing.Size(758, 405);
            // 
            // labelResetDescription
            // 
            this.labelResetDescription.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelResetDescription.Appearance.Options.UseFont = true;
            this.labelResetDescription.Appearance.Options.UseTextOptions = true;
            this.labelResetDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelResetDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelResetDescription.Location = new System.Drawing.Point(147, 359);
            this.labelResetDescription.Name = "labelResetDescription";
            this.labelResetDescription.Size = new System.Drawing.Size(229, 42);
            this.labelResetDescription.TabIndex = 48;
            this.labelResetDescription.Text = "Reset all will remove all local data and\r\nreplace with data from Linktivity.";
            // 
            // buttonResetAll
            // 
            this.buttonResetAll.AllowFocus = false;
            this.buttonResetAll.Location = new System.Drawing.Point(147, 333);
            this.buttonResetAll.Name = "buttonResetAll";
            this.buttonResetAll.Size = new System.Drawing.Size(91, 20);
            this.buttonResetAll.TabIndex = 47;
            this.buttonResetAll.Text = "Reset All";
            this.buttonResetAll.Click += new System.EventHandler(this.buttonResetAll_Click);
            // 
            // labelReset
            // 
            this.labelReset.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelReset.Appearance.Options.UseFont = true;
            this.labelReset.Location = new System.Drawing.Point(12, 336);
            this.labelReset.Name = "labelReset";
            this.labelReset.Size = new System.Drawing.Size(34, 14);
            this.labelReset.TabIndex = 46;
            this.labelReset.Text = ".reset.";
            // 
            // labelSyncEvery
            // 
            this.labelSyncEvery.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelSyncEvery.Appearance.Options.UseFont = true;
            this.labelSyncEvery.Location = new System.Drawing.Point(605, 297);
            this.labelSyncEvery.Name = "labelSyncEvery";
            this.labelSyncEvery.Size = new System.Drawing.Size(57, 14);
            this.labelSyncEvery.TabIndex = 45;
            this.labelSyncEvery.Text = ".syncevery.";
            // 
            // comboSyncSchedule
            // 
            this.comboSyncSchedule.Location = new System.Drawing.Point(605, 317);
            this.comboSyncSchedule.Name = "comboSyncSchedule";
            this.comboSyncSchedule.Properties.AllowFocused = false;
            this.comboSyncSchedule.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.comboSyncSchedule.Properties.Appearance.Options.UseFont = true;
            this.comboSyncSchedule.Properties.Appearance.Options.UseTextOptions = true;
            this.comboSyncSchedule.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboSyncSchedule.Properties.AutoHeight = false;
            this.comboSyncSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSyncSchedule.Properties.Items.AddRange(new object[] {
            "3 Hours",
            "2 Hours",
            "1 Hour"});
            this.comboSyncSchedule.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboSyncSchedule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSyncSchedule.Size = new System.Drawing.Size(136, 31);
            this.comboSyncSchedule.TabIndex = 44;
            // 
            // buttonStopService
            // 
            this.buttonStopService.AllowFocus = false;
            this.buttonStopService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStopService.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonStopService.Appearance.Options.UseFont = true;
            this.buttonStopService.Location = new System.Drawing.Point(605, 367);
            this.buttonStopService.Name = "buttonStopService";
            this.buttonStopService.Size = new System.Drawing.Size(136, 31);
            this.buttonStopService.TabIndex = 43;
            this.buttonStopService.Text = ".stopservice.";
            this.buttonStopService.Visible = false;
            this.buttonStopService.Click += new System.EventHandler(this.buttonStopService_Click);
            // 
            // buttonStartService
            // 
            this.buttonStartService.AllowFocus = false;
            this.buttonStartService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStartService.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonStartService.Appearance.Options.UseFont = true;
            this.buttonStartService.Location = new System.Drawing.Point(605, 367);
            this.buttonStartService.Name = "buttonStartService";
            this.buttonStartService.Size = new System.Drawing.Size(136, 31);
            this.buttonStartService.TabIndex = 42;
            this.buttonStartService.Text = ".startservice.";
            this.buttonStartService.Visible = false;
            this.buttonStartService.Click += new System.EventHandler(this.buttonStartService_Click);
            // 
            // buttonLink2Meets
            // 
            this.buttonLink2Meets.AllowFocus = false;
            this.buttonLink2Meets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLink2Meets.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonLink2Meets.Appearance.Options.UseFont = true;
            this.buttonLink2Meets.Location = new System.Drawing.Point(396, 220);
            this.buttonLink2Meets.Name = "buttonLink2Meets";
            this.buttonLink2Meets.Size = new System.Drawing.Size(345, 31);
            this.buttonLink2Meets.TabIndex = 41;
            this.buttonLink2Meets.Text = ".link2tasks.";
            this.buttonLink2Meets.Click += new System.EventHandler(this.buttonLink2Meets_Click);
            // 
            // labelLink2Meets
            // 
            this.labelLink2Meets.Appearance.Options.UseTextOptions = true;
            this.labelLink2Meets.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelLink2Meets.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelLink2Meets.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelLink2Meets.Location = new System.Drawing.Point(396, 104);
            this.labelLink2Meets.Name = "labelLink2Meets";
            this.labelLink2Meets.Size = new System.Drawing.Size(359, 84);
            this.labelLink2Meets.TabIndex = 40;
            this.labelLink2Meets.Text = resources.GetString("labelLink2Meets.Text");
            // 
            // labelInfo_Link_Offlinemode
            // 
            this.labelInfo_Link_Offlinemode.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelInfo_Link_Offlinemode.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelInfo_Link_Offlinemode.Appearance.Options.UseFont = true;
            this.labelInfo_Link_Offlinemode.Appearance.Options.UseForeColor = true;
            this.labelInfo_Link_Offlinemode.Appearance.Options.UseTextOptions = true;
            this.labelInfo_Link_Offlinemode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelInfo_Link_Offlinemode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelInfo_Link_Offlinemode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelInfo_Link_Offlinemode.Location = new System.Drawing.Point(147, 215);
            this.labelInfo_Link_Offlinemode.Name = "labelInfo_Link_Offlinemode";
            this.labelInfo_Link_Offlinemode.Size = new System.Drawing.Size(229, 45);
            this.labelInfo_Link_Offlinemode.TabIndex = 39;
            this.labelInfo_Link_Offlinemode.Text = ".infoofflinemode.";
            // 
            // labelLink_OfflineMode
            // 
            this.labelLink_OfflineMode.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelLink_OfflineMode.Appearance.Options.UseFont = true;
            this.labelLink_OfflineMode.Location = new System.Drawing.Point(12, 197);
            this.labelLink_OfflineMode.Name = "labelLink_OfflineMode";
            this.labelLink_OfflineMode.Size = new System.Drawing.Size(74, 14);
            this.labelLink_OfflineMode.TabIndex = 38;
            this.labelLink_OfflineMode.Text = ".offlinemode.";
            // 
            // checkLink_OfflineMode
            // 
            this.checkLink_OfflineMode.Location = new System.Drawing.Point(147, 194);
            this.checkLink_OfflineMode.Name = "checkLink_OfflineMode";
            this.checkLink_OfflineMode.Properties.Caption = "";
            this.checkLink_OfflineMode.Size = new System.Drawing.Size(21, 20);
            this.checkLink_OfflineMode.TabIndex = 37;
            // 
            // labelInfo_OnlyChange_Linktivity
            // 
            this.labelInfo_OnlyChange_Linktivity.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelInfo_OnlyChange_Linktivity.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelInfo_OnlyChange_Linktivity.Appearance.Options.UseFont = true;
            this.labelInfo_OnlyChange_Linktivity.Appearance.Options.UseForeColor = true;
            this.labelInfo_OnlyChange_Linktivity.Appearance.Options.UseTextOptions = true;
            this.labelInfo_OnlyChange_Linktivity.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelInfo_OnlyChange_Linktivity.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelInfo_OnlyChange_Linktivity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelInfo_OnlyChange_Linktivity.Location = new System.Drawing.Point(147, 292);
            this.labelInfo_OnlyChange_Linktivity.Name = "labelInfo_OnlyChange_Linktivity";
            this.labelInfo_OnlyChange_Linktivity.Size = new System.Drawing.Size(229, 30);
            this.labelInfo_OnlyChange_Linktivity.TabIndex = 36;
            this.labelInfo_OnlyChange_Linktivity.Text = ".onlychange.";
            // 
            // buttonSetSync_Linktivity
            // 
            this.buttonSetSync_Linktivity.AllowFocus = false;
            this.buttonSetSync_Linktivity.Location = new System.Drawing.Point(244, 266);
            this.buttonSetSync_Linktivity.Name = "buttonSetSync_Linktivity";
            this.buttonSetSync_Linktivity.Size = new System.Drawing.Size(132, 20);
            this.buttonSetSync_Linktivity.TabIndex = 33;
            this.buttonSetSync_Linktivity.Click += new System.EventHandler(this.buttonSetSync_Linktivity_Click);
            // 
            // labelLastRefresh_Link
            // 
            this.labelLastRefresh_Link.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelLastRefresh_Link.Appearance.Options.UseFont = true;
            this.labelLastRefresh_Link.Location = new System.Drawing.Point(12, 269);
            this.labelLastRefresh_Link.Name = "labelLastRefresh_Link";
            this.labelLastRefresh_Link.Size = new System.Drawing.Size(66, 14);
            this.labelLastRefresh_Link.TabIndex = 17;
            this.labelLastRefresh_Link.Text = ".lastrefresh.";
            // 
            // dateRefresh_Linktivity
            // 
            this.dateRefresh_Linktivity.EditValue = null;
            this.dateRefresh_Linktivity.Location = new System.Drawing.Point(147, 266);
            this.dateRefresh_Linktivity.Name = "dateRefresh_Linktivity";
            this.dateRefresh_Linktivity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRefresh_Linktivity.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRefresh_Linktivity.Size = new System.Drawing.Size(91, 20);
            this.dateRefresh_Linktivity.TabIndex = 32;
            // 
            // buttonWebsite
            // 
            this.buttonWebsite.AllowFocus = false;
            this.buttonWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonWebsite.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonWebsite.Appearance.Options.UseFont = true;
            this.buttonWebsite.Location = new System.Drawing.Point(605, 257);
            this.buttonWebsite.Name = "buttonWebsite";
            this.buttonWebsite.Size = new System.Drawing.Size(136, 31);
            this.buttonWebsite.TabIndex = 18;
            this.buttonWebsite.Text = ".linkwebsite.";
            this.buttonWebsite.Click += new System.EventHandler(this.buttonWebsite_Click);
            // 
            // buttonTestLinktivityLogin
            // 
            this.buttonTestLinktivityLogin.AllowFocus = false;
            this.buttonTestLinktivityLogin.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonTestLinktivityLogin.Appearance.Options.UseFont = true;
            this.buttonTestLinktivityLogin.Location = new System.Drawing.Point(147, 157);
            this.buttonTestLinktivityLogin.Name = "buttonTestLinktivityLogin";
            this.buttonTestLinktivityLogin.Size = new System.Drawing.Size(121, 31);
            this.buttonTestLinktivityLogin.TabIndex = 14;
            this.buttonTestLinktivityLogin.Text = ".testlink.";
            this.buttonTestLinktivityLogin.Click += new System.EventHandler(this.buttonTestLinktivityLogin_Click);
            // 
            // textLinktivityPassword
            // 
            this.textLinktivityPassword.EditValue = "";
            this.textLinktivityPassword.Location = new System.Drawing.Point(147, 130);
            this.textLinktivityPassword.Name = "textLinktivityPassword";
            this.textLinktivityPassword.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textLinktivityPassword.Properties.Appearance.Options.UseFont = true;
            this.textLinktivityPassword.Properties.PasswordChar = '*';
            this.textLinktivityPassword.Size = new System.Drawing.Size(229, 20);
            this.textLinktivityPassword.TabIndex = 13;
            // 
            // labelPassword_Link
            // 
            this.labelPassword_Link.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelPassword_Link.Appearance.Options.UseFont = true;
            this.labelPassword_Link.Location = new System.Drawing.Point(12, 133);
            this.labelPassword_Link.Name = "labelPassword_Link";
            this.labelPassword_Link.Size = new System.Drawing.Size(59, 14);
            this.labelPassword_Link.TabIndex = 16;
            this.labelPassword_Link.Text = ".password.";
            // 
            // textLinktivityUsername
            // 
            this.textLinktivityUsername.EditValue = "";
            this.textLinktivityUsername.Location = new System.Drawing.Point(147, 104);
            this.textLinktivityUsername.Name = "textLinktivityUsername";
            this.textLinktivityUsername.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textLinktivityUsername.Properties.Appearance.Options.UseFont = true;
            this.textLinktivityUsername.Size = new System.Drawing.Size(229, 20);
            this.textLinktivityUsername.TabIndex = 12;
            // 
            // labelUsername_Link
            // 
            this.labelUsername_Link.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelUsername_Link.Appearance.Options.UseFont = true;
            this.labelUsername_Link.Location = new System.Drawing.Point(12, 107);
            this.labelUsername_Link.Name = "labelUsername_Link";
            this.labelUsername_Link.Size = new System.Drawing.Size(61, 14);
            this.labelUsername_Link.TabIndex = 15;
            this.labelUsername_Link.Text = ".username.";
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.Controls.Add(this.labelLink_BuildSuite);
            this.panelTop.Controls.Add(this.pictureLinktivityLogo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(758, 87);
            this.panelTop.TabIndex = 0;
            // 
            // labelLink_BuildSuite
            // 
            this.labelLink_BuildSuite.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
            this.labelLink_BuildSuite.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelLink_BuildSuite.Appearance.Options.UseFont = true;
            this.labelLink_BuildSuite.Appearance.Options.UseForeColor = true;
            this.labelLink_BuildSuite.Appearance.Options.UseTextOptions = true;
            this.labelLink_BuildSuite.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelLink_BuildSuite.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelLink_BuildSuite.Location = new System.Drawing.Point(3, 61);
            this.labelLink_BuildSuite.Name = "labelLink_BuildSuite";
            this.labelLink_BuildSuite.Size = new System.Drawing.Size(683, 24);
            this.labelLink_BuildSuite.TabIndex = 1;
            this.labelLink_BuildSuite.Text = ".buildsuite.";
            // 
            // pictureLinktivityLogo
            // 
            this.pictureLinktivityLogo.EditValue = resources.GetObject("pictureLinktivityLogo.EditValue");
            this.pictureLinktivityLogo.Location = new System.Drawing.Point(6, 3);
            this.pictureLinktivityLogo.Name = "pictureLinktivityLogo";
            this.pictureLinktivityLogo.Properties.AllowFocused = false;
            this.pictureLinktivityLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureLinktivityLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureLinktivityLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureLinktivityLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureLinktivityLogo.Size = new System.Drawing.Size(686, 61);
            this.pictureLinktivityLogo.TabIndex = 0;
            // 
            // labelSyncServiceNotFound
            // 
            this.labelSyncServiceNotFound.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelSyncServiceNotFound.Appearance.Options.UseFont = true;
            this.labelSyncServiceNotFound.Appearance.Options.UseTextOptions = true;
            this.labelSyncServiceNotFound.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelSyncServiceNotFound.Location = new System.Drawing.Point(611, 376);
            this.labelSyncServiceNotFound.Name = "labelSyncServiceNotFound";
            this.labelSyncServiceNotFound.Size = new System.Drawing.Size(123, 14);
            this.labelSyncServiceNotFound.TabIndex = 49;
            this.labelSyncServiceNotFound.Text = "Sync Service Not Found";
            this.labelSyncServiceNotFound.Visible = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonCancel);
            this.panelBottom.Controls.Add(this.buttonOK);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 452);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(782, 53);
            this.panelBottom.TabIndex = 14;
            // 
            // buttonCancel
            // 
            this.buttonCancel.AllowFocus = false;
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Location = new System.Drawing.Point(686, 10);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(84, 31);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = ".cancel.";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.AllowFocus = false;
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonOK.Appearance.Options.UseFont = true;
            this.buttonOK.Location = new System.Drawing.Point(596, 10);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(84, 31);
            this.buttonOK.TabIndex = 12;
            this.buttonOK.Text = ".ok.";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // tablessControl
            // 
            this.tablessControl.Controls.Add(this.tabPageSMTP);
            this.tablessControl.Controls.Add(this.tabPageOffice365);
            this.tablessControl.Controls.Add(this.tabPageGmail);
            this.tablessControl.Location = new System.Drawing.Point(7, 52);
            this.tablessControl.Name = "tablessControl";
            this.tablessControl.SelectedIndex = 0;
            this.tablessControl.Size = new System.Drawing.Size(483, 331);
            this.tablessControl.TabIndex = 38;
            // 
            // tabPageSMTP
            // 
            this.tabPageSMTP.Controls.Add(this.labelSMTPServer);
            this.tabPageSMTP.Controls.Add(this.labelFromName);
            this.tabPageSMTP.Controls.Add(this.labelInfoCheckIfSecure);
            this.tabPageSMTP.Controls.Add(this.labelSMTPUsername);
            this.tabPageSMTP.Controls.Add(this.labelInfoCheckUsernamePassword);
            this.tabPageSMTP.Controls.Add(this.labelSMTPPassword);
            this.tabPageSMTP.Controls.Add(this.checkSMTPUseAuth);
            this.tabPageSMTP.Controls.Add(this.labelSMTPUseAuth);
            this.tabPageSMTP.Controls.Add(this.textFromEmail);
            this.tabPageSMTP.Controls.Add(this.labelSMTPPort);
            this.tabPageSMTP.Controls.Add(this.textFromName);
            this.tabPageSMTP.Controls.Add(this.labelSMTPTimeout);
            this.tabPageSMTP.Controls.Add(this.buttonTestSMTPConnection);
            this.tabPageSMTP.Controls.Add(this.labelSMTPUseSSL);
            this.tabPageSMTP.Controls.Add(this.labelInfoTimeout);
            this.tabPageSMTP.Controls.Add(this.labelFromEmail);
            this.tabPageSMTP.Controls.Add(this.labelInfoPort);
            this.tabPageSMTP.Controls.Add(this.textSMTPServer);
            this.tabPageSMTP.Controls.Add(this.checkSMTPUseSSL);
            this.tabPageSMTP.Controls.Add(this.textSMTPUsername);
            this.tabPageSMTP.Controls.Add(this.spinSMTPTimeout);
            this.tabPageSMTP.Controls.Add(this.textSMTPPassword);
            this.tabPageSMTP.Controls.Add(this.spinSMTPPort);
            this.tabPageSMTP.Location = new System.Drawing.Point(4, 23);
            this.tabPageSMTP.Name = "tabPageSMTP";
            this.tabPageSMTP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSMTP.Size = new System.Drawing.Size(475, 304);
            this.tabPageSMTP.TabIndex = 0;
            this.tabPageSMTP.Text = "SMTP";
            this.tabPageSMTP.UseVisualStyleBackColor = true;
            // 
            // labelSMTPServer
            // 
            this.labelSMTPServer.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelSMTPServer.Appearance.Options.UseFont = true;
            this.labelSMTPServer.Location = new System.Drawing.Point(15, 15);
            this.labelSMTPServer.Name = "labelSMTPServer";
            this.labelSMTPServer.Size = new System.Drawing.Size(66, 14);
            this.labelSMTPServer.TabIndex = 12;
            this.labelSMTPServer.Text = ".smtpserver.";
            // 
            // labelFromName
            // 
            this.labelFromName.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelFromName.Appearance.Options.UseFont = true;
            this.labelFromName.Location = new System.Drawing.Point(15, 41);
            this.labelFromName.Name = "labelFromName";
            this.labelFromName.Size = new System.Drawing.Size(62, 14);
            this.labelFromName.TabIndex = 31;
            this.labelFromName.Text = ".fromname.";
            // 
            // labelInfoCheckIfSecure
            // 
            this.labelInfoCheckIfSecure.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelInfoCheckIfSecure.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelInfoCheckIfSecure.Appearance.Options.UseFont = true;
            this.labelInfoCheckIfSecure.Appearance.Options.UseForeColor = true;
            this.labelInfoCheckIfSecure.Location = new System.Drawing.Point(159, 171);
            this.labelInfoCheckIfSecure.Name = "labelInfoCheckIfSecure";
            this.labelInfoCheckIfSecure.Size = new System.Drawing.Size(80, 14);
            this.labelInfoCheckIfSecure.TabIndex = 36;
            this.labelInfoCheckIfSecure.Text = ".checkifsecure.";
            // 
            // labelSMTPUsername
            // 
            this.labelSMTPUsername.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelSMTPUsername.Appearance.Options.UseFont = true;
            this.labelSMTPUsername.Location = new System.Drawing.Point(15, 93);
            this.labelSMTPUsername.Name = "labelSMTPUsername";
            this.labelSMTPUsername.Size = new System.Drawing.Size(61, 14);
            this.labelSMTPUsername.TabIndex = 17;
            this.labelSMTPUsername.Text = ".username.";
            // 
            // labelInfoCheckUsernamePassword
            // 
            this.labelInfoCheckUsernamePassword.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelInfoCheckUsernamePassword.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelInfoCheckUsernamePassword.Appearance.Options.UseFont = true;
            this.labelInfoCheckUsernamePassword.Appearance.Options.UseForeColor = true;
            this.labelInfoCheckUsernamePassword.Location = new System.Drawing.Point(159, 145);
            this.labelInfoCheckUsernamePassword.Name = "labelInfoCheckUsernamePassword";
            this.labelInfoCheckUsernamePassword.Size = new System.Drawing.Size(99, 14);
            this.labelInfoCheckUsernamePassword.TabIndex = 35;
            this.labelInfoCheckUsernamePassword.Text = ".checkifusername.";
            // 
            // labelSMTPPassword
            // 
            this.labelSMTPPassword.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelSMTPPassword.Appearance.Options.UseFont = true;
            this.labelSMTPPassword.Location = new System.Drawing.Point(15, 119);
            this.labelSMTPPassword.Name = "labelSMTPPassword";
            this.labelSMTPPassword.Size = new System.Drawing.Size(59, 14);
            this.labelSMTPPassword.TabIndex = 18;
            this.labelSMTPPassword.Text = ".password.";
            // 
            // checkSMTPUseAuth
            // 
            this.checkSMTPUseAuth.Location = new System.Drawing.Point(132, 142);
            this.checkSMTPUseAuth.Name = "checkSMTPUseAuth";
            this.checkSMTPUseAuth.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.checkSMTPUseAuth.Properties.Appearance.Options.UseFont = true;
            this.checkSMTPUseAuth.Properties.Caption = "";
            this.checkSMTPUseAuth.Size = new System.Drawing.Size(21, 20);
            this.checkSMTPUseAuth.TabIndex = 5;
            // 
            // labelSMTPUseAuth
            // 
            this.labelSMTPUseAuth.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelSMTPUseAuth.Appearance.Options.UseFont = true;
            this.labelSMTPUseAuth.Location = new System.Drawing.Point(15, 145);
            this.labelSMTPUseAuth.Name = "labelSMTPUseAuth";
            this.labelSMTPUseAuth.Size = new System.Drawing.Size(51, 14);
            this.labelSMTPUseAuth.TabIndex = 34;
            this.labelSMTPUseAuth.Text = ".useauth.";
            // 
            // textFromEmail
            // 
            this.textFromEmail.Location = new System.Drawing.Point(132, 64);
            this.textFromEmail.Name = "textFromEmail";
            this.textFromEmail.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textFromEmail.Properties.Appearance.Options.UseFont = true;
            this.textFromEmail.Size = new System.Drawing.Size(206, 20);
            this.textFromEmail.TabIndex = 2;
            // 
            // labelSMTPPort
            // 
            this.labelSMTPPort.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelSMTPPort.Appearance.Options.UseFont = true;
            this.labelSMTPPort.Location = new System.Drawing.Point(15, 197);
            this.labelSMTPPort.Name = "labelSMTPPort";
            this.labelSMTPPort.Size = new System.Drawing.Size(28, 14);
            this.labelSMTPPort.TabIndex = 20;
            this.labelSMTPPort.Text = ".port.";
            // 
            // textFromName
            // 
            this.textFromName.Location = new System.Drawing.Point(132, 38);
            this.textFromName.Name = "textFromName";
            this.textFromName.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textFromName.Properties.Appearance.Options.UseFont = true;
            this.textFromName.Size = new System.Drawing.Size(206, 20);
            this.textFromName.TabIndex = 1;
            // 
            // labelSMTPTimeout
            // 
            this.labelSMTPTimeout.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelSMTPTimeout.Appearance.Options.UseFont = true;
            this.labelSMTPTimeout.Location = new System.Drawing.Point(15, 223);
            this.labelSMTPTimeout.Name = "labelSMTPTimeout";
            this.labelSMTPTimeout.Size = new System.Drawing.Size(49, 14);
            this.labelSMTPTimeout.TabIndex = 22;
            this.labelSMTPTimeout.Text = ".timeout.";
            // 
            // buttonTestSMTPConnection
            // 
            this.buttonTestSMTPConnection.AllowFocus = false;
            this.buttonTestSMTPConnection.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonTestSMTPConnection.Appearance.Options.UseFont = true;
            this.buttonTestSMTPConnection.Location = new System.Drawing.Point(132, 249);
            this.buttonTestSMTPConnection.Name = "buttonTestSMTPConnection";
            this.buttonTestSMTPConnection.Size = new System.Drawing.Size(126, 31);
            this.buttonTestSMTPConnection.TabIndex = 9;
            this.buttonTestSMTPConnection.Text = ".test.";
            this.buttonTestSMTPConnection.Click += new System.EventHandler(this.buttonTestSMTPConnection_Click);
            // 
            // labelSMTPUseSSL
            // 
            this.labelSMTPUseSSL.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelSMTPUseSSL.Appearance.Options.UseFont = true;
            this.labelSMTPUseSSL.Location = new System.Drawing.Point(15, 171);
            this.labelSMTPUseSSL.Name = "labelSMTPUseSSL";
            this.labelSMTPUseSSL.Size = new System.Drawing.Size(48, 14);
            this.labelSMTPUseSSL.TabIndex = 24;
            this.labelSMTPUseSSL.Text = ".usesssl.";
            // 
            // labelInfoTimeout
            // 
            this.labelInfoTimeout.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelInfoTimeout.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelInfoTimeout.Appearance.Options.UseFont = true;
            this.labelInfoTimeout.Appearance.Options.UseForeColor = true;
            this.labelInfoTimeout.Location = new System.Drawing.Point(198, 223);
            this.labelInfoTimeout.Name = "labelInfoTimeout";
            this.labelInfoTimeout.Size = new System.Drawing.Size(49, 14);
            this.labelInfoTimeout.TabIndex = 26;
            this.labelInfoTimeout.Text = ".timeout.";
            // 
            // labelFromEmail
            // 
            this.labelFromEmail.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelFromEmail.Appearance.Options.UseFont = true;
            this.labelFromEmail.Location = new System.Drawing.Point(15, 67);
            this.labelFromEmail.Name = "labelFromEmail";
            this.labelFromEmail.Size = new System.Drawing.Size(63, 14);
            this.labelFromEmail.TabIndex = 32;
            this.labelFromEmail.Text = ".fromemail.";
            // 
            // labelInfoPort
            // 
            this.labelInfoPort.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelInfoPort.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.labelInfoPort.Appearance.Options.UseFont = true;
            this.labelInfoPort.Appearance.Options.UseForeColor = true;
            this.labelInfoPort.Location = new System.Drawing.Point(198, 197);
            this.labelInfoPort.Name = "labelInfoPort";
            this.labelInfoPort.Size = new System.Drawing.Size(28, 14);
            this.labelInfoPort.TabIndex = 25;
            this.labelInfoPort.Text = ".port.";
            // 
            // textSMTPServer
            // 
            this.textSMTPServer.Location = new System.Drawing.Point(132, 12);
            this.textSMTPServer.Name = "textSMTPServer";
            this.textSMTPServer.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textSMTPServer.Properties.Appearance.Options.UseFont = true;
            this.textSMTPServer.Size = new System.Drawing.Size(206, 20);
            this.textSMTPServer.TabIndex = 0;
            this.textSMTPServer.TextChanged += new System.EventHandler(this.textSMTPServer_TextChanged);
            // 
            // checkSMTPUseSSL
            // 
            this.checkSMTPUseSSL.Location = new System.Drawing.Point(132, 168);
            this.checkSMTPUseSSL.Name = "checkSMTPUseSSL";
            this.checkSMTPUseSSL.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.checkSMTPUseSSL.Properties.Appearance.Options.UseFont = true;
            this.checkSMTPUseSSL.Properties.Caption = "";
            this.checkSMTPUseSSL.Size = new System.Drawing.Size(21, 20);
            this.checkSMTPUseSSL.TabIndex = 6;
            // 
            // textSMTPUsername
            // 
            this.textSMTPUsername.Location = new System.Drawing.Point(132, 90);
            this.textSMTPUsername.Name = "textSMTPUsername";
            this.textSMTPUsername.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textSMTPUsername.Properties.Appearance.Options.UseFont = true;
            this.textSMTPUsername.Size = new System.Drawing.Size(206, 20);
            this.textSMTPUsername.TabIndex = 3;
            // 
            // spinSMTPTimeout
            // 
            this.spinSMTPTimeout.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinSMTPTimeout.Location = new System.Drawing.Point(132, 220);
            this.spinSMTPTimeout.Name = "spinSMTPTimeout";
            this.spinSMTPTimeout.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.spinSMTPTimeout.Properties.Appearance.Options.UseFont = true;
            this.spinSMTPTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSMTPTimeout.Properties.IsFloatValue = false;
            this.spinSMTPTimeout.Properties.MaskSettings.Set("mask", "N00");
            this.spinSMTPTimeout.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spinSMTPTimeout.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinSMTPTimeout.Size = new System.Drawing.Size(60, 20);
            this.spinSMTPTimeout.TabIndex = 8;
            // 
            // textSMTPPassword
            // 
            this.textSMTPPassword.Location = new System.Drawing.Point(132, 116);
            this.textSMTPPassword.Name = "textSMTPPassword";
            this.textSMTPPassword.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textSMTPPassword.Properties.Appearance.Options.UseFont = true;
            this.textSMTPPassword.Properties.PasswordChar = '*';
            this.textSMTPPassword.Size = new System.Drawing.Size(206, 20);
            this.textSMTPPassword.TabIndex = 4;
            // 
            // spinSMTPPort
            // 
            this.spinSMTPPort.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinSMTPPort.Location = new System.Drawing.Point(132, 194);
            this.spinSMTPPort.Name = "spinSMTPPort";
            this.spinSMTPPort.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.spinSMTPPort.Properties.Appearance.Options.UseFont = true;
            this.spinSMTPPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSMTPPort.Properties.IsFloatValue = false;
            this.spinSMTPPort.Properties.MaskSettings.Set("mask", "N00");
            this.spinSMTPPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinSMTPPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSMTPPort.Size = new System.Drawing.Size(60, 20);
            this.spinSMTPPort.TabIndex = 7;
            // 
            // tabPageOffice365
            // 
            this.tabPageOffice365.Controls.Add(this.buttonSendTestEmail_Office365);
            this.tabPageOffice365.Controls.Add(this.buttonAuthorizeOffice365);
            this.tabPageOffice365.Controls.Add(this.labelControl2);
            this.tabPageOffice365.Controls.Add(this.textFromEmailOffice365);
            this.tabPageOffice365.Controls.Add(this.textFromNameOffice365);
            this.tabPageOffice365.Controls.Add(this.labelControl3);
            this.tabPageOffice365.Location = new System.Drawing.Point(4, 23);
            this.tabPageOffice365.Name = "tabPageOffice365";
            this.tabPageOffice365.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOffice365.Size = new System.Drawing.Size(475, 304);
            this.tabPageOffice365.TabIndex = 1;
            this.tabPageOffice365.Text = "Office365";
            this.tabPageOffice365.UseVisualStyleBackColor = true;
            // 
            // buttonSendTestEmail_Office365
            // 
            this.buttonSendTestEmail_Office365.AllowFocus = false;
            this.buttonSendTestEmail_Office365.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonSendTestEmail_Office365.Appearance.Options.UseFont = true;
            this.buttonSendTestEmail_Office365.Location = new System.Drawing.Point(132, 113);
            this.buttonSendTestEmail_Office365.Name = "buttonSendTestEmail_Office365";
            this.buttonSendTestEmail_Office365.Size = new System.Drawing.Size(160, 31);
            this.buttonSendTestEmail_Office365.TabIndex = 43;
            this.buttonSendTestEmail_Office365.Text = "Send Test E-Mail";
            this.buttonSendTestEmail_Office365.Click += new System.EventHandler(this.buttonSendTestEmail_Office365_Click);
            // 
            // buttonAuthorizeOffice365
            // 
            this.buttonAuthorizeOffice365.AllowFocus = false;
            this.buttonAuthorizeOffice365.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonAuthorizeOffice365.Appearance.Options.UseFont = true;
            this.buttonAuthorizeOffice365.Location = new System.Drawing.Point(132, 64);
            this.buttonAuthorizeOffice365.Name = "buttonAuthorizeOffice365";
            this.buttonAuthorizeOffice365.Size = new System.Drawing.Size(160, 31);
            this.buttonAuthorizeOffice365.TabIndex = 38;
            this.buttonAuthorizeOffice365.Text = "Authorize with Office 365";
            this.buttonAuthorizeOffice365.Click += new System.EventHandler(this.buttonAuthorizeOffice365_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(15, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 14);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "From Name:";
            // 
            // textFromEmailOffice365
            // 
            this.textFromEmailOffice365.Location = new System.Drawing.Point(132, 38);
            this.textFromEmailOffice365.Name = "textFromEmailOffice365";
            this.textFromEmailOffice365.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textFromEmailOffice365.Properties.Appearance.Options.UseFont = true;
            this.textFromEmailOffice365.Size = new System.Drawing.Size(206, 20);
            this.textFromEmailOffice365.TabIndex = 34;
            // 
            // textFromNameOffice365
            // 
            this.textFromNameOffice365.Location = new System.Drawing.Point(132, 12);
            this.textFromNameOffice365.Name = "textFromNameOffice365";
            this.textFromNameOffice365.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textFromNameOffice365.Properties.Appearance.Options.UseFont = true;
            this.textFromNameOffice365.Size = new System.Drawing.Size(206, 20);
            this.textFromNameOffice365.TabIndex = 33;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(15, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(85, 14);
            this.labelControl3.TabIndex = 36;
            this.labelControl3.Text = "E-mail Address:";
            // 
            // tabPageGmail
            // 
            this.tabPageGmail.Controls.Add(this.buttonSendTestEmail_Gmail);
            this.tabPageGmail.Controls.Add(this.labelControl4);
            this.tabPageGmail.Controls.Add(this.textFromEmailGmail);
            this.tabPageGmail.Controls.Add(this.textFromNameGmail);
            this.tabPageGmail.Controls.Add(this.labelControl5);
            this.tabPageGmail.Controls.Add(this.buttonAuthorizeGmail);
            this.tabPageGmail.Location = new System.Drawing.Point(4, 23);
            this.tabPageGmail.Name = "tabPageGmail";
            this.tabPageGmail.Size = new System.Drawing.Size(475, 304);
            this.tabPageGmail.TabIndex = 2;
            this.tabPageGmail.Text = "Gmail / G Suite";
            this.tabPageGmail.UseVisualStyleBackColor = true;
            // 
            // buttonSendTestEmail_Gmail
            // 
            this.buttonSendTestEmail_Gmail.AllowFocus = false;
            this.buttonSendTestEmail_Gmail.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonSendTestEmail_Gmail.Appearance.Options.UseFont = true;
            this.buttonSendTestEmail_Gmail.Location = new System.Drawing.Point(132, 113);
            this.buttonSendTestEmail_Gmail.Name = "buttonSendTestEmail_Gmail";
            this.buttonSendTestEmail_Gmail.Size = new System.Drawing.Size(160, 31);
            this.buttonSendTestEmail_Gmail.TabIndex = 42;
            this.buttonSendTestEmail_Gmail.Text = "Send Test E-Mail";
            this.buttonSendTestEmail_Gmail.Click += new System.EventHandler(this.buttonSendTestEmail_Gmail_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(15, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 14);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Text = "From Name:";
            // 
            // textFromEmailGmail
            // 
            this.textFromEmailGmail.Location = new System.Drawing.Point(132, 38);
            this.textFromEmailGmail.Name = "textFromEmailGmail";
            this.textFromEmailGmail.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textFromEmailGmail.Properties.Appearance.Options.UseFont = true;
            this.textFromEmailGmail.Size = new System.Drawing.Size(206, 20);
            this.textFromEmailGmail.TabIndex = 39;
            // 
            // textFromNameGmail
            // 
            this.textFromNameGmail.Location = new System.Drawing.Point(132, 12);
            this.textFromNameGmail.Name = "textFromNameGmail";
            this.textFromNameGmail.Properties.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.textFromNameGmail.Properties.Appearance.Options.UseFont = true;
            this.textFromNameGmail.Size = new System.Drawing.Size(206, 20);
            this.textFromNameGmail.TabIndex = 38;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(15, 41);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 14);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "E-mail Address";
            // 
            // buttonAuthorizeGmail
            // 
            this.buttonAuthorizeGmail.AllowFocus = false;
            this.buttonAuthorizeGmail.Appearance.Font = new System.Drawing.Font("Calibri", 8.75F);
            this.buttonAuthorizeGmail.Appearance.Options.UseFont = true;
            this.buttonAuthorizeGmail.Location = new System.Drawing.Point(132, 64);
            this.buttonAuthorizeGmail.Name = "buttonAuthorizeGmail";
            this.buttonAuthorizeGmail.Size = new System.Drawing.Size(160, 31);
            this.buttonAuthorizeGmail.TabIndex = 37;
            this.buttonAuthorizeGmail.Text = "Authorize with Gmail";
            this.buttonAuthorizeGmail.Click += new System.EventHandler(this.buttonAuthorizeGmail_Click);
            // 
            // FormPreferences
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 505);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.tabPane);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormPreferences.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreferences";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ".title.";
            this.Load += new System.EventHandler(this.FormSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane)).EndInit();
            this.tabPane.ResumeLayout(false);
            this.tabpageAct.ResumeLayout(false);
            this.tabpageAct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRefresh_Act.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRefresh_Act.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSDKPad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboConnectVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textWebURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDatabaseName.Properties)).EndInit();
            this.tabpageEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupEmail.Properties)).EndInit();
            this.tabpageDefaults.ResumeLayout(false);
            this.tabpageDefaults.PerformLayout();
            this.groupHotKey.ResumeLayout(false);
            this.groupHotKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboHotKeyModifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboHotKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAutoInsertDate.Properties)).EndInit();
            this.groupNewTaskOptions.ResumeLayout(false);
            this.groupNewTaskOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboDefaultActivityType.Properties)).EndInit();
            this.groupActivityDefaults.ResumeLayout(false);
            this.groupActivityDefaults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboActivityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPicker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriority.Properties)).EndInit();
            this.groupSendingToAct.ResumeLayout(false);
            this.groupSendingToAct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioHistoryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEmailUserScheduledWith.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkScheduledWithMyRecord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkScheduledWithUser.Properties)).EndInit();
            this.tabpageLinktivity.ResumeLayout(false);
            this.tabpageLinktivity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSyncSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLink_OfflineMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRefresh_Linktivity.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRefresh_Linktivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLinktivityPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLinktivityUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLinktivityLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.tablessControl.ResumeLayout(false);
            this.tabPageSMTP.ResumeLayout(false);
            this.tabPageSMTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkSMTPUseAuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFromEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFromName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSMTPServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSMTPUseSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSMTPUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSMTPTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSMTPPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSMTPPort.Properties)).EndInit();
            this.tabPageOffice365.ResumeLayout(false);
            this.tabPageOffice365.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textFromEmailOffice365.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFromNameOffice365.Properties)).EndInit();
            this.tabPageGmail.ResumeLayout(false);
            this.tabPageGmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textFromEmailGmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFromNameGmail.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
