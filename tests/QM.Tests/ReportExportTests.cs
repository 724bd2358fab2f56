using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using QM.Reports;
using UglyToad.PdfPig;
using Xunit;

namespace QM.Tests
{
    // ReportForm with the layout QM ships, bound to a data set shaped as FormMain.InitReportDataTables builds it.
    public class ReportExportTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "TormeBex Reports " + Guid.NewGuid().ToString("N"));

        public ReportExportTests() { Directory.CreateDirectory(folder); }
        public void Dispose() { Directory.Delete(folder, true); }

        internal static byte[] Layout()
        {
            using (var stream = typeof(ReportForm).Assembly.GetManifestResourceStream("QM.Resources.TormeBex.repx"))
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        static DataSet MeetingDataSet()
        {
            var meetings = new DataTable("Meetings");
            foreach (var column in new[] { "Meeting Name", "Meeting DateTime", "Meeting Date", "Meeting Time", "Location", "Presenter", "Presenters", "Attendees" })
                meetings.Columns.Add(column);
            meetings.Rows.Add("Quarterly planning", "3/14/2027 9:00 AM", "3/14/2027", "9:00 AM", "Room 4", "Ann Lee", "Ann Lee, Bob Ray", "Cy Dale");
            var topics = new DataTable("Topics");
            foreach (var column in new[] { "Topic Title", "Topic Time", "Topic Presenters", "Topic Followups", "Topic Notes" })
                topics.Columns.Add(column);
            topics.Rows.Add("Budget review", "9:00 AM - 9:30 AM", "Ann Lee", "3/20/2027 - Bob Ray : send figures\n", "Costs up");
            topics.Rows.Add("Hiring plan", "9:30 AM - 9:45 AM", "Bob Ray", null, "");
            var dataSet = new DataSet();
            dataSet.Tables.Add(meetings);
            dataSet.Tables.Add(topics);
            return dataSet;
        }

        ReportForm NewReport()
        {
            var reportPath = Path.Combine(folder, "TormeBex.repx");
            File.WriteAllBytes(reportPath, Layout());
            return new ReportForm(new ReportExData { ReportPath = reportPath, MeetingDataSet = MeetingDataSet() });
        }

        static void AssertAgenda(string text)
        {
            foreach (var expected in new[] { "Quarterly planning", "3/14/2027", "Room 4", "9:00 AM - 9:30 AM", "Budget review", "send figures", "Hiring plan" })
                Assert.Contains(expected, text);
        }

        [Fact]
        public void ExportToPdfWritesTheAgenda()
        {
            var path = Path.Combine(folder, "agenda.pdf");
            NewReport().ExportToPdf(path);
            using (var pdf = PdfDocument.Open(path))
                AssertAgenda(string.Join("\n", pdf.GetPages().Select(p => p.Text)));
        }

        [Fact]
        public void ExportToDocxWritesTheAgenda()
        {
            var path = Path.Combine(folder, "agenda.docx");
            NewReport().ExportToDocx(path);
            using (var document = WordprocessingDocument.Open(path, false))
                AssertAgenda(document.MainDocumentPart.Document.Body.InnerText);
        }

        [Fact]
        public void ExportToXlsxWritesTheAgenda()
        {
            var path = Path.Combine(folder, "agenda.xlsx");
            NewReport().ExportToXlsx(path);
            using (var document = SpreadsheetDocument.Open(path, false))
                AssertAgenda(document.WorkbookPart.WorksheetParts.Single().Worksheet.InnerText);
        }

        [Fact]
        public void ShowPreviewOpensAWindowWithTheAgenda()
        {
            NewReport().ShowPreview();
            var preview = Application.OpenForms.Cast<Form>().Last();
            try { AssertAgenda(preview.Controls.OfType<TextBox>().Single().Text); }
            finally { preview.Close(); }
        }

        [Fact]
        public void AMissingLayoutFailsWithItsPath()
        {
            var missing = Path.Combine(folder, "missing.repx");
            var ex = Assert.Throws<Exception>(() => new ReportForm(new ReportExData { ReportPath = missing, MeetingDataSet = MeetingDataSet() }));
            Assert.Equal("report path: " + missing, ex.Message);
        }
    }
}
