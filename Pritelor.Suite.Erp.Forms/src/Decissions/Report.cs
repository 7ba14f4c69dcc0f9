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
	/// table row on a line, a table's cells in columns that share the page's width in proportion
	/// to their longest text (each cell cut at its column). Without a printer the pages go to
	/// images, as Reports.PagePrinter does.
	/// </summary>
	public class Report
	{
		private string name = "";
		private ArrayList lines = new ArrayList();
		// The share of the page's width of each column, for each line of a table (null otherwise)
		private ArrayList shares = new ArrayList();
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
			// The reports write "&nbsp" without its ";" where a value is empty; browsers read it as a space.
			html = Regex.Replace(html, "&nbsp(?!;)", "&nbsp;");
			foreach (string line in WebUtility.HtmlDecode(html).Split('\n'))
			{
				string text = line.Trim(' ', '\t');
				if (text != "" || (lines.Count > 0 && (string)lines[lines.Count - 1] != ""))
				{
					// Each cell ends in a tab: the last one is dropped, the cells left empty stay.
					string cells = Regex.Replace(line.Trim(' '), @" *\t *", "\t");
					lines.Add(cells.EndsWith("\t") ? cells.Substring(0, cells.Length - 1) : cells);
				}
			}
			SizeColumns();
			return true;
		}

		/// <summary>
		/// Gives the lines of each table (the lines with cells, up to the next line without) the
		/// share of the page's width of each column, after the longest text of the column.
		/// </summary>
		private void SizeColumns()
		{
			shares.Clear();
			int start = 0;
			for (int i = 0; i <= lines.Count; i++)
			{
				if (i < lines.Count && ((string)lines[i]).IndexOf('\t') >= 0)
					continue;
				ArrayList longest = new ArrayList();
				for (int j = start; j < i; j++)
				{
					string[] cells = ((string)lines[j]).Split('\t');
					for (int k = 0; k < cells.Length; k++)
					{
						if (k == longest.Count)
							longest.Add(2);
						longest[k] = Math.Max((int)longest[k], cells[k].Trim().Length + 2);
					}
				}
				float total = 0;
				foreach (int length in longest)
					total += length;
				float[] block = new float[longest.Count];
				for (int k = 0; k < block.Length; k++)
					block[k] = (int)longest[k] / total;
				for (int j = start; j < i; j++)
					shares.Add(block);
				if (i < lines.Count)
					shares.Add(null);
				start = i + 1;
			}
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
				StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
				format.Trimming = StringTrimming.EllipsisCharacter;
				while (printed < lines.Count && y + height <= e.MarginBounds.Bottom)
				{
					string[] cells = ((string)lines[printed]).Split('\t');
					float[] share = (float[])shares[printed];
					float x = e.MarginBounds.Left;
					for (int k = 0; k < cells.Length; k++)
					{
						float width = share == null ? e.MarginBounds.Width : e.MarginBounds.Width * share[k];
						e.Graphics.DrawString(cells[k], font, Brushes.Black, new RectangleF(x, y, width, height), format);
						x += width;
					}
					y += height;
					printed++;
				}
			}
			e.HasMorePages = printed < lines.Count;
		}
	}
}
