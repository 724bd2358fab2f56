// Stand-in for the AWAI.Framework client of the Act! web API (ACTCONNECTION 1): the calls QM makes,
// answered from the CRM data file named by the database name (see CrmData and README.md).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using AWAI.Framework.Classes;
using Group = AWAI.Framework.Classes.Groups.Group;
using AWAI.Framework.Classes.HistoryType;
using AWAI.Framework.Entity;
using AWAI.Framework.Filtering;

namespace AWAI.Framework
{
    /// <summary>The client library's version (QM names it only in a using alias).</summary>
    public class Version
    {
    }

    public class AWAIFramework : CrmWebSession
    {
        public List<FieldSelection> ContactFieldsToSelect { get; set; }

        public AWAIFramework(string url, string database, string userName, string password, object options = null)
            : base(database, userName, password)
        {
        }

        public List<User> GetUsers()
        {
            return Open().Users.Select(u => new User { ID = u.ID, Username = u.UserName, DisplayName = u.DisplayName, Email = u.Email, Status = u.Status }).ToList();
        }

        public List<ActivityType> GetActivityTypes()
        {
            return Open().ActivityTypes.Select(t => new ActivityType { ID = t.ID, Name = t.Name }).ToList();
        }

        public List<HistoryTypeInfo> GetHistoryTypes()
        {
            return Open().HistoryTypes.Select(t => new HistoryTypeInfo { ID = t.ID, Name = t.Name, ActivityTypeID = t.ActivityTypeID.ToString() }).ToList();
        }

        /// <summary>One page of up to 100 groups, starting at the given offset.</summary>
        public List<Group> GetGroups(int start)
        {
            return Open().Groups.Skip(start).Take(100).Select(g => new Group { ID = g.ID, Name = g.Name }).ToList();
        }

        public Contact GetContactByID(Guid id)
        {
            var c = Open().Contact(id);
            return c == null ? null : ToContact(c);
        }

        public List<Contact> GetContactsForGroup(Guid groupId)
        {
            return Open().GroupContacts(groupId).Select(ToContact).ToList();
        }

        /// <summary>Contacts matching the criteria: each joins the ones before it by its AndOr, And binding first.</summary>
        public List<Contact> GetContacts(List<FilterCriteria> criteria)
        {
            return Open().Contacts.Select(ToContact).Where(c =>
            {
                bool any = false, all = true;
                for (int i = 0; i < criteria.Count; i++)
                {
                    if (i > 0 && criteria[i].AndOr == AndOr.Or)
                    {
                        any |= all;
                        all = true;
                    }
                    all &= criteria[i].Matches(c);
                }
                return any | all;
            }).ToList();
        }

        public List<FieldDescriptor> GetFields(string entity)
        {
            var type = typeof(Contact).Assembly.GetType("AWAI.Framework.Classes." + entity, true);
            return type.GetProperties().Select(p => new FieldDescriptor { DisplayName = p.Name }).ToList();
        }

        public Contact CreateContact(Contact contact)
        {
            var data = Open();
            var a = contact.BusinessAddress ?? new Address();
            var c = new CrmContact { ID = Guid.NewGuid(), Name = contact.FullName, Company = contact.Company, Email = contact.EmailAddress, Phone = contact.BusinessPhone, Title = contact.JobTitle, Address1 = a.Line1, Address2 = a.Line2, City = a.City, State = a.State, Country = a.Country, Created = DateTime.Now, Edited = DateTime.Now };
            data.Contacts.Add(c);
            data.Save();
            return ToContact(c);
        }

        public Activity CreateActivity(Activity activity)
        {
            var data = Open();
            var a = new CrmActivity
            {
                ID = Guid.NewGuid(),
                Subject = activity.Subject,
                ActivityTypeID = activity.ActivityTypeId,
                Start = activity.StartTime,
                End = activity.EndTime,
                IsTimeless = activity.IsTimeless,
                Priority = activity.ActivityPriorityName,
                ScheduledForID = activity.ScheduledForID == Guid.Empty ? user.ID : activity.ScheduledForID,
                ScheduledByID = activity.ScheduledByID == Guid.Empty ? user.ID : activity.ScheduledByID,
                ContactIDs = (activity.Contacts ?? new List<ContactLink>()).Select(l => l.ID).ToList()
            };
            data.Activities.Add(a);
            data.Save();
            return ToActivity(a);
        }

