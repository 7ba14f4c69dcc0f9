/*
 * Sets up the line and totals grids of a form for documents whose lines carry ordered and
 * delivered quantities, manages the line-entry fields, deletes the selected document and splits a
 * line so that a serial goes to a single unit. Grid setup works on the grid's first table style:
 * SetLinesDataGridTableStyle swaps in check-box columns and strips internal columns, and
 * SetColumnNamesAndSizes sets headers and widths. Both read boxFieldsVisible to decide whether box
 * columns appear. Line entry goes through PrepareToAddLines, which shows, resets and then enables
 * the entry fields. AddSerialLine edits DataTableLines in place, then recalculates totals and sets
 * linesChange.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Catalogs;
using Pritelor.Suite.Core.Documents;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class AdvOutStdForm : TemplateForm
	{

		#region Métodos propios de la clase

		/// <summary>
		/// Rewrites the column set of dataGrid.TableStyles[0], so the grid must already have at
		/// least one table style. byLine decides whether a "selected" check-box column is offered.
		/// </summary>
		private void SetLinesDataGridTableStyle(Pritelor.Next.Windows.Forms.DataGrid dataGrid, bool byLine)
		{
			// Cells are stored as the strings "0" and "1", not as booleans, so FalseValue and
			// TrueValue must match that text for the check box to show the stored state.
			DataGridBoolColumn boolColumn = new DataGridBoolColumn();
			boolColumn.MappingName = "activated";
			boolColumn.HeaderText = "Reflejada";
			boolColumn.FalseValue = "0";
			boolColumn.TrueValue = "1";
			// A DBNull cell is treated as the null state rather than being forced to "0" or "1".
			boolColumn.NullValue = System.DBNull.Value;
			// The bool column replaces "activated" only when the style already has that column. If
			// it is absent, nothing is added, and the Remove/Add pair moves the column to the end
			// of the collection.
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("activated"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["activated"]);
				dataGrid.TableStyles[0].GridColumnStyles.Add(boolColumn);
			}
			if (byLine)
			{
				DataGridBoolColumn bColumn = new DataGridBoolColumn();
				bColumn.MappingName = "selected";
				bColumn.HeaderText = "Seleccionar";
				bColumn.FalseValue = "0";
				bColumn.TrueValue = "1";
				// AllowNull false keeps the selection column to the two states "0" and "1", and
				// ReadOnly false lets the user tick it in the grid.
				bColumn.Width = 65;
				bColumn.AllowNull = false;
				bColumn.ReadOnly = false;

				// Any existing "selected" column is removed before the new one is added, so
				// repeated calls never leave two of them.
				if (dataGrid.TableStyles[0].GridColumnStyles.Contains("selected"))
				{
					dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["selected"]);
				}
				dataGrid.TableStyles[0].GridColumnStyles.Add(bColumn);
			}
			else
			{
				// Without byLine, a "selected" column left by an earlier call with byLine true is
				// taken out.
				if (dataGrid.TableStyles[0].GridColumnStyles.Contains("selected"))
				{
					dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["selected"]);
				}
			}
			// The following columns stay in the data but are dropped from the visible grid. Each
			// removal is guarded by Contains, so a column that is missing from the style is
			// skipped instead of causing a lookup on a name that is not there.
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("sale_orderln_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["sale_orderln_id"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("inoutln_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["inoutln_id"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("inout_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["inout_id"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("line_index"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["line_index"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("condition_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["condition_id"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("prod_status_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["prod_status_id"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("loctn_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["loctn_id"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("currency_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["currency_id"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("status"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["status"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("iodocln"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["iodocln"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("local_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["local_id"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("terminal_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["terminal_id"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("sync_date"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["sync_date"]);
			}
			if (dataGrid.TableStyles[0].GridColumnStyles.Contains("serial_id"))
			{
				dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["serial_id"]);
			}
			// Box codes are hidden only when boxFieldsVisible is false. SetColumnNamesAndSizes
			// labels box_code under the opposite condition, so both methods follow the same flag.
			if (!boxFieldsVisible)
			{
				if (dataGrid.TableStyles[0].GridColumnStyles.Contains("box_code"))
				{
					dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["box_code"]);
				}
			}
		}

		/// <summary>
		/// dg true labels the line grid columns, and false labels the totals grid columns. A column
		/// with a name but no size, such as subinventory or loctn_code, keeps its existing width.
		/// </summary>
		private void SetColumnNamesAndSizes(Pritelor.Next.Windows.Forms.DataGrid dataGrid, bool dg)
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
				dataGrid.SetColumnName("io_doc_code", "Doc.Relacionado");
				dataGrid.SetColumnName("expiration_date", "Caducidad");
				dataGrid.SetColumnName("extended_cost", "Costo Extendido");
				dataGrid.SetColumnName("attended", "Atendida");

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
				dataGrid.SetColumnSize("io_doc_code", 100);
				dataGrid.SetColumnSize("expiration_date", 110);
				dataGrid.SetColumnSize("extended_cost", 90);
				dataGrid.SetColumnSize("attended", 50);

				if (boxFieldsVisible)
				{
					dataGrid.SetColumnName("box_code", "Código de Caja");
					dataGrid.SetColumnSize("box_code", 120);
				}

				// "activated" and "selected" are relabelled only when present, because
				// SetLinesDataGridTableStyle may have left them out.
				if (dataGrid.TableStyles[0].GridColumnStyles.Contains("activated"))
				{
					dataGrid.SetColumnName("activated", "Reflejada");
				}
				if (dataGrid.TableStyles[0].GridColumnStyles.Contains("selected"))
				{
					dataGrid.SetColumnName("selected", "Seleccionar");
				}
			}
			else
			{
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

				// The box count appears in the totals only when box fields are visible, matching
				// the box_code handling of the line grid.
				if (boxFieldsVisible)
				{
					dataGrid.SetColumnName("boxes_number", "Num. de Cajas");
					dataGrid.SetColumnSize("boxes_number", 80);
				}
			}
		}

		/// <summary>
		/// Works on the result grid's current row. A CurrentRowIndex of -1 means no row is current,
		/// and the method then does nothing.
		/// </summary>
		private void DeleteOut()
		{
			if (dataGridResult.CurrentRowIndex != -1)
			{
				String message = "¿Esta seguro que desea eliminar el registro? " +
						"una vez borrado el registro no podrá ser recuperado y la " +
						"información relacionada con el mismo puede perderse.";
				if (MessageBox.Show(message,
					"Aviso",
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Warning) == DialogResult.OK)
				{
					// inOut is given the form's DataHelper before Erase so the deletion runs on
					// that connection. The inout_id of the current row must convert to an Int32,
					// or Convert.ToInt32 throws.
					inOut.DataHelper = DataHelper;
					if (inOut.Erase(Convert.ToInt32(dataGridResult.GetCurrentRowId("inout_id").ToString())))
					{
						// On success, the result grid is searched again before the confirmation,
						// so the erased row no longer appears.
						SearchOutOrders();
						MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						// On failure, the message shows the last query text and the exception kept
						// by DataHelper.
						message = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
						MessageBox.Show(message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}

		/// <summary>
		/// Checks the fields in a fixed order and stops at the first failure: it warns, moves focus
		/// to the offending control and returns false. "-1" is the value ResetAdmnLineFields puts
		/// in the location and currency combos when nothing is chosen.
		/// </summary>
		private Boolean ValidateAdmnLineFields()
		{
			if (mskTxtAdmnProductID.Text == "")
			{
				MessageBox.Show("Tiene que definir el ID del Producto",
					"Aviso",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				mskTxtAdmnProductID.Focus();
				return false;
			}
			else if (cmbAdmnConditionID.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Tiene que seleccionar el Subinventario del Producto",
					"Aviso",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				cmbAdmnConditionID.Focus();
				return false;
			}
			else if (cmbAdmnLocationID.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Tiene que definir la Ubicación del Producto",
					"Aviso",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				cmbAdmnLocationID.Focus();
				return false;
			}
			else if (mskTxtAdmnQtyDelivered.Text == "")
			{
				MessageBox.Show("Tiene que definir la Cantidad Entregada",
					"Aviso",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				mskTxtAdmnQtyDelivered.Focus();
				return false;
			}
			else if (cmbAdmnProductStatusID.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Tiene que seleccionar el Estatus del Producto",
					"Aviso",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				cmbAdmnProductStatusID.Focus();
				return false;
			}
			else if (cmbAdmnCurrencyID.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Tiene que seleccionar el Tipo de moneda.",
					"Aviso",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				cmbAdmnCurrencyID.Focus();
				return false;
			}
			else
			{
				// The product–customer check runs only when a customer is chosen and the product
				// id parses as a long; otherwise the fields are accepted as they are.
				if (cmbAdmnCustomer.SelectedValue.ToString() != "-1")
				{
					long productId;
					if (long.TryParse(mskTxtAdmnProductID.Text, out productId))
					{
						// Only the parsed long goes into the query text. The stored customer_id is
						// then compared as text with the combo value: for example, "7" against "9"
						// rejects the product.
						DataHelper.Query("select customer_id from products where product_id=" + productId);
						// The row is read only when the query reports "No Exception" and returns
						// a row. If the product has no row, this check is skipped.
						if (DataHelper.exception.Message == "No Exception" && DataHelper.DataTable.Rows.Count > 0)
							if (DataHelper.DataTable.Rows[0]["customer_id"].ToString() != cmbAdmnCustomer.SelectedValue.ToString())
							{
								MessageBox.Show("El producto seleccionado no esta asignado al cliente.",
									"Aviso",
									MessageBoxButtons.OK,
									MessageBoxIcon.Warning);
								mskTxtAdmnProductID.Focus();
								return false;
							}
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Status 5 locks all five line-editing controls; any other outStatusId unlocks them.
		/// </summary>
		private void ValidateOutStatusToAddLines()
		{
			if (outStatusId == 5)
			{
				btnAdmnAddSerialToLine.Enabled = false;
				btnAdmnDeleteLine.Enabled = false;
				btnAdmnEditLine.Enabled = false;
				btnAdmnAddLine.Enabled = false;
				cmbAdmnStatus.Enabled = false;
			}
			else
			{
				btnAdmnAddSerialToLine.Enabled = true;
				btnAdmnDeleteLine.Enabled = true;
				btnAdmnEditLine.Enabled = true;
				btnAdmnAddLine.Enabled = true;
				cmbAdmnStatus.Enabled = true;
			}
		}

		/// <summary>
		/// The bottom panel is 160 high when shown and 0 when hidden, and the top panel takes the
		/// rest. For example, a 500-high panelAdmnItems gives the top panel 340 or 500.
		/// </summary>
		private void ShowAdmnLineFields(Boolean status)
		{
			if (status)
			{
				panelAdmnItemsButtom.Height = 160;
				panelAdmnItemsTop.Height = panelAdmnItems.Height - panelAdmnItemsButtom.Height;
			}
			else
			{
				panelAdmnItemsButtom.Height = 0;
				panelAdmnItemsTop.Height = panelAdmnItems.Height - panelAdmnItemsButtom.Height;
			}
		}

		private void ResetAdmnLineFields()
		{
			mskTxtAdmnProductID.Text = "";
			mskTxtAdmnProductCode.Text = "";

			// The data source is cleared before the combo is reloaded, so the old location list is
			// released first. The list is filtered by the current source warehouse.
			cmbAdmnLocationID.DataSource = null;
			SqlHelper.ComboBox(cmbAdmnLocationID,
				"wrhs_locations",
				"wrhs_loctn_id",
				"code,' ',coord_x,',',coord_y,',',coord_z",
				null,
				"deleted != '1' AND wrhs_id = '" + (actualAdmnSourceWrhsID ?? "").Replace("'", "''") + "' AND wrhs_id != '-1'",
				"ORDER BY code");
			cmbAdmnLocationID.SelectedValue = "-1";
			cmbAdmnCurrencyID.SelectedValue = "-1";
			mskTxtAdmnQtyOrdered.Text = "0";
			mskTxtAdmnQtyDelivered.Text = "";
			mskTxtAdmnBoxCode.Text = "";
			mskTxtAdmnUnitaryCost.Text = "";
			mskTxtAdmnQtyDelivered.Enabled = true;
			// Defaults for product status and condition come from the selected type. Types 6 and 7
			// give 5 and 3. Type 5 gives 6 and 4 and locks the condition combo. Any other type
			// gives 0 and 0 and unlocks it.
			if (cmbAdmnType.SelectedValue.ToString() == (6).ToString() |
					cmbAdmnType.SelectedValue.ToString() == (7).ToString())
			{
				cmbAdmnProductStatusID.SelectedValue = (5).ToString();
				cmbAdmnConditionID.SelectedValue = (3).ToString();
			}
			else if (cmbAdmnType.SelectedValue.ToString() == (5).ToString())
			{
				cmbAdmnProductStatusID.SelectedValue = (6).ToString();
				cmbAdmnConditionID.SelectedValue = (4).ToString();
				cmbAdmnConditionID.Enabled = false;
			}
			else
			{
				cmbAdmnProductStatusID.SelectedValue = (0).ToString();
				cmbAdmnConditionID.SelectedValue = (0).ToString();
				cmbAdmnConditionID.Enabled = true;
			}
			// The expiration date is reset to today and left unchecked, so a new line starts with
			// no date chosen.
			dtpAdmnExpirationDate.Value = System.DateTime.Today;
			if (dtpAdmnExpirationDate.Checked)
			{
				dtpAdmnExpirationDate.Checked = false;
			}
			rdbAdmnLineAttended1.Checked = true;
			rdbAdmnLineAttended2.Checked = false;
			mskTxtAdmnProductID.Focus();
		}

		/// <summary>
		/// Turns the product, condition, location, status, cost, currency and ordered-quantity
		/// fields on or off together. The quantity-delivered field is not included.
		/// </summary>
		private void EnableLineFields(Boolean status)
		{
			lblBtnAdmnProductID.Enabled = status;
			mskTxtAdmnProductID.Enabled = status;
			mskTxtAdmnProductCode.Enabled = status;
			cmbAdmnConditionID.Enabled = status;
			cmbAdmnLocationID.Enabled = status;
			cmbAdmnProductStatusID.Enabled = status;
			mskTxtAdmnUnitaryCost.Enabled = status;
			cmbAdmnCurrencyID.Enabled = status;
			mskTxtAdmnQtyOrdered.Enabled = status;
			// When basePrice is set, the unit cost stays disabled even when status is true.
			if (basePrice)
			{
				mskTxtAdmnUnitaryCost.Enabled = false;
			}
		}

		/// <summary>
		/// A line can only be started after a type is chosen. Otherwise the header tab is shown and
		/// focus goes to the type combo.
		/// </summary>
		private void PrepareToAddLines()
		{
			if (cmbAdmnType.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Seleccione el Concepto de la Salida.",
					"Aviso",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;
				cmbAdmnType.Focus();
			}
			else
			{
				// addingLine is set first. The fields are then shown and reset, and
				// EnableLineFields runs last, so its enabled states, including the basePrice lock
				// on the cost, are the ones left in place.
				addingLine = true;
				ShowAdmnLineFields(true);
				ResetAdmnLineFields();
				EnableLineFields(true);
			}
		}

		#endregion

		/// <summary>
		/// Gives one unit of the line inoutlnID the serial serialID: a line of one unit keeps the
		/// serial, a larger one gives a unit to a new line of its own.
		/// </summary>
		public bool AddSerialLine(string inoutlnID, string serialID)
		{
			DataRow line = null;
			// Deleted rows are skipped because reading fields of a deleted DataRow throws, and the
			// first live row with a matching inoutln_id is used.
			foreach (DataRow row in DataTableLines.Rows)
			{
				if (row.RowState != DataRowState.Deleted && row["inoutln_id"].ToString() == inoutlnID)
				{
					line = row;
					break;
				}
			}
			// The call fails without changing anything when the line is missing, the serial text
			// is empty or fewer than one unit is delivered. serialID must otherwise be numeric, or
			// Convert.ToInt32 throws.
			if (line == null || serialID == "" || Convert.ToDouble(line["qty_delivered"]) < 1)
			{
				return false;
			}
			// invOp needs the form's DataHelper before GetSerialNumber looks up the serial's
			// number.
			invOp.DataHelper = DataHelper;
			// A line with exactly one delivered unit takes the serial directly, and no row is
			// added.
			if (Convert.ToDouble(line["qty_delivered"]) == 1)
			{
				line["serial_id"] = Convert.ToInt32(serialID);
				line["serial_number"] = invOp.GetSerialNumber(Convert.ToInt32(serialID));
			}
			else
			{
				SqlHelper.DataHelper = DataHelper;
				DataRow serialLine = DataTableLines.NewRow();
				// The new row starts as a copy of every field of the source line. It then gets its
				// own ids from the two sequences, local_id equal to its inoutln_id, and one unit
				// priced at the unit cost.
				serialLine.ItemArray = line.ItemArray;
				serialLine["inoutln_id"] = SqlHelper.NextValue("sq_inout_lines");
				serialLine["local_id"] = serialLine["inoutln_id"];
				serialLine["line_index"] = SqlHelper.NextValue("sq_inout_lines_index");
				serialLine["qty_ordered"] = 1;
				serialLine["qty_delivered"] = 1;
				serialLine["extended_cost"] = Convert.ToDouble(line["unitary_cost"]);
				serialLine["serial_id"] = Convert.ToInt32(serialID);
				serialLine["serial_number"] = invOp.GetSerialNumber(Convert.ToInt32(serialID));
				DataTableLines.Rows.Add(serialLine);

				// One unit moves off the source line. For example, 3 delivered at a unit cost of
				// 10 leaves 2 delivered with an extended cost of 20, and the new line holds 1 unit
				// for 10.
				line["qty_delivered"] = Convert.ToDouble(line["qty_delivered"]) - 1;
				// The ordered quantity drops only when it is at least 1, so it never goes below
				// zero. An ordered quantity of 0 stays 0.
				if (Convert.ToDouble(line["qty_ordered"]) >= 1)
				{
					line["qty_ordered"] = Convert.ToDouble(line["qty_ordered"]) - 1;
				}
				line["extended_cost"] = Convert.ToDouble(line["qty_delivered"]) * Convert.ToDouble(line["unitary_cost"]);
			}
			// Totals are recalculated and linesChange is set for both branches, after
			// DataTableLines has been edited.
			CalculateTotalLines();
			linesChange = true;
			return true;
		}
    }
}
