// Stand-in for DevExpress (grid auto-filter row): with OptionsView.ShowAutoFilterRow a text box above each
// column keeps the rows whose shown text contains what is typed (ignoring case); row handles then count the
// kept rows only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        readonly Dictionary<GridColumn, string> filterTexts = new Dictionary<GridColumn, string>();
        bool filterHooked;

        protected override IList Filter(IList source)
        {
            var active = filterTexts.Where(f => f.Value != "" && f.Key.Visible).ToList();
            if (!OptionsView.ShowAutoFilterRow || active.Count == 0) return source;
            var type = ListBindingHelper.GetListItemType(source);
            var kept = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
            foreach (var row in source)
                if (active.All(f => CellText(row, f.Key).IndexOf(f.Value, StringComparison.CurrentCultureIgnoreCase) >= 0)) kept.Add(row);
            return kept;
        }

        string CellText(object row, GridColumn column)
        {
            var value = System.ComponentModel.TypeDescriptor.GetProperties(row)[column.FieldName]?.GetValue(row);
            if (value is IFormattable f && !string.IsNullOrEmpty(column.DisplayFormat.FormatString)) return f.ToString(column.DisplayFormat.FormatString, null);
            return value?.ToString() ?? "";
        }

        /// <summary>Builds the text boxes of the filter row over the grid's columns.</summary>
        protected override void BuildColumns(DataGridView g)
        {
            base.BuildColumns(g);
            var panel = GridControl.FilterPanel;
            panel.Controls.Clear();
            panel.Visible = OptionsView.ShowAutoFilterRow;
            if (!OptionsView.ShowAutoFilterRow) return;
            foreach (DataGridViewColumn dc in g.Columns)
            {
                if (!(dc.Tag is GridColumn column) || dc is DataGridViewCheckBoxColumn || dc is DataGridViewButtonColumn) continue;
                var app = new AppearanceObject();
                var draw = new RowCellCustomDrawEventArgs(GridControl.AutoFilterRowHandle, column, null, "", app);
                RaiseCustomDrawCell(draw);
                var box = new FilterBox(draw.DisplayText ?? "", app) { Tag = dc, Text = filterTexts.TryGetValue(column, out var t) ? t : "" };
                box.FilterChanged += (s, e) => { filterTexts[column] = box.Filter; Rebind(); box.Focus(); };
                panel.Controls.Add(box);
            }
            if (!filterHooked)
            {
                filterHooked = true;
                g.ColumnWidthChanged += (s, e) => PlaceFilterBoxes();
                g.Scroll += (s, e) => PlaceFilterBoxes();
                g.SizeChanged += (s, e) => PlaceFilterBoxes();
                g.DataBindingComplete += (s, e) => PlaceFilterBoxes();
            }
            PlaceFilterBoxes();
        }

        void PlaceFilterBoxes()
        {
            var g = Grid;
            foreach (Control box in GridControl.FilterPanel.Controls)
            {
                var dc = (DataGridViewColumn)box.Tag;
                if (dc.DataGridView != g) continue;
                var r = g.GetColumnDisplayRectangle(dc.Index, false);
                box.Visible = r.Width > 0;
                box.SetBounds(r.X, 0, r.Width, GridControl.FilterPanel.Height);
            }
        }

        /// <summary>A filter text box that shows the placeholder text in the placeholder colours while empty.</summary>
        class FilterBox : TextBox
        {
            readonly string placeholder;
            readonly AppearanceObject app;
            bool showing, quiet;
            public event EventHandler FilterChanged;
            public FilterBox(string placeholder, AppearanceObject app)
            {
                this.placeholder = placeholder;
                this.app = app;
                BorderStyle = BorderStyle.FixedSingle;
            }
            public string Filter => showing ? "" : Text;
            protected override void OnCreateControl() { base.OnCreateControl(); ShowPlaceholder(); }
            void ShowPlaceholder()
            {
                if (Text != "" || Focused || placeholder == "") return;
                showing = quiet = true;
                Text = placeholder;
                quiet = false;
                ForeColor = app.Options.UseForeColor ? app.ForeColor : SystemColors.GrayText;
                if (app.Options.UseBackColor) BackColor = app.BackColor;
            }
            protected override void OnEnter(EventArgs e)
            {
                base.OnEnter(e);
                if (!showing) return;
                showing = false;
                quiet = true;
                Text = "";
                quiet = false;
                ForeColor = SystemColors.WindowText;
                BackColor = SystemColors.Window;
            }
            protected override void OnLeave(EventArgs e) { base.OnLeave(e); ShowPlaceholder(); }
            protected override void OnTextChanged(EventArgs e)
            {
                base.OnTextChanged(e);
                if (!showing && !quiet) FilterChanged?.Invoke(this, e);
            }
        }
    }
}
