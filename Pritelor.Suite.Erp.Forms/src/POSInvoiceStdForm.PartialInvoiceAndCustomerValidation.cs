/*
 * Builds, totals and checks the invoice grid and customer data for a partial or global POS
 * invoice. LoadPartialInvoiceInfo fills a DataTable in one of two ways. It either makes a single
 * lump-sum line derived from totalToInvoice or copies lines from the sale order search. It then
 * binds the table to dgdInvoice and calls RefreshTotals only after that binding, since
 * RefreshTotals reads its rows back from the grid. RefreshTotals writes the subtotal, tax, total
 * and tip labels, and ValidateTotalAmt later parses the total label back. Customer data reaches
 * the shared customer object through SearchLegalCustomerInfo or OpenToReturnCustomer,
 * LoadCustomerInfo displays it, and ValidateLegalInfo checks it before invoicing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Documents;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class POSInvoiceStdForm : Pritelor.Suite.Forms.SuiteForm
	{
		#region Methods
		/// <summary>
		/// Rebuilds the invoice grid from scratch on each call, so any earlier rows or edits in
		/// dgdInvoice are replaced by the new table.
		/// </summary>
		private void LoadPartialInvoiceInfo()
		{
			DataTable invoice = new DataTable("invoice");
			invoice.Columns.Add("Cantidad");
			invoice.Columns.Add("Id Producto");
			invoice.Columns.Add("Concepto");
			invoice.Columns.Add("Comentarios");
			invoice.Columns.Add("Precio Unitario");
			invoice.Columns.Add("Importe");
			invoice.Columns.Add("Impuesto");
			invoice.Columns.Add("Descuento");
			invoice.Columns.Add("LineLocalCode");
								
			DataRow row;
			// Without per-product invoicing the whole amount becomes one editable line, so the
			// user can change quantity and concept while Importe stays read-only.
			if(!invoiceForProducts) {
				row = invoice.NewRow();
				row["Cantidad"] = "1.00";
				row["Id Producto"] = "-1";
				// Concepts longer than conceptWidth are cut to that many characters, here and in
				// every grouped or copied line below.
				row["Concepto"] = (defaultProductDescription.Length > conceptWidth ) ? defaultProductDescription.Substring(0, conceptWidth ) : defaultProductDescription;
				row["Comentarios"] = "";
				// The unit price is totalToInvoice divided by 1.15 and rounded to cents by
				// Convert.ToInt32. For example, 230.00 gives 200.00, and 100.00 gives 86.96.
				row["Precio Unitario"] = Convert.ToDouble(Convert.ToInt32((totalToInvoice / 1.15) * 100) / 100.00).ToString("F");
				row["Importe"] = Convert.ToDouble(Convert.ToInt32((totalToInvoice / 1.15) * 100) / 100.00).ToString("c");
				row["Impuesto"] = "0.00";
				row["Descuento"] = "0.00";
				row["LineLocalCode"] = "";
				invoice.Rows.Add(row);
				dgdInvoice.DataSource = invoice;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Cantidad"].Width = 100;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Concepto"].Width = 480;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Precio Unitario"].Width = 110;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].Width = 110;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].ReadOnly = true;
				dgdInvoice.HideColumn("Comentarios");
				dgdInvoice.HideColumn("Id Producto");
				dgdInvoice.HideColumn("Impuesto");
				dgdInvoice.HideColumn("Descuento");
				dgdInvoice.HideColumn("LineLocalCode");
				dgdInvoice.TableStyles["invoice"].AllowSorting = false;
				dgdInvoice.AllowNewRow = false;
			}
			else {
				// The search is keyed by the loaded localCode. A failed search only shows a
				// warning, and the loop below still reads whatever the helper's table holds.
				parameters.Clear();
				parameters.Add("@local_code@", localCode, "True");
				if(!invoiceOp.SearchSaleOrdersLines(parameters)) {
					MessageBox.Show("Error al cargar los productos del pedido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				int count = 0;
				// With serial numbers, lines are merged only while consecutive eligible lines
				// share a product_id. The same product split by another product produces two grid
				// rows.
				if(serialNumber) {
					string serial_numbers = "";
					// The first eligible search row seeds the current group. With no eligible
					// lines, no group row is built.
					DataRow rowLine = null;
					double Quantity = 0.0;
					double Discount = 0.0;
					double final_price = 0.0;
					double tax_amt = 0.0;
					foreach(DataRow line in this.invoiceOp.DataHelper.DataTable.Rows)
					{
						// On a first reload only products listed in linesToReload are kept. The
						// non-serial branch matches on line_local_code instead.
						if(!firstReload || (firstReload && linesToReload.Contains(line["product_id"].ToString()))) {
							if(line["is_invoiced"].ToString() == "0") {
								// A line is eligible when it is not yet invoiced and either its
								// mode is 0 or 1, or its mode is above 1 with a positive
								// total_line.
								if( Convert.ToInt32(line["mode"]) <=1 || ( Convert.ToInt32(line["mode"]) >1 && Convert.ToDouble(line["total_line"]) >0) )
								{
									if(rowLine == null) rowLine = line;
									// A change of product_id closes the current group. The
									// accumulated totals are written under the previous product's
									// id, name and list price.
									if(rowLine["product_id"].ToString() != line["product_id"].ToString()) 
									{
										row = invoice.NewRow();
										row["Cantidad"] = Quantity;
										row["Id Producto"] = rowLine["product_id"];
										row["Concepto"] = ( rowLine["product_name"].ToString().Length > conceptWidth ) ? rowLine["product_name"].ToString().Substring(0, conceptWidth ) : rowLine["product_name"].ToString();
										row["Comentarios"] = (serial_numbers.Length > 0) ? serial_numbers.Remove(serial_numbers.Length - 1) : "";
										row["Precio Unitario"] = Convert.ToDouble(rowLine["list_price"]).ToString("F");
										row["Importe"] = final_price.ToString("c");
										row["Impuesto"] = tax_amt;
										row["Descuento"] = Discount.ToString("F");
										row["LineLocalCode"] = "";
										count ++;
										if(row["Comentarios"].ToString() != "") {
											// count estimates printed lines: one for the row plus
											// the comment length divided by conceptWidth, rounded
											// up. With conceptWidth 40, a 90-character comment
											// adds 3 lines, for 4 in total.
											count += row["Comentarios"].ToString().Length / conceptWidth + ( ( row["Comentarios"].ToString().Length == 0 || row["Comentarios"].ToString().Length %conceptWidth == 0) ? 0 : 1);
										}
										if(maxLinesToInvoice >0 && count >maxLinesToInvoice ) {
											if(line["serial_number"].ToString() != "")
												serial_numbers = line["serial_number"].ToString() + ",";
											Quantity = Convert.ToDouble(line["qty_ordered"]);
											try {
												Discount = Convert.ToDouble(line["discount_amount"]);
											}
											catch {
												Discount = 0;
											}
											tax_amt = Convert.ToDouble(line["tax_amt"]);
											final_price = Convert.ToDouble(line["final_price"]);
											break;
										}
										invoice.Rows.Add(row);
										// Assigning ItemArray overwrites the first eligible row of
										// the search result table. That row then holds the new group's
										// product, name and price.
										rowLine.ItemArray = line.ItemArray;
										serial_numbers = "";
										Quantity = 0.0;
										Discount = 0.0;
										tax_amt = 0.0;
										final_price = 0.0;
									}
									// Each serial number is followed by a comma. The last comma is
									// stripped when the group's Comentarios is set.
									if(line["serial_number"].ToString() != "")
										serial_numbers +=  line["serial_number"].ToString() + ",";
									Quantity += Convert.ToDouble(line["qty_ordered"]);
									try {
										Discount += Convert.ToDouble(line["discount_amount"]);
									}
									catch { }
									tax_amt += Convert.ToDouble(line["tax_amt"]);
									final_price += Convert.ToDouble(line["final_price"]);
								}
							}
						}
					}
					// Flushes the last open group, since the loop only writes a group when it
					// meets a different product.
					if(rowLine != null) {
					row = invoice.NewRow();
					row["Cantidad"] = Quantity;
					row["Id Producto"] = rowLine["product_id"];
					row["Concepto"] = ( rowLine["product_name"].ToString().Length > conceptWidth ) ? rowLine["product_name"].ToString().Substring(0, conceptWidth ) : rowLine["product_name"].ToString();
					row["Comentarios"] = (serial_numbers.Length > 0) ? serial_numbers.Remove(serial_numbers.Length - 1) : "";
					row["Precio Unitario"] = Convert.ToDouble(rowLine["list_price"]).ToString("F");
					row["Importe"] = final_price.ToString("c");
					row["Impuesto"] = tax_amt;
					row["Descuento"] = Discount.ToString("F");
					row["LineLocalCode"] = "";
					count ++;
					if(row["Comentarios"].ToString() != "") {
						count += row["Comentarios"].ToString().Length / conceptWidth + ( ( row["Comentarios"].ToString().Length == 0 || row["Comentarios"].ToString().Length %conceptWidth == 0) ? 0 : 1);
					}
					// The trailing group goes through the same limit check as the rows added
					// inside the loop.
					if(maxLinesToInvoice <=0 || count <=maxLinesToInvoice ) invoice.Rows.Add(row);
					}
				}
				else {
					foreach(DataRow line in this.invoiceOp.DataHelper.DataTable.Rows)
					{
						if(!firstReload || (firstReload && linesToReload.Contains(line["line_local_code"]))) {
							if(line["is_invoiced"].ToString() == "0") {
								if( Convert.ToInt32(line["mode"]) <=1 || ( Convert.ToInt32(line["mode"]) >1 && Convert.ToDouble(line["total_line"]) >0) )
								{
									row = invoice.NewRow();
									row["Cantidad"] = line["qty_ordered"];
									row["Id Producto"] = line["product_id"];
									row["Concepto"] = ( line["product_name"].ToString().Length > conceptWidth ) ? line["product_name"].ToString().Substring(0, conceptWidth ) : line["product_name"].ToString();
									// Comments come from lineComments, keyed by line_local_code,
									// rather than from serial numbers.
									row["Comentarios"] = (lineComments.Contains(line["line_local_code"].ToString())) ? lineComments[line["line_local_code"].ToString()].ToString() : "";
									row["Precio Unitario"] = Convert.ToDouble(line["list_price"]).ToString("F");
									double discountImporte = 0;
									try {
										// Only a positive discount_amount is used. A zero,
										// negative or unparsable value leaves the discount at 0.
										discountImporte = ( Convert.ToDouble(line["discount_amount"]) >0 ) ? Convert.ToDouble(line["discount_amount"]) : discountImporte;
									}
									catch { }
									row["Importe"] = Convert.ToDouble(line["final_price"]).ToString("c");
									row["Impuesto"] = line["tax_amt"];
									row["Descuento"] = discountImporte.ToString("F");
									row["LineLocalCode"] = line["line_local_code"];
									count ++;
									if(row["Comentarios"].ToString() != "") {
										count += row["Comentarios"].ToString().Length / conceptWidth + ( ( row["Comentarios"].ToString().Length == 0 || row["Comentarios"].ToString().Length %conceptWidth == 0) ? 0 : 1);
									}
									// Stops at the first row that would push count past the limit.
									// That row and all later lines are not added.
									if(maxLinesToInvoice >0 && count >maxLinesToInvoice ) {
										break;
									}
									invoice.Rows.Add(row);
								}
							}
						}
					}
				}
			
				// In product mode the quantity, concept, price and amount columns are read-only,
				// so only Comentarios stays editable.
				dgdInvoice.DataSource = invoice;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Cantidad"].Width = 100;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Concepto"].Width = 280;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Comentarios"].Width = 200;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Precio Unitario"].Width = 110;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].Width = 110;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Cantidad"].ReadOnly = true;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Concepto"].ReadOnly = true;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Precio Unitario"].ReadOnly = true;
				dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].ReadOnly = true;
				dgdInvoice.TableStyles["invoice"].AllowSorting = false;
				dgdInvoice.AllowNewRow = false;
				dgdInvoice.HideColumn("Id Producto");
				dgdInvoice.HideColumn("Impuesto");
				dgdInvoice.HideColumn("Descuento");
				dgdInvoice.HideColumn("LineLocalCode");
			}
			// Clears the tip before recomputing so the new totals start without a tip.
			mskTxtTip.Text = "0.00";
			RefreshCurrentLinesToInvoice();
			RefreshTotals();
		}

		/// <summary>
		/// Runs when the grid moves away from lastCell. It reformats numbers typed in grid columns
		/// 0 and 2, and rejects text that cannot be parsed.
		/// </summary>
		private bool ValidateColumnTypes()
		{
			bool valid = true;
			// falseAlarm is false only on the call right after a rejected entry. That call is the
			// one caused by moving the focus back, so it skips validation instead of showing the
			// message twice.
			if(( lastCell.ColumnNumber == 0 || lastCell.ColumnNumber == 2 ) && falseAlarm) {
				try {
					if(dgdInvoice[lastCell].ToString()!="") {
						dgdInvoice[lastCell] = Convert.ToDouble(dgdInvoice[lastCell]).ToString("F");
						RefreshTotals();
					}
				}
				catch {
					MessageBox.Show("Favor de ingresar una cantidad válida.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					falseAlarm = false;
					dgdInvoice.CurrentCell = lastCell;
					valid = false;
				}
			}
			// Whatever the outcome, the next call checks the cell that is current now.
			falseAlarm = true;
			lastCell = dgdInvoice.CurrentCell;
			return (valid);
		}

		/// <summary>
		/// Totals come from the rows bound to dgdInvoice. They must be recomputed after any change
		/// to the grid or the tip.
		/// </summary>
		private void RefreshTotals()
		{
			double subTotal = 0;
			double currentTotal = 0;
			double currentTax = 0;
			foreach(DataRow row in ((DataView)dgdInvoice.DataSource).Table.Rows) {
				// Commits each row's pending edits before its values are read.
				row.AcceptChanges();
				if ( invoiceForProducts || isGlobalInvoice ) {
					// In product or global mode Importe is taken as stored. Its first character,
					// the currency symbol added by the "c" format, is dropped before parsing.
					currentTotal = Convert.ToDouble(row["Importe"].ToString().Remove(0, 1));
				}
				else {
					// In lump-sum mode Importe is rebuilt as quantity times price minus discount,
					// rounded to cents. For example, 2 × 50.00 − 10.00 gives 90.00.
					if ( row["Cantidad"].ToString() !="" && row["Precio Unitario"].ToString() !="" ) 
						currentTotal = Convert.ToDouble(Convert.ToDouble(row["Cantidad"]) * Convert.ToDouble(row["Precio Unitario"]));
					else 
						currentTotal = 0;
					currentTotal -= Convert.ToDouble(row["Descuento"]);
					row["Importe"] = Convert.ToDouble(Convert.ToInt32(currentTotal * 100) / 100.00).ToString("c");
				}				
				subTotal += currentTotal;
				// Impuesto sums the per-line tax_amt here. In lump-sum mode the rows hold "0.00",
				// and the tax label is computed from the subtotal instead.
				currentTax += Convert.ToDouble(row["Impuesto"]);
			}
			if ( invoiceForProducts || isGlobalInvoice ) {
				if(!isGlobalInvoice) {
					// The commission is treated as tax-inclusive. For example, 115.00 splits into
					// 100.00 of subtotal and 15.00 of tax.
					subTotal += comissionAmt - comissionAmt *0.15 /1.15;
					currentTax += comissionAmt *0.15 /1.15;
				}
				lblSubTotal.Text = Convert.ToDouble(Convert.ToInt32(subTotal * 100) / 100.00).ToString("c");
				lblTax.Text = (currentTax).ToString("c");
				lblTotal.Text = Convert.ToDouble(subTotal + currentTax).ToString("c");
			}
			else {
				lblSubTotal.Text = Convert.ToDouble(Convert.ToInt32(subTotal * 100) / 100.00).ToString("c");
				// Tax is 15% of the subtotal and the total is 115%, each rounded to cents. A 90.00
				// subtotal gives 13.50 and 103.50.
				lblTax.Text = Convert.ToDouble(Convert.ToInt32((subTotal * 0.15) * 100) / 100.00).ToString("c");
				lblTotal.Text = Convert.ToDouble(Convert.ToInt32((subTotal * 1.15) * 100) / 100.00).ToString("c");
			}
			try {
				// The tip is rounded to cents, added to the total parsed from lblTotal without its
				// first character, and the sum rounded again.
				lblTotalWithTip.Text = Convert.ToDouble(
					Convert.ToInt32(
						(Convert.ToInt32(Convert.ToDouble(mskTxtTip.Text) * 100) / 100.00 + Convert.ToDouble(lblTotal.Text.Remove(0, 1)))
					* 100) / 100.00).ToString("c");
			}
			catch {
				// An unparsable tip is reset, and the total with tip falls back to the plain
				// total.
				mskTxtTip.Text = " 0.00";
				lblTotalWithTip.Text = lblTotal.Text;
			}
		}

		/// <summary>
		/// Finds the customer whose business partner legal_code matches the RFC text through a
		/// case-insensitive ILIKE.
		/// </summary>
		private bool SearchLegalCustomerInfo()
		{
			parameters.Clear();
			parameters.Add("@legal_code@", mskTxtCustomerRFC.Text, "True");
			if(DataHelper.Query("SELECT c.customer_id,bp.bpartner_id FROM business_partners bp INNER JOIN customers c ON c.bpartner_id=bp.bpartner_id WHERE bp.legal_code ILIKE @legal_code@", parameters)) {
				// Only the first matching row is used. Returns the result of LoadCustomer, or
				// false when the query fails or finds nothing.
				if(DataHelper.Next()) {
					// The customer object is given this form's DataHelper, so both share the same
					// query state.
					this.customer.DataHelper = DataHelper;
					return customer.LoadCustomer(Convert.ToInt32(DataHelper.FieldValue("customer_id")));
				}
				else 
					return false;
			}
			else return false;
		}

		/// <summary>
		/// Copies the customer's fiscal fields into the read-only info box as labelled lines and
		/// enables editing of the customer.
		/// </summary>
		private void LoadCustomerInfo()
		{
			mskTxtCustomerInfo.Lines = new string[] {	"Nombre Fiscal: " + this.customer.LegalName,
														"R.F.C.: " + this.customer.LegalCode,
														"Dirección: " + this.customer.Address,
														"Colonia: " + this.customer.Neighborhood,
														"Ciudad: " + this.customer.CityName + ", " + this.customer.StateName + ", " + this.customer.CountryName,
														"C.P.: " + this.customer.PostalCode};
			lblBtnEditCustomer.Enabled = true;
		}

		/// <summary>
		/// Called on return from the customer editor. The customer is reloaded only when the editor
		/// set "saved" to true and supplied a "customerID".
		/// </summary>
		private void OpenToReturnCustomer()
		{
			if(Variables.Contains("saved")) {
				if(Convert.ToBoolean(Variables["saved"])==true) {
					if(Variables.Contains("customerID")) {
						this.customer.DataHelper = DataHelper;
						customer.LoadCustomer(Convert.ToInt32(Variables["customerID"]));
						LoadCustomerInfo();
						return;
					}
				}
			}

			// Otherwise an empty info box means no customer was loaded, so the object is replaced
			// by a blank Customer.
			if(this.mskTxtCustomerInfo.Text=="")
				this.customer = new Customer();
		}

		/// <summary>
		/// Shows a message for the first failing check and returns false. Fields are checked in a
		/// fixed order: invoice code first, then the loaded sale, then the customer fields.
		/// </summary>
		private bool ValidateLegalInfo()
		{
			if(this.mskTxtInvoiceCode.Text == "") {
				MessageBox.Show("Falta teclear el folio de factura.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.mskTxtInvoiceCode.Focus();
				return false;
			}
			else {
				if(!ValidateInvoiceCode()) return false;
				else {
					// A global invoice skips the sale-code and customer checks, so only the
					// invoice code is required.
					if(!isGlobalInvoice) {
						// In globalView the typed local code must equal the one that was loaded.
						// Otherwise the typed sale folio must match the loaded saleCode. This
						// forces a reload after the text is edited.
						if(globalView) {						
							if(this.localCode == "" || this.localCode != this.mskTxtLocalCode.Text) {
								MessageBox.Show("Favor de cargar el código de venta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								this.mskTxtLocalCode.Focus();
								return false;
							}
						}
						else {
							if(this.saleCode == "" || this.saleCode != this.mskTxtSaleCode.Text) {
								MessageBox.Show("Favor de cargar el folio de venta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								this.mskTxtSaleCode.Focus();
								return false;
							}
						}
						// Each fiscal field must be neither null nor empty.
						if(customer.LegalName == "" || customer.LegalName == null) {
							MessageBox.Show("Falta agregar el nombre fiscal del cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
						if(customer.LegalCode == "" || customer.LegalCode == null) {
							MessageBox.Show("Falta agregar el R.F.C. del cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
						if(customer.Address == "" || customer.Address == null) {
							MessageBox.Show("Falta agregar la dirección fiscal del cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
						if(customer.Neighborhood == "" || customer.Neighborhood == null) {
							MessageBox.Show("Falta agregar la colonia a la dirección fiscal del cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
						if(customer.CityName == "" || customer.CityName == null) {
							MessageBox.Show("Falta agregar la ciudad a la dirección fiscal del cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
						if(customer.StateName == "" || customer.StateName == null) {
							MessageBox.Show("Falta agregar el estado a la dirección fiscal del cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
					}
					return true;
				}
			}
		}

		private bool ValidateTotalAmt()
		{
			// Both amounts are rounded to whole units by Convert.ToInt32 before comparing. So
			// 100.40 allowed against a 100.45 total passes, while 101.00 against 100.00 fails.
			if ( Convert.ToInt32(totalToInvoice) <  Convert.ToInt32(Convert.ToDouble(lblTotal.Text.Remove(0, 1))) ){
				MessageBox.Show("No se puede facturar por más del monto de la venta o del restante de lo facturado con anterioridad.","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return false;
			}
			return true;
		}

		#endregion
	}
}
