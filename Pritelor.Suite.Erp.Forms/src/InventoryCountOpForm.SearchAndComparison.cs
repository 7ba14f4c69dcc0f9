/*
 * Handles the search, comparison and detail side of an inventory count form. On the admin side,
 * SearchStock builds filters with PrepareSearchParameters and runs the stock query through
 * invCountOp. Each result is added to the shared dataTable, and CompareResults then fills the
 * difference and money columns that FillDiffTotals sums into a one-row totals grid. On the detail
 * side, PrepareToDetail loads a saved list by id and sets detail, so the filters come from the det
 * combos. For lists that are not Open it computes differences on dgdDet, and it also loads
 * exchange rates and final inventory. Both sides share dataTable, columnsAdded, the total* fields
 * and invCountOp, whose DataHelper must be assigned before its queries run.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using Infragistics.Win.UltraWinChart;
using Pritelor.Suite.Core;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Summary description for InventoryCountOpForm.
    /// </summary>
    public partial class InventoryCountOpForm : Pritelor.Suite.Forms.TemplateForm
    {
        /// <summary>
        /// Opens the list selected in dataGridResult on the detail tab. The id is kept in invDiffId
        /// for the exchange-rate and final-inventory searches. invCountOp gets the form's
        /// DataHelper here because those later searches don't assign it themselves.
        /// </summary>
        private void PrepareToDetail()
        {
            // CurrentRowIndex is -1 when no row is selected, which leads to the error in the outer
            // else.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                invDiffId = dataGridResult.GetCurrentRowId("inv_diff_id").ToString();
                invCountOp.DataHelper = DataHelper;

                if (invCountOp.LoadInventoryDifferenceOp(Convert.ToInt32(invDiffId)))
                {
                    // Each swap is guarded, so calling this again neither adds a second detail tab
                    // nor fails on removing an absent page.
                    if (!tabControlContent.Controls.Contains(tabPageDet))
                        tabControlContent.Controls.Add(tabPageDet);

                    if (tabControlContent.Controls.Contains(tabPageDetail))
                        tabControlContent.Controls.Remove(tabPageDetail);

                    tabControlContent.SelectedTab = tabPageDet;

                    cmbDetWarehouseId.SelectedValue = invCountOp.WarehouseId;
                    cmbDetStatusId.SelectedValue = invCountOp.Status;
                    cmbDetConditionId.SelectedValue = invCountOp.ConditionId;
                    cmbDetLocationId.SelectedValue = invCountOp.LocationId;

                    mskTxtDetCode.Text = invCountOp.Code;
                    dtpDetDate.Value = invCountOp.Created;

                    // These header totals only stand for Open lists: for any other status,
                    // CompareDetResults below recomputes totalRealQty and totalParts from the
                    // loaded lines.
                    totalRealQty = invCountOp.PiecesCounted;
                    totalParts = invCountOp.PartsCounted;
                    inventoryValue = invCountOp.InventoryValue;

                    // From now on PrepareSearchParameters reads its filters from the det combos
                    // instead of the admin fields.
                    detail = true;
                    LoadInventoryDifferenceLines(dgdDet);

                    // The status is compared as text: the combo's value against the Open enum
                    // value turned into a string. Only lists that are not Open get differences
                    // computed and a print button.
                    if (cmbDetStatusId.SelectedValue.ToString() != ((int)Pritelor.Suite.Core.Operations.InventoryCountStatusOp.Open).ToString())
                    {
                        CompareDetResults(false);
                        btnDetPrint.Visible = true;
                    }
                    else
                        btnDetPrint.Visible = false;

                    // load exchange rates data grid
                    SearchInventoryExchangeRates(invDiffId, dgdDetExchangeRates);
                    // The counting-list tab is selected, and the final inventory is first loaded
                    // grouped by products; SearchDetFinalInventoryByCategories fills the same grid
                    // grouped by categories.
                    tabControlDetContent.SelectedTab = tabPageDetCountingList;
                    // load final inventory data grid
                    SearchDetFinalInventoryByProducts();
                }
                else
                {
                    // Shown when LoadInventoryDifferenceOp returns false; by then only invDiffId
                    // and the helper assignment have changed.
                    MessageBox.Show("Hubo un error al Cargar el Listado", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro para ver su Detalle", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the selected list only if its status is neither Closed nor Started, so for
        /// example an Open list passes. The non-short-circuit &amp; reads and converts the status
        /// cell on both sides.
        /// </summary>
        private void DeleteInventoryDifference()
        {
            if (Convert.ToInt32(dataGridResult.GetCurrentCellValue("status").ToString()) != (int)Pritelor.Suite.Core.Operations.InventoryCountStatusOp.Closed &
                    Convert.ToInt32(dataGridResult.GetCurrentCellValue("status").ToString()) != (int)Pritelor.Suite.Core.Operations.InventoryCountStatusOp.Started)
            {
                if (MessageBox.Show("Se borrará permanentemente el Listado,\n¿Desea continuar?", "Advertencia",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    invDiffId = dataGridResult.GetCurrentRowId("inv_diff_id").ToString();
                    // Single quotes are doubled because the id is placed inside a quoted SQL
                    // literal; a plain id such as 12 becomes '12'.
                    string safeInvDiffId = invDiffId.Replace("'", "''");

                    // The header row and its lines are removed by two separate statements, header
                    // first.
                    DataHelper.Query("DELETE FROM inventory_differences_op WHERE inv_diff_id = '" + safeInvDiffId + "'");
                    DataHelper.Query("DELETE FROM inventory_differences_lines_op WHERE inv_diff_id = '" + safeInvDiffId + "'");

                    MessageBox.Show("El Listado ha sido dado de baja exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Reruns the list search so the deleted list leaves dataGridResult.
                    SearchInventoryDifference();
                }
            }
            else
                MessageBox.Show("No se puede borrar un Listado que tiene como estatus: Cerrado o en Proceso", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Re-sets all the fields related to the administration level
        /// </summary>
        private void ResetAdmnFields()
        {
            mskTxtProductID.Text = "";
            mskTxtSerialNumber.Text = "";
            cmbProductConditionID.SelectedValue = 0.ToString();
            cmbProductStatusID.SelectedValue = 0.ToString();
            // The warehouse goes back to wrhsID, and the location below is derived from that
            // selection.
            cmbWarehouseID.SelectedValue = wrhsID.ToString();

            // The location value is computed from the warehouse id as (id + 1) * -1; for example,
            // warehouse "3" selects location "-4". This is skipped when nothing or "-1" is
            // selected.
            if (cmbWarehouseID.SelectedValue != null && cmbWarehouseID.SelectedValue.ToString() != "-1")
                cmbLocationID.SelectedValue = Convert.ToString((Convert.ToInt32(cmbWarehouseID.SelectedValue) + 1) * -1);

            // Each date is reset to today and unchecked, so PrepareSearchParameters leaves it out
            // until the user checks it again.
            dtpExpirationDateMax.Value = DateTime.Today;
            dtpExpirationDateMax.Checked = false;
            dtpExpirationDateMin.Value = DateTime.Today;
            dtpExpirationDateMin.Checked = false;
            dtpIncomingDateMax.Value = DateTime.Today;
            dtpIncomingDateMax.Checked = false;
            dtpIncomingDateMin.Value = DateTime.Today;
            dtpIncomingDateMin.Checked = false;
            mskTxtUnitCostMax.Text = "";
            mskTxtUnitCostMin.Text = "";


            cmbAdmnStatus.SelectedValue = "-1";
            mskTxtAdmnCode.Text = "";
            dtpAdmnDate.Value = DateTime.Today;

            dgdAdmn.DataSource = null;
            dgdAdmnTotals.DataSource = null;
            
            cmbAdmnStatus.SelectedValue = 0.ToString();

            btnRestartCounting.Visible = false;

            mskQty.Text = "";
            mskProdCode.Text = "";
            mskProductName.Text = "";

            // Clearing the rows leaves dataTable empty, so the next SearchStock adopts a fresh
            // result table instead of appending. With columnsAdded false, the next comparison
            // rebuilds its grid styles.
            dataTable.Rows.Clear();
            columnsAdded = false;
            inCode = "";
            outCode = "";
            comparing = false;
        }

        /// <summary>
        /// Prepares the hashtable that will be used in the search procedure
        /// from the fields in the "edit" panel
        /// </summary>
        /// <returns> the hashtable containing the parameters </returns>
        private Pritelor.Next.Collections.Hashtable PrepareSearchParameters()
        {
            // Each entry holds a key, a value and a "True" or "False" string. A combo value of
            // "-1" means the filter is left out.
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();

            if (!detail)
            {
                parameters.Add("@product_id@", mskTxtProductID.Text, "False");

                try
                {
                    // Only the location read is guarded: if SelectedValue is null, ToString
                    // throws, the user is prompted, and building goes on without a location.
                    if (cmbLocationID.SelectedValue.ToString() != "-1")
                        parameters.Add("@loctn_id@", cmbLocationID.SelectedValue.ToString(), "True");
                }
                catch
                {
                    MessageBox.Show("Seleccionar localización");
                }

                // Serial number and cost bounds are added even when their text is empty.
                parameters.Add("@serial_number@", mskTxtSerialNumber.Text, "True");
                parameters.Add("@unitary_cost_min@", mskTxtUnitCostMin.Text, "False");
                parameters.Add("@unitary_cost_max@", mskTxtUnitCostMax.Text, "False");

                // Code and name go in as ready SQL text: quotes are doubled and the text is
                // wrapped in UPPER, and the name also gets % on both sides. For example, O'Neil
                // becomes UPPER('%O''Neil%').
                if (mskTxtProductCode.Text != "")
                    parameters.Add("@product_code@", "UPPER('" + mskTxtProductCode.Text.Replace("'", "''") + "')", "False");

                if (mskTxtProductName.Text != "")
                    parameters.Add("@product_name@", "UPPER('%" + mskTxtProductName.Text.Replace("'", "''") + "%')", "False");



                // Each date bound is added only when its picker is checked, formatted as
                // yyyy-MM-dd.
                if (dtpIncomingDateMin.Checked)
                    parameters.Add("@incoming_date_min@", dtpIncomingDateMin.Value.ToString("yyyy-MM-dd"), "True");

                if (dtpIncomingDateMax.Checked)
                    parameters.Add("@incoming_date_max@", dtpIncomingDateMax.Value.ToString("yyyy-MM-dd"), "True");

                if (dtpExpirationDateMin.Checked)
                    parameters.Add("@expiration_date_min@", dtpExpirationDateMin.Value.ToString("yyyy-MM-dd"), "True");

                if (dtpExpirationDateMax.Checked)
                    parameters.Add("@expiration_date_max@", dtpExpirationDateMax.Value.ToString("yyyy-MM-dd"), "True");

                // This read is not inside a try, so a null warehouse selection throws out of the
                // method.
                if (cmbWarehouseID.SelectedValue.ToString() != "-1")
                    parameters.Add("@wrhs_id@", cmbWarehouseID.SelectedValue.ToString(), "True");

                // Status, brand and category share one try with an empty catch. If one
                // SelectedValue is null, the rest of the three are skipped without a message.
                // These three pass the SelectedValue object, not its string.
                if (adding)
                {
                    try
                    {
                        if (cmbProductStatusID.SelectedValue.ToString() != "-1")
                            parameters.Add("@prod_status_id@", cmbProductStatusID.SelectedValue, "True");

                        if (cmbAdmnBrandId.SelectedValue.ToString() != "-1")
                            parameters.Add("@brand_id@", cmbAdmnBrandId.SelectedValue, "True");

                        if (cmbAdmnCategoryId.SelectedValue.ToString() != "-1")
                            parameters.Add("@category_id@", cmbAdmnCategoryId.SelectedValue, "True");
                    }
                    catch
                    {
                    }
                }

                if (cmbProductConditionID.SelectedValue.ToString() != "-1")
                    parameters.Add("@condition_id@", cmbProductConditionID.SelectedValue, "True");
            }
            else
            {
                // Detail mode filters only by location, warehouse and condition from the det
                // combos.
                if (cmbDetLocationId.SelectedValue.ToString() != "-1")
                    parameters.Add("@loctn_id@", cmbDetLocationId.SelectedValue.ToString(), "True");

                if (cmbDetWarehouseId.SelectedValue.ToString() != "-1")
                    parameters.Add("@wrhs_id@", cmbDetWarehouseId.SelectedValue.ToString(), "True");

                if (cmbDetConditionId.SelectedValue.ToString() != "-1")
                    parameters.Add("@condition_id@", cmbDetConditionId.SelectedValue, "True");
            }

            try
            {
                // The quantity filter applies in both modes, but only when the text parses as a
                // double. For example, "" or "abc" throws and the filter is dropped. The raw text
                // is what gets added, not the parsed value.
                double.Parse(mskQty.Text);
                parameters.Add("@real_qty@", mskQty.Text, "True");
            }
            catch { /*Nothing*/ }

            return parameters;
        }

        /// <summary>
        /// Set the styles for a given datagrid
        /// </summary>
        private void SetDataGridTableStyle(Pritelor.Next.Windows.Forms.DataGrid dataGrid)
        {
            // Works on the first table style only. These seven helper and id columns are removed
            // without a presence check.
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["wrhs_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["condition_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["loctn_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["currency_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["unit_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["line_order"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["unitary_cost_show"]);

            // qty and prod_status_id are checked first because not every result carries them.
            if (dataGrid.TableStyles[0].GridColumnStyles.Contains("qty"))
                dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["qty"]);

            if (dataGrid.TableStyles[0].GridColumnStyles.Contains("prod_status_id"))
                dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["prod_status_id"]);

            // adjusted is re-added as a checkbox that maps "1" and "0". DBNull is its null value.
            // Because Add appends, the column now shows last.
            DataGridBoolColumn checkColumn = new DataGridBoolColumn();
            checkColumn.MappingName = "adjusted";
            checkColumn.FalseValue = "0";
            checkColumn.TrueValue = "1";
            checkColumn.NullValue = DBNull.Value;

            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["adjusted"]);
            dataGrid.TableStyles[0].GridColumnStyles.Add(checkColumn);
        }

        /// <summary>
        /// Performs the search with the parameters given by the user
        /// </summary>
        private void SearchStock()
        {
            // If ValidateFields fails, nothing is searched and the grid is left as it was.
            if (ValidateFields())
            {
                invCountOp.DataHelper = DataHelper;
                Pritelor.Next.Collections.Hashtable parameters = PrepareSearchParameters();

                if (invCountOp.SearchStockToCountOp(parameters))
                {
                    // An empty result returns before the wait cursor is set and before dataTable
                    // is touched, so rows gathered by earlier searches remain.
                    if (DataHelper.DataTable.Rows.Count == 0)
                    {
                        MessageBox.Show("No se encontró el producto para la localización y parámetros ingresados");
                        return;
                    }

                    this.Cursor = Cursors.WaitCursor;

                    dgdAdmn.VoidEdit = false;
                    dgdAdmn.AllowNewRow = false;
                    dgdAdmn.ReadOnly = true;

                    // The first search adopts the helper's table. Later searches append each row's
                    // values, so the list grows across searches until ResetAdmnFields clears it.
                    // This relies on each result having the same column order.
                    if (dataTable.Rows.Count == 0)
                    {
                        dataTable = DataHelper.DataTable;
                    }
                    else
                    {
                        foreach (DataRow row in DataHelper.DataTable.Rows)                        
                            dataTable.Rows.Add(row.ItemArray);
                    }

                    // The grid is rebound and its formats and styles are reapplied after every
                    // search, including the column removals in SetDataGridTableStyle.
                    dgdAdmn.DataSource = dataTable;                   
                    dgdAdmn.ColumnHashTable = DataHelper.ColumnHashTable;
                    dgdAdmn.SetColumnFormat();
                    SetDataGridTableStyle(dgdAdmn);                 
                    dgdAdmn.SetColumnNames();                    

                    // DbRecords counts all accumulated rows, not just this result.
                    DbRecords = dataTable.Rows.Count;
                    difRep = false;

                    // Both handlers are called directly with null sender and args: compare first,
                    // then save. warehouseId is stored before the save so that handler sees the
                    // current warehouse.
                    btnCompareResults_Click(null, null);
                    warehouseId = cmbWarehouseID.SelectedValue.ToString();
                    btnSave_Click(null, null);

                    this.Cursor = Cursors.Default;
                    // The admin totals table is replaced by an empty one after the save.
                    dataTableInvDiffTotals = new DataTable();
                }
                else
                {
                    // On failure the message shows the SQL text and exception that DataHelper
                    // kept.
                    string message = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private bool ValidateDataGridWriteProperties()
        {
            return false;
        }

        /// <summary>
        /// Firstly validates that the quantities are not empty
        /// </summary>
        private void ValidateRealQuantity()
        {
            // An empty or DBNull real_quantity turns into "" with ToString and is set to 0, so the
            // decimal conversions in the comparison don't fail. Deleted rows are skipped because
            // reading their values throws.
            foreach (DataRow row in dataTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (row["real_quantity"].ToString() == "")
                    {
                        row["real_quantity"] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the total* fields from dataTable. It expects difference, plus_money and
        /// less_money to be filled, because Convert.ToDecimal throws on DBNull, so a comparison
        /// must run first.
        /// </summary>
        private void CalculateTotalDiffInfo()
        {
            totalRealQty = 0;
            totalSystemQty = 0;
            totalPlusQty = 0;
            totalLessQty = 0;
            totalPlusMoney = 0;
            totalLessMoney = 0;

            // AcceptChanges commits pending deletions and drops rows marked Deleted, so the loop
            // reads only live rows.
            dataTable.AcceptChanges();
            var postponedRecords = new ArrayList();

            // Calculamos los totales
            foreach (DataRow row in dataTable.Rows)
            {
                totalRealQty += Convert.ToDouble(row["real_quantity"]);
                totalSystemQty += Convert.ToDecimal(row["system_quantity"]);

                // A negative difference adds its absolute value to the less totals, and zero or
                // positive goes to plus. For example, real 5 and system 8 give -3, adding 3 to
                // totalLessQty.
                if (Convert.ToDecimal(row["difference"]) < 0)
                {
                    totalLessQty += Math.Abs(Convert.ToDecimal(row["difference"]));
                    totalLessMoney += Math.Abs(Convert.ToDecimal(row["less_money"]));
                }
                else
                {
                    totalPlusQty += Convert.ToDecimal(row["difference"]);
                    totalPlusMoney += Convert.ToDecimal(row["plus_money"]);
                }

                // totalParts counts distinct product ids; rows for products A, A and B give 2.
                if (!postponedRecords.Contains(row["product_id"].ToString()))
                    postponedRecords.Add(row["product_id"].ToString());
            }

            totalParts = postponedRecords.Count;
        }

        /// <summary>
        /// Calculates the differencies between real and system available quantities
        /// </summary>
        /// <param name="savingAndAdding">indicates if when comparing the dataTabe (full) must be validated
        /// to skip the adding of new rows in case of not finding differences.</param>
        private void CompareResults(bool savingAndAdding)
        {
                // The three computed columns and their grid styles are added only the first time,
                // guarded by columnsAdded. The lists read back from the database already hold the
                // columns (and the grid a plain style of them): those are kept and only their
                // styles are replaced by the captioned ones.
                if (!columnsAdded)
                {
                    string[] names = { "difference", "plus_money", "less_money" };
                    string[] captions = { "Diferencia", "Dinero a Favor", "Dinero Perdido" };
                    for (int c = 0; c < names.Length; c++)
                    {
                        if (!dataTable.Columns.Contains(names[c]))
                            dataTable.Columns.Add(names[c], System.Type.GetType("System.Decimal"));

                        if (dgdAdmn.TableStyles[0].GridColumnStyles.Contains(names[c]))
                            dgdAdmn.TableStyles[0].GridColumnStyles.Remove(dgdAdmn.TableStyles[0].GridColumnStyles[names[c]]);

                        DataGridTextBoxColumn textBoxColumn = new DataGridTextBoxColumn();
                        textBoxColumn.Width = -1;
                        textBoxColumn.MappingName = names[c];
                        textBoxColumn.NullText = "0";
                        textBoxColumn.HeaderText = captions[c];
                        // The money columns use currency format "c".
                        if (c > 0)
                            textBoxColumn.Format = "c";
                        dgdAdmn.TableStyles[0].GridColumnStyles.Add(textBoxColumn);
                    }

                    columnsAdded = true;
                }

                // Empty real quantities become 0 before any row is read.
                ValidateRealQuantity();

                // difRep marks that differences are computed; SearchStock clears it before each
                // comparison.
                difRep = true;

                decimal systemQty = 0;
                decimal realQty = 0;

                for (int x = 0; x < dataTable.Rows.Count; x++)
                {
                    if (dataTable.Rows[x].RowState != DataRowState.Deleted)
                    {
                        systemQty = Convert.ToDecimal(dataTable.Rows[x]["system_quantity"].ToString());
                        realQty = Convert.ToDecimal(dataTable.Rows[x]["real_quantity"].ToString());

                        // difference is real minus system quantity, so a shortage is negative.
                        decimal difference = realQty - systemQty;

                        if (difference.ToString() != "" || savingAndAdding)
                        {
                            dataTable.Rows[x]["difference"] = difference.ToString();

                            // The money goes to one side as |difference| × unitary_cost and the
                            // other side is set to 0. For example, real 5, system 8 and cost 12.50
                            // give difference -3 and less_money 37.50. Real 10, system 7 and cost
                            // 2 give plus_money 6.
                            if (difference < 0)
                            {
                                dataTable.Rows[x]["plus_money"] = 0;
                                dataTable.Rows[x]["less_money"] = Math.Abs(difference * Convert.ToDecimal(dataTable.Rows[x]["unitary_cost"].ToString()));
                            }
                            else
                            {
                                dataTable.Rows[x]["plus_money"] = difference * Convert.ToDecimal(dataTable.Rows[x]["unitary_cost"].ToString());
                                dataTable.Rows[x]["less_money"] = 0;
                            }
                        }
                        else
                        {
                            dataTable.Rows[x].Delete();
                        }
                    }
                }

                // Totals run only after every row has been updated.
                FillDiffTotals();

                dgdAdmn.VoidEdit = true;
        }

        /// <summary>
        /// Computes totals, then uses the SearchDiffTotals result only for its column layout and
        /// grid formats. Copy gives the grid its own table, apart from whatever DataHelper holds
        /// after later queries.
        /// </summary>
        private void FillDiffTotals()
        {
            //Calculamos el total de cada columna
            CalculateTotalDiffInfo();

            invCountOp.DataHelper = DataHelper;
            invCountOp.SearchDiffTotals();

            dataTableInvDiffTotals = DataHelper.DataTable.Copy();
            dgdAdmnTotals.DataSource = dataTableInvDiffTotals;
            dgdAdmnTotals.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdAdmnTotals.SetColumnFormat();

            // Cargamos los datos
            DataRow newRow = dataTableInvDiffTotals.NewRow();
            // The new row was created before Clear and is still detached, so it survives Clear and
            // ends up as the only row. The result must contain parts, system_qty, real_qty,
            // less_qty, plus_qty, less_money and plus_money.
            dataTableInvDiffTotals.Rows.Clear();
            dataTableInvDiffTotals.AcceptChanges();

            newRow["parts"] = totalParts;
            newRow["system_qty"] = totalSystemQty;
            newRow["real_qty"] = totalRealQty;
            newRow["less_qty"] = totalLessQty;
            newRow["plus_qty"] = totalPlusQty;
            newRow["less_money"] = totalLessMoney;
            newRow["plus_money"] = totalPlusMoney;
            dataTableInvDiffTotals.Rows.Add(newRow);
        }

        #region Detail

        /// <summary>
        /// Computes the same totals as CalculateTotalDiffInfo over dataTable: AcceptChanges drops
        /// deleted rows, and product ids are counted once each.
        /// </summary>
        private void CalculateDetTotalDiffInfo()
        {
            totalRealQty = 0;
            totalSystemQty = 0;
            totalPlusQty = 0;
            totalLessQty = 0;
            totalPlusMoney = 0;
            totalLessMoney = 0;

            dataTable.AcceptChanges();
            var storedRecords = new ArrayList();

            // Calculamos los totales
            foreach (DataRow row in dataTable.Rows)
            {
                totalRealQty += Convert.ToDouble(row["real_quantity"]);
                totalSystemQty += Convert.ToDecimal(row["system_quantity"]);

                if (Convert.ToDecimal(row["difference"]) < 0)
                {
                    totalLessQty += Math.Abs(Convert.ToDecimal(row["difference"]));
                    totalLessMoney += Math.Abs(Convert.ToDecimal(row["less_money"]));
                }
                else
                {
                    totalPlusQty += Convert.ToDecimal(row["difference"]);
                    totalPlusMoney += Convert.ToDecimal(row["plus_money"]);
                }

                if (!storedRecords.Contains(row["product_id"].ToString()))
                    storedRecords.Add(row["product_id"].ToString());
            }

            totalParts = storedRecords.Count;
        }

        /// <summary>
        /// Detail counterpart of CompareResults: it computes over dataTable but styles dgdDet. It
        /// shares columnsAdded with CompareResults, so whichever runs first sets it and the other
        /// skips its column setup.
        /// </summary>
        private void CompareDetResults(bool savingAndAdding)
        {
                if (!columnsAdded)
                {
                    // The columns are added without a Contains check, so Add throws
                    // DuplicateNameException if dataTable already has them.
                    dataTable.Columns.Add("difference", System.Type.GetType("System.Decimal"));
                    dataTable.Columns.Add("plus_money", System.Type.GetType("System.Decimal"));
                    dataTable.Columns.Add("less_money", System.Type.GetType("System.Decimal"));

                    columnsAdded = true;

                    // IndexOf returns -1 when dgdDet has no real_quantity style, and RemoveAt
                    // would then throw, so that style must exist.
                    int columnIndex = dgdDet.TableStyles[0].GridColumnStyles.
                                            IndexOf(dgdDet.TableStyles[0].GridColumnStyles["real_quantity"]);
                    dgdDet.TableStyles[0].GridColumnStyles.RemoveAt(columnIndex);

                    DataGridTextBoxColumn textBoxColumn = new DataGridTextBoxColumn();
                    textBoxColumn.Width = -1;
                    textBoxColumn.HeaderText = "Diferencia";
                    textBoxColumn.MappingName = "difference";
                    textBoxColumn.NullText = "0";
                    dgdDet.TableStyles[0].GridColumnStyles.Add(textBoxColumn);

                    // Unlike the admin grid, the money columns here keep raw names as headers and
                    // have no currency format.
                    DataGridTextBoxColumn textBoxColumn2 = new DataGridTextBoxColumn();
                    textBoxColumn2.Width = -1;
                    textBoxColumn2.HeaderText = "plus_money";
                    textBoxColumn2.MappingName = "plus_money";
                    textBoxColumn2.NullText = "0";
                    dgdDet.TableStyles[0].GridColumnStyles.Add(textBoxColumn2);

                    DataGridTextBoxColumn textBoxColumn3 = new DataGridTextBoxColumn();
                    textBoxColumn3.Width = -1;
                    textBoxColumn3.HeaderText = "less_money";
                    textBoxColumn3.MappingName = "less_money";
                    textBoxColumn3.NullText = "0";
                    dgdDet.TableStyles[0].GridColumnStyles.Add(textBoxColumn3);
                }

                // Fills empty real quantities with 0 before the differences are computed; the
                // money split per row matches CompareResults.
                ValidateRealQuantity();

                difRep = true;

                decimal systemQty = 0;
                decimal realQty = 0;

                for (int x = 0; x < dataTable.Rows.Count; x++)
                {
                    if (dataTable.Rows[x].RowState != DataRowState.Deleted)
                    {
                        systemQty = Convert.ToDecimal(dataTable.Rows[x]["system_quantity"].ToString());
                        realQty = Convert.ToDecimal(dataTable.Rows[x]["real_quantity"].ToString());
                        decimal difference = realQty - systemQty;

                        if (difference.ToString() != "" || savingAndAdding)
                        {
                            dataTable.Rows[x]["difference"] = difference.ToString();

                            if (difference < 0)
                            {
                                dataTable.Rows[x]["plus_money"] = 0;
                                dataTable.Rows[x]["less_money"] = Math.Abs(difference * Convert.ToDecimal(dataTable.Rows[x]["unitary_cost"].ToString()));
                            }
                            else
                            {
                                dataTable.Rows[x]["plus_money"] = difference * Convert.ToDecimal(dataTable.Rows[x]["unitary_cost"].ToString());
                                dataTable.Rows[x]["less_money"] = 0;
                            }
                        }
                        else
                        {
                            dataTable.Rows[x].Delete();
                        }
                    }
                }

                // The totals go to the detail totals grid.
                FillDetDiffTotals();
                dgdDet.VoidEdit = true;
            }
        
        /// <summary>
        /// Totals come from CalculateTotalDiffInfo, the same routine the admin side uses. The rest
        /// mirrors FillDiffTotals on dgdDetTotals.
        /// </summary>
        private void FillDetDiffTotals()
        {
            // We calculate each columns total
            CalculateTotalDiffInfo();

            invCountOp.DataHelper = DataHelper;
            invCountOp.SearchDiffTotals();
            dataTableDetInvDiffTotals = DataHelper.DataTable.Copy();
            dgdDetTotals.DataSource = dataTableDetInvDiffTotals;
            dgdDetTotals.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetTotals.SetColumnFormat();

            // We fill the data on the grid
            DataRow newRow = dataTableDetInvDiffTotals.NewRow();
            dataTableDetInvDiffTotals.Rows.Clear();
            dataTableDetInvDiffTotals.AcceptChanges();

            newRow["parts"] = totalParts;
            newRow["system_qty"] = totalSystemQty;
            newRow["real_qty"] = totalRealQty;
            newRow["less_qty"] = totalLessQty;
            newRow["plus_qty"] = totalPlusQty;
            newRow["less_money"] = totalLessMoney;
            newRow["plus_money"] = totalPlusMoney;
            dataTableDetInvDiffTotals.Rows.Add(newRow);
        }

        /// <summary>
        /// Relies on invDiffId and invCountOp.DataHelper being set by PrepareToDetail. Unlike the
        /// totals grids, it binds DataHelper.DataTable directly, without Copy.
        /// </summary>
        private void SearchDetFinalInventoryByProducts()
        {
            invCountOp.SearchFinalInventoryByProductsOp(invDiffId, cmbDetLocationId.SelectedValue.ToString());
            dataTableDetFinalInventory = DataHelper.DataTable;
            dgdDetFinalInventory.DataSource = dataTableDetFinalInventory;
            dgdDetFinalInventory.ColumnHashTable = DataHelper.ColumnHashTable;

            // Quantity shows three decimals with thousands grouping, and the prices show as
            // currency.
            dgdDetFinalInventory.MappingTextBoxColumn("quantity", "quantity", "###,###,###.000", "0.000");
            dgdDetFinalInventory.MappingTextBoxColumn("purchase_base_price",
                                                        "purchase_base_price", "c", "$ 0.00");
            dgdDetFinalInventory.MappingTextBoxColumn("total", "total", "c", "$ 0.00");
            dgdDetFinalInventory.SetColumnNames();
            dgdDetFinalInventory.SetColumnSizes();
            dgdDetFinalInventory.VoidEdit = true;
            dgdDetFinalInventory.AllowNewRow = false;

            CalculateDetFinalInventoryTotals();
        }

        /// <summary>
        /// Same flow grouped by categories. Only the total column gets a currency format here.
        /// </summary>
        private void SearchDetFinalInventoryByCategories()
        {
            invCountOp.SearchFinalInventoryByCategoriesOp(invDiffId, cmbDetLocationId.SelectedValue.ToString());
            dataTableDetFinalInventory = DataHelper.DataTable;
            dgdDetFinalInventory.DataSource = dataTableDetFinalInventory;

            dgdDetFinalInventory.ColumnHashTable = DataHelper.ColumnHashTable;
            dgdDetFinalInventory.MappingTextBoxColumn("total", "total", "c", "$ 0.00");
            dgdDetFinalInventory.SetColumnNames();
            dgdDetFinalInventory.SetColumnSizes();
            dgdDetFinalInventory.VoidEdit = true;
            dgdDetFinalInventory.AllowNewRow = false;

            CalculateDetFinalInventoryTotals();
        }

        #endregion

    }
}
