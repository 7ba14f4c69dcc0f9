using System.IO;
using Pritelor.Suite.Core.Reports;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Reports
{
    [Collection("Reports")]
    public class TicketReportTests
    {
        [Fact]
        public void CreditNoteIsDrawnOnAPageImageWhenNoPrinterIsInstalled()
        {
            string page = ReportProbe.Run(helper =>
            {
                string image = PagePrinter.Folder + "Impresion de Prueba-1.png";
                File.Delete(image);
                // The note is printed as its screen does: the print dialog, then the page.
                NotePixelPrinting note = new NotePixelPrinting("2");
                note.DataHelper = helper;
                ReportProbe.PressOk();
                ReportProbe.Ok(note.Print("990001", "Administrador"), "not printed");
                return Path.GetFullPath(image);
            },
            "INSERT INTO notes (note_id, code, customer_id, type, created, subtotal, tax_amt, grand_total) VALUES (990001, 'NC-1', 1, 2, CURRENT_TIMESTAMP, 100, 16, 116)",
            "INSERT INTO note_lines (note_id, description, subtotal) VALUES (990001, 'Descuento por pronto pago', 100)");

            Assert.True(File.Exists(page));
            // Margins 20; the customer's name at (60, 62), the line's concept at (150, 400) after
            // the margin, the total at (420, 810); nothing at the bottom right.
            Assert.True(ReportProbe.Inked(page, 80, 82));
            Assert.True(ReportProbe.Inked(page, 170, 420));
            Assert.True(ReportProbe.Inked(page, 440, 830));
            Assert.False(ReportProbe.Inked(page, 780, 1060));
        }

        [Fact]
        public void SaleInvoiceReadsTheLayoutFileItIsGiven()
        {
            // The customer's address: at x 420 in the sale invoice's layout, at x 60 in the point of sale's.
            string x = ReportProbe.Run(helper =>
                new SaleInvocePixelPrinting("").PrintingVariables["customerAddressX"] + "/" +
                new SaleInvocePixelPrinting("POSInvoicePixelPrinting.config").PrintingVariables["customerAddressX"]);
            Assert.Equal("420/60", x);
        }
    }
}
