/*
 * Prints a credit or charge note onto a pre-printed form by drawing each header field, line item
 * and total at pixel positions read from an XML config file. The constructor picks the config by
 * note type, and LoadXmlVariables fills the position fields once, using int.MinValue for any
 * position the config leaves out. The PrintPage handler runs three DataHelper queries for the note
 * id set by Print or PrintPreview and keeps the results in fields. It then draws only the values
 * whose X position is set. convertirNumero and its three helpers spell the grand total in Spanish
 * words for the amount-in-letters line.
 */
using System;
using System.Data;
using System.Xml;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Suite.Security;
using Pritelor.Suite.Core;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// An instance keeps one note type's layout for its lifetime, because the layout is read only
	/// in the constructor; Print or PrintPreview can then be called repeatedly with different note
	/// ids.
	/// </summary>
	public class NotePixelPrinting : BaseEntity
	{
		/// <summary>
		/// Raw key/value pairs from the config's printigDetails element, still available after
		/// loading; a value attribute that cannot be read is stored as a boxed int.MinValue instead
		/// of a string.
		/// </summary>
		public Hashtable PrintingVariables;

		/// <summary>
		/// These three instances are replaced in InitializePrintControls, which is also where the
		/// PrintPage handler is attached.
		/// </summary>
		private PrintDialog printDialog = new PrintDialog();
		private PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
		private PrintDocument printDocument = new PrintDocument();

		/// <summary>
		/// Read by PrintPage to build the query parameters; Print or PrintPreview sets it before
		/// the page is rendered.
		/// </summary>
		private string noteId;

        /// <summary>
        /// Text values that PrintPage fills from the query results, except UserName, which Print
        /// sets. They persist between pages and prints, so a column that comes back as DBNull
        /// leaves the previous value in place.
        /// </summary>
        private string CustomerID = "";
        private string CustomerLegalCode = "";
        private string CustomerName = "";
        private string CustomerAddress = "";
        private string CustomerPostalCode = "";
        private string CustomerCity = "";
        private string CustomerState = "";
        private string NoteDate = "";
        private string UserName = "";
        private string SalesRepID = "";
        private string TitleConcept = "";
        private string TitleReference = "";
        private string TitleInvoice = "";
        private string TitleValue = "";
        private string Subtotal = "";
        private string Iva = "";
        private string Total = "";

		/// <summary>
		/// Page positions, one X/Y pair per printed item, loaded from the config. int.MinValue
		/// means the config gave no value and the item is skipped; PrintPage tests only the X
		/// member of each pair.
		/// </summary>
		private int customerIDX = int.MinValue;
		private int customerIDY = int.MinValue;

		private int customerLegalCodeX = int.MinValue;
		private int customerLegalCodeY = int.MinValue;

		private int customerNameX = int.MinValue;
		private int customerNameY = int.MinValue;

		private int customerAddressX = int.MinValue;
		private int customerAddressY = int.MinValue;

		private int customerAddress2X = int.MinValue;
		private int customerAddress2Y = int.MinValue;

		private int customerPostalCodeX = int.MinValue;
		private int customerPostalCodeY = int.MinValue;

		private int customerCityX = int.MinValue;
		private int customerCityY = int.MinValue;

		private int customerStateX = int.MinValue;
		private int customerStateY = int.MinValue;

		private int noteDateX = int.MinValue;
		private int noteDateY = int.MinValue;

		private int userNameX = int.MinValue;
		private int userNameY = int.MinValue;

		private int salesRepIDX = int.MinValue;
		private int salesRepIDY = int.MinValue;

		private int titleConceptX = int.MinValue;
		private int titleConceptY = int.MinValue;

		private int titleInvoiceX = int.MinValue;
		private int titleInvoiceY = int.MinValue;

		private int titleReferenceX = int.MinValue;
		private int titleReferenceY = int.MinValue;

		private int titleValueX = int.MinValue;
		private int titleValueY = int.MinValue;

		/// <summary>
		/// End points of the line drawn under the column titles, used as absolute page coordinates.
		/// </summary>
		private int titleBarX1 = int.MinValue;
		private int titleBarX2 = int.MinValue;

		private int titleBarY1 = int.MinValue;
		private int titleBarY2 = int.MinValue;

		private int linesDescriptionX = int.MinValue;
		private int linesDescriptionY = int.MinValue;

		private int linesInvoiceX = int.MinValue;
		private int linesInvoiceY = int.MinValue;

		private int linesReferenceX = int.MinValue;
		private int linesReferenceY = int.MinValue;

		private int linesSubtotalX = int.MinValue;
		private int linesSubtotalY = int.MinValue;

		private int subtotalLabelX = int.MinValue;
		private int subtotalLabelY = int.MinValue;

		private int ivaLabelX = int.MinValue;
		private int ivaLabelY = int.MinValue;

		private int totalLabelX = int.MinValue;
		private int totalLabelY = int.MinValue;

		private int subtotalX = int.MinValue;
		private int subtotalY = int.MinValue;

		private int ivaX = int.MinValue;
		private int ivaY = int.MinValue;

		private int totalX = int.MinValue;
		private int totalY = int.MinValue;

		private int totalLetterX = int.MinValue;
		private int totalLetterY = int.MinValue;

		private int printingDateX = int.MinValue;
		private int printingDateY = int.MinValue;


		/// <summary>
		/// Offsets added to every text position, but not to the title bar line.
		/// </summary>
		private int leftMargin = 0;
		private int topMargin = 0;


		/// <summary>
		/// NoteType is compared with the string "2"; that value selects the credit-note layout, and
		/// any other value selects the charge-note layout.
		/// </summary>
		public NotePixelPrinting(string NoteType)
		{
			InitializePrintControls();
			LoadXmlVariables(NoteType);
		}

		/// <summary>
		/// Stores the user and note id for PrintPage, then prints only if the user confirms the
		/// print dialog; it returns true in either case.
		/// </summary>
		public bool Print(string noteId, string userPrinting)
		{
            UserName = userPrinting;
			this.noteId = noteId;

			// Binding the dialog to the document makes the printer chosen in the dialog apply to
			// this document.
			printDialog.Document = printDocument;
			if (printDialog.ShowDialog() == DialogResult.OK) 
			{
				printDocument.DocumentName = "Impresion de Prueba";
				PagePrinter.Print(printDocument, PrintPage);
			}
			return true;
		}

		/// <summary>
		/// Showing the preview dialog renders the document, which raises its PrintPage event and so
		/// runs PrintPage. UserName is not changed here, so the preview shows whatever an earlier
		/// Print stored, or nothing.
		/// </summary>
		public bool PrintPreview(string noteId, string userPrinting)
		{
			this.noteId = noteId;
			printDialog.Document = printDocument;
			printPreviewDialog.Document = printDocument;
			printPreviewDialog.ShowDialog();
			return true;
		}

		#region OpcionesImpresion

		/// <summary>
		/// The constructor calls this before anything else, so the dialogs and document exist and
		/// the handler is wired before the first Print or PrintPreview.
		/// </summary>
		private void InitializePrintControls()
		{
			printDialog = new PrintDialog();
			printPreviewDialog = new PrintPreviewDialog();
			printDocument = new PrintDocument();

			printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
			printPreviewDialog.Enabled = true;
			printPreviewDialog.Location = new System.Drawing.Point(119, 7);
			printPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
			printPreviewDialog.Name = "printPreviewDialog";
			printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
			printPreviewDialog.Visible = false;

			printDocument.DocumentName = "TestPrintDocument";
			// This subscription is what lets the preview dialog reach PrintPage.
			printDocument.PrintPage += new PrintPageEventHandler(PrintPage);
		}

		/// <summary>
		/// Turns a config value into a position. Null or empty text gives the int.MinValue
		/// sentinel; anything else goes through Convert.ToInt32 on its string form, so non-numeric
		/// text throws FormatException. A boxed int.MinValue stored by LoadXmlVariables prints as
		/// "-2147483648" and converts back to int.MinValue.
		/// </summary>
		private int ConvertIntOrNullToIntOrIntMin(object val)
		{
			if (val == null)
			{
				return int.MinValue;
			}
			else
			{
				if ((val.ToString() == "") || (val.ToString() == string.Empty))
				{
					return int.MinValue;
				}
				else
				{
					return Convert.ToInt32(val.ToString());
				}
			}
		}

		/// <summary>
		/// Reads the layout file chosen by NoteType into PrintingVariables and then into the
		/// position fields. A load failure is shown in two message boxes and is not rethrown, so
		/// the method goes on with an empty document.
		/// </summary>
		private void LoadXmlVariables(string NoteType)
		{
			string path ="";
			PrintingVariables = new Hashtable();
			XmlDocument doc = new XmlDocument();
			XmlNodeList nodesValues;
			
			try
			{
				if(NoteType == 2.ToString()) 
				{
					// Both paths go one folder up from the application base directory.
					path = AppDomain.CurrentDomain.BaseDirectory + "../Common/themes/CreditNotePixelPrinting.config";
				}
				else 
				{
					path = AppDomain.CurrentDomain.BaseDirectory + "../Common/themes/ChargeNotePixelPrinting.config";
				}
				
				// Load throws for a missing file or malformed XML; the catch below handles both.
				doc.Load(path);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
				MessageBox.Show(e.StackTrace);
			}

			nodesValues = doc.GetElementsByTagName("printigDetails");
			// Without a "printigDetails" element every position stays unset; comments in it are
			// skipped, and a duplicate key keeps the last value.
			for(int i = 0; nodesValues.Count > 0 && i < nodesValues[0].ChildNodes.Count; i++)
			{
				#region Configuracion de impresion
				
				if(nodesValues[0].ChildNodes[i].Attributes == null) continue;
				try
				{
					PrintingVariables[nodesValues[0].ChildNodes[i].Attributes["key"].Value] = nodesValues[0].ChildNodes[i].Attributes["value"].Value;
				}
				catch
				{
					// Reached when the value attribute is missing: the attribute indexer returns
					// null, so reading .Value throws. The key is then recorded as int.MinValue,
					// and the position reads as unset.
					PrintingVariables[nodesValues[0].ChildNodes[i].Attributes["key"].Value] = int.MinValue;
				}
				#endregion
			}

			// Keys are case-sensitive Hashtable lookups; a key absent from the config returns null
			// and becomes int.MinValue.
			customerIDX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerIDX"]);
			customerIDY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerIDY"]);

			customerLegalCodeX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerLegalCodeX"]);
			customerLegalCodeY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerLegalCodeY"]);

			customerNameX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerNameX"]);
			customerNameY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerNameY"]);

			customerAddressX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerAddressX"]);
			customerAddressY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerAddressY"]);

			customerAddress2X = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerAddress2X"]);
			customerAddress2Y = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerAddress2Y"]);

			customerPostalCodeX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerPostalCodeX"]);
			customerPostalCodeY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerPostalCodeY"]);

			customerCityX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerCityX"]);
			customerCityY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerCityY"]);

			customerStateX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerStateX"]);
			customerStateY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerStateY"]);

			noteDateX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["noteDateX"]);
			noteDateY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["noteDateY"]);

			userNameX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["userNameX"]);
			userNameY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["userNameY"]);

			salesRepIDX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["salesRepIDX"]);
			salesRepIDY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["salesRepIDY"]);

			titleConceptX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleConceptX"]);
			titleConceptY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleConceptY"]);

			titleReferenceX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleReferenceX"]);
			titleReferenceY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleReferenceY"]);

			titleInvoiceX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleInvoiceX"]);
			titleInvoiceY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleInvoiceY"]);

			titleValueX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleValueX"]);
			titleValueY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleValueY"]);

			titleBarX1 = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleBarX1"]);
			titleBarX2 = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleBarX2"]);
			titleBarY1 = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleBarY1"]);
			titleBarY2 = ConvertIntOrNullToIntOrIntMin(PrintingVariables["titleBarY2"]);
            
			linesDescriptionX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesDescriptionX"]);
			linesDescriptionY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesDescriptionY"]);

			linesInvoiceX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesInvoiceX"]);
			linesInvoiceY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesInvoiceY"]);

			linesReferenceX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesReferenceX"]);
			linesReferenceY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesReferenceY"]);

			linesSubtotalX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesSubtotalX"]);
			linesSubtotalY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesSubtotalY"]);

			subtotalLabelX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["subtotalLabelX"]);
			subtotalLabelY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["subtotalLabelY"]);

			ivaLabelX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["ivaLabelX"]);
			ivaLabelY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["ivaLabelY"]);

			totalLabelX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["totalLabelX"]);
			totalLabelY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["totalLabelY"]);

			subtotalX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["subtotalX"]);
			subtotalY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["subtotalY"]);

			ivaX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["ivaX"]);
			ivaY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["ivaY"]);

			totalX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["totalX"]);
			totalY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["totalY"]);

			totalLetterX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["totalLetterX"]);
			totalLetterY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["totalLetterY"]);

			printingDateX = ConvertIntOrNullToIntOrIntMin(PrintingVariables["printingDateX"]);
			printingDateY = ConvertIntOrNullToIntOrIntMin(PrintingVariables["printingDateY"]);

			// Both margins are added to every text coordinate drawn on the page; an unset margin
			// becomes 0.
			leftMargin = ConvertIntOrNullToIntOrIntMin(PrintingVariables["leftMargin"]);
			if(leftMargin == int.MinValue) leftMargin = 0;
			topMargin = ConvertIntOrNullToIntOrIntMin(PrintingVariables["topMargin"]);
			if(topMargin == int.MinValue) topMargin = 0;

		}
		#endregion

		/// <summary>
		/// Draws one note per call. It runs the header, line and total queries through the shared
		/// DataHelper in that order and copies each needed value before the next query runs. It
		/// then draws text at margin-offset positions. HasMorePages is never set, so everything,
		/// including every line row, goes on a single page.
		/// </summary>
		private void PrintPage(object sender, PrintPageEventArgs ev)
		{
			string fecha = "";
			string letras="";
            // Set before the Search methods run, because each of them calls LoadSqlTemplate.
            SqlTemplateFilename = "NoteReport";
			DataTable dtLines;

            #region Consulta encabezado
            // The same parameter table, holding only the note id, is passed to all three queries.
            Next.Collections.Hashtable ht = new Next.Collections.Hashtable();
            ht.Add("@note_id@", noteId, "True");
            SearchNoteRepHeader(ht);
		
			// Next is called before the header fields are read; the same is done after the footer
			// query.
			DataHelper.Next();

            fecha = DataHelper.QueryScalar("SELECT TO_CHAR(CURRENT_TIMESTAMP,'dd-MM-yyyy')").ToString();

            // Each header column is copied only when it is not DBNull; otherwise the field keeps
            // its earlier value.
            if (DataHelper.FieldValue("customer_id") != DBNull.Value)
                CustomerID = DataHelper.FieldValue("customer_id").ToString();

            if (DataHelper.FieldValue("customer_legal_code") != DBNull.Value)
                CustomerLegalCode = DataHelper.FieldValue("customer_legal_code").ToString();

            if (DataHelper.FieldValue("customer_name") != DBNull.Value)
                CustomerName = DataHelper.FieldValue("customer_name").ToString();

            if (DataHelper.FieldValue("customer_address") != DBNull.Value)
                CustomerAddress = DataHelper.FieldValue("customer_address").ToString();

            if (DataHelper.FieldValue("customer_postal_code") != DBNull.Value)
                CustomerPostalCode = DataHelper.FieldValue("customer_postal_code").ToString();

            if (DataHelper.FieldValue("customer_city") != DBNull.Value)
                CustomerCity = DataHelper.FieldValue("customer_city").ToString();

            if (DataHelper.FieldValue("customer_state") != DBNull.Value)
                CustomerState = DataHelper.FieldValue("customer_state").ToString();

            // The created column goes through its string form and is reformatted as day,
            // abbreviated month name and year in the current culture.
            if (DataHelper.FieldValue("created") != DBNull.Value)
                NoteDate = Convert.ToDateTime(DataHelper.FieldValue("created").ToString()).ToString("dd-MMM-yyyy");

            if (DataHelper.FieldValue("sales_rep_id") != DBNull.Value)
                SalesRepID = DataHelper.FieldValue("sales_rep_id").ToString();

            if (DataHelper.FieldValue("title_concept") != DBNull.Value)
                TitleConcept = DataHelper.FieldValue("title_concept").ToString();

            if (DataHelper.FieldValue("title_reference") != DBNull.Value)
                TitleReference = DataHelper.FieldValue("title_reference").ToString();

            if (DataHelper.FieldValue("title_invoice") != DBNull.Value)
                TitleInvoice = DataHelper.FieldValue("title_invoice").ToString();

            if (DataHelper.FieldValue("title_value") != DBNull.Value)
                TitleValue = DataHelper.FieldValue("title_value").ToString();

			#endregion

			#region Consulta detalles

            SearchNoteRepBody(ht);
			
			// DataTable.Copy keeps the line rows in a separate table before the footer query
			// reuses DataHelper, so the body loop below still has them.
			dtLines = DataHelper.DataTable.Copy();
            SearchNoteRepFooter(ht);
			DataHelper.Next();

            #region Footer
            // Amounts use the "C" currency format of the current culture.
            if (DataHelper.FieldValue("subtotal") != DBNull.Value)
                Subtotal = Convert.ToDecimal(DataHelper.FieldValue("subtotal")).ToString("C");

            if (DataHelper.FieldValue("tax_amt") != DBNull.Value)
                Iva = Convert.ToDecimal(DataHelper.FieldValue("tax_amt")).ToString("C");

            if (DataHelper.FieldValue("grand_total") != DBNull.Value)
                Total = Convert.ToDecimal(DataHelper.FieldValue("grand_total")).ToString("C");

            // The grand total is spelled out in upper case (the argument 1 selects it). When the
            // column is DBNull, letras stays empty and the words line is not drawn.
            if (DataHelper.FieldValue("grand_total") != DBNull.Value)
                letras = convertirNumero(Convert.ToDouble(DataHelper.FieldValue("grand_total").ToString()), 1);

            #endregion

			#endregion

			int tempY = 0;
			int tempX = 0;
			string valor = null;

			// One font and one brush serve all text; the brush is disposed at the end of the
			// method.
			Font normalFont = new Font("Arial Narrow", 10);
			SolidBrush drawBrush = new SolidBrush(System.Drawing.Color.Black);

			#region Order of invoice
            // Each item is drawn only if its text is non-empty and its X position is configured.
            // Example: leftMargin 20, topMargin 10, customerIDX 100 and customerIDY 50 draw the id
            // at (120, 60).
            if (CustomerID != ""  && customerIDX != int.MinValue)
			{
				tempX = leftMargin + customerIDX;
				tempY = topMargin + customerIDY;
				valor = CustomerID;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (CustomerLegalCode != "" && customerLegalCodeX != int.MinValue)
			{
				tempX = leftMargin + customerLegalCodeX;
				tempY = topMargin + customerLegalCodeY;
				valor = CustomerLegalCode;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (CustomerName != "" && customerNameX != int.MinValue)
			{
				tempX = leftMargin + customerNameX;
				tempY = topMargin + customerNameY;
				valor = CustomerName;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (CustomerAddress != "" && customerAddressX != int.MinValue)
			{
				tempX = leftMargin + customerAddressX;
				tempY = topMargin + customerAddressY;
				valor = CustomerAddress;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (CustomerPostalCode != "" && customerPostalCodeX != int.MinValue)
			{
				tempX = leftMargin + customerPostalCodeX;
				tempY = topMargin + customerPostalCodeY;
				valor = CustomerPostalCode;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (CustomerCity != "" && customerCityX != int.MinValue)
			{
				tempX = leftMargin + customerCityX;
				tempY = topMargin + customerCityY;
				valor = CustomerCity;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (CustomerState != "" && customerStateX != int.MinValue)
			{
				tempX = leftMargin + customerStateX;
				tempY = topMargin + customerStateY;
				valor = CustomerState;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (NoteDate != "" && noteDateX != int.MinValue)
			{
				tempX = leftMargin + noteDateX;
				tempY = topMargin + noteDateY;
				valor = NoteDate;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            // This is the only item that puts a fixed prefix before its value.
            if (UserName != "" && userNameX != int.MinValue)
			{
				tempX = leftMargin + userNameX;
				tempY = topMargin + userNameY;
				valor = "AUTORIZA: " + UserName;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (SalesRepID != "" && salesRepIDX != int.MinValue)
			{
				tempX = leftMargin + salesRepIDX;
				tempY = topMargin + salesRepIDY;
				valor = SalesRepID;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (TitleConcept != "" && titleConceptX != int.MinValue)
			{
				tempX = leftMargin + titleConceptX;
				tempY = topMargin + titleConceptY;
				valor = TitleConcept;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (TitleInvoice != "" && titleInvoiceX != int.MinValue)
			{
				tempX = leftMargin + titleInvoiceX;
				tempY = topMargin + titleInvoiceY;
				valor = TitleInvoice;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (TitleReference != "" && titleReferenceX != int.MinValue)
			{
				tempX = leftMargin + titleReferenceX;
				tempY = topMargin + titleReferenceY;
				valor = TitleReference;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (TitleValue != "" && titleValueX != int.MinValue)
			{
				tempX = leftMargin + titleValueX;
				tempY = topMargin + titleValueY;
				valor = TitleValue;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat());
				ev.Graphics.DrawLine(new Pen(drawBrush), 1, 1, 2, 3);
			}

			// The title bar is drawn whenever titleValueX is set, whether or not TitleValue has
			// text. Its end points come straight from the titleBar fields.
			if(titleValueX != int.MinValue)
			{
				ev.Graphics.DrawLine(new Pen(drawBrush), titleBarX1, titleBarY1, titleBarX2, titleBarY2);
			}
            #endregion

			#region Headers and totals
			// The three labels are fixed text, so each depends only on its X position being set.
			if(subtotalLabelX != int.MinValue)
			{	
				tempX = leftMargin + subtotalLabelX;
				tempY = topMargin + subtotalLabelY;
				valor = "SUBTOTAL";
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

			if(ivaLabelX != int.MinValue)
			{	
				tempX = leftMargin + ivaLabelX;
				tempY = topMargin + ivaLabelY;
				valor = "IVA";
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

			if(totalLabelX != int.MinValue)
			{	
				tempX = leftMargin + totalLabelX;
				tempY = topMargin + totalLabelY;
				valor = "TOTAL";
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (Subtotal != "" && subtotalX != int.MinValue)
			{
				tempX = leftMargin + subtotalX;
				tempY = topMargin + subtotalY;
                valor = Subtotal;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (Iva != "" && ivaX != int.MinValue)
			{
				tempX = leftMargin + ivaX;
				tempY = topMargin + ivaY;
                valor = Iva;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            if (Total != "" && totalX != int.MinValue)
			{
				tempX = leftMargin + totalX;
				tempY = topMargin + totalY;
                valor = Total;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}

            // The words line repeats the formatted total before the spelled-out amount. Example:
            // 1250.75 gives "$1,250.75 (UN MIL DOSCIENTOS CINCUENTA PESOS 75/100 M.N.)" in a
            // culture that uses $.
            if (letras != "" && totalLetterX != int.MinValue)
			{
				tempX = leftMargin + totalLetterX;
				tempY = topMargin + totalLetterY;
                valor = Total + " " + letras;
				ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat()); 
			}
			#endregion

			#region Body
			// Each line row is placed 15 units below the previous one. lineCount advances for
			// every row, even one with nothing drawn, so the spacing stays regular.
			int lineCount = 0;

			// The line table must have description, sale_invoice_code and subtotal columns,
			// because indexing a DataRow by a missing column name throws.
			foreach(DataRow row in dtLines.Rows)
			{
                if (row["description"] != DBNull.Value && linesDescriptionX != int.MinValue)
				{
					tempX = leftMargin + linesDescriptionX;
					// Example: the third row (lineCount 2), with linesDescriptionY 200 and
					// topMargin 10, is drawn at Y 240.
					tempY = topMargin + linesDescriptionY + (15 * lineCount);
					valor = row["description"].ToString();
					ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat());
				}

                if (row["sale_invoice_code"] != DBNull.Value && linesInvoiceX != int.MinValue)
				{
					tempX = leftMargin + linesInvoiceX;
					tempY = topMargin + linesInvoiceY + (15 * lineCount);
					valor = row["sale_invoice_code"].ToString();
					ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat());
				}

                if (row["subtotal"] != DBNull.Value && linesSubtotalX != int.MinValue)
				{
					tempX = leftMargin + linesSubtotalX;
					tempY = topMargin + linesSubtotalY + (15 * lineCount);
					valor = Convert.ToDecimal(row["subtotal"]).ToString("C");
					ev.Graphics.DrawString(valor, normalFont, drawBrush, tempX, tempY, new StringFormat());
				}
				lineCount++;
			}
			drawBrush.Dispose();
			#endregion
		}

		#region Querys

		/// <summary>
		/// Each of the three query methods runs a named command from the loaded SQL template with
		/// the given parameters and turns any exception into false. PrintPage ignores the return
		/// value and reads DataHelper regardless.
		/// </summary>
		public bool SearchNoteRepHeader(Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return(DataHelper.ExecuteCommand("searchNoteRepHeader", parameters));
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		public bool SearchNoteRepBody(Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return(DataHelper.ExecuteCommand("searchNoteRepLines", parameters));
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		public bool SearchNoteRepFooter(Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
                return (DataHelper.ExecuteCommand("searchNoteTotal", parameters));
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}		
		#endregion
	
		#region Funciones para conversion de numeros a letras
		/// <summary>
		/// Conversión de Número a Letras
		/// </summary>
		/// <param name="Numero">El número a convertir</param>
		/// <param name="Mayusculas">'1 = Mayusculas, 0 = minúsculas</param>
		/// <returns>Un String con el número en letras.</returns>
		public string convertirNumero(double Numero, int Mayusculas) 
		{
			// Spells the integer part one 3-digit group at a time, then appends the currency word
			// and the cents as digits over 100. Example: 1250.75 gives "(un Mil doscientos
			// cincuenta Pesos 75/100 M.N.)", upper-cased when Mayusculas is 1.
			string A;
			int EsDecimal,Pos,Veces,Posicion;
			int uni = 0 ,dec = 0,cen = 0 ,n;
			const int UNIDAD = 1, DECENA = 2, CENTENA = 3;
			string C,D,U;
			string[] x;
			string letras="";
			string moneda="";
			string cent="";

			// A negative amount is spelled as its absolute value, with no word for the sign.
			if (Numero < 0) 
        		Numero = Math.Abs(Numero);
		
			// Fixed-width text: 15 integer digits, the decimal separator and 2 cent digits. The
			// integer part fills indexes 0 to 14 and the cents start at index 16, so 1250.75
			// becomes "000000000001250.75".
			A = Numero.ToString("000000000000000.00"); 
			Veces = 1; 
			Posicion = 0;
			letras = "";

			// Five passes, one per 3-digit group, starting at indexes 0, 3, 6, 9 and 12 from the
			// highest group down; the switch below picks each group's scale word.
			while (Veces <= 5) 
			{
				EsDecimal = 1; 
				while (EsDecimal <= 3) 
				{
					// Within a group the first digit read goes into uni, the second into dec and
					// the third into cen. So uni holds the hundreds digit and cen the units digit;
					// for group "250" that is uni 2, dec 5, cen 0.
					n = (Convert.ToInt32(A.Substring(Posicion,1))); 
					switch (EsDecimal) 
					{ 
						case UNIDAD: 
							uni = n;
							break; 
						case DECENA: 
							dec = n;
							break; 
						case CENTENA:
							cen = n;
							break; 
					}
					EsDecimal ++; 
					Posicion++; 
				} 

				// The helpers take their arguments in this order so each receives the digit it
				// switches on. Decena and Unidad get the units digit first, and Centena gets the
				// hundreds digit as its last argument.
				D = this.Decena(cen,dec);
				U = this.Unidad(cen,dec);
				C = this.Centena(cen,dec,uni);

				// A scale word is chosen only when the group has a nonzero digit; for the units
				// group (pass 5) it is always empty.
				switch (Veces) 
				{ 
					case 1: 
						if(uni + dec + cen == 1) 
							moneda = "Billon "; 
						else if (uni + dec + cen > 1) 
							moneda = "Billones "; 
						break; 
					case 2: 
						if (uni + dec + cen >= 1 & A.Substring(7,3) == "0")
							moneda = "Mil Millones ";
						else if (uni + dec + cen >= 1)
							moneda = "Mil ";
						break;

					// The millions group is singular only when its value is exactly 1, with
					// hundreds and tens zero and units 1.
					case 3: 
						if (uni + dec == 0 & cen == 1) 
							moneda = "Millon "; 
						else if (uni > 0 || dec > 0 || cen > 1) 
							moneda = "Millones "; 
						break;

					case 4: 
						if (uni + dec + cen >= 1) 
							moneda = "Mil "; 
						break;

					case 5: 
						if (uni + dec + cen >= 1) 
							moneda = "";
						break; 
				} 
				Veces ++; 
				// Appends hundreds, tens, units and scale in that order. moneda must then be
				// cleared because the switch leaves it untouched for an all-zero group.
				x = new string[]{letras,C,D,U,moneda}; 
				letras = string.Concat(x);
				
				moneda="";
				U="";
				D="";
				C="";
			} 

			// Chooses the currency word from the whole amount. Below 1 gives "Cero Pesos ", so
			// 0.50 reads "(Cero Pesos 50/100 M.N.)"; below 2 gives the singular "Peso ".
			if (A == "0" || Convert.ToDouble(A) < 1 ) 
				cent = "Cero Pesos "; 
			else if (A == "1" || Convert.ToDouble(A) < 2)
				cent = "Peso ";
			else if ((A.Substring(4,12) == "0" | A.Substring(10,6) == "0") )
				cent = "de Pesos "; 
			else 
				cent = "Pesos "; 

			// The cents are copied as two digits, not spelled out.
			x = new string[]{"(",letras,cent,A.Substring(16,2),"/100 M.N.)"};
			letras = string.Concat(x);
			// Upper-casing uses the current culture.
			if (Mayusculas == 1) 
				letras = letras.ToUpper(); 
			
			return letras; //Números a Letras
		} 


		#region utilidades
		/// <summary>
		/// Spells the hundreds digit, passed in cen, as a word with a trailing space. 1 reads "cien
		/// " only when tens and units are both zero (100) and "ciento " otherwise (105); 0 gives an
		/// empty string.
		/// </summary>
		public string Centena(int uni, int dec, int cen) 
		{ 
			string N = "";
			switch (cen) 
			{ 
				case 1: 
					if (dec + uni == 0)
						N = "cien "; 
					else
						N = "ciento ";
					break; 
				case 2: 
					N = "doscientos "; 
					break; 
				case 3: 
					N = "trescientos ";
					break; 
				case 4: 
					N = "cuatrocientos ";
					break; 
				case 5: 
					N = "quinientos ";
					break; 
				case 6: 
					N = "seiscientos ";
					break; 
				case 7: 
					N = "setecientos ";
					break; 
				case 8: 
					N = "ochocientos ";
					break; 
				case 9: 
					N = "novecientos ";
					break; 
				default: 
					N = "";
					break; 
			}
			return N; 
		}


		/// <summary>
		/// Spells the tens digit dec together with the units digit uni. 10 to 15 are complete
		/// words, while 16 to 19 and 21 to 29 return only the joined prefix "dieci" or "veinti",
		/// which Unidad completes: 17 gives "dieci" + "siete " and 25 gives "veinti" + "cinco ".
		/// </summary>
		public string Decena(int uni, int dec) 
		{ 
			string D = "";
			switch (dec) 
			{ 
				case 1: 
					switch (uni) 
					{ 
						case 0: 
							D = "diez "; 
							break; 
						case 1: 
							D = "once "; 
							break; 
						case 2: 
							D = "doce "; 
							break; 
						case 3: 
							D = "trece "; 
							break; 
						case 4: 
							D = "catorce "; 
							break; 
						case 5: 
							D = "quince "; 
							break; 
						case 6: 
							D = "dieci"; 
							break; 
						case 7: 
							D = "dieci"; 
							break; 
						case 8: 
							D = "dieci"; 
							break; 
						case 9: 
							D = "dieci"; 
							break; 
					}
					break; 
				case 2: 
					if (uni == 0 )
						D = "veinte "; 
					else if(uni > 0) 
						D = "veinti"; 
					break; 
				case 3: 
					D = "treinta "; 
					break; 
				case 4: 
					D = "cuarenta ";
					break; 
				case 5: 
					D = "cincuenta ";
					break; 
				case 6: 
					D = "sesenta ";
					break; 
				case 7: 
					D = "setenta ";
					break; 
				case 8: 
					D = "ochenta ";
					break; 
				case 9: 
					D = "noventa ";
					break; 
				default: 
					D = "";
					break; 
			}
			// From 30 upward a nonzero unit is joined with "y ", so 45 becomes "cuarenta y cinco
			// ".
			if (uni > 0  && dec > 2)
				D = D + "y "; 
			return D; 
		}

		/// <summary>
		/// Spells the units digit, or returns an empty string for zero. When the tens digit is 1,
		/// units 1 to 5 are skipped because Decena already wrote once to quince, while 6 to 9 are
		/// always spelled to finish "dieci".
		/// </summary>
		public string Unidad(int uni, int dec) 
		{
			string U = "";
			if (dec != 1) 
			{ 
				switch (uni) 
				{ 
					case 1: 
						U = "un "; 
						break; 
					case 2: 
						U = "dos "; 
						break; 
					case 3: 
						U = "tres "; 
						break; 
					case 4: 
						U = "cuatro "; 
						break; 
					case 5: 
						U = "cinco ";
						break; 
				}
			}
			switch (uni)
			{
				case 6: 
					U = "seis "; 
					break; 
				case 7: 
					U = "siete "; 
					break; 
				case 8: 
					U = "ocho "; 
					break; 
				case 9: 
					U = "nueve "; 
					break; 
			}
			return U; 
		} 
		#endregion
		#endregion
	}
}
