// Stand-in for the KAPI client of the Act! web API (ACTCONNECTION 3; AWAI.Framework.KAPIFramework and
// the KAPI.Classes types): the calls QM makes, answered from the CRM data file named by the database
// name (see CrmData and README.md). Contacts and groups come as field bags keyed by Act! column names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using AWAI.Framework.Classes.KAPI;
using AWAI.Framework.Entity;
using KAPI.Classes.Activities;
using KAPI.Classes.Histories;
using KAPI.Classes.Users;

namespace AWAI.Framework
{
    public class KAPIFramework : CrmWebSession
    {
        /// <summary>The contact fields to return; null or empty returns them all.</summary>
        public List<string> FieldsToSelect { get; set; }
        /// <summary>GetContacts' filter: <c>[FIELD] like 'pattern'</c> terms (% is any text) joined by AND / OR.</summary>
        public string Filter { get; set; }

        public KAPIFramework(string url, string database, string userName, string password, object options = null)
            : base(database, userName, password)
        {
        }

        public List<User> GetUsers()
        {
            return Open().Users.Select(u => new User
            {
                ID = u.ID, UserLogOn = u.UserName, DisplayName = u.DisplayName, Email = u.Email,
                Status = string.Equals(u.Status, "Inactive", StringComparison.OrdinalIgnoreCase) ? Status.Inactive : Status.Active
            }).ToList();
        }

        public List<ActivityType> GetActivityTypes()
        {
            return Open().ActivityTypes.Select(t => new ActivityType { ID = t.ID, Name = t.Name }).ToList();
        }

        public List<HistoryType> GetHistoryTypes()
        {
            return Open().HistoryTypes.Select(t => new HistoryType { HistoryTypeId = t.ID, Name = t.Name, ActivityTypeID = t.ActivityTypeID.ToString() }).ToList();
        }

        public List<MutableEntityExtended> GetGroups()
        {
            return Open().Groups.Select(g => new MutableEntityExtended { ID = g.ID, Fields = { ["GROUP_NAME"] = g.Name } }).ToList();
        }

        public MutableEntityExtended GetContactById(Guid id)
        {
            var c = Open().Contact(id);
            return c == null ? null : Selected(AllFields(c));
        }

        public List<MutableEntityExtended> GetContactsForGroup(Guid groupId)
        {
            return Open().GroupContacts(groupId).Select(AllFields).Select(Selected).ToList();
        }

        public List<MutableEntityExtended> GetContacts()
        {
            return Open().Contacts.Select(AllFields).Where(Matches).Select(Selected).ToList();
        }

        /// <summary>The new contact's id.</summary>
        public Guid CreateContact(MutableEntityExtended contact)
        {
            var data = Open();
            Func<string, string> f = name => Convert.ToString(contact.GetFieldValue(name));
            var c = new CrmContact
            {
                ID = Guid.NewGuid(), Name = f("CONTACT"), Company = f("COMPANY"), Email = f("E-MAIL"), Phone = f("PHONE"), Title = f("TITLE"),
                Address1 = f("ADDRESS_1"), Address2 = f("ADDRESS_2"), City = f("CITY"), State = f("STATE"), Zip = f("ZIP_CODE"), Country = f("COUNTRY"),
                Created = DateTime.Now, Edited = DateTime.Now
            };
            data.Contacts.Add(c);
            data.Save();
            return c.ID;
        }

        /// <summary>The new activity's id.</summary>
        public Guid CreateActivity(Activity activity)
        {
            var data = Open();
            var a = new CrmActivity { ID = Guid.NewGuid() };
            Copy(activity, a);
            data.Activities.Add(a);
            data.Save();
            return a.ID;
        }

        public void UpdateActivity(Guid id, Activity activity)
        {
            var data = Open();
            Copy(activity, data.Activity(id) ?? throw new KeyNotFoundException("Activity not found: " + id));
            data.Save();
        }

        /// <summary>Throws when there is no such activity.</summary>
        public List<Activity> GetActivityById(Guid id)
        {
            var a = Open().Activity(id) ?? throw new KeyNotFoundException("Activity not found: " + id);
            return new List<Activity> { new Activity { Id = a.ID, Subject = a.Subject, ActivityTypeId = a.ActivityTypeID, StartTime = a.Start, EndTime = a.End, IsCleared = a.IsCleared, ScheduledForID = a.ScheduledForID } };
        }

