/*
 * Stand-in for the DevExpress printing library that PROCAPE uses (no registry serves DevExpress):
 * a plain stand-in, not a renderer. A PrintingSystem holds a document of text pages; a
 * PrintableComponentLink builds one page from its header, its IPrintable component's lines and its
 * footer; a PrintControl shows the pages as text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight }

    public enum BorderSide { None, Bottom }

    public enum ImageSizeMode { Normal, ZoomImage }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
            : this()
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }

    /// <summary>One printed page: its lines of text, top to bottom.</summary>
    public class Page
    {
        public Page()
        {
            Lines = new List<string>();
        }

        public List<string> Lines { get; private set; }
    }

    public class Document
    {
        public Document()
        {
            Pages = new List<Page>();
        }

        public List<Page> Pages { get; private set; }
        public int AutoFitToPagesWidth { get; set; }
    }

    public class PrintingSystem
    {
        public PrintingSystem()
        {
            Document = new Document();
        }

        public Document Document { get; private set; }
    }

    /// <summary>A component that a link can print: here, the text lines of its content.</summary>
    public interface IPrintable
    {
        IEnumerable<string> GetPrintLines();
    }

    /// <summary>Left, centre and right texts of a page header or footer.</summary>
    public class PageArea
    {
        public PageArea()
        {
            Content = new List<string>();
        }

        public List<string> Content { get; private set; }
        public Font Font { get; set; }

        internal IEnumerable<string> Line(int page, int pages)
        {
            string[] texts = Content.Where(t => !string.IsNullOrEmpty(t)).Select(t => t
                .Replace("[Page #]", page.ToString()).Replace("[Pages #]", pages.ToString())).ToArray();
            return texts.Length == 0 ? new string[0] : new[] { string.Join(" | ", texts) };
        }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter()
        {
            Header = new PageArea();
            Footer = new PageArea();
        }

        public PageArea Header { get; private set; }
        public PageArea Footer { get; private set; }
    }

    public class PrintableComponentLink
    {
        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
            PageHeaderFooter = new PageHeaderFooter();
        }

        public PrintingSystem PrintingSystem { get; private set; }
        public IPrintable Component { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; }
        public object PageHeaderFooter { get; set; }

        /// <summary>Builds one page: header, the component's lines, footer.</summary>
        public void CreateDocument()
        {
            PageHeaderFooter headerFooter = (PageHeaderFooter)PageHeaderFooter;
            Page page = new Page();
            page.Lines.AddRange(headerFooter.Header.Line(1, 1));
            page.Lines.AddRange(Component.GetPrintLines());
            page.Lines.AddRange(headerFooter.Footer.Line(1, 1));
            PrintingSystem.Document.Pages.Clear();
            PrintingSystem.Document.Pages.Add(page);
        }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { PageInfo_PageNumberOfTotal }

    public class PreviewLocalizer
    {
        private static readonly PreviewLocalizer active = new PreviewLocalizer();

        public static PreviewLocalizer Active
        {
            get { return active; }
        }

        /// <summary>The page-number text: a link fills in [Page #] and [Pages #] on each page.</summary>
        public string GetLocalizedString(PreviewStringId id)
        {
            return "[Page #] di [Pages #]";
        }
    }
}

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>Shows the pages of a printing system's document as text, one page after another.</summary>
    public class PrintControl : UserControl
    {
        private readonly TextBox textBox = new TextBox
        {
            Multiline = true,
            ReadOnly = true,
            ScrollBars = ScrollBars.Both,
            WordWrap = false,
            Dock = DockStyle.Fill,
            Font = new Font(FontFamily.GenericMonospace, 9F)
        };
        private PrintingSystem printingSystem;

        public PrintControl()
        {
            Controls.Add(textBox);
        }

        public PrintingSystem PrintingSystem
        {
            get { return printingSystem; }
            set
            {
                printingSystem = value;
                textBox.Text = string.Join("\r\n" + new string('-', 80) + "\r\n",
                    value.Document.Pages.Select(p => string.Join("\r\n", p.Lines)));
                textBox.Select(0, 0);
            }
        }
    }
}
