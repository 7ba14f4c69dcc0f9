/*
 * Edits and validates an order stored in the inouts table and its lines. ValidateAdmnFields checks
 * the header selections, how line status agrees with order status, and, for type 3, which customer
 * each product belongs to. EditOut checks the status change and the duplicate code, then saves the
 * header through inOut. It then flushes the detail grid, updates stock, rebuilds the per-currency
 * totals and writes the summed totals back to the header. ValidateAdmnOutType shows or hides the
 * destination, warehouse and sales-agent controls and refills the source warehouse combo from the
 * type's settings. All database calls share the form's DataHelper, whose latest Query result is
 * what Next and FieldValue read.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Pritelor.Next.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class AdvOutStdForm : Pritelor.Suite.Forms.TemplateForm {

		/// <summary>
		/// Saves the order being edited, identified by outId, together with its lines and totals.
		/// Each refusal shows a warning and returns without writing anything: an empty detail grid,
		/// a blocked status change, or a code already in use.
		/// </summary>
		private void EditOut() {

            // inOut and SqlHelper are pointed at the form's DataHelper so their queries share its
            // connection and its last-result state.
            inOut.DataHelper = this.DataHelper;

            this.SqlHelper.DataHelper = this.DataHelper;

            object id_out;
			String errorMessage;
			Pritelor.Next.Collections.Hashtable prmtrsInOut = new Pritelor.Next.Collections.Hashtable();
			Pritelor.Next.Collections.Hashtable filter_valuesInOut = new Pritelor.Next.Collections.Hashtable();

			// A CurrentRowIndex of -1 means the detail grid has no current row, which is taken to
			// mean the order has no product lines.
			if( this.dgdAdmnProductDetail.CurrentRowIndex == -1 ) {
				errorMessage = "No se puede guardar la Orden si no hay ningun producto en el detalle de la misma";
				MessageBox.Show(errorMessage,"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.tabControlAdmnOut.SelectedTab = this.tabPageAdmnProductDetail;
			} else {
				int statusOut = 0;
				// Reads the stored status before any write. If no row matches, statusOut stays 0,
				// and the status-change check below cannot fire.
				this.DataHelper.Query("SELECT status FROM inouts WHERE inout_id = '" + SqlText(this.outId) + "'");
				if(this.DataHelper.Next()) {
					statusOut = Convert.ToInt32(this.DataHelper.FieldValue("status").ToString());
				}
				//verifica que las lineas tengan estatus atendido
				int rowsActivated = 0;
				// Only checks whether at least one non-deleted line has activated = "1". The loop
				// stops at the first match, so rowsActivated ends as 0 or 1.
				foreach(System.Data.DataRow inOutLineRow in this.DataTableLines.Rows) {
					if(inOutLineRow.RowState != System.Data.DataRowState.Deleted) {
						if(inOutLineRow["activated"].ToString() == "1") {
							rowsActivated += 1;
							break;
						}
					}
				}
				// Blocks moving a stored status 4 to a selected status 3 while any line is
				// activated. The two name lookups below only build the warning text, and an id
				// with no name row leaves empty text.
				if((statusOut == 4 && Convert.ToInt32(this.cmbAdmnStatus.SelectedValue.ToString()) == 3) && rowsActivated > 0) {
					string status_out = "";
					string status_new_out = "";
					this.DataHelper.Query("SELECT name FROM inout_status WHERE inout_status_id = '" + statusOut + "'");
					if (this.DataHelper.Next()) {
						status_out = "'" + this.DataHelper.FieldValue("name").ToString() + "'";
					}
					this.DataHelper.Query("SELECT name FROM inout_status WHERE inout_status_id = '" + SqlText(this.cmbAdmnStatus.SelectedValue) + "'");
					if(this.DataHelper.Next()) {
						status_new_out = "'" + this.DataHelper.FieldValue("name").ToString() + "'";
					}
					MessageBox.Show("No se puede cambiar el estatus de "+status_out+" a "+status_new_out+"\nporque hay al menos una línea"+this.lblAdmnLineAtended.Text, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				} else {
                    // Looks for another type-0 record with the same code, excluding outId itself.
                    // A null result means no conflict, and anything else leads to the
                    // duplicate-code warning at the end.
                    filter_valuesInOut.Add("code", this.mskTxtAdmnCode.Text, "True");
                    filter_valuesInOut.Add("type", "0", "True");
					id_out = this.SqlHelper.TableOf("inouts", "inout_id", "inout_id", outId, filter_valuesInOut);

					if( id_out == null ) {
						// PrepareInOutParameters fills the header parameters, and the record id is
						// added separately so EditInOut can target this row.
						PrepareInOutParameters(prmtrsInOut);
						prmtrsInOut.Add("@inout_id@",outId,"True");
						//Eliminar el total por 
						this.DataHelper.Query("DELETE FROM inout_totals WHERE inout_id = '"+SqlText(outId)+"'");
						float totalOutCost = 0, totalOutQty = 0, totalLines = 0, totalBoxes = 0, exchange_rate = 0;
						// The base currency id is read once and compared against each totals row
						// to decide whether its cost needs conversion.
						string baseCurrency = this.DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE is_base_currency = '" + 1 + "'").ToString();
						Pritelor.Next.Collections.Hashtable boxNumbers = new Pritelor.Next.Collections.Hashtable();

						if( this.inOut.EditInOut (prmtrsInOut)){
							//guarda productos
							this.dgdAdmnProductDetail.DataHelper = this.DataHelper;
							// The grid's insert, update and delete commands fill @name@
							// placeholders from row columns. Audit user and timestamps are fixed
							// into the text. UpdateData then applies each added, changed or
							// deleted row.
							this.dgdAdmnProductDetail.InsertCommand = "INSERT INTO inout_lines (inoutln_id,inout_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,unitary_cost,currency_id,loctn_id,serial_id,expiration_date,box_code,extended_cost,status,activated,created,created_by,updated,updated_by) VALUES(@inoutln_id@,@inout_id@,@product_id@,@qty_ordered@,@qty_delivered@,@line_index@,@prod_status_id@,@condition_id@,@unitary_cost@,@currency_id@,@loctn_id@,@serial_id@,@expiration_date@,@box_code@,@extended_cost@,@status@,@activated@,CURRENT_TIMESTAMP,'" + SqlText(this.AppSession.UserId) + "',CURRENT_TIMESTAMP,'" + SqlText(this.AppSession.UserId) + "')";
							this.dgdAdmnProductDetail.UpdateCommand = "UPDATE inout_lines SET product_id=@product_id@,qty_ordered=@qty_ordered@,qty_delivered=@qty_delivered@,prod_status_id=@prod_status_id@,condition_id=@condition_id@,unitary_cost=@unitary_cost@,currency_id=@currency_id@,loctn_id=@loctn_id@,serial_id=@serial_id@,expiration_date=@expiration_date@,box_code=@box_code@,extended_cost=@extended_cost@,line_index=@line_index@,status=@status@,updated=CURRENT_TIMESTAMP,updated_by='" + SqlText(this.AppSession.UserId) +"' WHERE inoutln_id=@inoutln_id@";
							this.dgdAdmnProductDetail.DeleteCommand = "DELETE FROM inout_lines WHERE inoutln_id = @inoutln_id@";
							this.dgdAdmnProductDetail.UpdateData();
							Pritelor.Next.Collections.Hashtable filter_values = new Pritelor.Next.Collections.Hashtable();
                            filter_values.Add("userId", this.AppSession.UserId.ToString());
                            this.inOutLine.DataHelper = this.DataHelper;
                            // Runs after UpdateData so the stock update works from the lines just
                            // written. Convert.ToInt32 throws if outId is not numeric.
                            this.inOutLine.UpdateStockFromLines(Convert.ToInt32(outId), filter_values);
							ArrayList currencyCol = new ArrayList();
							// Collects each distinct currency_id among the non-deleted lines and
							// sorts it, so totals are processed one currency at a time in a fixed
							// order.
							for(int i=0;i<this.DataTableLines.Rows.Count;i++) {
								if(this.DataTableLines.Rows[i].RowState != System.Data.DataRowState.Deleted) {
									if(!currencyCol.Contains(this.DataTableLines.Rows[i]["currency_id"].ToString())) {
										currencyCol.Add(this.DataTableLines.Rows[i]["currency_id"].ToString());
									}
								}
							}
							currencyCol.Sort();

							for(int j=0;j<currencyCol.Count;j++) {
								// For the current currency, adds up delivered quantity, line count
								// and cost over the matching totals rows. Costs in another
								// currency are converted to the base currency, so the header
								// totals mix every currency.
								for(int i=0;i<this.DataTableTotalLines.Rows.Count;i++) {
									if(this.DataTableTotalLines.Rows[i].RowState != System.Data.DataRowState.Deleted) {
										if(this.DataTableTotalLines.Rows[i]["currency_id"].ToString() == currencyCol[j].ToString()) {
											totalOutQty += Convert.ToSingle(this.DataTableTotalLines.Rows[i]["total_qty_delivered"].ToString());
											totalLines += Convert.ToSingle(this.DataTableTotalLines.Rows[i]["total_lines"].ToString());
											if(Convert.ToInt32(baseCurrency) != Convert.ToInt32(this.DataTableTotalLines.Rows[i]["currency_id"].ToString())) {
												// Takes the most recently updated rate from the
												// row's currency to the base currency. For example,
												// with base 1, a row in currency 2 with total_cost
												// 100 and a rate of 20 adds 2000 to totalOutCost.
												exchange_rate = Convert.ToSingle(this.DataHelper.QueryScalar("SELECT exchange_rate FROM exchange_rates WHERE currency_id = '"+SqlText(baseCurrency)+"' AND source_currency_id = '"+Convert.ToInt32(this.DataTableTotalLines.Rows[i]["currency_id"].ToString())+"' ORDER BY updated DESC LIMIT 1"));
												totalOutCost += Convert.ToSingle(this.DataTableTotalLines.Rows[i]["total_cost"].ToString())*exchange_rate;
											} else {
												totalOutCost += Convert.ToSingle(this.DataTableTotalLines.Rows[i]["total_cost"].ToString());
											}

											//Numeración de cajas
											if(this.DataTableTotalLines.Rows[i].RowState != System.Data.DataRowState.Deleted) {
												// Non-empty boxes_number values are gathered as keys
												// in boxNumbers, so a repeated box number is counted
												// once. The set is not cleared between currencies.
												if (!(this.DataTableTotalLines.Rows[i]["boxes_number"] is System.DBNull) && this.DataTableTotalLines.Rows[i]["boxes_number"].ToString() != "") {
													if(!boxNumbers.Contains(this.DataTableTotalLines.Rows[i]["boxes_number"].ToString())) {
														boxNumbers.Add(this.DataTableTotalLines.Rows[i]["boxes_number"].ToString(), this.DataTableTotalLines.Rows[i]["boxes_number"].ToString());
													}
												}
											}
										}
									}
								}
								totalBoxes = boxNumbers.Count;
								// The totals grid inserts one inout_totals row per totals row,
								// taking the box count from that row's boxes_number column. The
								// command is set and UpdateData is called inside the currency
								// loop, once per currency.
								this.dgdAdmnProductTotal.InsertCommand = "INSERT INTO inout_totals (inout_id,inout_total_id,currency_id,total_cost,total_qty,total_boxes,total_lines) VALUES('"+SqlText(outId)+"',NEXTVAL('sq_inout_totals'),@currency_id@,@total_cost@,@total_qty_delivered@,@boxes_number@,@total_lines@)";
								this.dgdAdmnProductTotal.DataHelper = this.DataHelper;
								this.dgdAdmnProductTotal.UpdateData();
							}

							//actualiza el padre
							this.DataHelper.Update("UPDATE inouts SET total_cost = '"+totalOutCost+"', total_qty = '"+totalOutQty+"', total_lines = '"+totalLines+"' WHERE inout_id = '"+SqlText(outId)+"'");

							// Reloads the lines from the database and clears linesChange, so the
							// grid and the dirty flag match what was just saved.
							this.SearchLines();
							MessageBox.Show("El registro ha sido modificado exitosamente","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Information);
							this.linesChange = false;
							// When the selected status is 5, the form is reset, the edit tab is
							// removed and the order list is refreshed instead of staying on the
							// saved record.
							if(Convert.ToInt32(this.cmbAdmnStatus.SelectedValue.ToString()) == 5) {
								this.ResetAdmnFields();
								this.tabControlContent.Controls.Remove(this.tabPageEditOut);
								this.SearchOutOrders();
							}
						} else {
							// EditInOut returned false. The DataHelper's stored exception is
							// shown, and the lines, stock and totals are not written.
							errorMessage = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.\n" + this.DataHelper.exception.ToString();
							MessageBox.Show(errorMessage,"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					} else {
						errorMessage = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Orden de Entrada con el Folio "+this.mskTxtAdmnCode.Text;
						MessageBox.Show(errorMessage,"Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					}
				}
			}
		}

		/// <summary>
		/// Returns the edit controls to their defaults: "-1" selections, empty text boxes, today's
		/// date, status "5" and the form's own warehouse as source. It also clears linesChange.
		/// </summary>
		private void ResetAdmnFields() {
            this.linesChange = false;
            this.cmbAdmnType.SelectedValue = "-1";
            this.cmbAdmnSourceWarehouseID.SelectedValue = this.wrhsID.ToString();
            this.cmbAdmnStatus.SelectedValue = "5";//new
            this.cmbAdmnTransportID.SelectedValue = "-1";
            this.mskTxtAdmnTransportDocNumber.Text = "";
            this.mskTxtAdmnIODocCode.Text = "";
            this.mskTxtAdmnCode.Text = "";
            this.mskTxtAdmnProductCode.Text = "";
            this.mskTxtAdmnRemark.Text = "";
            this.mskTxtAdmnDestinationID.Text = "";
            this.mskTxtAdmnInvoiceCode.Text = "";
            this.dtpAdmnPromissedReceptionDate.Value = DateTime.Today;
            this.lblBtnAdmnDestinationID.Enabled = false;
            this.cmbAdmnProjectID.SelectedValue = "-1";
            this.cmbAdmnCustomer.SelectedValue = "-1";
            this.cmbAdmnDestinatedWarehouseID.Enabled = true;
			this.cmbAdmnSalesAgent.SelectedValue="-1";
		}


		/// <summary>
		/// Checks the header and lines in a fixed order and stops at the first failure, showing a
		/// warning and returning false. It returns true only when every check passes.
		/// </summary>
		private bool ValidateAdmnFields() {
			// The header tab is selected first so that Focus on a header control lands on a
			// visible page.
			this.tabControlAdmnOut.SelectedTab = this.tabPageAdmnHeader;
			if(this.cmbAdmnType.SelectedValue.ToString() == "-1") {
				MessageBox.Show("Tiene que seleccionar el Concepto de la Orden","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				this.tabControlAdmnOut.SelectedTab = this.tabPageAdmnHeader;
				this.cmbAdmnType.Focus();
				return false;
			} else if(this.cmbAdmnStatus.SelectedValue.ToString() == "-1") {
				MessageBox.Show("Tiene que seleccionar el Estatus de la Orden","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				this.tabControlAdmnOut.SelectedTab = this.tabPageAdmnHeader;
				this.cmbAdmnStatus.Focus();
				return false;
			}
			else if(this.cmbAdmnSourceWarehouseID.SelectedValue.ToString() == "-1") {
				MessageBox.Show("Tiene que seleccionar el Almacén Origen de la Orden","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				this.tabControlAdmnOut.SelectedTab = this.tabPageAdmnHeader;
				this.cmbAdmnSourceWarehouseID.Focus();
				return false;
			} 
			else if(this.cmbAdmnDestinatedWarehouseID.Visible && this.cmbAdmnDestinatedWarehouseID.SelectedValue.ToString() == "-1") {
				MessageBox.Show("Tiene que seleccionar el Almacén Destino de la Orden","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				this.tabControlAdmnOut.SelectedTab = this.tabPageAdmnHeader;
				this.cmbAdmnDestinatedWarehouseID.Focus();
				return false;
			}
			if(this.mskTxtAdmnDestinationID.Visible) {
				if(this.mskTxtAdmnDestinationID.Text == "") {
					MessageBox.Show("Tiene que seleccionar el Destino de la Orden","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					this.tabControlAdmnOut.SelectedTab = this.tabPageAdmnHeader;
					this.mskTxtAdmnDestinationID.Focus();
					return false;
				} else {
					// A typed destination id must also exist as a business partner according to
					// invOp, not merely be non-empty.
					if(!this.invOp.ValidateBpartnerId(this.mskTxtAdmnDestinationID.Text)) {
						MessageBox.Show("El id de socio de negocio que proporcionó no existe","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
						this.tabControlAdmnOut.SelectedTab = this.tabPageAdmnHeader;
						this.mskTxtAdmnDestinationID.Focus();
						return false;
					}
				}
			}
			
            //status de la linea
            int statusOut = Convert.ToInt32(this.cmbAdmnStatus.SelectedValue.ToString());
            int rowsAttended = 0;
            int rowsActive = 0;
            // Counts the non-deleted lines and those whose attended column is "Si". These two
            // counts are compared against the selected status below.
            foreach (System.Data.DataRow inOutLineRow in this.DataTableLines.Rows) {
                if (inOutLineRow.RowState == System.Data.DataRowState.Deleted) {
                    continue;
                }

                rowsActive += 1;
                if (inOutLineRow["attended"].ToString() == "Si") {
                    rowsAttended += 1;
                }
            }

            // Status 5 requires every counted line to be attended. For example, 3 lines with 2
            // attended fails. With no lines the counts are 0 and 0, so the check passes.
            if (statusOut == 5) {
                if (rowsActive != rowsAttended) {
                    string status_out = "";
                    this.DataHelper.Query("SELECT name FROM inout_status WHERE inout_status_id = '" + statusOut + "'");
                    if (this.DataHelper.Next()) {
                        status_out = this.DataHelper.FieldValue("name").ToString();
                    }
                    MessageBox.Show("Para guardar una Salida con el estatus: " + status_out + "\n todas las Líneas deben estar marcadas como " + this.lblAdmnLineAtended.Text, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else if (statusOut == 3) {
                if (rowsAttended > 0) {
                    string status_out = "";
                    this.DataHelper.Query("SELECT name FROM inout_status WHERE inout_status_id = '" + statusOut + "'");
                    if (this.DataHelper.Next()) {
                        status_out = this.DataHelper.FieldValue("name").ToString();
                    }
                    MessageBox.Show("Para guardar una Salida con el estatus: " + status_out + "\n ninguna Línea debe estar marcada como " + this.lblAdmnLineAtended.Text, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            //final status de la linea

            if (this.cmbAdmnType.SelectedValue.ToString() == "3")//venta
            {
                // For type 3, the linkProdCustomer system variable controls whether a customer is
                // required. If the variable is missing, or its value is 0 or less, the customer
                // checks are skipped.
                this.DataHelper.Query("select value from system_variables where name like 'linkProdCustomer'");
                if (this.DataHelper.Next())
                { 
                    int response = Convert.ToInt32(this.DataHelper.FieldValue("value").ToString());
                    if (response > 0)
                    {
                        if (this.cmbAdmnCustomer.SelectedValue.ToString() == "-1")
                        {
                            MessageBox.Show("Seleccionar al cliente para la salida.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.cmbAdmnCustomer.Focus();
                            return false;
                        }
                        else 
                        {
                            if (this.cmbAdmnCustomer.SelectedValue.ToString() != "-1")
                            {
                                System.Data.DataTable dataTableTemp = new System.Data.DataTable();
                                System.Data.DataView dataViewTemp = new System.Data.DataView();
                                // Lines are read through the detail grid's DataView, so the grid's
                                // DataSource must be a DataView here.
                                dataViewTemp = (System.Data.DataView)this.dgdAdmnProductDetail.DataSource;
                                dataTableTemp = dataViewTemp.Table;
                                for (int i = 0; i < dataTableTemp.Rows.Count; i++)
                                {
                                    if (dataTableTemp.Rows[i].RowState == System.Data.DataRowState.Deleted) continue;
                                    this.DataHelper.Query("select customer_id from products where product_id='" + SqlText(dataTableTemp.Rows[i]["product_id"]) + "'");
                                    // A product's owner is compared only when the query's
                                    // exception message is "No Exception". The first result row
                                    // must then carry a customer_id equal to the selected
                                    // customer.
                                    if (this.DataHelper.exception.Message == "No Exception")
                                    {
                                        if (this.DataHelper.DataTable.Rows[0]["customer_id"].ToString() != this.cmbAdmnCustomer.SelectedValue.ToString())
                                        {
                                            MessageBox.Show("El producto " + dataTableTemp.Rows[i]["product_name"] + " no esta asignado al cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.mskTxtAdmnProductID.Focus();
                                            return false;
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            //verifica si el cliente esta ligado al producto

			return true;
		}

		/// <summary>
		/// Adjusts the controls for the selected order type, using that type's destination_type and
		/// destination_equal_source settings. The mode is chosen from destination_type.
		/// </summary>
		private void ValidateAdmnOutType() {
			// Any exception, for example a null SelectedValue, is only written to the console. The
			// controls are left as far as the steps got before it.
			try {
				int id_out_type = Convert.ToInt32(this.cmbAdmnType.SelectedValue.ToString());
                inOut.DataHelper = this.DataHelper;
                int destinationSourceType = inOut.GetDestinationSourceType("destination_type", "out_type", "out_type_id", id_out_type);
                bool destinationSourceEqual = inOut.GetDestinationSourceEqual("destination_equal_source", "out_type", "out_type_id", id_out_type);

		// Types 3 and 4 use a partner as the destination: a text box plus a search button that
		// opens CustomerSearchForm for 3 and SupplierSearchForm for 4. The warehouse destination
		// and sales agent are hidden.
		if(destinationSourceType == 4 | destinationSourceType == 3) {
					this.lblBtnAdmnDestinationID.Visible = true;
					this.mskTxtAdmnDestinationID.Visible = true;
					this.lblAdmnDestinatedWarehouseID.Visible = false;
					this.cmbAdmnDestinatedWarehouseID.Visible = false;
					this.lblBtnAdmnDestinationID.Enabled = true;
					this.mskTxtAdmnDestinationID.Text = "";
					this.cmbAdmnDestinatedWarehouseID.SelectedValue = "-1";
					this.lblAdmnSalesAgent.Visible=false;
					this.cmbAdmnSalesAgent.Visible=false;
					if(destinationSourceType == 4)
						this.lblBtnAdmnDestinationID.DialogAssemblyClass = "SupplierSearchForm";
					else
						this.lblBtnAdmnDestinationID.DialogAssemblyClass = "CustomerSearchForm";
				} else if(destinationSourceType == 1 | destinationSourceType == 2) {
					// Types 1 and 2 use a warehouse destination. The source combo is unbound here
					// and rebound below with a filter that depends on the type.
					this.lblBtnAdmnDestinationID.Visible = false;
					this.mskTxtAdmnDestinationID.Visible = false;
					this.lblAdmnDestinatedWarehouseID.Visible = true;
					this.cmbAdmnDestinatedWarehouseID.Visible = true;
					this.lblBtnAdmnDestinationID.DialogAssemblyClass = "";
					this.lblBtnAdmnDestinationID.Enabled = false;
					this.mskTxtAdmnDestinationID.Text = "";
					this.cmbAdmnDestinatedWarehouseID.SelectedValue = "-1";
					this.cmbAdmnSourceWarehouseID.DataSource=null;
					this.lblAdmnSalesAgent.Visible=false;
					this.cmbAdmnSalesAgent.Visible=false;
					if(destinationSourceType == 1) {
						// When the destination must equal the source, every non-deleted warehouse
						// is offered. The destination combo is disabled and set to the source's
						// current selection.
						if(destinationSourceEqual) {
							this.cmbAdmnDestinatedWarehouseID.Enabled = false;
							this.SqlHelper.ComboBox(this.cmbAdmnSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1'", "ORDER BY name");
							this.cmbAdmnDestinatedWarehouseID.SelectedValue = this.cmbAdmnSourceWarehouseID.SelectedValue;
						} else {
							this.cmbAdmnDestinatedWarehouseID.Enabled = true;
							//warehouses with type receipts
							this.SqlHelper.ComboBox(this.cmbAdmnSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND type = '0'", "ORDER BY name");
						}
					} else if(destinationSourceType == 2) {
						this.cmbAdmnDestinatedWarehouseID.Enabled = true;
						//warehouses with type shipment
						this.SqlHelper.ComboBox(this.cmbAdmnSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND type = '1'", "ORDER BY name");
					}
				}else if (destinationSourceType == 5) {//inventory movement
					// Type 5 hides every destination control and offers only warehouses that are
					// not deleted and have activated = '1' as the source.
					this.lblBtnAdmnDestinationID.Visible = false;
					this.mskTxtAdmnDestinationID.Visible = false;
					this.mskTxtAdmnDestinationID.Text = "";
					this.lblAdmnDestinatedWarehouseID.Visible = false;
					this.cmbAdmnDestinatedWarehouseID.Visible = false;
					this.cmbAdmnDestinatedWarehouseID.SelectedValue = "-1";
					this.lblAdmnSalesAgent.Visible=false;
					this.cmbAdmnSalesAgent.Visible=false;
					//si es un movimiento de inventario sola mente actualizar el almacen origen 
					this.cmbAdmnSourceWarehouseID.DataSource=null;
					this.SqlHelper.ComboBox(this.cmbAdmnSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
				}else if (destinationSourceType == 6) {
					// Type 6 shows only the sales agent. Unlike the other branches, it leaves the
					// destination values as they were.
					this.lblBtnAdmnDestinationID.Visible = false;
					this.mskTxtAdmnDestinationID.Visible = false;
					this.lblAdmnDestinatedWarehouseID.Visible = false;
					this.cmbAdmnDestinatedWarehouseID.Visible = false;
					this.lblAdmnSalesAgent.Visible=true;
					this.cmbAdmnSalesAgent.Visible=true;
				}else {
					// Any other type shows the destination text box, but the search button is
					// disabled and has no dialog class.
					this.lblBtnAdmnDestinationID.Visible = true;
					this.mskTxtAdmnDestinationID.Visible = true;
					this.lblAdmnDestinatedWarehouseID.Visible = false;
					this.cmbAdmnDestinatedWarehouseID.Visible = false;
					this.lblBtnAdmnDestinationID.DialogAssemblyClass = "";
					this.lblBtnAdmnDestinationID.Enabled = false;
					this.mskTxtAdmnDestinationID.Text = "";
					this.cmbAdmnDestinatedWarehouseID.SelectedValue = "-1";
					this.lblAdmnSalesAgent.Visible=false;
					this.cmbAdmnSalesAgent.Visible=false;
				}

				//habilita los combos de almacenes si la variable no esta activada
				if(!this.adding) {
			if(id_out_type == 1) {
						this.cmbAdmnSourceWarehouseID.Enabled = this.sourceWarehouseEnabled;
						this.cmbAdmnDestinatedWarehouseID.Enabled = this.destinationWarehouseEnabled;
					} else {
						this.cmbAdmnSourceWarehouseID.Enabled = true;
						this.cmbAdmnDestinatedWarehouseID.Enabled = true;
					}
				}

				// If the source combo ends with no selection ("-1"), it falls back to the form's
				// own warehouse wrhsID.
				if(this.cmbAdmnSourceWarehouseID.SelectedValue.ToString() == "-1") {
					this.cmbAdmnSourceWarehouseID.SelectedValue = this.wrhsID.ToString();
				}
			} catch(Exception ex) {
				Console.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Prepares a value for use inside single-quoted SQL literals. Null becomes an empty string
		/// and each single quote is doubled, so it's becomes it''s.
		/// </summary>
		private static string SqlText(object value) {
			if(value == null) {
				return "";
			}
			return value.ToString().Replace("'", "''");
		}
        
	}
}
