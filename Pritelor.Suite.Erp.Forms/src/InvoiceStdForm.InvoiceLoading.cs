/*
 * Fills the invoice form from stored sales in three ways: a single order typed by its number, a
 * global invoice built from a table of selected orders, and an optional tip invoice over a date
 * range. It also loads vehicle data and resets fields. Every query goes through the shared
 * DataHelper, and each call replaces its DataTable, so each method reads a result before it issues
 * the next query. Lines are written by position into the form's DataTable bound to
 * dgdInvoiceDetail, in the order code, quantity, name, unit cost, extended cost, unit, sat_code,
 * cve_unit, tax percent. LoadGlobalInvoice can go on into LoadTipInvoice, which resets the form
 * through clearInvoiceFields before it builds its own one-line invoice.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class InvoiceStdForm : TemplateForm2
	{
		/// <summary>
		/// Loads one order into the grid and the customer fields, using the number in
		/// mskTxtLoadSOData. Nothing happens when the box is blank. Each failed check shows a
		/// message and returns, and the notes list and grid stay cleared because they are emptied
		/// before the checks.
		/// </summary>
		private void btnLoadSOData_Click(object sender, EventArgs e)
		{
			if (mskTxtLoadSOData.Text.Trim().Length > 0)
			{
				// Only the customer id goes into these parameters. It is read back at the end to
				// decide whether to load the customer.
				Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
				if (lstNotes.Items.Count > 0)
					lstNotes.Items.Clear();
				DataTable.Rows.Clear();
				// invID is reset to 0 before any check, so even a rejected order leaves it
				// cleared.
				invID = 0;
				btnSuggestCode_Click(null,null);
				try
				{
					// Parse only checks that the text is a number. Its result is discarded, and
					// the raw text is joined into every query below.
					int.Parse(mskTxtLoadSOData.Text);
				}
				catch{MessageBox.Show("Numero de Órden Inválido"); return;}
				// The payment joins give one row per payment line. The order columns are read from
				// row 0, and the payment columns are checked across all rows. An order with no
				// payments still returns one row, with null payment fields.
				DataHelper.Query("select o.order_id, o.customer_id, o.invoice_code,pch_order,pl.payment_type_id,pt.name from Orders o LEFT JOIN payment_lines pl ON pl.order_id=o.order_id LEFT JOIN payment_type pt ON pt.payment_type_id=pl.payment_type_id where o.order_id="+mskTxtLoadSOData.Text);
				if (!DataHelper.Next())
                {
					MessageBox.Show("No se encontró la orden indicada");
					return;
				}
				// A null customer_id converts to an empty string and rejects the order.
				if (DataHelper.DataTable.Rows[0]["customer_id"].ToString() == "")
				{
					MessageBox.Show("No es una remisión válida");
					return;
				}
				// A non-empty invoice_code means the order already has an invoice. Invoicing it
				// again needs permitReInvoice and a Yes answer.
				if (DataHelper.DataTable.Rows[0]["invoice_code"].ToString() != "")
				{
                    if (permitReInvoice)
                    {

                        if (MessageBox.Show("La venta ya está facturada, cuenta con permiso para re-facturar, considere que esta factura no estará relacionada a la venta\nDesea continuar?", "Ya facturada", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            return;
                        // dontAsignOrder keeps the order number out of lstNotes below. When
                        // FullVer is 1, it also lets hidden lines through the line query.
                        dontAsignOrder = true;
                    }
                    else
                    {
                        MessageBox.Show("Ya se encuentra facturada");
                        return;

                    }
                }
				for (int i = 0; i < DataHelper.DataTable.Rows.Count; i++)
				{
					// Any payment row with type id 10 and the name Vale blocks the whole order.
					if (DataHelper.DataTable.Rows[i]["payment_type_id"].ToString() == "10" && DataHelper.DataTable.Rows[i]["name"].ToString() == "Vale")
					{
						MessageBox.Show("No se puede facturar con ese tipo de pago");
						return;
					}
				}
				
				// When chkAddNote is checked, pch_order is added on a new line. Otherwise it
				// replaces the comments text.
				if (DataHelper.DataTable.Rows[0]["pch_order"].ToString() != "")
				{
					if (chkAddNote.Checked)
						txtVehicleComments.Text += Environment.NewLine + DataHelper.DataTable.Rows[0]["pch_order"].ToString();
					else
						txtVehicleComments.Text = DataHelper.DataTable.Rows[0]["pch_order"].ToString();
				}
				parameters.Add("@customer_id@",DataHelper.DataTable.Rows[0]["customer_id"],"False");
				if (chkConsume.Checked)
				{
					// With chkConsume, the whole order becomes one line priced at the order
					// subtotal instead of its item lines.
					string prod_name = "CONSUMO DE ALIMENTOS";
					if(fromEvent)
						prod_name = "SERVICIO DE CATERING PARA " + cantPer + " PERSONAS";
					// tax_percent is tasaGeneral times 100, so a tasaGeneral of 0.16 gives 16.
					// Quantity is 1, and unit cost and extended cost both carry the order
					// subtotal.
					string query = "select '" + mskTxtLoadSOData.Text + "' as code, '1' as qty_delivered,'"+prod_name+"' as product_name, (subtotal) as unitary_cost, subtotal as extended_cost,upper('SERV') as unit,'90101501' as sat_code, upper('E48') as cve_unit,"+(Convert.ToDouble(tasaGeneral) * 100)+" as tax_percent from orders where order_id=" + mskTxtLoadSOData.Text + " ";
					DataHelper.Query(query);
					DataTable orderLines = DataHelper.DataTable;
					if(!dontAsignOrder)
						lstNotes.Items.Add(mskTxtLoadSOData.Text);
					// A row that fails to add is skipped without notice and the loop goes on. The
					// item loop below does the same.
					for (int i = 0; i < orderLines.Rows.Count; i++)
					{
						try
						{
							DataTable.Rows.Add(new object[]{orderLines.Rows[i]["code"],orderLines.Rows[i]["qty_delivered"],orderLines.Rows[i]["product_name"],
														orderLines.Rows[i]["unitary_cost"],orderLines.Rows[i]["extended_cost"],orderLines.Rows[i]["unit"],
														orderLines.Rows[i]["sat_code"],orderLines.Rows[i]["cve_unit"],orderLines.Rows[i]["tax_percent"]
													   });
						}
						catch (Exception ex)
						{
							ex.ToString();
						}
					}
				}
				else
				{
					// Lines flagged hidden are left out unless the session variable FullVer is 1
					// and dontAsignOrder is set. If the variable is missing, the empty catch keeps
					// the filter in place.
					string hiddenFilter = "AND hidden is null";
					try
                    {
						if (AppSession.Variables["FullVer"].ToString() == "1")
						{
							if(dontAsignOrder)
								hiddenFilter = "";
						}
					}
					catch { }

					double dTaxValue = 1+Convert.ToDouble(mskTxtTax.Text) / 100;
					// The inner select prices each line without tax. For example, total_line 116,
					// qty_ordered 2 and tax_percent 0.16 give unitary_cost 116 / 2 / 1.16 = 50,
					// while extended_cost keeps the taxed 116. Lines in mode 9 or 10, and lines
					// whose total_line is not above zero, are dropped. The outer query merges
					// equal lines and sums their quantity and extended cost.
					string query = " select code,sum(qty_delivered) as qty_delivered,product_name,unitary_cost,sum(extended_cost) as extended_cost,sat_code,unit,cve_unit,tax_percent FROM (  "+
					               "SELECT ol.product_code as code, qty_ordered as qty_delivered, ol.name as product_name," +
						           "round(total_line/qty_ordered/(1+tx.tax_percent),4) /*(list_price- round( (discount_amount)/(1+tx.tax_percent),2))*/ as unitary_cost, "+
						           "total_line as extended_cost,p.sat_code,u.name as unit,u.code as cve_unit,tx.tax_percent*100 as tax_percent,1 as ordr from order_lines ol " +
						           " INNER JOIN products p ON  p.product_id=ol.product_id " +
						           " INNER JOIN units u ON p.unit_id=u.unit_id " +
						           "INNER JOIN taxes tx ON tx.tax_id=p.tax_id where (ol.mode!=9 AND ol.mode!=10) AND ol.total_line>0 "+hiddenFilter+" AND ol.order_id= " + mskTxtLoadSOData.Text + " ";
							// The tip row sums tip_amount over the order's payment lines and gets
							// ordr 2. ORDER BY ordr therefore puts it after every product line,
							// which has ordr 1.
							query += " UNION ALL select UPPER('PRP') as code,1 as qty_delivered,upper('PROPINA') as product_name, sum(tip_amount) as unitary_cost,sum(tip_amount) as extended_cost,'90101501' as sat_code,'SERV' as unit, upper('E48') as cve_unit,0 as tax_percent,2 as ordr from payment_lines where order_id=" + mskTxtLoadSOData.Text + " ) as temp  GROUP BY code,product_name,sat_code,unitary_cost,unit,cve_unit,tax_percent,ordr ORDER by ordr";

					
					DataHelper.Query(query);
					if (!DataHelper.Next())
					{
						MessageBox.Show("No se encontraron líneas la orden");
						return;
					}
					DataTable orderLines = DataHelper.DataTable;
					// Without chkAddNote, the grid and the notes list start empty before the lines
					// are added.
					if (!chkAddNote.Checked)
					{
						DataTable.Rows.Clear();
						lstNotes.Items.Clear();
					}
					if(!dontAsignOrder)
					   lstNotes.Items.Add(mskTxtLoadSOData.Text);
					for (int i = 0; i < orderLines.Rows.Count; i++)
					{
						try
						{
                            bool addLine = true;
                            // The tip row never becomes a grid line; its total goes to mskTip
                            // instead. When the sum is null, as with an order that has no payment
                            // lines, Convert throws and the row is dropped without changing
                            // mskTip.
                            if (orderLines.Rows[i]["product_name"].ToString() == "PROPINA")
                            {
                                try
                                {
                                    mskTip.Text = Convert.ToDouble(orderLines.Rows[i]["extended_cost"]).ToString();
                                    addLine = false;
                                }
                                catch
                                {
                                    addLine = false;
                                }
                            }
                            if (addLine)
                            {
                                // Values are added by position, so this array must follow the
                                // column order of the grid's table.
                                DataTable.Rows.Add(new object[]{orderLines.Rows[i]["code"],orderLines.Rows[i]["qty_delivered"],orderLines.Rows[i]["product_name"],
                                                            orderLines.Rows[i]["unitary_cost"],orderLines.Rows[i]["extended_cost"],orderLines.Rows[i]["unit"],
                                                            orderLines.Rows[i]["sat_code"],orderLines.Rows[i]["cve_unit"],orderLines.Rows[i]["tax_percent"]
                                                       });
                            }
						}
						catch (Exception ex)
						{
							ex.ToString();
						}
					}
				}
				// Update repaints the grid so the new rows show before the customer is loaded.
				dgdInvoiceDetail.Update();
				// The collection stores each value inside a list, so index 0 holds the customer_id
				// added above.
				ArrayList customerValue = (ArrayList)((Hashtable)parameters)["@customer_id@"];
				// A customer_id of 0 leaves the customer fields as they are.
				if (customerValue[0].ToString() != "0")
				{
					// The fields below are read from DataHelper's current table, which the code
					// expects LoadCustomers to fill with the customer row.
					invoiceOp.LoadCustomers(parameters);
					mskTxtName.Text = DataHelper.DataTable.Rows[0]["name"].ToString();
					mskTxtRfc.Text = DataHelper.DataTable.Rows[0]["legal_code"].ToString();
					mskTxtAddress.Text = DataHelper.DataTable.Rows[0]["street"].ToString();
					mskNoExt.Text = DataHelper.DataTable.Rows[0]["no_ext"].ToString();
					mskNoInt.Text = DataHelper.DataTable.Rows[0]["no_int"].ToString();
					mskNeighborhood.Text = DataHelper.DataTable.Rows[0]["neigh"].ToString();
					mskCity.Text = DataHelper.DataTable.Rows[0]["city_name1"].ToString();
					mskState.Text = DataHelper.DataTable.Rows[0]["state_code1"].ToString();
					mskPostalCode.Text = DataHelper.DataTable.Rows[0]["postal_code1"].ToString();
					mskCustomerID.Text = DataHelper.DataTable.Rows[0]["customer_id"].ToString();
					mskEmail.Text = DataHelper.DataTable.Rows[0]["emails"].ToString();
					// A null credit_days shows as 0.
					if (DataHelper.DataTable.Rows[0]["credit_days"] != DBNull.Value)
						mskTxtCreditDays.Text = DataHelper.DataTable.Rows[0]["credit_days"].ToString();
					else
						mskTxtCreditDays.Text = "0";
					// An empty pay_method or acc_number shows as NO IDENTIFICADO. cmbPayMethod
					// changes only when there is a pay_method.
					if (DataHelper.DataTable.Rows[0]["pay_method"].ToString() == "")
						mskPayMethod.Text = "NO IDENTIFICADO";
					else
					{
						mskPayMethod.Text = DataHelper.DataTable.Rows[0]["pay_method"].ToString();
						cmbPayMethod.SelectedValue = DataHelper.DataTable.Rows[0]["pay_method"].ToString();
					}
					if (DataHelper.DataTable.Rows[0]["acc_number"].ToString() == "")
						mskAccNumber.Text = "NO IDENTIFICADO";
					else
						mskAccNumber.Text = DataHelper.DataTable.Rows[0]["acc_number"].ToString();
				}
			}
		}

        /// <summary>
        /// Crea la factura global a partir de una tabla con ordenes de venta
        /// </summary>
        /// <param name="orders">Table con las ordenes</param>
        public void LoadGlobalInvoice(DataTable orders)
        {
            // The customer with id 1 supplies the RFC, name and email. If the query succeeds but
            // finds no row, fixed defaults are used. The other fixed fields are set only when the
            // query reports No Exception, which is how DataHelper signals success here.
            DataHelper.Query("select bp.emails,legal_code,legal_name from customers c INNER JOIN business_partners bp ON c.bpartner_id=bp.bpartner_id and customer_id=1");
            if (DataHelper.exception.Message == "No Exception")
            {
                if (DataHelper.Next())
                {
                    mskTxtRfc.Text = DataHelper.FieldValue("legal_code").ToString();
                    mskTxtName.Text = DataHelper.FieldValue("legal_name").ToString();
                    mskEmail.Text = DataHelper.FieldValue("emails").ToString();
                }
                else
                {
                    mskTxtRfc.Text = "XAXX010101000";
                    mskTxtName.Text = "Público en General";
                }
                mskTxtAddress.Text = "NA";
                mskTxtCreditDays.Text = "0";
                mskCustomerID.Text = "1";
                cmbUsage.SelectedValue = "P01";
                cmbPMethod.SelectedValue = "PUE";
                cmbPayMethod.SelectedValue = "04";
            }
            for (int i = 0; i < orders.Rows.Count; i++)
            {
                // Only rows marked selected 1 and with a positive grand_total are invoiced.
                if (orders.Rows[i]["selected"].ToString() == "1" & Convert.ToDouble(orders.Rows[i]["grand_total"].ToString()) > 0)
                {
                    double dTaxValue = 1 + Convert.ToDouble(mskTxtTax.Text) / 100;
                    try
                    {
                        // Groups the order's billable lines by tax rate and sums net unit cost
                        // times quantity. For lines of 116 at 16% and 50 at 0%, it returns
                        // (subtotal 50, tax 0) and then (100, 16), lowest rate first. Hidden lines
                        // are always left out here.
                        string query = " select sum(unitary_cost*qty_delivered) as subtotal,tax_percent FROM (  " +
                          "SELECT ol.product_code as code, qty_ordered as qty_delivered, ol.name as product_name," +
                          "round(total_line/qty_ordered/(1+tx.tax_percent),4)/*(list_price- round( ((discount_amount)/(1+tx.tax_percent))/qty_ordered,2))*/ as unitary_cost, " +
                          "total_line as extended_cost,p.sat_code,u.name as unit,u.code as cve_unit,tx.tax_percent*100 as tax_percent,1 as ordr from order_lines ol " +
                          " INNER JOIN products p ON  p.product_id=ol.product_id " +
                          " INNER JOIN units u ON p.unit_id=u.unit_id " +
                          "INNER JOIN taxes tx ON tx.tax_id=p.tax_id where (ol.mode!=9 AND ol.mode!=10) AND ol.total_line>0 AND hidden is null AND ol.order_id= " + orders.Rows[i]["order_id"] +
                          " ) foo  GROUP BY tax_percent ORDER BY tax_percent";
                        DataHelper.Query(query);
                        if (DataHelper.exception.Message == "No Exception" & DataHelper.Next())
                        {
                            // With more than one rate, each rate gets its own line. With a single
                            // rate, the net amount comes from the order's grand_total instead.
                            if (DataHelper.DataTable.Rows.Count > 1)
                            {
                                // taxSubtotals keeps the rate rows because the next query replaces
                                // DataHelper's table.
                                DataTable taxSubtotals = DataHelper.DataTable;
                                double iepsMonto = 0;
                                DataHelper.Query("select COALESCE(sum(grand_total),0) as grand_total from payment_lines where payment_type_id=10 and order_id=" + orders.Rows[i]["order_id"]); //sacando vales de despensa
                                if (DataHelper.exception.Message == "No Exception" & DataHelper.Next())
                                {
                                    // An order paid in full with type 10 payments is skipped, and
                                    // continue also keeps it out of lstNotes. The two totals are
                                    // compared as strings.
                                    if (orders.Rows[i]["grand_total"].ToString() == DataHelper.DataTable.Rows[0]["grand_total"].ToString())
                                        continue;
                                    iepsMonto = Convert.ToDouble(DataHelper.DataTable.Rows[0]["grand_total"]);///tasa
                                    if (iepsMonto > 0)
                                        iepsMonto = Math.Round(iepsMonto, 2);
                                }
                                
                                // The type 10 amount is taken first from the 0% subtotal and then
                                // from the taxed rates after their tax is removed. For example,
                                // with vouchers of 60, a 0% subtotal of 50 and a 16% subtotal of
                                // 100, the 0% line becomes -10 and is dropped, leaving 10. The 16%
                                // line then becomes 100 - 10 / 1.16 = 91.3793.
                                for (int j = 0; j < taxSubtotals.Rows.Count; j++)
                                {
                                    double taxPercent = Convert.ToDouble(taxSubtotals.Rows[j]["tax_percent"]);
                                    double subt = Convert.ToDouble(taxSubtotals.Rows[j]["subtotal"]);
                                    if (taxPercent == 0)
                                    {
                                          subt -= iepsMonto;
                                          iepsMonto -= Convert.ToDouble(taxSubtotals.Rows[j]["subtotal"]);
                                    }
                                    else
                                    {
                                        if(iepsMonto>0)
                                        {
                                            subt = Math.Round(Convert.ToDouble(taxSubtotals.Rows[j]["subtotal"]) - iepsMonto / (1 + taxPercent / 100), 4);///tasa
                                            iepsMonto -= Convert.ToDouble(taxSubtotals.Rows[j]["subtotal"]) * (1 + taxPercent / 100);
                                        }
                                    }
                                    // Only positive subtotals become lines. Unit cost and extended
                                    // cost are equal because the quantity is 1.
                                    if (subt > 0)
                                        DataTable.Rows.Add(new object[]{orders.Rows[i]["order_id"],"1","Venta Folio: "+
                                        orders.Rows[i]["order_id"], subt, subt,"ACT","01010101", "ACT",taxPercent});
                                }
                            }
                            else
                            {
                                // Here the tax is taken out of the type 10 amount first. For
                                // example, grand_total 116, rate 16 and vouchers of 58 give
                                // iepsMonto 50 and a subtotal of 116 / 1.16 - 50 = 50. This line
                                // is added whatever its sign.
                                double taxPercent = Convert.ToDouble(DataHelper.DataTable.Rows[0]["tax_percent"]);
                                double iepsMonto = 0;
                                DataHelper.Query("select COALESCE(sum(grand_total),0) as grand_total from payment_lines where payment_type_id=10 and order_id=" + orders.Rows[i]["order_id"]); //sacando vales de despensa
                                if (DataHelper.exception.Message == "No Exception" & DataHelper.Next())
                                {
                                    if (orders.Rows[i]["grand_total"].ToString() == DataHelper.DataTable.Rows[0]["grand_total"].ToString())
                                        continue;
                                    iepsMonto = Convert.ToDouble(DataHelper.DataTable.Rows[0]["grand_total"]) / (1 + taxPercent / 100);///tasa
                                    if (iepsMonto > 0)
                                        iepsMonto = Math.Round(iepsMonto, 2);
                                }

                                double subto = Math.Round((Convert.ToDouble(orders.Rows[i]["grand_total"]) / (1 + taxPercent / 100))-iepsMonto, 4);///tasa
                                DataTable.Rows.Add(new object[]{orders.Rows[i]["order_id"],"1","Venta Folio: "+
                                orders.Rows[i]["order_id"], subto, subto,"ACT","01010101", "ACT",taxPercent});
                            }
                        }
                        // The order is listed even when its line query failed or returned nothing.
                        // txtVehicleComments shows the loop index, and DoEvents lets the form
                        // repaint between orders.
                        lstNotes.Items.Add(orders.Rows[i]["order_id"]);
                        txtVehicleComments.Text = i.ToString();
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        // A failing order is skipped without notice and the loop goes on.
                        ex.ToString();
                    }
                }
            }

            // Runs whenever the table has rows, even if none was selected. With autoAdjustment,
            // the invoice is saved and the form closed without prompts. Otherwise the user
            // confirms the save and, unless isAmigo is set, is asked whether to build the tip
            // invoice for stDate to enDate.
            if (orders.Rows.Count > 0)
            {
                GetInvoiceID();
                if (autoAdjustment)
                {
                    btnSave_Click(null, null);
                    Close();
                }
                else
                {
                    if (MessageBox.Show("Desea guardar la factura Global?", "Factura Global", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        btnSave_Click(null, null);
                    if (!isAmigo)
                    {
                        if (MessageBox.Show("Desea generar la factura de Propinas?", "Factura Propinas", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            LoadTipInvoice(stDate, enDate);
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds a separate one-line invoice for all tips on status 1 orders created between the
        /// two dates, with both ends included. COALESCE turns an empty result into 0, and nothing
        /// is done unless the total is above zero.
        /// </summary>
        private void LoadTipInvoice(DateTime startDate, DateTime endDate)
        {
            DataHelper.Query("select COALESCE(sum(tip_amount),0) as tip from payment_lines pl INNER JOIN orders o ON o.order_id=pl.order_id where o.created>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' AND o.created<='" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and o.status=1");
            if (DataHelper.exception.Message == "No Exception" & DataHelper.Next())
            {
                double tip = Convert.ToDouble(DataHelper.FieldValue("tip"));
                if (tip > 0)
                {
                    // clearInvoiceFields replaces the grid's table, so the global invoice's lines
                    // are gone before the tip line is added.
                    clearInvoiceFields();
                    GetInvoiceID();
                    DataHelper.Query("select bp.emails,legal_code,legal_name from customers c INNER JOIN business_partners bp ON c.bpartner_id=bp.bpartner_id and customer_id=1");
                    if (DataHelper.exception.Message == "No Exception")
                    {
                        if (DataHelper.Next())
                        {
                            mskTxtRfc.Text = DataHelper.FieldValue("legal_code").ToString();
                            mskTxtName.Text = DataHelper.FieldValue("legal_name").ToString();
                            mskEmail.Text = DataHelper.FieldValue("emails").ToString();
                        }
                        else
                        {
                            mskTxtRfc.Text = "XAXX010101000";
                            mskTxtName.Text = "Público en General";
                        }
                    }
                    // Unlike in LoadGlobalInvoice, these fixed fields are set even when the
                    // customer query fails.
                    mskTxtAddress.Text = "NA";
                    mskTxtCreditDays.Text = "0";
                    mskCustomerID.Text = "1";
                    cmbUsage.SelectedValue = "P01";
                    cmbPMethod.SelectedValue = "PUE";
                    cmbPayMethod.SelectedValue = "04";
                    mskPayMethod.Text = "04";
                    // The row follows the grid's column order with tax percent 0. With
                    // autoAdjustment, it is saved without a prompt and the form is not closed
                    // here.
                    DataTable.Rows.Add(new object[] { "PRP", "1", "PROPINAS", tip, tip, "SERV", "90101501", "E48", 0 });
                    if (autoAdjustment)
                    {
                        btnSave_Click(null, null);
                    }
                    else
                    {
                        if (MessageBox.Show("Desea guardar la factura de Propinas?", "Factura Global", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            btnSave_Click(null, null);
                    }
                }
            }
        }
		
		/// <summary>
		/// Fills the vehicle fields from the service order typed in mskTxtLoadSOData. Because the
		/// fields are cleared first, an unknown order leaves them blank. Text that does not parse
		/// leaves serviceOrderId at 0, and that id is still queried.
		/// </summary>
		private void GetVehicleData()
		{
			ClearVehicleData();
			int serviceOrderId;
			int.TryParse(mskTxtLoadSOData.Text.Trim(), out serviceOrderId);
			DataHelper.Query("SELECT a.vehicle_id,c.name as type_name,vb.name as brand_name,vc.name as color_name,vm.name as model_name,b.plates,b.eco_number, a.description"+
				             "\t\t\t\tFROM service_orders a INNER JOIN vehicles b ON (a.vehicle_id = b.vehicle_id)"+
				             " INNER JOIN vehicle_colors vc ON vc.vehicle_color_id=b.vehicle_color_id "+
				             "INNER JOIN vehicle_models vm ON vm.vehicle_model_id = b.vehicle_model_id "+
				             "INNER JOIN vehicle_type c ON (b.vehicle_type_id = c.vehicle_type_id) INNER JOIN vehicle_brands vb ON (b.vehicle_brand_id = vb.vehicle_brand_id) where service_order_id= " + serviceOrderId);
			if (DataHelper.Next())
			{
				plates = "PLACAS: " + DataHelper.FieldValue("plates");
				eco = "";
				// eco stays empty unless eco_number is neither null nor empty.
				if (DataHelper.FieldValue("eco_number") != DBNull.Value)
					if (DataHelper.FieldValue("eco_number").ToString() != "")
						eco = "NO. ECO: " + DataHelper.FieldValue("eco_number");
				brand = DataHelper.FieldValue("brand_name").ToString();
				vtype = DataHelper.FieldValue("type_name").ToString();
				model = DataHelper.FieldValue("model_name").ToString();
				txtVehicleComments.Text = DataHelper.FieldValue("description").ToString();
				// The summary joins brand, type and model with single spaces.
				mskVehicleInfo.Text = brand + " " + vtype + " " + model;
			}
		}

		/// <summary>
		/// Resets the customer fields, totals, notes, tip, invoice id and code, and binds the grid
		/// to a fresh empty table.
		/// </summary>
		private void clearInvoiceFields()
		{
			mskTxtName.Clear();
			mskBpID.Clear();
			mskCustomerID.Clear();
			mskTxtRfc.Clear();
			cmbType.SelectedValue = "1";
			mskTxtAddress.Clear();
			mskNoExt.Clear();
			mskNoInt.Clear();
			mskNeighborhood.Clear();
			mskCity.Clear();
			mskState.Clear();
			mskPostalCode.Clear();
			mskTxtSubtotal.Text = "0";
			mskTxtTaxTotal.Text = "0";
			mskTxtTotal.Text = "0";
			mskTxtAmount.Clear();
			// The grid's table and column map are read from DataHelper straight after this call,
			// before any other query can replace them.
			invoiceOp.LoadEmptyInvoiceGrid(new Pritelor.Next.Collections.Hashtable());
			DataTable = DataHelper.DataTable;
			dgdInvoiceDetail.DataSource = DataTable;
			dgdInvoiceDetail.ColumnHashTable = DataHelper.ColumnHashTable;
			dgdInvoiceDetail.SetColumnFormat();
			ClearVehicleData();
			invID = 0;
			invCode = "";
			lblCFD.Visible = false;
			mskPayMethod.Text = "NO IDENTIFICADO";
			mskAccNumber.Text = "NO IDENTIFICADO";
			lstNotes.Items.Clear();
			mskTip.Text = "0.00";
		}

		/// <summary>
		/// Blanks the vehicle strings and the two vehicle text boxes.
		/// </summary>
		private void ClearVehicleData()
		{
			plates = "";
			vtype = "";
			model = "";
			txtVehicleComments.Text = "";
			mskVehicleInfo.Text = "";
			brand = "";
		}

		/// <summary>
		/// Returns true when the name, address or RFC is blank after trimming whitespace. It
		/// returns false only when all three have text.
		/// </summary>
		private bool fieldsMissing()
		{
			if(mskTxtName.Text.Trim().Length==0)
			{				
				return true;
			}
			else if(mskTxtAddress.Text.Trim().Length==0)
			{
				return true;
			}
			else if(mskTxtRfc.Text.Trim().Length==0)
			{
				return true;
			}
			return false;
		}
	}
}
