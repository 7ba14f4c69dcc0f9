/*
 * Reads a key/value XML file when the object is built and turns it into pixel positions, margins
 * and flags. When a PrintDocument page is rendered, it draws customer data, totals, the total in
 * Spanish words and the line items at those positions. Callers set Customer, InvoiceObject and
 * InvoiceLines, then call Print or PrintPreview with a list of invoice ids; the list length sets
 * the page count, and invIndex advances once per page. Each page can repeat the invoice several
 * times down the sheet, offset by PixelsBtwnPrintingInvoices. The three Search methods run named
 * SQL commands through DataHelper and are separate from the drawing path.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Prints point-of-sale invoices at the positions given in the printing configuration.
	/// </summary>
	public class POSInvoiceRep: BaseEntity
    {
        /// <summary>
        /// InitializePrintControls, which the constructor calls first, replaces these three print
        /// components, so these initializers only give the fields a value until then.
        /// </summary>
        private PrintDialog	printDialog = new PrintDialog();
        private PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
        private PrintDocument printDocument = new PrintDocument();

        /// <summary>
        /// Maps each config key to its raw string value, or to a boxed int.MinValue when the entry
        /// had no readable value; LoadXmlVariables fills it and then reads the position fields from
        /// it.
        /// </summary>
        public System.Collections.Hashtable PrintingVariables;

        /// <summary>
        /// Rows drawn as invoice lines; PrintPage reads the columns qty_invoiced, product_name,
        /// unitary_price and subtotal, plus comments when ShowComments is on.
        /// </summary>
        private DataTable invoiceLines = new DataTable();
        /// <summary>
        /// Invoice ids given to Print or PrintPreview; only its Count and the element at invIndex
        /// are used, and the count sets how many pages are produced.
        /// </summary>
        private System.Collections.ArrayList invoiceIds;
        private Hashtable invoiceObject = new Hashtable();
        private General.Customer customer = new General.Customer();
        /// <summary>
        /// Zero-based index of the page being rendered within invoiceIds; it is reset to 0 before
        /// each run and incremented at the end of every PrintPage call.
        /// </summary>
        private int invIndex = 0;

        /// <summary> Printing Variables </summary>
        private string CustomerName = "";
        private string CustomerLegalCode = "";
        private string CustomerAddress = "";
        private string CustomerNeighborhood = "";
        private string CustomerPhones = "";
        private string CustomerCity = "";
        private string CustomerState = "";
        private string CustomerZipCode = "";
        /// <summary>
        /// Filled from DateTime.Now on every page and formatted with invoiceDateStringFormat, so it
        /// shows when the page was printed, not a date taken from the invoice data.
        /// </summary>
        private string InvoiceDate = "";
        /// <summary>
        /// The amount strings hold numbers formatted with "F", two decimals in the current culture,
        /// so 1234.5 becomes "1234.50".
        /// </summary>
        private string Subtotal = "";
        private string Iva = "";
        private string Propina = "";
        private string Total = "";
        private string TotalWithTip = "";

        /// <summary>
        /// int.MinValue marks a key that was absent, empty or had no value. Each drawn X is
        /// leftMargin plus the X field, and each Y is the copy offset plus topMargin plus the Y
        /// field.
        /// </summary>
        private int customerIDX = int.MinValue;
        private int customerIDY = int.MinValue;
        private int customerNameX = int.MinValue;
        private int customerNameY = int.MinValue;
        private int customerLegalCodeX = int.MinValue;
        private int customerLegalCodeY = int.MinValue;
        private int customerPostalCodeX = int.MinValue;
        private int customerPostalCodeY = int.MinValue;
        private int customerAddressX = int.MinValue;
        private int customerAddressY = int.MinValue;
        private int customerAddress2X = int.MinValue;
        private int customerAddress2Y = int.MinValue;
        private int customerCityX = int.MinValue;
        private int customerCityY = int.MinValue;
        private int customerStateX = int.MinValue;
        private int customerStateY = int.MinValue;
        private int customerPhonesX = int.MinValue;
        private int customerPhonesY = int.MinValue;
        private int invoiceDateX = int.MinValue;
        private int invoiceDateY = int.MinValue;
        private int invoiceTimeX = int.MinValue;
        private int invoiceTimeY = int.MinValue;
        private int paymentRuleNameX = int.MinValue;
        private int paymentRuleNameY = int.MinValue;
        private int sellerIDX = int.MinValue;
        private int sellerIDY = int.MinValue;
        private int salesRepIDX = int.MinValue;
        private int salesRepIDY = int.MinValue;
        private int sellerNameX = int.MinValue;
        private int sellerNameY = int.MinValue;
        private int invoiceDocCodeX = int.MinValue;
        private int invoiceDocCodeY = int.MinValue;
        private int invoiceExpirationDateX = int.MinValue;
        private int invoiceExpirationDateY = int.MinValue;
        private int invoiceCodeX = int.MinValue;
        private int invoiceCodeY = int.MinValue;
        private int invoiceTransportX = int.MinValue;
        private int invoiceTransportY = int.MinValue;
        private int linesQtyX = int.MinValue;
        private int linesQtyY = int.MinValue;
        private int linesDescX = int.MinValue;
        private int linesDescY = int.MinValue;
        private int linesUnitaryCostX = int.MinValue;
        private int linesUnitaryCostY = int.MinValue;
        private int linesImportDocCodeX = int.MinValue;
        private int linesImportDocCodeY = int.MinValue;
        private int linesProductCodeX = int.MinValue;
        private int linesProductCodeY = int.MinValue;
        private int linesExtendedCostX = int.MinValue;
        private int linesExtendedCostY = int.MinValue;
        private int subtotalX = int.MinValue;
        private int subtotalY = int.MinValue;
        private int discountX = int.MinValue;
        private int discountY = int.MinValue;
        private int ivaX = int.MinValue;
        private int ivaY = int.MinValue;
        private int totalX = int.MinValue;
        private int totalY = int.MinValue;
        private int tipX = int.MinValue;
        private int tipY = int.MinValue;
        private int totalWithTipX = int.MinValue;
        private int totalWithTipY = int.MinValue;
        private int totalLetterX = int.MinValue;
        private int totalLetterY = int.MinValue;
        private int printingDateX = int.MinValue;
        private int printingDateY = int.MinValue;
        /// <summary>
        /// Added to every coordinate; LoadXmlVariables turns an unset margin into 0 so the sum
        /// stays a plain offset.
        /// </summary>
        private int leftMargin = 0;
        private int topMargin = 0;
        /// <summary>
        /// LoadXmlVariables overwrites both flags with Convert.ToBoolean of the config value, so an
        /// absent key ends as false whatever the initializer says.
        /// </summary>
        private bool showInvoiceDate = true;
        private bool showInvoiceCode = true;

        /// <summary>
        /// These flags and the width are set only through their properties, never from the config,
        /// and PrintPage tests them on every page.
        /// </summary>
        private bool showCustomerPhone = false;
        private bool showUnitaryCost = true;
        private bool showTipTotal = true;
        private bool showComments = false;
        /// <summary>
        /// Character limit for product names, and the chunk size used when wrapping line comments
        /// onto several rows.
        /// </summary>
        private int conceptWidth = 40;
        /// <summary>
        /// Custom DateTime pattern; the runs of spaces are copied literally, so the day, the month
        /// and the year are printed with wide gaps between them.
        /// </summary>
        private string invoiceDateStringFormat = "dd           MM          yyyy";

        /// <summary>
        /// Vertical pixel distance between repeated copies of the invoice on one page; PrintPage
        /// overwrites it for each copy and restores it afterwards.
        /// </summary>
        private int pixelsBtwnPrintingInvoices = 0;
        /// <summary>
        /// Copies drawn per page; with 2 copies and a spacing of 500, the second copy's Y values
        /// are 500 larger. A value of 0 or less draws nothing, but the page still advances.
        /// </summary>
        private int invoicesQtyToPrint = 1;

        /// <summary>
		/// Constructor
		/// </summary>
		public POSInvoiceRep()
        {
            // The config is read once here, so edits to the file take effect only for a new
            // instance. A load failure shows its message boxes during construction and leaves
            // every position unset.
            InitializePrintControls();
            LoadXmlVariables();
		}

        /// <summary>
        /// _printPreviewDialog Initialization
        /// </summary>
        private void InitializePrintControls()
        {
            // Fresh instances replace those from the field initializers, so the handlers below are
            // attached to the document that the dialogs use.
            printDialog = new PrintDialog();

            printPreviewDialog = new PrintPreviewDialog();
            printDocument = new PrintDocument();

            // Layout of the preview window; it starts hidden and is shown modally by PrintPreview.
            this.printPreviewDialog.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog.ClientSize = new Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Location = new Point(119, 7);
            this.printPreviewDialog.MinimumSize = new Size(375, 250);
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.TransparencyKey = Color.Empty;
            this.printPreviewDialog.Visible = false;

            // Name given to the print job; Print replaces it before printing.
            printDocument.DocumentName = "TestPrintDocument";
            // Each printing of the document (the preview's, and the print pressed in the preview)
            // starts again from the first invoice.
            printDocument.BeginPrint += delegate { invIndex = 0; };
            // PrintPage draws one invoice page and sets HasMorePages, so the document yields one
            // page per id in invoiceIds.
            printDocument.PrintPage += new PrintPageEventHandler(this.PrintPage);
        }

        /// <summary>
        /// Returns true when printing completes, and false when the user cancels twice, declines
        /// the retry, or the print call throws.
        /// </summary>
        public bool Print(System.Collections.ArrayList invIds, string userPrinting)
        {
            // Reset before the run; the BeginPrint handler resets it again when printing starts.
            invIndex = 0;
            
            invoiceIds = invIds;

			// Binds the dialog to the document, so the printer the user picks is applied to
			// printDocument's printer settings.
			this.printDialog.Document = this.printDocument;

            // val allows one retry. The first cancel asks whether to print now, and answering Yes
            // shows the dialog again; a second cancel returns false without asking.
            bool val = true;
            while(true)
            {
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    printDocument.DocumentName = "Impresion de Prueba";
                    try
                    {
                        // Any exception raised while printing is caught below, shown as a notice
                        // that the invoice is already saved, and reported as false.
                        PagePrinter.Print(printDocument, PrintPage);
                    }
                    catch
                    {    
                        MessageBox.Show("Se produjo un error al tratar de imprimir.\n" +
                            "La factura ha sido guardada en el sistema.\nPara imprimirla en otra " +
                            "ocasión, la factura deberá ser cancelada.", "Aviso", 
                            MessageBoxButtons.OK, MessageBoxIcon.Information); 
                        return false;
                    }
                    return true;
                }
                else 
                {
                    if(val)
                    {
                        if (MessageBox.Show("La factura ha sido guardada en el sistema.\n" +
                            "Para imprmirla en otra ocasión, la factura deberá ser cancelada.\n\n" +
                            "¿Desea imprimir la factura ahora?","Aviso", 
                            MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Information) == DialogResult.Yes)
                        { 
                            val = false; 
                            continue;
                        }
                        else return false;
                    }
                    else return false;
                }
            }
        }

        /// <summary>
        /// The preview renders the document itself, raising BeginPrint and PrintPage for every
        /// page, so the same drawing code serves both paths. This method returns true whatever the
        /// user does in the preview.
        /// </summary>
        public bool PrintPreview(System.Collections.ArrayList invIds, string userPrinting)
        {
            invIndex = 0;

            invoiceIds = invIds;

            this.printDialog.Document = this.printDocument;
            this.printPreviewDialog.Document = this.printDocument;

            // Modal: the call returns only after the preview window is closed.
            printPreviewDialog.ShowDialog();

            return true;
        }

        /// <summary>
        /// The properties below only get and set their backing fields. PrintPage reads them at
        /// render time, so they must be set before Print or PrintPreview.
        /// </summary>
        public int InvoicesQtyToPrint
        {
            get { return invoicesQtyToPrint; }
            set { invoicesQtyToPrint = value; }
        }
        public int PixelsBtwnPrintingInvoices
        {
            get { return pixelsBtwnPrintingInvoices; }
            set { pixelsBtwnPrintingInvoices = value; }
        }
        public string InvoiceDateStringFormat
        {
            get { return invoiceDateStringFormat; }
            set { invoiceDateStringFormat = value; }
        }
        public bool ShowCustomerPhone
        {
            get { return showCustomerPhone; }
            set { showCustomerPhone = value; }
        }
        public bool ShowUnitaryCost
        {
            get { return showUnitaryCost; }
            set { showUnitaryCost = value; }
        }
        public bool ShowTipTotal
        {
            get { return showTipTotal; }
            set { showTipTotal = value; }
        }
        public int ConceptWidth
        {
            get { return conceptWidth; }
            set { conceptWidth = value; }
        }
        public bool ShowComments
        {
            get { return showComments; }
            set { showComments = value; }
        }
        /// <summary>
        /// InvoiceLines, InvoiceObject and Customer hold the data drawn on every page; callers must
        /// fill them before printing, because PrintPage rebuilds its text from them on each page.
        /// </summary>
        public DataTable InvoiceLines
        {
            get { return invoiceLines; }
            set { invoiceLines = value; }
        }
        public Hashtable InvoiceObject
        {
            get { return invoiceObject; }
            set { invoiceObject = value; }
        }
        public General.Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }
        /// <summary>
        /// Turns a config value into a coordinate. Null or empty text gives int.MinValue; anything
        /// else goes through Convert.ToInt32 on its text, so "120" gives 120 and non-numeric text
        /// throws FormatException. A stored boxed int.MinValue prints as "-2147483648" and parses
        /// back to int.MinValue.
        /// </summary>
        private int ConvertIntOrNullToIntOrIntMin(object val)
        {
            if (val == null) return int.MinValue;
            else if (val.ToString() == "" || val.ToString() == String.Empty) return int.MinValue;
            else return Convert.ToInt32(val.ToString());
        }

        /// <summary>
        /// Loads the pixel-printing config from Common/themes, one level above the application base
        /// directory. It collects the key/value child elements of the first printigDetails element,
        /// then converts each known key into its field.
        /// </summary>
        private void LoadXmlVariables()
        {
            PrintingVariables = new System.Collections.Hashtable();
            System.Xml.XmlDocument xmld = new System.Xml.XmlDocument();
            string pathname;

            try
            {
                // If the file is missing or malformed, Load throws; both message boxes show, and
                // parsing continues on an empty document.
                pathname = AppDomain.CurrentDomain.BaseDirectory + "../Common/themes/POSInvoicePixelPrinting.config";
                xmld.Load(pathname);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                MessageBox.Show(e.StackTrace);
            }
            // With an empty document the list is empty, and the loop's Count check keeps it from
            // indexing printVars[0].
            System.Xml.XmlNodeList printVars = xmld.GetElementsByTagName("printigDetails");

            for (int i = 0; printVars.Count > 0 && i < printVars[0].ChildNodes.Count; i++)
            {
                // Text, comment and whitespace nodes have null Attributes and are skipped, so only
                // elements are read.
                if (printVars[0].ChildNodes[i].Attributes == null) continue;
                try
                {
                    // An entry without a "value" attribute is stored as int.MinValue, the same as
                    // an unset position. A duplicate key keeps the last value.
                    PrintingVariables[printVars[0].ChildNodes[i].Attributes["key"].Value] = printVars[0].ChildNodes[i].Attributes["value"].Value;
                }
                catch
                {
                    PrintingVariables[printVars[0].ChildNodes[i].Attributes["key"].Value] = int.MinValue;
                }
            }

            // A key absent from the file returns null from the Hashtable indexer and so leaves its
            // position at int.MinValue.
            customerIDX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerIDX"]);
            customerIDY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerIDY"]);
            customerNameY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerNameY"]);
            customerNameX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerNameX"]);
            customerNameY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerNameY"]);
            customerLegalCodeX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerLegalCodeX"]);
            customerLegalCodeY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerLegalCodeY"]);
            customerPostalCodeX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerPostalCodeX"]);
            customerPostalCodeY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerPostalCodeY"]);
            customerAddressX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerAddressX"]);
            customerAddressY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerAddressY"]);
            customerAddress2X = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerAddress2X"]);
            customerAddress2Y = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerAddress2Y"]);
            customerCityX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerCityX"]);
            customerCityY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerCityY"]);
            customerStateX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerStateX"]);
            customerStateY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerStateY"]);
            customerPhonesX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerPhonesX"]);
            customerPhonesY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["customerPhonesY"]);
            invoiceDateX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceDateX"]);
            invoiceDateY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceDateY"]);
            invoiceTimeX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceTimeX"]);
            invoiceTimeY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceTimeY"]);
            paymentRuleNameX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["paymentRuleNameX"]);
            paymentRuleNameY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["paymentRuleNameY"]);
            sellerNameX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["sellerNameX"]);
            sellerNameY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["sellerNameY"]);
            sellerIDX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["sellerIDX"]);
            sellerIDY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["sellerIDY"]);
            salesRepIDX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["salesRepIDX"]);
            salesRepIDY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["salesRepIDY"]);
            invoiceCodeX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceCodeX"]);
            invoiceCodeY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceCodeY"]);
            invoiceDocCodeX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceDocCodeX"]);
            invoiceDocCodeY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceDocCodeY"]);
            invoiceExpirationDateX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceExpirationDateX"]);
            invoiceExpirationDateY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceExpirationDateY"]);
            invoiceTransportX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceTransportX"]);
            invoiceTransportY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceTransportY"]);
            linesQtyX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesQtyX"]);
            linesQtyY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesQtyY"]);
            linesDescX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesDescX"]);
            linesDescY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesDescY"]);
            linesUnitaryCostX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesUnitaryCostX"]);
            linesUnitaryCostY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesUnitaryCostY"]);
            linesImportDocCodeX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesImportDocCodeX"]);
            linesImportDocCodeY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesImportDocCodeY"]);
            linesProductCodeX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesProductCodeX"]);
            linesProductCodeY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesProductCodeY"]);
            linesExtendedCostX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesExtendedCostX"]);
            linesExtendedCostY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["linesExtendedCostY"]);
            subtotalX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["subtotalX"]);
            subtotalY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["subtotalY"]);
            discountX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["discountX"]);
            discountY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["discountY"]);
            invoiceCodeX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceCodeX"]);
            invoiceCodeY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["invoiceCodeY"]);
            ivaX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["ivaX"]);
            ivaY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["ivaY"]);
            totalX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalX"]);
            totalY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalY"]);
            tipX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["tipX"]);
            tipY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["tipY"]);
            totalWithTipX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalWithTipX"]);
            totalWithTipY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalWithTipY"]);
            totalLetterX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalLetterX"]);
            totalLetterY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["totalLetterY"]);
            printingDateX = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["printingDateX"]);
            printingDateY = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["printingDateY"]);
            // An unset margin becomes 0.
            leftMargin = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["leftMargin"]);
            if (leftMargin == int.MinValue) leftMargin = 0;
            topMargin = this.ConvertIntOrNullToIntOrIntMin(this.PrintingVariables["topMargin"]);
            if (topMargin == int.MinValue) topMargin = 0;
            // Convert.ToBoolean gives false for a missing key, parses "true" or "false" text
            // case-insensitively, returns true for a stored int.MinValue, and throws
            // FormatException for other text, which then leaves the constructor.
            showInvoiceDate = Convert.ToBoolean(this.PrintingVariables["showInvoiceDate"]);
            showInvoiceCode = Convert.ToBoolean(this.PrintingVariables["showInvoiceCode"]);
        }

        /// <summary>
        /// The PrintPage method is called each time the PrintDocument
        /// page needs to be rendered. It draws the current invoice at the
        /// configured positions.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Starts empty; later it holds the total written in words by convertirNumero.
            string filter = "";
            
            SqlTemplateFilename = "POSInvoiceReport";

            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable filters = new Pritelor.Next.Collections.Hashtable();

            // Reads the current invoice id, so invoiceIds must be non-empty on the first page;
            // later pages are requested only while invIndex is below its Count.
            filters.Add("@sale_invoice_id@", invoiceIds[invIndex].ToString(), "True");

            InvoiceDate = DateTime.Now.ToString(invoiceDateStringFormat);
            // Customer and totals are re-read on every page, so changes made to Customer or
            // InvoiceObject between pages show on the following page.
            CustomerName = customer.LegalName;
            CustomerAddress = customer.Address;
            CustomerNeighborhood = customer.Neighborhood;
            CustomerCity = customer.CityName;
            CustomerState = customer.StateName;
            CustomerZipCode = customer.PostalCode;
            CustomerPhones = customer.Phones;
            CustomerLegalCode = customer.LegalCode;
            Subtotal = Convert.ToDouble(((System.Collections.Hashtable)invoiceObject)["subtotal"]).ToString("F");
            Iva = Convert.ToDouble(((System.Collections.Hashtable)invoiceObject)["iva"]).ToString("F");
            Total = Convert.ToDouble(((System.Collections.Hashtable)invoiceObject)["total"]).ToString("F");
            Propina = Convert.ToDouble(((System.Collections.Hashtable)invoiceObject)["propina"]).ToString("F");
            TotalWithTip = Convert.ToDouble(((System.Collections.Hashtable)invoiceObject)["total_propina"]).ToString("F");
            // Total is parsed back from its own "F" text in the same culture, so the words match
            // the printed figure: "1234.50" gives "(UN MIL DOSCIENTOS TREINTA Y CUATRO PESOS
            // 50/100 M.N.)".
            filter = convertirNumero(Convert.ToDouble(Total), 1);

            int yPoint = 0, xPoint = 0;
            string dataToPrint = null;
            // One font and one black brush serve every string on the page; the brush is disposed
            // at the end of the method.
            Font printFontNormal = new Font("Arial Narrow", 10);

            SolidBrush printBrush = new SolidBrush(Color.Black);

            int prevPixelsBtwn = this.pixelsBtwnPrintingInvoices;
            // Draws the whole invoice invoicesQtyToPrint times on the same page. cont and every
            // position restart for each copy, so only the Y offset differs between copies.
            for (int i = 0; i < this.invoicesQtyToPrint; i++)
            {
                // The field is overwritten with the offset of the current copy. The configured
                // spacing is kept in prevPixelsBtwn, so the multiplication uses the original value
                // in every copy, and is put back after the last copy for the next page.
                this.pixelsBtwnPrintingInvoices = i * prevPixelsBtwn;

                //Insert the invoice Date
                if (InvoiceDate != "" || this.invoiceDateX == int.MinValue)
                {
                    // X never includes the copy offset; only Y does, so the copies stack
                    // vertically in the same columns.
                    xPoint = this.leftMargin + this.invoiceDateX;
                    yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.invoiceDateY;
                    dataToPrint = InvoiceDate;
                    ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                }
                //whole sale customer name
                if (CustomerName != "" || this.customerNameX == int.MinValue)
                {
                    xPoint = this.leftMargin + this.customerNameX;
                    yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.customerNameY;
                    dataToPrint = CustomerName;
                    ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                }
                //whole sale customer address
                if (CustomerAddress != "" || this.customerAddressX == int.MinValue)
                {
                    xPoint = this.leftMargin + this.customerAddressX;
                    yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.customerAddressY;
                    dataToPrint = CustomerAddress + (CustomerNeighborhood != "" ? "   Col. " + CustomerNeighborhood : "");
                    ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                }

                if (CustomerCity != "" || this.customerCityX == int.MinValue)
                {
                    //wholesale customer city, state and postal code
                    xPoint = this.leftMargin + this.customerCityX;
                    yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.customerCityY;

                    // City, state and postal code share one line: city "A", state "B" and code
                    // "123" print as "A, B     C.P.: 123". State and code are each added only when
                    // they are neither null nor empty.
                    dataToPrint = CustomerCity;
                    if (CustomerState != "" && CustomerState != null)
                        dataToPrint += ", " + CustomerState;
                    if (CustomerZipCode != "" && CustomerZipCode != null)
                        dataToPrint += "     C.P.: " + CustomerZipCode;
                    ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                }
                // Phones are drawn only when ShowCustomerPhone is set.
                if (this.showCustomerPhone)
                {
                    //wholesale customer phones
                    if (CustomerPhones != "" || this.customerPhonesX == int.MinValue)
                    {
                      xPoint = this.leftMargin + this.customerPhonesX;
                      yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.customerPhonesY;
                      dataToPrint = CustomerPhones;
                      ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                    }
                }
                if (CustomerLegalCode != "" || this.customerLegalCodeX == int.MinValue)
                {
                    //wholesale customer legalCode
                    xPoint = this.leftMargin + this.customerLegalCodeX;
                    yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.customerLegalCodeY;
                    dataToPrint = CustomerLegalCode;
                    ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                }

                if (Subtotal != "" || this.subtotalX == int.MinValue)
                {
                    xPoint = this.leftMargin + this.subtotalX;
                    yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.subtotalY;
                    dataToPrint = Subtotal;
                    ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                }
                if (Iva != "" || this.ivaX == int.MinValue)
                {
                    xPoint = this.leftMargin + this.ivaX;
                    yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.ivaY;
                    dataToPrint = Iva;
                    ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                }

                if (Total != "" || this.totalX == int.MinValue)
                {
                    xPoint = this.leftMargin + this.totalX;
                    yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.totalY;
                    dataToPrint = Total;
                    ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                }
                // Tip and total-with-tip are both controlled by the single ShowTipTotal flag.
                if (this.showTipTotal)
                {
                    if (Propina != "" || this.tipX == int.MinValue)
                    {
                        xPoint = this.leftMargin + this.tipX;
                        yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.tipY;
                        dataToPrint = Propina;
                        ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                    }
                    if (TotalWithTip != "" || this.totalWithTipX == int.MinValue)
                    {
                        xPoint = this.leftMargin + this.totalWithTipX;
                        yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.totalWithTipY;
                        dataToPrint = TotalWithTip;
                        ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                    }
                }
                // Prints the numeric total followed by its words, such as "1234.50 (UN MIL
                // DOSCIENTOS TREINTA Y CUATRO PESOS 50/100 M.N.)".
                if (filter != "" || this.totalLetterX == int.MinValue)
                {
                    xPoint = this.leftMargin + this.totalLetterX;
                    yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.totalLetterY;
                    dataToPrint = Total + " " + filter;
                    ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                }

                // cont counts the rows used by this copy, starting at 0. Each row sits 15 pixels
                // below the previous one, so the third item's Y is its column's Y plus 30 plus the
                // offsets.
                int cont = 0;
                foreach (DataRow row in invoiceLines.Rows)
                {
                    if (row["qty_invoiced"] != System.DBNull.Value || this.linesQtyX == int.MinValue)
                    {
                        xPoint = this.leftMargin + this.linesQtyX;
                        yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.linesQtyY + cont * 15;
                        // The all-# pattern adds group separators and up to two decimals but drops
                        // zeros: 1234.5 prints as "1,234.5", 2 as "2", and 0 as an empty string.
                        dataToPrint = Convert.ToDecimal(row["qty_invoiced"]).ToString("###,###,###,###.##");
                        ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                    }
                    if (row["product_name"] != System.DBNull.Value || this.linesDescX == int.MinValue)
                    {
                        xPoint = this.leftMargin + this.linesDescX;
                        yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.linesDescY + cont * 15;
                        //THE ROW CAN HAVE MORE CHARACTERS THAN THE LINE SPACE GIVEN, SO LET'S INDICATE MAX: 40 CHARACTERS
                        //AND CUT THE STRING IF IT IS LONGER
                        dataToPrint = row["product_name"].ToString();
                        // Names longer than conceptWidth+3 are cut to conceptWidth characters plus
                        // "...". With 40, a 43-character name prints whole and a 44-character one
                        // becomes 40 characters and the dots, so a printed name is never over 43
                        // characters.
                        if (dataToPrint.Length > (this.conceptWidth + 3))
                        {
                            dataToPrint = dataToPrint.Substring(0, this.conceptWidth) + "...";
                        }

                        ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                    }

                    if (this.showUnitaryCost)
                    {
                        if (row["unitary_price"] != System.DBNull.Value || this.linesUnitaryCostX == int.MinValue)
                        {
                            xPoint = this.leftMargin + this.linesUnitaryCostX;
                            yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.linesUnitaryCostY + cont * 15;
                            // "C" uses the current culture's currency symbol and decimals, unlike
                            // the plain "F" totals drawn above.
                            dataToPrint = Convert.ToDecimal(row["unitary_price"]).ToString("C");
                            ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                        }
                    }

                    if (row["subtotal"] != System.DBNull.Value || this.linesExtendedCostX == int.MinValue)
                    {
                        xPoint = this.leftMargin + this.linesExtendedCostX;
                        yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.linesExtendedCostY + cont * 15;
                        dataToPrint = Convert.ToDecimal(row["subtotal"]).ToString("C");
                        ev.Graphics.DrawString(dataToPrint, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                    }
                    // Advancing here, before the comments, puts a line's comments on the rows
                    // below its main row.
                    cont++;
                    if (this.showComments)
                    {
                        if ((row["comments"] != System.DBNull.Value) && (row["comments"].ToString().Trim() != ""))
                        {
                            string comments = row["comments"].ToString();
                            // Comments are split into conceptWidth-character chunks, one per row,
                            // and the rest is drawn on a final row. With width 40, a 95-character
                            // comment uses rows of 40, 40 and 15 characters and advances cont by
                            // 3. Empty or whitespace-only comments are skipped by the check above.
                            while (comments.Length > conceptWidth)
                            {
                                xPoint = this.leftMargin + this.linesDescX;
                                yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.linesExtendedCostY + cont * 15;
                                ev.Graphics.DrawString(comments.Substring(0, conceptWidth), printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                                comments = comments.Remove(0, conceptWidth);
                                cont++;
                            }
                            xPoint = this.leftMargin + this.linesDescX;
                            yPoint = this.pixelsBtwnPrintingInvoices + this.topMargin + this.linesExtendedCostY + cont * 15;
                            ev.Graphics.DrawString(comments, printFontNormal, printBrush, xPoint, yPoint, new StringFormat());
                            cont++;
                        }
                    }
                }
            }
            this.pixelsBtwnPrintingInvoices = prevPixelsBtwn;
            //Check whether we want to print another invoice
            invIndex++;
            // With three ids, pages run for indexes 0, 1 and 2; after the third page invIndex is 3
            // and HasMorePages is false, which ends the document.
            if (invIndex < invoiceIds.Count)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;
            
            // The font is created again on every page; only the brush is released here.
            printBrush.Dispose();
        }

        /// <summary>
        /// Loads the SQL template, runs the named command through DataHelper with the given
        /// parameters and returns its result; any exception gives false, the same as a command that
        /// returns false.
        /// </summary>
        public bool SearchSaleInvoiceRepSuperHeader(Pritelor.Next.Collections.Hashtable parameters)
        {
            LoadSqlTemplate();

            try { return DataHelper.ExecuteCommand("searchSaleInvoiceRepSuperHeader", parameters); }
            catch (Exception ex) { ex.ToString(); return false; }
        }
        /// <summary>
        /// Same pattern as the header search, running the searchSaleInvoiceRepLines command.
        /// </summary>
        public bool SearchSaleInvoiceRepBody(Pritelor.Next.Collections.Hashtable parameters)
        {
            LoadSqlTemplate();

            try { return DataHelper.ExecuteCommand("searchSaleInvoiceRepLines", parameters); }
            catch (Exception ex) { ex.ToString(); return false; }
        }
        /// <summary>
        /// Same pattern again, running the searchSaleInvoiceTotal command.
        /// </summary>
        public bool SearchSaleInvoiceRepFooter(Pritelor.Next.Collections.Hashtable parameters)
        {
            LoadSqlTemplate();

            try { return DataHelper.ExecuteCommand("searchSaleInvoiceTotal", parameters); }
            catch (Exception ex) { ex.ToString(); return false; }
        }

        /// <summary>
        /// Writes an amount in Spanish words. The value is padded to 15 integer digits and two
        /// decimals, then read as five groups of three digits from the left. Each group gets its
        /// hundreds, tens and units words, followed by a scale word chosen from that group, and the
        /// decimals are added as a fraction of 100. Mayusculas equal to 1 upper-cases the result.
        /// </summary>
        private string convertirNumero(double Numero, int Mayusculas)
        {
            string SNumero;
            int indice, Digito, posicion, digitoActual;
            int cen = 0;
            int dec = 0;
            int uni = 0;

            string tCentena, tDecena, tUnidad;
            string txMoneda;
            string cadena = "";
            string pCadena;

            // Negative amounts are written as their absolute value, with no sign word.
            if (Numero < 0)
                Numero = Math.Abs(Numero);
            // The fixed pattern yields 18 characters: indexes 0 to 14 for the integer digits, 15
            // for the culture's decimal separator and 16 to 17 for cents, which the Substring
            // calls below rely on. 1234.56 becomes "000000000001234.56".
            SNumero = Numero.ToString("000000000000000.00");
            indice = 1;
            posicion = 0;
            pCadena = "";

            // Group 1 covers indexes 0 to 2, group 2 covers 3 to 5, group 3 covers 6 to 8, group 4
            // covers 9 to 11, and group 5 covers 12 to 14; for 1234.56, groups 4 and 5 are 001 and
            // 234.
            while (indice <= 5)
            {
                // Reads the group's three digits into cen, dec and uni, advancing posicion so the
                // next group starts three characters later.
                for (Digito = 1; Digito <= 3; Digito++)
                {
                    digitoActual = Convert.ToInt32(SNumero.Substring(posicion, 1));
                    switch (Digito)
                    {
                        case 1: cen = digitoActual; break;
                        case 2: dec = digitoActual; break;
                        case 3: uni = digitoActual; break;
                    }
                    posicion += 1;
                }
                tCentena = Centena(uni, dec, cen);
                tDecena = Decena(uni, dec);
                tUnidad = Unidad(uni, dec);

                // Scale word per group: billones for group 1, mil for group 2, millones for group
                // 3, mil for group 4 and nothing for group 5. A group of all zeros gets no scale
                // word; group 4 equal to 001 gives "un " and "Mil ".
                switch (indice)
                {
                    case 1:
                        if (cen + dec + uni == 1) pCadena = "Billon ";
                        else if (cen + dec + uni > 1) pCadena = "Billones ";
                        break;
                    case 2:
                        if ((cen + dec + uni >= 1) & SNumero.Substring(7, 3) == "0")
                            pCadena = "Mil Millones ";
                        else if (cen + dec + uni >= 1) pCadena = "Mil ";
                        break;
                    case 3:
                        if ((cen + dec == 0) & (uni == 1)) pCadena = "Millon ";
                        else if (cen > 0 | dec > 0 | uni > 1) pCadena = "Millones ";
                        break;
                    case 4:
                        if (cen + dec + uni >= 1) pCadena = "Mil ";
                        break;
                    case 5:
                        if (cen + dec + uni >= 1) pCadena = "";
                        break;
                }
                indice += 1;

                // pCadena is cleared after each group, so a scale word is never carried into the
                // next group; for 1234.56, cadena ends as "un Mil doscientos treinta y cuatro ".
                cadena = cadena + tCentena + tDecena + tUnidad + pCadena;
                pCadena = "";
            }

            // The currency word depends on the whole amount: below 1 it is "Cero Pesos ", and
            // below 2 it is "Peso ".
            if (SNumero == "0" || Convert.ToDouble(SNumero) < 1) { txMoneda = "Cero Pesos "; }
            else if (SNumero == "1" | Convert.ToDouble(SNumero) < 2)
            {

                txMoneda = "Peso ";

            }
            else
            {
                if (SNumero.Substring(4, 12) == "0" | SNumero.Substring(10, 6) == "0")
                    txMoneda = "de Pesos ";
                else txMoneda = "Pesos ";
            }
            // Wraps the words, currency and cents in parentheses with the M.N. suffix, giving "(un
            // Mil doscientos treinta y cuatro Pesos 56/100 M.N.)" before upper-casing.
            cadena = "(" + cadena + txMoneda + SNumero.Substring(16, 2) + "/100 M.N.)";
            if (Mayusculas == 1) cadena = cadena.ToUpper();

            return cadena;
        }

        /// <summary>
        /// Hundreds word: 100 alone is "cien ", 101 to 199 start with "ciento ", each hundreds
        /// digit from 2 to 9 has its own word, and 0 gives nothing.
        /// </summary>
        private string Centena(int uni, int dec, int cen)
        {
            string cad;
            switch (cen)
            {
                case 1:
                    if (dec + uni == 0) cad = "cien ";
                    else cad = "ciento ";
                    break;
                case 2:
                    cad = "doscientos ";
                    break;
                case 3:
                    cad = "trescientos ";
                    break;
                case 4:
                    cad = "cuatrocientos ";
                    break;
                case 5:
                    cad = "quinientos ";
                    break;
                case 6:
                    cad = "seiscientos ";
                    break;
                case 7:
                    cad = "setecientos ";
                    break;
                case 8:
                    cad = "ochocientos ";
                    break;
                case 9:
                    cad = "novecientos ";
                    break;
                default:
                    cad = "";
                    break;
            }
            return cad;
        }

        /// <summary>
        /// Tens word. 10 to 15 are whole words, while 16 to 19 and 21 to 29 return only the prefix
        /// "dieci" or "veinti", which Unidad completes without a space: 17 becomes "dieci" plus
        /// "siete ", and 21 becomes "veintiun ".
        /// </summary>
        private string Decena(int uni, int dec)
        {
            string cad = "";
            switch (dec)
            {
                case 1:
                    switch (uni)
                    {
                        case 0:
                            cad = "diez ";
                            break;
                        case 1:
                            cad = "once ";
                            break;
                        case 2:
                            cad = "doce ";
                            break;
                        case 3:
                            cad = "trece ";
                            break;
                        case 4:
                            cad = "catorce ";
                            break;
                        case 5:
                            cad = "quince ";
                            break;
                        case 6:
                            cad = "dieci";
                            break;
                        case 7:
                            cad = "dieci";
                            break;
                        case 8:
                            cad = "dieci";
                            break;
                        case 9:
                            cad = "dieci";
                            break;
                    }
                    break;
                case 2:
                    if (uni == 0) cad = "veinte ";
                    else if (uni > 0) cad = "veinti";
                    break;
                case 3:
                    cad = "treinta ";
                    break;
                case 4:
                    cad = "cuarenta ";
                    break;
                case 5:
                    cad = "cincuenta ";
                    break;
                case 6:
                    cad = "sesenta ";
                    break;
                case 7:
                    cad = "setenta ";
                    break;
                case 8:
                    cad = "ochenta ";
                    break;
                case 9:
                    cad = "noventa ";
                    break;
                default:
                    cad = "";
                    break;
            }
            // From 31 up, a nonzero unit is joined to the tens with "y ", so 45 becomes "cuarenta
            // y cinco ".
            if (uni > 0 & dec > 2) { cad = cad + "y "; }
            return cad;
        }
        /// <summary>
        /// Units word. The first switch is skipped for tens digit 1, so 11 to 15, already complete
        /// in Decena, get no second word; 6 to 9 are always added, which completes "dieci" for 16
        /// to 19. Zero gives nothing.
        /// </summary>
        private string Unidad(int uni, int dec)
        {
            string cad = "";
            if (dec != 1)
            {
                switch (uni)
                {
                    case 1:
                        cad = "un ";
                        break;
                    case 2:
                        cad = "dos ";
                        break;
                    case 3:
                        cad = "tres ";
                        break;
                    case 4:
                        cad = "cuatro ";
                        break;
                    case 5:
                        cad = "cinco ";
                        break;
                }
            }
            switch (uni)
            {
                case 6:
                    cad = "seis ";
                    break;
                case 7:
                    cad = "siete ";
                    break;
                case 8:
                    cad = "ocho ";
                    break;
                case 9:
                    cad = "nueve ";
                    break;
            }
            return cad;
        }
	}
}
