using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using QM.Models;
using QM.Reports;
using UglyToad.PdfPig;
using Xunit;

namespace QM.Tests
{
    // FormMain's agenda exports of the focused meeting: the layout written from resources to Documents\TormeBex Reports,
    // the save dialog answered with a file in another folder, the file read back.
    public class ReportExportTests : IDisposable
    {
        static readonly string layoutPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TormeBex Reports", "TormeBex.repx");
        readonly byte[] userLayout = File.Exists(layoutPath) ? File.ReadAllBytes(layoutPath) : null;
        readonly BehindLicence app = new BehindLicence();
        readonly DateTime start = new DateTime(2027, 3, 14, 9, 0, 0);

        public ReportExportTests()
        {
            File.Delete(layoutPath);
            app.Start();
            var meeting = new MEETINGS { MEETINGID = Guid.NewGuid(), NAME = "Quarterly planning", MEETINGTYPE = "Default", MEETINGDATE = start,
                LOCATION = "Room 4", CREATEDATE = DateTime.Now, EDITDATE = DateTime.Now, MANAGERID = Guid.NewGuid() };
            app.Db.InsertEntity(meeting);
            app.Db.InsertEntity(new MEETINGTOPICS { MEETINGTOPICID = Guid.NewGuid(), MEETINGID = meeting.MEETINGID, TOPICTITLE = "Budget review", TOPICORDER = 1, DURATION = 30 });
            app.Db.InsertEntity(new MEETINGTOPICS { MEETINGTOPICID = Guid.NewGuid(), MEETINGID = meeting.MEETINGID, TOPICTITLE = "Hiring plan", TOPICORDER = 2, DURATION = 15, TOPICNOTES = "Two roles" });
            app.Form.RefreshData("");
        }

        public void Dispose()
        {
            app.Dispose();
            if (userLayout != null) File.WriteAllBytes(layoutPath, userLayout); else File.Delete(layoutPath);
        }

        internal static byte[] Layout()
        {
            using (var stream = typeof(ReportForm).Assembly.GetManifestResourceStream("QM.Resources.TormeBex.repx"))
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        void AssertAgenda(string text)
        {
            var nineThirty = start.AddMinutes(30).ToShortTimeString();
            foreach (var expected in new[] { "Quarterly planning", start.ToShortDateString(), "Room 4", start.ToShortTimeString() + " - " + nineThirty,
                "Budget review", nineThirty + " - " + start.AddMinutes(45).ToShortTimeString(), "Hiring plan", "Two roles" })
                Assert.Contains(expected, text);
            Assert.True(File.Exists(layoutPath));
        }

        // Exports through the button's handler, answering the save dialog with a file in the test's folder.
        string Export(string handler, string fileName)
        {
            var path = Path.Combine(app.Dir, fileName);
            OwnThread.Run(() =>
            {
                using (new Dialogs(path))
                    app.Call(handler, null, EventArgs.Empty);
            });
            return path;
        }

        [Fact]
        public void ExportToPdfWritesTheAgenda()
        {
            using (var pdf = PdfDocument.Open(Export("buttonExportToPDF_Click", "agenda.pdf")))
                AssertAgenda(string.Join("\n", pdf.GetPages().Select(p => p.Text)));
        }

        // The presenter chosen in the meeting's editor heads the agenda.
        [Fact]
        public void ExportNamesThePresenterChosenInTheMeeting()
        {
            app.Db.InsertEntity(new CONTACTS { CONTACTID = Guid.NewGuid(), NAME = "Bob Ray", CREATEDATE = DateTime.Today, EDITDATE = DateTime.Today });
            Modal.Run(() => app.Call("gridViewMeetings_DoubleClick", null, null), f =>
            {
                Modal.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboPresenter").SelectedIndex = 0;
                Modal.Click(f, "buttonOK_Click");
            });
            using (var pdf = PdfDocument.Open(Export("buttonExportToPDF_Click", "agenda.pdf")))
                Assert.Contains("Presenter: Bob Ray", string.Join("\n", pdf.GetPages().Select(p => p.Text)));
        }

        [Fact]
        public void ExportToWordWritesTheAgenda()
        {
            using (var document = WordprocessingDocument.Open(Export("buttonExportToDoc_Click", "agenda.docx"), false))
                AssertAgenda(document.MainDocumentPart.Document.Body.InnerText);
        }

        [Fact]
        public void ExportToExcelWritesTheAgenda()
        {
            using (var document = SpreadsheetDocument.Open(Export("buttonExportToExcel_Click", "agenda.xlsx"), false))
                AssertAgenda(document.WorkbookPart.WorksheetParts.Single().Worksheet.InnerText);
        }

        [Fact]
        public void PreviewOpensAWindowWithTheAgenda()
        {
            app.Call("buttonExportPreview_Click", null, EventArgs.Empty);
            var preview = Application.OpenForms.Cast<Form>().Last();
            try { AssertAgenda(preview.Controls.OfType<TextBox>().Single().Text); }
            finally { preview.Close(); }
        }

        [Fact]
        public void AMissingLayoutFailsWithItsPath()
        {
            var missing = Path.Combine(app.Dir, "missing.repx");
            var ex = Assert.Throws<Exception>(() => new ReportForm(new ReportExData { ReportPath = missing }));
            Assert.Equal("report path: " + missing, ex.Message);
        }
    }
}
