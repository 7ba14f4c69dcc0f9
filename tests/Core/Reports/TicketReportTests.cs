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
        public void SaleInvoiceLineWithoutPriceIsPrintedWhenTheLayoutLeavesOutThePrice()
        {
            string page = ReportProbe.Run(helper =>
            {
                // The sale invoice's layout with no position for the unit price.
                string themes = System.AppDomain.CurrentDomain.BaseDirectory + "../Common/themes/";
                File.WriteAllText(themes + "SaleInvoiceNoPricePixelPrinting.config", File.ReadAllText(themes + "SaleInvoicePixelPrinting.config")
                    .Replace("<add key=\"linesUnitaryCostX\" value=\"480\" />", "<add key=\"linesUnitaryCostX\" value=\"\" />"));
                string image = PagePrinter.Folder + "Impresion de Prueba-1.png";
                File.Delete(image);
                try
                {
                    SaleInvocePixelPrinting invoice = new SaleInvocePixelPrinting("SaleInvoiceNoPricePixelPrinting.config");
                    invoice.DataHelper = helper;
                    ReportProbe.PressOk();
                    invoice.Print(new System.Collections.ArrayList { 990001 }, "Administrador", false, "1");
                }
                finally
                {
                    File.Delete(themes + "SaleInvoiceNoPricePixelPrinting.config");
                }
                return Path.GetFullPath(image);
            },
            "INSERT INTO sale_invoices (sale_invoice_id, code, customer_id, date_invoiced, subtotal, tax_amt, grand_total) VALUES (990001, 'F-1', 1, CURRENT_TIMESTAMP, 50, 8, 58)",
            // The line has serials too, which take one row of the page.
            "INSERT INTO sale_invoice_lines (sale_invoice_id, product_id, qty_invoiced, unitary_price, subtotal, serial_ids) SELECT 990001, MIN(product_id), 2, NULL, 50, '5' FROM products");

            // The line's quantity at (40, 400) after the margins of 20.
            Assert.True(ReportProbe.Inked(page, 60, 420));
        }

        [Fact]
        public void SaleInvoiceWithoutRemarkPrintedAfterOneWithARemarkLeavesItsRemarkBlank()
        {
            string page = ReportProbe.Run(helper =>
            {
                string image = PagePrinter.Folder + "Impresion de Prueba-2.png";
                File.Delete(image);
                SaleInvocePixelPrinting invoice = new SaleInvocePixelPrinting("SaleInvoicePixelPrinting.config");
                invoice.DataHelper = helper;
                ReportProbe.PressOk();
                invoice.Print(new System.Collections.ArrayList { 990001, 990002 }, "Administrador", false, "1");
                return Path.GetFullPath(image);
            },
            "INSERT INTO sale_invoices (sale_invoice_id, code, customer_id, date_invoiced, subtotal, tax_amt, grand_total, remark) VALUES " +
            "(990001, 'F-1', 1, CURRENT_TIMESTAMP, 50, 8, 58, 'Entrega en bodega'), (990002, 'F-2', 1, CURRENT_TIMESTAMP, 50, 8, 58, NULL)");

            // The second invoice's page: its code at (420, 238) after the margins of 20, and no
            // remark at (420, 480).
            Assert.True(ReportProbe.Inked(page, 440, 258));
            Assert.False(ReportProbe.Inked(page, 440, 500));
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
