using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;

namespace TormeBex.ReportDesigner
{
    static class Program
    {
        /// <summary>
        /// Opens the designer on the agenda layout that QM writes to Documents\TormeBex Reports\TormeBex.repx,
        /// with saves routed through SaveCommandHandler. Without that file no report is open and nothing is saved.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            string reportFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TormeBex Reports");
            string reportPath = Path.Combine(reportFolder, "TormeBex.repx");
            var form = new XRDesignForm();
            if (File.Exists(reportPath))
                form.OpenReport(reportPath);
            form.DesignPanel.AddCommandHandler(new SaveCommandHandler(form.DesignPanel, reportFolder));
            Application.Run(form);
        }
    }
}