        void Copy(Activity from, CrmActivity to)
        {
            to.Subject = from.Subject;
            to.ActivityTypeID = from.ActivityTypeId;
            to.Start = from.StartTime;
            to.End = from.EndTime;
            to.IsTimeless = from.IsTimeless;
            to.Priority = from.ActivityPriorityName;
            to.ScheduledForID = from.ScheduledForID == Guid.Empty ? user.ID : from.ScheduledForID;
            to.ScheduledByID = from.ScheduledByID == Guid.Empty ? user.ID : from.ScheduledByID;
            to.ContactIDs = from.LinkedEntities == null ? new List<Guid>() : from.LinkedEntities.Contacts.ToList();
        }

        /// <summary>Keeps only the fields in FieldsToSelect.</summary>
        MutableEntityExtended Selected(MutableEntityExtended all)
        {
            if (FieldsToSelect == null || FieldsToSelect.Count == 0)
                return all;
            var e = new MutableEntityExtended { ID = all.ID };
            foreach (var name in FieldsToSelect.Where(all.Fields.ContainsKey))
                e.Fields[name] = all.Fields[name];
            return e;
        }

        static MutableEntityExtended AllFields(CrmContact c)
        {
            var e = new MutableEntityExtended { ID = c.ID };
            e.Fields["CONTACTID"] = c.ID;
            e.Fields["CONTACT"] = c.Name;
            e.Fields["COMPANY"] = c.Company;
            e.Fields["E-MAIL"] = c.Email;
            e.Fields["PHONE"] = c.Phone;
            e.Fields["TITLE"] = c.Title;
            e.Fields["ADDRESS_1"] = c.Address1;
            e.Fields["ADDRESS_2"] = c.Address2;
            e.Fields["CITY"] = c.City;
            e.Fields["STATE"] = c.State;
            e.Fields["ZIP_CODE"] = c.Zip;
            e.Fields["COUNTRY"] = c.Country;
            e.Fields["CREATE_DATE"] = c.Created;
            e.Fields["EDIT_DATE"] = c.Edited;
            return e;
        }

        /// <summary>Evaluates Filter on a contact's fields, AND binding before OR.</summary>
        bool Matches(MutableEntityExtended e)
        {
            if (string.IsNullOrWhiteSpace(Filter))
                return true;
            bool any = false, all = true;
            foreach (Match m in Regex.Matches(Filter, @"\s*(?:\[(?<f>[^\]]+)\]\s+like\s+'(?<v>(?:[^']|'')*)'|(?<j>AND|OR))\s*", RegexOptions.IgnoreCase))
            {
                if (m.Groups["j"].Success)
                {
                    if (m.Groups["j"].Value.ToUpper() == "OR")
                    {
                        any |= all;
                        all = true;
                    }
                    continue;
                }
                string pattern = "^" + Regex.Escape(m.Groups["v"].Value.Replace("''", "'")).Replace("%", ".*").Replace("_", ".") + "$";
                all &= Regex.IsMatch(Convert.ToString(e.GetFieldValue(m.Groups["f"].Value)) ?? "", pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            return any | all;
        }
    }
}

namespace AWAI.Framework.Classes.KAPI
{
    /// <summary>An Act! record as a bag of fields keyed by column name.</summary>
    public class MutableEntityExtended
    {
        public Guid ID { get; set; }
        public Dictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();

        /// <summary>The field's value, or null when the record has no such field.</summary>
        public object GetFieldValue(string name)
        {
            object value;
            return Fields.TryGetValue(name, out value) ? value : null;
        }
    }

    public class LinkedEntities
    {
        public HashSet<Guid> Contacts { get; set; } = new HashSet<Guid>();
    }
}

namespace AWAI.Framework.Classes.KAPI.Phones
{
    public class PhoneNumber
    {
        public string RawNumber { get; set; }

        public override string ToString()
        {
            return RawNumber;
        }
    }
}

namespace KAPI.Classes.Users
{
    public enum Status { Active, Inactive }

    public class User
    {
        public Guid ID { get; set; }
        public string UserLogOn { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public Status Status { get; set; }
    }
}

namespace KAPI.Classes.Activities
{
    public class ActivityType
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class Activity
    {
        public Guid Id { get; set; }
        public string Subject { get; set; }
        public int ActivityTypeId { get; set; }
        public string ActivityTypeName { get; set; }
        public string ActivityPriorityName { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool IsTimeless { get; set; }
        public bool IsCleared { get; set; }
        public Guid ScheduledForID { get; set; }
        public Guid ScheduledByID { get; set; }
        public string ScheduledBy { get; set; }
        public Guid AccessorID { get; set; }
        public AWAI.Framework.Classes.KAPI.LinkedEntities LinkedEntities { get; set; }
    }
}

namespace KAPI.Classes.Histories
{
    public class HistoryType
    {
        public int HistoryTypeId { get; set; }
        public string Name { get; set; }
        public string ActivityTypeID { get; set; }
    }
}
