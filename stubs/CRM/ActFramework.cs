// Stand-in for ActFramework, the wrapper of the Act! desktop SDK (ACTCONNECTION 2): the calls QM makes.
// Each call logs on with the .pad file, user name and password it is given; here the .pad file is the
// CRM data file itself (see AWAI.Framework.Entity.CrmData and README.md). Failures come back as
// IsError with ErrorMessage, as the SDK wrapper reports them.
using System;
using System.Collections.Generic;
using System.Linq;
using AWAI.Framework.Entity;

namespace ActFramework
{
    public class ActReturn
    {
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class ActLogonInfo
    {
        public string PadFile { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class ActQueryInfo : ActLogonInfo
    {
        public Guid GroupID { get; set; }
    }

    public class ActContactQueryInfo : ActLogonInfo
    {
        public string SearchTerm { get; set; }
    }

    public class ActCreateContactInfo : ActLogonInfo
    {
        public ActContact ActContact { get; set; }
    }

    public class QMeetInfo : ActLogonInfo
    {
        public QMeet QMeet { get; set; }
        public List<Guid> ScheduleWithIDs { get; set; }
        public List<Guid> ActivityIDs { get; set; }
    }

    /// <summary>A meeting as handed to the SDK (filled from QM's MEETINGS by name).</summary>
    public class QMeet
    {
        public Guid QMEETID { get; set; }
        public string NAME { get; set; }
        public DateTime MEETINGDATE { get; set; }
        /// <summary>Minutes.</summary>
        public int DURATION { get; set; }
        public int ACTIVITYTYPEID { get; set; }
        public ActUsers ActUser { get; set; }
    }

    public class ActUsers
    {
        public Guid USERID { get; set; }
        public string USERNAME { get; set; }
        public string USEREMAIL { get; set; }
        public string DISPLAYNAME { get; set; }
        public string STATUS { get; set; }
    }

    public class ActHistoryType
    {
        public string NAME { get; set; }
        public int ACTIVITYTYPEID { get; set; }
    }

    public class ActGroup
    {
        public Guid GROUPID { get; set; }
        public string GROUPNAME { get; set; }
    }

    public class ActContact
    {
        public Guid CONTACTID { get; set; }
        public string NAME { get; set; }
        public string COMPANY { get; set; }
        public string EMAIL { get; set; }
        public string PHONE { get; set; }
        public string TITLE { get; set; }
        public string ADDRESS1 { get; set; }
        public string ADDRESS2 { get; set; }
        public string CITY { get; set; }
        public string STATE { get; set; }
        public string POSTAL { get; set; }
        public string COUNTRY { get; set; }
    }

    public class LogonReturn : ActReturn
    {
        public Dictionary<Guid, ActUsers> ActUsers { get; set; }
        public Dictionary<int, string> ActActivityTypes { get; set; }
        public Dictionary<int, ActHistoryType> ActHistoryTypes { get; set; }
    }

    public class GroupListReturn : ActReturn
    {
        public List<ActGroup> Groups { get; set; }
    }

    public class ContactListReturn : ActReturn
    {
        public List<ActContact> Contacts { get; set; }
    }

    public class GroupContactListReturn : ContactListReturn
    {
    }

    public class NewContactReturn : ActReturn
    {
        public ActContact Contact { get; set; }
    }

    public class NewQuickMeetReturn : ActReturn
    {
        public Guid ActActivityID { get; set; }
    }

    public class ActivityStatusReturn : ActReturn
    {
        /// <summary>Per activity id: "A" active, "C" cleared, "D" deleted.</summary>
        public Dictionary<Guid, string> ActivityStatus { get; set; }
    }

    public class Framework
    {
        /// <summary>Runs the call on the logged-on database; a failed logon or any error becomes IsError.</summary>
        static T Run<T>(ActLogonInfo info, Action<CrmData, CrmUser, T> call) where T : ActReturn, new()
        {
            var result = new T();
            try
            {
                CrmUser user;
                call(CrmData.Logon(info.PadFile, info.Username, info.Password, out user), user, result);
            }
            catch (Exception ex)
            {
                result.IsError = true;
                result.ErrorMessage = ex.Message;
            }
            return result;
        }

        public LogonReturn LogonWithPad(string padFile, string username, string password)
        {
            return Run<LogonReturn>(new ActLogonInfo { PadFile = padFile, Username = username, Password = password }, (data, user, r) =>
            {
                r.ActUsers = data.Users.ToDictionary(u => u.ID, u => new ActUsers { USERID = u.ID, USERNAME = u.UserName, USEREMAIL = u.Email, DISPLAYNAME = u.DisplayName, STATUS = u.Status });
                r.ActActivityTypes = data.ActivityTypes.ToDictionary(t => t.ID, t => t.Name);
                r.ActHistoryTypes = data.HistoryTypes.ToDictionary(t => t.ID, t => new ActHistoryType { NAME = t.Name, ACTIVITYTYPEID = t.ActivityTypeID });
            });
        }

        public GroupListReturn GetGroups(ActQueryInfo info)
        {
            return Run<GroupListReturn>(info, (data, user, r) => r.Groups = data.Groups.Select(g => new ActGroup { GROUPID = g.ID, GROUPNAME = g.Name }).ToList());
        }

        public GroupContactListReturn GetGroupContacts(ActQueryInfo info)
        {
            return Run<GroupContactListReturn>(info, (data, user, r) => r.Contacts = data.GroupContacts(info.GroupID).Select(ToActContact).ToList());
        }

        /// <summary>Contacts whose name, company or e-mail holds the search term (any case).</summary>
        public ContactListReturn GetContacts(ActContactQueryInfo info)
        {
            string term = info.SearchTerm ?? "";
            return Run<ContactListReturn>(info, (data, user, r) => r.Contacts = data.Contacts
                .Where(c => new[] { c.Name, c.Company, c.Email }.Any(s => (s ?? "").IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0))
                .Select(ToActContact).ToList());
        }

        public NewContactReturn CreateContact(ActCreateContactInfo info)
        {
            return Run<NewContactReturn>(info, (data, user, r) =>
            {
                var a = info.ActContact;
                var c = new CrmContact { ID = Guid.NewGuid(), Name = a.NAME, Company = a.COMPANY, Email = a.EMAIL, Phone = a.PHONE, Title = a.TITLE, Address1 = a.ADDRESS1, Address2 = a.ADDRESS2, City = a.CITY, State = a.STATE, Zip = a.POSTAL, Country = a.COUNTRY, Created = DateTime.Now, Edited = DateTime.Now };
                data.Contacts.Add(c);
                data.Save();
                r.Contact = ToActContact(c);
            });
        }

        /// <summary>Schedules the meeting as an activity for its ActUser with the ScheduleWithIDs contacts.</summary>
        public NewQuickMeetReturn SendQMeetToAct(QMeetInfo info)
        {
            return Run<NewQuickMeetReturn>(info, (data, user, r) =>
            {
                var m = info.QMeet;
                var a = new CrmActivity
                {
                    ID = Guid.NewGuid(), Subject = m.NAME, ActivityTypeID = m.ACTIVITYTYPEID, Start = m.MEETINGDATE, End = m.MEETINGDATE.AddMinutes(m.DURATION),
                    ScheduledForID = m.ActUser != null ? m.ActUser.USERID : user.ID, ScheduledByID = user.ID,
                    ContactIDs = (info.ScheduleWithIDs ?? new List<Guid>()).Distinct().ToList()
                };
                data.Activities.Add(a);
                data.Save();
                r.ActActivityID = a.ID;
            });
        }

        public ActivityStatusReturn GetActActivityStatusQMeet(QMeetInfo info)
        {
            return Run<ActivityStatusReturn>(info, (data, user, r) => r.ActivityStatus = (info.ActivityIDs ?? new List<Guid>()).Distinct().ToDictionary(id => id, id =>
            {
                var a = data.Activity(id);
                return a == null ? "D" : a.IsCleared ? "C" : "A";
            }));
        }

        static ActContact ToActContact(CrmContact c)
        {
            return new ActContact { CONTACTID = c.ID, NAME = c.Name, COMPANY = c.Company, EMAIL = c.Email, PHONE = c.Phone, TITLE = c.Title, ADDRESS1 = c.Address1, ADDRESS2 = c.Address2, CITY = c.City, STATE = c.State, POSTAL = c.Zip, COUNTRY = c.Country };
        }
    }
}
