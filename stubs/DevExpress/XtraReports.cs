/*
 * Stand-in for the DevExpress report library that PROCAPE uses (no registry serves DevExpress): a
 * plain stand-in, not a renderer. Designer properties are plain properties. CreateDocument walks
 * the bands as DevExpress does (report BeforePrint; each master row; detail report bands by Level,
 * each with a BeforePrint that may cancel it and its own rows with CurrentRowIndex; group headers
 * when a GroupFields value changes; PageBreak) and writes the text of each printed band into the
 * report's PrintingSystem as pages of text lines, with page header and footer on every page.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak { None, BeforeBand }

    public enum VerticalAnchorStyles { None, Both }

    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }

    public class StyleFlags
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    public class XRControl : Component, ISupportInitialize
    {
        public XRControl()
        {
            Visible = true;
            Controls = new List<XRControl>();
            StylePriority = new StyleFlags();
        }

        public event PrintEventHandler BeforePrint;

        public string Name { get; set; }
        public float Dpi { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public PaddingInfo Padding { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StyleFlags StylePriority { get; private set; }
        public bool Visible { get; set; }
        public string Text { get; set; }
        public bool CanGrow { get; set; }
        public bool WordWrap { get; set; }
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public List<XRControl> Controls { get; private set; }

        public int Height
        {
            get { return Size.Height; }
            set { Size = new Size(Size.Width, value); }
        }

        public int Width
        {
            get { return Size.Width; }
            set { Size = new Size(value, Size.Height); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Raises BeforePrint; false when a handler cancels printing.</summary>
        internal bool RaiseBeforePrint()
        {
            PrintEventArgs e = new PrintEventArgs();
            if (BeforePrint != null)
            {
                BeforePrint(this, e);
            }
            return !e.Cancel;
        }

        /// <summary>The text this control prints on a page, or null.</summary>
        internal virtual string PrintedText(int page, int pages)
        {
            return Text;
        }
    }

    public class XRLabel : XRControl { }

    public class XRPageInfo : XRLabel
    {
        public string Format { get; set; }

        internal override string PrintedText(int page, int pages)
        {
            // Body bands print with Lines(0, 0), so a page info placed outside the page header or
            // footer prints 0 in this stub. DevExpress prints the real page number wherever the
            // control sits.
            return string.Format(Format ?? "{0}", page, pages);
        }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRCrossBandControl : XRControl
    {
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public Band StartBand { get; set; }
        public Band EndBand { get; set; }
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
    }

    public class XRCrossBandBox : XRCrossBandControl { }

    public class XRCrossBandLine : XRCrossBandControl { }

    public class XRChart : XRControl
    {
        public XRChart()
        {
            Series = new List<Series>();
            SeriesTemplate = new SeriesTemplate();
            Titles = new List<ChartTitle>();
            Legend = new VisibleOptions();
        }

        public string AppearanceName { get; set; }
        public object Diagram { get; set; }
        public VisibleOptions Legend { get; private set; }
        public int PaletteBaseColorNumber { get; set; }
        public string PaletteName { get; set; }
        public List<Series> Series { get; private set; }
        public SeriesTemplate SeriesTemplate { get; private set; }
        public List<ChartTitle> Titles { get; private set; }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series = new List<Series>(value); }
        }

        /// <summary>The titles, then one line a point: its argument and its values.</summary>
        internal override string PrintedText(int page, int pages)
        {
            return string.Join("\n", Titles.Select(t => t.Text).Concat(
                Series.SelectMany(s => s.Points).Select(p => p.Argument + ": " + string.Join(", ", p.Values))));
        }
    }

    public class GroupField
    {
        public GroupField(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; set; }
    }

    /// <summary>Collects the pages of a document while its bands print.</summary>
    internal class DocumentBuilder
    {
        public readonly List<List<string>> Pages = new List<List<string>> { new List<string>() };

        public List<string> Current
        {
            get { return Pages[Pages.Count - 1]; }
        }

        public void NewPage()
        {
            if (Current.Count > 0)
            {
                Pages.Add(new List<string>());
            }
        }
    }

    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }

        /// <summary>
        /// The band's visible controls top to bottom; controls on one row are joined by " | ".
        /// </summary>
        internal List<string> Lines(int page, int pages)
        {
            return Controls.Where(c => c.Visible).OrderBy(c => c.Location.Y).ThenBy(c => c.Location.X)
                .GroupBy(c => c.Location.Y)
                .Select(row => string.Join(" | ", row.Select(c => c.PrintedText(page, pages)).Where(t => !string.IsNullOrEmpty(t))))
                .SelectMany(t => t.Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries))
                .ToList();
        }

        internal void Print(DocumentBuilder document)
        {
            if (!RaiseBeforePrint() || !Visible)
            {
                return;
            }
            // This is the only place this stub starts a new page, and it ignores PageHeight and
            // control sizes. DevExpress also starts a new page whenever the current one is full.
            if (PageBreak == PageBreak.BeforeBand)
            {
                document.NewPage();
            }
            PrintContent(document);
        }

        internal virtual void PrintContent(DocumentBuilder document)
        {
            document.Current.AddRange(Lines(0, 0));
        }
    }

    public class DetailBand : Band { }

    public class PageHeaderBand : Band { }

    public class PageFooterBand : Band { }

    public class ReportHeaderBand : Band { }

    public class ReportFooterBand : Band { }

    public class GroupHeaderBand : Band
    {
        public GroupHeaderBand()
        {
            GroupFields = new List<GroupField>();
        }

        public List<GroupField> GroupFields { get; private set; }
    }

    public class XtraReportBase : Band
    {
        public XtraReportBase()
        {
            Bands = new List<Band>();
        }

        public List<Band> Bands { get; private set; }
        public object DataSource { get; set; }
        public int CurrentRowIndex { get; private set; }

        /// <summary>
        /// Report header; for each row of DataSource (once when it has none) the group header
        /// when a group field changes, the detail band and the detail reports by Level; report
        /// footer.
        /// </summary>
        internal override void PrintContent(DocumentBuilder document)
        {
            PrintBands<ReportHeaderBand>(document);
            IList rows = DataSource as IList ?? new object[] { null };
            // Only the first GroupHeaderBand is used, and rows are not sorted by their
            // GroupFields. DevExpress nests several group headers by Level and sorts the data by
            // the group fields by default.
            GroupHeaderBand groupHeader = Bands.OfType<GroupHeaderBand>().FirstOrDefault();
            string lastGroup = null;
            for (int i = 0; i < rows.Count; i++)
            {
                CurrentRowIndex = i;
                if (groupHeader != null)
                {
                    object row = rows[i];
                    string group = string.Join("\u0001", groupHeader.GroupFields.Select(f =>
                        TypeDescriptor.GetProperties(row)[f.FieldName].GetValue(row)));
                    if (i == 0 || group != lastGroup)
                    {
                        groupHeader.Print(document);
                    }
                    lastGroup = group;
                }
                PrintBands<DetailBand>(document);
                // Each detail report prints its whole DataSource for every master row. DevExpress
                // shows only the current master row's children when a detail report is bound
                // through a relation.
                foreach (DetailReportBand detailReport in Bands.OfType<DetailReportBand>().OrderBy(b => b.Level))
                {
                    detailReport.Print(document);
                }
            }
            PrintBands<ReportFooterBand>(document);
        }

        private void PrintBands<TBand>(DocumentBuilder document) where TBand : Band
        {
            foreach (TBand band in Bands.OfType<TBand>())
            {
                band.Print(document);
            }
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class XtraReport : XtraReportBase
    {
        public XtraReport()
        {
            CrossBandControls = new List<XRCrossBandControl>();
            PrintingSystem = new PrintingSystem();
        }

        public PrintingSystem PrintingSystem { get; private set; }
        public List<XRCrossBandControl> CrossBandControls { get; private set; }
        public Margins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public bool ShowExportWarnings { get; set; }
        public bool ShowPrintingWarnings { get; set; }
        public bool SnapToGrid { get; set; }
        public string Version { get; set; }

        /// <summary>
        /// Prints the report into its PrintingSystem: the page header, the page's body and the
        /// page footer on each page.
        /// </summary>
        public void CreateDocument()
        {
            DocumentBuilder document = new DocumentBuilder();
            Print(document);
            PrintingSystem.Document.Pages.Clear();
            for (int i = 0; i < document.Pages.Count; i++)
            {
                Page page = new Page();
                page.Lines.AddRange(PageBandLines<PageHeaderBand>(i + 1, document.Pages.Count));
                page.Lines.AddRange(document.Pages[i]);
                page.Lines.AddRange(PageBandLines<PageFooterBand>(i + 1, document.Pages.Count));
                PrintingSystem.Document.Pages.Add(page);
            }
        }

        private IEnumerable<string> PageBandLines<TBand>(int page, int pages) where TBand : Band
        {
            return Bands.OfType<TBand>().Where(b => b.RaiseBeforePrint() && b.Visible).SelectMany(b => b.Lines(page, pages));
        }
    }
}
