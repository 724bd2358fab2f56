// Stand-in for DevExpress (DevExpress.XtraGrid): GridControl hosts a WinForms DataGridView; GridView keeps
// the rows of the bound DataSource, row handles (the row's place in that list), focus and selection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window,
            BorderStyle = System.Windows.Forms.BorderStyle.None, RowHeadersWidth = 20
        };
        object dataSource;
        BaseView mainView;

        /// <summary>The auto-filter row: one text box above each column.</summary>
        internal readonly Panel FilterPanel = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false, BackColor = SystemColors.Window };

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(FilterPanel);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Grid.CellPainting += (s, e) => PaintText(e);
        }
        /// <summary>Draws data text as it is: the WinForms text cell (under Mono) takes "&amp;" for a mnemonic.</summary>
        void PaintText(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || !(e.FormattedValue is string text) || text.IndexOf('&') < 0 || (e.PaintParts & DataGridViewPaintParts.ContentForeground) == 0
                || !(Grid[e.ColumnIndex, e.RowIndex] is DataGridViewTextBoxCell cell) || cell.IsInEditMode) return;
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            var a = e.CellStyle.Alignment.ToString();
            var flags = TextFormatFlags.TextBoxControl | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter
                | (a.EndsWith("Center") ? TextFormatFlags.HorizontalCenter : a.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.Left);
            var color = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 2, e.CellBounds.Height - 2), color, flags);
            e.Handled = true;
        }
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (mainView as ColumnView)?.Bind(); }
        }
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) value.GridControl = this; }
        }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object MenuManager { get; set; }
        public string DataMember { get; set; }
        public void RefreshDataSource() => (mainView as ColumnView)?.RefreshData();
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() => (mainView as ColumnView)?.Bind();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class GridColumn : Component
    {
        int visibleIndex = -1;
        bool visible;
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = int.MaxValue; if (!value) visibleIndex = -1; } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
        public RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public ColumnView View { get; internal set; }
        public bool ReadOnly => OptionsColumn.ReadOnly || !OptionsColumn.AllowEdit;
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public new void Add(GridColumn column) { column.View = view; base.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName, Visible = true }; Add(c); return c; }
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName) ?? Find(c => c.Name == fieldName);
    }
}
