// Stand-in for DevExpress (XtraTreeList, XtraScheduler, XtraRichEdit, XtraGrid.Views.Layout): the names the
// program declares or imports, and the scheduler's duration picker as a combo box of time spans.
namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : System.EventArgs { }
}
namespace DevExpress.XtraTreeList.Nodes { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : System.ComponentModel.Component { }
}
namespace DevExpress.XtraScheduler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.UI
{
    /// <summary>A combo box of TimeSpan items; Duration is the picked (or set) span.</summary>
    public class DurationEdit : DevExpress.XtraEditors.ComboBoxEdit
    {
        protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new RepositoryItemDuration();
        public new RepositoryItemDuration Properties => (RepositoryItemDuration)base.Properties;
        public System.TimeSpan Duration
        {
            get => EditValue is System.TimeSpan span ? span : System.TimeSpan.Zero;
            set => EditValue = value;
        }
    }

    public class RepositoryItemDuration : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
        public bool ShowEmptyItem { get; set; }
        public string DisabledStateText { get; set; }
    }
}
namespace DevExpress.XtraRichEdit { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Model { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
