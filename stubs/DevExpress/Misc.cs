// Stand-in for DevExpress (XtraTreeList, XtraScheduler, XtraRichEdit, XtraGrid.Views.Layout): only the names
// the program declares or imports; nothing here draws or runs.
namespace DevExpress.XtraTreeList { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Nodes { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : System.ComponentModel.Component { }
}
namespace DevExpress.XtraScheduler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit.Model { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
