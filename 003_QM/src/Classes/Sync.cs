using AutoMapper;
using QM.Entity;
using QM.Entity.Managers;
using QM.Models;
using QM.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;

namespace QM.Classes
{
    public class Sync
    {
        private UIData uiData;
        public async Task<SyncReturn> SyncLinktivity()
        {

            SyncReturn returnResult = new SyncReturn(){IsError = false,Message = ""};

            string currentUser = GetCurrentUser();
            returnResult.Message += "CU: " + currentUser + "\r\n";

            string userRegistryPath = GetUserRegistryPath(currentUser);

            returnResult.Message += "RP: " + userRegistryPath + "\r\n";

            uiData = new UIData();
            uiData.db = new DB();

            bool isSetup = Parser.GetBoolValue(QM.Utils.Registry.GetRegistryUSERS(userRegistryPath + "\\SOFTWARE\\Keystroke\\QuickMeet", "ISSETUP", "false"));
            if (!isSetup)
            {
                returnResult.IsError = true;
                returnResult.Message += "ISSETUP = FALSE";
                return returnResult;
            }

            string databasePath = QM.Utils.Registry.GetRegistryUSERS(userRegistryPath + "\\SOFTWARE\\Keystroke\\QuickMeet", "DBLITEPATH", "");
            if (!File.Exists(databasePath))
            {
                returnResult.IsError=true;
                returnResult.Message+="DB PATH DOES NOT EXIST - " + databasePath;
                return returnResult;
            }

            LoadDatabase(databasePath, isSetup);

            
            
            bool isValid = Parser.GetBoolValue(uiData.db.Settings.GetSetting("LINKTIVITY_ISVALID", "").VALUE);
            string username = Parser.GetString(uiData.db.Settings.GetSetting("LINKTIVITY_USERNAME", "").VALUE);
            string password= Parser.GetString(uiData.db.Settings.GetSetting("LINKTIVITY_PASSWORD", "").VALUE);

            if (username.Trim() == "" || password.Trim()=="")
            {
                uiData.db.Settings.SaveSetting("LINKTIVITY_ISVALID", "False");
                isValid = false;
            }

            if (!isValid)
            {
                returnResult.IsError = true;
                returnResult.Message += "LINKTIVITY IS NOT SETUP";
                return returnResult;
            }

            if(!LoadDatabase(databasePath, true))
            {
                returnResult.IsError = true;
                returnResult.Message += "DATABASE DID NOT LOAD";
                return returnResult;
            }

            DateTime dateNowUTC = DateTime.UtcNow;
            DateTime dateLastSync = DateTime.MinValue;
            string lastSync = Parser.GetString(uiData.db.Settings.GetSetting("LINKTIVITY_SYNCDATE", "").VALUE);
            if (lastSync == "")
            {
                lastSync = dateLastSync.Ticks.ToString();
                uiData.db.Settings.SaveSetting("LINKTIVITY_SYNCDATE", lastSync);
            }else
            {
                dateLastSync = new DateTime(long.Parse(lastSync));
            }

            // Get IDs that exist in Linktivity
            List<Guid> quickMeetIDs = await uiData.db.GetQuickMeetIDsAsync();
            if(quickMeetIDs==null)
            {
                quickMeetIDs = new List<Guid>();
            }

            // Get Meeting that exist in the QM Database
            List<Guid> meetingIDs = uiData.db.Meetings.GetMeetingIDs();
                        
            // Get meetings that are missing in linktivity
            List<Guid> meetingMissingIDs =meetingIDs.Except<Guid>(quickMeetIDs).ToList<Guid>();

            // Get meetings that have been updated since the last sync
            // Go back 3 hours to allow for the server's timezone. Important if doing a full sync (empty tormebex table)
            List<Linktivity_QuickMeetData> tormeBex = await uiData.db.GetTormeBexAsync(dateLastSync.AddMinutes(-180));
            Guid AwctivityID = Guid.Parse("{F5C99942-E917-4893-81D3-F4A77B8A815E}");

            // Convert receved object to MEETINGS
            List<MEETINGS> tasks = new AutoMapper.Mapper(new MapperConfiguration(cfg =>
            {
                cfg.CreateMap<TormeBex, ActFramework.QMeet>()
                        .ForMember(dest => dest.QMEETID, opt => opt.MapFrom(src => src.MEETINGID));
            }
            )).Map<List<MEETINGS>>(tormeBex);

            // Now need to know if the meetings exist in the client Database so can do an insert or update
            List<Guid> taskIDs = uiData.db.Meetings.GetMeetingIDs();

            // If the meeting exists in the database, update it, otherwise insert it
            List<MEETINGS> meetingsInsert = new List<MEETINGS>();
            List<MEETINGS> meetingsUpdate = new List<MEETINGS>();
            foreach(MEETINGS u in tasks)
            {
                if (taskIDs.Contains(u.MEETINGID))
                {
                    meetingsUpdate.Add(u);
                }else
                {
                    meetingsInsert.Add(u);
                }
            }

            // Add Records
            uiData.db.InsertEntities(meetingsInsert.ConvertAll(x => (MutableEntity)x));
            foreach (MEETINGS u in meetingsUpdate)
            {
                uiData.db.UpdateEntity(u);
            }

            uiData.db.Settings.SaveSetting("LINKTIVITY_SYNCDATE", dateNowUTC.Ticks.ToString());


            // Now Upload meetings that exist in QuickMeet's Database but not in Linktivity
            foreach (Guid meetingID in meetingMissingIDs)
            {
                MEETINGS m = uiData.db.Meetings.GetMeeting(meetingID);
                uiData.db.Linktivity_InsertMeeting(m);
            }

            return returnResult;
        }

        private string GetCurrentUser()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            if (!folder.EndsWith(@"\"))
            {
                folder += @"\";
            }

            folder += @"Keystroke\QMFA\";

            if (!Directory.Exists(folder))
            {
                return null;
            }

            string b64CurrentUser = "";
            try
            {
                StreamReader sr = new StreamReader(folder + "QMFASYNC.BIN");
                b64CurrentUser = sr.ReadLine();
                sr.Close();
                sr.Dispose();
            }
            catch (Exception ex)
            {

            }

            try
            {
                if (b64CurrentUser == "")
                {
                    return "";
                }

                return Parser.Base64Decode(b64CurrentUser);                
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        private bool LoadDatabase(string databasePath, bool isSetup)
        {
            uiData.db = new DB();

            bool isLocal = true;
            DBReturn dbReturn = uiData.db.ConnectToDatabase(isLocal, true, databasePath);
            if (dbReturn.IsError)
            {
                return false;
            }
            uiData.dbData = dbReturn.DBData;
            return true;
        }

        private string GetUserRegistryPath(string userName, string userSID = null)
        {
            try
            {
                if (userSID == null)
                    userSID = GetUserSID(userName);

                return userSID;
            }
            catch
            { return null; }
        }

        private string GetUserProfilePath(string userName, string userSID = null)
        {
            try
            {
                if (userSID == null)
                    userSID = GetUserSID(userName);

                const string template = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\ProfileList\";
                RegistryKey RegHandler = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(template + userSID);
                if (RegHandler == null)
                    return null;

                return RegHandler.GetValue("ProfileImagePath") as string;
            }
            catch
            { return null; }
        }


        private string GetUserSID(string userName)
        {
            try
            { return (new NTAccount(userName).Translate(typeof(SecurityIdentifier))).ToString(); }
            catch
            { return null; }
        }
    }
}
