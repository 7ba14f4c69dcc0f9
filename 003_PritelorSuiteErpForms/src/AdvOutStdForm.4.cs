using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;


using System.Drawing.Printing;
using System.Net.Mail;
using Excel = Microsoft.Office.Interop.Excel;
using Pritelor.Suite.Core;
using Pritelor.Suite.Decissions;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Suite.Forms;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class AdvOutStdForm : TemplateForm
	{
		#region Métodos Privados

		private void PrepareInOutParameters(Hashtable inoutInfo)
		{
			// A code is only sent when editing; when adding, the record is saved without one.
			if (!adding)
			{
				inoutInfo.Add("@code@", mskTxtAdmnCode.Text,"True");
			}

			inoutInfo.Add("@wrhs_id@", cmbAdmnSourceWarehouseID.SelectedValue.ToString(), "True");

			if (mskTxtAdmnIODocCode.Text != "")
			{
				inoutInfo.Add("@iodoc_code@", mskTxtAdmnIODocCode.Text, "True");
			}
			else
			{
				// Empty optional fields are sent as the word null with flag "False", which marks
				// the value as not to be quoted, so the column gets SQL NULL rather than an empty
				// string.
				inoutInfo.Add("@iodoc_code@", "null", "False");
			}

			if (mskTxtAdmnInvoiceCode.Text != "")
			{
				inoutInfo.Add("@invoice_code@", mskTxtAdmnInvoiceCode.Text, "True");
			}
			else
			{
				inoutInfo.Add("@invoice_code@", "null", "False");
			}
			
			// Type "1" is fixed for this form, which only builds outbound orders.
			inoutInfo.Add("@type@", "1", "True");
			inoutInfo.Add("@inout_type@", cmbAdmnType.SelectedValue.ToString(),"True");
			inoutInfo.Add("@status@", cmbAdmnStatus.SelectedValue.ToString(),"True");
			inoutInfo.Add("@remark@", mskTxtAdmnRemark.Text, "True");
			inoutInfo.Add("@trnprt_id@", cmbAdmnTransportID.SelectedValue.ToString(),"True");

			if (mskTxtAdmnTransportDocNumber.Text != "")
			{
				inoutInfo.Add("@trnprt_doc_num@", mskTxtAdmnTransportDocNumber.Text, "True");
			}
			else
			{
				inoutInfo.Add("@trnprt_doc_num@", "NULL", "False");
			}

			inoutInfo.Add("@created_by@", base.AppSession.UserId, "True");
			inoutInfo.Add("@updated_by@", base.AppSession.UserId, "True");
			inoutInfo.Add("@deleted@", "0", "True");
			inoutInfo.Add("@received@", "null", "False");
			inoutInfo.Add("@received_by@", "null", "False");
			inoutInfo.Add("@receiving_status@", "null", "False");
			inoutInfo.Add("@wrhs_from_id@", "null", "False");
			// The promised date is sent as yyyy/MM/dd text and without a time part.
			inoutInfo.Add("@prom_recep_date@", dtpAdmnPromissedReceptionDate.Value.ToString("yyyy/MM/dd"), "True");
			inoutInfo.Add("@local_id@", outId, "True");
			inoutInfo.Add("@terminal_id@", terminalID.ToString(), "True");
			inoutInfo.Add("@sync_date@", "null", "False");
			inoutInfo.Add("@project_id@", cmbAdmnProjectID.SelectedValue.ToString(), "True");
			inoutInfo.Add("@customer_id@", cmbAdmnCustomer.SelectedValue.ToString(), "True");

			// Exactly one destination kind is expected to be visible, as set up by the out-type
			// validation; each block sends its own destination and a literal null flagged "False"
			// for the other one.
			if (cmbAdmnDestinatedWarehouseID.Visible == true)
			{
				inoutInfo.Add("@wrhs_to_id@", cmbAdmnDestinatedWarehouseID.SelectedValue.ToString(), "True");
				inoutInfo.Add("@bpartner_id@", "null", "False");
			}
			// These three checks are not exclusive; when more than one destination control is
			// visible, the later block adds @bpartner_id@ and @wrhs_to_id@ again after the earlier
			// one, and what wins depends on how this Hashtable treats a repeated key.
			if (mskTxtAdmnDestinationID.Visible == true)
			{
				inoutInfo.Add("@bpartner_id@", mskTxtAdmnDestinationID.Text, "True");
				inoutInfo.Add("@wrhs_to_id@", "null", "False");
			}
			if (cmbAdmnSalesAgent.Visible == true)
			{
				inoutInfo.Add("@bpartner_id@", cmbAdmnSalesAgent.SelectedValue.ToString(), "True");
				inoutInfo.Add("@wrhs_to_id@", "null", "False");
			}

		}

		/// <summary>
		///		Muestra la revisión de inventario del producto y asigna la
		///	localidad, estatus, moneda, costo, cantidad, fecha de caducidad
		///	y código de caja de la versión seleccionada por el usuario.
		/// </summary>
		private void CheckStock()
		{
			// All three are needed before the stock dialog can show one warehouse's stock of a
			// product in one condition; "-1" is the placeholder for no selection.
			if (mskTxtAdmnProductID.Text != "" && cmbAdmnSourceWarehouseID.SelectedValue.ToString() != "-1" && cmbAdmnConditionID.SelectedValue.ToString() != "-1")
			{
				StockReviewForm stockReviewForm = new StockReviewForm();

					stockReviewForm.WrhsID = cmbAdmnSourceWarehouseID.SelectedValue.ToString();
					stockReviewForm.WrhsName = cmbAdmnSourceWarehouseID.Text;
					stockReviewForm.ProductID = mskTxtAdmnProductID.Text;
					stockReviewForm.ConditionID = cmbAdmnConditionID.SelectedValue.ToString();
					stockReviewForm.ConditionName = cmbAdmnConditionID.Text;
					stockReviewForm.DataHelper = base.DataHelper;
					// Out type "3" switches the review dialog to its outcustomer mode.
					if (cmbAdmnType.SelectedValue.ToString() == "3") stockReviewForm.outcustomer = true;
                    
                    if (stockReviewForm.ShowDialog() == DialogResult.OK)
                    {						
						cmbAdmnLocationID.SelectedValue = stockReviewForm.LocationID;
						cmbAdmnProductStatusID.SelectedValue = stockReviewForm.ProdStatusID;
						cmbAdmnCurrencyID.SelectedValue = stockReviewForm.CurrencyID;
						mskTxtAdmnUnitaryCost.Text = stockReviewForm.UnitaryCost;

						if(acceptQtyAsDecimal)
							mskTxtAdmnQtyDelivered.Text = stockReviewForm.QtyAvailable;
						else
							mskTxtAdmnQtyDelivered.Text = Convert.ToInt32(Convert.ToSingle(stockReviewForm.QtyAvailable)).ToString();

						if(stockReviewForm.ExpirationDate != null)
						{
							// Checked must be set before Value so a dated lot is shown as an
							// active date; a lot without a date clears the check so no stale date
							// is saved.
							if(!dtpAdmnExpirationDate.Checked)
							{
								dtpAdmnExpirationDate.Checked = true;
							}
							dtpAdmnExpirationDate.Value = Convert.ToDateTime(stockReviewForm.ExpirationDate);
						}
						else
						{
							if(dtpAdmnExpirationDate.Checked)
							{
								dtpAdmnExpirationDate.Checked = false;
							}
						}
						if(stockReviewForm.BoxCode != null)
						{
							mskTxtAdmnBoxCode.Text = stockReviewForm.BoxCode;
						}
						else
						{
							mskTxtAdmnBoxCode.Text = "";
						}
						// The dialog is disposed only when it returns OK; any other result leaves
						// it to the garbage collector.
						stockReviewForm.Dispose();
						mskTxtAdmnQtyDelivered.Focus();
						mskTxtAdmnQtyDelivered.Select();
					}
					

			}
			else
			{
				// The messages are checked in order product, then condition, then warehouse; only
				// the warehouse case moves the user to the header tab, where that field lives.
				if (mskTxtAdmnProductCode.Text == "" || mskTxtAdmnProductID.Text == "")
				{
					MessageBox.Show("Necesitas Definir los Campos de Id y Código del Producto",
						"Aviso",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				}
				else
				{
					if (cmbAdmnConditionID.SelectedValue.ToString() == "" || cmbAdmnConditionID.SelectedValue.ToString() == "-1")
					{
						MessageBox.Show("Necesitas Definir el Campo de Subinventario",
							"Aviso",
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
					}
					else
					{
						MessageBox.Show("Necesitas Definir el Almacén en la sección del encabezado de la Orden de Salida.",
							"Aviso",
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
						tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;
						cmbAdmnSourceWarehouseID.Focus();
					}
				}
			}
		}
		#endregion

		#region Sección de Detalle de Orden de Salida

		#region Métodos Privados
		/// <summary>
		///		Limpia los campos del encabezado de la Orden de Salida.
		/// </summary>
		private void ResetDetailFields()
		{
			cmbDetSourceWarehouseID.SelectedValue = "-1";
			cmbDetStatus.SelectedValue = "-1";
			cmbDetTransportID.SelectedValue = "-1";
			mskTxtDetTransportDocNumber.Text = "";
			cmbDetType.SelectedValue = "-1";
			mskTxtDetCode.Text = "";
			mskTxtDetRemark.Text = "";
			mskTxtDetDestinationID.Text = "";
			mskTxtDetInvoiceCode.Text = "";
			dtpDetPromissedReceptionDate.Value = DateTime.Today;
			lblBtnDetDestinationID.Enabled = false;
			cmbDetProjectID.SelectedValue = "-1";
			cmbDetDestinatedWarehouseID.Enabled = false;
			cmbDetSalesAgent.SelectedValue = "-1";
			cmbDetCustomer.SelectedValue = "-1";
		}
		/// <summary>
		///		Determina el tipo de salida para definir los campos
		///	de selección de destino visibles.
		/// </summary>
		private void ValidateDetOutType()
		{

			try
			{
                int tipo_salida = Convert.ToInt32(cmbDetType.SelectedValue.ToString());
				inOut.DataHelper = base.DataHelper;
				// Destination type drives the visible controls: 3 or 4 use the search box
				// (customer or supplier dialog), 1 or 2 a destination warehouse, 5 no destination,
				// 6 a sales agent, anything else the search box with its button disabled.
				int destinationEqualsSource = inOut.GetDestinationSourceType("destination_type", "out_type", "out_type_id", tipo_salida);
				
				bool fuenteIgualDestino = inOut.GetDestinationSourceEqual("destination_equal_source", "out_type","out_type_id",tipo_salida);

				// The single | still gives the right result for bools; both sides are simply
				// always evaluated.
				if (destinationEqualsSource == 4 | destinationEqualsSource == 3)/*Proveedor y cliente*/
				{
					lblBtnDetDestinationID.Visible = true;
					mskTxtDetDestinationID.Visible = true;
					lblDetDestinatedWarehouseID.Visible = false;
					cmbDetDestinatedWarehouseID.Visible = false;
					lblBtnDetDestinationID.Enabled = true;
					mskTxtDetDestinationID.Text = "";
					cmbDetDestinatedWarehouseID.SelectedValue = "-1";
					lblDetSalesAgent.Visible = false;
					cmbDetSalesAgent.Visible = false;

					if (destinationEqualsSource == 4)
					{
                        lblBtnDetDestinationID.DialogAssemblyClass = "SupplierSearchForm";
					}
					else
					{
                        lblBtnDetDestinationID.DialogAssemblyClass = "CustomerSearchForm";
					}
				}
				else if (destinationEqualsSource == 1 | destinationEqualsSource == 2)/*Almacen fisico y virtual*/
				{
					lblBtnDetDestinationID.Visible = false;
					mskTxtDetDestinationID.Visible = false;
					lblDetDestinatedWarehouseID.Visible = true;
					cmbDetDestinatedWarehouseID.Visible = true;
                    lblBtnDetDestinationID.DialogAssemblyClass = "";
					lblBtnDetDestinationID.Enabled = false;
					mskTxtDetDestinationID.Text = "";
					cmbDetDestinatedWarehouseID.SelectedValue = "-1";
					lblDetSalesAgent.Visible = false;
					cmbDetSalesAgent.Visible = false;

					if (destinationEqualsSource == 1)
					{
						// When destination must equal source, the destination combo is locked to
						// the source warehouse; otherwise only warehouses of type '0' are offered
						// as source.
						if(fuenteIgualDestino)
						{

							cmbDetDestinatedWarehouseID.Enabled = false;
							base.SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1'",
								"ORDER BY name");

							cmbDetDestinatedWarehouseID.SelectedValue = cmbDetSourceWarehouseID.SelectedValue;
						} else
						{
							cmbDetDestinatedWarehouseID.Enabled = false;
							base.SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND type = '0'",
								"ORDER BY name");

						}


						
					} else if (destinationEqualsSource == 2)
					{
						cmbDetDestinatedWarehouseID.Enabled = false;
						base.SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1'",
							"ORDER BY name");
					}
					
				}
                else if (destinationEqualsSource == 5)/*Almacén virtual*/
				{
					lblBtnDetDestinationID.Visible = false;
					mskTxtDetDestinationID.Visible = false;
					mskTxtDetDestinationID.Text = "";
					lblDetDestinatedWarehouseID.Visible = false;
					cmbDetDestinatedWarehouseID.Visible = false;
					cmbDetDestinatedWarehouseID.SelectedValue = "-1";
					lblDetSalesAgent.Visible = false;
					cmbDetSalesAgent.Visible = false;
					cmbDetSourceWarehouseID.DataSource = null;
					base.SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
				}
                else if (destinationEqualsSource == 6)/*Agente de Venta*/
                {
                    lblBtnDetDestinationID.Visible = false;
                    mskTxtDetDestinationID.Visible = false;
                    lblDetDestinatedWarehouseID.Visible = false;
                    cmbDetDestinatedWarehouseID.Visible = false;

                    lblDetSalesAgent.Visible = true;
                    cmbDetSalesAgent.Visible = true;

                } 
				else
				{
					lblBtnDetDestinationID.Visible = true;
					mskTxtDetDestinationID.Visible = true;
					lblDetDestinatedWarehouseID.Visible = false;
					cmbDetDestinatedWarehouseID.Visible = false;
                    lblBtnDetDestinationID.DialogAssemblyClass = "";
					lblBtnDetDestinationID.Enabled = false;
					mskTxtDetDestinationID.Text = "";
					cmbDetDestinatedWarehouseID.SelectedValue = "-1";
					lblDetSalesAgent.Visible = false;
					cmbDetSalesAgent.Visible = false;
				}
				// Reloading the combo can leave no selection; the second assignment overrides the
				// first, so the loaded order's warehouse wins when both exist.
				if (cmbDetSourceWarehouseID.SelectedValue.ToString() == "-1")
				{
					cmbDetSourceWarehouseID.SelectedValue = wrhsID.ToString();
					cmbDetSourceWarehouseID.SelectedValue = inOut.WarehouseID.ToString();
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a non-numeric type value, is only written to the console
				// and leaves the controls as they were.
				Console.WriteLine(ex.ToString());
			}
		}

		private void LoadOutForDetail(int OutID)
		{
			string strMessage = "";

			// The first call adds the detail tab; the edit and new tabs are taken out and put back
			// after it so the detail tab sits before them.
			if (!watching)
			{
				watching = true;
				if (editing)
				{
					tabControlContent.Controls.Remove(tabPageEditOut);
				}
				if (adding)
				{
					tabControlContent.Controls.Remove(tabPageNewOut);
				}

                inOut.DataHelper = base.DataHelper;
				detOutId = OutID.ToString();

                if (inOut.LoadInOut(Convert.ToInt32(detOutId)))
				{
					tabControlContent.Controls.Add(tabPageDetail);
					tabControlContent.SelectedTab = tabPageDetail;
					ResetDetailFields();

					tabControlDet.SelectedTab = tabPageDetHeader;
					LoadDetFieldsFromInOut();
					SearchDetLines();
				}
				else
				{
					strMessage = "Hubo un error cargando el registro de la base de datos";
					MessageBox.Show(strMessage, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Returning here on a failed first load leaves watching true and any removed
					// edit or new tab out of the control.
					return;
				}
				if (editing)
				{
					if (!tabControlContent.Controls.Contains(tabPageEditOut))
					{
						tabControlContent.Controls.Add(tabPageEditOut);
					}
				}
				if (adding)
				{
					if (!tabControlContent.Controls.Contains(tabPageNewOut))
					{
						tabControlContent.Controls.Add(tabPageNewOut);
					}
				}
			}
			else
			{
				// On a later call the record is only reloaded for a different id; the same id just
				// reselects the tab. A failed load here closes the detail view and returns to the
				// master list.
				if (detOutId != OutID.ToString())
				{
					detOutId = OutID.ToString();

                    if (inOut.LoadInOut(Convert.ToInt32(detOutId)))
                    {
                        tabControlContent.SelectedTab = tabPageDetail;
						ResetDetailFields();

						tabControlDet.SelectedTab = tabPageDetHeader;
						LoadDetFieldsFromInOut();
						SearchDetLines();
					}
                    else
                    {
                        strMessage = "Hubo un error cargando el registro de la base de datos";
                        MessageBox.Show(strMessage, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        detOutId = "";
                        watching = false;
                        tabControlContent.Controls.Remove(tabPageDetail);
                        tabControlContent.SelectedTab = tabPageMaster;
                    }
				}
				else
				{
					tabControlContent.SelectedTab = tabPageDetail;
				}
			}
		}
		#endregion

		private void PrepareForDetail()
		{			
			if (dataGridResult.CurrentRowIndex != -1)
			{
				LoadOutForDetail(Convert.ToInt32(this.dataGridResult.GetCurrentRowId("inout_id").ToString()));
			}
		}

		/// <summary>
		/// Type is assigned before the destination fields, because the visible destination control
		/// decides which one receives DestinationID.
		/// </summary>
		public void LoadDetFieldsFromInOut()
		{
			ResetDetailFields();
			mskTxtDetCode.Text = inOut.Code;
			mskTxtDetIODocCode.Text = inOut.IoDocCode;
			mskTxtDetInvoiceCode.Text = inOut.InvoiceCode;
			mskTxtDetRemark.Text = inOut.Comments;
			mskTxtDetTransportDocNumber.Text = inOut.TransportDocNumber;
			cmbDetTransportID.SelectedValue = inOut.TransportID.ToString();
			cmbDetSourceWarehouseID.SelectedValue = inOut.WarehouseID.ToString();
			cmbDetStatus.SelectedValue = inOut.Status.ToString();
			cmbDetType.SelectedValue = inOut.InoutType.ToString();
			cmbDetProjectID.SelectedValue = inOut.ProjectID.ToString();
			cmbDetCustomer.SelectedValue = inOut.CustomerID.ToString();

			if (cmbDetDestinatedWarehouseID.Visible)
			{
				cmbDetDestinatedWarehouseID.SelectedValue = inOut.DestinationID.ToString();
			}
			else if (mskTxtDetDestinationID.Visible)
			{
				mskTxtDetDestinationID.Text = inOut.DestinationID.ToString();
			}
            else if (cmbDetSalesAgent.Visible)
            {
                cmbDetSalesAgent.SelectedValue = inOut.DestinationID.ToString();
            }
			dtpDetPromissedReceptionDate.Value = inOut.PromRecepDate;
		}

		private void SearchDetLines()
		{
			invOp.DataHelper = base.DataHelper;
			invOp.SearchOutLines(detOutId);
			// The lines table is whatever the shared data helper holds after the search, so it
			// must be read before any other query runs on that helper.
			DataTableDetLines = base.DataHelper.DataTable;

			dgdDetProductDetail.DataSource = DataTableDetLines;
			dgdDetProductDetail.ColumnHashTable = base.DataHelper.ColumnHashTable;

			dgdDetProductDetail.SetColumnNames();

			if (boxFieldsVisible)
			{
				dgdDetProductDetail.SetColumnName("box_code", "Código de Caja");
				dgdDetProductDetail.SetColumnSize("box_code", 120);
			}

			dgdDetProductDetail.SetColumnSizes();
			SetLinesDataGridTableStyle(dgdDetProductDetail, false);
			// Totals are computed from DataTableDetLines, so it must be assigned before this call.
			CalculateDetTotalLines();

			dgdDetProductListTemp.DataSource = DataTableDetLines;
			SetLinesDataGridTableStyle(dgdDetProductListTemp, false);
			SetColumnNamesAndSizes(dgdDetProductListTemp, true);
			
            if (!boxFieldsVisible)
            {
                dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["boxes_number"]);
            }
			SetColumnNamesAndSizes(dgdDetProductListTotalsTemp, false);
			
		}

		private void CalculateDetTotalLines()
		{
			invOp.DataHelper = base.DataHelper;
			invOp.SearchTotalLines(detOutId);
			// The total rows are built by hand below; the search seemingly serves to give the
			// table its columns.
			DataTableDetTotalLines = base.DataHelper.DataTable;

			dgdDetProductTotal.DataSource = DataTableDetTotalLines;
			dgdDetProductTotal.ColumnHashTable = base.DataHelper.ColumnHashTable;
			dgdDetProductTotal.SetColumnNames();

            dgdDetProductTotal.SetColumnSizes();

			// currency_id and total_cost_show stay in the table for later use but are hidden in
			// the grid.
			if (dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains(dgdDetProductTotal.TableStyles[0].GridColumnStyles["currency_id"]))
			{
				dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdDetProductTotal.TableStyles[0].GridColumnStyles["currency_id"]);
			}
			if (dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains(dgdDetProductTotal.TableStyles[0].GridColumnStyles["total_cost_show"]))
			{
				dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdDetProductTotal.TableStyles[0].GridColumnStyles["total_cost_show"]);
			}
			if (!boxFieldsVisible)
			{
				dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdDetProductTotal.TableStyles[0].GridColumnStyles["boxes_number"]);
			}

			int totalLines = 0;
			double totalQtyOrdered = 0;
			double totalQtyDelivered = 0;
			double totalCost = 0;
            int totalBoxes = 0;

			string currencyID = "";

			ArrayList currencyCodes = new ArrayList();

			Hashtable boxesNumber = new Hashtable();

			// Creación de los códigos de moneda manejados por el programa
			for (int i = 0; i < DataTableDetLines.Rows.Count; i++)
			{
				if (DataTableDetLines.Rows[i].RowState != DataRowState.Deleted)
				{
					if (!currencyCodes.Contains(DataTableDetLines.Rows[i]["currency_code"].ToString()))
					{
						currencyCodes.Add(DataTableDetLines.Rows[i]["currency_code"].ToString());
					}
				}
			}

			// Ordenar la colección de códigos para hacer la exposición
			currencyCodes.Sort();

			// Creación de totales por tipo de moneda
			for (int index = 0; index < currencyCodes.Count; index++)
			{
				totalLines = 0;
				totalQtyOrdered = 0;
				totalQtyDelivered = 0;
				totalCost = 0;
                totalBoxes = 0;

				// Box codes are tracked per currency, so the same code under two currencies counts
				// once in each.
				boxesNumber.Clear();

				// Single quotes are doubled so a code containing one cannot break the string
				// literal.
				currencyID = base.DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE code = '" + currencyCodes[index].ToString().Replace("'", "''") + "'").ToString();

				// Cálculos de los totales
				for (int row = 0; row < DataTableDetLines.Rows.Count; row++)
				{
					if (DataTableDetLines.Rows[row].RowState != DataRowState.Deleted)
					{
						if (DataTableDetLines.Rows[row]["currency_code"].ToString() == currencyCodes[index].ToString())
						{
							totalLines++;
							totalQtyOrdered += Convert.ToDouble(DataTableDetLines.Rows[row]["qty_ordered"].ToString());
							totalQtyDelivered += Convert.ToDouble(DataTableDetLines.Rows[row]["qty_delivered"].ToString());
							// Cost is summed per line as delivered quantity times unit cost, so
							// ordered-but-undelivered quantity adds nothing; unit_cost goes
							// through Convert.ToSingle, so the product carries single-precision
							// rounding of the cost.
							totalCost += Convert.ToDouble(DataTableDetLines.Rows[row]["qty_delivered"].ToString()) * Convert.ToSingle(DataTableDetLines.Rows[row]["unitary_cost"].ToString());
							// The repeated Deleted check is already implied by the outer test; the
							// real filter is box_code: null, empty or already-seen codes are
							// skipped, so boxes count distinct codes per currency (codes A, A, B
							// give 2).
							if (DataTableDetLines.Rows[row].RowState != DataRowState.Deleted && !(DataTableDetLines.Rows[row]["box_code"] is DBNull) && DataTableDetLines.Rows[row]["box_code"].ToString() != "" && !boxesNumber.Contains(DataTableDetLines.Rows[row]["box_code"].ToString()))
							{
								boxesNumber.Add(DataTableDetLines.Rows[row]["box_code"].ToString(), DataTableDetLines.Rows[row]["box_code"].ToString());
							}
						}
					}
				}
                totalBoxes = boxesNumber.Count;

				DataRow newRow = DataTableDetTotalLines.NewRow();

				newRow["total_lines"] = totalLines.ToString();
				// These patterns print nothing for zero (0 gives an empty string); only total_cost
				// uses 0.00 and always shows a value.
				newRow["total_qty_ordered"] = totalQtyOrdered.ToString("###,###,###,###.##");
				newRow["total_qty_delivered"] = totalQtyDelivered.ToString("###,###,###.##");
				newRow["total_cost_show"] = totalCost.ToString("$###,###,###,###.00");
                newRow["boxes_number"] = totalBoxes.ToString();
				newRow["currency_code"] = currencyCodes[index].ToString();
				newRow["total_cost"] = totalCost.ToString("###,###,###,##0.00");
				newRow["currency_id"] = currencyID.ToString();
				DataTableDetTotalLines.Rows.Add(newRow);
			}
			dgdDetProductListTotalsTemp.DataSource = DataTableDetTotalLines;
			dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["currency_id"]);
			dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["total_cost_show"]);
			SetColumnNamesAndSizes(dgdDetProductListTotalsTemp, false);
		}
		#endregion
	}
}
