/*
 * Prints sale invoices on preprinted forms by drawing each value at a fixed page position read
 * from an XML theme file. The constructor loads that file into PrintingVariables and the many X/Y
 * fields, and the instance is then reused for each print run. Print or PrintPreview stores the
 * invoice ids and gives the shared PrintDocument to a dialog. Each PrintPage event loads one
 * invoice through three SQL template commands on DataHelper, draws it with PrintInvoice, and asks
 * for another page while ids remain. The grand total is also written out in Spanish words by
 * convertirNumero, which builds the text with Centena, Decena and Unidad.
 */
namespace Pritelor.Suite.Core.Reports
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Drawing.Printing;

	using Pritelor.Next.Collections;
	using Pritelor.Suite.Core.Operations;
	using System.Xml;
	using System.Collections;
	using System.Data;
	using Hashtable = Pritelor.Next.Collections.Hashtable;

	/// <summary>
	/// Holds the layout, the values of the invoice being drawn, and the position in the id list, so
	/// one instance can serve only one print run at a time.
	/// </summary>
	public class SaleInvocePixelPrinting : BaseEntity
	{
		#region Printing Variables
		/// <summary>
		/// These three controls are replaced by new instances in InitializePrintControls, which
		/// also attaches the document's BeginPrint and PrintPage handlers.
		/// </summary>
		private PrintDialog printDialog = new PrintDialog();
		private PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
		private PrintDocument printDocument = new PrintDocument();

		/// <summary>
		/// Invoice ids to print, one per page in list order; set by Print or PrintPreview and read
		/// through invIndex by PrintPage.
		/// </summary>
		private ArrayList invoiceIds;
		/// <summary>
		/// Index into invoiceIds of the invoice the next PrintPage call will draw; reset to 0 by
		/// Print, PrintPreview and every BeginPrint.
		/// </summary>
		int invIndex = 0;
		/// <summary>
		/// Text values of the current invoice's header, filled by LoadInvoice just before
		/// PrintInvoice draws them; an empty string means the query gave a null column.
		/// </summary>
		private string CustomerID				= "";
		private string CustomerName				= "";
		private string CustomerLegalCode			= "";
		private string CustomerAddress			= "";
		private string CustomerPhones				= "";
		private string CustomerCity				= "";
		private string CustomerState				= "";
		private string CustomerZipCode				= "";
		private string InvoiceDate				= "";
		private string InvoiceTime				= "";
		private string PaymentRuleName			= "";
		private string SellerName				= "";
		private string SellerID					= "";
		private string SalesRepID				= "";
		private string PaymentRuleID				= "";
		private string CreditDays				= "";
		private string InvoiceCode				= "";

		/// <summary>
		/// Fixed captions drawn beside their values; unlike the fields above, LoadInvoice never
		/// changes them.
		/// </summary>
		private string InvoiceDocCodeText			= "NUESTRA ORDEN";
		private string InvoiceDocCode				= "";
		private string InvoiceExpirationDate		= "";
		private string InvoiceTransport			= "";
		private string Subtotal					= "";
		private string Iva						= "";
		private string Total						= "";
		private string NextCode					= "";
		private string Remark						= "";
		private string CustomerOrdersText			= "SU REFERENCIA";
		private string CustomerOrders				= "";
		/// <summary>
		/// The grand total in words, in the form produced by convertirNumero with upper-case
		/// output.
		/// </summary>
		private string TotalLeter					= "";
		private string InvoiceMessage				= "";
		/// <summary>
		/// Three-line notice, split by newline characters, that LoadInvoice sets only when
		/// currencyId is 2.
		/// </summary>
		private string invoiceDollarsMessage		= "";
		private string remissionText				= "REMISIÓN";
		private string dollars					= "DLLS";
		/// <summary>
		/// Kept as a string and converted with Convert.ToInt32 wherever it is tested: 1 selects
		/// pesos wording in convertirNumero, and 2 selects dollar wording and the dollar notices.
		/// Any text that is not an integer makes those conversions throw.
		/// </summary>
		private string currencyId				= "-1";

		/// <summary>
		/// Page offsets of each drawn item, before the margins are added. int.MinValue means the
		/// theme file gave no value for that key; LoadXmlVariables overwrites each of these, so the
		/// initial values here never reach PrintInvoice.
		/// </summary>
		private int customerIDX					= int.MinValue;
		private int customerIDY					= int.MinValue;
		private int customerLetterX				= int.MinValue;
		private int customerLetterY				= int.MinValue;
		private int customerNameX				= int.MinValue;
		private int customerNameY				= int.MinValue;
		private int customerLegalCodeLetterX		= int.MinValue;
		private int customerLegalCodeLetterY		= int.MinValue;
		private int customerLegalCodeX			= int.MinValue;
		private int customerLegalCodeY			= int.MinValue;
		private int customerPostalCodeLetterX		= int.MinValue;
		private int customerPostalCodeLetterY		= int.MinValue;
		private int customerPostalCodeX			= int.MinValue;
		private int customerPostalCodeY			= int.MinValue;
		private int customerAddressX			= int.MinValue;
		private int customerAddressY			= int.MinValue;
		private int customerAddress2X				= int.MinValue;
		private int customerAddress2Y				= int.MinValue;
		private int customerCityX				= int.MinValue;
		private int customerCityY				= int.MinValue;
		private int customerStateX				= int.MinValue;
		private int customerStateY				= int.MinValue;
		private int customerPhonesX				= int.MinValue;
		private int customerPhonesY				= int.MinValue;
		private int invoiceDateX				= int.MinValue;
		private int invoiceDateY				= int.MinValue;
		private int invoiceTimeX				= int.MinValue;
		private int invoiceTimeY				= int.MinValue;
		private int paymentRuleNameLetterX		= int.MinValue;
		private int paymentRuleNameLetterY		= int.MinValue;
		private int paymentRuleNameX			= int.MinValue;
		private int paymentRuleNameY			= int.MinValue;
		private int sellerIDX					= int.MinValue;
		private int sellerIDY					= int.MinValue;
		private int salesRepIDX					= int.MinValue;
		private int salesRepIDY					= int.MinValue;
		private int sellerNameX				= int.MinValue;
		private int sellerNameY				= int.MinValue;
		private int invoiceDocCodeTextX			= int.MinValue;
		private int invoiceDocCodeTextY			= int.MinValue;
		private int invoiceDocCodeX				= int.MinValue;
		private int invoiceDocCodeY			= int.MinValue;
		private int invoiceExpirationDateX			= int.MinValue;
		private int invoiceExpirationDateY			= int.MinValue;
		private int customerOrdersTextX		= int.MinValue;
		private int customerOrdersTextY		= int.MinValue;
		private int customerOrdersX				= int.MinValue;
		private int customerOrdersY				= int.MinValue;
		private int invoiceCodeX				= int.MinValue;
		private int invoiceCodeY				= int.MinValue;
		private int invoiceTransportX			= int.MinValue;
		private int invoiceTransportY			= int.MinValue;
		private int linesNumberX				= int.MinValue;
		private int linesNumberY				= int.MinValue;
		private int linesQtyX					= int.MinValue;
		private int linesQtyY					= int.MinValue;
		private int linesTypeX					= int.MinValue;
		private int linesTypeY					= int.MinValue;
		private int linesDescX					= int.MinValue;
		private int linesDescY					= int.MinValue;
		private int linesUnitaryCostX			= int.MinValue;
		private int linesUnitaryCostY			= int.MinValue;
		private int linesImportDocCodeX		= int.MinValue;
		private int linesImportDocCodeY		= int.MinValue;
		private int linesPortNameX				= int.MinValue;
		private int linesPortNameY				= int.MinValue;
		private int linesProductCodeX			= int.MinValue;
		private int linesProductCodeY			= int.MinValue;
		private int linesExtendedCostX			= int.MinValue;
		private int linesExtendedCostY			= int.MinValue;
		private int linesSerialsX				= int.MinValue;
		private int linesSerialsY				= int.MinValue;
		private int subtotalX					= int.MinValue;
		private int subtotalY					= int.MinValue;
		private int ivaX						= int.MinValue;
		private int ivaY						= int.MinValue;
		private int totalX						= int.MinValue;
		private int totalY						= int.MinValue;
		private int totalLetterX				= int.MinValue;
		private int totalLetterY				= int.MinValue;

		private int printingDateLetterX			= int.MinValue;
		private int printingDateLetterY			= int.MinValue;
		private int invoiceMessageX				= int.MinValue;
		private int invoiceMessageY				= int.MaxValue;
		private int invoiceDollarsMessageX		= int.MaxValue;
		private int invoiceDollarsMessageY		= int.MaxValue;
		private int printingDateX				= int.MinValue;
		private int printingDateY				= int.MinValue;
		private int nextCodeX					= int.MinValue;
		private int nextCodeY					= int.MinValue;
		private int remarkX					= int.MinValue;
		private int remarkY					= int.MinValue;
		private int remissonTextX				= int.MinValue;
		private int remissonTextY				= int.MinValue;
		private int dollarsX					= int.MinValue;
		private int dollarsY					= int.MinValue;

		/// <summary>
		/// Offsets applied to the whole layout, so a form that is fed slightly shifted can be
		/// corrected in one place in the theme file.
		/// </summary>
		int leftMargin						= 0;
		int topMargin							= 0;

		/// <summary>
		/// Loaded from the showInvoiceDate and showInvoiceCode keys; a missing key converts to
		/// false.
		/// </summary>
		private bool showInvoiceDate			= true;
		private bool showInvoiceCode			= true;

		/// <summary>
		/// Used only to turn a continuation invoice id into its code; LoadInvoice gives it this
		/// instance's DataHelper right before the lookup.
		/// </summary>
		Pritelor.Suite.Core.Operations.SaleInvoiceOperation saleInvoiceOp = new Pritelor.Suite.Core.Operations.SaleInvoiceOperation();

		/// <summary>
		/// Chooses whether the lines query returns the product description or the product name as
		/// product_name; set only by Print.
		/// </summary>
		bool printDescription = false;

		//Invoice variables
		DataTable invoceLines;

		#endregion

		/// <summary>
		/// Theme file path relative to the application base directory; the constructor replaces it
		/// when it gets a file name.
		/// </summary>
		string printingFile = AppDomain.CurrentDomain.BaseDirectory + "../Common/themes/SaleInvoicePixelPrinting.config";
		/// <summary>
		/// Raw key/value pairs from the theme file, with values kept as strings, or as int.MinValue
		/// for children that have no value attribute.
		/// </summary>
		public System.Collections.Hashtable PrintingVariables;

		#region Constructor.

		/// <summary>
		/// An empty pFile keeps the default theme file; any other name is looked up in the same
		/// themes folder. The controls are created before the layout is loaded, and both steps
		/// finish before any print call.
		/// </summary>
		public SaleInvocePixelPrinting(string pFile)
		{
			if(pFile != "")
			{
				// For example, pFile "Form2.config" gives BaseDirectory followed by
				// "../Common/themes/Form2.config".
				printingFile = AppDomain.CurrentDomain.BaseDirectory + "../Common/themes/" + pFile;
			}
			InitializePrintControls();
			LoadXmlVariables();
		}

		#endregion

		#region Initialize Control
		/// <summary>
		/// Creates fresh dialog and document objects and hooks PrintPage, so every page the
		/// document asks for comes from the invoice list.
		/// </summary>
		private void InitializePrintControls()
		{
			printDialog = new PrintDialog();
			printPreviewDialog = new PrintPreviewDialog();
			printDocument = new PrintDocument();
      
			//
			// printPreviewDialog
			//
			this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			// Size and location of the preview window when it first opens; the minimum size stops
			// it from being shrunk below 375 by 250.
			this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog.Enabled = true;
			this.printPreviewDialog.Location = new System.Drawing.Point(119, 7);
			this.printPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewDialog.Name = "printPreviewDialog";
			this.printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog.Visible = false;


			this.printDocument.DocumentName = "TestPrintDocument";
			// Every page request is handled by PrintPage, which prints the next invoice in
			// invoiceIds. Each printing of the document (the preview's, and the print pressed in
			// the preview) starts again from the first invoice.
			this.printDocument.BeginPrint += delegate { this.invIndex = 0; };
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintPage);
		}

		#endregion

		#region Others...

		/// <summary>
		/// Maps a theme value to an int, with int.MinValue as the marker for missing or empty
		/// values. For example, null gives int.MinValue, "" gives int.MinValue, and "120" gives
		/// 120.
		/// </summary>
		private int ConvertIntOrNullToIntOrIntMin(object val)
		{
			if(val == null)
			{
				return int.MinValue;
			}
			else if(val.ToString() == "" || val.ToString() == string.Empty)
			{
				return int.MinValue;
			}
			else
			{
				// Text that is not a whole number, such as "12.5" or "abc", makes Convert.ToInt32
				// throw a FormatException, which reaches the caller of the constructor.
				return Convert.ToInt32(val.ToString());
			}
		}

		/// <summary>
		/// Reads the theme file into PrintingVariables and then copies every known key into its
		/// typed field through ConvertIntOrNullToIntOrIntMin. It is called once, from the
		/// constructor.
		/// </summary>
		private void LoadXmlVariables()
		{
			PrintingVariables = new System.Collections.Hashtable();

			XmlDocument xDoc = new XmlDocument();
			string configFile;
			try
			{
				configFile = printingFile;
				// If the file is missing or is not valid XML, the exception is caught here and
				// xDoc stays empty, so the loop below reads nothing.
				xDoc.Load(configFile);
			}
			catch(Exception ex)
			{
				// The error is only shown to the user, so construction goes on with every position
				// set to int.MinValue.
				MessageBox.Show(ex.Message);
				MessageBox.Show(ex.StackTrace);
			}

			// Without a printigDetails element every position stays unset. Each element child
			// supplies a key and value attribute; comments are skipped.
			XmlNodeList nodeList = xDoc.GetElementsByTagName("printigDetails");
			for(int i = 0; nodeList.Count > 0 && i < nodeList[0].ChildNodes.Count; i++)
			{
				if(nodeList[0].ChildNodes[i].Attributes == null) continue;
				try
				{
					// A child that has a key but no value attribute falls into the catch and is
					// stored as int.MinValue. A duplicate key keeps the last value.
					PrintingVariables[nodeList[0].ChildNodes[i].Attributes["key"].Value] = nodeList[0].ChildNodes[i].Attributes["value"].Value;
				}
				catch
				{
					// int.MinValue is stored as a boxed int, and its ToString text "-2147483648"
					// converts back to int.MinValue, so ConvertIntOrNullToIntOrIntMin treats the
					// key as unset.
					PrintingVariables[nodeList[0].ChildNodes[i].Attributes["key"].Value] = int.MinValue;
				}
			}

			// Keys are case-sensitive Hashtable lookups, so a key spelled with different case in
			// the file counts as missing and gives int.MinValue.
			customerIDX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerIDX"]);
			customerIDY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerIDY"]);
			customerLetterX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerLetterX"]);
			customerLetterY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerLetterY"]);


			customerNameX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerNameX"]);
			customerNameY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerNameY"]);
			customerLegalCodeLetterX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerLegalCodeLetterX"]);
			customerLegalCodeLetterY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerLegalCodeLetterY"]);
			customerLegalCodeX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerLegalCodeX"]);
			customerLegalCodeY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerLegalCodeY"]);
			customerPostalCodeLetterX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerPostalCodeLetterX"]);
			customerPostalCodeLetterY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerPostalCodeLetterY"]);
			customerPostalCodeLetterX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerPostalCodeLetterX"]);
			customerPostalCodeLetterY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerPostalCodeLetterY"]);
			customerPostalCodeX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerPostalCodeX"]);
			customerPostalCodeY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerPostalCodeY"]);
			customerAddressX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerAddressX"]);
			customerAddressY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerAddressY"]);
			customerAddress2X = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerAddress2X"]);
			customerAddress2Y = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerAddress2Y"]);
			customerCityX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerCityX"]);
			customerCityY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerCityY"]);
			customerStateX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerStateX"]);
			customerStateY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerStateY"]);
			customerPhonesX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerPhonesX"]);
			customerPhonesY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerPhonesY"]);
			invoiceDateX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceDateX"]);
			invoiceDateY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceDateY"]);
			invoiceTimeX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceTimeX"]);
			invoiceTimeY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceTimeY"]);
			paymentRuleNameLetterX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["paymentRuleNameLetterX"]);
			paymentRuleNameLetterY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["paymentRuleNameLetterY"]);
			paymentRuleNameX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["paymentRuleNameX"]);
			paymentRuleNameY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["paymentRuleNameY"]);
			sellerNameX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["sellerNameX"]);
			sellerNameY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["sellerNameY"]);
			sellerIDX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["sellerIDX"]);
			sellerIDY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["sellerIDY"]);
			salesRepIDX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["salesRepIDX"]);
			salesRepIDY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["salesRepIDY"]);
			invoiceCodeX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceCodeX"]);
			invoiceCodeY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceCodeY"]);
			invoiceDocCodeTextX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceDocCodeTextX"]);
			invoiceDocCodeTextY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceDocCodeTextY"]);
			invoiceDocCodeX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceDocCodeX"]);
			invoiceDocCodeY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceDocCodeY"]);
			invoiceExpirationDateX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceExpirationDateX"]);
			invoiceExpirationDateY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceExpirationDateY"]);
			customerOrdersTextX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerOrdersTextX"]);
			customerOrdersTextY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerOrdersTextY"]);
			customerOrdersX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerOrdersX"]);
			customerOrdersY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["customerOrdersY"]);
			invoiceTransportX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceTransportX"]);
			invoiceTransportY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceTransportY"]);
			linesNumberX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesNumberX"]);
			linesNumberY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesNumberY"]);
			linesQtyX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesQtyX"]);
			linesQtyY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesQtyY"]);
			linesTypeX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesTypeX"]);
			linesTypeY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesTypeY"]);
			linesDescX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesDescX"]);
			linesDescY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesDescY"]);
			linesUnitaryCostX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesUnitaryCostX"]);
			linesUnitaryCostY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesUnitaryCostY"]);
			linesImportDocCodeX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesImportDocCodeX"]);
			linesImportDocCodeY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesImportDocCodeY"]);
			linesPortNameX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesPortNameX"]);
			linesPortNameY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesPortNameY"]);
			linesProductCodeX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesProductCodeX"]);
			linesProductCodeY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesProductCodeY"]);
			linesExtendedCostX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesExtendedCostX"]);
			linesExtendedCostY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesExtendedCostY"]);
			linesSerialsX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesSerialsX"]);
			linesSerialsY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["linesSerialsY"]);
			subtotalX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["subtotalX"]);
			subtotalY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["subtotalY"]);
			invoiceCodeX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceCodeX"]);
			invoiceCodeY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceCodeY"]);
			ivaX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["ivaX"]);
			ivaY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["ivaY"]);
			totalX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["totalX"]);
			totalY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["totalY"]);
			totalLetterX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["totalLetterX"]);
			totalLetterY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["totalLetterY"]);

			nextCodeX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["nextCodeX"]);
			nextCodeY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["nextCodeY"]);
			remarkX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["remarkX"]);
			remarkY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["remarkY"]);


			printingDateLetterX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["printingDateLetterX"]);
			printingDateLetterY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["printingDateLetterY"]);
			printingDateX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["printingDateX"]);
			printingDateY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["printingDateY"]);
			invoiceMessageX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceMessageX"]);
			invoiceMessageY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceMessageY"]);
			invoiceDollarsMessageX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceDollarsMessageX"]);
			invoiceDollarsMessageY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["invoiceDollarsMessageY"]);
			remissonTextX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["remissonTextX"]);
			remissonTextY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["remissonTextY"]);
			dollarsX = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["dollarsX"]);
			dollarsY = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["dollarsY"]);


			// Both margins are added to every x and y position on the page. A missing margin value
			// becomes 0.
			leftMargin = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["leftMargin"]);
			if(leftMargin == int.MinValue) leftMargin = 0;
			topMargin = this.ConvertIntOrNullToIntOrIntMin(PrintingVariables["topMargin"]);
			if(topMargin == int.MinValue) topMargin = 0;

			// Convert.ToBoolean gives false for a missing key (null), true or false for the
			// strings "true" or "false" in any case, and throws a FormatException for other text.
			showInvoiceDate = System.Convert.ToBoolean(PrintingVariables["showInvoiceDate"]);
			showInvoiceCode = System.Convert.ToBoolean(PrintingVariables["showInvoiceCode"]);
		}

		/// <summary>
		/// Stores the run settings, then shows the printer selection dialog. Only when the user
		/// confirms is the document passed on with PrintPage. It returns true whether or not the
		/// user confirmed; userPrinting is not read.
		/// </summary>
		public bool Print(ArrayList invIds, string userPrinting, bool printDesc, string currencyId)
		{
			this.invIndex = 0;
			this.invoiceIds = invIds;
			this.printDescription = printDesc;
			this.currencyId = currencyId;

			// Linking the dialog to the document makes the printer the user picks apply to
			// printDocument's settings.
			printDialog.Document = printDocument;
      
			if(printDialog.ShowDialog() == DialogResult.OK)
			{
				printDocument.DocumentName = "Impresion de Prueba";
				// The document is renamed before printing, so the name set in
				// InitializePrintControls only applies to previews.
				PagePrinter.Print(printDocument, PrintPage);
			}
			return true;
		}

		/// <summary>
		/// Shows the invoices on screen through the same PrintPage path. It does not set
		/// printDescription or currencyId, so the preview uses the values from the last Print call,
		/// or false and "-1" if Print has not run.
		/// </summary>
		public bool PrintPreview(ArrayList invIds, string userPrinting)
		{
			this.invIndex = 0;
			this.invoiceIds = invIds;

			printDialog.Document = printDocument;
			printPreviewDialog.Document = printDocument;
			// The preview dialog renders the document itself, which raises BeginPrint and then one
			// PrintPage per invoice, so invIndex starts at 0 again here.
			printPreviewDialog.ShowDialog();
			return true;
		}

		#endregion

		#region Printing

		/// <summary>
		/// Fills the header fields from the header query, the lines table from the body query, and
		/// the totals from the footer query. The fields are cleared first, so on a multi-page run a
		/// null column leaves its field empty instead of keeping the value of an earlier invoice.
		/// </summary>
		private void LoadInvoice(string invoiceID)
		{
			CustomerID = CustomerName = CustomerLegalCode = CustomerAddress = CustomerCity = CustomerState = CustomerZipCode = CustomerPhones = "";
			InvoiceDate = InvoiceTime = PaymentRuleName = PaymentRuleID = SellerName = SellerID = SalesRepID = CreditDays = "";
			InvoiceCode = InvoiceDocCode = InvoiceExpirationDate = InvoiceTransport = NextCode = Remark = CustomerOrders = "";
			InvoiceMessage = invoiceDollarsMessage = Subtotal = Iva = Total = TotalLeter = "";
			Hashtable parameters = new Hashtable();
			// The id is passed under the name "@sale_invoice_id@"; the same Hashtable later gets
			// "@name_or_description@" and is reused for the lines and totals queries.
			parameters.Add("@sale_invoice_id@", invoiceID, "False");
			this.SearchSaleInvoiceRepSuperHeader(parameters);

			// Holds the next code which corresponds to the same customer and module.
			string next_invoice;
			// Only the first row of the header query is used. If the query returns no rows, every
			// header field stays empty and the body and footer queries still run.
			if(this.DataHelper.Next())
			{
				if(this.DataHelper.FieldValue("customer_id") != System.DBNull.Value)
				{
					CustomerID = this.DataHelper.FieldValue("customer_id").ToString();
				}
				if(this.DataHelper.FieldValue("customer_name") != System.DBNull.Value)
				{
					CustomerName = this.DataHelper.FieldValue("customer_name").ToString();
				}
				if(this.DataHelper.FieldValue("customer_legal_code") != System.DBNull.Value)
				{
					CustomerLegalCode = this.DataHelper.FieldValue("customer_legal_code").ToString();
				}
				if(this.DataHelper.FieldValue("customer_address") != System.DBNull.Value)
				{
					CustomerAddress = this.DataHelper.FieldValue("customer_address").ToString();
				}
				if(this.DataHelper.FieldValue("customer_city") != System.DBNull.Value)
				{
					CustomerCity = this.DataHelper.FieldValue("customer_city").ToString();
				}
				if(this.DataHelper.FieldValue("customer_state") != System.DBNull.Value)
				{
					CustomerState = this.DataHelper.FieldValue("customer_state").ToString();
				}
				if(this.DataHelper.FieldValue("customer_postal_code") != System.DBNull.Value)
				{
					CustomerZipCode = this.DataHelper.FieldValue("customer_postal_code").ToString();
				}
				if(this.DataHelper.FieldValue("customer_phones") != System.DBNull.Value)
				{
					CustomerPhones = this.DataHelper.FieldValue("customer_phones").ToString();
				}

				if(this.DataHelper.FieldValue("date_invoiced") != System.DBNull.Value)
				{
					// Formats the invoice date as two-digit day, abbreviated month name from the
					// current culture, and four-digit year, separated by slashes.
					InvoiceDate = Convert.ToDateTime(this.DataHelper.FieldValue("date_invoiced")).ToString("dd/MMM/yyyy");
				}
				// Takes the first five characters of the database's current time, the hours and
				// minutes, so the printed time is when the page is produced and not a stored
				// invoice time.
				if(this.DataHelper.QueryScalar("SELECT SUBSTRING(current_time,1,5)") != System.DBNull.Value)
				{
					InvoiceTime = this.DataHelper.QueryScalar("SELECT SUBSTRING(current_time,1,5)").ToString();
				}
				if(this.DataHelper.FieldValue("payment_rule_name") != System.DBNull.Value)
				{
					PaymentRuleName = this.DataHelper.FieldValue("payment_rule_name").ToString();
				}
				if(this.DataHelper.FieldValue("payment_rule_id") != System.DBNull.Value)
				{
					PaymentRuleID = this.DataHelper.FieldValue("payment_rule_id").ToString();
				}
				if(this.DataHelper.FieldValue("seller_name") != System.DBNull.Value)
				{
					SellerName = this.DataHelper.FieldValue("seller_name").ToString();
				}
				if(this.DataHelper.FieldValue("seller_id") != System.DBNull.Value)
				{
					SellerID = this.DataHelper.FieldValue("seller_id").ToString();
				}
				if(this.DataHelper.FieldValue("sales_rep_id") != System.DBNull.Value)
				{
					SalesRepID = this.DataHelper.FieldValue("sales_rep_id").ToString();
				}
				if(this.DataHelper.FieldValue("credit_days") != System.DBNull.Value)
				{
					// The day count gets the " días" suffix here, so PrintInvoice can append
					// CreditDays directly after the payment rule name.
					CreditDays = this.DataHelper.FieldValue("credit_days").ToString() + " días";
				}
				if(this.DataHelper.FieldValue("code") != System.DBNull.Value)
				{
					InvoiceCode = this.DataHelper.FieldValue("code").ToString();
				}
				if(this.DataHelper.FieldValue("invoice_doc_code") != System.DBNull.Value)
				{
					InvoiceDocCode = this.DataHelper.FieldValue("invoice_doc_code").ToString();
				}
				if(this.DataHelper.FieldValue("expiration_date") != System.DBNull.Value)
				{
					InvoiceExpirationDate = Convert.ToDateTime(this.DataHelper.FieldValue("expiration_date")).ToString("dd / MM / yyyy");
				}
				if(this.DataHelper.FieldValue("trnprt_name") != System.DBNull.Value)
				{
					InvoiceTransport = this.DataHelper.FieldValue("trnprt_name").ToString();
				}
				if(this.DataHelper.FieldValue("next_invoice") != System.DBNull.Value)
				{
					next_invoice = this.DataHelper.FieldValue("next_invoice").ToString();
					NextCode = "";
					// "-1" and empty both mean the invoice has no continuation; otherwise NextCode
					// becomes "Continúa FACTURA: " followed by the code of the next invoice.
					if(next_invoice != "-1" && next_invoice != "")
					{
						// The operation object is given this helper first so the code lookup runs
						// on the same data connection as the report queries.
						this.saleInvoiceOp.DataHelper = this.DataHelper;
						NextCode = "Continúa FACTURA: " + this.saleInvoiceOp.GetCodeByID(Convert.ToInt32(next_invoice));
					}
				}
				if(this.DataHelper.FieldValue("remark") != System.DBNull.Value)
				{
					Remark = this.DataHelper.FieldValue("remark").ToString();
				}
				if(this.DataHelper.FieldValue("customer_reference") != System.DBNull.Value)
				{
					CustomerOrders = this.DataHelper.FieldValue("customer_reference").ToString();
				}
				if(this.DataHelper.FieldValue("invoice_message") != System.DBNull.Value)
				{
					// The message is upper-cased to match the rest of the form's captions.
					InvoiceMessage = this.DataHelper.FieldValue("invoice_message").ToString().ToUpper();
				}
				// The dollar notice depends on currencyId passed to Print, not on any column of
				// the invoice.
				if(Convert.ToInt32(currencyId) == 2)
				{
					invoiceDollarsMessage = "ESTA MERCANCIA SE ENCUENTRA EN US DOLARES AMERICANOS\nY SERA PAGADA EN MONEDA NACIONAL AL TIPO DE CAMBIO\nVIGENTE AL MOMENTO DE SU PAGO.";
				}
			}

			// The chosen fragment is inserted into the lines query so that either column comes
			// back under the alias product_name, which PrintInvoice reads.
			if(printDescription)
			{
				parameters.Add("@name_or_description@", "b.description AS product_name," ,"False");
			}
			else
			{
				parameters.Add("@name_or_description@", "b.name AS product_name," ,"False");
			}

			this.SearchSaleInvoiceRepBody(parameters);
			// Copy gives this class its own table of the line rows, which PrintInvoice walks after
			// the footer query has run on the same helper.
			this.invoceLines = this.DataHelper.DataTable.Copy();

			this.SearchSaleInvoiceRepFooter(parameters);
			// The totals query is expected to return one row; its first row is read without
			// checking the result of Next.
			this.DataHelper.Next();
			if(this.DataHelper.FieldValue("subtotal") != System.DBNull.Value)
			{
				// The "C" format uses the current culture's currency symbol and decimals, so the
				// printed amounts change with the machine's regional settings.
				Subtotal = Convert.ToDecimal(this.DataHelper.FieldValue("subtotal")).ToString("C");
			}
			if(this.DataHelper.FieldValue("tax_amt") != System.DBNull.Value)
			{
				Iva = Convert.ToDecimal(this.DataHelper.FieldValue("tax_amt")).ToString("C");
			}
			if(this.DataHelper.FieldValue("grand_total") != System.DBNull.Value)
			{
				Total = Convert.ToDecimal(this.DataHelper.FieldValue("grand_total")).ToString("C");
			}
			if(this.DataHelper.FieldValue("grand_total") != System.DBNull.Value)
			{
				TotalLeter = this.convertirNumero(Convert.ToDouble(this.DataHelper.FieldValue("grand_total").ToString()),1);
			}
		}

		/// <summary>
		/// Draws every configured item of the invoice loaded by LoadInvoice onto the page in ev:
		/// the header values, the fixed captions, then the lines table, then the continuation code
		/// and the remark.
		/// </summary>
		private void PrintInvoice(string saleInvoiceID, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			string date = ""; //yyyy-MM-dd
			date = this.DataHelper.QueryScalar("SELECT TO_CHAR(CURRENT_TIMESTAMP,'dd-MM-yyyy')").ToString();

			Hashtable parameters = new Hashtable();

			int y = 0;
			int x = 0;
			string data = null;

			// One font and one black brush are used for every item on the page.
			Font printFont = new Font("Arial Narrow", 8);
			SolidBrush solidBrush = new SolidBrush(Color.Black);

			//""""CUSTOMER"""""
			if(customerLetterX != int.MinValue)
			{
				// Fixed captions such as "CLIENTE" are drawn only when their X key is set, and
				// their Y key is not checked. Each position is the margin plus the theme offset:
				// leftMargin 10 and customerLetterX 40 put the caption at x = 50.
				x = leftMargin + customerLetterX;
				y = topMargin + customerLetterY;
				data = "CLIENTE";
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(CustomerID != "" || customerIDX == int.MinValue)
			{
				x = leftMargin + customerIDX;
				y = topMargin + customerIDY;
				data = CustomerID;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(customerLegalCodeLetterX != int.MinValue)
			{
				x = leftMargin + customerLegalCodeLetterX;
				y = topMargin + customerLegalCodeLetterY;
				data = "RFC:";
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(CustomerLegalCode !="" || customerLegalCodeX == int.MinValue)
			{
				x = leftMargin + customerLegalCodeX;
				y = topMargin + customerLegalCodeY;
				data = CustomerLegalCode;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			//""""""REMISION"""""

			if(InvoiceCode != "" || invoiceCodeX == int.MinValue)
			{
				x = leftMargin + invoiceCodeX;
				y = topMargin + invoiceCodeY;
				data = InvoiceCode;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(CustomerName != "" || customerNameX == int.MinValue)
			{
				x = leftMargin + customerNameX;
				y = topMargin + customerNameY;
				data = CustomerName;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(CustomerAddress != "" || customerAddressX == int.MinValue)
			{
				x = leftMargin + customerAddressX;
				y = topMargin + customerAddressY;
				data = CustomerAddress;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(CustomerCity != "" || customerCityX == int.MinValue)
			{
				x = leftMargin + customerCityX;
				y = topMargin + customerCityY;
				data = CustomerCity;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(CustomerState != "" || customerStateX == int.MinValue)
			{
				x = leftMargin + customerStateX;
				y = topMargin + customerStateY;
				data = CustomerState;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(customerPostalCodeLetterX != int.MinValue)
			{
				x = leftMargin + customerPostalCodeLetterX;
				y = topMargin + customerPostalCodeLetterY;
				data = "CP:";
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(CustomerZipCode != "" || customerPostalCodeX == int.MinValue)
			{
				x = leftMargin + customerPostalCodeX;
				y = topMargin + customerPostalCodeY;
				data = CustomerZipCode;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(CustomerPhones != "" || customerPhonesX == int.MinValue)
			{
				x = leftMargin + customerPhonesX;
				y = topMargin + customerPhonesY;
				data = CustomerPhones;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(InvoiceDate != "" || invoiceDateX == int.MinValue)
			{
				x = leftMargin + invoiceDateX;
				y = topMargin + invoiceDateY;
				data = InvoiceDate;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(InvoiceTransport != "" || invoiceTransportX == int.MinValue)
			{
				x = leftMargin + invoiceTransportX;
				y = topMargin + invoiceTransportY;
				data = InvoiceTransport;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(SellerName != "" || sellerNameX == int.MinValue)
			{
				x = leftMargin + sellerNameX;
				y = topMargin + sellerNameY;
				data = SellerName;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(InvoiceTime != "" || invoiceTimeX == int.MinValue)
			{
				x = leftMargin + invoiceTimeX;
				y = topMargin + invoiceTimeY;
				data = InvoiceTime;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(paymentRuleNameLetterX != int.MinValue)
			{
				x = leftMargin + paymentRuleNameLetterX;
				y = topMargin + paymentRuleNameLetterY;
				data = "CONDICIONES";
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(PaymentRuleName != "" || paymentRuleNameX == int.MinValue)
			{
				x = leftMargin + paymentRuleNameX;
				y = topMargin + paymentRuleNameY;
				data = PaymentRuleName;
				// Only payment rule id 1 gets the day count appended; with credit_days 30 the text
				// becomes the rule name followed by " 30 días".
				if (PaymentRuleID ==  1.ToString())
				{
					data = data + " " + CreditDays;
				}
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(SalesRepID != "" || salesRepIDX == int.MinValue)
			{
				x = leftMargin + salesRepIDX;
				y = topMargin + salesRepIDY;
				data = SalesRepID;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(invoiceDocCodeTextX != int.MinValue)
			{
				x = leftMargin + invoiceDocCodeTextX;
				y = topMargin + invoiceDocCodeTextY;
				data = InvoiceDocCodeText;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(InvoiceDocCode != "" || invoiceDocCodeX == int.MinValue)
			{
				x = leftMargin + invoiceDocCodeX;
				y = topMargin + invoiceDocCodeY;
				data = InvoiceDocCode;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(InvoiceExpirationDate != "" || invoiceExpirationDateX == int.MinValue)
			{
				x = leftMargin + invoiceExpirationDateX;
				y = topMargin + invoiceExpirationDateY;
				data = InvoiceExpirationDate;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(customerOrdersTextX != int.MinValue && CustomerOrders != "")
			{
				// The reference caption is drawn only when the invoice actually has a customer
				// reference, so an empty reference leaves no stray label on the form.
				x = leftMargin + customerOrdersTextX;
				y = topMargin + customerOrdersTextY;
				data = CustomerOrdersText;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(CustomerOrders != "" || customerOrdersX == int.MinValue)
			{
				x = leftMargin + customerOrdersX;
				y = topMargin + customerOrdersY;
				data = CustomerOrders;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(Subtotal != "" || subtotalX == int.MinValue)
			{
				// The "Subtotal:", "IVA:" and "Total:" captions sit 55 units left of their amount
				// on the same line; with leftMargin 10 and subtotalX 600 the caption starts at 555
				// and the amount at 610.
				x = leftMargin + subtotalX -55;
				y = topMargin + subtotalY;
				data = "Subtotal:";
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}
			if(Subtotal != "" || subtotalX == int.MinValue)
			{
				x = leftMargin + subtotalX;
				y = topMargin + subtotalY;
				data = Subtotal;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(Iva != "" || ivaX == int.MinValue)
			{
				x = leftMargin + ivaX-55;
				y = topMargin + ivaY;
				data = "IVA:";
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}
			if(Iva != "" || ivaX == int.MinValue)
			{
				x = leftMargin + ivaX;
				y = topMargin + ivaY;
				data = Iva;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}
			if(Total != "" || totalX == int.MinValue)
			{
				x = leftMargin + totalX -55;
				y = topMargin + totalY;
				data = "Total:";
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}
			if(Total != "" || totalX == int.MinValue)
			{
				x = leftMargin + totalX;
				y = topMargin + totalY;
				data = Total;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}
			if (TotalLeter != "" || totalLetterX == int.MinValue)
			{
				// The amount in words is drawn only when the invoice does not continue on another
				// one, that is, when NextCode is empty.
				if (NextCode == "")
				{
					x = leftMargin + totalLetterX;
					y = topMargin + totalLetterY;
					data = TotalLeter;
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
				}
			}

			if(printingDateLetterX != int.MinValue)
			{
				x = leftMargin + printingDateLetterX;
				y = topMargin + printingDateLetterY;
				data = "FECHA";
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if (InvoiceDate != "" || printingDateX == int.MinValue)
			{
				// The FECHA position also shows InvoiceDate, the formatted date_invoiced value,
				// and not the date of printing.
				x = leftMargin + printingDateX;
				y = topMargin + printingDateY;
				data = InvoiceDate;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			if(InvoiceMessage != "" || invoiceMessageX == int.MinValue)
			{
				// Like the amount in words, the invoice message is left off invoices that continue
				// on another invoice.
				if(NextCode == "")
				{
					x = leftMargin + invoiceMessageX;
					y = topMargin + invoiceMessageY;
					data = InvoiceMessage;
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
				}
			}

			//4To.varibale a configurar de acuerdo a la moneda del documento
			if(Convert.ToInt32(currencyId) == 2 || invoiceDollarsMessageX == int.MinValue)
			{
				if(NextCode == "")
				{
					x = leftMargin + invoiceDollarsMessageX;
					y = topMargin + invoiceDollarsMessageY;
					// DrawString turns the newline characters in this notice into separate lines,
					// so it takes three rows below its Y position.
					data = invoiceDollarsMessage;
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
				}
			}

			if(remissonTextX != int.MinValue)
			{
				x = leftMargin + remissonTextX;
				y = topMargin + remissonTextY;
				data = remissionText;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			//5To.variable
			if(Convert.ToInt32(currencyId) == 2 || dollarsX == int.MinValue)
			{
				if (NextCode == "")
				{
					// The "DLLS" marker follows the same currency and continuation tests as the
					// dollar notice above.
					x = leftMargin + dollarsX;
					y = topMargin + dollarsY;
					data = dollars;
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
				}
			}

			/*********************************** Invoice body printing (Lines) *******************************************/
			int margin = 0;
			// margin counts row slots used so far, each 15 units tall. Every row uses at least one
			// slot, plus one for an import document line and as many as serial_lines for serial
			// numbers.
			foreach( DataRow row in this.invoceLines.Rows)
			{
				if(row["qty_invoiced"] != System.DBNull.Value && linesQtyX != int.MinValue)
				{
					x = leftMargin + linesQtyX;
					// Each column has its own Y base, and the row slot is added to it. With
					// topMargin 5, linesQtyY 300 and margin 2, the quantity is drawn at y = 5 +
					// 300 + 30 = 335.
					y = topMargin + linesQtyY + margin * 15;
					// The custom format adds thousand separators and at most two decimals with no
					// padding: 1234.5 prints as "1,234.5", and zero prints as an empty string.
					data = Convert.ToDecimal(row["qty_invoiced"]).ToString("###,###,###,###.##");
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
				}
				if(linesTypeX != int.MinValue)
				{
					x = leftMargin + linesTypeX;
					y = topMargin + linesTypeY + margin * 15;
					// A null line_type prints as an empty string, because DBNull's ToString
					// returns "".
					data = row["line_type"].ToString();
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
				}

				if(row["product_code"] != System.DBNull.Value || linesProductCodeX == int.MinValue)
				{
					x = leftMargin + linesProductCodeX;
					y = topMargin + linesProductCodeY + margin * 15;
					data = row["product_code"].ToString();
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
				}
				if(row["product_name"] != System.DBNull.Value || linesDescX == int.MinValue)
				{
					x = leftMargin + linesDescX;
					y = topMargin + linesDescY + margin * 15;
					data = row["product_name"].ToString();
					// Names longer than 53 characters are cut to their first 48 characters plus
					// "...", giving 51 characters. A 60-character name prints as 51 characters,
					// while names of 49 to 53 characters print whole.
					if(data.Length > 53)
					{
						data = data.Substring(0,48) + "...";
					}
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
				}
				if(row["unitary_price"] != System.DBNull.Value && linesUnitaryCostX != int.MinValue)
				{
					x = leftMargin + linesUnitaryCostX;
					y = topMargin + linesUnitaryCostY + margin * 15;
					// The unit price and the line subtotal use the same culture currency format as
					// the invoice totals.
					data = Convert.ToDecimal(row["unitary_price"]).ToString("C");
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
				}
				if(row["subtotal"] != System.DBNull.Value && linesExtendedCostX != int.MinValue)
				{
					x = leftMargin + linesExtendedCostX;
					y = topMargin + linesExtendedCostY + margin * 15;
					data = Convert.ToDecimal(row["subtotal"]).ToString("C");
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
				}
				if(row["import_doc_code"] != System.DBNull.Value || linesImportDocCodeX == int.MinValue)
				{
					x = leftMargin + linesImportDocCodeX;
					y = topMargin + linesImportDocCodeY + margin * 15;
					data = "Pedimento: " + row["import_doc_code"].ToString();
					ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
					// The import document line takes its own slot, so the items after it in this
					// row move down 15 units.
					margin ++;
				}
				if(row["port_name"] != System.DBNull.Value || linesPortNameX == int.MinValue)
				{
					if(row["port_name"].ToString() != "N/A")
					{
						if(row["import_doc_code"] != System.DBNull.Value || linesImportDocCodeX == int.MinValue)
							margin --;
						x = leftMargin + linesPortNameX;
						y = topMargin + linesPortNameY + margin * 15;
						data = "Puerto de Entrada: " + row["port_name"].ToString();
						ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
						margin ++;
					}
				}
				if(row["serials"] != System.DBNull.Value && linesSerialsX != int.MinValue)
				{
					// serial_lines gives how many slots the serials text takes. When it is zero
					// the serials are not drawn, even if the serials column has text.
					if(Convert.ToInt32(row["serial_lines"].ToString()) != 0)
					{
						x = leftMargin + linesSerialsX;
						y = topMargin + linesSerialsY + margin * 15;
						data = row["serials"].ToString();
						ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
						// For example, a row that starts at slot 0 and has an import line, a port
						// and serial_lines 2 draws the import and port lines in slot 0 and the
						// serials in slot 1, then ends at slot 4 after the final increment.
						margin += Convert.ToInt32(row["serial_lines"].ToString());
					}
				}
				//añade espacio de página
				margin++;
			}
			/********************** Printing Footer **************************/

			//Indicates if there is a link to another document.
			if(NextCode != "" || nextCodeX == int.MinValue)
			{
				// The continuation code stays at its fixed position whatever the number of lines.
				x = leftMargin + nextCodeX;
				y = topMargin + nextCodeY;
				data = NextCode;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			//Indicates the remaks..
			if(Remark != "" || remarkX == int.MinValue)
			{
				x = leftMargin + remarkX;
				// The remark moves down with the lines: after rows that used 4 slots it is drawn
				// 60 units below remarkY.
				y = topMargin + remarkY + margin * 15;
				data = Remark;
				ev.Graphics.DrawString(data, printFont, solidBrush, x, y, new StringFormat());
			}

			// The brush is released once all drawing for this page is done.
			solidBrush.Dispose();
		}

		/// <summary>
		/// Handles one page per invoice id, in list order. The template file name is set before
		/// loading because the three search methods load their SQL from it.
		/// </summary>
		private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			this.SqlTemplateFilename = "SaleInvoiceReport";
			// An empty invoiceIds list makes the ArrayList indexer throw here on the first page.
			LoadInvoice(invoiceIds[invIndex].ToString());
			PrintInvoice(invoiceIds[invIndex].ToString(), ev);

			// With three ids, pages for indexes 0 and 1 ask for more pages and the page for index
			// 2 ends the document; invIndex is then incremented past the last id.
			if(invIndex < invoiceIds.Count - 1)
			{
				ev.HasMorePages = true;
			}
			else
			{
				ev.HasMorePages = false;
			}

			invIndex ++;
		}
				
				
		/// <summary>
		/// Loads the SQL template and runs the header command with the given parameters, leaving
		/// the result in DataHelper, where LoadInvoice reads it with Next and FieldValue.
		/// </summary>
		public bool SearchSaleInvoiceRepSuperHeader(Hashtable parameters)
		{
			this.LoadSqlTemplate();

			try
			{
				return this.DataHelper.ExecuteCommand("searchSaleInvoiceRepSuperHeader", parameters );
			}
			catch(Exception ex)
			{
				// Any exception from the command is turned into a false result, and LoadInvoice
				// does not check the result.
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Runs the lines command the same way; its rows are the ones LoadInvoice copies into
		/// invoceLines.
		/// </summary>
		public bool SearchSaleInvoiceRepBody(Hashtable parameters)
		{
			this.LoadSqlTemplate();

			try
			{
				return this.DataHelper.ExecuteCommand("searchSaleInvoiceRepLines", parameters );
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// Runs the totals command the same way; LoadInvoice reads subtotal, tax_amt and
		/// grand_total from its first row.
		/// </summary>
		public bool SearchSaleInvoiceRepFooter(Hashtable parameters)
		{
			this.LoadSqlTemplate();

			try
			{
				return this.DataHelper.ExecuteCommand("searchSaleInvoiceTotal", parameters );
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		private string GetProductSerials(int productID, int projectID)
		{
			return "";
		}

		/// <summary>
		/// Writes an amount in Spanish words followed by the cents as a fraction. The sign is
		/// dropped, the integer part is read in five groups of three digits from the largest scale
		/// down, and the currency wording depends on currencyId. For 1234.56 with currencyId 1 and
		/// Mayusculas 1 the result is "(UN MIL DOSCIENTOS TREINTA Y CUATRO PESOS 56/100 M.N.)".
		/// </summary>
		public string convertirNumero(double Numero, int Mayusculas)
		{
			string Res = "";
			int cuenta,i,d;
			int Uni=0,Dec=0,Cen=0;
			string wUnid, wDece, wCent;
			string Diez, Moneda, Letras;
			Diez="";Moneda="";Letras="";
			//valores negativos
			if (Numero < 0)
				Numero = Math.Abs(Numero);
			// The fixed format gives 15 integer digits, the decimal separator and two decimals, 18
			// characters in all: 1234.56 becomes "000000000001234.56", so indexes 0 to 14 hold the
			// groups and index 16 starts the cents.
			Res = Numero.ToString("000000000000000.00");
			cuenta = 1;
			i=0;
			Letras="";
			// Five passes, one per three-digit group; i moves on three characters each pass, so it
			// covers indexes 0 to 14 and stops before the separator.
			while (cuenta <=5)
			{
				for (d=1;d<=3;d++)
				{
					switch (d)
					{
						// Within a group, Uni gets the first (hundreds) digit and Cen the last
						// (units) digit. The calls below pass them so that each helper's own
						// parameters line up: for group "234", Centena's cen is 2, Decena's dec is
						// 3 and Unidad's uni is 4.
						case	1: Uni = System.Convert.ToInt32(Res.Substring(i,1));
							break;
						case	2:	Dec = System.Convert.ToInt32(Res.Substring(i,1));
							break;
						case	3:	Cen = System.Convert.ToInt32(Res.Substring(i,1));
							break;
					}
					i++;
				}
			
				wCent = Centena(Cen, Dec, Uni);
				wDece = Decena (Cen, Dec);
				wUnid = Unidad (Cen, Dec);
				// The scale word follows each non-zero group. For example, the fourth group "001"
				// adds "Mil " and the third group "001" adds "Millon ", while "002" in the third
				// group adds "Millones ". The last group adds nothing.
				switch (cuenta)
				{
					//------BILLONES
					case 1: if (Uni+Dec+Cen == 1) Diez="Billon ";
						else if (Uni+Dec+Cen >1) Diez="Billones ";
						break;
					//------MIL MILLONES
					case 2: if ((Uni+Dec+Cen>=1) & (Res.Substring(7,3) == "0" )) Diez="Mil Millones ";
						else if (Uni+Dec+Cen>=1) Diez="Mil ";
						break;
					//------MILLONES
					case 3: if ((Uni+Dec == 0)& (Cen==1)) Diez="Millon ";
						else if ((Uni>0 || Dec>0 || Cen>1)) Diez="Millones ";
						break;
					//------MIL
					case 4: if (Uni+Dec+Cen >=1) Diez="Mil ";
						break;
					//------PESOS
					case 5: if (Uni+Dec+Cen >=1) Diez="";
						break;
				}
				cuenta++;
				// For 1234.56 the fourth group adds "un Mil " and the fifth adds "doscientos
				// treinta y cuatro ", and the all-zero groups add empty text.
				Letras+= wCent + wDece + wUnid + Diez;
				Diez="";wUnid="";wDece="";wCent="";
			}

			// A currencyId other than 1 or 2 leaves Letras without parentheses, currency word or
			// cents.
			if(Convert.ToInt32(currencyId) == 1)
			{
				if ((Res == "0" ) || (System.Convert.ToDouble(Res)<1)) Moneda="Cero " + "Pesos ";
				else
				if ( (Res=="1")|(System.Convert.ToDouble(Res)<2)) Moneda="Peso ";
				else
					if ((Res.Substring(4,12)=="0" )|(Res.Substring(10,6)=="0")) Moneda="de Pesos ";
				else Moneda="Pesos ";
				// Amounts below 1 print as "Cero Pesos", so 0.50 gives "(Cero Pesos 50/100 M.N.)";
				// amounts from 1 to below 2 use "Peso", so 1.25 gives "(un Peso 25/100 M.N.)". The
				// two characters after the separator become the cents.
				Letras="(" +Letras+Moneda+Res.Substring(16,2)+"/100 M.N.)";
			}else if(Convert.ToInt32(currencyId) == 2)
			{
				if ((Res == "0" ) || (System.Convert.ToDouble(Res)<1)) Moneda="Zero " + "DLLS ";
				else
				if ( (Res=="1")|(System.Convert.ToDouble(Res)<2)) Moneda="DÓLARES ";
				else
					if ((Res.Substring(4,12)=="0" )|(Res.Substring(10,6)=="0")) Moneda="DÓLARES ";
				else Moneda="DÓLARES ";
				// In dollars, amounts below 1 print as "Zero DLLS"; every other amount uses
				// "DÓLARES" and the text ends in "/100 U.S. Cy)".
				Letras="(" +Letras+Moneda+Res.Substring(16,2)+"/100 U.S. Cy)";
			}

			// With Mayusculas 1 the whole text, including the currency and the fraction, is
			// upper-cased using the current culture.
			if(Mayusculas==1) Letras = Letras.ToUpper();
			
			return Letras;
		}

		/// <summary>
		/// Returns the hundreds word of a group from cen, its hundreds digit; uni and dec are only
		/// used to tell 100 from 101 to 199. A hundreds digit of 0 gives an empty string.
		/// </summary>
		public string Centena (int uni, int dec, int cen)
		{
			string Cen;
			switch (cen)
			{ 
				// An exact hundred reads "cien", while any tens or units after it make it
				// "ciento": 100 gives "cien", 105 gives "ciento cinco".
				case 1:if (dec+uni ==0)
						   Cen = "cien " ;
					   else
						Cen = "ciento " ;
					break;
				case 2:Cen = "doscientos " ;
					break;
				case 3:Cen = "trescientos " ;
					break;
				case 4:Cen = "cuatrocientos " ;
					break;
				case 5:Cen = "quinientos " ;
					break;
				case 6:Cen = "seiscientos " ;
					break;
				case 7:Cen = "setecientos " ;
					break;
				case 8:Cen = "ochocientos " ;
					break;
				case 9:Cen = "novecientos " ;
					break;
				default:Cen = "";
					break;
			}
			return Cen;
		}

		/// <summary>
		/// Returns the tens word for a tens digit dec and units digit uni. The words for 10 to 15
		/// are complete here, while 16 to 19 and 21 to 29 return a prefix that Unidad's units word
		/// completes.
		/// </summary>
		public string Decena (int uni, int dec) 
		{
			string Dec = "";
			int wOpc = dec;
			switch (wOpc)
			{ 
				case 1:	wOpc = uni;
					switch (wOpc)
					{
						case 0:Dec = "diez " ;
							break;
						case 1:Dec = "once " ;
							break;
						case 2:Dec = "doce " ;
							break;
						case 3:Dec = "trece " ;
							break;
						case 4:Dec = "catorce " ;
							break;
						case 5:Dec = "quince " ;
							break;
						// 16 to 19 return only "dieci", so with Unidad's "seis " the group reads
						// "dieciseis ".
						case 6:Dec = "dieci" ;
							break;
						case 7:Dec = "dieci" ;
							break;
						case 8:Dec = "dieci" ;
							break;
						case 9:Dec = "dieci" ;
							break;
					}
					break;	
				// Exactly 20 is "veinte ", while 21 to 29 get the prefix "veinti", so 22 reads
				// "veintidos ".
				case 2: if (uni==0)
							Dec = "veinte ";
						else if (uni>0)
							Dec = "veinti";
					break;
				case 3:Dec = "treinta ";
					break;
				case 4:Dec = "cuarenta ";
					break;
				case 5:Dec = "cincuenta ";
					break;
				case 6:Dec = "sesenta ";
					break;
				case 7:Dec = "setenta ";
					break;
				case 8:Dec = "ochenta ";
					break;
				case 9:Dec = "noventa ";
					break;
				default:Dec = "";
					break;
			}
			
			// From 30 up, a non-zero units digit adds "y": 34 reads "treinta y " here and "cuatro
			// " from Unidad.
			if ((uni>0)  && (dec >2))
				Dec = Dec + "y ";
			return Dec;
		}

		/// <summary>
		/// Returns the units word for units digit uni, taking the tens digit dec into account so
		/// teens are not named twice. A units digit of 0 gives an empty string.
		/// </summary>
		public string Unidad (int uni, int dec)
		{
			string Uni="";

			// Units 1 to 5 are skipped after a tens digit of 1, because Decena already gives
			// "once" to "quince" for 11 to 15; 1 is written "un ".
			if (dec != 1)
			{
				switch (uni)
				{
					case	1: Uni = "un ";
						break;
					case	2: Uni = "dos ";
						break;
					case	3: Uni = "tres ";
						break;
					case	4: Uni = "cuatro ";
						break;
					case	5: Uni = "cinco ";
						break;
				}
			}

			// Units 6 to 9 are always named, since after a tens digit of 1 or 2 they complete
			// Decena's "dieci" or "veinti" prefix.
			switch (uni)
			{
				case	6: Uni = "seis ";
					break;
				case	7: Uni = "siete ";
					break;
				case	8: Uni = "ocho ";
					break;
				case	9: Uni = "nueve ";
					break;
			}
			return Uni;
		}
		#endregion
	}
}
