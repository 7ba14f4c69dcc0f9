/*
 * Holds the line-handling part of the outgoing inventory document form. It adds, edits, merges and
 * deletes the rows of DataTableLines, and checks each entered quantity against the summed
 * stock_lines quantity for the same warehouse, product, status, condition, location and, when set,
 * expiration date. PrepareToEditLines must run before EditLines, because it loads the chosen line
 * into the fields and sets outLineId and lineSerialID, which EditLines reads. Each successful
 * change calls CalculateTotalLines and sets linesChange. Only lines whose activated value is 0 can
 * be edited or deleted.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using Pritelor.Next.Windows.Forms;

using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Security;
using Pritelor.Suite.Core.Operations;


namespace Pritelor.Suite.Erp.Forms {
	public partial class AdvOutStdForm : TemplateForm {

		/// <summary>
		/// Builds a new line from the line fields, unless stock does not cover it. An equal line
		/// that is not yet activated can absorb the quantity instead, through MergeIntoLine, if the
		/// user agrees. The stock check runs only when the query returns a row. If it returns none,
		/// qtyAvailable stays empty.
		/// </summary>
		private void AddLines() {
		    var qtyAvailable = "";

		    var wrhsID = cmbAdmnSourceWarehouseID.SelectedValue.ToString();
		    var productID = mskTxtAdmnProductID.Text;
		    var conditionID = cmbAdmnConditionID.SelectedValue.ToString();
		    var prodStatusID = cmbAdmnProductStatusID.SelectedValue.ToString();
		    var locationID = cmbAdmnLocationID.SelectedValue.ToString();
		    var expirationDate = "";

		    var qty = mskTxtAdmnQtyDelivered.Text;

		    var lineStatus = "";

		    // Status is "1" when only the first radio button is checked and "0" when only the
		    // second is checked. In any other case it stays empty, so it matches only stored lines
		    // whose status text is empty.
		    if (rdbAdmnLineAttended1.Checked && !rdbAdmnLineAttended2.Checked) {
		        lineStatus = "1";
		    }
		    if (rdbAdmnLineAttended2.Checked && !rdbAdmnLineAttended1.Checked) {
		        lineStatus = "0";
		    }

		    // Each filter value has its single quotes doubled before it is placed inside the
		    // quoted SQL literal. For example, O'K becomes O''K.
		    var querySource =
		        "SELECT SUM(quantity) AS qty_available FROM stock_lines WHERE wrhs_id = '" + wrhsID.Replace("'", "''") + "' AND product_id = '" +
		        productID.Replace("'", "''") + "' AND prod_status_id = '" + prodStatusID.Replace("'", "''") + "' AND condition_id = '" + conditionID.Replace("'", "''") +
		        "' AND loctn_id = '" + locationID.Replace("'", "''") + "'";
		    // The expiration date filter is added only when the picker is checked. The date is
		    // sent as text in yyyy-MM-dd form, so any time of day is dropped.
		    if (dtpAdmnExpirationDate.Checked) {
		        expirationDate = dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd");
		        querySource = querySource + " AND expiration_date = '" + expirationDate + "'";
		    }
		    DataHelper.Query(querySource);

		    if (DataHelper.Next()) {
		        qtyAvailable = DataHelper.FieldValue("qty_available").ToString();
		        // An empty field value, as for a SUM with no matching stock rows, is read as zero
		        // available.
		        if (qtyAvailable == "") {
		            qtyAvailable = "0";
		        }

		        // Both values are compared as single-precision numbers. For example, 5 requested
		        // against 3 available shows the warning and adds nothing.
		        if (Convert.ToSingle(qty) > Convert.ToSingle(qtyAvailable)) {
		            MessageBox.Show(
		                "La cantidad que se quiere sacar del Inventario no corresponde con la que hay disponible actualmente. Por favor verifique los datos de la mercacia que quiere sacar",
		                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		            return;
		        }
		    }

		    // Revisando que no se inserte una line igual a una existente en la vista previa
		    var changeDataTable = true;
		    // Rows marked Deleted are skipped, because their field values can no longer be read in
		    // the normal way and they no longer belong to the document.
		    for (var i = 0; i < DataTableLines.Rows.Count; i++) {
		        if (DataTableLines.Rows[i].RowState != DataRowState.Deleted) {
		            // Two lines count as equal only when every one of these matches: product,
		            // location, condition, unitary cost compared as single, currency, product
		            // status and status. Box codes must both be absent, or both present and equal
		            // after trimming. Expiration dates must both be absent, or both present on the
		            // same calendar day. The stored line must not be activated.
		            if (DataTableLines.Rows[i]["product_id"].ToString() == mskTxtAdmnProductID.Text &&
		                DataTableLines.Rows[i]["loctn_id"].ToString() == cmbAdmnLocationID.SelectedValue.ToString() &&
		                DataTableLines.Rows[i]["condition_id"].ToString() == cmbAdmnConditionID.SelectedValue.ToString() &&
		                Convert.ToSingle(DataTableLines.Rows[i]["unitary_cost"]) == Convert.ToSingle(mskTxtAdmnUnitaryCost.Text) &&
		                DataTableLines.Rows[i]["currency_id"].ToString() == cmbAdmnCurrencyID.SelectedValue.ToString() &&
		                DataTableLines.Rows[i]["prod_status_id"].ToString() == cmbAdmnProductStatusID.SelectedValue.ToString() &&
		                DataTableLines.Rows[i]["status"].ToString() == lineStatus &&
		                (DataTableLines.Rows[i]["box_code"] is DBNull && mskTxtAdmnBoxCode.Text.Trim() == "" || !(DataTableLines.Rows[i]["box_code"] is DBNull) && mskTxtAdmnBoxCode.Text.Trim() != "" && DataTableLines.Rows[i]["box_code"].ToString() == mskTxtAdmnBoxCode.Text.Trim()) &&
		                (DataTableLines.Rows[i]["expiration_date"] is DBNull && !dtpAdmnExpirationDate.Checked || !(DataTableLines.Rows[i]["expiration_date"] is DBNull) && dtpAdmnExpirationDate.Checked && dtpAdmnExpirationDate.Value.ToString("yyyy/MM/dd") == Convert.ToDateTime(DataTableLines.Rows[i]["expiration_date"].ToString()).ToString("yyyy/MM/dd")) &&
		                Convert.ToInt32(DataTableLines.Rows[i]["activated"]) == 0) {
		                // If the user answers No, the search goes on. When no other row is
		                // accepted, a separate new line is added further down.
		                if (MessageBox.Show(
		                    "Ya hay otra linea con los mismos datos que la que desea agregar. ¿Desea sumar los productos a la linea ya existente?",
		                    "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
		                    // A refused merge leaves the table unchanged and keeps the entered
		                    // fields, so the user can correct the quantity.
		                    if (!MergeIntoLine(DataTableLines.Rows[i], qtyAvailable))
		                        return;

		                    CalculateTotalLines();
		                    ResetAdmnLineFields();
		                    linesChange = true;
		                    return;
		                }
		            }
		        }
		    }

		    if (changeDataTable) {
		        SqlHelper.DataHelper = DataHelper;
		        invOp.DataHelper = DataHelper;

		        // The sequence value is kept in outLineId and used both as inoutln_id and as
		        // local_id of the new row.
		        outLineId = SqlHelper.NextValue("sq_inout_lines").ToString();
		        var row = DataTableLines.NewRow();
		        row["inoutln_id"] = Convert.ToInt32(outLineId);
		        row["inout_id"] = Convert.ToInt32(outId);
		        // line_index comes from its own sequence, separate from the line id.
		        row["line_index"] = SqlHelper.NextValue("sq_inout_lines_index");
		        row["product_id"] = Convert.ToInt32(mskTxtAdmnProductID.Text);
		        row["product_code"] = mskTxtAdmnProductCode.Text;
		        row["loctn_id"] = Convert.ToInt32(cmbAdmnLocationID.SelectedValue.ToString());
		        row["loctn_code"] = cmbAdmnLocationID.Text;
		        row["product_name"] = invOp.GetProductName(Convert.ToInt32(mskTxtAdmnProductID.Text));
		        row["qty_ordered"] = Convert.ToDouble(mskTxtAdmnQtyOrdered.Text);
		        // A new line starts with nothing delivered before and as not activated. That makes
		        // it editable and deletable, and eligible for later merges.
		        row["qty_delivered_before"] = "0";
		        row["qty_delivered"] = Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);
		        row["activated"] = "0";
		        row["prod_status_id"] = Convert.ToInt32(cmbAdmnProductStatusID.SelectedValue.ToString());
		        row["product_status"] = cmbAdmnProductStatusID.Text;
		        row["condition_id"] = Convert.ToInt32(cmbAdmnConditionID.SelectedValue.ToString());
		        row["subinventory"] = cmbAdmnConditionID.Text;
		        row["local_id"] = Convert.ToInt32(outLineId);
		        row["terminal_id"] = terminalID;
		        row["currency_id"] = Convert.ToInt32(cmbAdmnCurrencyID.SelectedValue.ToString());
		        row["currency_code"] = cmbAdmnCurrencyID.Text;
		        row["unitary_cost"] = Convert.ToSingle(mskTxtAdmnUnitaryCost.Text);
		        // The extended cost is the unitary cost times the delivered quantity. For example,
		        // 2.5 × 4 gives 10.
		        row["extended_cost"] = Convert.ToSingle(mskTxtAdmnUnitaryCost.Text) * Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);
		        // A serial id of -1 marks the line as not serialized. PrepareToEditLines leaves
		        // the quantity field enabled only for such lines.
		        row["serial_id"] = -1;
		        row["serial_number"] = invOp.GetSerialNumber(-1);
		        row["sync_date"] = DBNull.Value;

		        // status and attended are set as a pair, 1/"Si" or 0/"No". If both radio buttons
		        // or neither are checked, both columns are left unset.
		        if (rdbAdmnLineAttended1.Checked && !rdbAdmnLineAttended2.Checked) {
		            row["status"] = 1;
		            row["attended"] = "Si";
		        }
		        if (rdbAdmnLineAttended2.Checked && !rdbAdmnLineAttended1.Checked) {
		            row["status"] = 0;
		            row["attended"] = "No";
		        }

		        if (dtpAdmnExpirationDate.Checked) {
		            row["expiration_date"] = dtpAdmnExpirationDate.Value;
		        } else {
		            row["expiration_date"] = DBNull.Value;
		        }

		        // The box code is written only when the text is not empty. Otherwise the column
		        // keeps its default value.
		        if (mskTxtAdmnBoxCode.Text != "") {
		            row["box_code"] = mskTxtAdmnBoxCode.Text.Trim();
		        }

		        // Totals are recalculated only after the row is in the table, so the new line is
		        // included in the sum.
		        DataTableLines.Rows.Add(row);

		        CalculateTotalLines();
		        MessageBox.Show("La linea ha sido agregada exitosamente.", "Aviso", MessageBoxButtons.OK,
		                        MessageBoxIcon.Information);
		        ResetAdmnLineFields();
		        linesChange = true;
		    }
		}

		/// <summary>
		/// Adds the entered quantity to an equal line and recomputes its extended_cost
		/// (qty_delivered × unitary_cost). The merged total is checked against stock first: existing
		/// line 4, new entry 3, available 6 gives 7 > 6, so the merge is refused with a message and
		/// false is returned.
		/// </summary>
		private bool MergeIntoLine(DataRow line, string qtyAvailable) {
		    // The merged quantity, the existing line plus the entered amount, is compared with the
		    // same available stock that the caller read from stock_lines.
		    if (Convert.ToDouble(line["qty_delivered"].ToString()) +
		        Convert.ToDouble(mskTxtAdmnQtyDelivered.Text) > Convert.ToSingle(qtyAvailable)) {
		        MessageBox.Show(
		            "La cantidad que se quiere sacar del Inventario no corresponde con la que hay disponible actualmente. Por favor verifique los datos de la mercancia que quiere sacar",
		            "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		        return false;
		    }
		    // qty_delivered must be updated first, because the next line reads it back to compute
		    // extended_cost.
		    line["qty_delivered"] = Convert.ToDouble(line["qty_delivered"].ToString()) + Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);
		    line["extended_cost"] = Convert.ToDouble(line["qty_delivered"].ToString()) * Convert.ToDouble(line["unitary_cost"].ToString());
		    return true;
		}

		/// <summary>
		/// Loads the grid's current line into the line fields for editing. It first requires that a
		/// document type, meaning a value other than "-1", has been chosen on the header tab.
		/// </summary>
		private void PrepareToEditLines() {
		    if (cmbAdmnType.SelectedValue.ToString() == "-1") {
		        MessageBox.Show("Seleccione el Concepto de la Salida.", "Aviso", MessageBoxButtons.OK,
		                        MessageBoxIcon.Warning);
		        tabControlAdmnOut.SelectedTab = tabPageAdmnHeader;
		        cmbAdmnType.Focus();
		    } else {
		        // Para que no entre al LeaveEvent de los campos a la hora de escribir encima de ellos
		        addingLine = false;

		        // CurrentRowIndex -1 means no grid row is selected, and then nothing is loaded.
		        if (dgdAdmnProductDetail.CurrentRowIndex != -1) {
		            outLineId = dgdAdmnProductDetail.GetCurrentRowId("inoutln_id").ToString();
		            int j = 0;
		            // The loop finds the table row whose inoutln_id matches the grid's current
		            // row, skipping deleted rows. Setting i to Count ends the loop at the first
		            // match.
		            for (var i = 0; i < DataTableLines.Rows.Count; i++) {
		                if (DataTableLines.Rows[i].RowState != DataRowState.Deleted &&
		                    DataTableLines.Rows[i]["inoutln_id"].ToString() == outLineId) {
		                    j = i;
		                    i = DataTableLines.Rows.Count;
		                }
		            }

		            // A line whose activated value is not "0" is shown as already reflected in
		            // inventory and is not loaded.
		            if (DataTableLines.Rows[j]["activated"].ToString() == "0") {
		                // Cargando datos del registro a editar en los campos de linea
		                inOutLine.DataHelper = DataHelper;

		                // The fields are shown and cleared before any value is filled in.
		                // EnableLineFields(false) is called before any values are loaded.
		                ShowAdmnLineFields(true);
		                ResetAdmnLineFields();

		                EnableLineFields(false);

		                mskTxtAdmnProductID.Text = DataTableLines.Rows[j]["product_id"].ToString();
		                mskTxtAdmnUnitaryCost.Text = DataTableLines.Rows[j]["unitary_cost"].ToString();

		                // The location list is reloaded for the source warehouse currently held in
		                // actualAdmnSourceWrhsID. A null warehouse becomes an empty string. It
		                // keeps rows whose deleted value is not '1' and excludes warehouse "-1".
		                cmbAdmnLocationID.DataSource = null;

		                lineSerialID = DataTableLines.Rows[j]["serial_id"].ToString();
		                // A line with a real serial id keeps its quantity fixed, so the quantity
		                // field is disabled.
		                if (lineSerialID != "-1") {
		                    mskTxtAdmnQtyDelivered.Enabled = false;
		                }

		                SqlHelper.ComboBox(cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id",
		                                   "code,' ',coord_x,',',coord_y,',',coord_z", null,
		                                   "deleted != '1'" + " AND wrhs_id = '" + (actualAdmnSourceWrhsID ?? "").Replace("'", "''") + "'" +
		                                   " AND wrhs_id != '-1'", "ORDER BY code");

		                cmbAdmnCurrencyID.SelectedValue = DataTableLines.Rows[j]["currency_id"].ToString();
		                // The location can be selected only here, after the list has been
		                // refilled. Setting it before the reload would have nothing to select.
		                cmbAdmnLocationID.SelectedValue = DataTableLines.Rows[j]["loctn_id"].ToString();
		                mskTxtAdmnQtyDelivered.Text = DataTableLines.Rows[j]["qty_delivered"].ToString();
		                mskTxtAdmnQtyOrdered.Text = DataTableLines.Rows[j]["qty_ordered"].ToString();

		                if (mskTxtAdmnProductID.Text != "") {
		                    invOp.DataHelper = DataHelper;
		                    var productCode = invOp.GetProductCode(Convert.ToInt32(mskTxtAdmnProductID.Text));
		                    if (productCode != null) {
		                        mskTxtAdmnProductCode.Text = productCode.ToString();
		                    }
		                }

		                cmbAdmnConditionID.SelectedValue = DataTableLines.Rows[j]["condition_id"].ToString();
		                cmbAdmnProductStatusID.SelectedValue = DataTableLines.Rows[j]["prod_status_id"].ToString();

		                // Any status other than "0" is shown as attended.
		                if (DataTableLines.Rows[j]["status"].ToString() == "0") {
		                    rdbAdmnLineAttended2.Checked = true;
		                } else {
		                    rdbAdmnLineAttended1.Checked = true;
		                }

		                // When the stored line has no expiration date, the picker is unchecked.
		                // Otherwise it is checked and set from the stored date, but only if it was
		                // unchecked.
		                if (DataTableLines.Rows[j]["expiration_date"] is DBNull) {
		                    if (dtpAdmnExpirationDate.Checked) {
		                        dtpAdmnExpirationDate.Checked = false;
		                    }
		                } else {
		                    if (!dtpAdmnExpirationDate.Checked) {
		                        dtpAdmnExpirationDate.Checked = true;
		                        dtpAdmnExpirationDate.Value = Convert.ToDateTime(DataTableLines.Rows[j]["expiration_date"].ToString());
		                    }
		                }

		                if (!(DataTableLines.Rows[j]["box_code"] is DBNull)) {
		                    mskTxtAdmnBoxCode.Text = DataTableLines.Rows[j]["box_code"].ToString();
		                }
		            } else {
		                MessageBox.Show(
		                    "La linea no puede ser editada puesto que ya ha sido reflejada en inventario.", "Aviso",
		                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
		            }
		        }
		    }
		}

		/// <summary>
		/// Applies the line fields to the line chosen by PrepareToEditLines, identified by
		/// outLineId. If an equal line exists, the user can instead merge into it, and the edited
		/// line is then removed.
		/// </summary>
		private void EditLines() {
		    var wrhsID = cmbAdmnSourceWarehouseID.SelectedValue.ToString();
		    var productID = mskTxtAdmnProductID.Text;
		    var conditionID = cmbAdmnConditionID.SelectedValue.ToString();
		    var prodStatusID = cmbAdmnProductStatusID.SelectedValue.ToString();
		    var locationID = cmbAdmnLocationID.SelectedValue.ToString();
		    var expirationDate = "";

		    var qty = mskTxtAdmnQtyDelivered.Text;

		    string lineStatus = "";

		    if (rdbAdmnLineAttended1.Checked && !rdbAdmnLineAttended2.Checked) {
		        lineStatus = "1";
		    }
		    if (rdbAdmnLineAttended2.Checked && !rdbAdmnLineAttended1.Checked) {
		        lineStatus = "0";
		    }

		    string queryActStock =
		        "SELECT SUM(quantity) AS qty_available FROM stock_lines WHERE wrhs_id = '" + wrhsID.Replace("'", "''") + "' AND product_id = '" +
		        productID.Replace("'", "''") + "' AND prod_status_id = '" + prodStatusID.Replace("'", "''") + "' AND condition_id = '" + conditionID.Replace("'", "''") +
		        "' AND loctn_id = '" + locationID.Replace("'", "''") + "'";
		    if (dtpAdmnExpirationDate.Checked) {
		        expirationDate = dtpAdmnExpirationDate.Value.ToString("yyyy-MM-dd");
		        queryActStock = queryActStock + " AND expiration_date = '" + expirationDate + "'";
		    }

		    DataHelper.Query(queryActStock);

		    // qtyAvailable starts at "0". If the stock query returns no row, a later merge
		    // compares against zero.
		    string qtyAvailable = "0";
		    if (DataHelper.Next()) {
		        qtyAvailable = DataHelper.FieldValue("qty_available").ToString();
		        if (qtyAvailable == "") {
		            qtyAvailable = "0";
		        }

		        if (Convert.ToSingle(qty) > Convert.ToSingle(qtyAvailable)) {
		            MessageBox.Show(
		                "La cantidad que se quiere sacar del Inventario no corresponde con la que hay disponible actualmente. Por favor verifique los datos de la mercacia que quiere sacar",
		                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		            return;
		        }
		    }

		    // Revisando que no se inserte una line igual a una existente en la vista previa
		    bool changeDataTable = true;
		    // The search skips the line being edited and requires the same serial id as the loaded
		    // line. It also requires the same fields as in AddLines.
		    for (var i = 0; i < DataTableLines.Rows.Count; i++) {
		        if (DataTableLines.Rows[i].RowState != DataRowState.Deleted &&
		            DataTableLines.Rows[i]["inoutln_id"].ToString() != outLineId &&
		            DataTableLines.Rows[i]["serial_id"].ToString() == lineSerialID &&
		            DataTableLines.Rows[i]["product_id"].ToString() == mskTxtAdmnProductID.Text &&
		            DataTableLines.Rows[i]["loctn_id"].ToString() == cmbAdmnLocationID.SelectedValue.ToString() &&
		            DataTableLines.Rows[i]["condition_id"].ToString() == cmbAdmnConditionID.SelectedValue.ToString() &&
		            Convert.ToSingle(DataTableLines.Rows[i]["unitary_cost"]) == Convert.ToSingle(mskTxtAdmnUnitaryCost.Text) &&
		            DataTableLines.Rows[i]["currency_id"].ToString() == cmbAdmnCurrencyID.SelectedValue.ToString() &&
		            DataTableLines.Rows[i]["prod_status_id"].ToString() == cmbAdmnProductStatusID.SelectedValue.ToString() &&
		            DataTableLines.Rows[i]["status"].ToString() == lineStatus &&
		            (DataTableLines.Rows[i]["box_code"] is DBNull && mskTxtAdmnBoxCode.Text.Trim() == "" || !(DataTableLines.Rows[i]["box_code"] is DBNull) && mskTxtAdmnBoxCode.Text.Trim() != "" && DataTableLines.Rows[i]["box_code"].ToString() == mskTxtAdmnBoxCode.Text.Trim()) &&
		            (DataTableLines.Rows[i]["expiration_date"] is DBNull && !dtpAdmnExpirationDate.Checked || !(DataTableLines.Rows[i]["expiration_date"] is DBNull) && dtpAdmnExpirationDate.Checked && dtpAdmnExpirationDate.Value.ToString("yyyy/MM/dd") == Convert.ToDateTime(DataTableLines.Rows[i]["expiration_date"].ToString()).ToString("yyyy/MM/dd")) &&
		            Convert.ToInt32(DataTableLines.Rows[i]["activated"]) == 0) {
		            if (MessageBox.Show(
		                "Ya hay otra linea con los mismos datos que la que desea agregar. ¿Desea sumar los productos a la linea ya existente?",
		                "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
		                // The merge is that of AddLines; totals are recalculated after the delete below.
		                if (!MergeIntoLine(DataTableLines.Rows[i], qtyAvailable))
		                    return;
		                // After a successful merge, the line being edited is found by outLineId
		                // and deleted. Its quantity now lives in the other line.
		                for (var j = 0; j < DataTableLines.Rows.Count; j++) {
		                    if (DataTableLines.Rows[j].RowState != DataRowState.Deleted &&
		                        DataTableLines.Rows[j]["inoutln_id"].ToString() == outLineId) {
		                        ResetAdmnLineFields();
		                        ShowAdmnLineFields(false);

		                        DataTableLines.Rows[j].Delete();
		                        CalculateTotalLines();

		                        linesChange = true;
		                        return;
		                    }
		                }
		            }
		        }
		    }

		    if (changeDataTable) {
		        // linePosition is the index of the non-deleted row whose inoutln_id equals
		        // outLineId. The loop stops at the first match.
		        int linePosition = -1;
		        for (int i = 0; i < DataTableLines.Rows.Count; i++) {
		            if (DataTableLines.Rows[i].RowState != DataRowState.Deleted &&
		                DataTableLines.Rows[i]["inoutln_id"].ToString() == outLineId) {
		                linePosition = i;
		                i = DataTableLines.Rows.Count;
		            }
		        }

		        invOp.DataHelper = DataHelper;

		        // Every editable column is overwritten from the fields. Display columns such as
		        // product_code, loctn_code and currency_code are refreshed together with their
		        // ids.
		        DataTableLines.Rows[linePosition]["product_id"] = Convert.ToInt32(mskTxtAdmnProductID.Text);
		        DataTableLines.Rows[linePosition]["product_code"] = mskTxtAdmnProductCode.Text;
		        DataTableLines.Rows[linePosition]["loctn_id"] = Convert.ToInt32(cmbAdmnLocationID.SelectedValue.ToString());
		        DataTableLines.Rows[linePosition]["loctn_code"] = cmbAdmnLocationID.Text;
		        DataTableLines.Rows[linePosition]["product_name"] = invOp.GetProductName(Convert.ToInt32(mskTxtAdmnProductID.Text));
		        DataTableLines.Rows[linePosition]["qty_ordered"] = Convert.ToDouble(mskTxtAdmnQtyOrdered.Text);
		        DataTableLines.Rows[linePosition]["qty_delivered"] = Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);
		        DataTableLines.Rows[linePosition]["unitary_cost"] = Convert.ToDouble(mskTxtAdmnUnitaryCost.Text);
		        // The extended cost is recomputed from the new values. For example, a cost of 3
		        // and a quantity of 6 give 18.
		        DataTableLines.Rows[linePosition]["extended_cost"] = Convert.ToDouble(mskTxtAdmnUnitaryCost.Text) *
		                                                             Convert.ToDouble(mskTxtAdmnQtyDelivered.Text);
		        DataTableLines.Rows[linePosition]["currency_id"] = Convert.ToInt32(cmbAdmnCurrencyID.SelectedValue.ToString());
		        DataTableLines.Rows[linePosition]["currency_code"] = cmbAdmnCurrencyID.Text;
		        DataTableLines.Rows[linePosition]["prod_status_id"] = Convert.ToInt32(cmbAdmnProductStatusID.SelectedValue.ToString());
		        DataTableLines.Rows[linePosition]["product_status"] = cmbAdmnProductStatusID.Text;
		        DataTableLines.Rows[linePosition]["condition_id"] = Convert.ToInt32(cmbAdmnConditionID.SelectedValue.ToString());
		        DataTableLines.Rows[linePosition]["subinventory"] = cmbAdmnConditionID.Text;

		        if (rdbAdmnLineAttended1.Checked && !rdbAdmnLineAttended2.Checked) {
		            DataTableLines.Rows[linePosition]["status"] = 1;
		            DataTableLines.Rows[linePosition]["attended"] = "Si";
		        }
		        if (rdbAdmnLineAttended2.Checked && !rdbAdmnLineAttended1.Checked) {
		            DataTableLines.Rows[linePosition]["status"] = 0;
		            DataTableLines.Rows[linePosition]["attended"] = "No";
		        }

		        if (dtpAdmnExpirationDate.Checked) {
		            DataTableLines.Rows[linePosition]["expiration_date"] = dtpAdmnExpirationDate.Value;
		        } else {
		            DataTableLines.Rows[linePosition]["expiration_date"] = DBNull.Value;
		        }

		        // Unlike AddLines, an empty box code here sets the column to DBNull, so clearing
		        // the field also clears the stored code.
		        if (mskTxtAdmnBoxCode.Text != "") {
		            DataTableLines.Rows[linePosition]["box_code"] = mskTxtAdmnBoxCode.Text.Trim();
		        } else {
		            DataTableLines.Rows[linePosition]["box_code"] = DBNull.Value;
		        }

		        // Totals are recalculated before the fields are reset and hidden.
		        CalculateTotalLines();
		        MessageBox.Show("La linea ha sido modificada exitosamente.", "Aviso", MessageBoxButtons.OK,
		                        MessageBoxIcon.Information);

		        ResetAdmnLineFields();
		        ShowAdmnLineFields(false);
		        linesChange = true;
		    }
		}

		/// <summary>
		/// Deletes the grid's current line if it is not yet activated. Otherwise it shows a warning
		/// and leaves the line in place.
		/// </summary>
		private void DeleteLines() {
		    if (dgdAdmnProductDetail.CurrentRowIndex != -1) {
		        outLineId = dgdAdmnProductDetail.GetCurrentRowId("inoutln_id").ToString();
		        int linePosition = 0;
		        // The row is located by inoutln_id among non-deleted rows. The loop ends at the
		        // first match by setting i to Count.
		        for (int i = 0; i < DataTableLines.Rows.Count; i++) {
		            if (DataTableLines.Rows[i].RowState != DataRowState.Deleted &&
		                DataTableLines.Rows[i]["inoutln_id"].ToString() == outLineId) {
		                linePosition = i;
		                i = DataTableLines.Rows.Count;
		            }
		        }

		        if (DataTableLines.Rows[linePosition]["activated"].ToString() == "0") {
		            // DataRow.Delete removes a row that was only added, and marks a loaded row as
		            // Deleted. This is why the other loops in this file check RowState.
		            DataTableLines.Rows[linePosition].Delete();
		            CalculateTotalLines();
		            // outLineId is cleared after the delete, so it no longer names a row in the
		            // table.
		            outLineId = "";
		            MessageBox.Show("La linea ha sido borrada exitosamente.", "Aviso", MessageBoxButtons.OK,
		                            MessageBoxIcon.Information);

		            ShowAdmnLineFields(false);
		            linesChange = true;
		        } else {
		            MessageBox.Show(
		                "La linea no puede ser borrada puesto que ya ha sido reflejada en inventario.", "Aviso",
		                MessageBoxButtons.OK, MessageBoxIcon.Warning);
		        }
		    }
		}

		/// <summary>
		/// Sets whether the source and destination warehouse boxes can be used, from
		/// sourceWarehouseEnabled and destinationWarehouseEnabled. This applies only when the
		/// document code begins with the fragment TR.
		/// </summary>
		private void ValidateThemeVariables() {
		    var outCode = mskTxtAdmnIODocCode.Text;
		    // String.Split always returns at least one element, so outFragments[0] exists even for
		    // an empty code. A code without '-' is compared whole. For example, TR-0005 gives TR,
		    // and the flags are applied.
		    var outFragments = outCode.Split('-');

		    if (outFragments[0] == "TR") {
		        cmbAdmnSourceWarehouseID.Enabled = sourceWarehouseEnabled;
		        cmbAdmnDestinatedWarehouseID.Enabled = destinationWarehouseEnabled;
		    }
		}
	}
}
