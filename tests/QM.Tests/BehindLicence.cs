using System;
using System.IO;
using System.Reflection;
using QM.Entity;

namespace QM.Tests
{
    // Starts FormMain as Main does, then runs the steps its Load runs only after a licence
    // (the licensing stand-in always refuses, so tests begin behind the check). Each start gets
    // its own registry key and database file, removed on Dispose.
    internal sealed class BehindLicence : IDisposable
    {
        internal readonly string Dir = Path.Combine(Path.GetTempPath(), "qmform-" + Guid.NewGuid().ToString("N"));
        internal FormMain Form;

        internal BehindLicence()
        {
            Directory.CreateDirectory(Dir);
            AppInfo.RegPath = "SOFTWARE\\" + Path.GetFileName(Dir);
            QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "ISSETUP", "true");
            QM.Utils.Registry.SetRegistry(AppInfo.RegPath, "DBLITEPATH", Path.Combine(Dir, "QuickMeet.sqlite"));
        }

        internal FormMain Start()
        {
            Form = new FormMain(new string[0]);
            // A job that hides and shows FormMain would run the Load on its first Show, licence check included.
            Form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, "FormMain_Load");
            Call("SetMenuLength");
            if (!Form.InitialLoad()) throw new InvalidOperationException("InitialLoad failed");
            Call("LoadIcons");
            Call("LoadWindowSettings");
            Call("RegisterHotKey");
            Set("ActiveTabPage", Get("tabpageMeetings"));
            return Form;
        }

        internal DB Db => ((QM.Models.UIData)Get("uiData")).db;

        internal object Call(string method, params object[] args) =>
            typeof(FormMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);

        internal object Get(string field) =>
            typeof(FormMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);

        internal void Set(string field, object value) =>
            typeof(FormMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Form, value);

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Form.uiData?.db?.Dispose();
                Form.Dispose();
            }
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(AppInfo.RegPath, false);
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
