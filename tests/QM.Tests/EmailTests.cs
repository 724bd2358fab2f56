using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MimeKit;
using QM.Entity;
using QM.Utils;
using Xunit;

namespace QM.Tests
{
    // E-mail (agenda, invites, test messages) goes out through the settings' SMTP server: here a loopback listener.
    public class EmailTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "qmmail-" + Guid.NewGuid().ToString("N"));

        public EmailTests()
        {
            Directory.CreateDirectory(dir);
            AppInfo.RegPath = "SOFTWARE\\" + Path.GetFileName(dir);
        }

        public void Dispose()
        {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(AppInfo.RegPath, false);
            Directory.Delete(dir, true);
        }

        // An SMTP server on a loopback port that keeps the recipients of all its messages and the last message's text.
        internal class SmtpSink
        {
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly List<string> Recipients = new List<string>();
            public string Data;
            public string Auth;
            public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

            public SmtpSink()
            {
                listener.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        using (var client = listener.AcceptTcpClient())
                        using (var stream = client.GetStream())
                        {
                            var reader = new StreamReader(stream, Encoding.ASCII);
                            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                            writer.WriteLine("220 localhost ESMTP");
                            for (string line; (line = reader.ReadLine()) != null;)
                            {
                                string command = line.ToUpperInvariant();
                                if (command.StartsWith("EHLO"))
                                    writer.WriteLine("250-localhost");
                                if (command.StartsWith("AUTH"))
                                    Auth = Encoding.UTF8.GetString(Convert.FromBase64String(line.Split(' ')[2]));
                                if (command.StartsWith("RCPT TO:"))
                                    Recipients.Add(line.Substring(8).Trim(' ', '<', '>'));
                                if (command == "DATA")
                                {
                                    writer.WriteLine("354 end with .");
                                    var data = new StringBuilder();
                                    while ((line = reader.ReadLine()) != ".")
                                        data.AppendLine(line);
                                    Data = data.ToString();
                                }
                                writer.WriteLine(command == "QUIT" ? "221 bye" : command.StartsWith("AUTH") ? "235 OK" : command.StartsWith("EHLO") ? "250 AUTH XOAUTH2" : "250 OK");
                                if (command == "QUIT")
                                    break;
                            }
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public void Wait() => SpinWait.SpinUntil(() => Data != null, 10000);

            public void Stop() => listener.Stop();
        }

        private DB Database(int port)
        {
            var created = new DB().CreateNewDatabase("QuickMeet", dir);
            var db = new DB();
            Assert.False(db.ConnectToDatabase(true, true, created.DatabasePath).IsError);
            db.Settings.SaveSetting("SMTPOPTION", "0");
            db.Settings.SaveSetting("SMTPSERVER", "127.0.0.1");
            db.Settings.SaveSetting("SMTPPORT", port.ToString());
            db.Settings.SaveSetting("SMTPTIMEOUT", "10");
            db.Settings.SaveSetting("SMTPUSESSL", "False");
            db.Settings.SaveSetting("SMTPUSEAUTH", "False");
            db.Settings.SaveSetting("SMTPUSERNAME", "organizer");
            db.Settings.SaveSetting("SMTPPASSWORD", new Crypto("").EncryptStringAES("secret"));
            db.Settings.SaveSetting("SMTPFROMNAME", "Organizer");
            db.Settings.SaveSetting("SMTPFROMEMAIL", "organizer@example.com");
            return db;
        }

        // The package loads the saved settings; the message reaches the server with to, cc, bcc and the attachment.
        [Fact]
        public void MessageWithAttachmentReachesTheServer()
        {
            var sink = new SmtpSink();
            var package = new EmailPackage(Database(sink.Port), true);
            Assert.Equal("secret", package.SmtpPassword);
            string agenda = Path.Combine(dir, "Agenda.pdf");
            File.WriteAllText(agenda, "%PDF-1.4 agenda");
            package.ToAddresses = new List<MailboxAddress> { new MailboxAddress("Ann", "ann@example.com") };
            package.CcAddresses = new List<MailboxAddress> { new MailboxAddress("Bob", "bob@example.com") };
            package.BccAddresses = new List<MailboxAddress> { new MailboxAddress("Cy", "cy@example.com") };
            package.Subject = "Weekly agenda";
            package.Body = "";
            package.Attachments = new List<string> { agenda };

            Assert.Equal("", new Emailer().SendEmail(package));
            sink.Wait();
            Assert.Equal(new[] { "ann@example.com", "bob@example.com", "cy@example.com" }, sink.Recipients);
            Assert.Contains("From: Organizer <organizer@example.com>", sink.Data);
            Assert.Contains("Subject: Weekly agenda", sink.Data);
            Assert.Contains("Cc: Bob <bob@example.com>", sink.Data);
            Assert.DoesNotContain("cy@example.com", sink.Data);
            Assert.Contains("filename=Agenda.pdf", sink.Data);
        }

        // The invite's recipients come as name and address lists (FormMain.SendOutlookInvite).
        [Fact]
        public void AddressListsAreRecipients()
        {
            var sink = new SmtpSink();
            var package = new EmailPackage(Database(sink.Port), true) { To_Name = "Ann", To_Email = "ann@example.com", CC_Name = "Bob;Dee", CC_Email = "bob@example.com;dee@example.com", Subject = "Invite", Body = "See the attached calendar item." };

            Assert.Equal("", new Emailer().SendEmail(package));
            sink.Wait();
            Assert.Equal(new[] { "ann@example.com", "bob@example.com", "dee@example.com" }, sink.Recipients);
        }

        // In Office 365 mode the saved account and its token sign in (XOAUTH2).
        [Fact]
        public void Office365SignsInWithItsToken()
        {
            var sink = new SmtpSink();
            var db = Database(sink.Port);
            db.Settings.SaveSetting("SMTPOPTION", "1");
            db.Settings.SaveSetting("OFFICE365EMAIL", "organizer@example.com");
            db.Settings.SaveSetting("OFFICE365TOKEN", new Crypto("").EncryptStringAES("token-365"));
            var package = new EmailPackage(db, true) { To_Email = "ann@example.com", Subject = "x", Body = "" };

            Assert.Equal("", new Emailer().SendEmail(package));
            sink.Wait();
            Assert.Equal("user=organizer@example.com\u0001auth=Bearer token-365\u0001\u0001", sink.Auth);
        }

        // Nothing listens on the port: the error comes back as text.
        [Fact]
        public void NoServerGivesTheError()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var package = new EmailPackage(Database(port), true) { To_Email = "ann@example.com", Subject = "x", Body = "" };

            Assert.NotEqual("", new Emailer().SendEmail(package));
        }
    }
}
