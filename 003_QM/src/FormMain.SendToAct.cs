/*
 * Sends the meetings selected in the meetings grid to Act! as activities, using one of three
 * configured connection types: web API, SDK or KAPI. Each local meeting is then linked to the
 * activity that was created for it. SendToAct first checks that a connection type and an Act! user
 * are configured, and offers the preferences dialog if not. It then shows a loading splash and
 * opens the web API or KAPI connection once, before looping over the meetings. For each meeting it
 * builds a contact list, fills and sends the activity, writes a MEETINGACTUSERS row and stores the
 * returned activity ID with a Linked status. Notification e-mails are collected during the loop
 * and handed to SendTaskEmails only after the grid is refreshed; that method sends at most one
 * message per address.
 */
using AutoMapper;
using AWAI.Framework;
using AWAI.Framework.Classes;
using AWAI.Framework.Classes.KAPI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraSplashScreen;
using Microsoft.Win32;
using Newtonsoft.Json;
using QM.Classes;
using QM.Enums;
using QM.Models;
using QM.Utils;
using QuickMeet.Updater;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.ServiceProcess;
using System.Windows.Forms;

namespace QM
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Works on the grid's current selection and the stored settings; it has no parameters and
        /// no return value. It returns early, without any splash or connection, when the user
        /// declines or cancels configuration, or when nothing is selected.
        /// </summary>
        private void SendToAct()
        {
            // The connection type is stored as an integer setting and compared against the
            // ConnectType values. The same value picks the branch in both switch statements below,
            // so every later step depends on it.
            int actConnType = Parser.GetIntValue(uiData.db.Settings.GetSetting("ACTCONNECTION", "").VALUE);
            if (actConnType == (int)ConnectType.None)
            {
                if (DialogResult.No == MessageBox.Show("You aren't currently configured to communicate to Act!\r\n\r\nWould you like to configure a connection to Act! now?",
                    AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)) { return; }

                //no act user info found, lets go setup connection now
                var frmPrefs = new FormPreferences(this, uiData.db, SettingsTab.ActConnection);
                // GetDefaultPriorityColors runs whether the preferences dialog is cancelled or
                // accepted, so it always runs before this method either returns or continues.
                if (frmPrefs.ShowDialog() == DialogResult.Cancel) { GetDefaultPriorityColors(); return; }
                GetDefaultPriorityColors();
                // The setting is read again because the dialog may have changed it. If it is still
                // None, the method stops without any further message.
                actConnType = Parser.GetIntValue(uiData.db.Settings.GetSetting("ACTCONNECTION", "").VALUE);
                if (actConnType == (int)ConnectType.None) { return; }
            }

            List<MEETINGS> selectedMeetings = new List<MEETINGS>();
            // GetSelectedRows returns row handles, and GetRow turns each one into the bound
            // MEETINGS object. The list keeps the grid's selection order.
            foreach (int i in gridViewMeetings.GetSelectedRows())
            {
                selectedMeetings.Add((MEETINGS)gridViewMeetings.GetRow(i));
            }
            // With no selection, the method returns before the splash is shown or any connection
            // is opened.
            if (selectedMeetings.Count == 0)
            {
                return;
            }

            //use first meeting for send to Act options
            MEETINGS mtg = selectedMeetings[0];
            
            //check our ACT user credentials
            var actUserSetting = uiData.db.Settings.GetSetting("ACT_USERNAME", "");
            // The user record is looked up by the name stored in ACT_USERNAME. After the dialog,
            // only the connection type is read again here; the user is looked up by name once more
            // inside the meeting loop.
            var ActUser = uiData.db.ActUsers.GetActUserByName(actUserSetting.VALUE);
            if (ActUser == null)
            {
                if (DialogResult.No == MessageBox.Show("You aren't currently configured to communicate to Act!\r\n\r\nWould you like to configure a connection to Act! now?",
                    AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)) { return; }

                //no act user info found, lets go setup connection now
                var frmPrefs = new FormPreferences(this, uiData.db, SettingsTab.ActConnection);
                if (frmPrefs.ShowDialog() == DialogResult.Cancel) { GetDefaultPriorityColors(); return; }
                GetDefaultPriorityColors();
                actConnType = Parser.GetIntValue(uiData.db.Settings.GetSetting("ACTCONNECTION", "").VALUE);
                if (actConnType == (int)ConnectType.None) { return; }
            }

            // Any splash already open is closed first, so that ShowForm starts a fresh loading
            // form.
            SplashScreenManager.CloseForm(false);
            //launch loading form
            SplashScreenManager.ShowForm(typeof(LoadingForm));
            // Messages are pumped until the splash reports that it is visible. This lets the
            // SetCaption commands sent later reach a form that is on screen.
            while (!SplashScreenManager.Default.IsSplashFormVisible)
            {
                Application.DoEvents();
            }

            // actAPIDb and actPadFile stay empty unless the case for the matching connection type
            // sets them.
            string actAPIDb = "";
            string actPadFile = "";
            string actUsername = Parser.GetString(uiData.db.Settings.GetSetting("ACT_USERNAME", "").VALUE);
            // The password setting is stored encrypted and is decrypted here through
            // crypto.DecryptStringAES before it is passed to any connection.
            string actPassword = crypto.DecryptStringAES(Parser.GetString(uiData.db.Settings.GetSetting("ACT_PASSWORD", "").VALUE));
            // EMAILWITHUSERS only decides whether the collected packages are sent at the end. The
            // packages are built in the loop either way.
            bool emailWithUsers = Parser.GetBoolValue(Parser.GetString(uiData.db.Settings.GetSetting("EMAILWITHUSERS", "").VALUE));
            // Only one of these two is created: db in the web API case and kapiData in the KAPI
            // case. The SDK case creates neither; it passes the pad file and credentials with each
            // meeting instead.
            AWAIFramework db = null;
            KAPIFramework kapiData = null;
            switch (actConnType)
            {
                case (int)ConnectType.WebAPI: //api
                    string actAPIURL = Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_URL", "").VALUE);
                    actAPIDb = Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE);
                    db = new AWAIFramework(actAPIURL, actAPIDb, actUsername, actPassword, null);
                    SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Connecting to Act!");
                    // LogIn runs once before the loop. The web API case below reads
                    // db.CurrentUserID, which depends on this session.
                    db.LogIn();
                    break;
                case (int)ConnectType.ActSDK: //sdk
                    actPadFile = Parser.GetString(uiData.db.Settings.GetSetting("ACTSDK_PADFILE", "").VALUE);
                    break;
                case (int)ConnectType.KAPI: //kapi
                    // KAPI reads the same ACTAPI_URL and ACTAPI_DATABASE settings as the web API
                    // case; only the client class differs.
                    string actKAPIURL = Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_URL", "").VALUE);
                    actAPIDb = Parser.GetString(uiData.db.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE);
                    kapiData = new KAPIFramework(actKAPIURL, actAPIDb, actUsername, actPassword, null);
                    SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Connecting to Act!");
                    kapiData.LogIn();
                    break;
            }

            //create email packages list to be sent via email out in bulk after all act stuff is done
            List<EmailPackage> emailPackages = new List<EmailPackage>();
            // Each meeting is processed and saved on its own. If one meeting hits an SDK error,
            // the meetings already sent keep their links.
            foreach (MEETINGS mt in selectedMeetings)
            {
                //get attendees
                List<MEETINGATTENDEES> attendees = uiData.db.MeetingAttendees.GetAttendeesForMeeting(mt.MEETINGID);
                // Attendee contact IDs are resolved to CONTACTS. Then the configured user's own
                // contact record, looked up with its USERID as a contact ID, is appended. So that
                // user appears among the scheduled-with contacts and also receives an e-mail if
                // the record has one.
                List<CONTACTS> contactList = uiData.db.Contacts.GetContactListByID(attendees.Select(x => x.CONTACTID).ToList());
                var currentact = uiData.db.ActUsers.GetActUserByName(actUsername);
                var actcontact = uiData.db.Contacts.GetContactByID(currentact.USERID);
                contactList.Add(actcontact);

                //move meeting from local app into Act now
                ACTUSERS actUser = null;
                // The user's USERID becomes SCHEDULEDFOR, and the meeting is saved locally before
                // anything is sent.
                actUser = uiData.db.ActUsers.GetActUserByName(actUsername);
                mt.SCHEDULEDFOR = actUser.USERID;
                uiData.db.UpdateEntity(mt);

                if (mt == null) { return; }//something is wrong!

                switch (actConnType)
                {
                    case (int)ConnectType.WebAPI:
                        // The subject is copied from mt.NAME before the bracketed contact suffix
                        // is appended further down. The activity therefore keeps the plain name,
                        // while the saved local meeting gets the suffix.
                        Activity actActivity = new Activity();
                        actActivity.Subject = mt.NAME;
                        actActivity.ActivityTypeId = mt.ACTACTIVITYTYPEID;
                        // The caption is chosen from the total number of selected meetings and is
                        // sent again on every pass through the loop.
                        if (selectedMeetings.Count == 1)
                        { SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Sending 1 QuickTask to Act!"); }
                        else
                        { SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Sending " + selectedMeetings.Count + " TormeBex To Act"); }

                        //current user
                        Contact currentUser = db.GetContactByID(db.CurrentUserID);

                        // In this case the current API user's contact is the only linked contact,
                        // and the activity is scheduled for the configured user.
                        if (contactList == null || contactList.Count == 0)
                        {
                            //contact no longer gets the update, activity does :)
                            ContactLink contactlink = new ContactLink();
                            contactlink.ID = currentUser.ID;
                            contactlink.DisplayName = currentUser.FullName;

                            actActivity.ScheduledForID = actUser.USERID;
                            actActivity.ScheduledBy = actUser.DISPLAYNAME;

                            // An activity type of -1 means none was chosen, so it is mapped to
                            // type 2, named "To-do". Otherwise both the ID and the name come from
                            // the meeting.
                            if (mt.ACTACTIVITYTYPEID == -1) 
                            { 
                                actActivity.ActivityTypeId = 2;
                                actActivity.ActivityTypeName = "To-do";
                            }
                            else
                            { 
                                actActivity.ActivityTypeId = mt.ACTACTIVITYTYPEID;
                                actActivity.ActivityTypeName = mt.ACTACTIVITYTYPENAME;
                            }

                            actActivity.Contacts = new List<ContactLink>();
                            actActivity.Contacts.Add(contactlink);

                            //add to meeting acat users
                            MEETINGACTUSERS mau = new MEETINGACTUSERS();
                            // This case stores the current API user's contact ID as ACTUSERID,
                            // whereas the attendee case below stores actUser.USERID.
                            mau.ACTUSERID = contactlink.ID;
                            mau.MEETINGID = mt.MEETINGID;
                            mau.MEETINGACTUSERID = Guid.NewGuid();
                            uiData.db.InsertEntity(mau);
                        }
                        else
                        {
                            //if attendees to this meeting, its a meeting, not a todo
                            actActivity.Contacts = new List<ContactLink>();
                            // Builds the suffix added to the meeting name. For contacts A and B it
                            // grows to " [A, B, ", which is later trimmed to " [A, B]".
                            StringBuilder contactName = new StringBuilder();
                            contactName.Append(" [");
                            foreach (var currContact in contactList)
                            {
                                // Names are added only when the user has a non-empty DISPLAYNAME.
                                // If it is empty, the builder stays at " [" (length 2) and no
                                // suffix is appended.
                                if (!string.IsNullOrEmpty(actUser.DISPLAYNAME))
                                    contactName.Append(currContact.NAME + ", ");
                                ContactLink contact = new ContactLink();
                                contact.ID = currContact.CONTACTID;
                                contact.DisplayName = currContact.NAME;
                                actActivity.Contacts.Add(contact);

                                //send email if its set to do so
                                if (!string.IsNullOrEmpty(currContact.EMAIL))
                                {
                                    // One package is queued for each contact with a non-empty
                                    // EMAIL. Nothing is sent yet.
                                    EmailPackage email = GetEmailPackage();
                                    email.Subject = "Task Assignment";

                                    email.Body = "You have been assigned a task from " + currentUser.FullName + ":\r\n\r\n";
                                    // Removes a " [DISPLAYNAME]" suffix from the name. Only a
                                    // suffix exactly equal to the user's display name in brackets
                                    // is removed.
                                    email.Body += "Details of " + mt.NAME.Replace(" [" + actUser.DISPLAYNAME + "]", "") + ":\r\n";

                                        email.Body += mt.MEETINGDATE.ToShortDateString() + " at " + mt.MEETINGDATE.ToShortTimeString() + "\r\n";
                              
                                    uiData.db.ActUsers.GetActUsers();
                                    StringBuilder sb = new StringBuilder();
                                    // The list covers every contact in contactList, including the
                                    // recipient and the configured user. "A, B, " becomes "A, B".
                                    // This runs inside the loop over contactList, so there is
                                    // always a trailing ", " to cut off.
                                    foreach (CONTACTS contact2 in contactList)
                                    {
                                        sb.Append(contact2.NAME + ", ");
                                    }
                                    string scheduledWith = sb.ToString();
                                    scheduledWith = scheduledWith.Substring(0, scheduledWith.Length - 2);
                                    email.Body += "Scheduled with: " + scheduledWith + "\r\n";

                                    // The last line has no trailing line break; the body ends with
                                    // the display name.
                                    email.Body += "Scheduled for: " + actUser.DISPLAYNAME;

                                    email.To_Name = currContact.NAME;
                                    email.To_Email = currContact.EMAIL;
                                    emailPackages.Add(email);
                                }
                            }
                            string nameUpdate = contactName.ToString();
                            // A length over 2 means at least one name followed " [", so the final
                            // ", " is replaced with "]".
                            if (nameUpdate.Length > 2)
                            {
                                nameUpdate = nameUpdate.Substring(0, nameUpdate.Length - 2) + "]";
                                mt.NAME = mt.NAME + nameUpdate;
                            }

                            // In the attendee case, scheduled-by, creator, manager and accessor
                            // are all set to the logged-in API user.
                            actActivity.ScheduledByID = currentUser.ID;
                            actActivity.ScheduledBy = currentUser.FullName;
                            actActivity.CreateUserID = currentUser.ID;
                            actActivity.ManageUserID = currentUser.ID;
                            actActivity.AccessorID = currentUser.ID;

                            //add to meeting acat users
                            MEETINGACTUSERS mau = new MEETINGACTUSERS();
                            mau.ACTUSERID = actUser.USERID;
                            mau.MEETINGID = mt.MEETINGID;
                            mau.MEETINGACTUSERID = Guid.NewGuid();
                            uiData.db.InsertEntity(mau);
                        }

                        // Every activity covers a fixed 30 minutes from MEETINGDATE; for example,
                        // a 09:00 meeting becomes 09:00 to 09:30.
                        actActivity.StartTime = mt.MEETINGDATE;
                        actActivity.IsTimeless = false;
                        actActivity.EndTime = actActivity.StartTime.AddMinutes(30);//add 30 minutes
                        // Priority is filled in only when it is still empty, so "Low" is the
                        // default.
                        if (actActivity.ActivityPriorityName == null || actActivity.ActivityPriorityName == "")
                            actActivity.ActivityPriorityName = "Low";
                        // This catches -1 in the attendee case, which copied ACTACTIVITYTYPEID
                        // without mapping it. It is mapped to type 2 "To-do" in the same way as
                        // above.
                        if (actActivity.ActivityTypeId == -1)
                        {
                            actActivity.ActivityTypeId = 2;
                            actActivity.ActivityTypeName = "To-do";
                        }
                        // CreateActivity returns the stored activity. Its ID is then used to set
                        // the organizer to the configured user in a separate call.
                        Activity resultActivity = db.CreateActivity(actActivity);
                        db.UpdateActivityOrganizer(resultActivity.ID, actUser.USERID);

                        // Storing the ID together with the Linked status is what marks the meeting
                        // as sent once the grid is refreshed below.
                        mt.ACTACTIVITYID = resultActivity.ID;
                        mt.ACTACTIVITYSTATUS = ActStatus.Linked;
                        uiData.db.UpdateEntity(mt);

                        break;

                    case (int)ConnectType.ActSDK:
                        // The null-conditional operator lets this caption call do nothing if an
                        // earlier SDK error has already closed the splash.
                        SplashScreenManager.Default?.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Connecting To Act!");
                        ActFramework.QMeetInfo qmINFO = new ActFramework.QMeetInfo();
                        qmINFO.PadFile = actPadFile;
                        qmINFO.Username = actUsername;
                        qmINFO.Password = actPassword;
                        //now build a QMeet obj based off of our meeting
                        ActFramework.QMeet newMeeting = new AutoMapper.Mapper(new MapperConfiguration(cfg =>
                        {
                            cfg.CreateMap<QM.Models.MEETINGS, ActFramework.QMeet>();
                        })).Map<ActFramework.QMeet>(mt);
                        qmINFO.QMeet = newMeeting;
                        qmINFO.QMeet.ACTIVITYTYPEID = mt.ACTACTIVITYTYPEID;
                        ActFramework.ActUsers u = new ActFramework.ActUsers();
                        u.DISPLAYNAME = actUser.DISPLAYNAME;
                        // If the display name is empty, the user name is used instead. A few lines down
                        // the same fallback is applied to actUser, so the email text below uses it
                        // too.
                        if (u.DISPLAYNAME == null || u.DISPLAYNAME == "") { u.DISPLAYNAME = actUser.USERNAME; }
                        u.USEREMAIL = actUser.USEREMAIL;
                        u.USERID = actUser.USERID;
                        u.USERNAME = actUser.USERNAME;
                        if (actUser.DISPLAYNAME == null || actUser.DISPLAYNAME == "") { actUser.DISPLAYNAME = actUser.USERNAME; }
                        qmINFO.QMeet.ActUser = u;

                        qmINFO.ScheduleWithIDs = new List<Guid>();
                        // Records how many packages were queued before this meeting, so the error
                        // case removes only this meeting's packages. For example, with 3 queued
                        // before and 2 added here, RemoveRange(3, 2) drops just those 2.
                        int queuedEmails = emailPackages.Count;
                        foreach (CONTACTS contact in contactList)
                        {
                            // Every contact ID goes into ScheduleWithIDs, including the configured
                            // user's own contact.
                            qmINFO.ScheduleWithIDs.Add(contact.CONTACTID);
                            if (!string.IsNullOrEmpty(contact.EMAIL))
                            {
                                EmailPackage email = GetEmailPackage();
                                email.Subject = "Task Assignment";

                                // The sender name comes from u.DISPLAYNAME, which falls back to
                                // USERNAME. Unlike the other two cases, this body has no date and
                                // time line.
                                email.Body = "You have been assigned a task from " + u.DISPLAYNAME + ":\r\n\r\n";
                                email.Body += "Details of " + mt.NAME.Replace(" ["+actUser.DISPLAYNAME + "]", "") + ":\r\n";

                                uiData.db.ActUsers.GetActUsers();
                                StringBuilder sb = new StringBuilder();
                                foreach (CONTACTS contact2 in contactList)
                                {
                                    sb.Append(contact2.NAME + ", ");
                                }
                                string scheduledWith = sb.ToString();
                                scheduledWith = scheduledWith.Substring(0, scheduledWith.Length - 2);
                                email.Body += "Scheduled with: " + scheduledWith + "\r\n";

                                email.Body += "Scheduled for: " + actUser.DISPLAYNAME;

                                email.To_Name = contact.NAME;
                                email.To_Email = contact.EMAIL;
                                emailPackages.Add(email);
                            }
                        }

                        // If the SDK reports an error, the splash is closed and the message is
                        // shown, and the loop moves on to the next meeting. In that case the link
                        // and the user record are not saved, and its e-mails are dropped.
                        ActFramework.NewQuickMeetReturn newQuickReturn = new ActFramework.Framework().SendQMeetToAct(qmINFO);
                        // On success the meeting is linked and saved, and a MEETINGACTUSERS row is
                        // written for the configured user.
                        if (newQuickReturn.IsError == false)
                        {
                            mt.ACTACTIVITYID = newQuickReturn.ActActivityID;
                            mt.ACTACTIVITYSTATUS = ActStatus.Linked;
                            uiData.db.UpdateEntity(mt);
                            //add to meeting acat users
                            MEETINGACTUSERS mau = new MEETINGACTUSERS();
                            mau.ACTUSERID = u.USERID;
                            mau.MEETINGID = mt.MEETINGID;
                            mau.MEETINGACTUSERID = Guid.NewGuid();
                            uiData.db.InsertEntity(mau);
                        }
                        else
                        {
                            // The splash is closed before the message box, so the error is not
                            // hidden behind the loading form.
                            SplashScreenManager.CloseForm(false);
                            MessageBox.Show("Error sending to Act!:\r\n\r\n" + newQuickReturn.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            emailPackages.RemoveRange(queuedEmails, emailPackages.Count - queuedEmails);
                        }
                        break;

                    case (int)ConnectType.KAPI:
                        // KAPI builds its own Activity type and links contacts by ID through
                        // LinkedEntities rather than ContactLink objects.
                        KAPI.Classes.Activities.Activity kapiactActivity = new KAPI.Classes.Activities.Activity();
                        kapiactActivity.Subject = mt.NAME;
                        kapiactActivity.ActivityTypeId = mt.ACTACTIVITYTYPEID;
                        if (selectedMeetings.Count == 1)
                        { SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Sending 1 QuickMeet to Act!"); }
                        else
                        { SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Sending " + selectedMeetings.Count + " TormeBex To Act!"); }

                        // The current KAPI user is loaded as a contact, and its "CONTACT" field is
                        // used as the display name in the links and the e-mails.
                        var kapicurrentUser = kapiData.GetContactById(kapiData.CurrentUserID);
                        // Mirrors the web API case: the current user's contact is linked, the
                        // activity is scheduled for the configured user, and -1 is mapped to
                        // "To-do".
                        if (contactList == null || contactList.Count == 0)
                        {
                            //contact no longer gets the update, activity does :)
                            ContactLink contactlink = new ContactLink();
                            contactlink.ID = kapicurrentUser.ID;
                            contactlink.DisplayName = Parser.GetString(kapicurrentUser.Fields["CONTACT"]);
                            kapiactActivity.ScheduledForID = actUser.USERID;
                            kapiactActivity.ScheduledBy = actUser.DISPLAYNAME;
                            if (mt.ACTACTIVITYTYPEID == -1)
                            {
                                kapiactActivity.ActivityTypeId = 2;
                                kapiactActivity.ActivityTypeName = "To-do";
                            }
                            else
                            {
                                kapiactActivity.ActivityTypeId = mt.ACTACTIVITYTYPEID;
                                kapiactActivity.ActivityTypeName = mt.ACTACTIVITYTYPENAME;
                            }
                            kapiactActivity.LinkedEntities = new LinkedEntities();
                            kapiactActivity.LinkedEntities.Contacts.Add(contactlink.ID);

                            //add to meeting acat users
                            MEETINGACTUSERS mau = new MEETINGACTUSERS();
                            mau.ACTUSERID = contactlink.ID;
                            mau.MEETINGID = mt.MEETINGID;
                            mau.MEETINGACTUSERID = Guid.NewGuid();
                            uiData.db.InsertEntity(mau);
                        }
                        else
                        {
                            //if attendees to this meeting, its a meeting, not a todo
                            kapiactActivity.LinkedEntities = new LinkedEntities();
                            // A fresh HashSet holds the contact IDs, so a contact listed twice is
                            // linked only once.
                            kapiactActivity.LinkedEntities.Contacts = new HashSet<Guid>();
                            StringBuilder contactName = new StringBuilder();
                            contactName.Append(" [");
                            foreach (var currContact in contactList)
                            {
                                if (!string.IsNullOrEmpty(actUser.DISPLAYNAME))
                                    contactName.Append(currContact.NAME + ", ");

                                kapiactActivity.LinkedEntities.Contacts.Add(currContact.CONTACTID);

                                //send email if its set to do so
                                if (!string.IsNullOrEmpty(currContact.EMAIL))
                                {
                                    EmailPackage email = GetEmailPackage();
                                        email.Subject = "Task Assignment";

                                    // The sender name is the current KAPI user's "CONTACT" field,
                                    // inserted through string.Format.
                                    email.Body = string.Format("You have been assigned a task from {0}:\r\n\r\n", kapicurrentUser.Fields["CONTACT"]);
                                    email.Body += "Details of " + mt.NAME.Replace(" [" + actUser.DISPLAYNAME + "]", "") + ":\r\n";
                                    email.Body += mt.MEETINGDATE.ToShortDateString() + " at " + mt.MEETINGDATE.ToShortTimeString() + "\r\n";

                                    uiData.db.ActUsers.GetActUsers();
                                    StringBuilder sb = new StringBuilder();
                                    foreach (CONTACTS contact2 in contactList)
                                    {
                                        sb.Append(contact2.NAME + ", ");
                                    }
                                    string scheduledWith = sb.ToString();
                                    scheduledWith = scheduledWith.Substring(0, scheduledWith.Length - 2);
                                    email.Body += "Scheduled with: " + scheduledWith + "\r\n";

                                    email.Body += "Scheduled for: " + actUser.DISPLAYNAME;
                                    email.To_Name = currContact.NAME;
                                    email.To_Email = currContact.EMAIL;
                                    emailPackages.Add(email);
                                }
                            }
                            var nameUpdate = contactName.ToString();
                            // Applies the same suffix rule as the web API case: for A and B the
                            // name gains " [A, B]".
                            if (nameUpdate.Length > 2)
                            {
                                nameUpdate = contactName.ToString();
                                nameUpdate = nameUpdate.Substring(0, nameUpdate.Length - 2) + "]";
                                mt.NAME = mt.NAME + nameUpdate;
                            }

                            kapiactActivity.ScheduledByID = kapicurrentUser.ID;
                            kapiactActivity.ScheduledBy = Parser.GetString(kapicurrentUser.Fields["CONTACT"]);
                            kapiactActivity.ScheduledByID = kapicurrentUser.ID;
                            // Scheduled-for is set to the current user here, then replaced with
                            // the configured Act! user once the activity exists.
                            kapiactActivity.ScheduledForID = kapicurrentUser.ID;
                            kapiactActivity.AccessorID = kapicurrentUser.ID;

                            //add to meeting acat users
                            MEETINGACTUSERS mau = new MEETINGACTUSERS();
                            // The user row stores actUser.USERID, as in the web API attendee case.
                            mau.ACTUSERID = actUser.USERID;
                            mau.MEETINGID = mt.MEETINGID;
                            mau.MEETINGACTUSERID = Guid.NewGuid();
                            uiData.db.InsertEntity(mau);
                        }

                        // Uses the same 30-minute window, "Low" priority default and -1 to "To-do"
                        // mapping as the web API case.
                        kapiactActivity.StartTime = mt.MEETINGDATE;
                        kapiactActivity.IsTimeless = false;
                        kapiactActivity.EndTime = kapiactActivity.StartTime.AddMinutes(30);//add 30 minutes
                        if (kapiactActivity.ActivityPriorityName == null || kapiactActivity.ActivityPriorityName == "")
                            kapiactActivity.ActivityPriorityName = "Low";
                        if (kapiactActivity.ActivityTypeId == -1)
                        {
                            kapiactActivity.ActivityTypeId = 2;
                            kapiactActivity.ActivityTypeName = "To-do";
                        }
                        // CreateActivity returns the new ID, which is stored on the meeting. The
                        // update resends the same activity object with only ScheduledForID
                        // changed.
                        var newKAPIActId = kapiData.CreateActivity(kapiactActivity);
                        kapiactActivity.ScheduledForID = actUser.USERID;
                        kapiData.UpdateActivity(newKAPIActId, kapiactActivity);

                        mt.ACTACTIVITYID = newKAPIActId;
                        mt.ACTACTIVITYSTATUS = ActStatus.Linked;
                        uiData.db.UpdateEntity(mt);
                        break;
                }
            }

            //refresh grid
            GetMeetingData();
            // The grid is reloaded after all meetings are processed, so the new links and name
            // suffixes appear before any e-mails go out.
            RefreshData(null);
            CheckSelectedRowCounts();

            //send emails if selected
            if (emailWithUsers)
            {
                // The null-conditional operator covers the case where an SDK error already closed
                // the splash.
                SplashScreenManager.Default?.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Sending E-mails");
                // Only packages that survived the loop are passed on; packages for meetings whose
                // SDK send failed have already been removed.
                SendTaskEmails(emailPackages);
            }

            // The splash is closed here whether or not e-mails were sent.
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Sends the queued packages in order, keyed by lower-cased address; the first package for
        /// each address wins. For example, if two meetings both list the same contact, only the
        /// first meeting's message reaches that contact. An exception on one package is swallowed,
        /// so the remaining packages are still tried.
        /// </summary>
        private void SendTaskEmails(List<EmailPackage> emailPackages)
        {
            // A single Emailer instance is used for every package in the list.
            Emailer emailer = new Emailer();
            List<string> handledAddresses = new List<string>();

            //now send email to users
            foreach (EmailPackage package in emailPackages)
            {
                try
                {
                    // The address is recorded before sending. If a send throws, later packages to
                    // the same address are still skipped, and a null To_Email throws here and is
                    // swallowed as well.
                    if (handledAddresses.Contains(package.To_Email.ToLower()))
                        continue;
                    handledAddresses.Add(package.To_Email.ToLower());
                    emailer.SendEmail(package);
                }
                catch (Exception) { }
            }
        }

        private void buttonAddTask_Click(object sender, EventArgs e)
        {

        }
        #region Filters

        private void buttonFilters_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
