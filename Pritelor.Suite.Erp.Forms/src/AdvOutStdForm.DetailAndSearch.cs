/*
 * Handles exits of goods from warehouses on a tabbed form. It loads the filter, entry and detail
 * combos and the configuration flags, and it searches exits. It opens a blank entry page and turns
 * the entry header into a parameter table. A stock dialog fills line fields. A chosen exit opens
 * in a detail page with its lines and per-currency totals. The methods share the flags adding,
 * editing and watching, the ids outId and detOutId, and the inOut and invOp objects. Each query
 * result is read from base.DataHelper.DataTable right after the call that ran it.
 * InitializeControls must run before the rest. The detail page runs LoadOutForDetail, then
 * LoadDetFieldsFromInOut, then SearchDetLines, which calls CalculateDetTotalLines.
 */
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
			// The code key goes in only when an existing exit is edited. A new exit adds no
			// @code@.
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
			
			// The type is fixed at "1", the same value the status combos use to filter
			// inout_status.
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

			// Both the creator and the updater are the current session user, for new and edited
			// exits alike.
			inoutInfo.Add("@created_by@", base.AppSession.UserId, "True");
			inoutInfo.Add("@updated_by@", base.AppSession.UserId, "True");
			inoutInfo.Add("@deleted@", "0", "True");
			inoutInfo.Add("@received@", "null", "False");
			inoutInfo.Add("@received_by@", "null", "False");
			inoutInfo.Add("@receiving_status@", "null", "False");
			inoutInfo.Add("@wrhs_from_id@", "null", "False");
			// The promised date is written in yyyy/MM/dd form with slashes. The search filters use
			// dashes.
			inoutInfo.Add("@prom_recep_date@", dtpAdmnPromissedReceptionDate.Value.ToString("yyyy/MM/dd"), "True");
			// outId is "-1" while a new exit is still unsaved, as PrepareToAdd sets it.
			inoutInfo.Add("@local_id@", outId, "True");
			inoutInfo.Add("@terminal_id@", terminalID.ToString(), "True");
			inoutInfo.Add("@sync_date@", "null", "False");
			inoutInfo.Add("@project_id@", cmbAdmnProjectID.SelectedValue.ToString(), "True");
			inoutInfo.Add("@customer_id@", cmbAdmnCustomer.SelectedValue.ToString(), "True");

			// The visible destination control decides which of @wrhs_to_id@ and @bpartner_id@
			// carries a value. The other key gets the null placeholder. If none of the three
			// controls is visible, neither key is added.
			if (cmbAdmnDestinatedWarehouseID.Visible == true)
			{
				inoutInfo.Add("@wrhs_to_id@", cmbAdmnDestinatedWarehouseID.SelectedValue.ToString(), "True");
				inoutInfo.Add("@bpartner_id@", "null", "False");
			}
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
			// "-1" is the value the reset methods give a combo for "nothing chosen". The dialog
			// opens only when a product id, a source warehouse and a condition are all set.
			if (mskTxtAdmnProductID.Text != "" && cmbAdmnSourceWarehouseID.SelectedValue.ToString() != "-1" && cmbAdmnConditionID.SelectedValue.ToString() != "-1")
			{
				StockReviewForm stockReviewForm = new StockReviewForm();

					stockReviewForm.WrhsID = cmbAdmnSourceWarehouseID.SelectedValue.ToString();
					stockReviewForm.WrhsName = cmbAdmnSourceWarehouseID.Text;
					stockReviewForm.ProductID = mskTxtAdmnProductID.Text;
					stockReviewForm.ConditionID = cmbAdmnConditionID.SelectedValue.ToString();
					stockReviewForm.ConditionName = cmbAdmnConditionID.Text;
					stockReviewForm.DataHelper = base.DataHelper;
					// Exit type "3" turns on the dialog's outcustomer flag. Other types leave it
					// at the dialog's default.
					if (cmbAdmnType.SelectedValue.ToString() == "3") stockReviewForm.outcustomer = true;
                    
                    // Nothing on the form changes unless the user closes the dialog with OK.
                    // Cancel leaves the line fields as they were.
                    if (stockReviewForm.ShowDialog() == DialogResult.OK)
                    {						
						cmbAdmnLocationID.SelectedValue = stockReviewForm.LocationID;
						cmbAdmnProductStatusID.SelectedValue = stockReviewForm.ProdStatusID;
						cmbAdmnCurrencyID.SelectedValue = stockReviewForm.CurrencyID;
						mskTxtAdmnUnitaryCost.Text = stockReviewForm.UnitaryCost;

						// In integer mode the available quantity is parsed as a float and rounded
						// by Convert.ToInt32, which rounds halves to even. For example, "12.7"
						// gives 13, "12.5" gives 12 and "13.5" gives 14.
						if(acceptQtyAsDecimal)
							mskTxtAdmnQtyDelivered.Text = stockReviewForm.QtyAvailable;
						else
							mskTxtAdmnQtyDelivered.Text = Convert.ToInt32(Convert.ToSingle(stockReviewForm.QtyAvailable)).ToString();

						// The picker is checked before its Value is set, so the date counts as
						// entered. A null date unchecks it instead, so no date is stored for the
						// line.
						if(stockReviewForm.ExpirationDate != null)
						{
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
						// A null box code clears the field, so no box code is left over from an
						// earlier line.
						if(stockReviewForm.BoxCode != null)
						{
							mskTxtAdmnBoxCode.Text = stockReviewForm.BoxCode;
						}
						else
						{
							mskTxtAdmnBoxCode.Text = "";
						}
						stockReviewForm.Dispose();
						// Focus lands on the delivered quantity, which the dialog just set to the
						// available amount, so the user can lower it.
						mskTxtAdmnQtyDelivered.Focus();
						mskTxtAdmnQtyDelivered.Select();
					}
					

			}
			else
			{
				// Picks one warning in a fixed order. The product id and code come first, then the
				// condition, and last the source warehouse. The product code is checked here, but
				// it is not needed to open the dialog.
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
						// Only the warehouse case moves the user. It switches to the header tab
						// and focuses the warehouse combo, because that field lives on the other
						// tab.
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
			// Each combo is set to "-1", the value other code reads as no choice. Text boxes are
			// emptied and the date goes back to today.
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
			// The destination search button and the destination warehouse combo start disabled.
			// ValidateDetOutType enables the button only for destination types 3 and 4.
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
                // The chosen exit type is turned into two settings from its out_type row. These
                // are the destination type code and whether destination and source must be the
                // same warehouse. A non-numeric or null selection throws here and lands in the
                // catch.
                int tipo_salida = Convert.ToInt32(cmbDetType.SelectedValue.ToString());
				inOut.DataHelper = base.DataHelper;
				int destinationEqualsSource = inOut.GetDestinationSourceType("destination_type", "out_type", "out_type_id", tipo_salida);
				
				bool fuenteIgualDestino = inOut.GetDestinationSourceEqual("destination_equal_source", "out_type","out_type_id",tipo_salida);

				// Types 4 and 3 name a business partner. They show the id text box with a search
				// button that opens the supplier search for 4 and the customer search for 3, and
				// they hide the warehouse and sales agent controls.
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
						// When the type needs source and destination to match, all non-deleted
						// warehouses are listed and the destination copies the source. Otherwise
						// only warehouses of type '0' are listed.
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
					// The old binding is dropped before the source combo is refilled.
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
				// Reloading the source list can leave the combo with nothing chosen. In that case
				// the selection ends on the warehouse of the exit loaded in inOut.
				if (cmbDetSourceWarehouseID.SelectedValue.ToString() == "-1")
				{
					cmbDetSourceWarehouseID.SelectedValue = wrhsID.ToString();
					cmbDetSourceWarehouseID.SelectedValue = inOut.WarehouseID.ToString();
				}
			}
			catch (Exception ex)
			{
				// Any failure, for example a combo still filling, is only written to the console.
				// The controls may then be left partly updated.
				Console.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Opens exit OutID on the detail tab. The first call, with watching false, adds the detail
		/// tab. It removes the edit or new tab first and adds it back afterward, so the detail tab
		/// sits before them. Later calls reuse the open tab and reload only when the id differs.
		/// The same id just selects the tab again. A failed load shows a warning and clears
		/// detOutId.
		/// </summary>
		private void LoadOutForDetail(int OutID)
		{
			string strMessage = "";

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
				// detOutId is the id string that SearchDetLines and CalculateDetTotalLines query
				// by. It must be set before either runs.
				detOutId = OutID.ToString();

                if (inOut.LoadInOut(Convert.ToInt32(detOutId)))
				{
					tabControlContent.Controls.Add(tabPageDetail);
					tabControlContent.SelectedTab = tabPageDetail;
					// Fields are reset before the tab is filled, so nothing from the previous exit
					// stays in controls the loaded exit leaves empty.
					ResetDetailFields();

					tabControlDet.SelectedTab = tabPageDetHeader;
					LoadDetFieldsFromInOut();
					SearchDetLines();
				}
				else
				{
					strMessage = "Hubo un error cargando el registro de la base de datos";
					MessageBox.Show(strMessage, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// A failed first load clears watching and puts back any removed edit or new
					// tab before returning.
					watching = false;
					detOutId = "";
					if (editing) tabControlContent.Controls.Add(tabPageEditOut);
					if (adding) tabControlContent.Controls.Add(tabPageNewOut);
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
				// Inside an open detail tab, a different id reloads everything. A failed reload
				// closes the detail tab and returns to the master tab.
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
			// CurrentRowIndex is -1 when the result grid has no current row. Then nothing opens.
			// Otherwise the id comes from that row's inout_id column.
			if (dataGridResult.CurrentRowIndex != -1)
			{
				LoadOutForDetail(Convert.ToInt32(this.dataGridResult.GetCurrentRowId("inout_id").ToString()));
			}
		}

		/// <summary>
		/// Copies the exit already loaded into inOut onto the detail controls, so LoadInOut must
		/// have succeeded first. The destination id goes into the first visible control, in this
		/// order: the warehouse combo, the partner text box, then the sales agent combo. If none is
		/// visible, it is not shown.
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
			// Setting the type happens before the destination branch, which depends on which
			// destination control is visible at that moment.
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
			// The lines table is stored in its own field right after the query.
			// CalculateDetTotalLines then runs its own query through the same DataHelper and reads
			// it line by line.
			invOp.DataHelper = base.DataHelper;
			invOp.SearchOutLines(detOutId);
			DataTableDetLines = base.DataHelper.DataTable;

			dgdDetProductDetail.DataSource = DataTableDetLines;
			dgdDetProductDetail.ColumnHashTable = base.DataHelper.ColumnHashTable;

			dgdDetProductDetail.SetColumnNames();

			// The box code column gets its header and width only when the configuration turns box
			// fields on.
			if (boxFieldsVisible)
			{
				dgdDetProductDetail.SetColumnName("box_code", "Código de Caja");
				dgdDetProductDetail.SetColumnSize("box_code", 120);
			}

			dgdDetProductDetail.SetColumnSizes();
			SetLinesDataGridTableStyle(dgdDetProductDetail, false);
			// Totals are computed here, before the temporary lists are styled. That call also
			// binds dgdDetProductListTotalsTemp, which the boxes_number removal below needs.
			CalculateDetTotalLines();

			// The same lines table also feeds a second grid, styled and sized by
			// SetColumnNamesAndSizes, separate from the on-screen detail grid.
			dgdDetProductListTemp.DataSource = DataTableDetLines;
			SetLinesDataGridTableStyle(dgdDetProductListTemp, false);
			SetColumnNamesAndSizes(dgdDetProductListTemp, true);
			
            if (!boxFieldsVisible)
            {
                dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["boxes_number"]);
            }
			SetColumnNamesAndSizes(dgdDetProductListTotalsTemp, false);
			
		}

		/// <summary>
		/// The totals table's columns come from SearchTotalLines. One row per currency is then
		/// built from DataTableDetLines. For example, two USD lines have ordered/delivered/unit
		/// cost 10/8/2.5 and 5/5/4, both with box "A". They give 2 lines, 15 ordered, 13 delivered,
		/// cost 8×2.5+5×4 = 40 shown as "$40.00", and 1 box.
		/// </summary>
		private void CalculateDetTotalLines()
		{
			invOp.DataHelper = base.DataHelper;
			invOp.SearchTotalLines(detOutId);
			DataTableDetTotalLines = base.DataHelper.DataTable;

			dgdDetProductTotal.DataSource = DataTableDetTotalLines;
			dgdDetProductTotal.ColumnHashTable = base.DataHelper.ColumnHashTable;
			dgdDetProductTotal.SetColumnNames();

            dgdDetProductTotal.SetColumnSizes();

			// currency_id and total_cost_show are taken out of the visible totals grid only when
			// present. Boxes are hidden when box fields are off.
			if (dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains("currency_id"))
			{
				dgdDetProductTotal.TableStyles[0].GridColumnStyles.Remove(dgdDetProductTotal.TableStyles[0].GridColumnStyles["currency_id"]);
			}
			if (dgdDetProductTotal.TableStyles[0].GridColumnStyles.Contains("total_cost_show"))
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
				// Values of a Deleted row cannot be read, because DataRow throws
				// DeletedRowInaccessibleException. Such rows are skipped before their currency
				// code is read.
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
				// Counters and the box set restart for each currency. A box code that appears
				// under two currencies is counted once in each.
				totalLines = 0;
				totalQtyOrdered = 0;
				totalQtyDelivered = 0;
				totalCost = 0;
                totalBoxes = 0;

				boxesNumber.Clear();

				// The currency id comes from the currency table by code. Single quotes are doubled
				// so the code stays one SQL string literal.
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
							// through Convert.ToDouble like the quantity.
							totalCost += Convert.ToDouble(DataTableDetLines.Rows[row]["qty_delivered"].ToString()) * Convert.ToDouble(DataTableDetLines.Rows[row]["unitary_cost"].ToString());
							// A box counts once per distinct non-empty, non-null box_code. Lines
							// sharing a box code add only one.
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
				// These custom formats use the current culture's separators. All-# quantity
				// formats print 0 as an empty string and 13.5 as "13.5". The cost formats print 0
				// as "$.00" for display and as "0.00" in total_cost.
				newRow["total_qty_ordered"] = totalQtyOrdered.ToString("###,###,###,###.##");
				newRow["total_qty_delivered"] = totalQtyDelivered.ToString("###,###,###.##");
				newRow["total_cost_show"] = totalCost.ToString("$###,###,###,###.00");
                newRow["boxes_number"] = totalBoxes.ToString();
				newRow["currency_code"] = currencyCodes[index].ToString();
				newRow["total_cost"] = totalCost.ToString("###,###,###,##0.00");
				newRow["currency_id"] = currencyID.ToString();
				DataTableDetTotalLines.Rows.Add(newRow);
			}
			// The hidden totals list gets the same table, with the id and display-cost columns
			// removed.
			dgdDetProductListTotalsTemp.DataSource = DataTableDetTotalLines;
			dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["currency_id"]);
			dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["total_cost_show"]);
			SetColumnNamesAndSizes(dgdDetProductListTotalsTemp, false);
		}
		#endregion

		/// <summary>
		/// Runs once when the form is set up. It hides the apply and cancel buttons and the working
		/// tabs. It fills every search, entry and detail combo from the database, then reads
		/// session and theme settings.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			base.ShowButtonApply = false;
			base.ShowButtonCancel = false;

			// Las páginas de alta, edición y detalle se muestran solo mientras se usan.
			tabControlContent.Controls.Remove(tabPageNewOut);
			tabControlContent.Controls.Remove(tabPageEditOut);
			tabControlContent.Controls.Remove(tabPageDetail);

			this.AppSession = ParentForm.AppSession;
			// Both lists are CSV warehouse ids spliced into IN (...) filters. Search and entry
			// source combos are limited to warehouses the user may take goods out of. Destination
			// combos and the detail source combo are limited to warehouses the user may view.
			string allowedOut = AppSession.UserAppPermissions.CsvAllowedWrhsOut;
			string allowedView = AppSession.UserAppPermissions.CsvAllowedWrhsView;

			SqlHelper.ComboBox(cmbSchType, "out_type", "out_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY \"order\"");
			SqlHelper.ComboBox(cmbSchStatus, "inout_status", "inout_status_id", "name", null, "type = '1'", "ORDER BY inout_status_id");
			SqlHelper.ComboBox(cmbSchTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + allowedOut + ")", "ORDER BY name");
			SqlHelper.ComboBox(cmbSchDestinatedWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + allowedView + ")", "ORDER BY name");
			SqlHelper.ComboBox(cmbSchProductConditionID, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbSchProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1'", "ORDER BY prod_status_id");
			SqlHelper.ComboBox(cmbSchLocationID, "wrhs_locations", "wrhs_loctn_id", "code", null, "deleted != '1' AND wrhs_id = '-1' AND wrhs_id != '-1'", "ORDER BY code");
			SqlHelper.ComboBox(cmbSchSalesAgent, "employees", "bpartner_id", "name", null, "deleted != '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbSchCustomer, "customers", "customer_id", "name", null, "deleted != '1'", "ORDER BY name");

			SqlHelper.ComboBox(cmbAdmnType, "out_type", "out_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY \"order\"");
			SqlHelper.ComboBox(cmbAdmnStatus, "inout_status", "inout_status_id", "name", null, "type = '1'", "ORDER BY inout_status_id");
			SqlHelper.ComboBox(cmbAdmnTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbAdmnProductStatusID, "product_status", "prod_status_id", "name", null, "activated = '1'", "ORDER BY prod_status_id");
			SqlHelper.ComboBox(cmbAdmnSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + allowedOut + ")", "ORDER BY name");
			SqlHelper.ComboBox(cmbAdmnConditionID, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbAdmnDestinatedWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + allowedView + ")", "ORDER BY name");
			SqlHelper.ComboBox(cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code", null, "deleted != '1' AND wrhs_id = '-1' AND wrhs_id != '-1'", "ORDER BY code");
			SqlHelper.ComboBox(cmbAdmnCurrencyID, "currency", "currency_id", "code", null, "deleted != '1' AND activated != '0'", null);
			SqlHelper.ComboBox(cmbAdmnProjectID, "projects", "project_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbAdmnSalesAgent, "employees", "bpartner_id", "name", null, "deleted != '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbAdmnCustomer, "customers", "customer_id", "name", null, "deleted != '1'", "ORDER BY name");

			SqlHelper.ComboBox(cmbDetType, "out_type", "out_type_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY \"order\"");
			SqlHelper.ComboBox(cmbDetStatus, "inout_status", "inout_status_id", "name", null, "type = '1'", "ORDER BY inout_status_id");
			SqlHelper.ComboBox(cmbDetTransportID, "transports", "trnprt_id", "name", null, "trnprt_id != '-1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + allowedView + ")", "ORDER BY name");
			// The detail destination combo lists every non-deleted warehouse, with no permission
			// filter.
			SqlHelper.ComboBox(cmbDetDestinatedWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbDetProjectID, "projects", "project_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbDetSalesAgent, "employees", "bpartner_id", "name", null, "deleted != '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbDetCustomer, "customers", "customer_id", "name", null, "deleted != '1'", "ORDER BY name");

			// One missing or non-boolean setting jumps to the single warning. The settings after
			// it keep their defaults, and CleanSchFields is skipped.
			try
			{
				wrhsID = Convert.ToInt32(AppSession.EnvVariables["whrsID"].ToString());
				terminalID = Convert.ToInt32(AppSession.EnvVariables["terminalID"].ToString());
				cmbSchSourceWarehouseID.SelectedValue = wrhsID.ToString();

				chkBoxAdmnSendMail.Checked = Convert.ToBoolean(ThemeConfig.GetValue("mailChkBoxChecked", typeof(string)));
				chkBoxAdmnSendMail.Visible = Convert.ToBoolean(ThemeConfig.GetValue("mailChkBoxVisible", typeof(string)));
				btnAdmnSendMail.Visible = Convert.ToBoolean(ThemeConfig.GetValue("mailBtnVisible", typeof(string)));
				btnDetSendMail.Visible = Convert.ToBoolean(ThemeConfig.GetValue("mailDetBtnVisible", typeof(string)));
				sourceWarehouseEnabled = Convert.ToBoolean(ThemeConfig.GetValue("sourceWarehouseEnabled", typeof(string)));
				destinationWarehouseEnabled = Convert.ToBoolean(ThemeConfig.GetValue("destinationWarehouseEnabled", typeof(string)));
				boxFieldsVisible = Convert.ToBoolean(ThemeConfig.GetValue("boxFieldsVisible", typeof(string)));
				lblAdmnBoxCode.Visible = boxFieldsVisible;
				mskTxtAdmnBoxCode.Visible = boxFieldsVisible;
				basePrice = Convert.ToBoolean(ThemeConfig.GetValue("basePrice", typeof(string)));
				askAddressToPrint = Convert.ToBoolean(ThemeConfig.GetValue("askAddressToPrint", typeof(string)));
				printNoPricesCopy = Convert.ToBoolean(ThemeConfig.GetValue("printNoPricesCopy", typeof(string)));
				buttonDelete.Visible = Convert.ToBoolean(ThemeConfig.GetValue("showDeleteOutBtn", typeof(string)));

				// The decimal-quantity setting is optional. Without it the field keeps its
				// default, and the quantity masks are left as the designer set them.
				if (AppSession.EnvVariables.Contains("acceptQtyAsDecimal"))
				{
					acceptQtyAsDecimal = Convert.ToBoolean(AppSession.EnvVariables["acceptQtyAsDecimal"].ToString());
					mskTxtAdmnQtyOrdered.Masked = acceptQtyAsDecimal ? Pritelor.Next.Windows.Forms.Mask.Decimal : Pritelor.Next.Windows.Forms.Mask.Integer;
					mskTxtAdmnQtyDelivered.Masked = acceptQtyAsDecimal ? Pritelor.Next.Windows.Forms.Mask.Decimal : Pritelor.Next.Windows.Forms.Mask.Integer;
				}
				CleanSchFields();
			}
			catch (Exception exc)
			{
				exc.ToString();
				MessageBox.Show("Hubo problemas cargando algunas variables de configuración.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Opens the page of a new exit with its defaults and an empty list of lines.
		/// </summary>
		private void PrepareToAdd()
		{
			adding = true;
			editing = false;
			// A new exit's lines wait under no order (-1) until it is saved.
			outId = "-1";
			outLineId = "";
			outStatusId = -1;

			// panelAdmnMain is moved onto the new-exit page. The same panel serves both the new
			// and edit pages, and adding it to one parent takes it off the other.
			tabControlContent.Controls.Remove(tabPageEditOut);
			tabPageNewOut.Controls.Add(panelAdmnMain);
			if (!tabControlContent.Controls.Contains(tabPageNewOut))
			{
				tabControlContent.Controls.Add(tabPageNewOut);
			}
			tabControlContent.SelectedTab = tabPageNewOut;
			tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;

			ResetAdmnFields();
			ValidateOutStatusToAddLines();
			chkBoxAdmnSendMail.Visible = true;
			btnAdmnPrint.Enabled = false;
			mskTxtAdmnIODocCode.Enabled = true;
			btnAdmnLoadFromDocument.Enabled = true;
			// Remembers the starting source warehouse, or "" when the combo has nothing selected.
			actualAdmnSourceWrhsID = cmbAdmnSourceWarehouseID.SelectedValue == null ? "" : cmbAdmnSourceWarehouseID.SelectedValue.ToString();

			// Loads the lines of outId "-1", the holding id for a new exit's lines.
			SearchLines();
			ShowAdmnLineFields(false);
		}

		/// <summary>
		/// Searches the exits that match the filter and shows them in the results.
		/// </summary>
		private void SearchOutOrders()
		{
			Hashtable parameters = new Hashtable();
			// A filter is added only when it is set. Null selections, "-1" and empty text are
			// skipped, so an empty form searches without conditions.
			if (cmbSchType.SelectedValue != null && cmbSchType.SelectedValue.ToString() != "-1")
				parameters.Add("@inout_type@", cmbSchType.SelectedValue.ToString(), "True");
			if (cmbSchStatus.SelectedValue != null && cmbSchStatus.SelectedValue.ToString() != "-1")
				parameters.Add("@status@", cmbSchStatus.SelectedValue.ToString(), "True");
			if (cmbSchSourceWarehouseID.SelectedValue != null && cmbSchSourceWarehouseID.SelectedValue.ToString() != "-1")
				parameters.Add("@wrhs_id@", cmbSchSourceWarehouseID.SelectedValue.ToString(), "True");
			if (cmbSchDestinatedWarehouseID.Visible && cmbSchDestinatedWarehouseID.SelectedValue != null && cmbSchDestinatedWarehouseID.SelectedValue.ToString() != "-1")
				parameters.Add("@wrhs_to_id@", cmbSchDestinatedWarehouseID.SelectedValue.ToString(), "True");
			// ValidateSchOutType shows either the partner text box or the sales agent combo, never
			// both, so only one of them can add @bpartner_id@.
			if (mskTxtSchDestinationID.Visible && mskTxtSchDestinationID.Text != "")
				parameters.Add("@bpartner_id@", mskTxtSchDestinationID.Text, "True");
			if (cmbSchSalesAgent.Visible && cmbSchSalesAgent.SelectedValue != null && cmbSchSalesAgent.SelectedValue.ToString() != "-1")
				parameters.Add("@bpartner_id@", cmbSchSalesAgent.SelectedValue.ToString(), "True");
			if (cmbSchCustomer.SelectedValue != null && cmbSchCustomer.SelectedValue.ToString() != "-1")
				parameters.Add("@customer_id@", cmbSchCustomer.SelectedValue.ToString(), "True");
			if (cmbSchTransportID.SelectedValue != null && cmbSchTransportID.SelectedValue.ToString() != "-1")
				parameters.Add("@trnprt_id@", cmbSchTransportID.SelectedValue.ToString(), "True");
			// Text filters are upper-cased and wrapped in %, so "ab" becomes "%AB%".
			if (mskTxtSchCode.Text != "")
				parameters.Add("@code@", "%" + mskTxtSchCode.Text.ToUpper() + "%", "True");
			if (mskTxtSchIODocCode.Text != "")
				parameters.Add("@iodoc_code@", "%" + mskTxtSchIODocCode.Text.ToUpper() + "%", "True");
			if (mskTxtSchInvoiceCode.Text != "")
				parameters.Add("@invoice_code@", "%" + mskTxtSchInvoiceCode.Text.ToUpper() + "%", "True");
			if (mskTxtSchTransportDocNumber.Text != "")
				parameters.Add("@trnprt_doc_num@", "%" + mskTxtSchTransportDocNumber.Text.ToUpper() + "%", "True");
			if (mskTxtSchProductID.Text != "")
				parameters.Add("@product_id@", mskTxtSchProductID.Text, "True");
			if (mskTxtSchSerialNumber.Text != "")
				parameters.Add("@serial_number@", mskTxtSchSerialNumber.Text, "True");
			// Date bounds apply only when their picker is checked, and are sent in yyyy-MM-dd
			// form.
			if (dtpSchPromRecepDateMin.Checked)
				parameters.Add("@prom_recep_date_min@", dtpSchPromRecepDateMin.Value.ToString("yyyy-MM-dd"), "True");
			if (dtpSchPromRecepDateMax.Checked)
				parameters.Add("@prom_recep_date_max@", dtpSchPromRecepDateMax.Value.ToString("yyyy-MM-dd"), "True");

			invOp.DataHelper = base.DataHelper;
			if (invOp.SearchOutOrders(parameters))
			{
				DataTable = base.DataHelper.DataTable;
				dataGridResult.DataSource = DataTable;
				dataGridResult.ColumnHashTable = base.DataHelper.ColumnHashTable;
				dataGridResult.SetColumnNames();
				dataGridResult.SetColumnSizes();
				// DbRecords holds the row count of the new result.
				DbRecords = DataTable.Rows.Count;
			}
			else
			{
				// On failure the error box shows the failed query text and its exception.
				MessageBox.Show(base.DataHelper.QueryCommand + "\n\n" + base.DataHelper.exception.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void CleanSchFields()
		{
			cmbSchType.SelectedValue = "-1";
			cmbSchStatus.SelectedValue = "-1";
			cmbSchTransportID.SelectedValue = "-1";
			// The source warehouse returns to the session's warehouse, not to "-1", so a cleared
			// search still filters by it.
			cmbSchSourceWarehouseID.SelectedValue = wrhsID.ToString();
			cmbSchDestinatedWarehouseID.SelectedValue = "-1";
			cmbSchProductConditionID.SelectedValue = "-1";
			cmbSchProductStatusID.SelectedValue = "-1";
			cmbSchSalesAgent.SelectedValue = "-1";
			cmbSchCustomer.SelectedValue = "-1";
			mskTxtSchCode.Text = "";
			mskTxtSchIODocCode.Text = "";
			mskTxtSchInvoiceCode.Text = "";
			mskTxtSchTransportDocNumber.Text = "";
			mskTxtSchDestinationID.Text = "";
			mskTxtSchProductID.Text = "";
			mskTxtSchProductCode.Text = "";
			mskTxtSchSerialNumber.Text = "";
			dtpSchPromRecepDateMin.Checked = false;
			dtpSchPromRecepDateMax.Checked = false;
			dtpSchExpirationDateMin.Checked = false;
			dtpSchExpirationDateMax.Checked = false;
		}

		/// <summary>
		/// Shows the destination filter the chosen exit type names: a warehouse (destination types
		/// 1 and 2), a sales agent (6) or a business partner (any other).
		/// </summary>
		private void ValidateSchOutType()
		{
			try
			{
				inOut.DataHelper = base.DataHelper;
				int destinationType = inOut.GetDestinationSourceType("destination_type", "out_type", "out_type_id", Convert.ToInt32(cmbSchType.SelectedValue.ToString()));
				bool warehouse = destinationType == 1 || destinationType == 2;
				cmbSchDestinatedWarehouseID.Visible = warehouse;
				lblSchDestinatedWarehouseID.Visible = warehouse;
				cmbSchSalesAgent.Visible = destinationType == 6;
				mskTxtSchDestinationID.Visible = !warehouse && destinationType != 6;
				lblBtnSchDestinationID.Visible = !warehouse && destinationType != 6;
				// The search dialog class is set even while its button is hidden: the supplier
				// search for type 4 and the customer search for any other type.
				lblBtnSchDestinationID.DialogAssemblyClass = destinationType == 4 ? "SupplierSearchForm" : "CustomerSearchForm";
			}
			catch (Exception exc)
			{
				// Mientras el combo se llena no hay tipo elegido.
				exc.ToString();
			}
		}
    }
}
