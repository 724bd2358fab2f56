/*
 * Intercepts the report designer's save, save-as and export commands and writes the report layout
 * to a .repx file. A panel that already has a file name is saved in place unless save-as was
 * chosen. Otherwise a save dialog, opened in the configured directory, picks the path, which then
 * becomes the panel's file name.
 */
using DevExpress.XtraReports.UserDesigner;

namespace TormeBex.ReportDesigner
{
    public class SaveCommandHandler: ICommandHandler {
        private DevExpress.XtraReports.UserDesigner.XRDesignPanel panel;
        private string sCoverpageDirectory;

        public SaveCommandHandler(DevExpress.XtraReports.UserDesigner.XRDesignPanel panel, string sCoverpageDirectory)
        {
            this.panel = panel;
            this.sCoverpageDirectory = sCoverpageDirectory;
        }

        /// <summary>
        /// Handled is set only for accepted commands, so other commands stay free for later
        /// handlers.
        /// </summary>
        public virtual void HandleCommand(ReportCommand command, object[] args, ref bool handled) {
            if (!CanHandleCommand(command))
                return;
            Save(command);
            handled = true;
        }
        public virtual bool CanHandleCommand(ReportCommand command) {
            return command == ReportCommand.SaveFile || command == ReportCommand.SaveFileAs || command == ReportCommand.ExportTo;
        }
        void Save(ReportCommand command) {
            // Nothing is written while the designer reports no report state.
            if (panel.ReportState == ReportState.None) {
                return;
            }
            // Save-as always goes through the dialog even when a file name exists; ExportTo also
            // saves the layout here.
            if (panel.FileName != string.Empty && command != ReportCommand.SaveFileAs) {
                panel.Report.SaveLayout(panel.FileName);
                panel.ReportState = ReportState.Saved;
                return;
            }
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "Report (*.repx)|*.repx";
            saveFileDialog.InitialDirectory = sCoverpageDirectory;
        
            // Cancelling leaves the file name and state unchanged.
            if (System.Windows.Forms.DialogResult.Cancel == saveFileDialog.ShowDialog()) return;
            
            panel.FileName = saveFileDialog.FileName;
            panel.Report.SaveLayout(saveFileDialog.FileName);
            panel.ReportState = ReportState.Saved;
        }

        
        /// <summary>
        /// This overload skips the command check, so any command leads to a save.
        /// </summary>
        public void HandleCommand(ReportCommand command, object[] args) {
            Save(command);
        }

        public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler) {
            // Worked case: SaveFile gives false here and true returned; other commands pass on.
            useNextHandler = !CanHandleCommand(command);
            return !useNextHandler;
        }
    }
}
