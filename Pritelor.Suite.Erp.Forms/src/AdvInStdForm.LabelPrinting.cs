/*
 * Prints one barcode label per page from the rows of labelDT, using printIndex as a cursor that
 * advances on each page and resets after the last row, so the next print job starts again at the
 * first row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using Pritelor.Suite.Core;
using Pritelor.Next;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdvInStdForm : Pritelor.Suite.Forms.TemplateForm
    {
        private void print_PrintPage(object sender, PrintPageEventArgs ev)
        {
            // IMPRESION DE ELIQUETAS DE CODIGOS DE BARRAS

            print.DefaultPageSettings.PaperSize = new PaperSize("Custom", 250, 85);
            Font textFont = new Font(FontFamily.GenericSansSerif, 8);
            Font fcodes = new Font(FontFamily.GenericSansSerif, 7);	//otro font
            // The barcode is drawn as text in this font, with the code wrapped in asterisks and
            // its dashes removed.
            Font fcodebarras = new Font("Free 3 of 9", 17);
            SolidBrush   drawBrush   = new SolidBrush(Color.Black);

            // Every line starts 35 units from the left; the vertical position starts at the top
            // and grows as each line is drawn.
            float posicionx = 35;
            float posiciony = 00;

            // Modelo
            ev.Graphics.DrawString("Modelo " + labelDT.Rows[printIndex]["product_code"], textFont, drawBrush, posicionx, 0 + posiciony, new StringFormat());
            posiciony += 14;
            // Color
            ev.Graphics.DrawString("Color " + labelDT.Rows[printIndex]["color"], textFont, drawBrush, posicionx, 0 + posiciony, new StringFormat());
            posiciony += 14;
            // Precio
            ev.Graphics.DrawString("Precio " + Convert.ToDouble(labelDT.Rows[printIndex]["price"]).ToString("c"), textFont, drawBrush, posicionx, 0 + posiciony, new StringFormat());
            posiciony += 14;
            // codigo de barras
            ev.Graphics.DrawString("*" + labelDT.Rows[printIndex]["product_code"].ToString().Replace("-", "") + "*", fcodebarras, drawBrush, posicionx, 0 + posiciony, new StringFormat());	//evitar el -, puede ser que el naip del trabajador ponga -
            // The barcode font is taller, so the next line moves down 18 instead of the usual 14.
            posiciony += 18;
            //** 2008.09.16 imprimir codigo en texto plano para la busqueda
            // codigo en texto
            ev.Graphics.DrawString(labelDT.Rows[printIndex]["product_code"].ToString(), textFont, drawBrush, posicionx + 30, 0 + posiciony, new StringFormat());
            posiciony += 14;

            printIndex++;
            // With three rows, pages print rows 0, 1 and 2; after the third page printIndex is 3,
            // which equals the count, so printing stops and the cursor returns to 0.
            if (printIndex == labelDT.Rows.Count)
            {
                ev.HasMorePages = false;
                printIndex = 0;
            }
            else
                ev.HasMorePages = true;
                
            drawBrush.Dispose();
                
        }
    }
}
