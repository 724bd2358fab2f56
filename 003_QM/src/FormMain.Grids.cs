/*
 * Lets the user pick the meeting type, run commands on the meetings grid, and pull contacts from a
 * linked remote group into the local database. Meeting types are read from and written to
 * uiData.db. The chosen name is saved as the MEETINGTYPE setting, and InitMeetingTypes rebuilds
 * the combo from that setting after each add, delete or sync. The selection-changed handler saves
 * the choice again, sets CurrentMeetingType and calls RefreshData. Meeting commands act on the
 * focused row of gridViewMeetings and hand off to EditMeeting, DeleteMeeting and similar routines.
 * A contact refresh reads the ACTCONNECTION setting, runs one of three importers that insert
 * CONTACTS rows, then reloads the grid from the local table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ActFramework;
using QM.Entity;
using AWAI.Framework.Classes;
using AWAI.Framework.Classes.KAPI;
using QM.Models;
using System.Resources;
using System.Drawing;
using System.Drawing.Imaging;
using QM.Enums;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;

namespace QM
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        #region Open Database

        /// <summary>
        /// Lets the user pick a .sqlite file, stores its path in the registry under DBLITEPATH and
        /// reloads through InitialLoad. Cancelling writes nothing, and the dialog is disposed on
        /// both paths.
        /// </summary>
        internal void OpenDatabase()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "TormeBex Database (*.sqlite)|*.sqlite";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string dbPath = dialog.FileName;
                Utils.Registry.SetRegistry(AppInfo.RegPath, "DBLITEPATH", dbPath);
                InitialLoad();
            }
            dialog.Dispose();
        }

        internal void ManageUsers()
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Opens the meeting form with uiData and no meeting passed; the modal form is disposed
            // once it closes.
            FormMeeting frm = new FormMeeting(uiData, null);
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion Open Database

        #region Meeting Types

        private void comboMeetingTypes_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Each editor button carries its command in Tag; any tag other than ADD or DEL does
            // nothing.
            switch (e.Button.Tag.ToString())
            {
                case "ADD":
                    AddMeetingType();
                    break;
                case "DEL":
                    DeleteMeetingType();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the meeting-type combo in a fixed order: the synthetic all-types entry, then
        /// the Default type, then every other stored type. It then selects the entry named by the
        /// MEETINGTYPE setting. The synthetic entry has a constant id, is kept in AllMeetingTypes
        /// and is not written to the database here.
        /// </summary>
        private void InitMeetingTypes()
        {
            AllMeetingTypes = new MEETINGTYPES
            {
                MEETINGTYPEID = Guid.Parse("11111111-1111-1111-1111-111111111111"),
                MEETINGTYPE = "-All Meeting Types-"
            };
            // The Default row's display name is fixed to this literal. Both the rename block below
            // and the otherTypes filter compare against it.
            string meetingtypeLocalized = "Default";
            // Reads the last chosen type name, or "Default" when no setting is stored.
            string savedMeetingType = Utils.Parser.GetString(uiData.db.Settings.GetSetting("MEETINGTYPE", "Default").VALUE);
            Guid mtid = Guid.Empty;
            MEETINGTYPES mt = uiData.db.MeetingTypes.GetMeetingTypeByName(savedMeetingType);
            if (mt != null)
            {
                mtid = mt.MEETINGTYPEID;
            }
            else
            {
                // Fallback when the saved name matches no stored type. It is the same fixed id
                // that DefaultMeetingType is loaded from below.
                mtid = Guid.Parse("1B72BEEF-F578-49CE-9ECD-C564CB8AD2D2");
            }
            DefaultMeetingType = uiData.db.MeetingTypes.GetMeetingTypeByID(Guid.Parse("1B72BEEF-F578-49CE-9ECD-C564CB8AD2D2"));
            // Runs only when the stored Default row has some other name, e.g. "Standard". That row
            // is renamed to "Default", every meeting still tagged "Standard" is retagged, and
            // priorities 0, 1 and 2 take their names from the Low, Medium and High resources. Once
            // the row is renamed, later calls skip this block.
            if (meetingtypeLocalized != DefaultMeetingType.MEETINGTYPE)
            {
                string prevName = DefaultMeetingType.MEETINGTYPE;
                DefaultMeetingType.MEETINGTYPE = meetingtypeLocalized;
                uiData.db.UpdateEntity(DefaultMeetingType);
                // Meetings refer to their type by name, not id. Without this loop they would keep
                // a type name that no longer exists.
                foreach (MEETINGS m in uiData.db.Meetings.GetMeetings_ByMeetingType(prevName))
                {
                    m.MEETINGTYPE = meetingtypeLocalized;
                    uiData.db.UpdateEntity(m);
                }
                MEETINGPRIORITY p = uiData.db.Priorities.GetPriority(0);
                p.NAME = resMan.GetString("Low");
                uiData.db.UpdateEntity(p);
                p = uiData.db.Priorities.GetPriority(1);
                p.NAME = resMan.GetString("Medium");
                uiData.db.UpdateEntity(p);
                p = uiData.db.Priorities.GetPriority(2);
                p.NAME = resMan.GetString("High");
                uiData.db.UpdateEntity(p);
            }
            MEETINGTYPES currentMeetingType = uiData.db.MeetingTypes.GetMeetingTypeByID(mtid);
            // Filtering by the Default name keeps that row out of this list, so it appears only
            // once, in second place.
            List<MEETINGTYPES> otherTypes = uiData.db.MeetingTypes.GetMeetingTypes().Where(x => x.MEETINGTYPE != meetingtypeLocalized).ToList();
            List<MEETINGTYPES> types = new List<MEETINGTYPES>();
            types.Add(AllMeetingTypes);
            types.Add(uiData.db.MeetingTypes.GetMeetingTypeByName(meetingtypeLocalized));
            types.AddRange(otherTypes);
            comboMeetingTypes.Properties.Items.Clear();
            comboMeetingTypes.Properties.Items.AddRange(types);

            // Matching by name does not rely on the combo items and currentMeetingType being the
            // same object.
            foreach (MEETINGTYPES type in comboMeetingTypes.Properties.Items)
            {
                if (type.MEETINGTYPE == currentMeetingType.MEETINGTYPE)
                {
                    comboMeetingTypes.SelectedItem = type;
                    break;
                }
            }
        }


        /// <summary>
        /// Asks for a new type name and inserts it with a fresh id. It then saves that name as the
        /// MEETINGTYPE setting and rebuilds the combo, so the new type comes back selected. Cancel
        /// returns with nothing written.
        /// </summary>
        private void AddMeetingType()
        {
            FormMeetingTypeEdit frm = new FormMeetingTypeEdit();
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                frm.Dispose();
                return;
            }
            MEETINGTYPES mt = new MEETINGTYPES();
            mt.MEETINGTYPEID = Guid.NewGuid();
            mt.MEETINGTYPE = frm.MeetingType;
            // The dialog is disposed only after its MeetingType value has been read.
            frm.Dispose();
            uiData.db.InsertEntity(mt);
            uiData.db.Settings.SaveSetting("MEETINGTYPE", mt.MEETINGTYPE);
            InitMeetingTypes();
        }

        /// <summary>
        /// Deletes the type shown in the combo after the user picks a replacement in the delete
        /// dialog. Its meetings move to the replacement, the row is deleted, the replacement
        /// becomes the saved selection, and the combo and data are reloaded.
        /// </summary>
        private void DeleteMeetingType()
        {
            string mtType = comboMeetingTypes.Text;
            // Compares the displayed text with the literal name that InitMeetingTypes gives the
            // Default row.
            if (mtType == "Default")
            {
                MessageBox.Show("The Default meeting type cannot be removed.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FormMeetingTypeDelete frm = new FormMeetingTypeDelete(uiData.db, mtType);
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                frm.Dispose();
                return;
            }
            MEETINGTYPES mt = uiData.db.MeetingTypes.GetMeetingTypeByName(frm.MeetingType);
            frm.Dispose();

            // Meetings are moved to the replacement's name before the old type row is deleted.
            List<MEETINGS> meetingsForMtype = uiData.db.Meetings.GetMeetings_ByMeetingType(mtType);
            foreach (MEETINGS m in meetingsForMtype)
            {
                m.MEETINGTYPE = mt.MEETINGTYPE;
                uiData.db.UpdateEntity(m);
            }
            MEETINGTYPES delete = uiData.db.MeetingTypes.GetMeetingTypeByName(mtType);
            uiData.db.DeleteEntity(delete, true);
            // Saving the replacement's name makes the rebuilt combo select it.
            uiData.db.Settings.SaveSetting("MEETINGTYPE", mt.MEETINGTYPE);
            InitMeetingTypes();
            RefreshData(null);
        }

        /// <summary>
        /// Adds a MEETINGTYPES row for each type name that meetings use but the type table lacks,
        /// then rebuilds the combo. For example, meetings using A, B and C with stored types A and
        /// C insert one row, for B. Except yields distinct names, so a missing name is inserted
        /// once even if many meetings use it.
        /// </summary>
        private void UpdateMeetings()
        {
            List<string> mtypesInMeetings = uiData.db.Meetings.GetMeetingMeetingTypes();
            List<string> mtypes = uiData.db.MeetingTypes.GetMeetingTypes().Select(x => x.MEETINGTYPE).ToList();
            List<string> newtypes = mtypesInMeetings.Except(mtypes).ToList();
            foreach (string type in newtypes)
            {
                MEETINGTYPES mymt = new MEETINGTYPES();
                mymt.MEETINGTYPEID = Guid.NewGuid();
                mymt.MEETINGTYPE = type;
                uiData.db.InsertEntity(mymt);
            }
            InitMeetingTypes();
        }

        /// <summary>
        /// Saves the picked name, then resolves it to CurrentMeetingType; a name with no stored row
        /// falls back to DefaultMeetingType. The grid is refreshed afterwards with the new type.
        /// </summary>
        private void comboMeetingTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            uiData.db.Settings.SaveSetting("MEETINGTYPE", comboMeetingTypes.Text);
            MEETINGTYPES type = uiData.db.MeetingTypes.GetMeetingTypeByName(comboMeetingTypes.Text);
            if (type != null)
            {
                CurrentMeetingType = type;
            }
            else
            {
                CurrentMeetingType = DefaultMeetingType;
            }
            RefreshData(null);
        }

        #endregion Meeting Types

        #region Meetings Grid

        private void gridViewMeetings_DoubleClick(object sender, EventArgs e)
        {
            // Passes null, the same call made by the row button and by the Edit menu item.
            EditMeeting(null);
        }

        private void RepositoryButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            EditMeeting(null);
        }

        private void gridViewMeetings_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The context menu appears only over a data row, at the current screen cursor
            // position.
            if (e.HitInfo.InRow)
            {
                Point pt = Control.MousePosition;
                popupMenuMeetings.ShowPopup(pt);
            }
        }

        private void barbuttonAddMeeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddMeeting();
        }

        private void barbuttonClearMeeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reuses the clear-task button's handler, passing this menu event's sender and args.
            buttonClearTask_Click(sender, e);
        }

        private void barbuttonCloneMeeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloneMeeting();
        }

        /// <summary>
        /// Copies the focused meeting under a new name and id, then copies its topics with their
        /// presenters, and its attendees. ACTACTIVITYID and ACTACTIVITYSTATUS are reset on the copy
        /// and ISCLEARED is cleared. A failed meeting insert stops the whole copy. A failed topic,
        /// presenter or attendee insert is reported and copying goes on. The copy is then opened in
        /// the editor and the data refreshed.
        /// </summary>
        private void CloneMeeting()
        {
            // A negative handle means no data row is focused, e.g. a group row or an empty grid,
            // so there is nothing to copy.
            if (gridViewMeetings.FocusedRowHandle < 0)
            {
                return;
            }
            MEETINGS m = (MEETINGS)gridViewMeetings.GetFocusedRow();
            FormCloneMeeting frm = new FormCloneMeeting(m.NAME);
            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                frm.Dispose();
                return;
            }
            // Read before the dialog is disposed, as is MeetingName below.
            bool copyNotes = frm.IsCopyTopicNotes;
            MEETINGS cpy = m.Clone();
            cpy.MEETINGID = Guid.NewGuid();
            cpy.NAME = frm.MeetingName;
            cpy.ACTACTIVITYID = Guid.Empty;
            cpy.ACTACTIVITYSTATUS = ActStatus.None;
            cpy.ISCLEARED = false;
            frm.Dispose();
            CRUDReturn crud = uiData.db.InsertEntity(cpy);
            if (crud.IsError)
            {
                MessageBox.Show("Error inserting new Meeting: " + crud.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Topics are read by the source meeting's id. Each clone keeps its fields but gets a
            // new id and points at the copy.
            List<MEETINGTOPICS> tpcs = uiData.db.MeetingTopics.GetTopicsForMeeting(m.MEETINGID);
            foreach (MEETINGTOPICS t in tpcs)
            {
                MEETINGTOPICS newtpc = t.Clone();
                newtpc.MEETINGTOPICID = Guid.NewGuid();
                newtpc.MEETINGID = cpy.MEETINGID;
                newtpc.TOPICNOTES = "";
                newtpc.DURATION = t.DURATION;
                // Notes carry over only when the dialog's topic-notes option was ticked; otherwise
                // they stay blank.
                if (copyNotes)
                {
                    newtpc.TOPICNOTES = t.TOPICNOTES;
                }
                else
                {
                    newtpc.TOPICNOTES = "";
                }
                CRUDReturn crudt = uiData.db.InsertEntity(newtpc);
                if (crudt.IsError)
                {
                    MessageBox.Show("Error inserting new Meeting Topic: " + crudt.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Presenters are found through the old topic id and re-created under the new one.
                // Only the topic and contact links are copied.
                List<TOPICPRESENTERS> prsnts = uiData.db.TopicPresenters.GetTopicPresenters(t.MEETINGTOPICID);
                foreach (TOPICPRESENTERS p in prsnts)
                {
                    TOPICPRESENTERS newp = new TOPICPRESENTERS();
                    newp.MEETINGTOPICID = newtpc.MEETINGTOPICID;
                    newp.CONTACTID = p.CONTACTID;
                    CRUDReturn crudp = uiData.db.InsertEntity(newp);
                    if (crudp.IsError)
                    {
                        MessageBox.Show("Error inserting new Meeting Presenter: " + crudp.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // New attendee rows keep the same contact but point at the copy's id.
            List<MEETINGATTENDEES> attnds = uiData.db.MeetingAttendees.GetAttendeesForMeeting(m.MEETINGID);
            foreach (MEETINGATTENDEES a in attnds)
            {
                MEETINGATTENDEES newa = new MEETINGATTENDEES();
                newa.MEETINGID = cpy.MEETINGID;
                newa.CONTACTID = a.CONTACTID;
                CRUDReturn cruda = uiData.db.InsertEntity(newa);
                if (cruda.IsError)
                {
                    MessageBox.Show("Error inserting new Meeting Attendee: " + cruda.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The copy is edited first, then RefreshData reloads the grid.
            EditMeeting(cpy);
            RefreshData(null);
        }

        private void barbuttonDeleteMeeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteMeeting();
        }

        private void barbuttonEditMeeting_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditMeeting(null);
        }

        private void barButtonSendOutlookInvite_ItemClick(object sender, ItemClickEventArgs e)
        {
            SendOutlookInvite();
        }

        #endregion Meetings Grid

        #region ACT Contacts

        private void buttonRefreshData_ActContacts_Click(object sender, EventArgs e)
        {
            // Pulls contacts from the remote group into the local table, then shows them.
            GetActContactsRemote();
        }

        private void GetActContactsLocal()
        {
            // Reloads the contact grid from the local CONTACTS table. The source is nulled first
            // so the grid binds to the new list from scratch.
            List<CONTACTS> contacts = uiData.db.Contacts.GetContacts();
            gridControlActContacts.DataSource = null;
            gridControlActContacts.DataSource = contacts;
            gridControlActContacts.RefreshDataSource();
        }

        /// <summary>
        /// Needs a group id in ACT_GROUPID; with none it warns and stops. Otherwise it runs the
        /// importer chosen by ACTCONNECTION, then reloads the local list after the switch.
        /// </summary>
        private void GetActContactsRemote()
        {
            string groupID = uiData.db.Settings.GetSetting("ACT_GROUPID", "").VALUE;
            // An empty string is also what GetSetting returns here when no group was ever stored,
            // since "" is the default passed.
            if (groupID == "")
            {
                MessageBox.Show("No Act group is currently linked.  Please go to Preferences\r\nand select a group from the Act! Connection tab.", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // ACTCONNECTION selects the source: 1 is the web API, 2 the local SDK and 3 KAPI. With
            // 0, answering Yes opens the preferences; if still 0 after them, no case matches and
            // only the local list is reloaded.
            int method = Utils.Parser.GetIntValue(uiData.db.Settings.GetSetting("ACTCONNECTION", "0").VALUE);
            if (method == (int)Utils.ConnectType.None)
            {
                if (DialogResult.No == MessageBox.Show(resMan.GetString("YouArentCurrentlyConfiguredToCommunicateToAct") + "\r\n\r\n" + resMan.GetString("WouldYouLikeToConfigureAConnectionToActNow"), AppInfo.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                {
                    return;
                }
                ShowPreferences();
                method = Utils.Parser.GetIntValue(uiData.db.Settings.GetSetting("ACTCONNECTION", "0").VALUE);
            }
            switch (method)
            {
                case (int)Utils.ConnectType.WebAPI:
                    GetContacts_WEBAPI(groupID);
                    break;
                case (int)Utils.ConnectType.ActSDK:
                    GetContacts_SDK(groupID);
                    break;
                case (int)Utils.ConnectType.KAPI:
                    GetContacts_KAPI(groupID);
                    break;
            }
            GetActContactsLocal();
            // The importers show a wait form and, on success, return with it still open; it is
            // closed here after the reload.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Logs on with the stored pad file and credentials, reads the group's contacts and inserts
        /// each one as a CONTACTS row. A logon exception shows its message and stops. A logon or
        /// contact-read error result is reported and nothing is inserted.
        /// </summary>
        private void GetContacts_SDK(string groupID)
        {
            // Any wait form already open is closed before a new one is shown with the connecting
            // caption.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(LoadingForm));
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption(resMan.GetString("ConnectingToAct"));
            ActFramework.Framework actFW = new ActFramework.Framework();
            LogonReturn ldr = null;
            string padfile = uiData.db.Settings.GetSetting("ACTSDK_PADFILE", "").VALUE;
            string username = uiData.db.Settings.GetSetting("ACT_USERNAME", "").VALUE;
            string password = uiData.db.Settings.GetSetting("ACT_PASSWORD", "").VALUE;
            // The stored password is encrypted. An empty value is passed through as is, since
            // there is nothing to decrypt.
            if (password != "")
            {
                password = crypto.DecryptStringAES(password);
            }
            try
            {
                ldr = actFW.LogonWithPad(padfile, username, password);
            }
            catch (Exception e)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                // The ?? guard gives MessageBox empty text if the exception message is null.
                MessageBox.Show(e.Message ?? "", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ldr.IsError)
            {
                MessageBox.Show(resMan.GetString("ErrorConnectingToTheActViaLocalSDK") + "\r\n\r\n" + resMan.GetString("Error") + ": " + ldr.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The query repeats the logon details and adds the group id parsed from the stored
            // setting.
            ActQueryInfo aqi = new ActQueryInfo();
            aqi.PadFile = padfile;
            aqi.Username = username;
            aqi.Password = password;
            aqi.GroupID = Utils.Parser.GetGuid(groupID);
            GroupContactListReturn glr = actFW.GetGroupContacts(aqi);
            if (glr.IsError)
            {
                MessageBox.Show("Error getting contacts:\r\n" + glr.ErrorMessage, AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // With no member overrides, only members with matching names are copied. CONTACTTYPE
            // is not set by this importer, while the other two set it to ContactType.Act.
            var config = new AutoMapper.MapperConfiguration(cfg => cfg.CreateMap<ActContact, CONTACTS>());
            var mapper = new AutoMapper.Mapper(config);
            // Each contact is inserted in turn, and the loop goes on whatever InsertEntity
            // returns.
            foreach (ActFramework.ActContact contact in glr.Contacts)
            {
                CONTACTS dto = mapper.Map<CONTACTS>(contact);
                uiData.db.InsertEntity(dto);
            }
        }

        /// <summary>
        /// Same flow against the web server named by ACTAPI_URL and ACTAPI_DATABASE: log in, read
        /// the group's contacts, then map and insert them marked ContactType.Act.
        /// </summary>
        private void GetContacts_WEBAPI(string groupID)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(LoadingForm));
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption(resMan.GetString("ConnectingToAct"));
            ActFramework.Framework actFW = new ActFramework.Framework();
            string actUrl = uiData.db.Settings.GetSetting("ACTAPI_URL", "").VALUE;
            string actDatabase = uiData.db.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE;
            string username = uiData.db.Settings.GetSetting("ACT_USERNAME", "").VALUE;
            string password = uiData.db.Settings.GetSetting("ACT_PASSWORD", "").VALUE;
            if (password != "")
            {
                password = crypto.DecryptStringAES(password);
            }
            bool logon = false;
            AWAI.Framework.AWAIFramework fw = null;
            try
            {
                fw = new AWAI.Framework.AWAIFramework(actUrl, actDatabase, username, password, null);
                logon = fw.LogIn();
            }
            catch (Exception e)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                MessageBox.Show(e.Message ?? "", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (logon == false)
            {
                // LogIn gives no reason of its own, so the message asks for the credentials to be
                // checked.
                MessageBox.Show(resMan.GetString("ErrorConnectingToTheActWebServer") + "\r\n\r\n" + resMan.GetString("Error") + ": " + resMan.GetString("CheckYourActCredentials"), AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The stored group id string is parsed to a Guid for the request.
            List<AWAI.Framework.Classes.Contact> contacts = fw.GetContactsForGroup(Utils.Parser.GetGuid(groupID));

            // Source member names differ from CONTACTS, so each target is mapped explicitly. For
            // example ID goes to CONTACTID and FullName to NAME, and Created and Edited go in
            // through their DateTime property.
            var config = new AutoMapper.MapperConfiguration(cfg =>
                cfg.CreateMap<AWAI.Framework.Classes.Contact, CONTACTS>()
                .ForMember(dest => dest.CONTACTID, opt => opt.MapFrom(src => src.ID))
                .ForMember(dest => dest.COMPANY, opt => opt.MapFrom(src => src.Company))
                .ForMember(dest => dest.CREATEDATE, opt => opt.MapFrom(src => src.Created.DateTime))
                .ForMember(dest => dest.EDITDATE, opt => opt.MapFrom(src => src.Edited.DateTime))
                .ForMember(dest => dest.EMAIL, opt => opt.MapFrom(src => src.EmailAddress))
                .ForMember(dest => dest.NAME, opt => opt.MapFrom(src => src.FullName))
                .ForMember(dest => dest.PHONE, opt => opt.MapFrom(src => src.BusinessPhone))
                .ForMember(dest => dest.TITLE, opt => opt.MapFrom(src => src.JobTitle))
            );
            var mapper = new AutoMapper.Mapper(config);
            foreach (AWAI.Framework.Classes.Contact contact in contacts)
            {
                CONTACTS dto = mapper.Map<CONTACTS>(contact);
                // Set after mapping, because the map does not cover this member.
                dto.CONTACTTYPE = ContactType.Act;
                uiData.db.InsertEntity(dto);
            }
        }

        /// <summary>
        /// Same logon flow, but through the KAPI framework. Contacts come back as field
        /// dictionaries, so only the fields listed in FieldsToSelect are requested and each one is
        /// copied by hand.
        /// </summary>
        private void GetContacts_KAPI(string groupID)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(LoadingForm));
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption(resMan.GetString("ConnectingToAct"));
            ActFramework.Framework actFW = new ActFramework.Framework();
            string actUrl = uiData.db.Settings.GetSetting("ACTAPI_URL", "").VALUE;
            string actDatabase = uiData.db.Settings.GetSetting("ACTAPI_DATABASE", "").VALUE;
            string username = uiData.db.Settings.GetSetting("ACT_USERNAME", "").VALUE;
            string password = uiData.db.Settings.GetSetting("ACT_PASSWORD", "").VALUE;
            if (password != "")
            {
                password = crypto.DecryptStringAES(password);
            }
            bool logon = false;
            AWAI.Framework.KAPIFramework fw = null;
            try
            {
                fw = new AWAI.Framework.KAPIFramework(actUrl, actDatabase, username, password, null);
                logon = fw.LogIn();
            }
            catch (Exception e)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                MessageBox.Show(e.Message ?? "", AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (logon == false)
            {
                MessageBox.Show(resMan.GetString("ErrorConnectingToTheActWebServer") + "\r\n\r\n" + resMan.GetString("Error") + ": " + resMan.GetString("CheckYourActCredentials"), AppInfo.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // These keys are the ones read below. A key missing from a returned contact gives an
            // empty string, or DateTime.MinValue for the two dates.
            fw.FieldsToSelect = new List<string> { "COMPANY", "CONTACT", "CREATE_DATE", "EDIT_DATE", "E-MAIL", "PHONE", "TITLE" };
            List<MutableEntityExtended> contacts = fw.GetContactsForGroup(Utils.Parser.GetGuid(groupID));
            foreach (var contact in contacts)
            {
                CONTACTS dto = new CONTACTS(false);
                dto.CONTACTID = contact.ID;
                dto.CONTACTTYPE = ContactType.Act;
                // Formatting with {0} turns a null field value into an empty string instead of
                // throwing.
                dto.COMPANY = contact.Fields.ContainsKey("COMPANY") ? string.Format("{0}", contact.Fields["COMPANY"]) : "";
                dto.NAME = contact.Fields.ContainsKey("CONTACT") ? string.Format("{0}", contact.Fields["CONTACT"]) : "";
                // Dates go through the parser's date conversion, and its DateTimeValue is stored
                // as is.
                dto.CREATEDATE = contact.Fields.ContainsKey("CREATE_DATE") ? Utils.Parser.GetDateValue(contact.Fields["CREATE_DATE"]).DateTimeValue : DateTime.MinValue;
                dto.EDITDATE = contact.Fields.ContainsKey("EDIT_DATE") ? Utils.Parser.GetDateValue(contact.Fields["EDIT_DATE"]).DateTimeValue : DateTime.MinValue;
                dto.EMAIL = contact.Fields.ContainsKey("E-MAIL") ? string.Format("{0}", contact.Fields["E-MAIL"]) : "";
                dto.PHONE = contact.Fields.ContainsKey("PHONE") ? string.Format("{0}", contact.Fields["PHONE"]) : "";
                dto.TITLE = contact.Fields.ContainsKey("TITLE") ? string.Format("{0}", contact.Fields["TITLE"]) : "";
                uiData.db.InsertEntity(dto);
            }
        }

        /// <summary>
        /// Ignores clicks that hit no row. The hit point is in grid coordinates, so the grid's
        /// screen origin is added: an origin at (200, 150) and a hit at (30, 40) place the menu at
        /// (230, 190).
        /// </summary>
        private void gridViewActContacts_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                return;
            }
            Point pt = gridControlActContacts.PointToScreen(Point.Empty);
            Point p = e.HitInfo.HitPoint; // Your click coordinates
            pt.X = pt.X + p.X;
            pt.Y = pt.Y + p.Y;
            popupMenuActContacts.ShowPopup(pt);
        }

        /// <summary>
        /// Keeps the count label in step with the grid, e.g. 12 rows show "12" followed by the
        /// Contacts resource word.
        /// </summary>
        private void gridViewActContacts_RowCountChanged(object sender, EventArgs e)
        {
            labelActContactCount.Text = string.Format("{0} {1}", gridViewActContacts.RowCount, resMan.GetString("Contacts"));
        }

        #endregion ACT Contacts

    }
}
