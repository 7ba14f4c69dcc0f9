/*
 * Saves a point-of-sale invoice and its lines in one database transaction, marks the originating
 * sale order or grouped sales as invoiced, prints it, and can post an income accounting policy;
 * CancelInvoice walks the same records back. SavePrintInvoice fills the invoiceLines table and
 * invoiceObject totals that PrintDocument hands to the report, so printing must follow saving.
 * Amounts are parsed from grid cells and labels after their first character is stripped.
 * LoadAccountingInfo must run before LoadAccDetail and before saving, since it creates the
 * configurators, combos and policy object those use. ValidateConceptLength and
 * RefreshCurrentLinesToInvoice keep grid text within the printable width and line budget.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Catalogs;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Api.Utilities;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Forms;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class POSInvoiceStdForm : SuiteForm
	{
		/// <summary>
		/// Runs in two phases: a transaction that writes the invoice and updates the sales, then
		/// printing and accounting outside it. Any failed write throws into the catch, which rolls
		/// everything back and returns before printing, so an unsaved invoice is never printed.
		/// </summary>
		private void SavePrintInvoice()
		{
			// Creating a list of invoices id's just created to be printed (now will be just one).
			ArrayList invoicesIds = new ArrayList();
			double totalQty = 0.0;
			int totalLines = 0;
			string generatedInvoiceId;
			int noFolio;
			DataRow row;
			bool bPrint;
			double toInvoice;

			try {
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// Fresh report inputs for each save; PrintDocument passes these two objects to the
				// report.
				invoiceObject = new Hashtable();
				invoiceLines = new DataTable();
				invoiceLines.Columns.Add("qty_invoiced");
				invoiceLines.Columns.Add("product_name");
				invoiceLines.Columns.Add("comments");
				invoiceLines.Columns.Add("unitary_price");
				invoiceLines.Columns.Add("subtotal");
				totalQty = 0;
				totalLines = 0;
				
				parameters.Clear();
				
				// The local code joins posID, a folio from Basic.SecondsFrom(2000) divided by 60,
				// and the next value of the invoice sequence, e.g. posID 3, folio 12345 and
				// sequence 77 give "3-12345-77".
				noFolio = Convert.ToInt32((Basic.SecondsFrom(2000) / 60).ToString());
				generatedInvoiceId = SqlHelper.NextValue("sq_sale_invoices").ToString();
				invoiceLocalCode = posID + "-" + noFolio + "-" + generatedInvoiceId;

				// Every insert and update below shares this transaction until Commit or the
				// Rollback in the catch.
				invoiceOp.DataHelper.Begin();
				
				// One invoice line is written per row of the view's underlying table, which
				// includes rows the view may filter out.
				foreach (DataRow aux in ((DataView)dgdInvoice.DataSource).Table.Rows)
				{
					parameters.Clear();
					parameters.Add("@sale_invoice_id@", generatedInvoiceId, "False");
					parameters.Add("@invoice_local_code@", invoiceLocalCode, "True");
					parameters.Add("@qty_saled@", aux["Cantidad"].ToString(), "False");
					parameters.Add("@qty_invoiced@", aux["Cantidad"].ToString(), "False");
					parameters.Add("@unitary_price@", aux["Precio Unitario"].ToString(), "False");
					parameters.Add("@tax_amt@", aux["Impuesto"].ToString(), "False");
					parameters.Add("@discount_amt@", aux["Descuento"].ToString(), "False");
					// Importe holds text with a leading symbol that is removed before parsing,
					// e.g. "$125.50" becomes 125.50; the line grand total then adds Impuesto, so
					// 125.50 plus 20.08 gives 145.58.
					parameters.Add("@subtotal@", Convert.ToDouble(aux["Importe"].ToString().Remove(0,1)), "False");
					parameters.Add("@line_grand_total@", Convert.ToDouble(aux["Importe"].ToString().Remove(0,1)) + Convert.ToDouble(aux["Impuesto"].ToString()), "False");
					parameters.Add("@product_id@", aux["Id Producto"].ToString(), "False");
					
					// Added the comments in the description field for the global invoice
					if (isGlobalInvoice)
						parameters.Add("@description@", aux["Comentarios"].ToString(), "True");
					else
						parameters.Add("@description@", showComments ? aux["Comentarios"].ToString() : aux["Concepto"].ToString(), "True");
					
					parameters.Add("@line_local_code@", aux["LineLocalCode"].ToString(), "True");
					// A false return is turned into an exception so the catch rolls back the whole
					// invoice.
					if (!invoiceOp.InsertInvoiceLines((Hashtable)parameters))
						throw new Exception();

					// For an invoice of a single sale, the sale order line is flagged as invoiced:
					// with serial numbers it is matched by product with quantity 1, otherwise by
					// its line local code with the full grid quantity.
					if (invoiceForProducts)
					{
						if (!isGlobalInvoice)
						{
							parameters.Clear();
							parameters.Add("@local_code@", localCode, "True");
							if (serialNumber) {
								parameters.Add("@qty_invoiced@", 1, "False");
								parameters.Add("@product_id@", aux["Id Producto"].ToString(), "False");
							}
							else {
								parameters.Add("@qty_invoiced@", aux["Cantidad"].ToString(), "False");
								parameters.Add("@line_local_code@", aux["LineLocalCode"].ToString(), "True");
							}
							parameters.Add("@is_invoiced@", 1, "True");
							if (!invoiceOp.UpdateSaleOrderLine((Hashtable)parameters))
								throw new Exception();
						}
					}
					// A printable copy of the row goes to invoiceLines; comments are blank unless
					// showComments is set, and totalLines and totalQty feed the header below.
					row = invoiceLines.NewRow();
					row["qty_invoiced"] = aux["Cantidad"].ToString();
					row["product_name"] = aux["Concepto"].ToString();
					row["comments"] = showComments ? aux["Comentarios"].ToString() : "";
					row["unitary_price"] = aux["Precio Unitario"].ToString();
					row["subtotal"] = Convert.ToDouble(aux["Importe"].ToString().Remove(0,1));
					invoiceLines.Rows.Add(row);
					totalLines ++;
					totalQty += Convert.ToDouble(aux["Cantidad"]);
				}

				// Header amounts come from the form's labels, each stripped of its first character
				// before parsing, so they are the figures shown rather than sums of the lines.
				parameters.Clear();
				parameters.Add("@sale_invoice_id@", generatedInvoiceId, "False");
				parameters.Add("@invoice_doc_code@", saleCode, "True");
				parameters.Add("@local_code@", localCode, "True");
				parameters.Add("@invoice_local_code@", invoiceLocalCode, "True");
				parameters.Add("@customer_id@", customer.CustomerID, "False");
				parameters.Add("@customer_name@", isGlobalInvoice ? customerGlobalInvoice : customer.LegalName, "True");
				parameters.Add("@customer_legal_code@", customer.LegalCode == null ? "" : customer.LegalCode, "True");
				parameters.Add("@customer_address@", customer.Address == null ? "" : customer.Address, "True");
				parameters.Add("@code@", mskTxtInvoiceCode.Text, "True");
				parameters.Add("@status@", 1, "False");
				parameters.Add("@store_id@", storeID, "False");
				parameters.Add("@subtotal@", Convert.ToDouble(lblSubTotal.Text.Remove(0, 1)), "False");
				parameters.Add("@grand_total@", Convert.ToDouble(lblTotalWithTip.Text.Remove(0,1)), "False");
				parameters.Add("@is_paid@", "1", "True");
				parameters.Add("@paid_amt@", Convert.ToDouble(lblTotalWithTip.Text.Remove(0,1)), "False");
				parameters.Add("@tip_amt@", Convert.ToDouble(mskTxtTip.Text), "False");
				parameters.Add("@invoicer_id@", AppSession.UserId, "False");
				parameters.Add("@created_by@", AppSession.UserId, "False");
				parameters.Add("@updated_by@", AppSession.UserId, "False");
				parameters.Add("@expiration_date@", "CURRENT_TIMESTAMP", "False");
				parameters.Add("@currency_id@", 1, "False");
				parameters.Add("@tax_amt@", Convert.ToDouble(lblTax.Text.Remove(0, 1)), "False");
				parameters.Add("@total_qty_invoiced@", totalQty, "False");
				parameters.Add("@total_qty_saled@", totalQty, "False");
				parameters.Add("@total_lines@", totalLines, "False");
				// Type 2 marks a global invoice and type 1 a single-sale one, matching the
				// invoiced_type written to the sale orders below.
				parameters.Add("@sale_invoice_type@", isGlobalInvoice ? "2" : "1", "False");
				if (addComission)
					parameters.Add("@bank_comision_amt@", comissionAmt, "False");
				else
					parameters.Add("@bank_comision_amt@", 0.0, "False");

				// An insert that reports success but affected no rows is also treated as a
				// failure.
				if (invoiceOp.InsertInvoice((Hashtable)parameters)) {
					if (invoiceOp.DataHelper.recordsAffected == 0)
						throw new Exception();
				}
				else
					throw new Exception();

				// Totals for the printed report: total is the amount with tip minus the tip, e.g.
				// "$116.00" with tip 10 gives 106, while total_propina keeps 116.
				invoiceObject.Add("subtotal", Convert.ToDouble(lblSubTotal.Text.Remove(0, 1)));
				invoiceObject.Add("iva",Convert.ToDouble(lblTax.Text.Remove(0, 1)));
				invoiceObject.Add("total", (Convert.ToDouble(lblTotalWithTip.Text.Remove(0, 1)) - Convert.ToDouble(mskTxtTip.Text)));
				invoiceObject.Add("propina", Convert.ToDouble(mskTxtTip.Text));
				invoiceObject.Add("total_propina", Convert.ToDouble(lblTotalWithTip.Text.Remove(0, 1)));


				invoicesIds.Add(generatedInvoiceId);
				if (isGlobalInvoice)
				{
					// Each element of globalSales is read as a pair: index 0 is the sale's local
					// code and index 1 its amount, stored as that sale's invoiced amount.
					foreach (object[] sale in globalSales) {
						parameters.Clear();
						parameters.Add("@is_invoiced@", 1, "True");
						parameters.Add("@date_invoiced@", "CURRENT_TIMESTAMP", "False");
						parameters.Add("@invoiced_amt@", Convert.ToDouble(sale[1]), "False");
						parameters.Add("@updated_by@", AppSession.UserId, "False");
						parameters.Add("@invoiced_type@", 2, "False");
						parameters.Add("@local_code@", sale[0].ToString(), "True");
						if (!invoiceOp.UpdateSaleOrder((Hashtable)parameters))
							throw new Exception();
					}
				}
				else {
					// The sale's invoiced amount accumulates across partial invoices: a prior 300
					// plus a total of 200 stores 500; CancelInvoice subtracts it again.
					parameters.Clear();
					parameters.Add("@is_invoiced@", 1, "True");
					parameters.Add("@date_invoiced@", "CURRENT_TIMESTAMP", "False");
					parameters.Add("@invoiced_amt@", saleInvoicedAmt + Convert.ToDouble(lblTotal.Text.Remove(0,1)), "False");
					parameters.Add("@updated_by@", AppSession.UserId, "False");
					parameters.Add("@invoiced_type@", 1, "False");
					parameters.Add("@local_code@", localCode, "True");
					if(!invoiceOp.UpdateSaleOrder((Hashtable)parameters))
						throw new Exception();
				}
				// Commit precedes printing, so a later print failure leaves the invoice saved.
				invoiceOp.DataHelper.Commit();
			}
			catch (Exception excDB) {
				this.Cursor = System.Windows.Forms.Cursors.Default;
				invoiceOp.DataHelper.Rollback();
				MessageBox.Show("No se pudo imprimir la factura. \nSe produjo un error al momento de guardar la información. \nFavor intentarlo de nuevo.\n\n"+excDB.Message, "Error al guardar factura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}


			// The saved invoice is printed, and the accounting policy below is then posted
			// whatever the print result.
			bPrint = PrintDocument(invoicesIds);
			this.Cursor = System.Windows.Forms.Cursors.Default;


			// If user select accounts to generate policy, then insert
			if (accountingEnable)
			{

				// If values are not empty			
				if (Convert.ToBoolean(cmbSaleAcc.SelectedIndex) &
					Convert.ToBoolean(cmbTaxAcc.SelectedIndex) &
					Convert.ToBoolean(cmbClientAcc.SelectedIndex))
				{
					// The policy is built only when every combo index is non-zero, since
					// Convert.ToBoolean turns 0 into false; the description uses the invoiceId
					// field and the total with tip.
					plCurrent.DocumentDescription = "Factura " + invoiceId.ToString() + " generada el dia " + System.DateTime.Now.ToString("yyyy/MM/dd") + ", para el cliente " + customer.LegalName + ", por un total de " + Convert.ToDouble(lblTotalWithTip.Text.Remove(0, 1)).ToString("C");
					plCurrent.DocumentDll = "Pritelor.Suite.Erp.Forms.dll";
					plCurrent.DocumentScreen = this.Name;

					// Credits the subtotal and the tax and debits lblTotal to the client account
					// with its cost center; each label is cleaned of commas, dollar signs and
					// spaces, so "$1,160.00" becomes 1160.00.
					plCurrent.AddJournal(Convert.ToInt32(cmbSaleAcc.SelectedValue), "Venta en Mostrador", (int)AccountingNatureTypes.Credit, Convert.ToDecimal(lblSubTotal.Text.Replace(",", "").Replace("$", "").Replace(" ", "")),0);
					plCurrent.AddJournal(Convert.ToInt32(cmbTaxAcc.SelectedValue), "IVA sobre la venta", (int)AccountingNatureTypes.Credit, Convert.ToDecimal(lblTax.Text.Replace(",", "").Replace("$", "").Replace(" ", "")),0);
					plCurrent.AddJournal(Convert.ToInt32(cmbClientAcc.SelectedValue), "Cargo a cuenta de cliente", (int)AccountingNatureTypes.Debit, Convert.ToDecimal(lblTotal.Text.Replace(",", "").Replace("$", "").Replace(" ", "")),Convert.ToInt32(cmbClientCenter.SelectedValue));

					// A failed policy save only shows the policy's error message; the invoice
					// stays committed.
					if (!plCurrent.Save((int)PolicyTypes.Income, "Póliza de ingresos generada apartir de factura de punto de venta " + invoiceId.ToString()))
						MessageBox.Show(plCurrent.ErrorMessage);
				}
				else
				{
					MessageBox.Show("Seleccione las cuentas contables a afectar");
				}
			}

			// When printing fails, when nothing is left to invoice, when the user declines, or for
			// any global invoice, the cancel button's click handler is triggered.
			if (bPrint) 
			{
				MessageBox.Show("Se mandó imprimir la Factura exitosamente.", "Confirmación", MessageBoxButtons.OK, MessageBoxIcon.Information);
				if (!isGlobalInvoice)
				{
					// The remainder is rounded by Convert.ToInt32 before the check, which rounds
					// to nearest even, so 0.40 or 0.50 left counts as nothing while 0.60 rounds to
					// 1 and prompts the user.
					toInvoice = totalToInvoice - Convert.ToDouble(lblTotal.Text.Remove(0, 1));
					if (Convert.ToInt32(toInvoice) > 0) {
						if (MessageBox.Show("Falta por facturar: " + toInvoice.ToString("c") + "\n¿Desea generar la factura?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes) {
							// Keeping the customer's legal code lets ReLoadCancelInvoice reload
							// the same customer for the next invoice on this sale.
							sameRFC = customer.LegalCode;
							ReLoadCancelInvoice(false);
						}
						else {
							btnCancelInvoice.PerformClick();
						}
					}
					else
						btnCancelInvoice.PerformClick();
				}
				else
					btnCancelInvoice.PerformClick();
			}
			else {
				btnCancelInvoice.PerformClick();
			}
		}

		/// <summary>
		/// Configures a POSInvoiceRep from the form's display settings and the invoiceLines and
		/// invoiceObject built by SavePrintInvoice, looks up the current user's name, and returns
		/// the report's Print result for invpicesIds.
		/// </summary>
		private bool PrintDocument(ArrayList invpicesIds) 
		{
			POSInvoiceRep posInvoiceRep = new POSInvoiceRep();
			posInvoiceRep.DataHelper = DataHelper;
			//For declaring fields to show up in posInvoiceRep
			posInvoiceRep.ShowCustomerPhone = showCustomerPhone;
			posInvoiceRep.ShowTipTotal = showTipOption;
			posInvoiceRep.ShowUnitaryCost = showUnitaryCost;
			posInvoiceRep.ShowComments = showComments;
			posInvoiceRep.InvoiceDateStringFormat = invoiceDateStringFormat;
			// The user id has single quotes doubled before it is placed in the query; the returned
			// name is passed to Print.
			string userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + ("" + AppSession.UserId).Replace("'", "''") + "'").ToString();
			
			posInvoiceRep.InvoicesQtyToPrint = invoicesQtyToPrint;
			posInvoiceRep.PixelsBtwnPrintingInvoices = pixelsBtwnPrintingInvoices;
			posInvoiceRep.InvoiceLines = invoiceLines;
			posInvoiceRep.InvoiceObject = invoiceObject;
			posInvoiceRep.Customer = customer;
			posInvoiceRep.ConceptWidth = conceptWidth;			
			return posInvoiceRep.Print(invpicesIds, userName);
		}

		/// <summary>
		/// Sets the invoice's status to 5 and walks the sale records back in one transaction,
		/// returning true after commit; any failure rolls back, restores the cursor and returns
		/// false without a message.
		/// </summary>
		private bool CancelInvoice()
		{
			string[] sales;
			try {
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				parameters.Clear();
				parameters.Add("@status@", 5, "False");
				parameters.Add("@updated_by@", AppSession.UserId, "False");
				parameters.Add("@code@", mskTxtInvoiceCode.Text, "True");
				parameters.Add("@invoice_local_code@", invoiceLocalCode, "True");
				
				invoiceOp.DataHelper.Begin();
				if(!invoiceOp.UpdateStatusInvoice((Hashtable)parameters))
          throw new Exception();
				// For a single-sale invoice each grid row's sale order line is reverted, and its
				// product id or line local code collected in linesToReload.
				if (!isGlobalInvoice) {
					foreach(DataRow row in ((DataView)dgdInvoice.DataSource).Table.Rows) {
						// Serial-numbered lines are matched by product id and reset outright to
						// quantity 0 and not invoiced.
						if (serialNumber) {
							linesToReload.Add(row["Id Producto"]);
							parameters.Clear();
							parameters.Add("@local_code@", localCode, "True");
							parameters.Add("@product_id@", row["Id Producto"].ToString(), "False");
							parameters.Add("@qty_invoiced@", 0, "False");
							parameters.Add("@is_invoiced@", 0, "True");
							parameters.Add("@updated_by@", AppSession.UserId, "False");
							if (!invoiceOp.UpdateSaleOrderLine(parameters))
								throw new Exception();
						}
						else {
							// Rows without a line local code are skipped. The search parameters
							// are not cleared, so the update below is keyed on the same local and
							// line codes.
							if (row["LineLocalCode"].ToString() != "") {
								linesToReload.Add(row["LineLocalCode"]);
								parameters.Clear();
								parameters.Add("@local_code@", localCode, "True");
								parameters.Add("@line_local_code@", row["LineLocalCode"].ToString(), "True");
								if(!invoiceOp.SearchSaleOrdersLines((Hashtable)parameters))
									throw new Exception();
                                if(!invoiceOp.DataHelper.Next())
									throw new Exception();
								// The stored invoiced quantity is reduced by the row's quantity
								// and floored at zero: 5 less 3 leaves 2 still flagged invoiced,
								// while 5 less 6 stores 0 and clears the flag.
								double iQty_invoiced = Convert.ToDouble( invoiceOp.DataHelper.FieldValue("qty_invoiced") );
								double iQty_new =  iQty_invoiced - Convert.ToDouble(row["Cantidad"]);
								parameters.Add("@qty_invoiced@", iQty_new <= 0 ? 0 : iQty_new , "False");
								parameters.Add("@is_invoiced@", iQty_new <= 0 ? "0" : "1", "True");
								parameters.Add("@updated_by@", AppSession.UserId, "False");
								if (!invoiceOp.UpdateSaleOrderLine(parameters))
									throw new Exception();
							}
						}
					}
				}
				// The sale order's invoiced amount is reread and reduced by the invoice total; as
				// above, the search parameters stay as the update key.
				if (!isGlobalInvoice) {
					parameters.Clear();
					parameters.Add("@local_code@", localCode, "True");
					if(!invoiceOp.SearchSaleOrders((Hashtable)parameters))
						throw new Exception();
					if(!invoiceOp.DataHelper.Next())
						throw new Exception();
					// saleInvoicedAmt is also the field SavePrintInvoice adds to, so a later
					// invoice starts from this reduced figure. Example: 500 invoiced less a 200
					// total keeps 300 and the flag; 150 invoiced less 200 resets to 0 and not
					// invoiced.
					saleInvoicedAmt = Convert.ToDouble( invoiceOp.DataHelper.FieldValue("invoiced_amt") );
					if (saleInvoicedAmt <= Convert.ToDouble(lblTotal.Text.Remove(0, 1)))
					{
						parameters.Add("@is_invoiced@", 0, "True");
						parameters.Add("@invoiced_amt@", 0.0, "False");
					}
					else
					{
						parameters.Add("@is_invoiced@", 1, "True");
						parameters.Add("@invoiced_amt@", saleInvoicedAmt - Convert.ToDouble(lblTotal.Text.Remove(0, 1)), "False");
					}
					parameters.Add("@updated_by@", AppSession.UserId, "False");
					if(!invoiceOp.UpdateSaleOrder((Hashtable)parameters))
						throw new Exception();
				}
				else {
					// For a global invoice the first grid row's Comentarios is split on commas
					// into sale codes, the same field saved as the line description for global
					// invoices; each code is passed as local code, order id and account id, and
					// that sale is reset to not invoiced.
					sales = ((DataView)dgdInvoice.DataSource).Table.Rows[0]["Comentarios"].ToString().Split(',');
					for (int i = 0; i < sales.Length; i++) {
						parameters.Clear();
						parameters.Add("@local_code@", sales[i], "True");
						parameters.Add("@order_id@", sales[i], "False");
						parameters.Add("@account_id@", sales[i], "False");
						parameters.Add("@is_invoiced@", 0, "True");
						parameters.Add("@invoiced_amt@", 0.0, "False");
						parameters.Add("@updated_by@", AppSession.UserId, "False");
						if(!invoiceOp.UpdateSaleOrder((Hashtable)parameters))
							throw new Exception();
					}
				}

				invoiceOp.DataHelper.Commit();
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return true;
			}
			catch {
				this.Cursor = System.Windows.Forms.Cursors.Default;
				invoiceOp.DataHelper.Rollback();
				return false;
			}
		}

		/// <summary>
		/// The sale, invoice and local codes are read before CleanInvoiceFields runs, and the sale
		/// and local codes are written back before LoadSaleOrder loads the sale again.
		/// </summary>
		private void ReLoadCancelInvoice(bool loadComments)
		{
			saleCode = mskTxtSaleCode.Text;
			invoiceCode = mskTxtInvoiceCode.Text;
			localCode = mskTxtLocalCode.Text;
			CleanInvoiceFields();
			mskTxtSaleCode.Text = saleCode;
			mskTxtLocalCode.Text = localCode;
			LoadSaleOrder(loadComments);

			// A legal code kept by SavePrintInvoice is filled in and the customer loaded by
			// forcing the load label's click, then cleared so later reloads do not reuse it.
			if (sameRFC != "") {
				mskTxtCustomerRFC.Text = sameRFC;
				lblBtnLoadCustomerInfo.ForceClick();
				sameRFC = "";
			}
		}

		/// <summary>
		/// Reads the accountingEnable setting, treating a missing or unparsable value as false
		/// through the catch. When enabled it builds three configurators and the policy for the
		/// session's company and terminal, then fills each account combo with the children of its
		/// configured major account; otherwise the accounting controls are hidden.
		/// </summary>
		private void LoadAccountingInfo()
		{
			try
			{
				accountingEnable = Convert.ToBoolean(ThemeConfig.GetValue("accountingEnable"));
			}
			catch
			{
				accountingEnable = false;
			}

			if (accountingEnable)
			{
				clientConf = new AccountingConfigurator(DataHelper, Convert.ToInt32(AppSession.EnvVariables["companyId"]));
				taxConf = new AccountingConfigurator(DataHelper, Convert.ToInt32(AppSession.EnvVariables["companyId"]));
				saleConf = new AccountingConfigurator(DataHelper, Convert.ToInt32(AppSession.EnvVariables["companyId"]));
				plCurrent = new Pritelor.Suite.Core.Operations.Policy(Convert.ToInt32(AppSession.EnvVariables["terminalID"]), DataHelper, Convert.ToInt32(AppSession.EnvVariables["companyId"]));

				// Sales accounts	
				saleConf.Load("CreditPosSalesProducts");
				// Each combo displays name and uses key as value, so SelectedValue later supplies
				// the account id passed to AddJournal.
				cmbSaleAcc.DataSource = (DataTable)saleConf.MayorAccount.ConvertArrayToComboTable(saleConf.MayorAccount.GetChildsOf(saleConf.MayorAccount.Id, 1));
				cmbSaleAcc.DisplayMember = "name";
				cmbSaleAcc.ValueMember = "key";

				// Tax accounts
				taxConf.Load("CreditPosTax");
				cmbTaxAcc.DataSource = (DataTable)taxConf.MayorAccount.ConvertArrayToComboTable(taxConf.MayorAccount.GetChildsOf(taxConf.MayorAccount.Id, 1));
				cmbTaxAcc.DisplayMember = "name";
				cmbTaxAcc.ValueMember = "key";

				// Client accounts
				clientConf.Load("DebitPosSale");
				cmbClientAcc.DataSource = (DataTable)clientConf.MayorAccount.ConvertArrayToComboTable(clientConf.MayorAccount.GetChildsOf(clientConf.MayorAccount.Id, 1));
				cmbClientAcc.DisplayMember = "name";
				cmbClientAcc.ValueMember = "key";
							
				// The cost center combo is shown and filled from accounting_centers rows that are
				// not deleted and of type 2, only when the client account combo is visible.
				if (cmbClientAcc.Visible) {
					cmbClientCenter.Visible = true;
					SqlHelper.ComboBox(cmbClientCenter, "accounting_centers", "center_id", "name", null, "deleted = '0' AND type = 2", " ORDER BY center_id");
				}
			}
			else {
				gbxAcc.Visible = false;
				lblAccTitle.Visible = false;
				lblClientAcc.Visible = false;
				lblClientCenter.Visible = false;
				lblSaleAcc.Visible = false;
				lblTaxAcc.Visible = false;
				cmbClientAcc.Visible = false;
				cmbClientCenter.Visible = false;
				cmbSaleAcc.Visible = false;
				cmbTaxAcc.Visible = false;

			}
		}

		/// <summary>
		/// Preselects accounts fixed by configuration and hides their combos and labels so only
		/// open choices remain; it reads saleConf, taxConf and clientConf, so LoadAccountingInfo
		/// must have run with accounting enabled. The policy button and its description are hidden
		/// in every case.
		/// </summary>
		private void LoadAccDetail()
		{
			btnPolicy.Visible = false;
			lblPolicyDesc.Visible = false;
			if (accountingEnable)
			{
				// An id above zero means a detail account is configured; the combo then holds that
				// value.
				if (saleConf.DetailAccount.Id > 0)
				{
					cmbSaleAcc.SelectedValue = saleConf.DetailAccount.Id;
					cmbSaleAcc.Visible = false;
					lblSaleAcc.Visible = false;
				}

				if (taxConf.DetailAccount.Id > 0)
				{
					cmbTaxAcc.SelectedValue = taxConf.DetailAccount.Id;
					cmbTaxAcc.Visible = false;
					lblTaxAcc.Visible = false;
				}

				// The client account prefers the customer's own account and falls back to the
				// configured detail account; a customer id of zero or less goes straight to the
				// fallback.
				Account client = new Account(DataHelper, Convert.ToInt32(AppSession.EnvVariables["companyId"]));
				if (customer.ID > 0)
				{
					client.LoadByClient(customer.ID);
					if (client.Id > 0)
					{
						cmbClientAcc.SelectedValue = client.Id;
						cmbClientAcc.Visible = false;
						lblClientAcc.Visible = false;                        
					}
					else
					{
						if (clientConf.DetailAccount.Id > 0)
						{
							cmbClientAcc.SelectedValue = clientConf.DetailAccount.Id;
							cmbClientAcc.Visible = false;
							lblClientAcc.Visible = false;
						}
					}
				}
				else
				{
					if (clientConf.DetailAccount.Id > 0)
					{
						cmbClientAcc.SelectedValue = clientConf.DetailAccount.Id;
						cmbClientAcc.Visible = false;
						lblClientAcc.Visible = false;
					}
				}
			}
		}

		/// <summary>
		/// Checks the cell recorded in lastCellComments, truncating it and returning false after a
		/// notice when it is too long. In product mode column 2 is checked against the total line
		/// budget; otherwise column 1 is capped at conceptWidth characters. lastCellComments then
		/// becomes the current cell, so the next call checks the cell just left.
		/// </summary>
		private bool ValidateConceptLength()
		{
			bool result = true;
			string cell;
			int more = 0;
            int pLstValue = 0; //Previous Last Value
			if (invoiceForProducts)
			{
                // In product mode, column 2 is checked only when showComments is set and validate
                // is true.
                if (showComments && lastCellComments.ColumnNumber == 2 && validate)
                {
                    cell = dgdInvoice[lastCellComments].ToString();
                    pLstValue = currentLinesToInvoice;
                    RefreshCurrentLinesToInvoice();
                    // more is the number of free printable lines; exactly zero accepts the cell
                    // and returns at once, recording the current cell itself.
                    more = maxLinesToInvoice - currentLinesToInvoice;
                    if (more == 0) 
                    {
                        lastCellComments = dgdInvoice.CurrentCell;
                        return true;
                    }
                    
                    // A negative more means the budget is exceeded. The cut length adds this
                    // cell's own comment lines, ceil(length / conceptWidth), back to more and
                    // multiplies by conceptWidth: max 10 lines, 12 in use, a 65-character cell at
                    // width 30 has 3 lines, so 1 line, 30 characters, is kept.
                    if (more < 0)
                    {
                        MessageBox.Show("El límite de líneas a facturar ha sido sobrepasado debido a la longitud de los comentarios.\n\nPara tener un mayor número de caracteres para los comentarios se deben de eliminar líneas a facturar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // validate stays false during the truncating assignment below and is set
                        // back to true before the method returns.
                        currentLinesToInvoice = maxLinesToInvoice;
                        validate = false;
                        result = false;

                        // The cell is cut to the characters that fit in the lines not taken by the
                        // rest of the grid. Example: max 20, 17 taken elsewhere, width 30 gives 90 characters.
                        dgdInvoice[lastCellComments] = cell.ToString().Substring(0, (more + cell.Length / conceptWidth + (cell.Length % conceptWidth != 0 ? 1 : 0)) * conceptWidth);
                    }
                    else
                    {
                        RefreshCurrentLinesToInvoice();
                    }
                }
                validate = true;
            }
			else 
			{
				// Outside product mode only column 1 is checked, and it is cut to conceptWidth
				// characters, e.g. 45 characters at width 30 keep the first 30.
				if (lastCellComments.ColumnNumber == 1)
				{
					cell = dgdInvoice[lastCellComments].ToString();
                    if (cell.Length > conceptWidth)
					{
                        MessageBox.Show("El máximo número de caracteres a imprimir para el Concepto es de " + conceptWidth.ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
						result = false;
                        dgdInvoice[lastCellComments] = cell.ToString().Substring(0, conceptWidth);
					}
				}
			}
			lastCellComments = dgdInvoice.CurrentCell;
			return result;
		}

		/// <summary>
		/// Counts the printed lines of the bound table: one per row plus ceil(comment length /
		/// conceptWidth) for its Comentarios, e.g. a 65-character comment at width 30 adds 3, so
		/// that row needs 4. The result is stored in currentLinesToInvoice for
		/// ValidateConceptLength.
		/// </summary>
		private void RefreshCurrentLinesToInvoice()
		{
			currentLinesToInvoice = ((DataView)dgdInvoice.DataSource).Table.Rows.Count;
			foreach (DataRow row in ((DataView)dgdInvoice.DataSource).Table.Rows) {
				// Each row's pending changes are accepted, setting its RowState to Unchanged,
				// before its comment is measured.
				row.AcceptChanges();
                currentLinesToInvoice += row["Comentarios"].ToString().Length / conceptWidth + (row["Comentarios"].ToString().Length != 0 && row["Comentarios"].ToString().Length % conceptWidth != 0 ? 1 : 0);
			}
		}
	}
}
