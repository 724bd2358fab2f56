using System;
using System.IO;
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

        // The designer's other commands are left to its next handler.
        [Fact]
        public void OtherCommandsGoToTheNextHandler()
        {
            bool useNextHandler = false;
            Assert.False(new SaveCommandHandler(panel, folder).CanHandleCommand(ReportCommand.Exit, ref useNextHandler));
            Assert.True(useNextHandler);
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

            using (new Dialogs(chosen))
                panel.ExecCommand(ReportCommand.SaveFileAs);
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

            using (new Dialogs(null))
                panel.ExecCommand(ReportCommand.SaveFileAs);

            Assert.Equal(layoutPath, panel.FileName);
            Assert.Equal(ReportState.Opened, panel.ReportState);
            Assert.Single(Directory.GetFiles(folder));
        }
    }
}
