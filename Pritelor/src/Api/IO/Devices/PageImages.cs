using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

namespace Pritelor.Api.IO.Devices
{
	/// <summary>
	/// Prints a document. With a printer installed the document goes to it; on a machine with none
	/// (Mono raises InvalidPrinterException from Print and from the print preview then), each page
	/// is drawn on a letter page of 100 dpi, where a unit of the printer's page (1/100 inch) is a
	/// pixel, and saved as Common/reports/source/print/DocumentName-N.png.
	/// </summary>
	public static class PageImages
	{
		public static string Folder
		{
			get { return AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/print/"; }
		}

		public static void Print(PrintDocument document, PrintPageEventHandler printPage)
		{
			if (PrinterSettings.InstalledPrinters.Count > 0)
			{
				document.Print();
				return;
			}
			Directory.CreateDirectory(Folder);
			int page = 0;
			PrintPageEventArgs args;
			do
			{
				using (Bitmap image = new Bitmap(850, 1100))
				{
					image.SetResolution(100, 100);
					using (Graphics graphics = Graphics.FromImage(image))
					{
						graphics.Clear(Color.White);
						args = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
						printPage(document, args);
					}
					image.Save(Folder + document.DocumentName + "-" + (++page) + ".png", ImageFormat.Png);
				}
			} while (args.HasMorePages && !args.Cancel);
		}
	}
}
