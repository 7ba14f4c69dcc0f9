/*
 * Loads a sale order for invoicing and fills the form's invoice grid from it. LoadSaleOrder looks
 * up the sale and rejects it if the code is missing, unknown, not invoiceable or fully invoiced. A
 * sale is found by local code in global view, or by order or account number plus store otherwise.
 * For an accepted sale it stores totals, codes and customer, then hands off to
 * LoadCompleteInvoiceInfo or LoadPartialInvoiceInfo. LoadCompleteInvoiceInfo builds the grid as
 * one summary line or from the order's product lines, optionally grouped per product with serial
 * numbers and capped by a line budget. Every search shares the parameters collection and
 * invoiceOp.DataHelper, so each clears the parameters first and its results must be read before
 * the next search replaces them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using System.ServiceModel;
namespace Pritelor.Suite.Erp.Forms
{
    public partial class POSInvoiceStdForm : SuiteForm
    {
        /// <summary>
        /// Shows the lines of an invoice that is already loaded. It copies every row of
        /// invoiceOp.DataHelper.DataTable, so the last search run must have left invoice lines
        /// there (qty_invoiced, subtotal and so on) rather than sale-order data.
        /// </summary>
        private void LoadInvoiceLines()
        {
            // The table name "invoice" is the key used below to look up the grid's TableStyles
            // entry, so the two must stay the same. Columns added by name only hold strings.
            DataTable dtbl = new DataTable("invoice");
            dtbl.Columns.Add("Cantidad");
            dtbl.Columns.Add("Id Producto");
            dtbl.Columns.Add("Concepto");
            dtbl.Columns.Add("Comentarios");
            dtbl.Columns.Add("Precio Unitario");
            dtbl.Columns.Add("Importe");
            dtbl.Columns.Add("Impuesto");
            dtbl.Columns.Add("Descuento");
            dtbl.Columns.Add("LineLocalCode");

            DataRow row;
            foreach (DataRow oRow in this.invoiceOp.DataHelper.DataTable.Rows)
            {
                row = dtbl.NewRow();
                row["Cantidad"] = oRow["qty_invoiced"].ToString();
                row["Id Producto"] = oRow["product_id"].ToString();
                // For a global invoice every line shows the same concept text instead of its own
                // product name.
                row["Concepto"] = this.isGlobalInvoice ? this.conceptGlobalInvoice : oRow["product_name"].ToString();
                row["Comentarios"] = oRow["description"].ToString();
                row["Precio Unitario"] = oRow["unitary_price"].ToString();
                // Only Importe is parsed and reformatted, as currency in the current culture. The
                // other columns keep the stored text, so subtotal must convert to a double.
                row["Importe"] = Convert.ToDouble(oRow["subtotal"]).ToString("c");
                row["Impuesto"] = oRow["tax_amt"].ToString();
                row["Descuento"] = oRow["discount_amt"].ToString();
                row["LineLocalCode"] = oRow["line_local_code"].ToString();
                dtbl.Rows.Add(row);
            }

            this.dgdInvoice.DataSource = dtbl;

            this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Cantidad"].Width = 100;
            // When comments are hidden, Comentarios gets width 0 and Concepto takes its space: 280
            // + 200 = 480.
            this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Concepto"].Width = this.showComments ? 280 : 480;
            this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Comentarios"].Width = this.showComments ? 200 : 0;
            this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Precio Unitario"].Width = 110;
            this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].Width = 110;
            this.dgdInvoice.TableStyles["invoice"].AllowSorting = false;
            this.dgdInvoice.VoidEdit = true;

            // These columns are still filled in every row above, but they are kept out of view.
            this.dgdInvoice.HideColumn("Id Producto");
            this.dgdInvoice.HideColumn("Impuesto");
            this.dgdInvoice.HideColumn("Descuento");
            this.dgdInvoice.HideColumn("LineLocalCode");
        }

        /// <summary>
        /// Returns true only when the typed code is non-empty, the search succeeds, and no invoice
        /// in this store already uses the code. An empty code returns false without a message.
        /// </summary>
        private bool ValidateInvoiceCode()
        {
            if (this.mskTxtInvoiceCode.Text != "")
            {
                this.parameters.Clear();
                this.parameters.Add("@store_id@", this.storeID, "False");
                this.parameters.Add("@code@", this.mskTxtInvoiceCode.Text, "True");
                // A false result here means the search itself failed. An empty result is handled
                // inside the if as "code is free".
                if (this.invoiceOp.SearchSaleInvoices(this.parameters))
                {
                    //revisamos si existe el codigo insertado
                    if (this.invoiceOp.DataHelper.DataTable.Rows.Count > 0)
                    {
                        MessageBox.Show("El folio de la factura ya existe favor de cambiarlo. ", "Error en folio de factura", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The text is selected and focused so the user can type a new code
                        // straight away.
                        this.mskTxtInvoiceCode.SelectAll();
                        this.mskTxtInvoiceCode.Focus();
                        return false;
                    }
                    else
                        return true;

                }
                else
                {
                    MessageBox.Show("Error en la búsqueda del folio de factura. \nFavor intentarlo de nuevo.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Resets the sale identifiers and replaces the customer with a new instance. This drops
        /// any CustomerID carried over, which the customer fallback in LoadSaleOrder would
        /// otherwise keep. It then clears the invoice fields.
        /// </summary>
        private void ClearInvoiceData()
        {
            this.localCode = "";
            this.saleCode = "";
            this.orderID = 0;
            this.invoiceLocalCode = "";
            this.customer = new Customer();
            this.CleanInvoiceFields();
        }

        /// <summary>
        /// Looks up the sale named in the code field, checks it can be invoiced, and sets the
        /// amounts and identifiers that LoadCompleteInvoiceInfo and LoadPartialInvoiceInfo rely on.
        /// Every rejection shows a message and clears the invoice data. With isReload false, the
        /// reload state is reset first, so the lines are loaded without the reload filter.
        /// </summary>
        private void LoadSaleOrder(bool isReload)
        {
            if (!isReload)
            {
                this.linesToReload.Clear();
                this.firstReload = false;
            }

            // An empty code field is rejected before any search runs. Global view uses the local
            // code; other views use the sale code field.
            if (this.globalView)
            {
                if (this.mskTxtLocalCode.Text == "")
                {
                    MessageBox.Show("El código de venta ingresado no existe. ", "Código inexistente.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearInvoiceData();

                    this.mskTxtLocalCode.Focus();
                    this.mskTxtLocalCode.SelectAll();
                    return;
                }
            }
            else
            {
                if (this.mskTxtSaleCode.Text == "")
                {
                    MessageBox.Show("El número de folio ingresado no existe. ", "No. de folio inexistente.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearInvoiceData();
                    this.mskTxtSaleCode.Focus();
                    return;
                }
            }

            // Per-line comments are fetched only when reloading an invoice with comments shown.
            // They are keyed by line_local_code, and lines with an empty code are skipped.
            // LoadCompleteInvoiceInfo reads them for non-serial lines.
            if ((this.invoiceReloaded || isReload) && this.showComments)
            {
                this.lineComments.Clear();
                this.parameters.Clear();
                this.parameters.Add("@invoice_local_code@", this.invoiceLocalCode, "True");
                if (this.invoiceOp.SearchLinesComments(this.parameters))
                {
                    while (this.invoiceOp.DataHelper.Next())
                    {
                        if (this.invoiceOp.DataHelper.FieldValue("line_local_code").ToString() != "")
                            this.lineComments.Add(this.invoiceOp.DataHelper.FieldValue("line_local_code").ToString(), this.invoiceOp.DataHelper.FieldValue("description").ToString());
                    }
                }
            }
            else
            {
                // With no comments to reload, the reload list is emptied as well, even when
                // isReload is true.
                this.linesToReload.Clear(); 
            }

            // Global view searches by local code alone. Otherwise the same sale code text is sent
            // as order_id or account_id, depending on invoiceByOrderId, together with the store.
            this.parameters.Clear();
            if (this.globalView)
                this.parameters.Add("@local_code@", this.mskTxtLocalCode.Text, "True");
            else
            {
                if (this.invoiceByOrderId)
                    this.parameters.Add("@order_id@", this.mskTxtSaleCode.Text, "False");
                else
                    this.parameters.Add("@account_id@", this.mskTxtSaleCode.Text, "False");
                this.parameters.Add("@store_id@", this.storeID, "False");

            }

            // A false result is a failed search, handled in the last else. Next() returning false
            // means the search found no sale.
            if (this.invoiceOp.SearchSaleOrders(this.parameters))
            {
                if (this.invoiceOp.DataHelper.Next())
                {
                    // A sale with status "0" is turned down as not invoiceable.
                    if (this.invoiceOp.DataHelper.FieldValue("status").ToString() == "0")
                    {
                        MessageBox.Show("El " + (this.globalView ? "código" : "folio") + " de venta ingresado no puede ser facturado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClearInvoiceData();

                        if (this.globalView)
                            this.mskTxtLocalCode.SelectAll();
                        else
                            this.mskTxtSaleCode.SelectAll();
                    }
                    else
                    {
                        this.totalSaled = Convert.ToDouble(this.invoiceOp.DataHelper.FieldValue("grand_total"));
                        this.subTotalSaled = Convert.ToDouble(this.invoiceOp.DataHelper.FieldValue("subtotal"));
                        this.taxAmtSaled = Convert.ToDouble(this.invoiceOp.DataHelper.FieldValue("tax_amt"));

                        int customer_id = Convert.ToInt32(this.invoiceOp.DataHelper.FieldValue("customer_id"));
                        // A sale without a customer keeps the one already on the form. Example:
                        // customer_id 0 with a current CustomerID of 42 keeps 42. A customer_id of
                        // 7 sets 7. If both are 0 or less, the result is 0.
                        this.customer.CustomerID = (customer_id <= 0) ? ((this.customer.CustomerID > 0) ? this.customer.CustomerID : 0) : customer_id;
                        this.orderID = Convert.ToInt32(this.invoiceOp.DataHelper.FieldValue("order_id"));
                        this.localCode = this.invoiceOp.DataHelper.FieldValue("local_code").ToString();
                        // saleCode follows the same choice as the search key: the order id when
                        // invoiceByOrderId is set, the account id otherwise.
                        this.saleCode = this.invoiceByOrderId ? this.orderID.ToString() : this.invoiceOp.DataHelper.FieldValue("account_id").ToString();

                        // The field that was not typed is filled in, so both the local code and
                        // the sale code show the loaded sale.
                        if (this.globalView)
                            this.mskTxtSaleCode.Text = this.saleCode;
                        else
                            this.mskTxtLocalCode.Text = this.localCode;

                        // The bank commission counts only when addComission is set; otherwise it
                        // is forced to 0.
                        if (this.addComission)
                        {
                            this.comissionAmt = Convert.ToDouble(this.invoiceOp.DataHelper.FieldValue("bank_comision_amt"));
                        }
                        else
                        {
                            this.comissionAmt = 0;
                        }

                        // A sale never invoiced is invoiced in full. Example: total 1000 with
                        // commission 25 gives totalToInvoice 1025 and saleInvoicedAmt 0.
                        if (this.invoiceOp.DataHelper.FieldValue("is_invoiced").ToString() == "0")
                        {
                            this.totalToInvoice = this.totalSaled + this.comissionAmt;
                            this.saleInvoicedAmt = 0;

                            this.LoadCompleteInvoiceInfo();
                            // The customer is loaded only when a positive id is known. It uses the
                            // form's DataHelper, not invoiceOp's, and the forced click then runs
                            // the customer-info button's handler.
                            if (this.customer.CustomerID > 0)
                            {
                                this.customer.DataHelper = this.DataHelper;
                                this.customer.LoadCustomer(this.customer.CustomerID);

                                this.mskTxtCustomerRFC.Text = this.customer.LegalCode;
                                this.lblBtnLoadCustomerInfo.ForceClick();
                            }
                        }
                        else
                        {
                            // A sale whose invoiced amount has reached its grand total is rejected
                            // as fully invoiced.
                            if (Convert.ToDouble(this.invoiceOp.DataHelper.FieldValue("invoiced_amt")) >= Convert.ToDouble(this.invoiceOp.DataHelper.FieldValue("grand_total")))
                            {
                                if (globalView)
                                {
                                    MessageBox.Show("El código de venta proporcionado ya ha sido facturado en su totalidad. \nPor favor ingrese otro código de venta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ClearInvoiceData();

                                    this.mskTxtLocalCode.SelectAll();
                                }
                                else
                                {
                                    MessageBox.Show("El número de folio proporcionado ya ha sido facturado en su totalidad. \nPor favor ingrese otro número de folio.", "No. de folio facturado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    ClearInvoiceData();

                                    this.mskTxtSaleCode.SelectAll();
                                }
                            }
                            else
                            {
                                // Only the remainder is invoiced. Example: total 1000 with 400
                                // already invoiced gives 600, or 625 after a commission of 25 is
                                // added below.
                                saleInvoicedAmt = Convert.ToDouble(this.invoiceOp.DataHelper.FieldValue("invoiced_amt"));
                                totalToInvoice = totalSaled - saleInvoicedAmt;
                                if (this.addComission)
                                {
                                    this.totalToInvoice += this.comissionAmt;

                                    // This search replaces the sale-order result in
                                    // invoiceOp.DataHelper. Everything needed from that result has
                                    // already been copied into fields above.
                                    this.parameters.Clear();
                                    this.parameters.Add("@local_code@", localCode, "True");
                                    if (this.invoiceOp.SearchComisionOrderInvoices(this.parameters))
                                    {
                                        this.invoiceOp.DataHelper.Next();
                                        // If an earlier invoice already carried a commission,
                                        // it is taken off totalToInvoice again and comissionAmt
                                        // is set to 0.
                                        if (Convert.ToDouble(this.invoiceOp.DataHelper.FieldValue("bank_comision_amt")) > 0)
                                        {
                                            this.totalToInvoice -= this.comissionAmt;
                                            this.comissionAmt = 0;
                                            
                                        }

                                    }

                                }

                                this.LoadPartialInvoiceInfo();
                                if (this.customer.CustomerID > 0)
                                {
                                    
                                    this.customer.DataHelper = this.DataHelper;
                                    this.customer.LoadCustomer(this.customer.CustomerID);

                                    this.mskTxtCustomerRFC.Text = this.customer.LegalCode;
                                    this.lblBtnLoadCustomerInfo.ForceClick();
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (this.globalView)
                    {
                        MessageBox.Show("El código de venta ingresado no existe. ", "Código de venta inexistente.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClearInvoiceData();

                        this.mskTxtLocalCode.SelectAll();
                        this.mskTxtLocalCode.Focus();
                    }
                    else
                    {
                        MessageBox.Show("El número de folio ingresado no existe. ", "No. de folio inexistente.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClearInvoiceData();

                        this.mskTxtSaleCode.SelectAll();
                        this.mskTxtSaleCode.Focus();
                    }
                }
            }
            else
            {
                MessageBox.Show("Error en la búsqueda del número de venta.", "Búsqueda fallida", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.ClearInvoiceData();
                this.mskTxtSaleCode.SelectAll();
            }
        }

        /// <summary>
        /// Fills the grid for a sale that has not been invoiced yet. It uses totalToInvoice and
        /// localCode as set by LoadSaleOrder, so it must run after them. It then resets the tip and
        /// refreshes the line list and totals.
        /// </summary>
        private void LoadCompleteInvoiceInfo()
        {
            DataTable dtbl = new DataTable("invoice");
            dtbl.Columns.Add("Cantidad");
            dtbl.Columns.Add("Id Producto");
            dtbl.Columns.Add("Concepto");
            dtbl.Columns.Add("Comentarios");
            dtbl.Columns.Add("Precio Unitario");
            dtbl.Columns.Add("Importe");
            dtbl.Columns.Add("Impuesto");
            dtbl.Columns.Add("Descuento");
            dtbl.Columns.Add("LineLocalCode");

            DataRow row;
            // Without product lines the invoice is a single summary line: quantity 1.00 and the
            // default description, cut to conceptWidth characters.
            if (!this.invoiceForProducts)
            {
                row = dtbl.NewRow();
                row["Cantidad"] = "1.00";
                row["Id Producto"] = "-1";
                row["Concepto"] = this.defaultProductDescription.Length > conceptWidth ? this.defaultProductDescription.Substring(0, conceptWidth) : this.defaultProductDescription;
                row["Comentarios"] = "";
                // The price is totalToInvoice divided by 1.15 and rounded to cents through the int
                // conversion. Example: 1025 / 1.15 = 891.3043…, times 100 gives 89130.43, which
                // becomes 89130 and then 891.30.
                row["Precio Unitario"] = Convert.ToDouble(Convert.ToInt32((Convert.ToDouble(totalToInvoice) / 1.15) * 100) / (double)100).ToString("F");
                row["Importe"] = Convert.ToDouble(Convert.ToInt32((Convert.ToDouble(totalToInvoice) / 1.15) * 100) / (double)100).ToString("c");
                // The summary line carries no tax or discount amounts of its own.
                row["Impuesto"] = "0.00";
                row["Descuento"] = "0.00";
                row["LineLocalCode"] = "";
                dtbl.Rows.Add(row);

                dgdInvoice.DataSource = dtbl;
                
                dgdInvoice.TableStyles["invoice"].GridColumnStyles["Cantidad"].Width = 100;
                dgdInvoice.TableStyles["invoice"].GridColumnStyles["Concepto"].Width = 480;
                dgdInvoice.TableStyles["invoice"].GridColumnStyles["Precio Unitario"].Width = 110;
                dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].Width = 110;
                // Only Importe is made read-only in this mode. New rows are blocked just below.
                dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].ReadOnly = true;
                dgdInvoice.TableStyles["invoice"].AllowSorting = false;
                
                dgdInvoice.AllowNewRow = false;

                // Comentarios is hidden here, along with the internal columns.
                dgdInvoice.HideColumn("Comentarios");
                dgdInvoice.HideColumn("Id Producto");
                dgdInvoice.HideColumn("Impuesto");
                dgdInvoice.HideColumn("Descuento");
                dgdInvoice.HideColumn("LineLocalCode");
            }
            else
            {
                // Product lines are looked up by the sale's local code.
                this.parameters.Clear();
                this.parameters.Add("@local_code@", this.localCode, "True");

                // A failed search only warns. The code then goes on to read
                // invoiceOp.DataHelper.DataTable as it stands.
                if (!this.invoiceOp.SearchSaleOrdersLines(this.parameters))
                {
                    MessageBox.Show("Error al cargar los productos del pedido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // cont counts grid lines used. Each invoice line adds 1, and a comment adds one
                // more line for each started block of conceptWidth characters, which is checked
                // against maxLinesToInvoice.
                int cont = 0;
                DataRow rowTmp;
                // In serial-number mode, consecutive eligible rows with the same product_id merge
                // into one line. Quantities, discounts, taxes and final prices are summed, and
                // serial numbers are joined with commas. A product that appears again after a
                // different one starts a new line.
                if (this.serialNumber)
                {
                    string serialNumber = "";
                    // The first eligible line holds the product group. With no eligible line,
                    // no group line is built.
                    DataRow firstRecord = null;

                    double quantity = 0;
                    double discount = 0;
                    double listPrice = 0;
                    double taxAmt = 0;
                    bool hasGroup = false;

                    foreach (DataRow row1 in this.invoiceOp.DataHelper.DataTable.Rows)
                    {
                        rowTmp = row1;
                        // During a first reload only rows whose product_id is in linesToReload are
                        // used. Otherwise every row is considered.
                        if (!this.firstReload || (this.firstReload && linesToReload.Contains(rowTmp["product_id"].ToString())))
                        {
                            // Rows with mode 1 or less always qualify. Rows with a higher mode
                            // qualify only when total_line is positive.
                            if (Convert.ToInt32(rowTmp["mode"]) <= 1 || (Convert.ToInt32(rowTmp["mode"]) > 1 && Convert.ToDouble(rowTmp["total_line"]) > 0))
                            {
                                if (!hasGroup)
                                {
                                    firstRecord = rowTmp;
                                    hasGroup = true;
                                }
                                // A change of product closes the group gathered so far and turns
                                // it into a grid line.
                                if (firstRecord["product_id"].ToString() != rowTmp["product_id"].ToString())
                                {
                                    row = dtbl.NewRow();
                                    row["Cantidad"] = quantity;
                                    row["Id Producto"] = firstRecord["product_id"];
                                    row["Concepto"] = firstRecord["product_name"].ToString().Length > conceptWidth ? firstRecord["product_name"].ToString().Substring(0, conceptWidth) : firstRecord["product_name"].ToString();
                                    // The trailing comma is removed, so "A1,B2," becomes "A1,B2".
                                    row["Comentarios"] = serialNumber.Length > 0 ? serialNumber.Remove(serialNumber.Length - 1) : "";
                                    row["Precio Unitario"] = Convert.ToDouble(firstRecord["list_price"]).ToString("F");
                                    row["Importe"] = listPrice.ToString("c");
                                    row["Impuesto"] = taxAmt;
                                    row["Descuento"] = discount.ToString("F");
                                    row["LineLocalCode"] = "";
                                    cont++;

                                    if (row["Comentarios"].ToString() != "")
                                        cont += (row["Comentarios"].ToString().Length / this.conceptWidth) + (((row["Comentarios"].ToString().Length != 0) && (row["Comentarios"].ToString().Length % this.conceptWidth) != 0) ? 1 : 0);

                                    // A positive maxLinesToInvoice caps the grid. Once cont passes
                                    // it, this grouped line is not added and the loop ends. A
                                    // value of zero or less means no cap.
                                    if (this.maxLinesToInvoice > 0 && cont > this.maxLinesToInvoice)
                                    {
                                        if (rowTmp["serial_number"].ToString() != "")
                                            serialNumber = rowTmp["serial_number"].ToString() + ",";
                                        quantity = Convert.ToDouble(rowTmp["qty_ordered"]);
                                        try
                                        {
                                            discount = Convert.ToDouble(rowTmp["discount_amount"]);
                                        }
                                        catch
                                        {
                                            discount = 0;
                                        }
                                        taxAmt = Convert.ToDouble(rowTmp["tax_amt"]);
                                        listPrice = Convert.ToDouble(rowTmp["final_price"]);

                                        break;
                                    }

                                    dtbl.Rows.Add(row);

                                    // firstRecord points to the first eligible row of the result, so
                                    // this writes the current row's values into that row. It does
                                    // not make a separate copy. From here on it marks the product
                                    // of the group now being gathered.
                                    firstRecord.ItemArray = rowTmp.ItemArray;

                                    // The totals restart for the new product group. The current
                                    // row is added to them just below.
                                    serialNumber = "";
                                    quantity = 0;
                                    discount = 0;
                                    taxAmt = 0;
                                    listPrice = 0;
                                }
                                if (rowTmp["serial_number"].ToString() != "")
                                    serialNumber = serialNumber + rowTmp["serial_number"].ToString() + ",";

                                quantity += Convert.ToDouble(rowTmp["qty_ordered"]);
                                // A discount_amount that fails to convert, such as a database
                                // null, adds nothing.
                                try
                                {
                                    discount += Convert.ToDouble(rowTmp["discount_amount"]);
                                }
                                catch
                                {
                                }
                                // Importe is the sum of final_price over the group; Precio
                                // Unitario is the list_price of the group's product row. Example:
                                // two rows with final_price 50 each give an Importe of 100.
                                taxAmt += Convert.ToDouble(rowTmp["tax_amt"]);
                                listPrice += Convert.ToDouble(rowTmp["final_price"]);
                            }
                         
                        }

                    }
                    // Añadimos la última linea, q es la que viene después del último que se introdujo dentro del ciclo
                    if (hasGroup)
                    {
                    // The last group is built the same way. It is added only while cont stays
                    // within a positive maxLinesToInvoice.
                    row = dtbl.NewRow();
                    row["Concepto"] = firstRecord["product_name"].ToString().Length > conceptWidth ? firstRecord["product_name"].ToString().Substring(0, conceptWidth) : firstRecord["product_name"].ToString();
                    row["Cantidad"] = quantity;
                    row["Id Producto"] = firstRecord["product_id"];
                    row["Comentarios"] = serialNumber.Length > 0 ? serialNumber.Remove(serialNumber.Length - 1) : "";
                    row["Precio Unitario"] = Convert.ToDouble(firstRecord["list_price"]).ToString("F");
                    row["Importe"] = listPrice.ToString("c");
                    row["Impuesto"] = taxAmt;
                    row["Descuento"] = discount.ToString("F");
                    row["LineLocalCode"] = "";
                    cont++;

                    if (row["Comentarios"].ToString() != "")
                        cont += (row["Comentarios"].ToString().Length / this.conceptWidth) + (((row["Comentarios"].ToString().Length != 0) && (row["Comentarios"].ToString().Length % this.conceptWidth) != 0) ? 1 : 0);

                    if (this.maxLinesToInvoice <= 0 || cont <= this.maxLinesToInvoice)
                        dtbl.Rows.Add(row);
                    }

                }
                else
                {
                    // Without serial grouping, each eligible row becomes its own grid line, with
                    // its comment taken from lineComments.
                    foreach (DataRow row1 in this.invoiceOp.DataHelper.DataTable.Rows)
                    {
                        rowTmp = row1;
                        // Here the reload filter matches on line_local_code instead of product_id.
                        if (!this.firstReload || (this.firstReload && linesToReload.Contains(rowTmp["line_local_code"])))
                        {
                            if (Convert.ToInt32(rowTmp["mode"]) <= 1 || (Convert.ToInt32(rowTmp["mode"]) > 1 && Convert.ToDouble(rowTmp["total_line"]) > 0))
                            {
                                row = dtbl.NewRow();
                                row["Cantidad"] = rowTmp["qty_ordered"];
                                row["Id Producto"] = rowTmp["product_id"];
                                row["Concepto"] = rowTmp["product_name"].ToString().Length > conceptWidth ? rowTmp["product_name"].ToString().Substring(0, conceptWidth) : rowTmp["product_name"].ToString();
                                // The comment is the one LoadSaleOrder read for this
                                // line_local_code, or empty if none was found.
                                row["Comentarios"] = this.lineComments.Contains(rowTmp["line_local_code"].ToString()) ? this.lineComments[rowTmp["line_local_code"].ToString()].ToString() : "";
                                row["Precio Unitario"] = Convert.ToDouble(rowTmp["list_price"]).ToString("F");
                                // Only a positive discount is kept. A zero or negative value, or
                                // one that fails to convert, shows as 0.00.
                                double lineDiscount = 0;
                                try
                                {
                                    lineDiscount = Convert.ToDouble(rowTmp["discount_amount"]) > 0 ? Convert.ToDouble(rowTmp["discount_amount"]) : lineDiscount;
                                }
                                catch
                                {
                                }
                                //agregamos el importe descontado
                                row["Importe"] = Convert.ToDouble(rowTmp["final_price"]).ToString("c");
                                row["Impuesto"] = rowTmp["tax_amt"];
                                row["Descuento"] = lineDiscount.ToString("F");
                                row["LineLocalCode"] = rowTmp["line_local_code"];
                                cont++;
                                
                                if (row["Comentarios"].ToString() != "")
                                    cont += (row["Comentarios"].ToString().Length / this.conceptWidth) + (((row["Comentarios"].ToString().Length != 0) && (row["Comentarios"].ToString().Length % this.conceptWidth) != 0) ? 1 : 0);
                                // The row that would pass the cap is dropped, and no later row is
                                // read.
                                if (this.maxLinesToInvoice > 0 && cont > this.maxLinesToInvoice)
                                {
                                    break;
                                }
                                dtbl.Rows.Add(row);
                            }
                        }
                    }
                }

                // Widths here do not depend on showComments. The four visible value columns become
                // read-only, but Comentarios is not set read-only here.
                this.dgdInvoice.DataSource = dtbl;

                this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Cantidad"].Width = 100;
                this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Concepto"].Width = 280;
                this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Comentarios"].Width = 200;
                this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Precio Unitario"].Width = 110;
                this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].Width = 110;
                this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Cantidad"].ReadOnly = true;
                this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Concepto"].ReadOnly = true;
                this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Precio Unitario"].ReadOnly = true;
                this.dgdInvoice.TableStyles["invoice"].GridColumnStyles["Importe"].ReadOnly = true;
                this.dgdInvoice.TableStyles["invoice"].AllowSorting = false;
                this.dgdInvoice.AllowNewRow = false;

                this.dgdInvoice.HideColumn("Id Producto");
                this.dgdInvoice.HideColumn("Impuesto");
                this.dgdInvoice.HideColumn("Descuento");
                this.dgdInvoice.HideColumn("LineLocalCode");
            }

            // Runs after either branch, so every load starts with a tip of 0.00 before the line
            // list and totals are refreshed.
            this.mskTxtTip.Text = "0.00";
            this.RefreshCurrentLinesToInvoice();
            this.RefreshTotals();
        }
    }
}
