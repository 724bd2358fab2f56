using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using MimeKit;
using QM.Models;
using QM.Utils;
using UglyToad.PdfPig;
using Xunit;

namespace QM.Tests
{
    // The agenda jobs of FormMain's toolbar and meeting menu that send mail: e-mail the agenda, calendar invite
    // (export and preview: ReportExportTests).
    public class AgendaTests
    {
        // Runs a job on an STA thread of its own (a quit message an earlier test left would end its dialogs at once).
        static void OnOwnThread(Action job)
        {
            Exception error = null;
            var thread = new Thread(() => { try { job(); } catch (Exception ex) { error = ex; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw error;
        }

        static void Select(GridView view, CONTACTS contact)
        {
            view.ClearSelection();
            view.SelectRow(Enumerable.Range(0, view.RowCount).Single(i => ((CONTACTS)view.GetRow(i)).CONTACTID == contact.CONTACTID));
        }

        static readonly DateTime Start = new DateTime(2027, 3, 14, 9, 0, 0);
        CONTACTS ann, bob, cy;

        CONTACTS Contact(BehindLicence app, string name, string email)
        {
            var contact = new CONTACTS { CONTACTID = Guid.NewGuid(), NAME = name, EMAIL = email, CREATEDATE = DateTime.Today, EDITDATE = DateTime.Today };
            app.Db.InsertEntity(contact);
            return contact;
        }

        // A meeting with two topics, a presenter and two attendees, focused in the grid.
        MEETINGS Meeting(BehindLicence app, Guid? scheduledFor = null)
        {
            app.Start();
            ann = Contact(app, "Ann Lee", "ann@example.com");
            bob = Contact(app, "Bob Ray", "bob@example.com");
            cy = Contact(app, "Cy Dale", "cy@example.com");
            var meeting = new MEETINGS
            {
                MEETINGID = Guid.NewGuid(), NAME = "Quarterly planning", MEETINGTYPE = "Default", MEETINGDATE = Start, LOCATION = "Room 4",
                CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now, MANAGERID = Guid.NewGuid(), PRESENTERID = ann.CONTACTID, SCHEDULEDFOR = scheduledFor
            };
            app.Db.InsertEntity(meeting);
            var budget = new MEETINGTOPICS { MEETINGTOPICID = Guid.NewGuid(), MEETINGID = meeting.MEETINGID, TOPICTITLE = "Budget review", TOPICORDER = 1, DURATION = 30, TOPICNOTES = "Costs up" };
            var hiring = new MEETINGTOPICS { MEETINGTOPICID = Guid.NewGuid(), MEETINGID = meeting.MEETINGID, TOPICTITLE = "Hiring plan", TOPICORDER = 2, DURATION = 15 };
            app.Db.InsertEntity(budget);
            app.Db.InsertEntity(hiring);
            app.Db.InsertEntity(new TOPICPRESENTERS { MEETINGTOPICID = budget.MEETINGTOPICID, CONTACTID = ann.CONTACTID });
            app.Db.InsertEntity(new MEETINGATTENDEES { MEETINGID = meeting.MEETINGID, CONTACTID = bob.CONTACTID });
            app.Db.InsertEntity(new MEETINGATTENDEES { MEETINGID = meeting.MEETINGID, CONTACTID = cy.CONTACTID });
            app.Call("RefreshData", (string)null);
            ((GridView)app.Get("gridViewMeetings")).FocusedRowHandle = 0;
            return meeting;
        }

        static void AssertAgenda(string text)
        {
            foreach (var expected in new[] { "Quarterly planning", Start.ToShortDateString(), "Budget review", "Hiring plan", "Ann Lee", "Bob Ray, Cy Dale" })
                Assert.Contains(expected, text);
        }

        static string PdfText(string path)
        {
            using (var pdf = PdfDocument.Open(path))
                return string.Join("\n", pdf.GetPages().Select(p => p.Text));
        }

        static void SmtpSettings(BehindLicence app, string host, int port)
        {
            var settings = app.Db.Settings;
            settings.SaveSetting("SMTPOPTION", "0");
            settings.SaveSetting("SMTPSERVER", host);
            settings.SaveSetting("SMTPPORT", port.ToString());
            settings.SaveSetting("SMTPUSERNAME", "organizer");
            settings.SaveSetting("SMTPPASSWORD", new Crypto("").EncryptStringAES("secret"));
            settings.SaveSetting("SMTPFROMNAME", "Organizer");
            settings.SaveSetting("SMTPFROMEMAIL", "organizer@example.com");
        }

        static MimeMessage Received(EmailTests.SmtpSink sink)
        {
            sink.Wait();
            return MimeMessage.Load(new MemoryStream(Encoding.ASCII.GetBytes(sink.Data)));
        }

        static byte[] Content(MimePart part)
        {
            var memory = new MemoryStream();
            part.Content.DecodeTo(memory);
            return memory.ToArray();
        }

        // The contacts picked for To, CC and BCC get the message with the agenda PDF attached.
        [Fact]
        public void EmailAgendaSendsThePdfToThePickedContacts() => OnOwnThread(() =>
        {
            using (var app = new BehindLicence())
            {
                Meeting(app);
                var sink = new EmailTests.SmtpSink();
                SmtpSettings(app, "127.0.0.1", sink.Port);
                Action<Form> pick = form =>
                {
                    var all = Modal.Field<GridView>(form, "gridViewAll");
                    Select(all, bob);
                    Modal.Click(form, "buttonAddOneTo_Click");
                    Select(all, ann);
                    Modal.Click(form, "buttonAddOneCC_Click");
                    Modal.Click(form, "buttonAddAllBCC_Click");
                    Modal.Field<Control>(form, "textEmailSubject").Text = "Planning agenda";
                    Modal.Click(form, "buttonOK_Click");
                };
                Assert.Equal(new[] { "Email sent successfully." }, Modal.Run(() => Modal.Click(app.Form, "buttonEmailPDF_Click"), pick));
                var message = Received(sink);
                Assert.Equal(new[] { "bob@example.com", "ann@example.com", "cy@example.com" }, sink.Recipients);
                Assert.Equal("Planning agenda", message.Subject);
                Assert.Equal("ann@example.com", message.Cc.Mailboxes.Single().Address);
                var pdf = message.Attachments.OfType<MimePart>().Single();
                Assert.Equal("Quarterly planning.PDF", pdf.FileName);
                string copy = Path.Combine(app.Dir, "received.pdf");
                File.WriteAllBytes(copy, Content(pdf));
                AssertAgenda(PdfText(copy));
            }
        });

        [Fact]
        public void EmailAgendaWithoutAnSmtpHostSaysSo() => OnOwnThread(() =>
        {
            using (var app = new BehindLicence())
            {
                Meeting(app);
                SmtpSettings(app, "", 25);
                var messages = Modal.Run(() => Modal.Click(app.Form, "buttonEmailPDF_Click"), form => { Modal.Click(form, "buttonAddAllTo_Click"); Modal.Click(form, "buttonOK_Click"); });
                Assert.Equal(new[] { "SMTP server does not appear to be setup correctly.\r\nPlease check SMTP server settings before emailing." }, messages);
            }
        });

        // The scheduled-for Act! user (whose contact has the user's id, as Preferences stores it) gets the .ics.
        [Fact]
        public void SendInviteMailsTheCalendarItemToTheScheduledForUser() => OnOwnThread(() =>
        {
            using (var app = new BehindLicence())
            {
                Guid userId = Guid.NewGuid();
                Meeting(app, userId);
                app.Db.InsertEntity(new ACTUSERS { USERID = userId, USERNAME = "dee", USEREMAIL = "dee@example.com", DISPLAYNAME = "Dee Fox" });
                app.Db.InsertEntity(new CONTACTS(true) { CONTACTID = userId, NAME = "Dee Fox", EMAIL = "dee@example.com", CREATEDATE = DateTime.Today, EDITDATE = DateTime.Today });
                var sink = new EmailTests.SmtpSink();
                SmtpSettings(app, "127.0.0.1", sink.Port);
                Assert.Equal(new[] { "Outlook invitations sent successfully." }, Modal.Run(((BarItem)app.Get("barButtonSendOutlookInvite")).PerformClick));
                var message = Received(sink);
                Assert.Equal(new[] { "dee@example.com" }, sink.Recipients);
                Assert.Equal("Quarterly planning", message.Subject);
                var ics = message.Attachments.OfType<MimePart>().Single();
                Assert.EndsWith(".ics", ics.FileName);
                string text = Encoding.UTF8.GetString(Content(ics));
                Assert.Contains("\nSUMMARY:Quarterly planning\n", text);
                Assert.Contains(":20270314T090000\n", text.Substring(text.IndexOf("\nDTSTART")));
            }
        });

        // A meeting scheduled for a user the program has no Act! user (so no e-mail) for is not sent.
        [Fact]
        public void SendInviteForAScheduledForUserWithoutEmailSaysSo() => OnOwnThread(() =>
        {
            using (var app = new BehindLicence())
            {
                Meeting(app, Guid.NewGuid());
                Assert.Equal(new[] { "The scheduled for user of the meeting does not have an email address.\r\nMeeting: Quarterly planning" },
                    Modal.Run(((BarItem)app.Get("barButtonSendOutlookInvite")).PerformClick));
            }
        });
    }
}
