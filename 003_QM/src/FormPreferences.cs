/*
 * Part of the preferences form that checks a connection to Act! through one of three back ends:
 * KAPIFramework, AWAIFramework or the local ActFramework SDK with a .pad file. Each Test method
 * logs in with the connection fields and, on success, replaces the local user, activity-type and
 * history-type tables with what the server returns. It then makes sure each user has contact,
 * attendee and presenter rows, and can optionally fill comboGroupName with the server's groups.
 * They share the form's dB, UserID and comboGroupName with SaveConnection. A test has to run first
 * if the saved group choice and the default scheduled-for user are to come from that server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using ActFramework;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using AWAI.Framework;
using AWAI.Framework.Classes.Groups;
using QM.Utils;
using System.Runtime.InteropServices;
using KAPI.Classes.Activities;
using KAPI.Classes.Histories;
using AWAI.Framework.Classes.HistoryType;
using ActivityType = AWAI.Framework.Classes.ActivityType;
using KAPI.Classes.Users;
using AWAI.Framework.Classes.KAPI;
using System.IO;
using System.Linq.Expressions;
using QM.Classes;
using QM.Enums;
using QM.Models;

namespace QM {
    public partial class FormPreferences : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Uses KAPIFramework. The wait form stays up through login and all table updates. Any
        /// exception is caught and shown with the full exception text, stack included, because the
        /// message is built from ex itself rather than ex.Message.
        /// </summary>
        void TestKAPI(bool isDownloadGroups) {
            // Closes any wait form still open before showing a new one, so calls made one after
            // another do not stack splash forms.
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(LoadingForm));
            SplashScreenManager.Default.SetWaitFormCaption(string.Format("Connecting to Act!"));

            try {
                // Runs before any text box is read, so whatever it does to the fields applies to
                // the values used for login here.
                TrimConnectionSettings();
                var kapiFramework = new KAPIFramework(textWebURL.Text, textDatabaseName.Text, textUsername.Text, textPassword.Text);
                // A false return shows a settings error and skips every table update. Local data
                // from earlier runs is left as it was.
                if (!kapiFramework.LogIn()) {
                    MessageBox.Show("Error connecting to the Act! Web Server.\r\n\r\nPlease check your settings.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    var actUsers = kapiFramework.GetUsers();
                    var actUserList = new List<MutableEntity>();
                    foreach (var actUser in actUsers) {
                        // Only Status.Inactive is dropped; users with any other status are copied.
                        if (actUser.Status != Status.Inactive) {
                            // UserID is set only when a logon name matches the entered username,
                            // compared case-insensitively through ToLower. If none match, UserID
                            // keeps whatever value it already had.
                            if (actUser.UserLogOn.ToLower() == textUsername.Text.ToLower()) {
                                UserID = actUser.ID;
                            }
                            var newActUser = new ACTUSERS();
                            newActUser.USERID = actUser.ID;
                            newActUser.USERNAME = actUser.UserLogOn;
                            newActUser.USEREMAIL = actUser.Email;
                            newActUser.DISPLAYNAME = actUser.DisplayName;
                            actUserList.Add(newActUser);
                        }
                    }

                    // The existing users are deleted only when the server returned at least one
                    // active user. An empty result therefore leaves the old table in place rather
                    // than wiping it.
                    if (actUserList.Count > 0) {
                        dB.ActUsers.DeleteActUsers();
                        dB.InsertEntities(actUserList);

                        // create contact entries for the act user
                        foreach (ACTUSERS actUser in actUserList) {
                            // generate ALTOWL table row for contacts
                            var userContact = dB.Contacts.GetContactByID(actUser.USERID);
                            // Rows are created only when the lookup by USERID finds nothing, so
                            // running the test again adds no duplicates. Existing contacts are not
                            // updated with new names or emails.
                            if (userContact == null) {
                                userContact = new CONTACTS(true);
                                userContact.NAME = actUser.DISPLAYNAME;
                                userContact.CONTACTID = actUser.USERID;
                                userContact.COMPANY = "";
                                userContact.CREATEDATE = DateTime.Today;
                                userContact.EDITDATE = DateTime.Today;
                                userContact.CONTACTTYPE = ContactType.Act;
                                userContact.PHONE = "";
                                userContact.EMAIL = actUser.USEREMAIL;
                                dB.InsertEntity(userContact);
                            }

                            // generate ALTOWL for attendees
                            var attendee = dB.Attendees.GetAttendeeByID(actUser.USERID);
                            if (attendee == null) {
                                attendee = new CONTACTS();
                                // The attendee and presenter rows take their CONTACTID from the
                                // contact row, which is either the one found by USERID or the one
                                // just created with USERID.
                                attendee.CONTACTID = userContact.CONTACTID;
                                attendee.EMAIL = actUser.USEREMAIL;
                                attendee.NAME = actUser.DISPLAYNAME;
                                attendee.PHONE = "";
                                dB.InsertEntity(attendee);
                            }

                            var presenter = dB.Presenters.GetPresenterByID(actUser.USERID);
                            if (presenter == null) {
                                presenter = new CONTACTS();
                                presenter.CONTACTID = userContact.CONTACTID;
                                presenter.EMAIL = actUser.USEREMAIL;
                                presenter.NAME = actUser.DISPLAYNAME;
                                presenter.PHONE = "";
                                dB.InsertEntity(presenter);
                            }
                        }
                    }

                    // Activity types follow the same replace-only-if-non-empty rule as users.
                    var activityTypes = kapiFramework.GetActivityTypes();
                    var actActivityTypeList = new List<MutableEntity>();
                    foreach (var actActivityType in activityTypes) {
                        var newActActivityType = new ACTACTIVITYTYPES();
                        newActActivityType.ACTIVITYTYPEID = actActivityType.ID;
                        newActActivityType.NAME = actActivityType.Name;
                        actActivityTypeList.Add(newActActivityType);
                    }

                    if (actActivityTypeList.Count > 0) {
                        dB.ActActivityTypes.DeleteActActivityTypes();
                        // Defaults are read before the new types are inserted. Only the type table
                        // is cleared, so colours and priorities set for a type survive a
                        // re-download.
                        var activityDefaults = dB.ActActivityDefaults.GetActivityDefaults();
                        dB.InsertEntities(actActivityTypeList);
                        var newDefaults = new List<ACTACTIVITYDEFAULTS>();
                        foreach (ACTACTIVITYTYPES actActivityType in actActivityTypeList) {
                            var defaultActivityType = activityDefaults
                                .Where(x => x.ACTIVITYTYPEID == actActivityType.ACTIVITYTYPEID)
                                .FirstOrDefault();
                            // Only types with no saved default get one, using defaultColorCode and
                            // priority 0. For example, if the server returns types A, B and C and
                            // a default exists only for A, newDefaults holds B and C. Defaults for
                            // types the server no longer returns are not removed.
                            if (defaultActivityType == null) {
                                defaultActivityType = new ACTACTIVITYDEFAULTS();
                                defaultActivityType.ACTIVITYTYPEID = actActivityType.ACTIVITYTYPEID;
                                defaultActivityType.COLOR = defaultColorCode;
                                defaultActivityType.PRIORITY = 0;
                                newDefaults.Add(defaultActivityType);
                            }
                        }
                        // Converts to MutableEntity because InsertEntities is called with that
                        // element type here, as it is for the other lists.
                        dB.InsertEntities(newDefaults.ConvertAll(x => (MutableEntity)x));
                    }

                    var historyTypes = kapiFramework.GetHistoryTypes();
                    var actHistoryTypeList = new List<MutableEntity>();
                    foreach (var ht in historyTypes) {
                        var actHistoryType = new ACTHISTORYTYPES();
                        actHistoryType.NAME = ht.Name;
                        actHistoryType.HISTORYTYPEID = ht.HistoryTypeId;
                        // ActivityTypeID is run through Parser.GetIntValueNoStrip before it is
                        // stored in the integer column.
                        actHistoryType.ACTIVITYTYPEID = Parser.GetIntValueNoStrip(ht.ActivityTypeID);
                        actHistoryTypeList.Add(actHistoryType);
                    }

                    if (actHistoryTypeList.Count > 0) {
                        dB.ActHistoryTypes.DeleteActHistoryTypes();
                        dB.InsertEntities(actHistoryTypeList);
                    }

                    // download groups
                    if (isDownloadGroups) {
                        // GetGroups takes no offset here, and start is set to -1 after the first
                        // pass. The loop therefore makes exactly one call and keeps every group it
                        // returns.
                        var allGroups = new List<GroupTiny>();
                        var start = 0;
                        while (start != -1) {
                            var groups = kapiFramework.GetGroups();
                            // add these groups to the combo
                            var groupList = new List<GroupTiny>();
                            foreach (var group in groups) {
                                // The group name is read from the GROUP_NAME entry of the group's
                                // Fields collection.
                                groupList.Add(new GroupTiny { GROUPID = group.ID, GROUPNAME = group.Fields["GROUP_NAME"].ToString() });
                            }
                            start = -1;
                            // add to full list
                            allGroups.AddRange(groupList);
                        }

                        // Groups are sorted by name and replace the items already in the combo, so
                        // repeated downloads do not add them again.
                        comboGroupName.Properties.Items.Clear();
                        // Items are added as GroupTiny objects, and SaveConnection casts
                        // SelectedItem back to GroupTiny. Anything else added to this combo would
                        // break that cast.
                        comboGroupName.Properties.Items.AddRange(allGroups.OrderBy(x => x.GROUPNAME).ToList());
                    }

                    // The wait form is closed before the success box, so the box is not hidden
                    // behind it.
                    SplashScreenManager.CloseForm(false);
                    MessageBox.Show("Connected to Act! Web API server successfully.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex) {
                // The wait form is closed here too, before the error box is shown.
                SplashScreenManager.CloseForm(false);
                MessageBox.Show("Error connecting to the Act! Web Server." + string.Format("\r\n {0}", ex), AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // update the record count
            labelUserCount.Text = dB.ActUsers.GetUserCount() + " Users Linked";
            // The count is refreshed after the try block, so it shows what the table holds even
            // after a failure or an empty download.
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Follows the same steps as TestKAPI, using AWAIFramework. Here status is a string,
        /// history types come from ht.ID, and groups are fetched in pages by offset. Errors show
        /// only ex.Message.
        /// </summary>
        void TestWebAPI(bool isDownloadGroups) {
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(LoadingForm));
            SplashScreenManager.Default.SetWaitFormCaption(string.Format("Connecting to Act!"));

            try {
                TrimConnectionSettings();
                // The four connection fields are passed in the same order as for KAPIFramework.
                var awaiFramework = new AWAIFramework(textWebURL.Text, textDatabaseName.Text, textUsername.Text, textPassword.Text);
                if (!awaiFramework.LogIn()) {
                    MessageBox.Show("Error connecting to the Act! Web Server.\r\n\r\nPlease check your settings.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    var actUsers = awaiFramework.GetUsers();
                    var actUserList = new List<MutableEntity>();
                    foreach (var actUser in actUsers) {
                        // The comparison is case-insensitive, so "Inactive" and "INACTIVE" are
                        // both skipped. Any other status string is kept.
                        if (actUser.Status.ToLower() != "inactive") {
                            if (actUser.Username.ToLower() == textUsername.Text.ToLower()) {
                                UserID = actUser.ID;
                            }
                            var newActUser = new ACTUSERS();
                            newActUser.USERID = actUser.ID;
                            newActUser.USERNAME = actUser.Username;
                            newActUser.USEREMAIL = actUser.Email;
                            newActUser.DISPLAYNAME = actUser.DisplayName;
                            actUserList.Add(newActUser);
                        }
                    }

                    if (actUserList.Count > 0) {
                        // As in TestKAPI, clearing the table depends on having at least one user
                        // to put back.
                        dB.ActUsers.DeleteActUsers();
                        dB.InsertEntities(actUserList);

                        // create contact entries for the act user
                        foreach (ACTUSERS actUser in actUserList) {
                            // generate ALTOWL table row for contacts
                            var userContact = dB.Contacts.GetContactByID(actUser.USERID);
                            // Contact, attendee and presenter rows are each created only when
                            // missing for this USERID.
                            if (userContact == null) {
                                userContact = new CONTACTS(true);
                                userContact.NAME = actUser.DISPLAYNAME;
                                userContact.CONTACTID = actUser.USERID;
                                userContact.COMPANY = "";
                                userContact.CREATEDATE = DateTime.Today;
                                userContact.EDITDATE = DateTime.Today;
                                userContact.CONTACTTYPE = ContactType.Act;
                                userContact.PHONE = "";
                                userContact.EMAIL = actUser.USEREMAIL;
                                dB.InsertEntity(userContact);
                            }

                            // generate ALTOWL for attendees
                            var attendee = dB.Attendees.GetAttendeeByID(actUser.USERID);
                            if (attendee == null) {
                                attendee = new CONTACTS();
                                attendee.CONTACTID = userContact.CONTACTID;
                                attendee.EMAIL = actUser.USEREMAIL;
                                attendee.NAME = actUser.DISPLAYNAME;
                                attendee.PHONE = "";
                                dB.InsertEntity(attendee);
                            }

                            var presenter = dB.Presenters.GetPresenterByID(actUser.USERID);
                            if (presenter == null) {
                                presenter = new CONTACTS();
                                presenter.CONTACTID = userContact.CONTACTID;
                                presenter.EMAIL = actUser.USEREMAIL;
                                presenter.NAME = actUser.DISPLAYNAME;
                                presenter.PHONE = "";
                                dB.InsertEntity(presenter);
                            }
                        }
                    }

                    var activityTypes = awaiFramework.GetActivityTypes();
                    var actActivityTypeList = new List<MutableEntity>();
                    // The loop variable has the explicit type ActivityType, which the alias at the
                    // top maps to AWAI.Framework.Classes.ActivityType.
                    foreach (ActivityType actActivityType in activityTypes) {
                        var newActActivityType = new ACTACTIVITYTYPES();
                        newActActivityType.ACTIVITYTYPEID = actActivityType.ID;
                        newActActivityType.NAME = actActivityType.Name;
                        actActivityTypeList.Add(newActActivityType);
                    }

                    if (actActivityTypeList.Count > 0) {
                        dB.ActActivityTypes.DeleteActActivityTypes();
                        // Read before the insert, so defaults already stored are matched against
                        // the new type IDs and kept.
                        var activityDefaults = dB.ActActivityDefaults.GetActivityDefaults();
                        dB.InsertEntities(actActivityTypeList);
                        var newDefaults = new List<ACTACTIVITYDEFAULTS>();
                        foreach(ACTACTIVITYTYPES actActivityType in actActivityTypeList) {
                            var defaultActivityType = activityDefaults
                                .Where(x => x.ACTIVITYTYPEID == actActivityType.ACTIVITYTYPEID)
                                .FirstOrDefault();
                            // Missing defaults get defaultColorCode and priority 0. Types that
                            // already have a default are left unchanged.
                            if (defaultActivityType == null) {
                                defaultActivityType = new ACTACTIVITYDEFAULTS();
                                defaultActivityType.ACTIVITYTYPEID = actActivityType.ACTIVITYTYPEID;
                                defaultActivityType.COLOR = defaultColorCode;
                                defaultActivityType.PRIORITY = 0;
                                newDefaults.Add(defaultActivityType);
                            }
                        }
                        dB.InsertEntities(newDefaults.ConvertAll(x => (MutableEntity)x));
                    }

                    var historyTypes = awaiFramework.GetHistoryTypes();
                    var actHistoryTypeList = new List<MutableEntity>();
                    foreach (var ht in historyTypes) {
                        var actHistoryType = new ACTHISTORYTYPES();
                        actHistoryType.NAME = ht.Name;
                        // The history type ID comes from ht.ID here, where the KAPI path reads
                        // HistoryTypeId.
                        actHistoryType.HISTORYTYPEID = ht.ID;
                        actHistoryType.ACTIVITYTYPEID = Parser.GetIntValueNoStrip(ht.ActivityTypeID);
                        actHistoryTypeList.Add(actHistoryType);
                    }

                    // A download with no history types keeps the old table.
                    if (actHistoryTypeList.Count > 0) {
                        dB.ActHistoryTypes.DeleteActHistoryTypes();
                        dB.InsertEntities(actHistoryTypeList);
                    }

                    // download groups
                    if (isDownloadGroups) {
                        var allGroups = new List<GroupTiny>();
                        var start = 0;
                        // Pages by offset in steps of 100 and stops only when a page comes back
                        // empty. For example, with 230 groups it calls with 0, 100, 200 and 300,
                        // getting 100, 100, 30 and 0, and keeps all 230. A short page still
                        // triggers one more request.
                        while (start != -1) {
                            var groups = awaiFramework.GetGroups(start);
                            // add these groups to the combo
                            var groupList = new List<GroupTiny>();
                            foreach (var group in groups) {
                                groupList.Add(new GroupTiny { GROUPID = group.ID, GROUPNAME = group.Name });
                            }
                            // The offset is increased before the empty check. After the empty page
                            // start becomes -1, which ends the loop.
                            start += 100;
                            if (groups.Count == 0) {
                                start = -1;
                            }
                            allGroups.AddRange(groupList);
                        }
                        // Clearing first means repeated tests replace the list instead of
                        // appending to it.
                        comboGroupName.Properties.Items.Clear();
                        comboGroupName.Properties.Items.AddRange(allGroups.OrderBy(x => x.GROUPNAME).ToList());
                    }

                    // The wait form is still open when this box is shown. It is closed after the
                    // try block.
                    MessageBox.Show("Connected to Act! Web API server successfully.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex) {
                // Only the exception message is shown, not the stack.
                MessageBox.Show("Error connecting to the Act! Web Server.\r\n\r\n" + ex.Message, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // update the record count
            labelUserCount.Text = dB.ActUsers.GetUserCount() + " Users Linked";
            // Closes the wait form on both the success path and the error path.
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Uses the local ActFramework SDK with the .pad file path. Users, activity types and
        /// history types come back in one LogonReturn as dictionaries keyed by ID. Unlike the other
        /// two paths, no activity defaults are created.
        /// </summary>
        void TestActSDK(bool isDownloadGroups) {
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(LoadingForm));
            SplashScreenManager.Default.SetWaitFormCaption("Connecting to Act!");
            // Runs before the pad, username and password fields are read for LogonWithPad.
            TrimConnectionSettings();

            var actFramework = new ActFramework.Framework();
            // Stays null only when LogonWithPad throws. That path returns before logOnResult is
            // read.
            LogonReturn logOnResult = null;
            try {
                logOnResult = actFramework.LogonWithPad(textSDKPad.Text, textUsername.Text, textPassword.Text);
            } catch(Exception ex) {
                SplashScreenManager.CloseForm(false);
                // The null-coalescing fallback makes sure the box gets a string even if Message is
                // null.
                MessageBox.Show(ex.Message ?? "", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The wait form is closed right after login, so the table updates and group download
            // below run with no wait form on screen.
            SplashScreenManager.CloseForm(false);
            if (logOnResult.IsError) {
                MessageBox.Show("Error connecting to the Act! via local SDK.\r\n\r\nError: " + logOnResult.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } else {
                var actUserList = new List<MutableEntity>();
                foreach (var kvp in logOnResult.ActUsers) {
                    // Unlike the web paths, only a status equal to "active" (ignoring case) is
                    // kept. Any other value is dropped.
                    if (kvp.Value.STATUS.ToLower() == "active") {
                        if (kvp.Value.USERNAME.ToLower() == textUsername.Text.ToLower()) {
                            // The dictionary key is the user ID. UserID changes only on a
                            // case-insensitive username match.
                            UserID = kvp.Key;
                        }
                        var actUser = new ACTUSERS();
                        actUser.USERID = kvp.Key;
                        actUser.USERNAME = kvp.Value.USERNAME;
                        actUser.USEREMAIL = kvp.Value.USEREMAIL;
                        actUser.DISPLAYNAME = kvp.Value.DISPLAYNAME;
                        actUserList.Add(actUser);
                    }
                }

                // The table is replaced only when at least one active user was returned.
                if (actUserList.Count > 0) {
                    dB.ActUsers.DeleteActUsers();
                    dB.InsertEntities(actUserList);

                    // create contact entries for the act user
                    foreach (ACTUSERS actUser in actUserList) {
                        // generate ALTOWL table row for contacts
                        var userContact = dB.Contacts.GetContactByID(actUser.USERID);
                        // The rows are created only when missing, as in the web paths.
                        if (userContact == null) {
                            userContact = new CONTACTS(true);
                            userContact.NAME = actUser.DISPLAYNAME;
                            userContact.CONTACTID = actUser.USERID;
                            userContact.COMPANY = "";
                            userContact.CREATEDATE = DateTime.Today;
                            userContact.EDITDATE = DateTime.Today;
                            userContact.CONTACTTYPE = ContactType.Act;
                            userContact.PHONE = "";
                            userContact.EMAIL = actUser.USEREMAIL;
                            dB.InsertEntity(userContact);
                        }

                        // generate ALTOWL for attendees
                        var attendee = dB.Attendees.GetAttendeeByID(actUser.USERID);
                        if (attendee == null) {
                            attendee = new CONTACTS();
                            attendee.CONTACTID = userContact.CONTACTID;
                            attendee.EMAIL = actUser.USEREMAIL;
                            attendee.NAME = actUser.DISPLAYNAME;
                            attendee.PHONE = "";
                            dB.InsertEntity(attendee);
                        }

                        var presenter = dB.Presenters.GetPresenterByID(actUser.USERID);
                        if (presenter == null) {
                            presenter = new CONTACTS();
                            presenter.CONTACTID = userContact.CONTACTID;
                            presenter.EMAIL = actUser.USEREMAIL;
                            presenter.NAME = actUser.DISPLAYNAME;
                            presenter.PHONE = "";
                            dB.InsertEntity(presenter);
                        }
                    }
                }

                // ACT! activity types
                var actActivityTypeList = new List<MutableEntity>();
                // Each key is the activity type ID and each value is its name.
                foreach (var kvp in logOnResult.ActActivityTypes) {
                    var actActivityType = new ACTACTIVITYTYPES();
                    actActivityType.ACTIVITYTYPEID = kvp.Key;
                    actActivityType.NAME = kvp.Value;
                    actActivityTypeList.Add(actActivityType);
                }

                // Only the types table is replaced. ACTACTIVITYDEFAULTS is not touched on this
                // path.
                if (actActivityTypeList.Count > 0) {
                    dB.ActActivityTypes.DeleteActActivityTypes();
                    dB.InsertEntities(actActivityTypeList);
                }

                // ACT! history types
                var actHistoryTypeList = new List<MutableEntity>();
                foreach (var kvp in logOnResult.ActHistoryTypes) {
                    var actHistoryType = new ACTHISTORYTYPES();
                    actHistoryType.NAME = kvp.Value.NAME;
                    actHistoryType.HISTORYTYPEID = kvp.Key;
                    // The activity type ID is copied straight from the SDK value, with no parsing.
                    actHistoryType.ACTIVITYTYPEID = kvp.Value.ACTIVITYTYPEID;
                    actHistoryTypeList.Add(actHistoryType);
                }

                if (actHistoryTypeList.Count > 0) {
                    dB.ActHistoryTypes.DeleteActHistoryTypes();
                    dB.InsertEntities(actHistoryTypeList);
                }

                // download groups
                if (isDownloadGroups) {
                    var allGroups = new List<GroupTiny>();
                    var start = 0;
                    // The loop makes exactly one GetGroups call, because start is set to -1 after
                    // the first pass.
                    while (start != -1) {
                        // The group query logs in again with the same pad, username and password
                        // rather than reusing the logon result.
                        var actQueryInfo = new ActQueryInfo { PadFile = textSDKPad.Text, Username = textUsername.Text, Password = textPassword.Text };
                        var res = actFramework.GetGroups(actQueryInfo);
                        if (res.IsError) {
                            MessageBox.Show("Error getting groups:\r\n\r\n" + res.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Returning here skips the success message and the user-count refresh
                            // at the end. The tables written above are not rolled back.
                            return;
                        }
                        // add these groups to the combo
                        var groupList = new List<GroupTiny>();
                        foreach(var group in res.Groups) {
                            groupList.Add(new GroupTiny { GROUPID = group.GROUPID, GROUPNAME = group.GROUPNAME });
                        }
                        start = -1;
                        // add to full list
                        allGroups.AddRange(groupList);
                    }

                    // The list is replaced, not appended, and sorted by GROUPNAME to match the web
                    // paths.
                    comboGroupName.Properties.Items.Clear();
                    comboGroupName.Properties.Items.AddRange(allGroups.OrderBy(x => x.GROUPNAME).ToList());
                }
                MessageBox.Show("Connected to the Act! via local SDK.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // update the record count
            labelUserCount.Text = dB.ActUsers.GetUserCount() + " Users Linked";
        }

        /// <summary>
        /// Browses for an Act! .pad file and puts its full path in textSDKPad.
        /// </summary>
        private void textSDKPad_ButtonClick(object sender, ButtonPressedEventArgs e) {
            var dlg = new OpenFileDialog();
            dlg.Filter = "Act! Pad File (*.pad)|*.pad";

            // On Cancel the dialog is disposed and the field is left unchanged. Both paths dispose
            // the dialog.
            if (DialogResult.Cancel == dlg.ShowDialog()) {
                dlg.Dispose();
                return;
            }
            textSDKPad.Text = dlg.FileName;
            dlg.Dispose();
        }

        private void buttonSaveConnection_Click(object sender, EventArgs e) {
            SaveConnection();
        }

        /// <summary>
        /// Writes the connection fields to dB.Settings under fixed keys. It stores the selected
        /// group when there is one and sets the default scheduled-for user when UserID is known.
        /// </summary>
        void SaveConnection() {
            // Runs first, so the saved values match what the Test methods use.
            TrimConnectionSettings();
            // The connection method is stored as the combo's index in string form. With no
            // selection this is "-1".
            dB.Settings.SaveSetting("ACTCONNECTION", comboConnectVia.SelectedIndex.ToString());
            dB.Settings.SaveSetting("ACTAPI_URL", textWebURL.Text);
            dB.Settings.SaveSetting("ACTAPI_DATABASE", textDatabaseName.Text);
            dB.Settings.SaveSetting("ACTSDK_PADFILE", textSDKPad.Text);
            dB.Settings.SaveSetting("ACT_USERNAME", textUsername.Text);
            // The password is stored only after passing through crypto.EncryptStringAES, never as
            // typed.
            dB.Settings.SaveSetting("ACT_PASSWORD", crypto.EncryptStringAES(textPassword.Text));
            // With no group selected the group keys are not written, so any previously saved group
            // stays in the settings.
            if (comboGroupName.SelectedIndex > -1) {
                // The cast relies on the combo holding only GroupTiny items, which is all the Test
                // methods add.
                var group = (GroupTiny)comboGroupName.SelectedItem;
                dB.Settings.SaveSetting("ACT_GROUPID", group.GROUPID.ToString());
                dB.Settings.SaveSetting("ACT_GROUPNAME", group.GROUPNAME);
            }

            dB.Settings.SaveSetting("ACT_USERNAME", textUsername.Text);

            // UserID is set only by a Test method that matched the username. Until then Guid.Empty
            // skips this call.
            if (UserID != Guid.Empty) {
                dB.Meetings.SetDefaultScheduledForID(UserID);
            }
        }
    }
}
