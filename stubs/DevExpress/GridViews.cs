// Stand-in for DevExpress (DevExpress.XtraGrid.Views.Base / .Grid / .Grid.ViewInfo): the grid view. Rows come
// from the GridControl's DataSource; a row handle is the row's index in it; the DataGridView shows them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public virtual GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; OnGridControlChanged(); } }
        protected virtual void OnGridControlChanged() { }
        public string Name { get; set; } = "";
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void RefreshData() { }
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        protected void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        protected void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);


    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    /// <summary>Rows, focus and selection over the bound list; the DataGridView mirrors them.</summary>
    public partial class ColumnView : BaseView
    {
        IList rows = new object[0];
        int focused = GridControl.InvalidRowHandle;
        readonly SortedSet<int> selected = new SortedSet<int>();
        int lastRowCount;
        object boundSource;
        string builtColumns;
        bool syncing;

        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler SelectionChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        protected void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);

        protected DataGridView Grid => GridControl?.Grid;
        protected override void OnGridControlChanged()
        {
            var g = Grid;
            if (g == null) return;
            g.CurrentCellChanged += (s, e) => { if (!syncing && g.CurrentCell != null) SetFocused(g.CurrentCell.RowIndex, false); };
            g.SelectionChanged += (s, e) =>
            {
                if (syncing) return;
                selected.Clear();
                foreach (DataGridViewRow r in g.SelectedRows) selected.Add(r.Index);
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            };
            g.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) RaiseDoubleClick(EventArgs.Empty); };
            g.Click += (s, e) => RaiseClick(e);
            g.KeyDown += (s, e) => RaiseKeyDown(e);
            g.MouseDown += (s, e) => { OnGridMouseDown(e); RaiseMouseDown(e); };
            g.MouseUp += (s, e) => { RaiseMouseUp(e); OnGridMouseUp(e); };
            g.CellContentClick += (s, e) => OnCellContentClick(e);
            g.CellFormatting += (s, e) => OnCellFormatting(e);
            g.DataError += (s, e) => e.ThrowException = false;
            g.DataBindingComplete += (s, e) => { if (!syncing) Resync(); };
            Bind();
        }

        public int RowCount => rows.Count;
        public virtual bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(focused);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            return TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < rows.Count; i++) if (Equals(GetRowCellValue(i, fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        public int FocusedRowHandle { get => focused; set => SetFocused(value, true); }
        void SetFocused(int handle, bool moveGrid)
        {
            if (!IsDataRow(handle)) handle = rows.Count > 0 && handle != GridControl.InvalidRowHandle ? Math.Max(0, Math.Min(handle, rows.Count - 1)) : GridControl.InvalidRowHandle;
            if (moveGrid) ShowFocus(handle);
            if (!OptionsSelectionMulti) { selected.Clear(); if (IsDataRow(handle)) selected.Add(handle); }
            if (handle == focused) return;
            int prev = focused;
            focused = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }
        void ShowFocus(int handle)
        {
            var g = Grid;
            if (g == null || !IsDataRow(handle) || handle >= g.Rows.Count) return;
            var col = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (col == null) return;
            syncing = true;
            try
            {
                g.CurrentCell = g.Rows[handle].Cells[col.Index];
                if (!OptionsSelectionMulti) { g.ClearSelection(); g.Rows[handle].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }
        protected virtual bool OptionsSelectionMulti => false;

        /// <summary>The selected rows in ascending order; with single selection, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelectionMulti) return IsDataRow(focused) ? new[] { focused } : new int[0];
            return selected.Where(IsDataRow).ToArray();
        }
        public void SelectRow(int rowHandle) { if (IsDataRow(rowHandle)) { selected.Add(rowHandle); MirrorSelection(); } }
        public void SelectAll() { for (int i = 0; i < rows.Count; i++) selected.Add(i); MirrorSelection(); }
        public void ClearSelection() { selected.Clear(); MirrorSelection(); }
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        void MirrorSelection()
        {
            Resync();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Reads the rows from the DataSource again and shows them.</summary>
        public override void RefreshData() => Bind();
        /// <summary>
        /// Reads the rows; a new DataSource focuses and selects the first row, as a fresh binding does.
        /// </summary>
        internal void Bind()
        {
            var source = GridControl?.DataSource;
            var list = source == null ? null : ListBindingHelper.GetList(source, GridControl.DataMember ?? "") as IList;
            bool newSource = !ReferenceEquals(source, boundSource);
            boundSource = source;
            if (list != null) list = Filter(list);
            rows = list ?? new object[0];
            int prev = focused;
            if (newSource) { selected.Clear(); focused = GridControl.InvalidRowHandle; }
            selected.RemoveWhere(h => !IsDataRow(h));
            var g = Grid;
            if (g != null)
            {
                syncing = true;
                try
                {
                    var signature = string.Join("|", Columns.Select(c => c.FieldName + ":" + c.VisibleIndex + ":" + c.Visible));
                    if (signature != builtColumns || g.Columns.Count == 0) { builtColumns = signature; BuildColumns(g); }
                    ApplyOptions(g);
                    g.DataSource = null;
                    if (list != null) g.DataSource = list is IBindingList ? list : new BindingSource { DataSource = list };
                }
                finally { syncing = false; }
            }
            int next = IsDataRow(focused) ? focused : rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            focused = prev;
            SetFocused(next, true);
            if (newSource && IsDataRow(next)) selected.Add(next);
            Resync();
            if (rows.Count != lastRowCount)
            {
                lastRowCount = rows.Count;
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>Shows focus and selection again, e.g. when the grid has made its rows after binding.</summary>
        internal void Resync()
        {
            ShowFocus(focused);
            var g = Grid;
            if (g == null || g.Rows.Count != rows.Count) return;
            syncing = true;
            try { for (int i = 0; i < g.Rows.Count; i++) g.Rows[i].Selected = GetSelectedRows().Contains(i); } finally { syncing = false; }
        }

        protected virtual void BuildColumns(DataGridView g)
        {
            g.Columns.Clear();
            IEnumerable<GridColumn> visible = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
            if (!visible.Any() && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && rows.Count > 0)
                visible = TypeDescriptor.GetProperties(rows[0]).Cast<PropertyDescriptor>().Select(p => { var c = Columns.AddField(p.Name); c.VisibleIndex = Columns.Count - 1; return c; }).ToList();
            foreach (var c in visible)
            {
                DataGridViewColumn dc;
                if (c.ColumnEdit is RepositoryItemCheckEdit) dc = new DataGridViewCheckBoxColumn();
                else if (c.ColumnEdit is RepositoryItemButtonEdit be && !(be is RepositoryItemPopupBase) && c.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                    dc = new DataGridViewButtonColumn { Text = be.Buttons.FirstOrDefault()?.Glyph ?? "\u2026", UseColumnTextForButtonValue = true, FlatStyle = FlatStyle.Flat };
                else dc = new DataGridViewTextBoxColumn();
                if (c.UnboundType == DevExpress.Data.UnboundColumnType.Bound) dc.DataPropertyName = c.FieldName;
                dc.HeaderText = c.Caption;
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.Tag = c;
                dc.Width = Math.Max(c.Width, 5);
                dc.FillWeight = Math.Max(c.Width, 1);
                dc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, dc.Width));
                if (c.OptionsColumn.FixedWidth || !c.OptionsColumn.AllowSize) dc.Resizable = DataGridViewTriState.False;
                dc.ReadOnly = c.ReadOnly || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (c.DisplayFormat.FormatType != FormatType.None) dc.DefaultCellStyle.Format = c.DisplayFormat.FormatString;
                if (c.AppearanceCell.Options.UseTextOptions) dc.DefaultCellStyle.Alignment = Align(c.AppearanceCell.TextOptions.HAlignment);
                if (c.AppearanceHeader.Options.UseTextOptions) dc.HeaderCell.Style.Alignment = Align(c.AppearanceHeader.TextOptions.HAlignment);
                if (c.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                g.Columns.Add(dc);
            }
        }
        /// <summary>The rows that pass the view's filter; all by default.</summary>
        protected virtual IList Filter(IList source) => source;
        /// <summary>Binds again from the first row, as after a new DataSource.</summary>
        protected void Rebind() { boundSource = null; Bind(); }
        protected virtual void ApplyOptions(DataGridView g) { g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly; }
        static DataGridViewContentAlignment Align(HorzAlignment a) =>
            a == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : a == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;

        void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            if (CustomDrawCell != null)
            {
                var app = new AppearanceObject();
                var text = e.Value is IFormattable f && !string.IsNullOrEmpty(e.CellStyle.Format) ? f.ToString(e.CellStyle.Format, null) : e.Value?.ToString();
                var args = new RowCellCustomDrawEventArgs(e.RowIndex, c, e.Value, text, app);
                CustomDrawCell(this, args);
                if (app.Options.UseBackColor) e.CellStyle.BackColor = app.BackColor;
                if (app.Options.UseForeColor) e.CellStyle.ForeColor = app.ForeColor;
                if (app.Options.UseFont) e.CellStyle.Font = app.Font;
                if (args.DisplayText != text) { e.Value = args.DisplayText; e.FormattingApplied = true; }
            }
        }
        /// <summary>A click on an in-cell button raises the column editor's ButtonClick.</summary>
        void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn) || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            SetFocused(e.RowIndex, false);
            if (c.ColumnEdit is RepositoryItemButtonEdit be && be.Buttons.Count > 0)
                be.RaiseButtonClick(new DevExpress.XtraEditors.ButtonEdit(), new ButtonPressedEventArgs(be.Buttons[0]));
        }
        protected virtual void OnGridMouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var hit = Grid.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0) { if (!IsRowSelected(hit.RowIndex)) { selected.Clear(); } SetFocused(hit.RowIndex, true); }
        }
        protected virtual void OnGridMouseUp(MouseEventArgs e) { }
        public override void EndInit() => Bind();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridMenuType { User, Column, Group, Footer, Row, Summary, AutoFilter }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }
    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }
    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
    }
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) { RowHandle = rowHandle; RowHeight = rowHeight; }
        public int RowHandle { get; }
        public int RowHeight { get; set; }
    }
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);


    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridHitInfo hitInfo, GridMenuType menuType, Point point) { HitInfo = hitInfo; MenuType = menuType; Point = point; }
        public GridHitInfo HitInfo { get; }
        public GridMenuType MenuType { get; }
        public Point Point { get; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);


    public partial class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public BorderStyles BorderStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public event RowHeightEventHandler CalcRowHeight;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        protected override bool OptionsSelectionMulti => OptionsSelection.MultiSelect;

        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt, RowHandle = GridControl.InvalidRowHandle };
            var g = Grid;
            if (g == null) return info;
            var hit = g.HitTest(pt.X, pt.Y);
            if (hit.RowIndex >= 0 && IsDataRow(hit.RowIndex))
            {
                info.RowHandle = hit.RowIndex;
                info.Column = hit.ColumnIndex >= 0 ? g.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            }
            info.InColumnHeader = hit.Type == DataGridViewHitTestType.ColumnHeader;
            return info;
        }
        /// <summary>The layout: one entry per data row drawn on screen; rows scrolled out of view have none.</summary>
        public GridViewInfo GetViewInfo()
        {
            var info = new GridViewInfo();
            if (OptionsView.ShowAutoFilterRow) info.RowsInfo.Add(new GridRowInfo(GridControl.AutoFilterRowHandle));
            var g = Grid;
            if (g == null || g.Rows.Count != RowCount) return info;
            int first = Math.Max(0, g.FirstDisplayedScrollingRowIndex);
            for (int i = first; i < Math.Min(RowCount, first + g.DisplayedRowCount(true)); i++) info.RowsInfo.Add(new GridRowInfo(i));
            return info;
        }
        protected override void OnGridMouseUp(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
            var hit = CalcHitInfo(e.Location);
            var type = hit.InRow ? GridMenuType.Row : hit.InColumnHeader ? GridMenuType.Column : GridMenuType.User;
            PopupMenuShowing(this, new PopupMenuShowingEventArgs(hit, type, e.Location));
        }
        protected override void ApplyOptions(DataGridView g)
        {
            base.ApplyOptions(g);
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            bool h = OptionsView.ShowHorizontalLines != DefaultBoolean.False, v = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            g.CellBorderStyle = h && v ? DataGridViewCellBorderStyle.Single : h ? DataGridViewCellBorderStyle.SingleHorizontal : v ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
            if (Appearance.Row.Options.UseFont) g.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.HeaderPanel.Options.UseFont) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (Appearance.Empty.Options.UseBackColor) g.BackgroundColor = Appearance.Empty.BackColor;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public Point HitPoint { get; set; }
        public bool InRow => RowHandle >= 0;
        public bool InColumnHeader { get; set; }
    }
    public class GridRowInfo
    {
        public GridRowInfo(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public class GridViewInfo
    {
        public List<GridRowInfo> RowsInfo { get; } = new List<GridRowInfo>();
    }
}

namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
