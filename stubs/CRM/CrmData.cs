// Stand-in for the CRM host program's database (the CRM itself is not rebuilt): one JSON file
// shared by the three client stand-ins (AWAIFramework, KAPIFramework, ActFramework.Framework),
// read and written with Newtonsoft.Json. README.md shows how to write one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace AWAI.Framework.Entity
{
    public class CrmUser
    {
        public Guid ID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public string Status { get; set; } = "Active";
    }

    /// <summary>An activity type or a history type (ActivityTypeID is a history type's activity type).</summary>
    public class CrmType
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int ActivityTypeID { get; set; }
    }

    public class CrmGroup
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public List<Guid> ContactIDs { get; set; } = new List<Guid>();
    }

    public class CrmContact
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Company { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Title { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public DateTime Created { get; set; }
        public DateTime Edited { get; set; }
    }

    public class CrmActivity
    {
        public Guid ID { get; set; }
        public string Subject { get; set; }
        public int ActivityTypeID { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool IsTimeless { get; set; }
        public string Priority { get; set; }
        public Guid ScheduledForID { get; set; }
        public Guid ScheduledByID { get; set; }
        public List<Guid> ContactIDs { get; set; } = new List<Guid>();
        public bool IsCleared { get; set; }
    }

    /// <summary>A logon to the data file on one of the two web routes.</summary>
    public abstract class CrmWebSession
    {
        protected readonly string file, userName, password;
        protected CrmUser user;

        protected CrmWebSession(string database, string userName, string password)
        {
            file = CrmData.DatabaseFile(database);
            this.userName = userName;
            this.password = password;
        }

        public Guid CurrentUserID { get { return user == null ? Guid.Empty : user.ID; } }

        /// <summary>False when the database is missing, the user unknown or the password wrong.</summary>
        public bool LogIn()
        {
            try
            {
                CrmData.Logon(file, userName, password, out user);
                return true;
            }
            catch (Exception)
            {
                user = null;
                return false;
            }
        }

        protected CrmData Open()
        {
            if (user == null)
                throw new InvalidOperationException("Not logged in to the Act! web API.");
            return CrmData.Load(file);
        }
    }

    public class CrmData
    {
        public List<CrmUser> Users { get; set; } = new List<CrmUser>();
        public List<CrmType> ActivityTypes { get; set; } = new List<CrmType>();
        public List<CrmType> HistoryTypes { get; set; } = new List<CrmType>();
        public List<CrmGroup> Groups { get; set; } = new List<CrmGroup>();
        public List<CrmContact> Contacts { get; set; } = new List<CrmContact>();
        public List<CrmActivity> Activities { get; set; } = new List<CrmActivity>();

        string path;

        /// <summary>The web routes name the file by their database name; ".json" is added when it has no extension.</summary>
        public static string DatabaseFile(string database)
        {
            return Path.HasExtension(database ?? "") ? database : database + ".json";
        }

        public static CrmData Load(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new FileNotFoundException("Act! database not found: " + path, path);
            var data = JsonConvert.DeserializeObject<CrmData>(File.ReadAllText(path));
            data.path = path;
            return data;
        }

        /// <summary>Opens the file and checks the logon name (any case) and the password; throws on a failed logon.</summary>
        public static CrmData Logon(string path, string userName, string password, out CrmUser user)
        {
            var data = Load(path);
            user = data.Users.FirstOrDefault(u => string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase));
            if (user == null || (user.Password ?? "") != (password ?? ""))
                throw new UnauthorizedAccessException("Invalid user name or password.");
            return data;
        }

        public void Save()
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        public CrmContact Contact(Guid id)
        {
            return Contacts.FirstOrDefault(c => c.ID == id);
        }

        public CrmActivity Activity(Guid id)
        {
            return Activities.FirstOrDefault(a => a.ID == id);
        }

        public List<CrmContact> GroupContacts(Guid groupId)
        {
            var group = Groups.FirstOrDefault(g => g.ID == groupId);
            if (group == null)
                throw new KeyNotFoundException("Group not found: " + groupId);
            return group.ContactIDs.Select(Contact).Where(c => c != null).ToList();
        }
    }
}