        /// <summary>Schedules the activity for the given user.</summary>
        public void UpdateActivityOrganizer(Guid activityId, Guid userId)
        {
            var data = Open();
            var a = data.Activity(activityId) ?? throw new KeyNotFoundException("Activity not found: " + activityId);
            a.ScheduledForID = userId;
            data.Save();
        }

        /// <summary>Takes a filter of the form <c>externalid+eq+'id'</c>.</summary>
        public List<Activity> GetActivitiesWithFilter(string filter)
        {
            var m = Regex.Match(filter ?? "", @"^externalid\+eq\+'(.*)'$", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new ArgumentException("Unsupported filter: " + filter);
            return Open().Activities.Where(a => a.ID.ToString() == m.Groups[1].Value).Select(ToActivity).ToList();
        }

        static Contact ToContact(CrmContact c)
        {
            return new Contact
            {
                ID = c.ID, FullName = c.Name, Company = c.Company, EmailAddress = c.Email, BusinessPhone = c.Phone, JobTitle = c.Title,
                BusinessAddress = new Address { Line1 = c.Address1, Line2 = c.Address2, City = c.City, State = c.State, Country = c.Country },
                Created = c.Created, Edited = c.Edited
            };
        }

        static Activity ToActivity(CrmActivity a)
        {
            return new Activity
            {
                ID = a.ID, Subject = a.Subject, ActivityTypeId = a.ActivityTypeID, StartTime = a.Start, EndTime = a.End, IsTimeless = a.IsTimeless,
                ActivityPriorityName = a.Priority, ScheduledForID = a.ScheduledForID, ScheduledByID = a.ScheduledByID, IsCleared = a.IsCleared,
                Contacts = a.ContactIDs.Select(id => new ContactLink { ID = id }).ToList()
            };
        }
    }
}

namespace AWAI.Framework.Classes
{
    public class User
    {
        public Guid ID { get; set; }
        public string Username { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public string Status { get; set; }
    }

    public class ActivityType
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class Address
    {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
    }

    public class Contact
    {
        public Guid ID { get; set; }
        public string FullName { get; set; }
        public string Company { get; set; }
        public Address BusinessAddress { get; set; }
        public string EmailAddress { get; set; }
        public string BusinessPhone { get; set; }
        public string JobTitle { get; set; }
        public DateTimeOffset Created { get; set; }
        public DateTimeOffset Edited { get; set; }
    }

    public class ContactLink
    {
        public Guid ID { get; set; }
        public string DisplayName { get; set; }
    }

    public class Activity
    {
        public Guid ID { get; set; }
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
        public Guid CreateUserID { get; set; }
        public Guid ManageUserID { get; set; }
        public Guid AccessorID { get; set; }
        public List<ContactLink> Contacts { get; set; }
    }

    public class FieldDescriptor
    {
        public string DisplayName { get; set; }
    }
}

namespace AWAI.Framework.Classes.Groups
{
    public class Group
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
    }
}

namespace AWAI.Framework.Classes.HistoryType
{
    public class HistoryTypeInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string ActivityTypeID { get; set; }
    }
}

namespace AWAI.Framework.Filtering
{
    public enum AndOr { And, Or }

    public enum Operator { EqualAndLike }

    public class FieldSelection
    {
        public string Name { get; set; }

        public FieldSelection(string name)
        {
            Name = name;
        }
    }

    public class FilterCriteria
    {
        public AndOr AndOr { get; set; }
        public string FieldName { get; set; }
        public bool CaseInsensitiveSearch { get; set; }
        public bool IsCustomField { get; set; }
        public Operator Operator { get; set; }
        /// <summary>A quoted literal such as 'Ann'.</summary>
        public string Value { get; set; }

        /// <summary>EqualAndLike: the field holds the value.</summary>
        internal bool Matches(object entity)
        {
            var p = entity.GetType().GetProperty(FieldName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                ?? throw new ArgumentException("Unknown field: " + FieldName);
            string value = (Value ?? "").Trim();
            if (value.Length > 1 && value[0] == '\'' && value[value.Length - 1] == '\'')
                value = value.Substring(1, value.Length - 2).Replace("''", "'");
            var text = Convert.ToString(p.GetValue(entity)) ?? "";
            return text.IndexOf(value, CaseInsensitiveSearch ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal) >= 0;
        }
    }
}
