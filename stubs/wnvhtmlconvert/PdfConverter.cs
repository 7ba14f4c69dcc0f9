// Stand-in for the Winnovative HTML-to-PDF converter (wnvhtmlconvert), a renderer that can't be
// had: it reads the HTML file it is given and writes a plain PDF of the page's text (tags dropped,
// rows and paragraphs as lines, cells separated by spaces) in a fixed-width font, on pages of the
// size and margins asked for, with the footer's text and page numbers. Images and layout are not
// rendered. Only the members the screens call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Winnovative.WnvHtmlConvert
{
    public enum PdfPageSize
    {
        Letter,
        A4
    }

    public enum PdfCompressionLevel
    {
        Normal,
        Best
    }

    public class PdfDocumentOptions
    {
        public PdfPageSize PdfPageSize { get; set; }
        /// <summary>Kept; the stand-in writes its pages uncompressed.</summary>
        public PdfCompressionLevel PdfCompressionLevel { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
        /// <summary>Margins in points.</summary>
        public int LeftMargin { get; set; }
        public int RightMargin { get; set; }
        public int TopMargin { get; set; }
        public int BottomMargin { get; set; }
        /// <summary>Kept; the text is always written as selectable text.</summary>
        public bool GenerateSelectablePdf { get; set; }
    }

    public class PdfFooterOptions
    {
        public string FooterText { get; set; }
        public float PageNumberTextFontSize { get; set; }
        public bool DrawFooterLine { get; set; }
        public string PageNumberText { get; set; }
        public bool ShowPageNumber { get; set; }
    }

    public class PdfConverter
    {
        private readonly PdfDocumentOptions documentOptions = new PdfDocumentOptions();
        private readonly PdfFooterOptions footerOptions = new PdfFooterOptions();

        public PdfDocumentOptions PdfDocumentOptions
        {
            get { return documentOptions; }
        }

        public PdfFooterOptions PdfFooterOptions
        {
            get { return footerOptions; }
        }

        public string LicenseFilePath { get; set; }

        public string LicenseKey { get; set; }

        /// <summary>The PDF of the HTML file; a Windows path is read as Windows would, whatever its case.</summary>
        public byte[] GetPdfBytesFromHtmlFile(string HtmlFilePath)
        {
            string text = wnvhtmlconvert.Converter.HtmlToText(wnvhtmlconvert.Converter.ReadHtml(HtmlFilePath));
            return wnvhtmlconvert.Converter.TextToPdf(text, documentOptions, footerOptions);
        }
    }
}

namespace wnvhtmlconvert
{
    /// <summary>The renderer: the text of an HTML page, and that text laid out as a PDF.</summary>
    public class Converter
    {
        private const float FontSize = 8f;
        private const float CharWidth = FontSize * 0.6f;   // Courier's glyphs are 600/1000 em wide
        private const float LineHeight = FontSize * 1.25f;

        internal static string ReadHtml(string path)
        {
            byte[] bytes = File.ReadAllBytes(ResolvePath(path));
            try
            {
                return new UTF8Encoding(false, true).GetString(bytes).TrimStart('\uFEFF');
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
            }
        }

        /// <summary>The path with '/' for '\'; where it doesn't exist as written, each part is matched ignoring case
        /// (every folder whose name matches is tried, as two may differ in case alone).</summary>
        private static string ResolvePath(string path)
        {
            path = path.Replace('\\', '/');
            if (File.Exists(path) || Path.DirectorySeparatorChar == '\\')
                return path;
            string[] parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            return Resolve(path.StartsWith("/") ? "/" : Directory.GetCurrentDirectory(), parts, 0) ?? path;
        }

        private static string Resolve(string folder, string[] parts, int index)
        {
            if (index == parts.Length)
                return File.Exists(folder) ? folder : null;
            string next = Path.Combine(folder, parts[index]);
            string found = null;
            if (parts[index] == "." || parts[index] == ".." || File.Exists(next) || Directory.Exists(next))
                found = Resolve(next, parts, index + 1);
            if (found == null && Directory.Exists(folder))
                foreach (string entry in Directory.GetFileSystemEntries(folder))
                    if (found == null && entry != next && string.Equals(Path.GetFileName(entry), parts[index], StringComparison.OrdinalIgnoreCase))
                        found = Resolve(entry, parts, index + 1);
            return found;
        }

        internal static string HtmlToText(string html)
        {
            string text = Regex.Replace(html, @"<(head|script|style)\b.*?</\1\s*>|<!--.*?-->", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"\s+", " ");
            text = Regex.Replace(text, @"<(br|/p|/div|/tr|/li|/table|/h[1-6])\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</t[dh]\s*>", "  ", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, @"<[^>]*>", ""));
            List<string> lines = new List<string>();
            foreach (string line in text.Split('\n'))
            {
                string trimmed = Regex.Replace(line.Replace('\u00A0', ' '), " {3,}", "  ").Trim();
                if (trimmed.Length > 0 || (lines.Count > 0 && lines[lines.Count - 1].Length > 0))
                    lines.Add(trimmed);
            }
            return string.Join("\n", lines).Trim('\n');
        }

        internal static byte[] TextToPdf(string text, Winnovative.WnvHtmlConvert.PdfDocumentOptions document, Winnovative.WnvHtmlConvert.PdfFooterOptions footer)
        {
            float width = document.PdfPageSize == Winnovative.WnvHtmlConvert.PdfPageSize.A4 ? 595f : 612f;
            float height = document.PdfPageSize == Winnovative.WnvHtmlConvert.PdfPageSize.A4 ? 842f : 792f;
            float footerSize = footer.PageNumberTextFontSize > 0 ? footer.PageNumberTextFontSize : FontSize;
            float bottom = document.BottomMargin + (document.ShowFooter ? footerSize * 2 : 0);
            int columns = Math.Max(1, (int)((width - document.LeftMargin - document.RightMargin) / CharWidth));
            int rows = Math.Max(1, (int)((height - document.TopMargin - bottom) / LineHeight));

            List<string> lines = new List<string>();
            foreach (string line in text.Split('\n'))
                for (int start = 0; start == 0 || start < line.Length; start += columns)
                    lines.Add(line.Substring(start, Math.Min(columns, line.Length - start)));

            List<string> pages = new List<string>();
            for (int first = 0; first == 0 || first < lines.Count; first += rows)
            {
                StringBuilder content = new StringBuilder();
                content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1} TL {2} {3} Td\n", FontSize, LineHeight, document.LeftMargin, height - document.TopMargin - FontSize);
                for (int i = first; i < Math.Min(lines.Count, first + rows); i++)
                    content.Append(PdfString(lines[i])).Append(" Tj T*\n");
                content.Append("ET\n");
                if (document.ShowFooter)
                {
                    string footerLine = (footer.FooterText ?? "").Trim();
                    if (footer.ShowPageNumber)
                        footerLine = (footerLine + "  " + footer.PageNumberText + " " + (pages.Count + 1)).Trim();
                    content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1} {2} Td {3} Tj ET\n", footerSize, document.LeftMargin, document.BottomMargin + footerSize / 2, PdfString(footerLine));
                    if (footer.DrawFooterLine)
                        content.AppendFormat(CultureInfo.InvariantCulture, "{0} {1} m {2} {1} l S\n", document.LeftMargin, bottom - footerSize / 2, width - document.RightMargin);
                }
                pages.Add(content.ToString());
            }

            // Objects: 1 catalog, 2 page tree, 3 font, then a page and its content for each page.
            List<string> objects = new List<string>();
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
                kids.AppendFormat("{0} 0 R ", 4 + 2 * i);
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < pages.Count; i++)
            {
                objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", width, height, 5 + 2 * i));
                objects.Add("<< /Length " + pages[i].Length + " >>\nstream\n" + pages[i] + "endstream");
            }

            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            Action<string> write = s => { byte[] b = latin1.GetBytes(s); pdf.Write(b, 0, b.Length); };
            write("%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Position);
                write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = pdf.Position;
            write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
                write(offset.ToString("0000000000") + " 00000 n \n");
            write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }

        /// <summary>A PDF string literal; characters beyond Latin-1 become '?'.</summary>
        private static string PdfString(string s)
        {
            StringBuilder literal = new StringBuilder("(");
            foreach (char c in s)
            {
                if (c == '(' || c == ')' || c == '\\')
                    literal.Append('\\');
                literal.Append(c > '\u00FF' || c < ' ' ? '?' : c);
            }
            return literal.Append(')').ToString();
        }
    }
}
