// Stand-in for DevExpress (XtraReports export and print preview): writes the report's rendered lines as a plain
// PDF (PdfPig), Word document and Excel sheet (Open XML SDK), or shows them in a plain window.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using W = DocumentFormat.OpenXml.Wordprocessing;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        public void ExportToPdf(string path)
        {
            const double margin = 36, fontSize = 10, lineHeight = 13, pageWidth = 595;
            var builder = new PdfDocumentBuilder();
            var font = builder.AddStandard14Font(Standard14Font.Helvetica);
            PdfPageBuilder page = null;
            double y = 0;
            foreach (var line in Render())
            {
                var cells = line.Select((cell, i) => {
                    double x = margin + cell.Key * 0.72, right = i + 1 < line.Count ? margin + line[i + 1].Key * 0.72 : pageWidth - margin;
                    return new { x, lines = Wrap(cell.Value, (int)Math.Max(10, (right - x) / (fontSize * 0.5))) };
                }).ToList();
                int height = Math.Max(1, cells.Max(c => c.lines.Count));
                for (int row = 0; row < height; row++)
                {
                    if (page == null || y < margin)
                    {
                        page = builder.AddPage(PageSize.A4);
                        y = 842 - margin;
                    }
                    foreach (var cell in cells.Where(c => row < c.lines.Count && c.lines[row] != ""))
                        page.AddText(cell.lines[row], fontSize, new PdfPoint(cell.x, y), font);
                    y -= lineHeight;
                }
            }
            if (page == null) builder.AddPage(PageSize.A4);
            File.WriteAllBytes(path, builder.Build());
        }

        /// <summary>Splits text at its line breaks and at spaces so no line passes maxChars; the PDF font writes Latin-1 only.</summary>
        internal static List<string> Wrap(string text, int maxChars)
        {
            var lines = new List<string>();
            var clean = new string((text ?? "").Replace("\r\n", "\n").Select(c => c == '\n' || (c >= ' ' && c < 256) ? c : c == '\t' ? ' ' : c == '\r' ? '\n' : '?').ToArray());
            foreach (var paragraph in clean.Split('\n'))
            {
                var rest = paragraph;
                while (rest.Length > maxChars)
                {
                    int cut = rest.LastIndexOf(' ', maxChars);
                    if (cut <= 0) cut = maxChars;
                    lines.Add(rest.Substring(0, cut));
                    rest = rest.Substring(cut).TrimStart(' ');
                }
                lines.Add(rest);
            }
            return lines;
        }

        public void ExportToDocx(string path)
        {
            using (var document = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                var body = new W.Body();
                foreach (var line in Render())
                {
                    var run = new W.Run();
                    for (int i = 0; i < line.Count; i++)
                    {
                        if (i > 0) run.Append(new W.TabChar());
                        var parts = line[i].Value.Replace("\r", "").Split('\n');
                        for (int j = 0; j < parts.Length; j++)
                        {
                            if (j > 0) run.Append(new W.Break());
                            run.Append(new W.Text(parts[j]) { Space = SpaceProcessingModeValues.Preserve });
                        }
                    }
                    body.Append(new W.Paragraph(run));
                }
                document.AddMainDocumentPart().Document = new W.Document(body);
            }
        }

        public void ExportToXlsx(string path)
        {
            using (var document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var workbookPart = document.AddWorkbookPart();
                var sheetPart = workbookPart.AddNewPart<WorksheetPart>();
                var sheetData = new X.SheetData();
                uint rowIndex = 0;
                foreach (var line in Render())
                {
                    rowIndex++;
                    sheetData.Append(new X.Row(line.Select((cell, i) => new X.Cell(new X.InlineString(new X.Text(cell.Value)))
                    { CellReference = (char)('A' + i) + rowIndex.ToString(), DataType = X.CellValues.InlineString })) { RowIndex = rowIndex });
                }
                sheetPart.Worksheet = new X.Worksheet(sheetData);
                workbookPart.Workbook = new X.Workbook(new X.Sheets(new X.Sheet
                { Id = workbookPart.GetIdOfPart(sheetPart), SheetId = 1, Name = string.IsNullOrEmpty(Name) ? "Report" : Name }));
            }
        }

        /// <summary>Shows the report's text in a plain window (not modal).</summary>
        public void ShowPreview()
        {
            var form = new Form { Text = "Preview" + (string.IsNullOrEmpty(Name) ? "" : " - " + Name), Width = 800, Height = 600 };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 10), Text = RenderText().Replace("\r\n", "\n").Replace("\n", "\r\n") });
            form.Show();
        }
    }
}
