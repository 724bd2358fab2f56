// Stand-in for DevExpress (grid export): GridView.ExportToPdf writes the shown columns and rows as a plain
// PDF table (PdfPig), one header line, then each row's display texts wrapped to the column widths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>The cell's text as shown: the value formatted by the column's display format.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var value = GetRowCellValue(rowHandle, column);
            if (value is bool b) return b ? "X" : "";
            if (value is IFormattable f && !string.IsNullOrEmpty(column.DisplayFormat.FormatString)) return f.ToString(column.DisplayFormat.FormatString, null);
            return value?.ToString() ?? "";
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        public void ExportToPdf(string filePath) => ExportToPdf(filePath, null);

        public void ExportToPdf(string filePath, DevExpress.XtraPrinting.PdfExportOptions options)
        {
            const double margin = 36, fontSize = 9, lineHeight = 12, pageWidth = 595, pageHeight = 842;
            var columns = Columns.Where(c => c.Visible && c.UnboundType == DevExpress.Data.UnboundColumnType.Bound).OrderBy(c => c.VisibleIndex).ToList();
            double total = Math.Max(1, columns.Sum(c => Math.Max(c.Width, 1)));
            var x = new List<double>();
            double left = margin;
            foreach (var c in columns) { x.Add(left); left += (pageWidth - 2 * margin) * Math.Max(c.Width, 1) / total; }
            x.Add(pageWidth - margin);

            var builder = new PdfDocumentBuilder();
            if (options?.DocumentOptions.Application != null) builder.DocumentInformation.Creator = options.DocumentOptions.Application;
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            var bold = builder.AddStandard14Font(Standard14Font.HelveticaBold);
            PdfPageBuilder page = null;
            double y = 0;
            void Line(IList<string> texts, bool header)
            {
                var cells = texts.Select((t, i) => DevExpress.XtraReports.UI.XtraReport.Wrap(t, (int)Math.Max(4, (x[i + 1] - x[i] - 4) / (fontSize * 0.5)))).ToList();
                int height = Math.Max(1, cells.Count == 0 ? 1 : cells.Max(c => c.Count));
                for (int row = 0; row < height; row++)
                {
                    if (page == null || y < margin) { page = builder.AddPage(pageWidth, pageHeight); y = pageHeight - margin; }
                    for (int i = 0; i < cells.Count; i++)
                        if (row < cells[i].Count && cells[i][row] != "") page.AddText(cells[i][row], fontSize, new PdfPoint(x[i], y), header ? bold : font);
                    y -= lineHeight;
                }
                y -= 3;
            }
            Line(columns.Select(c => c.Caption).ToList(), true);
            for (int r = 0; r < RowCount; r++) Line(columns.Select(c => GetRowCellDisplayText(r, c)).ToList(), false);
            File.WriteAllBytes(filePath, builder.Build());
        }
    }
}
