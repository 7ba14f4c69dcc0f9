/*
 * Builds the search filters for a report of outgoing warehouse documents, runs the report into the
 * result grid, sums the results per currency, and opens a detail tab for the selected document
 * showing its header fields and lines. PrepareSearchParameters turns the search controls into
 * placeholder/value pairs, and SearchOutOrders hands them to invOp.ReportOutOrders. GenerateTotals
 * then reads the DataTable that search left behind, so a search must run first. Each query here is
 * given the shared DataHelper, and its DataTable and ColumnHashTable are read right after the call
 * that filled them. PrepareForDetail uses the watching flag and detOutId so the detail tab is
 * added only once. It loads inOut, then fills the detail fields and line grids through
 * LoadDetFieldsFromInOut and SearchDetLines, which shape the grids with the presentation helpers
 * at the end.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using System.Xml.Xsl;
using System.Xml.Schema;
using System.Resources;

using Excel = Microsoft.Office.Interop.Excel;

using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using ESoftware.Utilerias;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security;
using Pritelor.Suite.Core.Operations;

using Cfdi = ESoftware.Utilerias;
using Hashtable = Pritelor.Next.Collections.Hashtable;
using DataGrid = Pritelor.Next.Windows.Forms.DataGrid;

using wnvhtmlconvert;
using CYVEVIK;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class AdvOutReportForm : TemplateForm
	{
		/// <summary>
		/// Returns the canonical invariant-culture form of a whole number typed in a masked box, or
		/// "" when there is none. For example, " 0042 " gives "42", "-7" gives "-7" (a leading sign
		/// is allowed), and "12a", null or a value beyond the long range give "".
		/// </summary>
		private static string ParseIdText(string text)
		{
			long id;
			// Trim removes surrounding blanks before parsing, and the invariant culture keeps
			// parsing independent of the user's regional settings.
			if (text != null && long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
				return id.ToString(CultureInfo.InvariantCulture);
			return "";
		}

		/// <summary>
		/// Each filter is added only when its control holds a real choice: text boxes must be
		/// non-empty, combos must not be on "-1", and date pickers must be checked. Text values are
		/// upper-cased, have each single quote doubled, and are wrapped in quotes before being
		/// stored. Every combo read calls SelectedValue.ToString(), so each search combo must have
		/// a selected value when this runs.
		/// </summary>
		private Hashtable PrepareSearchParameters()
		{
			Hashtable hstParameters = new Hashtable();

			// When products are shown, these entries supply extra column expressions for the
			// report query. Without them those placeholders get no value from this table.
			if (chkBoxSchShowProducts.Checked)
			{
				hstParameters.Add("@product_id_column@", "products.product_id", "False");
				hstParameters.Add("@product_code_column@", "products.code as product_code", "False");
				hstParameters.Add("@product_name_column@", "products.name as product_name", "False");
				hstParameters.Add("@qty_delivered_column@", "inout_lines.qty_delivered", "False");
			}

			// Unlike the other filters, @type@ is always set to 1.
			hstParameters.Add("@type@", "1", "True");

			if (this.mskTxtSchCode.Text != "")
			{
				// For example, the code o'brien is stored as 'O''BRIEN'.
				hstParameters.Add("@code@", "'" + this.mskTxtSchCode.Text.ToUpper().Replace("'", "''") + "'", "False");
			}

			if (this.mskTxtSchIODocCode.Text != "")
			{
				hstParameters.Add("@iodoc_code@", "'" + this.mskTxtSchIODocCode.Text.ToUpper().Replace("'", "''") + "'", "False");
			}

			if (this.mskTxtSchTransportDocNumber.Text != "")
			{
				hstParameters.Add("@trnprt_doc_num@", "'" + this.mskTxtSchTransportDocNumber.Text.ToUpper().Replace("'", "''") + "'", "False");
			}

			if (this.mskTxtSchInvoiceCode.Text != "")
			{
				hstParameters.Add("@invoice_code@", "'" + this.mskTxtSchInvoiceCode.Text.ToUpper().Replace("'", "''") + "'", "False");
			}

			if (this.mskTxtSchSerialNumber.Text != "")
			{
				hstParameters.Add("@serial_number@", "'" + this.mskTxtSchSerialNumber.Text.ToUpper().Replace("'", "''") + "'", "False");
			}

			// @product_id@ is added on every search. Its value is "" whenever the product id box
			// holds no whole number.
			hstParameters.Add("@product_id@", ParseIdText(this.mskTxtSchProductID.Text), "True");

			// "-1" is the no-filter entry of the search combos, the same value ResetDetailFields
			// uses for the detail combos.
			if (this.cmbSchLocationID.SelectedValue.ToString() != "-1")
			{
				hstParameters.Add("@loctn_id@", this.cmbSchLocationID.SelectedValue.ToString(), "True");
			}

			if (this.cmbSchTransportID.SelectedValue.ToString() != "-1")
			{
				hstParameters.Add("@trnprt_id@", this.cmbSchTransportID.SelectedValue.ToString(), "True");
			}

			// Dates
			if (this.dtpSchExpirationDateMin.Checked == true)
			{
				// Only the date part of the picker value is sent, as yyyy-MM-dd.
				hstParameters.Add("@expiration_date_min@", this.dtpSchExpirationDateMin.Value.ToString("yyyy-MM-dd"), "True");
			}

			if (this.dtpSchExpirationDateMax.Checked == true)
			{
				hstParameters.Add("@expiration_date_max@", this.dtpSchExpirationDateMax.Value.ToString("yyyy-MM-dd"), "True");
			}

			if (this.cmbSchProductStatusID.SelectedValue.ToString() != "-1")
			{
				// Unlike the other combos, these two store the SelectedValue object itself rather
				// than its string.
				hstParameters.Add("@prod_status_id@", this.cmbSchProductStatusID.SelectedValue, "False");
			}

			if (this.cmbSchProductConditionID.SelectedValue.ToString() != "-1")
			{
				hstParameters.Add("@condition_id@", this.cmbSchProductConditionID.SelectedValue, "False");
			}

			// COMBOS
			if (this.cmbSchType.SelectedValue.ToString() != "-1")
			{
				hstParameters.Add("@inout_type@", this.cmbSchType.SelectedValue.ToString(), "True");
			}

			if (this.cmbSchStatus.SelectedValue.ToString() != "-1")
			{
				hstParameters.Add("@status@", this.cmbSchStatus.SelectedValue.ToString(), "True");
			}

			if (cmbSchSourceWarehouseID.SelectedValue.ToString() != "-1")
			{
				hstParameters.Add("@wrhs_id@", this.cmbSchSourceWarehouseID.SelectedValue.ToString(), "True");
			}

			// Both pickers must be checked and their Values equal, time of day included, to send a
			// single exact date. Any other case falls through to separate lower and upper bounds,
			// each sent only if its picker is checked.
			if (this.dtpSchPromRecepDateMin.Checked && this.dtpSchPromRecepDateMax.Checked && this.dtpSchPromRecepDateMin.Value == this.dtpSchPromRecepDateMax.Value)
			{
				hstParameters.Add("@prom_recep_date@", this.dtpSchPromRecepDateMin.Value.ToString("yyyy-MM-dd"), "True");
			}
			else
			{
				if (this.dtpSchPromRecepDateMin.Checked == true)
				{
					hstParameters.Add("@prom_recep_date_min@", this.dtpSchPromRecepDateMin.Value.ToString("yyyy-MM-dd"), "True");
				}

				if (this.dtpSchPromRecepDateMax.Checked == true)
				{
					hstParameters.Add("@prom_recep_date_max@", this.dtpSchPromRecepDateMax.Value.ToString("yyyy-MM-dd"), "True");
				}
			}

			/* Para las salidas de tipo Transferencia */
			if(cmbSchType.SelectedValue.ToString() == "1" || cmbSchType.SelectedValue.ToString() == "5")
			{
				// The destination warehouse filter is read only when the type combo is on 1 or 5.
				// For any other type, that combo is ignored even if set.
				if (cmbSchDestinatedWarehouseID.SelectedValue.ToString() != "-1")
				{
					hstParameters.Add("@wrhs_to_id@", this.cmbSchDestinatedWarehouseID.SelectedValue.ToString(), "True");
				}
			}

			/* Para las salidas de tipo Traspaso */
			if (this.mskTxtSchDestinationID.Text != "")
			{
				// Non-numeric text in the destination box gives "", so no @bpartner_id@ entry is
				// added from it.
				string destinationId = ParseIdText(this.mskTxtSchDestinationID.Text);

				if (destinationId != "")
				{
					hstParameters.Add("@bpartner_id@", destinationId, "True");
				}
			}

			/* Para salidas de tipo Pedido de Venta */
			if (cmbSchSalesAgent.SelectedValue.ToString() != "-1")
			{
				// This uses the same @bpartner_id@ placeholder as the destination id above. A
				// selected sales agent is added after that value.
				hstParameters.Add("@bpartner_id@", this.cmbSchSalesAgent.SelectedValue, "True");
			}

			/* Proyecto */
			if (mskTxtSchProjectName.Text != "")
			{
				hstParameters.Add("@project_name@", "'" + mskTxtSchProjectName.Text.ToUpper().Replace("'", "''") + "'", "False");
			}

			if (cmbSchCustomer.SelectedValue.ToString() != "-1")
			{
				hstParameters.Add("@customer_id@", cmbSchCustomer.SelectedValue.ToString(), "True");
			}

			return hstParameters;
		}

		/// <summary>
		/// Shows the wait cursor, runs the out-order report with the current filters, and binds the
		/// result to dataGridResult. On failure it shows the query text and exception instead of
		/// touching the grid.
		/// </summary>
		private void SearchOutOrders()
		{
			this.Cursor = Cursors.WaitCursor;

			// The report writes its result into this DataHelper, which is why the next lines read
			// DataTable and ColumnHashTable from it.
			invOp.DataHelper = this.DataHelper;

			// The product checkbox is passed both inside the parameters, as the product column
			// entries, and here as a flag.
			if (invOp.ReportOutOrders(this.PrepareSearchParameters(), this.chkBoxSchShowProducts.Checked))
			{
				this.DataTable = this.DataHelper.DataTable;

				this.dataGridResult.DataSource = this.DataTable;
				this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;

				// inout_id is hidden from the grid's first table style but stays in the DataTable.
				// PrepareForDetail reads it through GetCurrentRowId, and GenerateTotals counts
				// documents by it.
				if (this.dataGridResult.TableStyles[0].GridColumnStyles.Contains("inout_id"))
					this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["inout_id"]);

				this.dataGridResult.SetColumnFormat();

				this.DbRecords = this.DataTable.Rows.Count;
			}
			else
			{
				// The message shows the query text that was run together with the full exception.
				string msg = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
				MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Sums the current report rows per currency into dgdTotals. It relies on this.DataTable
		/// from the last search having currency_code, total_qty, total_cost and inout_id columns.
		/// </summary>
		private void GenerateTotals ()
		{
			this.invOp.DataHelper = this.DataHelper;

			Hashtable hstParameters = new Hashtable();
			// The totals query is asked for inout_id -1. The table it returns gives dgdTotals its
			// columns, and the per-currency rows built below are appended to it.
			hstParameters.Add("@inout_id@", "-1", "True");

			if (invOp.SearchInOutRepTotals(hstParameters))
			{
				DataTableTotals = this.DataHelper.DataTable;

				this.dgdTotals.DataSource = DataTableTotals;
				this.dgdTotals.ColumnHashTable = this.DataHelper.ColumnHashTable;
				
				this.dgdTotals.SetColumnNames();
				this.dgdTotals.SetColumnSizes();

				ArrayList CurrencyCodes = new ArrayList();

				// First pass: collect each distinct non-empty currency code. Rows whose currency
				// is null or empty never get a totals row.
				for (int i = 0; i < this.DataTable.Rows.Count; i++)
				{
					// The RowState test comes first, because reading a column of a deleted DataRow
					// throws.
					if (this.DataTable.Rows[i].RowState != DataRowState.Deleted && this.DataTable.Rows[i]["currency_code"] != DBNull.Value && this.DataTable.Rows[i]["currency_code"].ToString() != "" && !CurrencyCodes.Contains(this.DataTable.Rows[i]["currency_code"].ToString()))
					{
						CurrencyCodes.Add(this.DataTable.Rows[i]["currency_code"].ToString());
					}
				}

				// Sorting puts the totals rows in alphabetical currency order.
				CurrencyCodes.Sort();

				for (int k = 0; k < CurrencyCodes.Count ; k++)
				{
					double total_qty = 0.0;
					double total_cost = 0.0;
					ArrayList InoutIDs = new ArrayList();

					for (int i = 0; i < this.DataTable.Rows.Count; i++)
					{
						if (this.DataTable.Rows[i].RowState != DataRowState.Deleted && this.DataTable.Rows[i]["currency_code"].ToString() == CurrencyCodes[k].ToString())
						{
							total_qty += Convert.ToDouble(this.DataTable.Rows[i]["total_qty"]);
							total_cost += Convert.ToDouble(this.DataTable.Rows[i]["total_cost"]);

							// Report rows can repeat an inout id, for example one row per product
							// when products are shown. Counting distinct ids gives the number of
							// documents, not the number of rows.
							if(!InoutIDs.Contains(this.DataTable.Rows[i]["inout_id"].ToString()))
								InoutIDs.Add(this.DataTable.Rows[i]["inout_id"].ToString());
						}
					}

					// Example: MXN rows (id 10, qty 2, cost 100) and (id 10, qty 3, cost 50) give
					// inout_qty 1, total_qty "5" and total_cost "$150.00".
					DataRow newRow = this.DataTableTotals.NewRow();

					newRow["inout_qty"] = InoutIDs.Count;
					// The totals are stored as formatted text. With a comma group separator,
					// 1234.5 becomes "1,234.5" and 5 becomes "5", since the ## decimals are
					// dropped when zero.
					newRow["total_qty"] = total_qty.ToString("###,###,###,##0.##");
					// The $ is a literal in the format, and two decimals are always shown: 1500
					// becomes "$1,500.00" with a comma group separator.
					newRow["total_cost"] = total_cost.ToString("$###,###,###,##0.00");
					newRow["currency_code"] = CurrencyCodes[k].ToString();

					this.DataTableTotals.Rows.Add(newRow);
				}
			}
		}

		/****  Métodos y funciones para detalle  **************************************************************************************************/

		private void ResetDetailFields()
		{
			// Puts the detail header controls back to their empty state: "-1" in the combos, blank
			// text, today's date, and the destination button disabled.
			this.cmbDetSourceWarehouseID.SelectedValue = "-1";
			this.cmbDetStatus.SelectedValue = "-1";
			this.cmbDetTransportID.SelectedValue = "-1";
			this.mskTxtDetTransportDocNumber.Text = "";
			this.cmbDetType.SelectedValue = "-1";
			this.mskTxtDetCode.Text = "";
			this.mskTxtDetRemark.Text = "";
			this.mskTxtDetDestinationID.Text = "";
			this.mskTxtDetInvoiceCode.Text = "";
			this.dtpDetPromissedReceptionDate.Value = DateTime.Today;
			this.lblBtnDetDestinationID.Enabled = false;
			this.mskTxtDetProjectName.Text = "";
		}

		/// <summary>
		/// Does nothing when no grid row is selected (CurrentRowIndex -1). The first time, it adds
		/// and shows the detail tab. If that tab is already open for the same inout id, it only
		/// switches to it; for a different id, it reloads the detail in place.
		/// </summary>
		private void PrepareForDetail()
		{
			string msg = "";

			// Si se seleccionó un renglón de la tabla, prepara la ventana de detalle
			if (this.dataGridResult.CurrentRowIndex != -1)
			{
				// Si no está abierta la ventana de detalle
				if (!this.watching)
				{
					// Asigna a la variable watching el valor de true, para evitar que se abran varíos detalles del reporte
					this.watching = true;

					// Prepara los objetos to para conectarse a la base de datos
					this.inOut.DataHelper = this.DataHelper;

					// Obtiene en la variable detOutId el id de la salida seleccionada para ser utilizada en la ventana de detalle
					this.detOutId = this.dataGridResult.GetCurrentRowId("inout_id").ToString();

					// Carga la salida de almací búscandola en la Base de Datos
					if (this.inOut.LoadInOut(Convert.ToInt32(this.detOutId)))
					{
						// Agrega al Tab actual (pestaña de reporte) el panel de detalle
						this.tabControlContent.Controls.Add(this.tabPageDetail);

						// Selecciona el Tab actual el panel de detalle
						this.tabControlContent.SelectedTab = this.tabPageDetail;

						// The header subtab is selected before the fields and lines are filled, so
						// every new detail opens on the header.
						this.ResetDetailFields();
						this.tabControlDet.SelectedTab = this.tabPageDetHeader;

						this.LoadDetFieldsFromInOut();
						this.SearchDetLines();
					}
					else // Si no se pudo cargar la salida de almacén, muestra el mensaje de error
					{
						msg = "Hubo un error cargando el registro de la base de datos";
						MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

						// On a first-time load failure the tab was never added, so only the flag
						// is cleared.
						this.watching = false;
					}
				}
				else
				{
					// Si no existe otra vista de detalle de la salida, espeficicada en la variable detOutId
					if (detOutId != this.dataGridResult.GetCurrentRowId("inout_id").ToString())
					{
						/*
						 * Obtiene en la variable detOutId el id de la salida seleccionada 
						 * para ser utilizada en la ventana de detalle. Esto se hace para cargar el detalle
						 * de la nueva salida seleccionada del reporte
						 */
						this.detOutId = this.dataGridResult.GetCurrentRowId("inout_id").ToString();

						// Carga la salida de almací búscandola en la Base de Datos
						if (this.inOut.LoadInOut(Convert.ToInt32(this.detOutId)))
						{
							// The detail tab is already in tabControlContent at this point, so it
							// is only selected, not added again.
							this.tabControlContent.SelectedTab = this.tabPageDetail;

							this.ResetDetailFields();
							this.tabControlDet.SelectedTab = this.tabPageDetHeader;

							this.LoadDetFieldsFromInOut();
							this.SearchDetLines();
						}
						else // Si no se pudo cargar la salida de almacén, muestra el mensaje de error
						{
							msg = "Hubo un error cargando el registro de la base de datos";
							MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

							// After a failed reload the previous detail no longer matches inOut.
							// The tab is removed and all detail state cleared, so the next
							// selection starts as a first open.
							this.detOutId = "";
							this.watching = false;
							this.tabControlContent.Controls.Remove(this.tabPageDetail);
							this.tabControlContent.SelectedTab = this.tabPageMaster;
						}
					}
					else
					{
						// Same document as the open detail: nothing is reloaded.
						this.tabControlContent.SelectedTab = this.tabPageDetail;
					}
				}
			}
		}

		/// <summary>
		/// Copies the header of the already loaded inOut into the detail controls, after resetting
		/// them. It must run after a successful LoadInOut.
		/// </summary>
		public void LoadDetFieldsFromInOut()
		{
			this.ResetDetailFields();

			this.cmbDetType.SelectedValue = this.inOut.InoutType.ToString();
			this.mskTxtDetCode.Text = this.inOut.Code;
			this.mskTxtDetIODocCode.Text = this.inOut.IoDocCode;
			this.mskTxtDetInvoiceCode.Text = this.inOut.InvoiceCode;
			this.mskTxtDetRemark.Text = this.inOut.Comments;
			this.mskTxtDetTransportDocNumber.Text = this.inOut.TransportDocNumber;

			this.cmbDetTransportID.SelectedValue = this.inOut.TransportID.ToString();
			this.cmbDetSourceWarehouseID.SelectedValue = this.inOut.WarehouseID.ToString();
			this.cmbDetStatus.SelectedValue = this.inOut.Status.ToString();

			// DestinationID goes into the first visible control of three: destination warehouse
			// combo, destination id text, then sales agent combo. If none of them is visible, it
			// is not shown.
			if (this.cmbDetDestinatedWarehouseID.Visible)
			{
				this.cmbDetDestinatedWarehouseID.SelectedValue = this.inOut.DestinationID.ToString();
			}
			else if (this.mskTxtDetDestinationID.Visible)
			{
				this.mskTxtDetDestinationID.Text = this.inOut.DestinationID.ToString();
			}
			else if (this.cmbDetSalesAgent.Visible)
			{
				this.cmbDetSalesAgent.SelectedValue = this.inOut.DestinationID.ToString();
			}

			this.dtpDetPromissedReceptionDate.Value = this.inOut.PromRecepDate;

			// The project name is looked up by ProjectID through a new Project that shares this
			// form's DataHelper.
			Project project = new Project();
			project.DataHelper = this.DataHelper;

			this.mskTxtDetProjectName.Text = project.GetProjectName(this.inOut.ProjectID);
		}

		/// <summary>
		/// Loads the lines of the document in detOutId and binds the same line table to
		/// dgdDetProductDetail and dgdDetProductListTemp. Each grid gets the boolean activated
		/// column, hidden internal columns, and Spanish headers.
		/// </summary>
		private void SearchDetLines()
		{
			this.invOp.DataHelper = this.DataHelper;

			this.invOp.SearchOutLines(this.detOutId);

			// The lines are read straight from the DataHelper that SearchOutLines just used.
			this.DataTableDetLines = this.DataHelper.DataTable;

			dgdDetProductDetail.DataSource = DataTableDetLines;
			dgdDetProductDetail.ColumnHashTable = this.DataHelper.ColumnHashTable;

			dgdDetProductDetail.SetColumnNames();
			dgdDetProductDetail.SetColumnSizes();

			// The table style is applied after SetColumnNames and SetColumnSizes. It swaps in the
			// activated checkbox column and removes id columns the user does not need.
			this.SetDetLinesDataGridTableStyle(dgdDetProductDetail);

			if (this.boxFieldsVisible)
			{
				dgdDetProductDetail.SetColumnName("box_code", "Código de Caja");
				dgdDetProductDetail.SetColumnSize("box_code", 120);
			}

			this.CalculateDetTotalLines();

			// The second grid shares the same DataTable instance, so both grids show the same
			// rows.
			this.dgdDetProductListTemp.DataSource = DataTableDetLines;
			this.SetDetLinesDataGridTableStyle(this.dgdDetProductListTemp);
			this.SetColumnNamesAndSizes(dgdDetProductListTemp, true);

			if (!this.boxFieldsVisible)
			{
				// When box fields are hidden, the boxes_number column is taken off the totals grid
				// before its headers and widths are set.
				this.dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles.Remove(this.dgdDetProductListTotalsTemp.TableStyles[0].GridColumnStyles["boxes_number"]);
			}

			// false selects the totals header set in SetColumnNamesAndSizes.
			this.SetColumnNamesAndSizes(dgdDetProductListTotalsTemp, false);
		}

		#region "Presentation and Format" // ******************************** Presentation and Format ********

		/// <summary>
		/// Prepares the first table style of a line grid: puts the boolean activated column in
		/// place and hides internal columns. Hidden columns stay in the bound DataTable.
		/// </summary>
		private void SetDetLinesDataGridTableStyle(DataGrid dataGrid)
		{
			// activated holds the strings "0" and "1". This column shows them as a checkbox, with
			// DBNull as the indeterminate state.
			DataGridBoolColumn dataGridBoolColumn = new DataGridBoolColumn();
			dataGridBoolColumn.MappingName = "activated";
			dataGridBoolColumn.FalseValue = "0";
			dataGridBoolColumn.TrueValue = "1";
			dataGridBoolColumn.NullValue = DBNull.Value;

			// An existing activated column is removed before the new one is added. Repeated calls
			// on the same grid therefore leave one activated column, placed at the end of the
			// style.
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("activated"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["activated"]);

			dataGrid.TableStyles[0].GridColumnStyles.Add(dataGridBoolColumn);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("selected"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["selected"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("sale_orderln_id"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["sale_orderln_id"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("inoutln_id"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["inoutln_id"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("inout_id"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["inout_id"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("line_index"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["line_index"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("condition_id"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["condition_id"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("prod_status_id"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["prod_status_id"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("loctn_id"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["loctn_id"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("currency_id"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["currency_id"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("status"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["status"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("iodocln"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["iodocln"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("local_id"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["local_id"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("terminal_id"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["terminal_id"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("sync_date"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["sync_date"]);

			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("serial_id"))
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["serial_id"]);
			
			// box_code is hidden only when box fields are off. SearchDetLines and
			// SetColumnNamesAndSizes name and size it only when they are on.
			if (!this.boxFieldsVisible)
			{
				if (dataGrid.TableStyles[0].GridColumnStyles.Contains("box_code"))
					dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["box_code"]);
			}
		}

		/// <summary>
		/// dg true sets headers and widths for product line columns. false does the same for the
		/// totals columns.
		/// </summary>
		private void SetColumnNamesAndSizes(DataGrid dataGrid, bool dg)
		{
			if (dg)
			{
				dataGrid.SetColumnName("product_id", "Id Producto");
				dataGrid.SetColumnName("product_code", "Cod. Producto");
				dataGrid.SetColumnName("product_name", "Nombre del Producto");
				dataGrid.SetColumnName("qty_ordered", "Cant.Pedida");
				dataGrid.SetColumnName("qty_delivered_before", "Cant.Entregada Previa");
				dataGrid.SetColumnName("qty_delivered", "Cant.Entregada");
				dataGrid.SetColumnName("subinventory", "Subinventario");
				dataGrid.SetColumnName("loctn_code", "Localización");
				dataGrid.SetColumnName("product_status", "Estatus");
				dataGrid.SetColumnName("unitary_cost", "Costo Unitario");
				dataGrid.SetColumnName("currency_code", "Moneda");
				dataGrid.SetColumnName("serial_number", "Número Serial");
				dataGrid.SetColumnName("expiration_date", "Caducidad");
				dataGrid.SetColumnName("extended_cost", "Costo Extendido");
				dataGrid.SetColumnName("io_doc_code", "Doc.Relacionado");
				dataGrid.SetColumnName("attended", "Atendida");
				dataGrid.SetColumnName("activated", "Reflejada");

				dataGrid.SetColumnSize("product_id", 70);
				dataGrid.SetColumnSize("product_code", 120);
				dataGrid.SetColumnSize("product_name", 200);
				dataGrid.SetColumnSize("qty_ordered", 80);
				dataGrid.SetColumnSize("qty_delivered_before", 120);
				dataGrid.SetColumnSize("qty_delivered", 90);
				dataGrid.SetColumnSize("product_status", 65);
				dataGrid.SetColumnSize("unitary_cost", 90);
				dataGrid.SetColumnSize("currency_code", 50);
				dataGrid.SetColumnSize("serial_number", 110);
				dataGrid.SetColumnSize("expiration_date", 110);
				dataGrid.SetColumnSize("io_doc_code", 100);
				dataGrid.SetColumnSize("extended_cost", 90);
				dataGrid.SetColumnSize("attended", 50);

				// Only columns still present in the grid's style can show these names, which is
				// why box_code is named only when it was not removed.
				if (this.boxFieldsVisible)
				{
					dataGrid.SetColumnName("box_code", "Código de Caja");
					dataGrid.SetColumnSize("box_code", 120);
				}
			}
			else
			{
				// The totals set: number of lines, ordered and delivered totals, cost and
				// currency. boxes_number is added only with box fields on.
				dataGrid.SetColumnName("total_lines", "Num de Líneas");
				dataGrid.SetColumnName("total_qty_ordered", "Total Cant.Pedida");
				dataGrid.SetColumnName("total_qty_delivered", "Total Cant.Entregada");
				dataGrid.SetColumnName("total_cost", "Costo Total");
				dataGrid.SetColumnName("currency_code", "Moneda");

				dataGrid.SetColumnSize("total_lines", 80);
				dataGrid.SetColumnSize("total_qty_ordered", 120);
				dataGrid.SetColumnSize("total_qty_delivered", 120);
				dataGrid.SetColumnSize("total_cost", 90);
				dataGrid.SetColumnSize("currency_code", 50);

				if (this.boxFieldsVisible)
				{
					dataGrid.SetColumnName("boxes_number", "Num. de Cajas");
					dataGrid.SetColumnSize("boxes_number", 80);
				}
			}
		}

		#endregion
	}
}
