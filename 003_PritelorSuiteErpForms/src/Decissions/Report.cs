using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Pritelor.Suite.Core.Reports;

namespace Pritelor.Suite.Decissions
{
	/// <summary>
	/// A printed report of the screens: LoadFile reads a document that a report of
	/// Pritelor.Suite.Core.Reports saved in Common/reports/source/html/ (ISO-8859-1), Print prints
	/// it and PrintPreview shows its preview. The document prints as text: each paragraph or
	/// table row on a line, a table's cells at tab stops. Without a printer the pages go to
	/// images, as Reports.PagePrinter does.
	/// </summary>
	public class Report
	{
		private string name = "";
		private ArrayList lines = new ArrayList();
		private int printed;

		public static string Folder
		{
			get { return AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/"; }
		}

		/// <summary>Reads the document; false when the file is not there.</summary>
		public bool LoadFile(string fileName)
		{
			lines.Clear();
			name = Path.GetFileNameWithoutExtension(fileName);
			string path = Path.IsPathRooted(fileName) ? fileName : Folder + fileName;
			if (!File.Exists(path))
				return false;
			string html = File.ReadAllText(path, Encoding.GetEncoding("ISO-8859-1"));
			html = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			html = Regex.Replace(html, @"\s+", " ");
			html = Regex.Replace(html, @"<br\s*/?>|</(p|div|tr|h\d|li|table|caption)>", "\n", RegexOptions.IgnoreCase);
			html = Regex.Replace(html, @"</t[dh]>", "\t", RegexOptions.IgnoreCase);
			html = Regex.Replace(html, @"<[^>]+>", "");
			foreach (string line in WebUtility.HtmlDecode(html).Split('\n'))
			{
				string text = line.Trim(' ', '\t');
				if (text != "" || (lines.Count > 0 && (string)lines[lines.Count - 1] != ""))
					lines.Add(Regex.Replace(line.TrimStart(' ').TrimEnd(), @" *\t *", "\t"));
			}
			return true;
		}

		private PrintDocument Document()
		{
			PrintDocument document = new PrintDocument();
			document.DocumentName = name;
			document.BeginPrint += delegate { printed = 0; };
			return document;
		}

		/// <summary>Prints the document, on page images when there is no printer.</summary>
		public void Print()
		{
			printed = 0;
			PrintDocument document = Document();
			document.PrintPage += new PrintPageEventHandler(PrintPage);
			PagePrinter.Print(document, new PrintPageEventHandler(PrintPage));
		}

		/// <summary>Shows the print preview; without a printer the pages go to images instead.</summary>
		public void PrintPreview()
		{
			PrintDocument document = Document();
			document.PrintPage += new PrintPageEventHandler(PrintPage);
			try
			{
				if (PrinterSettings.InstalledPrinters.Count == 0)
					throw new InvalidPrinterException(document.PrinterSettings);
				using (PrintPreviewDialog preview = new PrintPreviewDialog())
				{
					preview.Document = document;
					preview.ShowDialog();
				}
			}
			catch (InvalidPrinterException)
			{
				Print();
			}
		}

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			using (Font font = new Font("Arial", 8))
			{
				float height = font.GetHeight(e.Graphics);
				float y = e.MarginBounds.Top;
				StringFormat format = new StringFormat();
				format.SetTabStops(0, new float[] { 110 });
				while (printed < lines.Count && y + height <= e.MarginBounds.Bottom)
				{
					e.Graphics.DrawString((string)lines[printed], font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, height), format);
					y += height;
					printed++;
				}
			}
			e.HasMorePages = printed < lines.Count;
		}
	}
}
