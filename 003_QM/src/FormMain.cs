/*
 * Sets up and launches the main window, the license check on startup, and the language, text and
 * SVG images the UI uses. The constructor runs in a fixed order: it records this form as the
 * shared instance and writes the encoded Windows user name to a file. It then picks the resource
 * language, builds the controls, and applies localized text and activity images. The static fields
 * resMan and LANGUAGE must be set by GetResourceManager before SetResources or SetMenuLength read
 * them. On Load, the form either deactivates the license and exits, or validates it, checks
 * subscription expiry and then loads data, icons, saved window bounds and the hotkey.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DeployLX.Licensing.v5;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using KQC.Licensing;
using DevExpress.XtraBars.Navigation;
using System.Collections.Generic;
using QM.Models;
using QM.Menus;
using DevExpress.XtraBars;
using System.Resources;
using QM.Classes;
using System.Data;
using QM.Utils;
using System.Linq;
using System.Globalization;


namespace QM
{
	public partial class FormMain : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Any exception here is shown in a message box and not rethrown, so the form can still be
		/// created with only part of its setup done.
		/// </summary>
		public FormMain(string[] args)
		{
			// Assigned before the try block, so GetInstance returns this form even when a later
			// step throws.
			_instance = this;

			try
			{
                // Runs before InitializeComponent and does not depend on any control.
                SetCurrentUser();

                ProductVersionString = this.ProductVersion;

				// Must run before the French check below and before SetResources, because both
				// read LANGUAGE or resMan, which this call sets.
				GetResourceManager();

				// The French filter UI localizer is installed before InitializeComponent so the
				// controls are built with it already active.
				if (LANGUAGE == "fr")
					DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Utils.Filtering.Internal.FilterUIElementLocalizerStringId>.Active = new global::QM.Languages.CustomFilterUIElementLocalizer_French();

				InitializeComponent();

				SetResources();
				// The activity images are built after the controls exist and are kept in internal
				// fields for other code to read.
				SetActivityTypeImages();

				// Only the first argument is checked, and ToUpper makes the match
				// case-insensitive, so "/deactivate" also sets deactivate mode.
				if (args != null && args.Length > 0 && args[0].ToUpper() == "/DEACTIVATE")
				{
					isDeactivate = true;
				}

                crypto = new Crypto("");
            }
			catch (Exception ex)
			{
				// The full exception text, stack trace included, goes into the message box under
				// AppInfo.AppName.
				MessageBox.Show("Error during launch:\r\n\r\n" + ex.ToString(), AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Returns the form set in the constructor, or null if no FormMain has been constructed
		/// yet.
		/// </summary>
		public static FormMain GetInstance()
		{
			if (_instance != null)
			{
				return _instance;
			}
			return null;
		}

        /// <summary>
        /// Writes the current Windows user name to a file under the common application data folder.
        /// Any write failure is ignored.
        /// </summary>
        private void SetCurrentUser()
        {
            string commonData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            // A trailing backslash is added so the subfolder path can be joined by plain
            // concatenation; for example "C:\ProgramData" becomes "C:\ProgramData\".
            if (!commonData.EndsWith("\\"))
                commonData += "\\";
        
            string currentFolder = commonData + "Keystroke\\QMEET\\";
			if (!Directory.Exists(currentFolder))
			{
				Directory.CreateDirectory(currentFolder);
			}
			// If the folder still does not exist after the create attempt, the method returns
			// without writing the file.
			if (!Directory.Exists(currentFolder))
				return;

            string username = Environment.UserName;
			try
			{
                // StreamWriter with a path overwrites any existing file, so the file holds only
                // the latest user name, passed through Parser.Base64Encode.
                StreamWriter wtr = new StreamWriter(currentFolder + "QMFASYNC.BIN");
				wtr.Write(Parser.Base64Encode(username));
				wtr.Close();
				wtr.Dispose();
			}
			catch (Exception uex)
			{

			}
        }

        /// <summary>
        /// Restores the window from minimized, puts it back in the taskbar and brings it to the
        /// front through the Win32 call declared below.
        /// </summary>
        public void ShowForm()
        {
            this.WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;
            SetForegroundWindow(this.Handle);
            this.Focus();
        }

        /// <summary>
        /// P/Invoke into user32 so ShowForm can move focus to this window even when another
        /// application is active.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        private event EventHandler HotKeyPressed;

        #region "Data Members"

        /// <summary>
        /// Accessed through uiData.db.Settings to read and save the window bounds.
        /// </summary>
        public Models.UIData uiData;

		/// <summary>
		/// Filled by LicenseCheck. When it is still null after the license steps in FormMain_Load,
		/// the rest of startup is skipped.
		/// </summary>
		internal SecureLicense _license = null;
		/// <summary>
		/// Copied from the validated license in LicenseCheck.
		/// </summary>
		internal bool _IsTrial = true;
		/// <summary>
		/// Set by LicenseError: true when LicenseCheck fails or throws NoLicenseException.
		/// </summary>
		internal bool _NoLicense = false;
        /// <summary>
        /// Set only by the constructor's "/DEACTIVATE" check. It switches FormMain_Load to the
        /// deactivate-and-exit path.
        /// </summary>
        internal bool isDeactivate = false;
        private bool IsSQLITEDatabase = true;

        private List<MEETINGS> tormeBexList;

        private Crypto crypto;

        List<MEETINGS> AlarmedDates = null;

		/// <summary>
		/// Gray variants of the toolbar icons, built from embedded resources in LoadIcons. The
		/// white variants below are built there too.
		/// </summary>
		SvgImage svgClearTaskGray;
		SvgImage svgSendToActGray;
		SvgImage svgSendToWPGray;
		SvgImage svgTrashGray;
		SvgImage svgFilterGray;

		SvgImage svgClearTaskWhite;
		SvgImage svgSendToActWhite;
		SvgImage svgSendToWPWhite;
		SvgImage svgTrashWhite;
		SvgImage svgFilterWhite;

		/// <summary>
		/// Set to the meetings tab at the end of a successful startup in FormMain_Load.
		/// </summary>
		TabNavigationPage ActiveTabPage = null;

        /// <summary>
        /// Static copy of ProductVersion taken in the constructor, so it can be read without a form
        /// reference.
        /// </summary>
        public static string ProductVersionString;

        // Extra SVG images.
        internal SvgImage svgAppointment1;
        /// <summary>
        /// Activity-type images built in SetActivityTypeImages from embedded SVG resources, most of
        /// them as a pair of variants.
        /// </summary>
        internal SvgImage svgAppointment2;

        internal SvgImage svgCalls1;
        internal SvgImage svgCalls2;

        internal SvgImage svgGenericTask1;
        internal SvgImage svgGenericTask2;

        internal SvgImage svgMeeting1;
        internal SvgImage svgMeeting2;

        internal SvgImage svgPersonal1;
        internal SvgImage svgPersonal2;

        internal SvgImage svgSelectDate1;
        internal SvgImage svgSelectDate2;

        internal SvgImage svgSetAlarm1;
        internal SvgImage svgSetAlarm2;

        /// <summary>
        /// Priority has four images: a base image and one each for the L, M and H variants.
        /// </summary>
        internal SvgImage svgSetPriority1;
        internal SvgImage svgSetPriorityL;
        internal SvgImage svgSetPriorityM;
        internal SvgImage svgSetPriorityH;

        internal SvgImage svgSetTime1;
        internal SvgImage svgSetTime2;

        internal SvgImage svgSetUser1;
        internal SvgImage svgSetUser2;

        internal SvgImage svgTodo1;
        internal SvgImage svgTodo2;

        internal SvgImage svgVacation1;
        internal SvgImage svgVacation2;

        internal SvgImage svgNoDetails;
        internal SvgImage svgDetails;

        internal System.Drawing.Image imageACT;
        internal System.Drawing.Image imageWebplanner;

        internal MEETINGTYPES CurrentMeetingType;
        internal MEETINGTYPES DefaultMeetingType;

        /// <summary>
        /// Backing field for GetInstance, set at the start of the constructor.
        /// </summary>
        private static FormMain _instance = null;

		/// <summary>
		/// Static and shared by every FormMain. Holds the English or French resource set chosen by
		/// GetResourceManager.
		/// </summary>
		public static ResourceManager resMan;
		/// <summary>
		/// Only ever set to "fr" or "en", and read by the French localizer check, SetMenuLength and
		/// the resource choice.
		/// </summary>
		public static string LANGUAGE;

        private bool isFilterOnlyDateless = false;
        private bool isFilterByPriority = false;
        private List<int> filterPriorities = null;
        private bool isFilterByType = false;
        private List<int> filterTypes = null;
        private bool isFilterByUser = false;
        private List<Guid> filterUsers = null;

        private bool isEnterKeyHit = false;

		/// <summary>
		/// Filled by LicenseCheck. Holds DateTime.MaxValue for any license that is not a
		/// subscription, so the expiry test in FormMain_Load never fires for those.
		/// </summary>
		DateTime dateExpiration;


        private bool isShowAllCleared = false;

        internal Dictionary<int, PriorityColor> dictPriorityColor;

		private DataSet meetingDataSet = null;

        private Guid TargetQMeetID;
        private List<MEETINGS> linkedTasksFollowup;
        private List<MEETINGS> linkedTasksFollowup_ACT;

        private int defaultType = 1;
        private MEETINGTYPES AllMeetingTypes;

        private int intHotKeyID;

        #endregion

        #region "Methods"

        /// <summary>
        /// Chooses the resource set from the DEFAULTLANGUAGE registry value, which falls back to
        /// "English" when it is absent. For example, "Français" selects QM.Languages.fr and
        /// LANGUAGE "fr", while "Deutsch" falls through to default and gets English.
        /// </summary>
        private void GetResourceManager()
		{
			string language = CultureInfo.CurrentCulture.Parent.Name;

			string userLanguage = QM.Utils.Registry.GetRegistry(AppInfo.RegPath, "DEFAULTLANGUAGE", "English");

			switch (userLanguage)
			{
				case "fr":
				case "French":
                case "Français":
					resMan = new ResourceManager("QM.Languages.fr", System.Reflection.Assembly.GetExecutingAssembly());
					LANGUAGE = "fr";
					break;

				case "en":
				case "English":
                case "Anglaise":
                // default shares this branch, so any unrecognized value gives English.
                default:
					resMan = new ResourceManager("QM.Languages.en", System.Reflection.Assembly.GetExecutingAssembly());
					LANGUAGE = "en";
					break;
			}
		}

		/// <summary>
		/// The menu is given a fixed width per language: 163 px for French and 139 px otherwise.
		/// </summary>
		private void SetMenuLength()
		{
			if (LANGUAGE == "fr")
			{
				mainMenu1.Size = new Size(163, 20);
			}
			else
			{
				mainMenu1.Size = new Size(139, 20);
			}
		}

		/// <summary>
		/// Needs resMan to be set and the controls created, so it runs after GetResourceManager and
		/// InitializeComponent.
		/// </summary>
		private void SetResources()
		{
			// The expiry message in FormMain_Load reads this name.
			AppInfo.AppName = "TormeBex for Act!";

			buttonSendToAct.Text = resMan.GetString("SendToAct");
			buttonLinktivitySync.Text = resMan.GetString("SyncLinktivity");


			buttonClearMeeting.Text = resMan.GetString("ClearMeeting");
			buttonDeleteMeeting.Text = resMan.GetString("DeleteMeeting");
			buttonFilters.Text = resMan.GetString("Filters");
			// Sets the text color shown while the Filters button is disabled.
			buttonFilters.AppearanceDisabled.ForeColor = Color.FromArgb(192, 175, 165);

			// The by-type filter item is given an empty caption rather than a localized one.
			buttonFilter_ByType.Caption = "";

			buttonExportToDoc.ToolTip = resMan.GetString("ExportToWordDoc");
            buttonExportToExcel.ToolTip = resMan.GetString("ExportToExcel");

            buttonExportToPDF.ToolTip = resMan.GetString("ExportToPDF");

            buttonAddMeeting.ToolTip = resMan.GetString("CopyToClipboard");

			textSearch.Properties.NullValuePrompt = resMan.GetString("TypeHereToSearch");
		}

		#endregion

		#region "Events"
		
		#region Form Startup & Height/Width

		/// <summary>
		/// The deactivate path validates the license silently, deactivates it, and exits. The
		/// normal path checks for license errors and subscription expiry, then runs the startup
		/// steps. Those steps run only when a license object exists.
		/// </summary>
		private void FormMain_Load(object sender, EventArgs e)
		{
			if (isDeactivate)
			{
                try
                {
                    // Builds the request info from the embedded license resource. DontShowForms
                    // keeps the licensing library from showing its own dialogs during this silent
                    // validation.
                    var eInfo = KQC.Licensing.Requests.GetLicenseRequestInfo("QuickMeet.lic", QM.Properties.Resources.QuickMeetLic);
                    eInfo.DontShowForms = true;

                    SecureLicense lic = SecureLicenseManager.Validate(this, null, eInfo);

                    // Deactivation needs a validated license object. A null result is reported in
                    // a message box instead.
                    if (lic != null)
                        SecureLicenseManager.Deactivate(lic, this, typeof(FormMain));
                    else
                        MessageBox.Show("license is Null, cannot deactivate");
                }
                catch (NoLicenseException neex)
                {
                    MessageBox.Show("NoLicenseException: " + neex.ToString());
                }
                // Reached after every outcome of the try block, so a /DEACTIVATE launch always
                // ends the application.
                Application.Exit();
			}
			else
			{
				// LicenseError returns true on failure, so a failed check exits the application.
				if (LicenseError())
					Application.Exit();
				// The comparison uses local time. For a non-subscription license dateExpiration is
				// MaxValue, so this branch is skipped.
				if (_license != null && DateTime.Now > dateExpiration)
				{
					MessageBox.Show("Your subscription of " + AppInfo.AppName + " has Expired.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					LicenseValidationRequestInfo info = new LicenseValidationRequestInfo();
					info.DontShowForms = true;
					// An expired subscription is deactivated with forms suppressed before the
					// application exits.
					SecureLicenseManager.Deactivate(_license, this, typeof(FormMain), info);
					Application.Exit();
				}
			}

			if (_license != null)
			{
                SetMenuLength();

                // InitialLoad must return true before icons, window settings and the hotkey are
                // set up. LoadWindowSettings reads uiData.db, and it runs only on this path.
                if (InitialLoad())
                {
                    LoadIcons();

                    // startup stuff
                    LoadWindowSettings();

                    RegisterHotKey();

                    ActiveTabPage = tabpageMeetings;
				}
				else
					Application.Exit();
			}
        }

		/// <summary>
		/// Determine if the product license failed.
		/// </summary>
		/// <returns>TRUE if there is a problem with the license, FALSE otherwise.</returns>
		private Boolean LicenseError()
		{
			// LicenseCheck reports failure by returning true. A NoLicenseException is shown to the
			// user by NoLicenseMessage and then also counts as an error.
			try
			{
				_NoLicense = LicenseCheck();
				
				if (_NoLicense)
				{
					return true;
				}
			}
			catch (NoLicenseException eex)
			{
				NoLicenseMessage(eex);
				_NoLicense = true;
				return true;
			}
			return false;
		}

		// Check it and if bad, return true 
		private Boolean LicenseCheck()
		{
			// Returns true on failure. Any exception during validation or the serial lookup is
			// caught and reported as failure.
			try
			{
				_license = SecureLicenseManager.Validate(this, typeof(FormMain));
				bool ok = _license.RegistrationInfo.ContainsKey("name");

				ActivationLimit limit = (ActivationLimit)_license.Limits.FindLimitByType(typeof(ActivationLimit));

                SerialInfoData serialInfo = KQC.Licensing.SerialInfo.GetSerialInfoNoUser(_license.SerialNumber);

                // Only a "Subscription" license type gets a real expiration date. Every other type
                // is treated as never expiring.
                if (serialInfo.LicenseType == "Subscription")
                    dateExpiration = serialInfo.ExpirationDate;
                else
                    dateExpiration = DateTime.MaxValue;

				// Reached only when every call above succeeded, so the trial flag is set only for
				// a fully validated license.
				_IsTrial = _license.IsTrial;

				return false;
			}
			catch (Exception ex)
			{
				return true;
			}
		}

		/// <summary>
		/// Called to generate a No License message.
		/// </summary>
		/// <param name="eex">The No License Exception being passed from another method.</param>
		private void NoLicenseMessage(NoLicenseException eex)
		{
			// Removes the validation records text and the "Reason:" label from the exception text,
			// then trims it, so the user sees only the remaining message.
			string badChars = eex.ValidationRecords.ToString();
			MessageBox.Show(eex.ToString().Replace(badChars, String.Empty).Replace("Reason:", String.Empty).Trim(), "App Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Reads the saved size and position from the settings store, then enforces a minimum size
		/// of 670 x 595. For example, a saved width of 500 is raised to 670, while a missing height
		/// uses the default 662 and is kept.
		/// </summary>
		private void LoadWindowSettings()
		{
			this.Width = Parser.GetIntValue(Parser.GetString(uiData.db.Settings.GetSetting("WNDW", "740").VALUE));
			this.Height = Parser.GetIntValue(Parser.GetString(uiData.db.Settings.GetSetting("WNDH", "662").VALUE));

			// WNDT is paired with X and WNDL with Y, both here and in SaveWindowSettings, so the
			// two methods must change together.
			int windowX = Parser.GetIntValue(uiData.db.Settings.GetSetting("WNDT", "0").VALUE);
			int windowY = Parser.GetIntValue(uiData.db.Settings.GetSetting("WNDL", "0").VALUE);

			this.Location = new Point(windowX, windowY);

			// set minimum width/height sizes
			if (this.Width < 670)
				this.Width = 670;
			if (this.Height < 595)
				this.Height = 595;
		}

		/// <summary>
		/// Saves the bounds under the same four keys that LoadWindowSettings reads, as plain
		/// integer strings.
		/// </summary>
		private void SaveWindowSettings()
		{
			uiData.db.Settings.SaveSetting("WNDW", this.Width.ToString());
			uiData.db.Settings.SaveSetting("WNDH", this.Height.ToString());
			uiData.db.Settings.SaveSetting("WNDT", this.Location.X.ToString());
			uiData.db.Settings.SaveSetting("WNDL", this.Location.Y.ToString());
		}

		/// <summary>
		/// Saves the bounds only when a move or resize ends, not on every intermediate size change.
		/// </summary>
		private void FormMain_ResizeEnd(object sender, EventArgs e)
		{
			SaveWindowSettings();
		}

		#endregion

		/// <summary>
		/// Builds the gray and white toolbar icon sets from embedded SVG byte resources, one memory
		/// stream per image.
		/// </summary>
		private void LoadIcons()
		{
            #region Gray

            byte[] by = Properties.Resources.cleartask_gray;
			byte[] by1 = Properties.Resources.sendtoact_gray;
			byte[] by2 = Properties.Resources.trash_gray;
			byte[] by3 = Properties.Resources.webplanner_gray;
			byte[] by4 = Properties.Resources.filters_gray;

			MemoryStream ms = new MemoryStream(by);
			MemoryStream ms1 = new MemoryStream(by1);
			MemoryStream ms2 = new MemoryStream(by2);
			MemoryStream ms3 = new MemoryStream(by3);
			MemoryStream ms4 = new MemoryStream(by4);

			svgClearTaskGray = new SvgImage(ms);
			svgSendToActGray = new SvgImage(ms1);
			svgTrashGray = new SvgImage(ms2);
			svgSendToWPGray = new SvgImage(ms3);
			svgFilterGray = new SvgImage(ms4);
			
			#endregion

			#region White
 
			byte[] bw = Properties.Resources.cleartask_white;
			byte[] bw1 = Properties.Resources.sendtoact_white;
			byte[] bw2 = Properties.Resources.trash_white;
			byte[] bw3 = Properties.Resources.webplanner_white;
			byte[] bw4 = Properties.Resources.filters_white;

			MemoryStream ms5 = new MemoryStream(bw);
			MemoryStream ms6 = new MemoryStream(bw1);
			MemoryStream ms7 = new MemoryStream(bw2);
			MemoryStream ms8 = new MemoryStream(bw3);
			MemoryStream ms9 = new MemoryStream(bw4);
			
			svgClearTaskWhite = new SvgImage(ms5);
			svgSendToActWhite = new SvgImage(ms6);
			svgTrashWhite = new SvgImage(ms7);
			svgSendToWPWhite = new SvgImage(ms8);
			svgFilterWhite = new SvgImage(ms9);
			
			#endregion

            // Called last, after all ten gray and white images have been assigned.
            CheckSelectedRowCounts();
		}

        /// <summary>
        /// Builds the activity-type images and loads the two bitmap images. It runs from the
        /// constructor, right after SetResources.
        /// </summary>
        void SetActivityTypeImages()
        {
            #region "Normal Images"

            // Each byte array below maps in order to one stream and one SvgImage field. Changing
            // one entry means changing the matching stream and field lines too.
            byte[] by1 = Properties.Resources.appointment;
            byte[] by2 = Properties.Resources.appointment2;
            byte[] by3 = Properties.Resources.calls;
            byte[] by4 = Properties.Resources.calls2;
            byte[] by5 = Properties.Resources.generic_task;
            byte[] by6 = Properties.Resources.generic_task2;
            byte[] by7 = Properties.Resources.meeting;
            byte[] by8 = Properties.Resources.meeting2;
            byte[] by9 = Properties.Resources.personal;
            byte[] by10 = Properties.Resources.personal2;
            byte[] by11 = Properties.Resources.select_date;
            byte[] by12 = Properties.Resources.select_date2;
            byte[] by13 = Properties.Resources.set_alarm;
            byte[] by14 = Properties.Resources.set_alarm2;
            byte[] by15 = Properties.Resources.set_priority;
            byte[] by16 = Properties.Resources.set_priorityl;
            byte[] by17 = Properties.Resources.set_prioritym;
            byte[] by18 = Properties.Resources.set_priorityh;
            byte[] by19 = Properties.Resources.set_time;
            byte[] by20 = Properties.Resources.set_time2;
            byte[] by21 = Properties.Resources.set_user;
            byte[] by22 = Properties.Resources.set_user2;
            byte[] by23 = Properties.Resources.todo;
            byte[] by24 = Properties.Resources.todo2;
            byte[] by25 = Properties.Resources.vacation;
            byte[] by26 = Properties.Resources.vacation2;
            byte[] by27 = Properties.Resources.nodetails;
            byte[] by28 = Properties.Resources.details;

            MemoryStream ms1 = new MemoryStream(by1);
            MemoryStream ms2 = new MemoryStream(by2);
            MemoryStream ms3 = new MemoryStream(by3);
            MemoryStream ms4 = new MemoryStream(by4);
            MemoryStream ms5 = new MemoryStream(by5);
            MemoryStream ms6 = new MemoryStream(by6);
            MemoryStream ms7 = new MemoryStream(by7);
            MemoryStream ms8 = new MemoryStream(by8);
            MemoryStream ms9 = new MemoryStream(by9);
            MemoryStream ms10 = new MemoryStream(by10);
            MemoryStream ms11 = new MemoryStream(by11);
            MemoryStream ms12 = new MemoryStream(by12);
            MemoryStream ms13 = new MemoryStream(by13);
            MemoryStream ms14 = new MemoryStream(by14);
            MemoryStream ms15 = new MemoryStream(by15);
            MemoryStream ms16 = new MemoryStream(by16);
            MemoryStream ms17 = new MemoryStream(by17);
            MemoryStream ms18 = new MemoryStream(by18);
            MemoryStream ms19 = new MemoryStream(by19);
            MemoryStream ms20 = new MemoryStream(by20);
            MemoryStream ms21 = new MemoryStream(by21);
            MemoryStream ms22 = new MemoryStream(by22);
            MemoryStream ms23 = new MemoryStream(by23);
            MemoryStream ms24 = new MemoryStream(by24);
            MemoryStream ms25 = new MemoryStream(by25);
            MemoryStream ms26 = new MemoryStream(by26);
            MemoryStream ms27 = new MemoryStream(by27);
            MemoryStream ms28 = new MemoryStream(by28);

            // Each SvgImage is built from its own stream, and the streams are closed only after
            // every image below has been created.
            svgAppointment1 = new SvgImage(ms1);
            svgAppointment2 = new SvgImage(ms2);
            svgCalls1 = new SvgImage(ms3);
            svgCalls2 = new SvgImage(ms4);
            svgGenericTask1 = new SvgImage(ms5);
            svgGenericTask2 = new SvgImage(ms6);
            svgMeeting1 = new SvgImage(ms7);
            svgMeeting2 = new SvgImage(ms8);
            svgPersonal1 = new SvgImage(ms9);
            svgPersonal2 = new SvgImage(ms10);
            svgSelectDate1 = new SvgImage(ms11);
            svgSelectDate2 = new SvgImage(ms12);
            svgSetAlarm1 = new SvgImage(ms13);
            svgSetAlarm2 = new SvgImage(ms14);
            svgSetPriority1 = new SvgImage(ms15);
            svgSetPriorityL = new SvgImage(ms16);
            svgSetPriorityM = new SvgImage(ms17);
            svgSetPriorityH = new SvgImage(ms18);
            svgSetTime1 = new SvgImage(ms19);
            svgSetTime2 = new SvgImage(ms20);
            svgSetUser1 = new SvgImage(ms21);
            svgSetUser2 = new SvgImage(ms22);
            svgTodo1 = new SvgImage(ms23);
            svgTodo2 = new SvgImage(ms24);
            svgVacation1 = new SvgImage(ms25);
            svgVacation2 = new SvgImage(ms26);
            svgNoDetails = new SvgImage(ms27);
            svgDetails = new SvgImage(ms28);

            // Each stream is closed once its image has been built.
            ms1.Close();
            ms2.Close();
            ms3.Close();
            ms4.Close();
            ms5.Close();
            ms6.Close();
            ms7.Close();
            ms8.Close();
            ms9.Close();
            ms10.Close();
            ms11.Close();
            ms12.Close();
            ms13.Close();
            ms14.Close();
            ms15.Close();
            ms16.Close();
            ms17.Close();
            ms18.Close();
            ms19.Close();
            ms20.Close();
            ms21.Close();
            ms22.Close();
            ms23.Close();
            ms24.Close();
            ms25.Close();
            ms26.Close();
            ms27.Close();
            ms28.Close();

            // These two are plain bitmap images taken straight from resources, with no SVG
            // parsing.
            imageACT = Properties.Resources.act;
            imageWebplanner = Properties.Resources.webplanner;

            #endregion
        }

        #endregion
    }
}
