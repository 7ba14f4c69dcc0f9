/*
 * Builds and prints POS tickets, and keeps the payment screen in step with the basket.
 * PrintReceipt takes its layout and feature flags either from store_variables for storeID or from
 * ThemeConfig, as configFromDB decides. It fills printer.Buffer with fixed-width lines built from
 * the flattened basket, the headerLines flags and paymentsDonePrintable, then prints, cuts and
 * puts back the Windows default printer. RemotePrint replaces the shared printer field with a new
 * ReceiptPrinter and writes only the lines flagged RemotePrint. AdjustPaymentDialog, UpdateLabels
 * and UpdateListViewPayments work out amounts and labels from pos.Basket and pos.Payment.
 */
using System;
using System.Windows.Forms;
using Pritelor.Api.Utilities;


namespace Pritelor.Suite.Erp.Forms
{
	public partial class POSMainForm : POSTemplateForm
	{
		/// <summary>
		/// Builds the customer ticket in one pass: settings, header lines, item lines, totals,
		/// payments, loyalty text and footer, then prints. Every item and total line is laid out in
		/// columns against maxCharQuantity, and amounts are right-aligned so that they end at that
		/// column.
		/// </summary>
		public void PrintReceipt(Pritelor.Suite.Core.Operations.Payment locPrintPayment, Pritelor.Suite.Core.Operations.Basket locPrintBasket)
		{
			// Column limits in characters: maxChar is where the description column ends,
			// maxCharQuantity is the full line width, maxCharLength is the quantity column width
			// and maxCharPrice is where the unit cost ends.
			int maxChar = 28;
			int maxCharQuantity = 35;
			int maxCharLength = 5;
			int maxCharPrice = 27;
			// The buffer is cleared first so that lines left from an earlier ticket are not
			// printed again.
			printer.Buffer.Clear();
			string stringToAdd = "";
			bool printInPort = true;
			bool have58mmPrinter = false;
			string defaultPrinterName = "";
			if (configFromDB)
			{
				printInPort = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'CustomerTicketOnLPT1' AND store_id = " + storeID));
				try
				{
					// If this setting fails to read or convert, ticketUnitCostFlag keeps the value
					// it had before.
					ticketUnitCostFlag = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'TicketUnitCostFlag' AND store_id = " + storeID));
				}
				catch
				{
				}
			}
			else
			{
				printInPort = Convert.ToBoolean(ThemeConfig.GetValue("CustomerTicketOnLPT1"));
				try
				{
					ticketUnitCostFlag = Convert.ToBoolean(ThemeConfig.GetValue("TicketUnitCostFlag"));
				}
				catch
				{
				}
			}
			if (configFromDB)
			{
				have58mmPrinter = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'Ticket58mm' AND store_id = " + storeID));
			}
			else
				have58mmPrinter = Convert.ToBoolean(ThemeConfig.GetValue("Ticket58mm"));
				
			// The narrow layout shrinks the description, line width and quantity columns and the
			// font size, while maxCharPrice stays at 27.
			if (have58mmPrinter) {
				maxChar = 20; 
				maxCharQuantity = 27;
				maxCharLength = 3;
				printer.SetFontSize(8);
			}
			
			System.Drawing.Printing.PrinterSettings newPs;
			if (printInPort)
				printer.Printer = Api.IO.Devices.Printer.LPT1;
			else {
				printer.Printer = Api.IO.Devices.Printer.Default;
				// A new PrinterSettings starts on the current Windows default printer, so its name
				// is saved here and put back at the end after the switch to namePrintTicket.
				newPs = new System.Drawing.Printing.PrinterSettings();
				defaultPrinterName = newPs.PrinterName;
				printer.ChangeDefaultPrinter(namePrintTicket);
			}
			
			
			// Get the header info from DB
			GetNewTicketHeaders(storeID);
			// Print the header lines
			if (!printInPort)
				printer.SetFontName("Arial");
				
			// Checks if we need to add the emission type
			if (isTicketCopy) {
				// Header lines are read only after GetNewTicketHeaders(storeID) has run.
				printer.Buffer.Add("      COPIA - REIMPRESION");
				printer.Buffer.Add("");
			}
			
			// Get the config value for the tax message 
			bool showTaxInformation = false;
			double taxRateToPrint = 0.0;
			try
			{
				if (configFromDB)
					showTaxInformation = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'ShowTaxOnTicket' AND store_id = " + storeID));
				else
					showTaxInformation = Convert.ToBoolean(ThemeConfig.GetValue("ShowTaxOnTicket"));
			}
			catch
			{
			}
			// Loop the header lines to print
			for (int i=0; i<8; i++) {
				// Entries 0 to 7 are header text: an empty entry is skipped and a single "-" gives
				// a blank line.
				if (headerLines[i] != "") {
					if (headerLines[i]=="-")
						printer.Buffer.Add("");
					else
						printer.Buffer.Add(headerLines[i]);
				}
			}
			printer.Buffer.Add("");
			
			// Getting config value for only to go value
			bool showToGoValue = false;
			try
			{
				if (configFromDB)
					showToGoValue = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'ShowToGoValueOnTicket' AND store_id = " + storeID));
				else
					showToGoValue = Convert.ToBoolean(ThemeConfig.GetValue("ShowToGoValueOnTicket"));
			}
			catch
			{
			}
			
			// Printing to go value if config setting is on
			if (showToGoValue) {
				// Each of the three toGoValue codes picks a fixed label, and any other value
				// prints nothing.
				if (toGoValue == "0") {
					printer.Buffer.Add("COMER AQUI");
					printer.Buffer.Add("");
				}
				if (toGoValue == "1") {
					printer.Buffer.Add("PARA LLEVAR");
					printer.Buffer.Add("");
				}
				if (toGoValue == "2") {
					printer.Buffer.Add("A DOMICILIO");
					printer.Buffer.Add("");
				}
			}
			
			
			double articleCount = 0;
			
			if (showOrderNumberOnTicket) {
				printer.Buffer.Add("ORDEN NO. " + locPrintBasket.OrderNumber);
				printer.Buffer.Add("");
			}
			if (!printInPort)
				printer.SetFontName("Lucida");
			
			// appending products to the buffer
			Pritelor.Suite.Core.Operations.Basket linearBasket = locPrintBasket.BasketLinear();
			foreach(Pritelor.Suite.Core.Operations.BasketLine appendLine in linearBasket) {
				// Mode 3 lines that cost nothing are left out entirely, including their combo
				// elements and serial number.
				if (appendLine.Mode == 3 && appendLine.TotalCost == 0)
					continue; // there is no charge for this free combo selection
				
				// The quantity is padded to one more than maxCharLength and then clipped back to
				// it. For example, 2 becomes "2" plus four spaces, 5 characters on the wide
				// layout.
				stringToAdd = appendLine.Quantity.ToString();
				for (; stringToAdd.Length <= maxCharLength;) 
					stringToAdd = stringToAdd + " ";
				// clip rest off
				for (; stringToAdd.Length > maxCharLength; )
					stringToAdd = stringToAdd.Remove(maxCharLength,1);
				
				// Mode 2 lines get one leading space before the description and Mode 3 lines get
				// two, so these lines sit indented under their parent.
				if (appendLine.Mode == 2 && appendLine.TotalCost > 0) {
					stringToAdd = stringToAdd + " " + appendLine.ProductDescription.ToString();
				} else if (appendLine.Mode == 3 && appendLine.TotalCost > 0) {
					stringToAdd = stringToAdd + "  " + appendLine.ProductDescription.ToString();
				} else
					stringToAdd += appendLine.ProductDescription.ToString();
				
				// This pads to maxChar+1 and clips to maxChar, so quantity plus description fill
				// exactly 28 characters (20 on 58mm). After that the line is padded to
				// maxCharQuantity+1.
				for (; stringToAdd.Length <= maxChar;) 
					stringToAdd = stringToAdd + " ";
				// clip rest off
				for (; stringToAdd.Length > maxChar; )
					stringToAdd = stringToAdd.Remove(maxChar,1);
				
				// padd with spaces exlcuding the totalcost
				for (; stringToAdd.Length <= maxCharQuantity;) 
					stringToAdd = stringToAdd + " ";
				
				// The "c" format follows the current culture. D marks a discounted line and T
				// marks a taxed line when tax display is on.
				string strPrice = appendLine.TotalCost.ToString("c");
				if (appendLine.DiscountPercent > 0)
					strPrice = appendLine.TotalCost.ToString("c") + "D";
				if (appendLine.TaxPercent > 0 && showTaxInformation) {
					// Only the rate of the last taxed line is kept, and it feeds the "T:" note
					// near the end.
					taxRateToPrint = appendLine.TaxPercent;
					strPrice = strPrice + "T";
				}
				if (ticketUnitCostFlag) {
					// TaxPercent is treated as a fraction here. For example, a unit cost of 5 with
					// a TaxPercent of 0.16 gives 5.80.
					string strUnitCost = (appendLine.UnitaryCost * (1 + appendLine.TaxPercent)).ToString("c") ?? "";
					// Truncate right if have space just for quantity + productoescription + sum total
					for (; (stringToAdd.Length + strUnitCost.Length) > maxCharPrice; ) 
						stringToAdd = stringToAdd.Remove(stringToAdd.Length-1,1);
					
					// Padding with white spaces (fill the line)
					for (; (stringToAdd.Length + strUnitCost.Length + strPrice.Length) <= maxCharPrice;)
						stringToAdd += " ";
					
					// Trace with a 36-character line, unit cost "$5.00" and price "$10.00": the
					// line is trimmed to 22, the unit cost is appended to reach 27, then spaces
					// pad it to 29 and the price brings it to 35.
					stringToAdd += strUnitCost;
					
					//Truncate the description leaving the space neccesary
					for (; (stringToAdd.Length + strPrice.Length) > maxCharQuantity; )
						stringToAdd = stringToAdd.Remove(stringToAdd.Length-1,1);
					for (; (stringToAdd.Length + strPrice.Length) < maxCharQuantity;)
						stringToAdd += " ";
					
					// append total cost
					stringToAdd += strPrice;
				}
				else {
					// Trace with price "$12.50": it is inserted at 35-6=29 into the 36-character
					// line, and the loop below removes the shifted spaces from index 35. This
					// leaves the price in columns 29 to 34.
					stringToAdd = stringToAdd.Insert(maxCharQuantity - strPrice.Length, strPrice);
				}
				for (; stringToAdd.Length > maxCharQuantity;)
					stringToAdd = stringToAdd.Remove(maxCharQuantity,1);
				
				// Lines that are neither product mode nor charged do not get a line of their own,
				// but their combo elements and serial number are still printed.
				if (appendLine.Mode == (int)Pritelor.Suite.Core.Operations.BasketTypeID.Product || appendLine.TotalCost > 0)
					printer.Buffer.Add(stringToAdd);
				
				// appending combo elements
				if (appendLine.Combo.HasElements) {
					// Combo items are not printed here. Only their adding lines are printed, each
					// indented by two spaces and padded to 36 characters.
					foreach (Pritelor.Suite.Core.Operations.ComboLine appendComboLine in appendLine.Combo) {
						// Get ComboItemTicketAppend
						if (appendComboLine.RemotePrint) {
							foreach (Pritelor.Suite.Core.Operations.AddingLine appendAddingLine in appendComboLine) {
								if (appendAddingLine.RemotePrint) {
									// add the add line selected
									if (!appendAddingLine.IsActive && appendAddingLine.IsIngredient)
										stringToAdd = "  SIN " + appendAddingLine.ProductDescription.ToString();
									else
										stringToAdd = "  " + appendAddingLine.ProductDescription.ToString();
										
									// padd with spaces exlcuding the totalcost
									for (; stringToAdd.Length <= maxCharQuantity;) 
										stringToAdd = stringToAdd + " ";
									// clip rest off
									for (; stringToAdd.Length > maxCharQuantity; )
										stringToAdd = stringToAdd.Remove(maxCharQuantity,1);
									
									// The line was just clipped to 35, so this pads it back to 36
									// characters.
									for (; stringToAdd.Length <= maxCharQuantity;) 
										stringToAdd = stringToAdd + " ";
								
									// Implemented to consider show adding options whith 0 cost and without) 
									if ((!appendAddingLine.IsActive && appendAddingLine.IsIngredient) || (appendAddingLine.IsActive && !appendAddingLine.IsIngredient))
										printer.Buffer.Add(stringToAdd);
								}
							}
						}
					}
				}
				// sum total number of article
				if (appendLine.Mode == (int)Pritelor.Suite.Core.Operations.BasketTypeID.Product)
					articleCount += appendLine.Quantity;
					
				// print product serial number
				if (appendLine.SerialNumber != null) {
					// The serial number goes on its own indented line below the item.
					printer.Buffer.Add("      N/S: " + appendLine.SerialNumber);
				}
			}
			// print total articles and total cost
			printer.Buffer.Add("");	// spacer
			int charAdd;
			
			// Discount amount and percent are each gated by their own headerLines flag. The figure
			// is inserted so that it ends at maxCharQuantity, then the same number of characters
			// is removed from that column on, so the line keeps the template's length.
			if (locPrintBasket.DiscountTotal > 0) {
				if (headerLines[13] == "True") {
					stringToAdd = locPrintBasket.DiscountTotal.ToString("c");
					charAdd = maxCharQuantity-stringToAdd.Length;
					stringToAdd = "     Descuento                      ";
					stringToAdd = stringToAdd.Insert(charAdd, locPrintBasket.DiscountTotal.ToString("c"));
					stringToAdd = stringToAdd.Remove(maxCharQuantity,locPrintBasket.DiscountTotal.ToString("c").Length);;
					printer.Buffer.Add(stringToAdd);
				}
				if (headerLines[14] == "True") {
					stringToAdd = locPrintBasket.DiscountPercent.ToString("p");
					charAdd = maxCharQuantity-stringToAdd.Length;
					stringToAdd = "     % Descuento(D)                 ";
					stringToAdd = stringToAdd.Insert(charAdd,locPrintBasket.DiscountPercent.ToString("p"));
					stringToAdd = stringToAdd.Remove(maxCharQuantity,locPrintBasket.DiscountPercent.ToString("p").Length);;
					printer.Buffer.Add(stringToAdd);
					printer.Buffer.Add("");
				}
			}
			
			double taxTotal;
			double subtotal;
			double bankCommision;
			double taxWithCom;
			double subTotWithCom;
			
			// Any exception in this block is swallowed and the subtotal and tax lines are left
			// out.
			try {
				if (showTaxInformation && headerLines[9] == "True") {
					bankCommision = locPrintPayment.TotalBankComision;
					// The bank commission is split into a base and a tax part and added to the
					// basket figures. For example, a commission of 11.50 gives a subtotal of 10.00
					// and tax of 1.50.
					subtotal = bankCommision / 1.15; // as subtotal
					taxTotal = bankCommision - subtotal;
					
					taxWithCom = 0;
					
					subTotWithCom = locPrintBasket.SubTotal + subtotal;
					taxWithCom = locPrintBasket.TaxTotal + taxTotal;
					
					stringToAdd = subTotWithCom.ToString("c");
					charAdd = maxCharQuantity-stringToAdd.Length;
					stringToAdd = "     Subtotal                      ";
					stringToAdd = stringToAdd.Insert(charAdd, subTotWithCom.ToString("c"));
					stringToAdd = stringToAdd.Remove(maxCharQuantity,subTotWithCom.ToString("c").Length);;
					printer.Buffer.Add(stringToAdd);
					
					stringToAdd = taxWithCom.ToString("c");
					charAdd = maxCharQuantity-stringToAdd.Length;
					stringToAdd = "     IVA                           ";
					stringToAdd = stringToAdd.Insert(charAdd, taxWithCom.ToString("c"));
					stringToAdd = stringToAdd.Remove(maxCharQuantity,taxWithCom.ToString("c").Length);;
					printer.Buffer.Add(stringToAdd);
				}
			}
			catch (Exception ex) {
				ex.ToString();
			}
			
			// The printed Total includes the bank commission, while convertirNumero below is
			// passed locPrintBasket.Total alone.
			if (headerLines[10] == "True") {
				stringToAdd = ((locPrintBasket.Total) + (locPrintPayment.TotalBankComision)).ToString("c");
				charAdd = maxCharQuantity-stringToAdd.Length;
				stringToAdd = "     Total                         ";
				// The printed figure is the total plus the bank commission, and charAdd and the
				// Remove length below come from that same figure.
				stringToAdd = stringToAdd.Insert(charAdd, ((locPrintBasket.Total) + (locPrintPayment.TotalBankComision)).ToString("c"));
				stringToAdd = stringToAdd.Remove(maxCharQuantity,((locPrintBasket.Total) + (locPrintPayment.TotalBankComision)).ToString("c").Length);;
				printer.Buffer.Add(stringToAdd);
				printer.Buffer.Add("");
				if (!printInPort)
					printer.SetFontName("Arial");
				
				stringToAdd = convertirNumero(locPrintBasket.Total, 1);
				// On 58mm paper a longer result is split after 27 characters. For example, 40
				// characters print as 27 and then 13.
				if (stringToAdd.Length > 27 && have58mmPrinter) {
					printer.Buffer.Add(stringToAdd.Substring(0,27));
					printer.Buffer.Add(stringToAdd.Substring(27));
				}
				else
					printer.Buffer.Add(stringToAdd);
				
				printer.Buffer.Add("");
				
			}
			if (headerLines[12] == "True") {
				// changePrint is already formatted text, and it is right-aligned the same way as
				// the totals.
				stringToAdd = changePrint;
				charAdd = maxCharQuantity-stringToAdd.Length;
				stringToAdd = "     Cambio                        ";
				stringToAdd = stringToAdd.Insert(charAdd, changePrint);
				stringToAdd = stringToAdd.Remove(maxCharQuantity, changePrint.Length);;
				printer.Buffer.Add(stringToAdd);
			}
			
			if (headerLines[15] == "True") {
				// articleCount sums the quantities of product-mode lines only.
				printer.Buffer.Add("Articulos " + articleCount);
				printer.Buffer.Add("");
			}
			
			// With the narrow layout the store and register go on one line and the cashier on the
			// next. The wide layout puts them together and adds the seller only when ClothingPOS
			// is set.
			if (headerLines[EWX_FORCEIFHUNG] == "True") {
				if (have58mmPrinter) {
					printer.Buffer.Add("Tienda " + storeName + " (" + storeID + ") Caja " + posName + " (" + posID + ")");
					printer.Buffer.Add("Cajero: " + AppSession.LoginName);
				}
				else {
					printer.Buffer.Add("Tienda " + storeName + " (" + storeID + ") Caja " + posName + " (" + posID + ") Cajero: " + AppSession.LoginName);
					if (ClothingPOS)
						printer.Buffer.Add("Vendedor: " + sellerName);
				}
			}
			if (headerLines[17] == "True") {
				// Day and month names follow the current culture, and hh gives a 12-hour clock.
				printer.Buffer.Add(locPrintBasket.Created.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
			}
			
			if (showTaxInformation && headerLines[9] == "True") {
				// The note is printed only if at least one item line was marked T.
				if (taxRateToPrint > 0) {
					printer.Buffer.Add("T: Incluye " + taxRateToPrint.ToString("p") + " de IVA");
				}
			}
			
			int count = 0;
			// Each entry holds the method name at index 0, the amount at 1, an amount added to it
			// at 6, the PaymentType at 2 and text fields at 3 to 5. The upper-cased name is fitted
			// to 35 characters and the sum is right-aligned into it.
			foreach(object[] paymentData in paymentsDonePrintable ) {
				count++;
				string lineMethod = (string)paymentData[0];
				string lineUnit = "";
				charAdd = 0;
				string lineCost = ((double)paymentData[1] + (double)paymentData[6]).ToString("c");
				lineUnit = lineCost;
				charAdd = maxCharQuantity-lineUnit.Length;
				lineUnit = lineMethod.ToUpper();
				for (; lineUnit.Length <= maxCharQuantity;)
					lineUnit += " ";
				for (; lineUnit.Length > maxCharQuantity;) 
					lineUnit = lineUnit.Remove(maxCharQuantity,1);
				lineUnit = lineUnit.Insert(charAdd, lineCost);
				lineUnit = lineUnit.Remove(maxCharQuantity,lineCost.Length);;
				printer.Buffer.Add(lineUnit);
				// Payment type ids 3, 4, 5 and 6 each add a reference and signature block. Ids 4
				// and 5 add further fields, and other ids print only the amount line.
				if (((Pritelor.Suite.Core.General.PaymentType)paymentData[2]).Id == 4) {
					printer.Buffer.Add("Referencia: " + (string)paymentData[3]);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
					printer.Buffer.Add("");
					printer.Buffer.Add("NOMBRE _________________");
					printer.Buffer.Add("DEPTO __________________");
					printer.Buffer.Add("EXT.  __________________");
				}
				if (((Pritelor.Suite.Core.General.PaymentType)paymentData[2]).Id == 3) {
					printer.Buffer.Add("Referencia: " + (string)paymentData[3]);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
				}
				if (((Pritelor.Suite.Core.General.PaymentType)paymentData[2]).Id == 5) {
					printer.Buffer.Add("Referencia: " + (string)paymentData[3]);
					printer.Buffer.Add("Nombre: " + (string)paymentData[4]);
					printer.Buffer.Add("Condicion: " + (string)paymentData[5]);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
				}
				if (((Pritelor.Suite.Core.General.PaymentType)paymentData[2]).Id == 6) {
					printer.Buffer.Add("Referencia: " + (string)paymentData[3]);
					printer.Buffer.Add("");
					printer.Buffer.Add("FIRMA __________________");
					printer.Buffer.Add("");
				}
			}
			
			if (orderOperation.OrderID!=-1) {
				// The code joins storeID, the creation time as ddhhmm and the last digit of
				// OrderID, then reverses the text. For example, store 12, day 05 at 03:47 and
				// order 1234 give "12-0503474", which is printed as "4743050-21".
				string ultimos = orderOperation.OrderID.ToString().Substring(orderOperation.OrderID.ToString().Length-1,1);
				string codigo = storeID + "-" + Convert.ToDateTime(locPrintBasket.Created).ToString("ddhhmm") + ultimos;
				char[] charArray = codigo.ToCharArray();
				Array.Reverse(charArray);
				codigo = new string(charArray);
				if (printInPort)
					printer.Buffer.Add("ID: "+ orderOperation.OrderID+ " Codigo: "+ codigo);
				else
					printer.Buffer.Add("ID: "+ orderOperation.OrderID+ " Código: "+ codigo);
			}
			
			if (amountForPoints > 0) {
				// The loyalty text needs both a positive amountForPoints and a customer shown in
				// lblCustomer.
				if (lblCustomer.Text != "") {
					
					printer.Buffer.Add("");
					try {
						
						
						string[] res = lblCustomer.Text.Split(' ');
						printer.Buffer.Add(lblCustomer.Text);
					} catch {};
					
					if (pointstoGet > 0) 
						printer.Buffer.Add("ACUMULASTE " + pointstoGet + " PUNTOS CON TU COMPRA");
				
					
					try {
						// If the lookup fails, creditOnCard keeps its previous value and that
						// value is what gets printed.
						creditOnCard = Convert.ToDouble(DataHelper.QueryScalar("select available_credit from customer_accounts where customer_id='" + locPrintBasket.CustomerID + "'"));
					} catch {};
					
					printer.Buffer.Add("TU SALDO ES DE: "+ creditOnCard + " PUNTOS");
				}
			}
			
			if (pos.Basket.Points > -1) {
				try {
					// UpdateLabels writes "Cliente: " plus the name, so res[1] is the first word
					// of the name. With fewer than two words the exception is swallowed and the
					// line is skipped.
					string[] res = lblCustomer.Text.Split(' ');
					printer.Buffer.Add(res[1]);
				} catch {};
				
				// A Points value of -1 or lower turns this section off, 0 prints the reached
				// message, and higher values print how many remain.
				if (pos.Basket.Points == 0) 
					printer.Buffer.Add("YA GANASTE ENSALADA CHICA GRATIS");
				else
					printer.Buffer.Add("Falta(n) "+ pos.Basket.Points + " para tu ensalada GRATIS");
			}
				
			
			// Entries 18 to 24 are footer text and follow the same rules as the header: empty is
			// skipped and "-" gives a blank line.
			for (int i=18; i<25; i++) {
				if (headerLines[i] != "") {
					if (headerLines[i]=="-")
						printer.Buffer.Add("");
					else
						printer.Buffer.Add(headerLines[i]);
				}
			}
			
			// Extra footer text is printed after a separator line and the basket's OrderID.
			if (locPrintBasket.ExtraFooterToPrintInTicket.Count > 0) {
				printer.Buffer.Add("----------------------------------------");
				printer.Buffer.Add("");
				printer.Buffer.Add(locPrintBasket.OrderID.ToString());
				for (int i=0; i<locPrintBasket.ExtraFooterToPrintInTicket.Count; i++)
					printer.Buffer.Add(locPrintBasket.ExtraFooterToPrintInTicket[i]);
			}
			
			// Trailing blank lines feed the paper before the cut.
			for (int i=0; i<rowsToAddTicket; i++) {
				printer.Buffer.Add(" ");
			}
			// The buffer is stored and printed, and the paper is cut only for a ticket that is not
			// a copy. starPrinter decides which cut command is sent.
			printer.StoreBuffer();
			printer.Print();
			//No imprimir copia
			if (!isTicketCopy)
				if (starPrinter)
				   printer.PartialCut();
				else
				   printer.EpsonPartialCut();
			
			// The second copy reuses the same buffer without rebuilding it.
			if (printCustomerCopy) {
				printer.StoreBuffer();
				printer.Print();
				if (!isTicketCopy)
					if (starPrinter)
				  	 printer.PartialCut();
					else
				  	 printer.EpsonPartialCut();
			}
			if (!printInPort) {
				// Only the Default-printer path changed the Windows default, so only that path
				// puts it back.
				printer.ChangeDefaultPrinter(defaultPrinterName);
			}
		}
		
		/// <summary>
		/// Prints a kitchen ticket holding only the basket lines flagged RemotePrint. It returns at
		/// once when no line is flagged, so nothing is sent for a basket that needs no remote
		/// preparation.
		/// </summary>
		public void RemotePrint(Pritelor.Suite.Core.Operations.Basket locPrintBasket)
		{
			bool isEmptyPrint = false;
			string stringToAdd = "";
			string quantity = "";
			double articleCount = 0;
			// change to the local remote printer!
			Pritelor.Suite.Core.Operations.Basket linearBasket = locPrintBasket.BasketLinear();
			Pritelor.Suite.Core.Operations.BasketLine appendLine;
			
			foreach(Pritelor.Suite.Core.Operations.BasketLine checkLine in linearBasket) {
				if (checkLine.RemotePrint) {
					// isEmptyPrint becomes true as soon as one flagged line is found.
					isEmptyPrint = true;
					break;
				}
			}
				
			if (!isEmptyPrint)
				return;
				
			// The form's printer field is replaced by this new instance, which PrintReceipt then
			// uses as well.
			printer = new Api.IO.Devices.ReceiptPrinter();
			bool InPort = true;
			if (configFromDB)
				InPort = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'KitchenTicketOnDefaultPrinter' AND store_id = " + storeID));
			else
				InPort = Convert.ToBoolean(ThemeConfig.GetValue("KitchenTicketOnDefaultPrinter"));
			if (InPort)
				printer.Printer = Api.IO.Devices.Printer.Default;
			else
				printer.Printer = Api.IO.Devices.Printer.LPT1;
			printer.Printer = Api.IO.Devices.Printer.Default;
			printer.Buffer.Clear();
			// Checks if we need to add the emission type
			if (isTicketCopy) {
				printer.Buffer.Add("      COPIA - REIMPRESION");
				printer.Buffer.Add("");
			}
			printer.Buffer.Add("ORDEN NO. " + locPrintBasket.OrderNumber);
			printer.Buffer.Add("");
			printer.Buffer.Add("Folio:" + orderOperation.OrderID + "  Codigo Unico:" + orderOperation.LocalCode);
			// Printing to go value if config setting is on
			printer.Buffer.Add("----------------------------------");
			if (toGoValue == "0") {
				printer.Buffer.Add("      ORDEN PARA COMER AQUI       ");
			}
			if (toGoValue == "1") {
				printer.Buffer.Add("        ORDEN PARA LLEVAR         ");
			}
			if (toGoValue == "2") {
				printer.Buffer.Add("        ORDEN A DOMICILIO         ");
			}
			printer.Buffer.Add("----------------------------------");
			
			// appending products to the buffer
			linearBasket = locPrintBasket.BasketLinear();
			foreach(Pritelor.Suite.Core.Operations.BasketLine cLine in linearBasket) {
				appendLine = cLine;
				if (appendLine.RemotePrint) {
					// Only types 1 and 3 print their own quantity and description line. Other
					// flagged lines contribute only their combo items, adding lines and comments.
					if (appendLine.Type == 1 || appendLine.Type == 3) {
						// quantity + productoescription + sum total
						stringToAdd = appendLine.Quantity.ToString() + "    " + appendLine.ProductDescription.ToString();
	
						for (; stringToAdd.Length <= 35;) 
							stringToAdd = stringToAdd + " ";
						for (; stringToAdd.Length > 35; )
							stringToAdd = stringToAdd.Remove(35,1);
						// On Star printers only the item line is double height, and the style is
						// reset right after it.
						if (starPrinter)
							printer.Style = Api.IO.Devices.Style.DoubleHeight;
						printer.Buffer.Add(stringToAdd);
						if (starPrinter)
							printer.Style = Api.IO.Devices.Style.Normal;
					}
					if (appendLine.Mode == (int)Pritelor.Suite.Core.Operations.BasketTypeID.Product)
						articleCount += appendLine.Quantity;
					if (appendLine.Combo.HasElements) {
						foreach (Pritelor.Suite.Core.Operations.ComboLine appendComboLine in appendLine.Combo) {
							// Get ComboItemTicketAppend
							if (appendComboLine.RemotePrint) {
								// quantity + productoescription + sum total
								if (appendLine.Type != 4 && appendLine.Type != 2)
									stringToAdd = appendLine.Quantity.ToString() + "      " + appendComboLine.ProductDescription.ToString();
								else
									stringToAdd = appendLine.Quantity.ToString() + "   " + appendComboLine.ProductDescription.ToString();
								
								for (; stringToAdd.Length <= 35;) 
									stringToAdd = stringToAdd + " ";
								for (; stringToAdd.Length > 35; )
									stringToAdd = stringToAdd.Remove(35,1);
				
								printer.Buffer.Add(stringToAdd);
								
								
								// Adding lines follow the same print rule as the customer ticket:
								// a removed ingredient gets "SIN" and an added extra is printed.
								// Untouched ingredients and unselected extras are skipped.
								foreach (Pritelor.Suite.Core.Operations.AddingLine appendAddingLine in appendComboLine) {
									if (appendAddingLine.RemotePrint) {
										// add the add line selected
										if (!appendAddingLine.IsActive && appendAddingLine.IsIngredient)
											stringToAdd = "      SIN " + appendAddingLine.ProductDescription.ToString();
										else
											stringToAdd = "      " + appendAddingLine.ProductDescription.ToString();
											
										// padd with spaces exlcuding the totalcost
										for (; stringToAdd.Length <= 35;) 
											stringToAdd = stringToAdd + " ";
		
										// clip rest off
										for (; stringToAdd.Length > 35; )
											stringToAdd = stringToAdd.Remove(35,1);
										
										for (; stringToAdd.Length <= 35;) 
											stringToAdd = stringToAdd + " ";
									
										// Implemented to consider show adding options whith 0 cost and without) 
										if ((!appendAddingLine.IsActive && appendAddingLine.IsIngredient) || (appendAddingLine.IsActive && !appendAddingLine.IsIngredient))
											printer.Buffer.Add(stringToAdd);
									}
								}
							}
						}
						// Combo comments are printed once per basket line, after all of its combo
						// items.
						if (appendLine.Combo.Comments != "") {
							printer.Buffer.Add("");
							printer.Buffer.Add("COMENTARIOS:");
							printer.Buffer.Add(appendLine.Combo.Comments);
						}
					}
				}
			}
			// print total articles and total cost
			printer.Buffer.Add("");
			printer.Buffer.Add("Articulos " + articleCount);
			printer.Buffer.Add("");
			printer.StoreBuffer();
			printer.Print();
			//No imprimir copia
			if (!isTicketCopy)
				printer.PartialCut();
		}

		
		/// <summary>
		/// Sets up the payment entry for the button pressed. The button's Value is the payment type
		/// id, and txtAmount is pre-filled with the remaining balance in that payment's currency,
		/// rounded up to a whole multiple of its smallest denomination.
		/// </summary>
		public void AdjustPaymentDialog(object sender)
		{
	    	try {
	    		labelPayment.Text = ((Pritelor.Next.Windows.Forms.PictureButton) sender).Text;
		    	currentPaymentTypeID = Convert.ToInt32(((Pritelor.Next.Windows.Forms.PictureButton) sender).Value);
		    	payments = new Pritelor.Suite.Core.General.PaymentType();
				payments.DataHelper = this.DataHelper;
				payments.LoadPaymentType(currentPaymentTypeID);
				
				try {
					// CurrencyId - 1 converts to true for any currency other than 1. That currency
					// then takes its most recent exchange rate, and the rate falls back to 1 if
					// the lookup fails.
					if (Convert.ToBoolean(payments.CurrencyId - 1))
						payments.ExchangeRate = Convert.ToDouble(DataHelper.QueryScalar("SELECT exchange_rate FROM exchange_rates WHERE updated in (SELECT MAX(updated) FROM exchange_rates WHERE currency_id = " + payments.CurrencyId.ToString() + ") AND currency_id = " + payments.CurrencyId.ToString()).ToString());
					else 
						payments.ExchangeRate = 1;
				} catch { payments.ExchangeRate = 1; }
				
				Pritelor.Suite.Core.General.Denomination tmpDenom = new Pritelor.Suite.Core.General.Denomination();
				tmpDenom.DataHelper = this.DataHelper;
				tmpDenom.LoadLowest(payments.CurrencyId);
				double automaticAmount = 0;
				// A DenominationID of 0 means none was loaded, so 0.01 is used.
				if (!Convert.ToBoolean(tmpDenom.DenominationID)) {
					tmpDenom.Value = Convert.ToDecimal("0.01");					
				}
				// Example: remaining 103.40, rate 20, denomination 0.5. 103.40/20 = 5.17, divided
				// by 0.5 gives 10.34, floored to 10, and 10*0.5 = 5.00 is below 5.17, so the
				// amount becomes 11*0.5 = 5.50. A remaining 100 gives exactly 5.00 and is not
				// rounded up.
				double roundedAmount = Math.Floor((pos.Basket.Total - pos.Payment.Total) / payments.ExchangeRate / Convert.ToDouble(tmpDenom.Value));
				roundedAmount = Math.Round(roundedAmount, 2);
				
				if (roundedAmount * Convert.ToDouble(tmpDenom.Value) < Math.Round((pos.Basket.Total - pos.Payment.Total) / payments.ExchangeRate, 2)) {
					automaticAmount = (roundedAmount + 1) * Convert.ToDouble(tmpDenom.Value);
				} else {
					automaticAmount = (roundedAmount) * Convert.ToDouble(tmpDenom.Value);
				}
				
				// An overpaid basket gives a negative remainder, which is shown as 0.
				if (automaticAmount <= 0)
					automaticAmount = 0;
				
				txtAmount.Text = automaticAmount.ToString("n");
				txtAmount.Select();
				txtAmount.SelectAll();
	    	} catch (Exception ex) {
	    		ex.ToString();
	    		// Any failure in loading the type, rate or denomination shows this message and
	    		// leaves the amount field as it was.
	    		MessageBox.Show("Verificar que esten bien configurados los pagos para esta sucursal","Configuración de Datos",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
	    	}
		}
		/// <summary>
		/// Clears the four reference label pairs. UpdateListViewPayments sets only the first pair
		/// and never clears it.
		/// </summary>
		public void UpdateReferenceInfo() {
			lblPayRef.Text = "";
			lblPayRefInfo.Text = "";
			lblPayRef1.Text = "";
			lblPayRefInfo1.Text = "";
			lblPayRef2.Text = "";
			lblPayRefInfo2.Text = "";
			lblPayRef3.Text = "";
			lblPayRefInfo3.Text = "";
		}
		
		private void InitialMode()
		{
			// Returns the form to browsing and puts focus back on the barcode field for the next
			// scan.
			POSMode = POSMode.Browse;
			butOptionUp.ForceClick();
			FocusBarCodeReader();
		}
		
		private void PaymentMode()
		{
			// Switches to payment entry and selects the whole amount so the next keystrokes
			// replace it.
			POSMode = POSMode.Payment;
			txtAmount.Focus();
			txtAmount.Select();
			txtAmount.SelectAll();
		}
		
		/// <summary>
		/// Refreshes the customer, discount, subtotal, total, change and remaining labels from
		/// pos.Basket and pos.Payment, and resets the amount and quantity inputs. Any exception is
		/// shown in a message box.
		/// </summary>
		public void UpdateLabels()
		{
			try{
				if (pos.Basket.CustomerID > 0) {
					try {
						// If the name lookup fails, lblCustomer keeps its old text.
						lblCustomer.Text = "Cliente: " + DataHelper.QueryScalar("select name from customers where customer_id=" + pos.Basket.CustomerID).ToString();
					}	catch {}
				} else
					lblCustomer.Text = "";
				
				
				lblChangeDue.Text = " $ 0.00";
				lblDiscountMny.Text = "";
				if (pos.Basket.DiscountTotal > 0)
					lblDiscountMny.Text = "(" + pos.Basket.DiscountPercent.ToString("p") + ") ";
				lblDiscountMny.Text += pos.Basket.DiscountTotal.ToString("c");
				lblSubtotalMny.Text = pos.Basket.SubTotal.ToString("c");
				double basketTotal = (pos.Basket.Total + pos.Payment.TotalBankComision);
				lblTotalMny.Text = basketTotal.ToString("c");
				double tmpChange = 0;
				// The commission appears on both sides and cancels out, leaving basket total minus
				// paid. For example, total 85 and paid 100 give -15, so the change shown is 15,
				// which is also stored in changeTemp.
				tmpChange = (pos.Basket.Total + pos.Payment.TotalBankComision) - (pos.Payment.Total + pos.Payment.TotalBankComision);
				if (tmpChange < 0) {
					changeTemp = -1 * tmpChange;
					lblChangeDue.Text = Math.Round(-1 * tmpChange, 2).ToString();
					tmpChange = 0;
				}
				
				lblTotalRemain.Text = " $ " + (pos.Basket.Total - pos.Payment.Total).ToString();
				lblTotalPaid.Text = " $ " + (pos.Payment.Total + pos.Payment.TotalBankComision).ToString();
				// The amount field is pre-filled with the unrounded remaining balance, unlike
				// AdjustPaymentDialog.
				txtAmount.Text = (pos.Basket.Total - pos.Payment.Total).ToString();
				txtProdQty.Text = "";
			} catch(Exception ex) {
				MessageBox.Show(ex.ToString());
			}
		}
		
		/// <summary>
		/// Both list views are bound to the same basket object.
		/// </summary>
		public void UpdateListViewProducts()
		{
			posListView.Basket	= pos.Basket;
			posListViewBasket.Basket	= pos.Basket;
		}
		
		public void UpdateListViewPayments()
		{
			// The list is rebuilt from scratch each time, with one row per payment line.
			listViewPayments.Items.Clear();
			foreach (Pritelor.Suite.Core.Operations.PaymentLine pLine in pos.Payment) {
				listViewPayments.Items.Add(
				    new ListViewItem(
				        new string[] {
				            pLine.PaymentType.Name,
				            pLine.Amount.ToString("c"),
				            pLine.Reference+ " "+pLine.AccountReference
				        }
				   )
				);
				// For bank commissions
				if (pLine.BankComisionAmt > 0) {
					// A commission gets its own row directly under the payment it belongs to.
					listViewPayments.Items.Add(
					    new ListViewItem(
					        new string[] {
					            "Comisión: ",
					            "$" + pLine.BankComisionAmt.ToString()
					        }
					   )
					);
				}
				// If several lines have a periodic payment type, the last one's reference and card
				// name stay on the labels.
				if (pLine.PaymentType.HasPeriodicy) {
					lblPayRef.Text = pLine.Reference;
					lblPayRefInfo.Text = pLine.CardName;
				}
			}
		}
		
		public void FocusBarCodeReader()
		{
			txtBarCodeReader.Focus();
			txtBarCodeReader.Select();
			txtBarCodeReader.SelectAll();
		}
		
		/// <summary>
		/// Acts only on the Clock timer: it updates the time on every tick, and on the 120th tick
		/// it refreshes the exchange rate label and resets the counter.
		/// </summary>
		public void Timer_Tick(object sender, EventArgs eArgs)
		{
			if (sender == Clock) {
				clockCounter++;
				lblTime.Text = Basic.GetTime();
				try {
			      	if (clockCounter == 120) {
			      		// The latest rate for source currency 2 is shown with "#.##", so at most
			      		// two decimals appear and trailing zeros are dropped.
			      		lblExchange.Text = Convert.ToDouble(DataHelper.QueryScalar("SELECT exchange_rate FROM exchange_rates WHERE updated in (SELECT MAX(updated) FROM exchange_rates WHERE source_currency_id = 2) AND source_currency_id = 2")).ToString("#.##");
			    		clockCounter = 0;
			      	}
				} catch { }
			}
		}
		
		void RefreshClock_Tick(object sender, System.EventArgs e)
		{
		}
		
		void butCloseUp_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Minimizing needs supervisor approval unless the setting turns it off. If the setting
		/// cannot be read, approval stays required.
		/// </summary>
		void butMinUp_Click(object sender, System.EventArgs e)
		{
			bool askSupervisor = true;
			try {
				if (configFromDB)
					askSupervisor = Convert.ToBoolean(DataHelper.QueryScalar("select value from store_variables where name like 'SupervisorOnMinimizeWindow' AND store_id = " + storeID));
				else
					askSupervisor = Convert.ToBoolean(ThemeConfig.GetValue("SupervisorOnMinimizeWindow"));
			} catch {}
			
			if (!askSupervisor)
				WindowState = FormWindowState.Minimized;
			else {
				// On a successful supervisor login, the cashier, supervisor, register and store
				// are written to supervisor_log before the window is minimized. A cancelled login
				// leaves the window as it is.
				if (posLoginForm.ShowDialog() == DialogResult.OK) {
					string superUsrID = "0";
					
					superUsrID = posLoginForm.userID;
					
					DataHelper.Update("INSERT INTO supervisor_log VALUES (nextval('sq_sup_log_id')," + AppSession.UserId + "," + superUsrID + "," + posID + "," + storeID + ",9,now(),now(),'x')");
					
					WindowState = FormWindowState.Minimized;
				}
			}
		}
	}
}
