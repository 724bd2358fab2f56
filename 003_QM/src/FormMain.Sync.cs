/*
 * Keeps the meeting toolbar in step with the grid selection and the active tab, builds the
 * Meetings and Topics report tables, loads per-activity-type priority colors, and runs a two-way
 * meeting sync with a remote server. Search input and tab changes call RefreshData, and
 * CheckSelectedRowCounts then sets button state from the grid's current selection. LinktivitySync
 * reads credentials and the last sync time from stored settings and pushes local edits. It then
 * pulls the server's meetings with their child rows, settles conflicts by EDITDATE, and writes
 * inserts and updates locally. Last it saves the new sync time and pushes local-only meetings and
 * newer local edits. SendOutlookInvite writes and emails one calendar file per selected meeting,
 * and the export buttons all pass a format to ExportToReport.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraRichEdit;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using AutoMapper;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using QM.Classes;
using QM.Enums;
using QM.Models;
using QM.Entity.Managers;
using QM.Reports;
using QM.Utils;

namespace QM
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets toolbar state from the number of selected grid rows. With none, clear, send and
        /// delete are disabled and shown with gray icons. With one they are enabled with singular
        /// captions, and with two or more they get plural captions. The filter button is enabled
        /// for every count.
        /// </summary>
        internal void CheckSelectedRowCounts()
        {
            List<int> selectedRows = gridViewMeetings.GetSelectedRows().ToList();

            buttonFilters.ImageOptions.SvgImage = svgFilterWhite;
            buttonFilters.Enabled = true;

            switch (selectedRows.Count)
            {
                // The zero case changes only the enabled state and icons, so the captions keep
                // whatever singular or plural text was set last.
                case 0:
                    buttonClearMeeting.Enabled = false;
                    buttonSendToAct.Enabled = false;
                    buttonDeleteMeeting.Enabled = false;

                    buttonSendToAct.ImageOptions.SvgImage = svgSendToActGray;
                    buttonClearMeeting.ImageOptions.SvgImage = svgClearTaskGray;
                    buttonDeleteMeeting.ImageOptions.SvgImage = svgTrashGray;

                    break;

                case 1:
                    buttonClearMeeting.Enabled = true;
                    buttonClearMeeting.Text = "Clear Meeting";
                    buttonSendToAct.Enabled = true;

                    buttonDeleteMeeting.Enabled = true;
                    buttonDeleteMeeting.Text = "Delete Meeting";

                    buttonSendToAct.ImageOptions.SvgImage = svgSendToActWhite;
                    buttonClearMeeting.ImageOptions.SvgImage = svgClearTaskWhite;
                    buttonDeleteMeeting.ImageOptions.SvgImage = svgTrashWhite;

                    break;

                default:
                    buttonClearMeeting.Enabled = true;
                    buttonClearMeeting.Text = "Clear Meetings";
                    buttonSendToAct.Enabled = true;
                    buttonDeleteMeeting.Enabled = true;
                    buttonDeleteMeeting.Text = "Delete Meetings";

                    buttonSendToAct.ImageOptions.SvgImage = svgSendToActWhite;
                    buttonClearMeeting.ImageOptions.SvgImage = svgClearTaskWhite;
                    buttonDeleteMeeting.ImageOptions.SvgImage = svgTrashWhite;

                    break;
            }

        }


        /// <summary>
        /// Checking a tree node does not feed the count; CheckSelectedRowCounts reads the grid's
        /// selected rows, so this only re-applies button state.
        /// </summary>
        private void treeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            CheckSelectedRowCounts();
        }

        
        private void textSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a search, and only while the meetings tab is active;
            // every other key is ignored.
            if ((e.KeyCode == Keys.Return) && (ActiveTabPage == tabpageMeetings))
            {
                RefreshData(textSearch.Text);
            }
        }


        private void textSearch_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Clear button clears the search text and reloads everything, while the Search
            // button searches with the current text.
            if ((e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Clear) && (ActiveTabPage == tabpageMeetings))
            {
                // Clearing the box first keeps the visible text in agreement with the unfiltered
                // reload that RefreshData(null) performs.
                textSearch.Text = null;
                RefreshData(null);
            }
            else if ((e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Search) && (ActiveTabPage == tabpageMeetings))
            {
                RefreshData(textSearch.Text);
            }
        }


        /// <summary>
        /// Both tables are created by InitReportDataTables and live inside meetingDataSet, so they
        /// are null until that method has run.
        /// </summary>
        private DataTable tableMeeting { get; set; }
        private DataTable tableTopics { get; set; }

        

        /// <summary>
        /// Replaces meetingDataSet with a fresh DataSet holding two empty tables. Columns added by
        /// name only are string-typed, so every report value must be stored as text. Each call
        /// discards the previous set and any rows in it.
        /// </summary>
        private void InitReportDataTables()
        {
            meetingDataSet = new DataSet();

            #region MeetingDataTable
            tableMeeting = new DataTable();
            tableMeeting.Columns.Add("Meeting Name");
            tableMeeting.Columns.Add("Meeting DateTime");
            tableMeeting.Columns.Add("Meeting Date");
            tableMeeting.Columns.Add("Meeting Time");
            tableMeeting.Columns.Add("Location");
            tableMeeting.Columns.Add("Presenter");
            tableMeeting.Columns.Add("Presenters");
            tableMeeting.Columns.Add("Attendees");

            tableMeeting.AcceptChanges();
            #endregion

            #region TopicsDataTable
            tableTopics = new DataTable();
            tableTopics.Columns.Add("Topic Title");
            tableTopics.Columns.Add("Topic Time");
            tableTopics.Columns.Add("Topic Presenters");
            tableTopics.Columns.Add("Topic Followups");
            tableTopics.Columns.Add("Topic Notes");

            tableTopics.AcceptChanges();
            #endregion

            meetingDataSet.Tables.Add(tableMeeting);
            // A table added without a name gets a default name from the DataSet, so each one is
            // renamed right after being added. Index 0 and 1 match the add order, tableMeeting
            // first and tableTopics second.
            meetingDataSet.Tables[0].TableName = "Meetings";
            meetingDataSet.Tables.Add(tableTopics);
            meetingDataSet.Tables[1].TableName = "Topics";
        }




        private void tabPane_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // The buttons are enabled first and CheckSelectedRowCounts runs last, so the selection
            // count has the final say. Reversing the order would leave all three enabled even with
            // nothing selected.
            if (e.Page == tabpageMeetings)
            {
                buttonSendToAct.Enabled = true;
                buttonClearMeeting.Enabled = true;
                buttonDeleteMeeting.Enabled = true;

                // ActiveTabPage is set before RefreshData because the search handlers test it to
                // decide whether a search applies.
                ActiveTabPage = tabpageMeetings;

                RefreshData(textSearch.Text);
                CheckSelectedRowCounts();
            }
            else if (e.Page == tabpageActContacts)
            {
                // The contact tab has no meeting selection, so the meeting actions are switched
                // off while it is shown.
                buttonSendToAct.Enabled = false;
                buttonClearMeeting.Enabled = false;
                buttonDeleteMeeting.Enabled = false;

                ActiveTabPage = tabpageActContacts;

                string act_group_name = uiData.db.Settings.GetSetting("ACT_GROUPNAME", "").VALUE;

                // An empty ACT_GROUPNAME setting means no group is configured: the contact grid is
                // emptied and its refresh button disabled instead of loading contacts.
                if (act_group_name == "")
                {
                    labelGroupname.Text = "Group: None";
                    gridControlActContacts.DataSource = null;
                    buttonRefreshData_ActContacts.Enabled = false;
                }
                else
                {
                    labelGroupname.Text = "Group: " + act_group_name;

                    GetActContactsLocal();
                    buttonRefreshData_ActContacts.Enabled = true;
                }


            }
        }


        #region Default Priority Colors

        /// <summary>
        /// Reads the DEFAULTTYPE setting into defaultType, with -1 when it is unset, and rebuilds
        /// dictPriorityColor keyed by ACTIVITYTYPEID. LinktivitySync calls it again after the
        /// preferences dialog, so changes made there are picked up.
        /// </summary>
        internal void GetDefaultPriorityColors()
        {
            defaultType = Parser.GetIntValueNoStrip(uiData.db.Settings.GetSetting("DEFAULTTYPE", "-1").VALUE);

            dictPriorityColor = new System.Collections.Generic.Dictionary<int, QM.Models.PriorityColor>();

            foreach (ACTACTIVITYDEFAULTS actdef in uiData.db.ActActivityDefaults.GetActivityDefaults())
            {
                // For duplicate type IDs the first default wins. Two rows for type 5 keep only the
                // first row's color and priority.
                if (!dictPriorityColor.ContainsKey(actdef.ACTIVITYTYPEID))
                    dictPriorityColor.Add(actdef.ACTIVITYTYPEID, new QM.Models.PriorityColor
                    {
                        COLOR = actdef.COLOR,
                        PRIORITY = actdef.PRIORITY
                    });
            }
        }
        #endregion

        private void buttonLinktivitySync_Click(object sender, System.EventArgs e)
        {
            // The button passes true so an unconfigured user is offered the setup dialog; a false
            // caller gets a silent return instead.
            LinktivitySync(true);
        }

        /// <summary>
        /// Because it is async void, callers cannot await it. It returns to them at the first await
        /// and finishes later on the UI thread.
        /// </summary>
        internal async void LinktivitySync(bool showWarning)
        {
            bool validLinktivity = Parser.GetBoolValue(uiData.db.Settings.GetSetting("LINKTIVITY_ISVALID", "").VALUE);
            string username = Parser.GetString(uiData.db.Settings.GetSetting("LINKTIVITY_USERNAME", "").VALUE);
            string password = Parser.GetString(uiData.db.Settings.GetSetting("LINKTIVITY_PASSWORD", "").VALUE);

            // Blank or whitespace credentials override any stored valid flag, and the flag is
            // saved as False so later calls see the same result.
            if (username.Trim() == "" || password.Trim() == "")
            {
                uiData.db.Settings.SaveSetting("LINKTIVITY_ISVALID", "False");
                validLinktivity = false;
            }


            // When the flag is false, a silent call just returns. Otherwise the user may open
            // preferences on the Linktivity tab, and the stored flag is read again after that
            // dialog closes. Sync continues only if it is now true.
            if (!validLinktivity)
            {
                //return if user does not want to login, or if they don't login correctly
                if (!showWarning) return;

                FormLinktivityNotSetup formLinktivityNotSetup = new FormLinktivityNotSetup();
                if (System.Windows.Forms.DialogResult.OK == formLinktivityNotSetup.ShowDialog())
                {
                    FormPreferences formPref = new FormPreferences(this, uiData.db, SettingsTab.Linktivity);
                    formPref.ShowDialog();
                    GetDefaultPriorityColors();

                    //check if user has succesfully logged in
                    validLinktivity = Parser.GetBoolValue(uiData.db.Settings.GetSetting("LINKTIVITY_ISVALID", "").VALUE);

                    //if not logged in, return. no need to sync
                    if (!validLinktivity) return;
                    //continue with sync
                }
                else
                {
                    //user does not want to log in to linktivity. return
                    return;
                }
            }


            // Any splash already showing is closed before the loading form opens. The loop pumps
            // messages until the form is visible so the caption command reaches a displayed form.
            SplashScreenManager.CloseForm(false);
            SplashScreenManager.ShowForm(typeof(LoadingForm));
            while (!SplashScreenManager.Default.IsSplashFormVisible)
            {
                Application.DoEvents();
            }

            SplashScreenManager.Default.SendCommand(LoadingForm.WaitFormCommand.SetCaption, "Syncing to Linktivity");

            // Taken before any transfer, so the value saved later as the next starting point is
            // earlier than everything this run does.
            DateTime dateNowUTC = DateTime.UtcNow;

            DateTime dateLastSync = DateTime.MinValue;

            // The sync date is stored as UTC ticks. When it is empty, MinValue's tick count, zero,
            // is stored, so the first sync asks for everything. Otherwise the ticks are parsed
            // into an unspecified-kind DateTime, which ToLocalTime treats as UTC. A non-numeric
            // stored value makes long.Parse throw.
            string strDateLastSync = Parser.GetString(uiData.db.Settings.GetSetting("LINKTIVITY_SYNCDATE", "").VALUE);
            if (strDateLastSync == "")
            {
                strDateLastSync = dateLastSync.Ticks.ToString();
                uiData.db.Settings.SaveSetting("LINKTIVITY_SYNCDATE", strDateLastSync);
            }
            else
                dateLastSync = (new DateTime(long.Parse(strDateLastSync))).ToLocalTime();

            //FIRST - Send local updates to QuickMeet server
            var listUnsentMeetings = uiData.db.Meetings.GetUnsentMeetings(dateLastSync);
            // Local changes since the last sync are pushed before the download below, so the
            // server's copies are updated before they are fetched and compared.
            foreach (MEETINGS unsentMeeting in listUnsentMeetings)
            {
                //refresh meetings on server by sending update, if not there, GUID will be different - UpdateMeeting will handle MessageBox
                uiData.db.Linktivity_UpdateMeeting(unsentMeeting);
            }


            //SECOND - Add Meetings that exist on QuickMeet server down to local QuickMeet
            //Download meetings from QuickMeet server
            var idLIST = await uiData.db.GetQuickMeetIDsAsync();

            // A null ID list counts as empty, and then every local meeting lands in
            // meetingIDsMissingOnServer and is inserted on the server in step 3.
            if (idLIST == null) idLIST = new List<Guid>();
            var localMeetingIDs = uiData.db.Meetings.GetMeetingIDs();

            // Set differences on meeting GUIDs. With server {A, B} and local {B, C}, A is missing
            // locally and C is missing on the server.
            var meetingIDsMissingOnLocal = idLIST.Except(localMeetingIDs).ToList();

            var meetingIDsMissingOnServer = localMeetingIDs.Except(idLIST).ToList();



            //STEP1: GET QM SERVER
            List<MEETINGS> qMeetingsListFinalAdds = new List<MEETINGS>();
            // Each downloaded meeting goes to one bucket: new locally, server copy newer, or local
            // copy newer. The child lists gather rows to insert once the loop ends.
            List<MEETINGS> qMeetingsListFinalUpdatesFromServerToLocal = new List<MEETINGS>();
            List<MEETINGS> qMeetingsListFinalUpdatesFromLocalToServer = new List<MEETINGS>();

            List<MEETINGATTENDEES> listMeetingAttendeesToAddToLocal = new List<MEETINGATTENDEES>();
            List<MEETINGTOPICS> listMeetingTopicsToAddToLocal = new List<MEETINGTOPICS>();
            List<TOPICPRESENTERS> listTopicPresentersToAddToLocal = new List<TOPICPRESENTERS>();
            List<TOPICFOLLOWUP> listTopicFollowupsToAddToLocal = new List<TOPICFOLLOWUP>();

            // Queries from three hours before the last sync time, so server edits made shortly
            // before the previous sync are fetched again; meetings whose EDITDATE matches the
            // local copy are skipped below, which keeps the overlap from producing duplicates.
            // A sync date within three hours of the minimum date queries from the minimum date.
            var listTormeBex = await uiData.db.GetTormeBexAsync(dateLastSync > DateTime.MinValue.AddMinutes(180) ? dateLastSync.AddMinutes(-180) : DateTime.MinValue); //go back just in case, for now go back 3 hours
            var localMeetingIDLIST = uiData.db.Meetings.GetMeetingIDs();

            if (listTormeBex != null)
            {
                foreach (Models.Linktivity_QuickMeetData linktivityQuickMeetData in listTormeBex)
                {
                    TormeBex meetingServer = linktivityQuickMeetData.TormeBex;

                    // The map copies same-named members from the server record into a new MEETINGS
                    // object, with MEETINGID named explicitly.
                    var config = new MapperConfiguration(cfg => {
                        cfg.CreateMap<TormeBex, MEETINGS>()
                        .ForMember(dest => dest.MEETINGID, opt => opt.MapFrom(src => src.MEETINGID));
                    });

                    IMapper mapper = new Mapper(config);
                    MEETINGS meetingLocal = mapper.Map<MEETINGS>(meetingServer);

                    // Only MEETINGDATE is shifted to local time; EDITDATE is compared below
                    // exactly as mapped.
                    meetingLocal.MEETINGDATE = meetingLocal.MEETINGDATE.ToLocalTime();


                    //STEP 2: DETERMINE IF CONFLICT
                    //Determine if the meeting exists 
                    if (localMeetingIDLIST.Contains(meetingLocal.MEETINGID))
                    {
                        var qmLocalMeeting = uiData.db.Meetings.GetMeeting(meetingLocal.MEETINGID);

                        // Equal EDITDATE values skip the meeting and all its child rows via
                        // continue. Otherwise the newer side wins: server 10:05 against local
                        // 10:00 queues the server copy for a local update, and the reverse queues
                        // the local copy for upload.
                        if (meetingLocal.EDITDATE != qmLocalMeeting.EDITDATE)
                        {
                            if(meetingLocal.EDITDATE > qmLocalMeeting.EDITDATE) 
                                qMeetingsListFinalUpdatesFromServerToLocal.Add(meetingLocal);
                            else
                                qMeetingsListFinalUpdatesFromLocalToServer.Add(qmLocalMeeting);
                        }
                        else
                        {
                            //meetings are the same
                            continue;
                        }

                    }
                    else
                    {
                        // A meeting not yet stored locally is queued for insert, and its child
                        // rows below are processed as well.
                        qMeetingsListFinalAdds.Add(meetingLocal);
                    }


                    //Add Attendees
                    foreach (TormeBexAttendees quickMeetAttendee in linktivityQuickMeetData.TormeBexAttendees)
                    {
                        //if not there, add 
                        if (uiData.db.MeetingAttendees.GetAttendeesByMeetingIDAndContactID(quickMeetAttendee.MEETINGID, quickMeetAttendee.CONTACTID) == null)
                        {
                            // An attendee is queued only when the database has no row for the same
                            // meeting and contact pair; existing attendees are left untouched.
                            MEETINGATTENDEES attendee = new MEETINGATTENDEES
                            {
                                CONTACTID = quickMeetAttendee.CONTACTID,
                                MEETINGID = quickMeetAttendee.MEETINGID
                            };

                            listMeetingAttendeesToAddToLocal.Add(attendee);
                        }
                    }


                    //Add Topics
                    foreach (TormeBexTopics quickMeetTopic in linktivityQuickMeetData.TormeBexTopics)
                    {
                        //if not there, add 
                        if (uiData.db.MeetingTopics.GetMeetingTopicByMeetingTopicID(quickMeetTopic.MEETINGTOPICID) == null)
                        {
                            // Topics are matched by MEETINGTOPICID alone. A topic already stored
                            // locally is left as is, and only missing ones are copied field by
                            // field.
                            MEETINGTOPICS topic = new MEETINGTOPICS
                            {
                                DURATION = quickMeetTopic.DURATION,
                                MEETINGID = quickMeetTopic.MEETINGID,
                                MEETINGTOPICID = quickMeetTopic.MEETINGTOPICID,
                                TOPICNOTES = quickMeetTopic.TOPICNOTES,
                                TOPICORDER = quickMeetTopic.TOPICORDER,
                                TOPICTITLE = quickMeetTopic.TOPICTITLE
                            };

                            listMeetingTopicsToAddToLocal.Add(topic);
                        }

                    }

                    //Add Topic Presenters
                    foreach (TormeBexTopicPresenters quickMeetTopicPresenter in linktivityQuickMeetData.TormeBexTopicPresenters)
                    {
                        //if not there, add 
                        if (uiData.db.TopicPresenters.GetTopicPresenterByMeetingandContactIDs(quickMeetTopicPresenter.MEETINGTOPICID, quickMeetTopicPresenter.CONTACTID) == null)
                        {
                            // Presenters are matched on the topic and contact pair, so a contact
                            // presenting several topics gets one row per topic.
                            TOPICPRESENTERS presenter = new TOPICPRESENTERS
                            {
                                MEETINGTOPICID = quickMeetTopicPresenter.MEETINGTOPICID,
                                CONTACTID = quickMeetTopicPresenter.CONTACTID
                            };

                            listTopicPresentersToAddToLocal.Add(presenter);
                        }

                    }

                    //Add Topic Follow-ups
                    foreach (TormeBexTopicFollowups quickMeetTopicFollowup in linktivityQuickMeetData.TormeBexTopicFollowups)
                    {
                        //if not there, add 
                        if (uiData.db.TopicFollowups.GetFollowupByFollowupID(quickMeetTopicFollowup.FOLLOWUPID) == null)
                        {
                            // Follow-ups are matched by FOLLOWUPID, and only absent ones are
                            // copied, including the assignee name and due date.
                            TOPICFOLLOWUP followup = new TOPICFOLLOWUP
                            {
                                ASSIGNEEID = quickMeetTopicFollowup.ASSIGNEEID,
                                ASSIGNEENAME = quickMeetTopicFollowup.ASSIGNEENAME,
                                DUEDATE = quickMeetTopicFollowup.DUEDATE,
                                FOLLOWUPID = quickMeetTopicFollowup.FOLLOWUPID,
                                NOTES = quickMeetTopicFollowup.NOTES,
                                TOPICID = quickMeetTopicFollowup.TOPICID
                            };

                            listTopicFollowupsToAddToLocal.Add(followup);
                        }

                    }


                }
            }

            // Inserts run meetings first, then attendees and topics, then presenters and
            // follow-ups. Parent rows are written before the rows that carry their IDs. Each list
            // is cast to MutableEntity for the shared insert call.
            uiData.db.InsertEntities(qMeetingsListFinalAdds.ConvertAll(x => x as MutableEntity));
            uiData.db.InsertEntities(listMeetingAttendeesToAddToLocal.ConvertAll(x => x as MutableEntity));
            uiData.db.InsertEntities(listMeetingTopicsToAddToLocal.ConvertAll(x => x as MutableEntity));
            uiData.db.InsertEntities(listTopicPresentersToAddToLocal.ConvertAll(x => x as MutableEntity));
            uiData.db.InsertEntities(listTopicFollowupsToAddToLocal.ConvertAll(x => x as MutableEntity));

            // Server-newer meetings overwrite only the meeting row; their child rows were handled
            // by the insert-only checks above.
            foreach (MEETINGS meetingToUpdateLocally in qMeetingsListFinalUpdatesFromServerToLocal)
            {
                uiData.db.UpdateEntity(meetingToUpdateLocally);
            }


            //STEP 3: DO ACTUAL SYNC
            //STEP 3A:
            //SAVE NEW SYNC DATE
            uiData.db.Settings.SaveSetting("LINKTIVITY_SYNCDATE", dateNowUTC.Ticks.ToString());

            //STEP 3: LOCAL-> SERVER
            foreach (Guid meetingIDToLinktivitySync in meetingIDsMissingOnServer)
            {
                // Meetings that existed only locally when the ID lists were compared are inserted
                // on the server after the new sync date has been saved.
                MEETINGS meeting = uiData.db.Meetings.GetMeeting(meetingIDToLinktivitySync);
                uiData.db.Linktivity_InsertMeeting(meeting);
            }

            foreach (MEETINGS meetingToUpdateAtServer in qMeetingsListFinalUpdatesFromLocalToServer)
            {
                // Local copies whose EDITDATE beat the server's are uploaded here, after the local
                // writes are done.
                uiData.db.Linktivity_UpdateMeeting(meetingToUpdateAtServer);
            }



            //STEP 4: REFRESH - SHOW DATA
            UpdateMeetings();
            // Reloads the unfiltered meeting list, though any text left in the search box stays
            // there.
            RefreshData(null);

            // The loading form is closed only at the end of a completed run.
            SplashScreenManager.CloseForm(false);


        }


        private void treeList_MouseUp(object sender, MouseEventArgs e)
        {
        }



        /// <summary>
        /// Collects the selected grid rows and drops null entries. For each meeting it writes an
        /// .ics file and sends a separate email, so the user sees one result message per meeting.
        /// </summary>
        private void SendOutlookInvite()
        {
            List<MEETINGS> meetingLIST = new List<MEETINGS>();
            List<MEETINGS> meetingsSelected = new List<MEETINGS>();
            foreach (Int32 selectedrow in gridViewMeetings.GetSelectedRows())
            {
                meetingsSelected.Add((MEETINGS)gridViewMeetings.GetRow(selectedrow));
            }
            if (meetingsSelected.Count == 0) return;
            foreach (MEETINGS meeting in meetingsSelected)
            {
                if (meeting != null) meetingLIST.Add(meeting);
            }
            if (meetingLIST.Count > 0)
            {
                ICalendar vCalendar = new ICalendar();

                foreach (MEETINGS meeting in meetingLIST)
                {
                    string calendarContent = vCalendar.CreateCalendar(meeting);
                    // An ERROR: prefix from CreateCalendar means no calendar was built for this
                    // meeting. It is reported and skipped, and the other meetings still go out.
                    if (calendarContent.StartsWith("ERROR: "))
                    {
                        MessageBox.Show("The scheduled for user of the meeting does not have an email address.\r\nMeeting: " + meeting.NAME, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    }

                    // A fresh GUID in the temp folder gives each calendar file its own name, so
                    // several meetings in one run never share a file.
                    string filename = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".ics";
                    StreamWriter sw = new StreamWriter(filename);
                    sw.Write(calendarContent);
                    sw.Close();
                    sw.Dispose();


                    // GetEmailPackage supplies the base message, and the scheduled-for contact is
                    // appended to the To fields only when that contact has a non-empty email.
                    EmailPackage package = GetEmailPackage();

                    package.Body = "You've been added to my TormeBex Meeting.  Please see the attached calendar item.";
                    package.Subject = meeting.NAME;
                    if (meeting.SCHEDULEDFOR.HasValue)
                    {
                        CONTACTS scheduledFor = uiData.db.Contacts.GetContactByID((System.Guid)meeting.SCHEDULEDFOR);
                        if (scheduledFor.EMAIL != null && scheduledFor.EMAIL != "")
                        {
                            package.To_Name += scheduledFor.NAME;
                            package.To_Email += scheduledFor.EMAIL;
                        }
                    }


                    if (package.CC_Email.Trim() != "")
                    {
                        package.CC_Email = package.CC_Email.Substring(0, package.CC_Email.Length - 1);
                        if (package.CC_Name.Trim() != "")
                        {
                            package.CC_Name = package.CC_Name.Substring(0, package.CC_Name.Length - 1);
                        }
                        else
                            package.CC_Name = package.CC_Email;
                    }
                    package.Attachments = new List<string>();
                    package.Attachments.Add(filename);
                    Emailer emailer = new Emailer();
                    string strErrorMessage = emailer.SendEmail(package);
                    // An empty string from SendEmail means success; any other text is shown as the
                    // error.
                    if (strErrorMessage == "")
                        MessageBox.Show("Outlook invitations sent successfully.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("Error sending Outlook invitations.\r\n" + strErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }


        private void OldExportToExcelCode()
        {
        }

        /// <summary>
        /// The Excel, Word, PDF and email buttons all go through ExportToReport and differ only in
        /// the ReportFormat passed.
        /// </summary>
        private void buttonExportToExcel_Click(object sender, System.EventArgs e)
        {
            ExportToReport(ReportFormat.XLS);
        }



        private void OldExportToDocCode()
        {
        }

        private void buttonExportToDoc_Click(object sender, System.EventArgs e)
        {
            ExportToReport(ReportFormat.DOC);
        }


        private void OldExportToPDFCode()
        {
            // Cancelling the save dialog ends the export before any grid settings are changed.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "PDF File (*.pdf)|*.pdf";
            if (DialogResult.Cancel == sfd.ShowDialog()) return;
            string filename = sfd.FileName;
            sfd.Dispose();

            try
            {
                // Print settings fit columns to the page and wrap row text instead of trimming it.
                // They stay on gridViewMeetings after the export.
                gridViewMeetings.OptionsPrint.AutoWidth = true;

                gridViewMeetings.OptionsPrint.UsePrintStyles = true;
                gridViewMeetings.AppearancePrint.Row.Options.UseTextOptions = true;
                gridViewMeetings.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                gridViewMeetings.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;

                PdfExportOptions pdfExportOptions = new PdfExportOptions();
                pdfExportOptions.DocumentOptions.Application = "TormeBex for Act!";
                gridViewMeetings.ExportToPdf(filename, pdfExportOptions);
                // After a successful export the file is opened with its default handler. Any
                // failure in exporting or opening is shown as a message.
                System.Diagnostics.Process.Start(filename);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving to PDF:\r\n\r\nError: " + ex.Message, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void buttonExportToPDF_Click(object sender, System.EventArgs e)
        {
            ExportToReport(ReportFormat.PDF);
        }


        private void buttonEmailPDF_Click(object sender, EventArgs e)
        {
            // The Email format sends the report by email instead of saving a file.
            ExportToReport(ReportFormat.Email);
        }

    }
}
