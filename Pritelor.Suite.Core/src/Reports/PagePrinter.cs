using System;
using System.Drawing.Printing;
using Pritelor.Api.IO.Devices;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Prints a document of the pixel-printing reports: to the printer, or with none installed as
	/// page images in Common/reports/source/print/ (PageImages).
	/// </summary>
	public class PagePrinter
	{
		public static string Folder
		{
			get { return PageImages.Folder; }
		}

		public static void Print(PrintDocument document, PrintPageEventHandler printPage)
		{
			PageImages.Print(document, printPage);
		}
	}
}
