/*
 * Implements the main window's commands. These sync follow-up meetings linked to Act! activities,
 * build the outgoing email settings, apply preferences, run database maintenance, backup, restore
 * and update checks, set list filters, and create and rename quick meetings. Most commands read
 * stored values through uiData.db.Settings or the registry. The long operations share one pattern:
 * close any open wait form, show LoadingForm, pump messages until it is visible, set its caption,
 * do the work, then close it. Filter handlers write their state to the registry and to form
 * fields, then call RefreshData with the current search text so the grid reflects the filter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using QM.Classes;
using QM.Maintenance;
using QM.Models;
using QM.Utils;
using QuickMeet.Updater;
using Parser = QM.Utils.Parser;

namespace QM
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reconciles stored meetings that link to Act! activities with their state in Act!, then
        /// rebuilds the follow-up lists. The connection kind comes from the ACTCONNECTION setting.
        /// For each of the three kinds, every linked activity ID is checked, and the matching local
        /// meeting is deleted when Act! reports the activity cleared or gone. Both meeting reads
        /// filter by the text currently in textSearch.
        /// </summary>
        private void RefreshFollowupData_ACT(string searchtext = null)
        {
            #region ACT DB
            // When this value equals ConnectType.None, the user is offered the preferences dialog
            // before anything is loaded.
            int actConnection = Parser.GetIntValue(uiData.db.Settings.GetSetting("ACTCONNECTION", "").VALUE);
            if (actConnection == (int)ConnectType.None)
            {
                if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show("You aren't currently configured to communicate to Act!\r\n\r\n" +
                        "Would you like to configure a connection to Act! now?", AppInfo.AppName,
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1))
                    return;

                FormPreferences frm = new FormPreferences(this, uiData.db, SettingsTab.ActConnection);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    GetDefaultPriorityColors();
                    return;
                }
                GetDefaultPriorityColors();
                // Read again after the dialog, because the dialog writes the setting. If it is
                // still None, the user configured nothing and the refresh stops without showing
                // the wait form.
                actConnection = Parser.GetIntValue(uiData.db.Settings.GetSetting("ACTCONNECTION", "").VALUE);
                if (actConnection == (int)ConnectType.None)
                    return;
            }

            // Any earlier wait form is closed first, so only one LoadingForm is ever shown.
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(this, typeof(LoadingForm));
            // Pumps messages until the wait form reports visible, so the caption command that
            // follows reaches a form that is on screen.
            while (!SplashScreenManager.Default.IsSplashFormVisible)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Loading Act! Activities");

            // Snapshot of linked, non-cleared meetings. Its ACTACTIVITYID values are the
            // activities checked against Act! below.
            linkedTasksFollowup_ACT = uiData.db.Meetings.GetMeetings_LinkedNonCleared(textSearch.Text);

            string Database = "";
            string PadFile = "";
            string Username = Parser.GetString(uiData.db.Settings.GetSetting("ACT_USERNAME", "").VALUE);
            // The password is stored encrypted in settings. It is decrypted once here and used by
            // every connection kind.
            string Password = crypto.DecryptStringAES(Parser.GetString(uiData.db.Settings.GetSetting("ACT_PASSWORD", "").VALUE));
            switch (actConnection)
            {
                case (int)ConnectType.None:
                    return;
                case (int)ConnectType.WebAPI: // API
                    AWAI.Framework.AWAIFramework API = null;
                    string ServerURL = Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_URL", "").VALUE);
                    Database = Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE);
                    API = new AWAI.Framework.AWAIFramework(
                        ServerURL,
                        Database,
                        Username, Password, null);
                    // A failed login closes the wait form before the message box, so the message
                    // is not hidden behind it. The method then returns before the follow-up lists
                    // are rebuilt.
                    if (!API.LogIn())
                    {
                        SplashScreenManager.CloseForm(false);
                        System.Windows.Forms.MessageBox.Show("Could not log into the Act! database.", AppInfo.AppName,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                    var lookup = from y in linkedTasksFollowup_ACT select y.ACTACTIVITYID;
                    foreach (Guid guid in lookup.ToList())
                    {
                        List<AWAI.Framework.Classes.Activity> activities = null;
                        try
                        {
                            string strGuid = guid.ToString();
                            // Act! activities are matched by their externalid field. For a local
                            // GUID g, the filter text becomes externalid+eq+'g'.
                            activities = API.GetActivitiesWithFilter("externalid+eq+'" + strGuid + "'");
                        }
                        catch (Exception ex)
                        {
                            // Only an activity Act! reports missing is dropped; a failed lookup keeps the meeting.
                            if (ex is KeyNotFoundException)
                            {
                                MEETINGS x = uiData.db.Meetings.GetMeetingByActivityID(guid);
                                if (x != null)
                                {
                                    uiData.db.DeleteEntity(x, true);
                                }
                            }
                            continue;
                        }
                        // Only the first cleared activity in the result is handled. The loop
                        // breaks after deleting its meeting, and also breaks when no local meeting
                        // has that activity ID.
                        foreach (AWAI.Framework.Classes.Activity activity in activities)
                        {
                            if (activity.IsCleared)
                            {
                                var meeting = uiData.db.Meetings.GetMeetingByActivityID(activity.ID);
                                if (meeting == null)
                                    break;
                                uiData.db.DeleteEntity(meeting, true);
                                break;
                            }
                        }
                    }
                    break;
                case (int)ConnectType.ActSDK: // SDK
                    PadFile = Parser.GetString(uiData.db.Settings.GetSetting("ACTSDK_PADFILE", "").VALUE);

                    // The SDK path sends all linked activity IDs in one request, instead of one
                    // call per activity.
                    ActFramework.QMeetInfo qminfo = new ActFramework.QMeetInfo();
                    qminfo.PadFile = PadFile;
                    qminfo.Username = Username;
                    qminfo.Password = Password;
                    qminfo.ActivityIDs = new List<Guid>();
                    qminfo.ActivityIDs.AddRange(
                        (from x in linkedTasksFollowup_ACT select x.ACTACTIVITYID).ToList());

                    ActFramework.ActivityStatusReturn status = (new ActFramework.Framework()).GetActActivityStatusQMeet(qminfo);
                    // An SDK error shows its message and ends the refresh before any local meeting
                    // is deleted.
                    if (status.IsError)
                    {
                        SplashScreenManager.CloseForm(false);
                        System.Windows.Forms.MessageBox.Show("Error getting activity data:\r\n\r\n" + status.ErrorMessage, AppInfo.AppName,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }

                    foreach (KeyValuePair<Guid, string> item in status.ActivityStatus)
                    {
                        MEETINGS m = uiData.db.Meetings.GetMeetingByActivityID(item.Key);
                        // Status codes: C and D both delete the local meeting, A keeps it, and any
                        // other code is ignored.
                        switch (item.Value)
                        {
                            case "C": // cleared
                                uiData.db.DeleteEntity(m, true);
                                break;
                            case "D": // deleted
                                uiData.db.DeleteEntity(m, true);
                                break;
                            case "A": // active
                                break;
                        }
                    }

                    break;
                case (int)ConnectType.KAPI: // KAPI
                    AWAI.Framework.KAPIFramework API2 = null;
                    string ServerURL2 = Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_URL", "").VALUE);
                    Database = Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE);
                    // The KAPI branch mirrors the WebAPI branch. It reads the same URL and
                    // database settings, but looks each activity up directly by its GUID rather
                    // than through a filter.
                    API2 = new AWAI.Framework.KAPIFramework(
                            ServerURL2,
                        Database,
                        Username, Password, null);
                    if (!API2.LogIn())
                    {
                        SplashScreenManager.CloseForm(false);
                        System.Windows.Forms.MessageBox.Show("Could not log into the Act! database.", AppInfo.AppName,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                    var lookup2 = from y in linkedTasksFollowup_ACT select y.ACTACTIVITYID;
                    foreach (Guid guid in lookup2.ToList())
                    {
                        List<KAPI.Classes.Activities.Activity> activities = null;
                        try
                        {
                            activities = API2.GetActivityById(guid);
                        }
                        catch (Exception ex)
                        {
                            // Only an activity Act! reports missing is dropped; a failed lookup keeps the meeting.
                            if (ex is KeyNotFoundException)
                            {
                                MEETINGS x = uiData.db.Meetings.GetMeetingByActivityID(guid);
                                if (x != null)
                                {
                                    uiData.db.DeleteEntity(x, true);
                                }
                            }
                            continue;
                        }
                        // As in the WebAPI branch, the first cleared activity found ends the inner
                        // loop.
                        foreach (KAPI.Classes.Activities.Activity activity in activities)
                        {
                            if (activity.IsCleared)
                            {
                                MEETINGS meeting = uiData.db.Meetings.GetMeetingByActivityID(activity.Id);
                                if (meeting == null)
                                    break;
                                uiData.db.DeleteEntity(meeting, true);
                                break;

                            }
                        }
                    }
                    break;
            }
            // Reloaded after the deletions, so the list no longer holds meetings removed above.
            linkedTasksFollowup_ACT = uiData.db.Meetings.GetMeetings_LinkedNonCleared(textSearch.Text);
            #endregion

            #region Local
            // linkedTasksFollowup is rebuilt as a new list and stays empty when the reload returns
            // null, so it is not null once this point is reached.
            linkedTasksFollowup = new List<MEETINGS>();
            if (linkedTasksFollowup_ACT != null)
                linkedTasksFollowup.AddRange(linkedTasksFollowup_ACT);
            #endregion

            System.Windows.Forms.Application.DoEvents();
            SplashScreenManager.CloseForm(false);
        }

        private void buttonRefreshData_FollowupsACT_Click(object sender, EventArgs e)
        {
            RefreshFollowupData_ACT();
        }

        /// <summary>
        /// Builds the outgoing mail settings from stored values. The SMTP server fields are always
        /// filled. The SMTPOPTION value (default 0) then picks the send mode and which sender and
        /// OAuth fields are set. Passwords, tokens and expiry values are stored encrypted and are
        /// decrypted here with the form's crypto object. A stored option that matches no case
        /// leaves the send mode and sender fields unassigned by this method.
        /// </summary>
        private EmailPackage GetEmailPackage()
        {
            EmailPackage ep = new EmailPackage(uiData.db, true)
            {
                CC_Email = "",
                CC_Name = "",
                IsBodyHtml = false,
                SmtpHost = uiData.db.Settings.GetSetting("SMTPSERVER", "").VALUE,
                SmtpPassword = crypto.DecryptStringAES(uiData.db.Settings.GetSetting("SMTPPASSWORD", "").VALUE),
                SmtpPort = Parser.GetIntValue(uiData.db.Settings.GetSetting("SMTPPORT", "").VALUE),
                SmtpTimeout = Parser.GetIntValue(uiData.db.Settings.GetSetting("SMTPTIMEOUT", "").VALUE),
                SmtpUsername = uiData.db.Settings.GetSetting("SMTPUSERNAME", "").VALUE,
                UseAuth = Parser.GetBoolValue(uiData.db.Settings.GetSetting("SMTPUSEAUTH", "").VALUE),
                UseSSL = Parser.GetBoolValue(uiData.db.Settings.GetSetting("SMTPUSESSL", "").VALUE)
            };
            ep.crypto = crypto;
            switch (Parser.GetIntValue(uiData.db.Settings.GetSetting("SMTPOPTION", "0").VALUE))
            {
                case (int)EmailSendMode.SMTP: // SMTP
                    ep.EmailSendMode = EmailSendMode.SMTP;
                    ep.From_Email = uiData.db.Settings.GetSetting("SMTPFROMEMAIL", "").VALUE;
                    ep.From_Name = uiData.db.Settings.GetSetting("SMTPFROMNAME", "").VALUE;
                    break;
                case (int)EmailSendMode.OFFICE365: // Office 365
                    ep.EmailSendMode = EmailSendMode.OFFICE365;
                    ep.From_Email = uiData.db.Settings.GetSetting("OFFICE365EMAIL", "").VALUE;
                    ep.From_Name = uiData.db.Settings.GetSetting("OFFICE365NAME", "").VALUE;
                    ep.OAuthToken_Office365 = crypto.DecryptStringAES(uiData.db.Settings.GetSetting("OFFICE365TOKEN", "").VALUE);
                    ep.OAuthRefresh_Office365 = crypto.DecryptStringAES(uiData.db.Settings.GetSetting("OFFICE365REFRESH", "").VALUE);
                    ep.OAuthEmailAddress_Office365 = uiData.db.Settings.GetSetting("OFFICE365EMAIL", "").VALUE;
                    // The expiry is stored as a ticks count. For example, 0 ticks gives
                    // DateTime.MinValue, and 10,000,000 ticks gives one second after it.
                    long office365ExpiryTicks = Parser.GetLongValue(crypto.DecryptStringAES(uiData.db.Settings.GetSetting("OFFICE365EXPIRATION", "").VALUE));
                    ep.OAuthExpiration_Office365 = new DateTime(office365ExpiryTicks);
                    break;
                case (int)EmailSendMode.GMAIL: // GMAIL
                    ep.EmailSendMode = EmailSendMode.GMAIL;
                    ep.From_Email = uiData.db.Settings.GetSetting("GMAILEMAIL", "").VALUE;
                    ep.From_Name = uiData.db.Settings.GetSetting("GMAILNAME", "").VALUE;
                    ep.OAuthToken_Gmail = crypto.DecryptStringAES(uiData.db.Settings.GetSetting("GMAILTOKEN", "").VALUE);
                    ep.OAuthRefresh_Gmail = crypto.DecryptStringAES(uiData.db.Settings.GetSetting("GMAILREFRESH", "").VALUE);
                    ep.OAuthEmailAddress_Gmail = uiData.db.Settings.GetSetting("GMAILEMAIL", "").VALUE;
                    // Gmail expiry uses the same ticks encoding as the Office 365 branch.
                    long gmailExpiryTicks = Parser.GetLongValue(crypto.DecryptStringAES(uiData.db.Settings.GetSetting("GMAILEXPIRATION", "").VALUE));
                    ep.OAuthExpiration_Gmail = new DateTime(gmailExpiryTicks);
                    break;
            }

            return ep;
        }

        /// <summary>
        /// Opens preferences and, unless the dialog is cancelled, applies the settings this form
        /// keeps in memory: display language, Act! username, default activity type and the hotkey.
        /// Priority colors are reloaded on both outcomes.
        /// </summary>
        internal void ShowPreferences()
        {
            FormPreferences frm = new FormPreferences(this, uiData.db, SettingsTab.ActConnection);
            if (System.Windows.Forms.DialogResult.Cancel == frm.ShowDialog())
            {
                GetDefaultPriorityColors();
                return;
            }

            // The language comes from the registry, defaulting to English. Français maps to code
            // fr and any other value maps to en. A mismatch with LANGUAGE marks a change.
            string language = QM.Utils.Registry.GetRegistry(AppInfo.RegPath, "DEFAULTLANGUAGE", "English");
            bool changedLanguage = false;
            switch(language)
            {
                case "Français":
                    if (LANGUAGE != "fr")
                        changedLanguage = true;
                    break;
                case "English":
                default:
                    if (LANGUAGE != "en")
                        changedLanguage = true;
                    break;
            }

            // get Act! Username
            SETTINGS setting = uiData.db.Settings.GetSetting("ACT_USERNAME", "");
            // A missing setting clears the cached username. InsertQuickMeeting then leaves new
            // meetings scheduled for no user.
            if (setting != null)
                uiData.ActUsername = Parser.GetString(setting.VALUE);
            else
                uiData.ActUsername = null;

            // get default type
            defaultType = Parser.GetIntValueNoStrip(uiData.db.Settings.GetSetting("DEFAULTTYPE", "-1").VALUE);

            // The hotkey is unregistered before registering again, so registration starts from no
            // active hotkey.
            UnRegisterHotKey();
            this.RegisterHotKey();

            // A language change reloads resources, then asks for a restart and exits the
            // application rather than switching the interface in place.
            if (changedLanguage)
            {
                this.GetResourceManager();
                MessageBox.Show("Please restart TormeBex to use the new language.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
        }


        
        /// <summary>
        /// Toggling the cleared checkbox reloads the grid with no search filter.
        /// </summary>
        private void checkShowCleared_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData(null);
        }

        /// <summary>
        /// Runs the database consistency check behind a wait form and reports the result in a
        /// message box.
        /// </summary>
        internal void QuickCheck()
        {
            // show waitform
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(LoadingForm));
            while (!SplashScreenManager.Default.IsSplashFormVisible)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Checking Database");

            string result = uiData.db.QuickCheck();

            //  close waitform
            SplashScreenManager.CloseForm(false);

            // Only the exact string ok means no problems. Any other text is shown to the user as
            // the list of issues found.
            if (result == "ok")
            {
                MessageBox.Show("No errors found with the TormeBex database.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                MessageBox.Show("Issues found with the TormeBex database:\r\n\r\n" + result, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs the database Vacuum behind a wait form, then confirms completion. Nothing here
        /// reports a failure.
        /// </summary>
        internal void Compress()
        {
            // show waitform
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(LoadingForm));
            while (!SplashScreenManager.Default.IsSplashFormVisible)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Compressing Database");

            uiData.db.Vacuum();

            //  close waitform
            SplashScreenManager.CloseForm(false);

            MessageBox.Show("The TormeBex database has been compressed.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Rebuilds the database indexes behind a wait form, then confirms completion.
        /// </summary>
        internal void Reindex()
        {
            // show waitform
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(LoadingForm));
            while (!SplashScreenManager.Default.IsSplashFormVisible)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Reindexing Database");

            uiData.db.Reindex();

            //  close waitform
            SplashScreenManager.CloseForm(false);

            MessageBox.Show("The TormeBex database has been reindexed.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        internal void About()
        {
            // load about form
            FormAbout frm = new FormAbout(uiData, _license);
            frm.ShowDialog();
        }

        /// <summary>
        /// Menu entry point. It passes false, so the update dialog appears even when the version is
        /// already current.
        /// </summary>
        internal void CheckForUpdates()
        {
            CheckForUpdates(false);
        }

        /// <summary>
        /// Asks for backup options and runs the backup. Cancelling the dialog disposes it and does
        /// nothing else.
        /// </summary>
        internal void BackupDatabase()
        {
            // show backup form
            FormBackup frm = new FormBackup();
            if (System.Windows.Forms.DialogResult.Cancel == frm.ShowDialog())
            {
                frm.Dispose();
                return;
            }

            // The dialog's values are copied into BackupSetup before the form is disposed. The
            // database folder is the directory part of the current database path.
            BackupSetup bs = new BackupSetup();
            bs.DatabasePath = uiData.db.CurrentDatabasePath;
            bs.DatabaseFolder = Path.GetDirectoryName(uiData.db.CurrentDatabasePath);
            bs.BackupPath = frm.BackupPath;
            bs.IsPasswordProtect = frm.IsPasswordProtect;
            bs.Password = frm.Password;

            frm.Dispose();

            BackupReturn bsr = Backup.PerformBackup(bs);
            // Backup failures come back as data in BackupReturn rather than as exceptions, and are
            // shown with their message.
            if (bsr.IsError)
            {
                MessageBox.Show(string.Format("Error during backup\r\n\r\n{0}", bsr.Message), AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            MessageBox.Show("Backup completed successfully.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// FormRestore receives uiData and performs the restore itself. This method only shows the
        /// dialog and disposes it.
        /// </summary>
        internal void RestoreDatabase()
        {
            // show restore form
            FormRestore frm = new FormRestore(uiData);
            if (System.Windows.Forms.DialogResult.Cancel == frm.ShowDialog())
            {
                frm.Dispose();
                return;
            }

            frm.Dispose();
        }


        /// <summary>
        /// Returns the file version of the running assembly's file on disk. CheckForUpdates sends
        /// this as the current version.
        /// </summary>
        private string GetVersionInfo()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            return fileVersionInfo.FileVersion;
        }

        /// <summary>
        /// Checks the update server for a newer version and, if the user agrees, downloads the
        /// installer and starts it. An automatic check stays silent when the version is already
        /// current.
        /// </summary>
        private void CheckForUpdates(bool isAuto)
        {
            string CurrentVersion = GetVersionInfo();

            UpdateClass uc = new UpdateClass();
            UpdateInfo updateInfo = uc.DownloadVersionInfo(AppInfo.UpdaterURL, "version.txt", CurrentVersion);

            FormData formData = new FormData();

            // Automatic checks return quietly when up to date. Manual checks always show the
            // dialog, with a message chosen by IsUpdated.
            if (updateInfo.IsUpdated && isAuto)
                return;

            formData.CurrentVersionText = CurrentVersion;
            formData.IsUpdated = updateInfo.IsUpdated;
            formData.UpdateVersionText = updateInfo.UpdateVersionText;
            formData.CurrentVersionLabel = "Current Version:";
            formData.UpdateVersionLabel = "Update Version:";
            formData.UpdateButtonText = "Update";
            formData.CancelButtonText = "Cancel";
            if (updateInfo.IsUpdated)
                formData.FormMessage = "Your version is up to date!";
            else
                formData.FormMessage = "There is an update available.\r\n\r\nClick the update button to begin the update process.";
            formData.FormTitle = "TormeBex for Act! Updater";

            UpdateForm frm = new UpdateForm(formData);
            DialogResult dr = frm.ShowDialog();
            frm.Close();
            frm.Dispose();

            // Cancel ends here. Any other dialog result goes on to download the installer, even
            // when the version is already current.
            if (dr == DialogResult.Cancel)
                return;

            string msiLocation = uc.DownloadUpdateInstaller(updateInfo);
            // DownloadUpdateInstaller reports failure as text starting with Error: instead of
            // throwing, so the prefix is checked before launching.
            if (msiLocation.StartsWith("Error:"))
            {
                MessageBox.Show(string.Format("Download Failed\r\n\r\n{0}", msiLocation), AppInfo.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // launch update
            try
            {
                // Opens the downloaded installer through the shell. A launch failure is caught and
                // shown rather than passed up.
                System.Diagnostics.Process.Start(msiLocation);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Error launching update installer:\r\n\r\n{0}", ex.Message), AppInfo.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Deletes every meeting marked cleared in the whole database, not just those in the
        /// current view.
        /// </summary>
        internal void EraseClearedActivities()
        {
            DeleteMeeting(uiData.db.Meetings.GetMeetings().Where(x => x.ISCLEARED).ToList());
        }


        /// <summary>
        /// Persists the toggle and the matching field, but refreshes only while the meetings tab is
        /// the active page.
        /// </summary>
        private void buttonFilter_ShowAllCleared_ItemClick(object sender, ItemClickEventArgs e)
        {
            QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "SHOWALLCLEARED", buttonFilter_ShowAllCleared.Checked.ToString());
            isShowAllCleared = buttonFilter_ShowAllCleared.Checked;
            if (ActiveTabPage == tabpageMeetings)
            {
                RefreshData(textSearch.Text);
            }
        }

        /// <summary>
        /// Unlike the cleared toggle, the dateless filter refreshes whichever tab is active.
        /// </summary>
        private void buttonFilter_Dateless_ItemClick(object sender, ItemClickEventArgs e)
        {
            QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "FILTERONLYDATELESS", buttonFilter_Dateless.Checked.ToString());
            isFilterOnlyDateless = buttonFilter_Dateless.Checked;
            RefreshData(textSearch.Text);
        }

        /// <summary>
        /// Turning the priority filter on asks which priorities to keep. Cancelling turns the
        /// filter back off in the registry, the field and the button. The chosen IDs are saved
        /// joined by semicolons, so priorities 3 and 7 are stored as 3;7. Turning the filter off
        /// empties the list and refreshes.
        /// </summary>
        private void buttonFilter_ByPriority_ItemClick(object sender, ItemClickEventArgs e)
        {
            QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "FILTERBYPRIORITY", buttonFilter_ByPriority.Checked.ToString());
            isFilterByPriority = buttonFilter_ByPriority.Checked;
            if (isFilterByPriority)
            {
                // show filter selection
                FormFilterSelection frm = new FormFilterSelection(uiData.db, QM.Enums.FilterMode.Priorities);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "FILTERBYPRIORITY", false.ToString());
                    isFilterByPriority = false;
                    buttonFilter_ByPriority.Checked = false;
                    return;
                }
                filterPriorities = new List<int>();
                
                foreach (int id in frm.listIDs)
                    filterPriorities.Add(id);

                QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "IDS_PRIORITIES", string.Join(";", filterPriorities));

                RefreshData(textSearch.Text);
            }
            else
            {
                filterPriorities = new List<int>();
                RefreshData(textSearch.Text);
            }
        }

        /// <summary>
        /// Same flow as the priority filter, but for activity types, stored under FILTERBYTYPE and
        /// IDS_TYPES.
        /// </summary>
        private void buttonFilter_ByType_ItemClick(object sender, ItemClickEventArgs e)
        {
            QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "FILTERBYTYPE", buttonFilter_ByType.Checked.ToString());
            isFilterByType = buttonFilter_ByType.Checked;
            if (isFilterByType)
            {
                // show filter selection
                FormFilterSelection frm = new FormFilterSelection(uiData.db, QM.Enums.FilterMode.Types);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "FILTERBYTYPE", false.ToString());
                    isFilterByType = false;
                    buttonFilter_ByType.Checked = false;
                    return;
                }
                filterTypes = new List<int>();

                foreach (int id in frm.listIDs)
                    filterTypes.Add(id);

                QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "IDS_TYPES", string.Join(";", filterTypes));

                RefreshData(textSearch.Text);
            }
            else
            {
                filterTypes = new List<int>();
                RefreshData(textSearch.Text);
            }
        }

        /// <summary>
        /// Same flow as the other filters, but user IDs are GUIDs. They are saved as GUID text
        /// joined by semicolons under IDS_USERS.
        /// </summary>
        private void buttonFilter_ByUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "FILTERBYUSER", buttonFilter_ByUser.Checked.ToString());
            isFilterByUser = buttonFilter_ByUser.Checked;
            if (isFilterByUser)
            {
                // show filter selection
                FormFilterSelection frm = new FormFilterSelection(uiData.db, QM.Enums.FilterMode.Users);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "FILTERBYUSER", false.ToString());
                    isFilterByUser = false;
                    buttonFilter_ByUser.Checked = false;
                    return;
                }
                filterUsers = new List<Guid>();

                foreach (Guid id in frm.listIDs)
                    filterUsers.Add(id);

                QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "IDS_USERS", string.Join(";", filterUsers));

                RefreshData(textSearch.Text);
            }
            else
            {
                filterUsers = new List<Guid>();
                RefreshData(textSearch.Text);
            }
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
        }

        private void buttonLeft_Click(object sender, EventArgs e)
        {
        }

        private void buttonRight_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a new meeting with quick-entry defaults and returns it without writing it to the
        /// database.
        /// </summary>
        MEETINGS InsertQuickMeeting(string text)
        {
            // With AUTOINSERTDATE on, the typed text is ignored and the name becomes today's short
            // date.
            bool autoInsert = Parser.GetBoolValue(uiData.db.Settings.GetSetting("AUTOINSERTDATE", "False").VALUE);
            DateTime now = DateTime.Now;
            // The meeting date is always tomorrow at 08:00, whatever the time now. For example, at
            // 14:30 on day D, now.Date gives 00:00 on D, and adding one day and eight hours gives
            // 08:00 on D+1.
            MEETINGS m = new MEETINGS()
            {
                MEETINGID = Guid.NewGuid(),
                NAME = autoInsert ? now.ToShortDateString() : text,
                MEETINGDATE = now.Date.AddDays(1).AddHours(8), // Tomorrow at 8:00 AM
                DURATION = 60, // 1 hour
                CREATEDATE = now,
                EDITDATE = now,
                ISCLEARED = false,
                ALARM = 1,
                ACTACTIVITYID = Guid.Empty,
                ACTACTIVITYSTATUS = QM.Enums.ActStatus.None,
                ACTACTIVITYTYPEID = defaultType,
                ACTACTIVITYTYPENAME = "Meeting",
                MEETINGTYPE = CurrentMeetingType.MEETINGTYPE,
                SCHEDULEDFOR = Guid.Empty,
                LOCATION = ""
            };

            // add to current act user
            if (uiData.ActUsername != null && uiData.ActUsername != "")
            {
                // The username match ignores case through ToLower. If no Act! user has that name,
                // SCHEDULEDFOR stays Guid.Empty.
                ACTUSERS act = uiData.db.ActUsers.GetActUsers().Where(x => x.USERNAME.ToLower() == uiData.ActUsername.ToLower()).FirstOrDefault();
                m.SCHEDULEDFOR = act?.USERID ?? Guid.Empty;
            }

            return m;
        }

        /// <summary>
        /// Returns the bounds of the display that holds the largest part of this form.
        /// </summary>
        public System.Drawing.Rectangle GetScreen()
        {
            return Screen.FromControl(this).Bounds;
        }
        #region Quick Meeting

        private void repoName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Cell text captured when the name editor is entered. The leave handler compares against
        /// it to detect an edit.
        /// </summary>
        private string currentRowData { get; set; }

        /// <summary>
        /// A null edit value is stored as empty text, so it compares equal to an empty cell on
        /// leave.
        /// </summary>
        private void repoName_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit be = (DevExpress.XtraEditors.ButtonEdit)sender;
            // The direct cast throws for a sender of another type, so this check only guards
            // against a null sender.
            if (be == null)
                return;
            if (be.EditValue == null)
                currentRowData = "";
            else
                currentRowData = be.EditValue.ToString();
        }

        /// <summary>
        /// Runs the leave logic directly with null event args, which repoName_Leave does not read.
        /// </summary>
        private void repoName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                isEnterKeyHit = true; // take care of situation where text doesn't change but still want to save
                repoName_Leave(sender, null);
            }
        }

        /// <summary>
        /// Saves the edited name to the focused grid row when the text differs from the snapshot
        /// taken on entry, or when Enter was pressed. It then writes the row and reloads the grid
        /// without a search filter. With no focused row, nothing is saved.
        /// </summary>
        private void repoName_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit be = (DevExpress.XtraEditors.ButtonEdit)sender;
            if (be == null)
                return;
            string text = "";
            if (be.EditValue != null)
                text = be.EditValue.ToString();

            if (currentRowData != text || isEnterKeyHit)
            {
                MEETINGS m = (MEETINGS)gridViewMeetings.GetFocusedRow();
                if (m == null)
                    return;
                m.NAME = text;
                uiData.db.UpdateEntity(m);
                RefreshData(null);
            }
        }
        #endregion


        private void buttonCheckAll_Click(object sender, EventArgs e)
        {
            MessageBox.Show("DEBUG: Fix CheckAll");
        }

        private void buttonUncheckAll_Click(object sender, EventArgs e)
        {
            MessageBox.Show("DEBUG: Fix UncheckAll");
        }

        /// <summary>
        /// Calls the DeleteMeeting overload with no arguments. EraseClearedActivities uses the
        /// overload that takes a list.
        /// </summary>
        private void buttonDeleteMeeting_Click(object sender, EventArgs e)
        {
            DeleteMeeting();
        }
    }
}
