using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace Pritelor.Api.IO.Devices
{
	/// <summary>
	/// Where a ticket goes: the ticket printer on the local port (kPrinterLocal, LocalReceipt,
	/// Ticket), or a printer of the print server, the one ChangeDefaultPrinter names or else the
	/// system's default (kPrinterPrintServer, RemoteReceipt, FileTicket).
	/// </summary>
	public enum Printer
	{
		kPrinterLocal,
		kPrinterPrintServer,
		LocalReceipt,
		RemoteReceipt,
		Ticket,
		FileTicket,

		// The names the screens give the ticket printer on the local port and the print server's.
		LPT1 = kPrinterLocal, PrinterLPT2 = kPrinterLocal, COM1 = kPrinterLocal, Serial1Port = kPrinterLocal,
		Printer = kPrinterLocal, Printer1 = kPrinterLocal, Printer2 = kPrinterLocal, Printer4 = kPrinterLocal,
		Ticketera = kPrinterLocal, Slip = kPrinterLocal, CashDrawer = kPrinterLocal, EpsonTMT = kPrinterLocal,
		StarDiligenceBA22 = kPrinterLocal,
		Default = kPrinterPrintServer, Spooler = kPrinterPrintServer
	}

	/// <summary>How the lines added from then on print: normal, or twice as high.</summary>
	public enum Style
	{
		Normal,
		DoubleHeight
	}

	/// <summary>
	/// Prints tickets. The caller adds the ticket's lines to Buffer (SetFontName and SetFontSize
	/// apply to the lines added after them), StoreBuffer takes the buffer as the ticket to print
	/// and Print sends it. A ticket for the local port goes as text, with the printer's commands
	/// for the cut and the cash drawer (ESC/POS); a ticket for the print server is drawn with its
	/// fonts on a page of the printer, whose driver feeds and cuts the paper at the job's end (with no
	/// printer installed, on page images: PageImages).
	/// Style applies to the lines added after it, as the fonts do: on the local port through the
	/// printer's double-height command, on a page with a font twice as large. The lines between
	/// the buffer's marks "@BoldOn@" and "@BoldOff@" print bold (the printer's emphasis command, a
	/// bold font on a page); the marks themselves print nothing.
	/// </summary>
	public class ReceiptPrinter
	{
		/// <summary>The local port of the ticket printer.</summary>
		private const string LocalPort = "LPT1";
		private static readonly byte[] StarDrawer = { 0x07 };
		private static readonly byte[] EpsonDrawer = { 0x1B, 0x70, 0x00, 0x19, 0xFA };
		private static readonly byte[] Cut = { 0x1D, 0x56, 0x01 };
		private static readonly byte[] EpsonCut = { 0x1D, 0x56, 0x42, 0x00 };
		private static readonly byte[] DoubleHeightOn = { 0x1B, 0x68, 0x01 };
		private static readonly byte[] DoubleHeightOff = { 0x1B, 0x68, 0x00 };
		private static readonly byte[] BoldOn = { 0x1B, 0x45, 0x01 };
		private static readonly byte[] BoldOff = { 0x1B, 0x45, 0x00 };

		/// <summary>The print server's printer that ChangeDefaultPrinter named, for every ticket.</summary>
		private static string defaultPrinter;

		private ArrayList buffer = new ArrayList();
		private Printer printer = Printer.kPrinterPrintServer;
		private string fontName = "Courier New";
		private float fontSize = 9;
		private Style style = Style.Normal;
		/// <summary>Font changes: [line of the buffer they start at, name, size].</summary>
		private ArrayList fonts = new ArrayList();
		/// <summary>The stored ticket: [text, font name, font size, style, bold] per line.</summary>
		private ArrayList ticket = new ArrayList();
		private int printed;

		public ReceiptPrinter()
		{
		}

		public ArrayList Buffer
		{
			get { return buffer; }
			set { buffer = value; }
		}

		public Printer Printer
		{
			get { return printer; }
			set { printer = value; }
		}

		private bool IsLocal
		{
			get { return printer == Printer.kPrinterLocal || printer == Printer.LocalReceipt || printer == Printer.Ticket; }
		}

		/// <summary>Names the print server's printer that the tickets go to from now on.</summary>
		public void ChangeDefaultPrinter(string printerName)
		{
			defaultPrinter = printerName;
		}

		public Style Style
		{
			get { return style; }
			set
			{
				style = value;
				fonts.Add(new object[] { buffer.Count, fontName, fontSize, style });
			}
		}

		public void SetFontName(string name)
		{
			fontName = name;
			fonts.Add(new object[] { buffer.Count, fontName, fontSize, style });
		}

		public void SetFontSize(short size)
		{
			fontSize = size;
			fonts.Add(new object[] { buffer.Count, fontName, fontSize, style });
		}

		/// <summary>Takes the lines of the buffer, with their fonts, as the ticket to print.</summary>
		public void StoreBuffer()
		{
			ticket.Clear();
			string name = "Courier New";
			float size = 9;
			Style lineStyle = Style.Normal;
			bool bold = false;
			int change = 0;
			for (int i = 0; i < buffer.Count; i++)
			{
				// The marks "@BoldOn@" and "@BoldOff@" of the buffer make the lines after them bold or not.
				if (buffer[i] is string && ((string)buffer[i] == "@BoldOn@" || (string)buffer[i] == "@BoldOff@"))
				{
					bold = (string)buffer[i] == "@BoldOn@";
					continue;
				}
				while (change < fonts.Count && (int)((object[])fonts[change])[0] <= i)
				{
					name = (string)((object[])fonts[change])[1];
					size = (float)((object[])fonts[change])[2];
					lineStyle = (Style)((object[])fonts[change])[3];
					change++;
				}
				ticket.Add(new object[] { buffer[i] == null ? "" : buffer[i].ToString(), name, size, lineStyle, bold });
			}
		}

		/// <summary>Prints the stored ticket.</summary>
		public void Print()
		{
			if (IsLocal)
			{
				MemoryStream text = new MemoryStream();
				foreach (object[] line in ticket)
				{
					bool tall = (Style)line[3] == Style.DoubleHeight;
					bool bold = (bool)line[4];
					if (tall)
						text.Write(DoubleHeightOn, 0, DoubleHeightOn.Length);
					if (bold)
						text.Write(BoldOn, 0, BoldOn.Length);
					byte[] bytes = Encoding.GetEncoding("ISO-8859-1").GetBytes((string)line[0] + "\r\n");
					text.Write(bytes, 0, bytes.Length);
					if (bold)
						text.Write(BoldOff, 0, BoldOff.Length);
					if (tall)
						text.Write(DoubleHeightOff, 0, DoubleHeightOff.Length);
				}
				Send(text.ToArray());
				return;
			}
			PrintDocument document = new PrintDocument();
			if (defaultPrinter != null && defaultPrinter != "")
				document.PrinterSettings.PrinterName = defaultPrinter;
			document.DocumentName = "Ticket";
			printed = 0;
			document.PrintPage += new PrintPageEventHandler(PrintPage);
			PageImages.Print(document, new PrintPageEventHandler(PrintPage));
		}

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			float y = e.MarginBounds.Top;
			while (printed < ticket.Count)
			{
				object[] line = (object[])ticket[printed];
				using (Font font = new Font((string)line[1], (float)line[2] * ((Style)line[3] == Style.DoubleHeight ? 2 : 1), (bool)line[4] ? FontStyle.Bold : FontStyle.Regular))
				{
					float height = font.GetHeight(e.Graphics);
					if (y + height > e.MarginBounds.Bottom && y > e.MarginBounds.Top)
					{
						e.HasMorePages = true;
						return;
					}
					e.Graphics.DrawString((string)line[0], font, Brushes.Black, e.MarginBounds.Left, y);
					y += height;
				}
				printed++;
			}
			e.HasMorePages = false;
		}

		/// <summary>Cuts the paper, leaving a little uncut (the ticket printer on the local port).</summary>
		public void PartialCut()
		{
			if (IsLocal)
				Send(Cut);
		}

		/// <summary>Cuts the paper of an Epson printer, leaving a little uncut, after feeding it past the cutter.</summary>
		public void EpsonPartialCut()
		{
			if (IsLocal)
				Send(EpsonCut);
		}

		/// <summary>Opens the cash drawer of a Star printer.</summary>
		public void OpenCashDrawer()
		{
			if (IsLocal)
				Send(StarDrawer);
		}

		/// <summary>Opens the cash drawer of an Epson printer.</summary>
		public void EpsonOpenCashDrawer()
		{
			if (IsLocal)
				Send(EpsonDrawer);
		}

		private void Send(byte[] bytes)
		{
			using (FileStream port = new FileStream(LocalPort, FileMode.Append, FileAccess.Write))
				port.Write(bytes, 0, bytes.Length);
		}
	}
}
