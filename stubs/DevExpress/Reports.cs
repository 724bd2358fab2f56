// Stand-in for DevExpress (XtraReports.UI, XtraPrinting): a report is a list of bands holding labels. The layout
// file (.repx here) is plain XML naming each band and label class with its properties; a label's text may hold
// [Column] fields, filled from the data set bound to the report. Exports and preview write that text plainly.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }

    public class PdfDocumentOptions
    {
        public string Application { get; set; }
    }

    public class PdfExportOptions
    {
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
    }
}

namespace DevExpress.XtraPrinting.BarCode.DataMatrix { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceMarker { } }

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        [Browsable(false)] public PointFloat LocationFloat { get; set; }
        [Browsable(false)] public SizeF SizeF { get; set; }
        [Browsable(false)] public PaddingInfo Padding { get; set; }
        [Browsable(false)] public TextAlignment TextAlignment { get; set; }
    }

    public class XRLabel : XRControl { }

    public class XRControlCollection : List<XRControl>
    {
        public void AddRange(XRControl[] controls) { base.AddRange(controls); }
    }

    /// <summary>A band prints once, or once per row of the table named by DataMember (a detail band: of the report's).</summary>
    public class Band : XRControl
    {
        [Browsable(false)] public XRControlCollection Controls { get; } = new XRControlCollection();
        public string DataMember { get; set; } = "";
    }

    public class TopMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class DetailBand : Band { }
    public class ReportFooterBand : Band { }
    public class BottomMarginBand : Band { }

    public class BandCollection : List<Band>
    {
        public void AddRange(Band[] bands) { base.AddRange(bands); }
    }

    public partial class XtraReport : Component, ISupportInitialize
    {
        public BandCollection Bands { get; } = new BandCollection();
        public string Name { get; set; } = "";
        public string Version { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Replaces the bands with those of the layout file; throws when the file is missing or unreadable.</summary>
        public void LoadLayout(string fileName)
        {
            var root = XElement.Load(fileName);
            Name = (string)root.Attribute("Name") ?? "";
            DataMember = (string)root.Attribute("DataMember") ?? "";
            Bands.Clear();
            foreach (var bandElement in root.Elements())
            {
                var band = (Band)Activator.CreateInstance(typeof(Band).Assembly.GetType(typeof(Band).Namespace + "." + bandElement.Name.LocalName, true));
                ReadProperties(band, bandElement);
                band.DataMember = (string)bandElement.Attribute("DataMember") ?? "";
                foreach (var labelElement in bandElement.Elements("XRLabel"))
                {
                    var label = new XRLabel();
                    ReadProperties(label, labelElement);
                    band.Controls.Add(label);
                }
                Bands.Add(band);
            }
        }

        public void SaveLayout(string fileName)
        {
            var root = new XElement("XtraReport", new XAttribute("Name", Name ?? ""), new XAttribute("DataMember", DataMember ?? ""),
                Bands.Select(band => new XElement(band.GetType().Name, WriteProperties(band), new XAttribute("DataMember", band.DataMember ?? ""),
                    band.Controls.Select(control => new XElement("XRLabel", WriteProperties(control))))));
            root.Save(fileName);
        }

        static void ReadProperties(XRControl control, XElement element)
        {
            control.Name = (string)element.Attribute("Name") ?? "";
            control.Text = (string)element.Attribute("Text") ?? "";
            var location = Floats((string)element.Attribute("LocationFloat"));
            control.LocationFloat = new PointFloat(location[0], location[1]);
            var size = Floats((string)element.Attribute("SizeF"));
            control.SizeF = new SizeF(size[0], size[1]);
        }

        static object[] WriteProperties(XRControl control)
        {
            return new object[] {
                new XAttribute("Name", control.Name ?? ""),
                new XAttribute("LocationFloat", string.Format(CultureInfo.InvariantCulture, "{0},{1}", control.LocationFloat.X, control.LocationFloat.Y)),
                new XAttribute("SizeF", string.Format(CultureInfo.InvariantCulture, "{0},{1}", control.SizeF.Width, control.SizeF.Height)),
                new XAttribute("Text", control.Text ?? "") };
        }

        static float[] Floats(string pair)
        {
            return (pair ?? "0,0").Split(',').Select(p => float.Parse(p, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>
        /// The report as printed lines: each band once per data row, its labels grouped into lines by their top
        /// and ordered left to right (lines left empty are dropped); each cell is (left position in hundredths of an inch, text with fields filled).
        /// </summary>
        internal List<List<KeyValuePair<float, string>>> Render()
        {
            var lines = new List<List<KeyValuePair<float, string>>>();
            foreach (var band in Bands)
            {
                var table = Table(band.DataMember != "" ? band.DataMember : DataMember);
                var rows = table == null ? new DataRow[] { null }
                    : band is DetailBand || band.DataMember != "" ? table.Rows.Cast<DataRow>().ToArray()
                    : table.Rows.Cast<DataRow>().Take(1).ToArray();
                foreach (var row in rows)
                    foreach (var group in band.Controls.GroupBy(c => c.LocationFloat.Y).OrderBy(g => g.Key))
                    {
                        var line = group.OrderBy(c => c.LocationFloat.X)
                            .Select(c => new KeyValuePair<float, string>(c.LocationFloat.X, Fill(c.Text, row))).ToList();
                        if (line.Any(c => c.Value.Trim() != "")) lines.Add(line);
                    }
            }
            return lines;
        }

        DataTable Table(string name)
        {
            var dataSet = DataSource as DataSet;
            if (dataSet == null || dataSet.Tables.Count == 0) return null;
            return dataSet.Tables.Contains(name) ? dataSet.Tables[name] : dataSet.Tables[0];
        }

        static string Fill(string text, DataRow row)
        {
            if (row == null) return text ?? "";
            return Regex.Replace(text ?? "", @"\[([^\]]+)\]",
                m => row.Table.Columns.Contains(m.Groups[1].Value) ? Convert.ToString(row[m.Groups[1].Value]) : m.Value);
        }

        /// <summary>The rendered lines as plain text, cells separated by tabs.</summary>
        internal string RenderText()
        {
            return string.Join(Environment.NewLine, Render().Select(line => string.Join("\t", line.Select(c => c.Value))));
        }
    }
}
