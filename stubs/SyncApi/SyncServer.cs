// Stand-in for the cloud sync service that 003_QM posts to (AppInfo.LinktivityURL + "api/TormeBexApi/..."):
// Login, GetMeetingIDs, GetLatestMeetings, InsertMeeting, UpdateMeeting, DeleteMeeting, answered on 127.0.0.1 only.
// Accounts and their meeting bundles (meeting, topics, presenters, attendees, follow-ups) live in one JSON data file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyncApi
{
    public class Account
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string UserID { get; set; }
        // Each bundle is kept as the client sent it (Linktivity_QuickMeetData), LastSync set to when it was received.
        public List<JObject> Meetings { get; set; } = new List<JObject>();
    }

    public class SyncData
    {
        public List<Account> Accounts { get; set; } = new List<Account>();
    }

    public class SyncServer
    {
        static readonly string[] Lists = { "TormeBexTopics", "TormeBexAttendees", "TormeBexTopicPresenters", "TormeBexTopicFollowups" };
        readonly HttpListener listener = new HttpListener();
        readonly string dataFile;
        SyncData data;

        public SyncServer(int port, string dataFile)
        {
            this.dataFile = dataFile;
            data = File.Exists(dataFile) ? JsonConvert.DeserializeObject<SyncData>(File.ReadAllText(dataFile)) ?? new SyncData() : new SyncData();
            foreach (Account a in data.Accounts.Where(a => string.IsNullOrEmpty(a.UserID)))
                a.UserID = Guid.NewGuid().ToString();
            Save();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Stop() => listener.Close();

        void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); listener.BeginGetContext(OnContext, null); }
            catch (Exception) { return; }
            int status = 200;
            string body = "";
            try
            {
                string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                const string api = "/api/TormeBexApi/";
                if (ctx.Request.HttpMethod != "POST" || !path.StartsWith(api, StringComparison.OrdinalIgnoreCase))
                    status = 404;
                else
                {
                    JObject req = JObject.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                    lock (this)
                        status = Handle(path.Substring(api.Length), req, out body);
                }
            }
            catch (JsonException) { status = 400; }
            catch (Exception ex) { status = 500; body = JsonConvert.SerializeObject(ex.Message); }
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        int Handle(string action, JObject req, out string body)
        {
            body = "";
            if (action.Equals("Login", StringComparison.OrdinalIgnoreCase))
            {
                // User name and password come Base64-encoded (UTF-8); the answer is a LoginReturn.
                string user = Decode((string)req["UserName"]), password = Decode((string)req["Password"]);
                Account a = data.Accounts.FirstOrDefault(x => string.Equals(x.UserName, user, StringComparison.OrdinalIgnoreCase) && x.Password == password);
                body = JsonConvert.SerializeObject(a == null
                    ? new { IsLoggedIn = false, UserID = "", ErrorMessage = "Invalid user name or password." }
                    : new { IsLoggedIn = true, UserID = a.UserID, ErrorMessage = "" });
                return 200;
            }
            Account account = data.Accounts.FirstOrDefault(x => x.UserID == (string)req["Owner_Id"]);
            if (account == null)
                return 401;
            Guid id = req["TormeBex"] is JObject m ? Guid.Parse((string)m["MEETINGID"]) : Guid.Empty;
            JObject stored = account.Meetings.FirstOrDefault(x => Guid.Parse((string)x["TormeBex"]["MEETINGID"]) == id);
            switch (action.ToLowerInvariant())
            {
                case "getmeetingids":
                    body = JsonConvert.SerializeObject(account.Meetings.Select(x => Guid.Parse((string)x["TormeBex"]["MEETINGID"])));
                    return 200;
                case "getlatestmeetings":
                    // Bundles received since the asked time; every child list is present, empty when there are none.
                    DateTime since = ((DateTime)req["LastSync"]).ToUniversalTime();
                    body = new JArray(account.Meetings.Where(x => ((DateTime)x["LastSync"]).ToUniversalTime() >= since)).ToString(Formatting.None);
                    return 200;
                case "insertmeeting":
                    if (id == Guid.Empty) return 400;
                    if (stored != null) return 409;
                    account.Meetings.Add(Normalize(req));
                    Save();
                    return 201;
                case "updatemeeting":
                    if (stored == null) return 404;
                    account.Meetings[account.Meetings.IndexOf(stored)] = Normalize(req);
                    Save();
                    return 200;
                case "deletemeeting":
                    if (stored == null) return 404;
                    account.Meetings.Remove(stored);
                    Save();
                    return 200;
            }
            return 404;
        }

        JObject Normalize(JObject bundle)
        {
            foreach (string list in Lists)
                if (!(bundle[list] is JArray))
                    bundle[list] = new JArray();
            bundle["LastSync"] = DateTime.UtcNow;
            return bundle;
        }

        static string Decode(string b64) => b64 == null ? "" : Encoding.UTF8.GetString(Convert.FromBase64String(b64));

        void Save() => File.WriteAllText(dataFile, JsonConvert.SerializeObject(data, Formatting.Indented));
    }
}
