using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;
using TormeBex.ReportDesigner;
using Xunit;

namespace QM.Tests
{
    // The designer's File menu commands, sent through SaveCommandHandler as XRDesignPanel.ExecCommand sends them.
    public class ReportDesignerTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "TormeBex Reports " + Guid.NewGuid().ToString("N"));
        readonly string layoutPath;
        readonly XRDesignPanel panel = new XRDesignPanel();

        public ReportDesignerTests()
        {
            Directory.CreateDirectory(folder);
            layoutPath = Path.Combine(folder, "TormeBex.repx");
            File.WriteAllBytes(layoutPath, ReportExportTests.Layout());
            panel.AddCommandHandler(new SaveCommandHandler(panel, folder));
        }

        public void Dispose()
        {
            panel.Dispose();
            Directory.Delete(folder, true);
        }

        // Runs the command on a thread of its own: under Mono a quit message that an earlier Application.Exit
        // left on a test thread would end the save dialog at once.
        void ExecOnOwnThread(ReportCommand command, string fileName)
        {
            Exception error = null;
            var thread = new System.Threading.Thread(() => { try { AnswerSaveDialog(fileName); panel.ExecCommand(command); } catch (Exception ex) { error = ex; } });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw error;
        }

        // Answers the save dialog that the next command opens: types fileName and presses Save, or presses Cancel for null.
        static void AnswerSaveDialog(string fileName)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Controls.OfType<Button>().Any(b => b.Text == "Save"));
                if (dialog == null) return;
                timer.Dispose();
                var buttons = dialog.Controls.OfType<Button>().ToList();
                if (fileName != null) dialog.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = fileName;
                buttons.First(b => b.Text == (fileName == null ? "Cancel" : "Save")).PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void SaveWritesTheLayoutToItsFile()
        {
            panel.OpenReport(layoutPath);
            panel.Report.Bands[0].Controls[0].Text = "Agenda: [Meeting Name]";
            panel.ReportState = ReportState.Changed;

            panel.ExecCommand(ReportCommand.SaveFile);

            Assert.Contains("Agenda: [Meeting Name]", File.ReadAllText(layoutPath));
            Assert.Equal(ReportState.Saved, panel.ReportState);
        }

        // Export, like Save, writes to the report's file once it has one; only Save As asks.
        [Fact]
        public void ExportWritesToTheReportsFileWithoutAsking()
        {
            panel.OpenReport(layoutPath);
            panel.Report.Bands[0].Controls[0].Text = "Exported";

            panel.ExecCommand(ReportCommand.ExportTo);

            Assert.Contains("Exported", File.ReadAllText(layoutPath));
        }

        [Fact]
        public void NothingIsSavedWhenNoReportIsOpen()
        {
            panel.FileName = Path.Combine(folder, "None.repx");

            panel.ExecCommand(ReportCommand.SaveFile);

            Assert.False(File.Exists(panel.FileName));
            Assert.Equal(ReportState.None, panel.ReportState);
        }

        [Fact]
        public void SaveAsWritesTheChosenFileAndLaterSavesGoThere()
        {
            panel.OpenReport(layoutPath);
            var chosen = Path.Combine(folder, "Copy.repx");

            ExecOnOwnThread(ReportCommand.SaveFileAs, chosen);
            Assert.Equal(chosen, panel.FileName);
            Assert.True(File.Exists(chosen));

            panel.Report.Bands[0].Controls[0].Text = "Changed";
            panel.ExecCommand(ReportCommand.SaveFile);
            Assert.Contains("Changed", File.ReadAllText(chosen));
            Assert.DoesNotContain("Changed", File.ReadAllText(layoutPath));
        }

        [Fact]
        public void CancellingSaveAsChangesNothing()
        {
            panel.OpenReport(layoutPath);

            ExecOnOwnThread(ReportCommand.SaveFileAs, null);

            Assert.Equal(layoutPath, panel.FileName);
            Assert.Equal(ReportState.Opened, panel.ReportState);
            Assert.Single(Directory.GetFiles(folder));
        }
    }
}
