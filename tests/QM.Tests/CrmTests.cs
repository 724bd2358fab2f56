using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AWAI.Framework.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using QM.Entity;
using QM.Enums;
using QM.Models;
using QM.Utils;
using Xunit;

namespace QM.Tests
{
    // The CRM jobs on each route (1 web API, 2 desktop SDK with a .pad file, 3 KAPI), against a CRM data file written here.
    public class CrmTests : IDisposable
    {
        private static readonly Guid Ann = Guid.NewGuid(), Zed = Guid.NewGuid(), Bob = Guid.NewGuid(), Cy = Guid.NewGuid(), Dee = Guid.NewGuid(), Clients = Guid.NewGuid();
        private readonly BehindLicence app = new BehindLicence();
        private readonly FormMain main;
        private readonly string dir;
        private string crmFile;

        public CrmTests()
        {
            main = app.Start();
            dir = app.Dir;
        }

        public void Dispose() => app.Dispose();

        // The SDK route opens a .pad file, the web routes a database name (the stand-in adds ".json").
        private void WriteCrm(int route)
        {
            crmFile = Path.Combine(dir, route == 2 ? "crm.pad" : "crm.json");
            File.WriteAllText(crmFile, JsonConvert.SerializeObject(new
            {
                Users = new[] { new { ID = Ann, UserName = "ann", Password = "secret", DisplayName = "Ann Lee", Email = "ann@example.com", Status = "Active" },
                                new { ID = Zed, UserName = "zed", Password = "old", DisplayName = "Zed Old", Email = "zed@example.com", Status = "Inactive" } },
                ActivityTypes = new[] { new { ID = 1, Name = "Call" }, new { ID = 2, Name = "To-do" } },
                HistoryTypes = new[] { new { ID = 10, Name = "Call Completed", ActivityTypeID = 1 } },
                Groups = new[] { new { ID = Clients, Name = "Clients", ContactIDs = new[] { Bob, Cy } } },
                Contacts = new[] { new { ID = Ann, Name = "Ann Lee", Company = "", Email = "ann@example.com" },
                                   new { ID = Bob, Name = "Bob Hill", Company = "Hill Ltd", Email = "bob@example.com" },
                                   new { ID = Cy, Name = "Cy Dale", Company = "Dale Inc", Email = "cy@example.com" },
                                   new { ID = Dee, Name = "Dee Hill", Company = "Moss plc", Email = "dee@example.com" } }
            }));
        }

        private CrmData Crm() => JsonConvert.DeserializeObject<CrmData>(File.ReadAllText(crmFile));

        private static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static void Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        // Runs the action; each message box it opens is answered Yes and its text kept, each other dialog is handed to
        // work (from the dialog's own message loop, so the timer goes on answering the message boxes work opens).
        private static List<string> Dialogs(Action action, Action<Form> work = null)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            Exception error = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                    {
                        if (form.GetType().Name != "MessageBoxForm")
                            form.BeginInvoke(new Action(() =>
                            {
                                try { work?.Invoke(form); }
                                catch (Exception ex) { error = ex; form.Close(); }
                            }));
                        else
                        {
                            texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                            form.DialogResult = DialogResult.Yes;
                        }
                    }
                };
                timer.Start();
                action();
            }
            if (error != null)
                throw error;
            return texts;
        }

        // Tools › Preferences, CRM page: the route and logon, Test Connection, the group list's download button, OK.
        private List<string> Preferences(int route, string password, Action<FormPreferences> work = null)
        {
            return Dialogs(main.ShowPreferences, form =>
            {
                Get<ComboBoxEdit>(form, "comboConnectVia").SelectedIndex = route;
                Get<TextEdit>(form, "textWebURL").Text = "http://127.0.0.1/";
                Get<TextEdit>(form, "textDatabaseName").Text = Path.Combine(dir, "crm");
                Get<ButtonEdit>(form, "textSDKPad").Text = Path.Combine(dir, "crm.pad");
                Get<TextEdit>(form, "textUsername").Text = "ann";
                Get<TextEdit>(form, "textPassword").Text = password;
                Call(form, "buttonTestConnectionACT_Click", null, EventArgs.Empty);
                work?.Invoke((FormPreferences)form);
                Call(form, "buttonOK_Click", null, EventArgs.Empty);
            });
        }

        private void Connect(int route)
        {
            WriteCrm(route);
            Preferences(route, "secret", form =>
            {
                Call(form, "comboGroupName_ButtonClick", null, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Glyph)));
                Get<ComboBoxEdit>(form, "comboGroupName").SelectedIndex = 0;
            });
        }

        [Theory, InlineData(1), InlineData(2), InlineData(3)]
        public void ConnectionTestFillsUsersTypesAndGroups(int route)
        {
            WriteCrm(route);
            var groups = new List<string>();
            var texts = Preferences(route, "secret", form =>
            {
                Call(form, "comboGroupName_ButtonClick", null, new ButtonPressedEventArgs(new EditorButton(ButtonPredefines.Glyph)));
                groups.AddRange(Get<ComboBoxEdit>(form, "comboGroupName").Properties.Items.Cast<object>().Select(x => x.ToString()));
            });

            var db = main.uiData.db;
            Assert.StartsWith("Connected to", texts[0]);
            Assert.Equal(new[] { "ann" }, db.ActUsers.GetActUsers().Select(x => x.USERNAME));
            Assert.Equal("Ann Lee", db.Contacts.GetContactByID(Ann).NAME);
            Assert.Equal(new[] { "Call", "To-do" }, db.ActActivityTypes.GetActivityTypes().Select(x => x.NAME).OrderBy(x => x));
            Assert.Equal(1, db.ActHistoryTypes.GetHistoryTypes().Single().ACTIVITYTYPEID);
            Assert.Equal(new[] { "Clients" }, groups);
            Assert.Equal(route.ToString(), db.Settings.GetSetting("ACTCONNECTION", "").VALUE);

            Assert.StartsWith("Error connecting to the Act!", Preferences(route, "wrong").Single());
        }
    }
}
