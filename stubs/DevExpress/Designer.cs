// Stand-in for DevExpress (XtraReports.UserDesigner): a plain designer window. The design panel lists the
// report's bands and labels and edits the selected one in a property grid; the File menu sends Save, Save As
// and Export through the registered command handlers, as the designer does.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { SaveFile, SaveFileAs, ExportTo, Exit }

    /// <summary>None: no report is open; Changed: edited since it was opened or saved.</summary>
    public enum ReportState { None, Opened, Changed, Saved }

    public interface ICommandHandler
    {
        bool CanHandleCommand(ReportCommand command);
        void HandleCommand(ReportCommand command, object[] args, ref bool handled);
    }

    public class XRDesignPanel : Panel
    {
        readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 280, HideSelection = false };
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public XRDesignPanel()
        {
            Controls.Add(grid);
            Controls.Add(tree);
            tree.AfterSelect += (s, e) => grid.SelectedObject = e.Node.Tag;
            grid.PropertyValueChanged += (s, e) =>
            {
                ReportState = ReportState.Changed;
                tree.SelectedNode.Text = NodeText((XRControl)tree.SelectedNode.Tag);
            };
        }

        public XtraReport Report { get; private set; }
        public string FileName { get; set; } = "";
        public ReportState ReportState { get; set; }

        public void AddCommandHandler(ICommandHandler handler) { handlers.Add(handler); }

        public void OpenReport(string fileName)
        {
            var report = new XtraReport();
            report.LoadLayout(fileName);
            Report = report;
            FileName = fileName;
            ReportState = ReportState.Opened;
            tree.Nodes.Clear();
            foreach (var band in report.Bands)
            {
                var node = tree.Nodes.Add(NodeText(band));
                node.Tag = band;
                foreach (var control in band.Controls)
                    node.Nodes.Add(NodeText(control)).Tag = control;
            }
            tree.ExpandAll();
            if (tree.Nodes.Count > 0) tree.SelectedNode = tree.Nodes[0];
        }

        static string NodeText(XRControl control)
        {
            return control is Band ? control.GetType().Name + " " + control.Name : control.Name + ": " + control.Text;
        }

        /// <summary>Offers the command to each handler in turn until one handles it; Exit, left unhandled, closes the window.</summary>
        public void ExecCommand(ReportCommand command)
        {
            foreach (var handler in handlers)
            {
                bool handled = false;
                if (handler.CanHandleCommand(command)) handler.HandleCommand(command, new object[0], ref handled);
                if (handled) return;
            }
            if (command == ReportCommand.Exit) FindForm()?.Close();
        }
    }

    public class XRDesignForm : DevExpress.XtraEditors.XtraForm
    {
        public XRDesignForm()
        {
            Text = "Report Designer";
            Width = 900;
            Height = 600;
            DesignPanel = new XRDesignPanel { Dock = DockStyle.Fill };
            var file = new ToolStripMenuItem("File");
            file.DropDownItems.Add(new ToolStripMenuItem("Save", null, (s, e) => DesignPanel.ExecCommand(ReportCommand.SaveFile), Keys.Control | Keys.S));
            file.DropDownItems.Add("Save As...", null, (s, e) => DesignPanel.ExecCommand(ReportCommand.SaveFileAs));
            file.DropDownItems.Add("Export...", null, (s, e) => DesignPanel.ExecCommand(ReportCommand.ExportTo));
            file.DropDownItems.Add(new ToolStripSeparator());
            file.DropDownItems.Add("Exit", null, (s, e) => DesignPanel.ExecCommand(ReportCommand.Exit));
            var menu = new MenuStrip();
            menu.Items.Add(file);
            Controls.Add(DesignPanel);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        public XRDesignPanel DesignPanel { get; }

        public void OpenReport(string fileName)
        {
            DesignPanel.OpenReport(fileName);
            Text = "Report Designer - " + fileName;
        }
    }
}
