/*
 * Prints text in Courier New either from lines queued with AddLine, each with its own style and
 * pixel size, or, when none are queued, straight from a StreamReader. OnBeginPrint creates the
 * base font and resets the line counter, then OnPrintPage fills each page and sets HasMorePages
 * until the source runs out. A logo given to SetEnterpriseLogo is drawn at the page origin on
 * every page.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;

namespace Pritelor.Suite.Core.Controls
{
    public class TextFilePrintDocument : System.Drawing.Printing.PrintDocument
    {
        Font            printFont     = null;
        StreamReader    streamToPrint = null;
        /// <summary>
        /// Each entry is a three-item ArrayList of text, FontStyle and int size, in that order,
        /// because OnPrintPage reads them by position.
        /// </summary>
        ArrayList       listOfLines   = new ArrayList();
        Image           headerImage;
        int             printedLines  = 0;

        public TextFilePrintDocument(StreamReader streamToPrint)
        {
            this.streamToPrint = streamToPrint;
            this.printedLines  = 0;
        }

        public TextFilePrintDocument()
        {
            this.printedLines  = 0;
        }

        protected override void OnBeginPrint(PrintEventArgs ev)
        {
            base.OnBeginPrint(ev);
            printFont = new Font("Courier New", 10); 
            printedLines = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            base.OnPrintPage(ev);

            float linesPerPage  = 0;
            float yPos          = 0;
            int   count         = 0;
            float leftMargin    = ev.MarginBounds.Left;
            float topMargin     = ev.MarginBounds.Top;
            Font  tempFont      = null;
            String line         = null;

            // Only the stream path uses this count, and printFont exists only after OnBeginPrint;
            // for example, a 900-unit margin height with a 15-unit font height gives 60 lines per
            // page.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            
            if (headerImage != null)
                ev.Graphics.DrawImage(headerImage, 0, 0);

            // Any queued line (nonzero count) selects the list path and the stream is not read;
            // with none, streamToPrint must be set, which only the StreamReader constructor does.
            if (Convert.ToBoolean(listOfLines.Count))
            {
                tempFont = printFont;
                yPos = topMargin;
                // printedLines carries over between pages and is reset when printing begins,
                // so each page resumes after the last line drawn.
                while (printedLines < listOfLines.Count)
                {
                    line = (String) ((ArrayList) listOfLines[printedLines])[0];
                    // Each queued line gets its own font measured in pixels, unlike the
                    // point-sized printFont.
                    tempFont = new Font("Courier New", (int) ((ArrayList) listOfLines[printedLines])[2],
                        (FontStyle) ((ArrayList) listOfLines[printedLines])[1],  
                        GraphicsUnit.Pixel);
                    // The count check lets the first line of a page print even when it is too
                    // tall, so one oversized line cannot stall printing.
                    if (count > 0 && yPos + tempFont.GetHeight(ev.Graphics) > ev.MarginBounds.Bottom)
                        break;
                    ev.Graphics.DrawString(line, tempFont, Brushes.Black, leftMargin, yPos, new StringFormat());
                    yPos += tempFont.GetHeight(ev.Graphics);
                    count++;
                    printedLines++;
                }
                // After a break, line still holds the undrawn text and so requests another page;
                // once every queued line is printed it is cleared.
                if (! (printedLines < listOfLines.Count))
                    line = null;
            }
            else
            {
                //Leemos el stream hasta el nmero de lneas por hoja
                while (count < linesPerPage &&
                   ((line = streamToPrint.ReadLine()) != null))
                {
                    //Calculamos la posicion
                    yPos = topMargin + count * printFont.GetHeight(ev.Graphics);
                    //Dibujamos la lnea
                    ev.Graphics.DrawString(line, printFont, Brushes.Black,
                        leftMargin, yPos, new StringFormat());
                    count++;
                }
            }
           
            // In the stream path line is null only after ReadLine reaches the end; a full page
            // leaves it set.
            if (line != null)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;
        }

        public void AddLine(string line, FontStyle style, int fontSize)
        {
            ArrayList lineTemp          = new ArrayList();
 
            lineTemp.Add(line);
            lineTemp.Add(style);
            lineTemp.Add(fontSize);

            listOfLines.Add(lineTemp);           
        }

        public void SetEnterpriseLogo(Image imagen)
        {
            this.headerImage = imagen;
        }
    }
}
