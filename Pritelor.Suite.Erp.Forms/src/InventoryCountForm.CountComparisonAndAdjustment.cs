/*
 * Loads the stock of the chosen warehouse into a grid, lets the user type counted quantities,
 * compares them with the system quantities and books the differences as stock movements.
 * SearchStock fills the shared dataTable and grid and resets columnsAdded and difRep.
 * CompareResults fills blank counts with zero, computes totals, adds a difference column, deletes
 * rows whose counts match and sets difRep. AffectInventory accepts only a compared table: it
 * builds an in order from positive differences and an out order from negative ones, both from
 * PrepareAffectInventory's packed strings, and reports the codes left in inCode and outCode.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Forms;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Summary description for InventoryCountForm.
    /// </summary>
    public partial class InventoryCountForm : TemplateForm
    {
        void SetDataGridTableStyle(Next.Windows.Forms.DataGrid dataGrid)
        {
            // The first columns are always present in the stock searched and in the lines read
            // back, and are removed unconditionally. The guarded ones below may be absent (the
            // lines read back have no warehouse, line order nor shown cost), so they are checked first.
            if (dataGrid.TableStyles[0].GridColumnStyles.Contains("wrhs_id")) { dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["wrhs_id"]); }
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["condition_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["loctn_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["currency_id"]);
            dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["unit_id"]);
            if (dataGrid.TableStyles[0].GridColumnStyles.Contains("line_order")) { dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["line_order"]); }
            if (dataGrid.TableStyles[0].GridColumnStyles.Contains("unitary_cost_show")) { dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["unitary_cost_show"]); }
            if (dataGrid.TableStyles[0].GridColumnStyles.Contains("qty")) { dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["qty"]); }
            if (dataGrid.TableStyles[0].GridColumnStyles.Contains("prod_status_id")) { dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["prod_status_id"]); }            
            if (dataGrid.TableStyles[0].GridColumnStyles.Contains("serial_id")) { dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["serial_id"]); }
            if (dataGrid.TableStyles[0].GridColumnStyles.Contains("loctn_code")) { dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["loctn_code"]); }
            if (dataGrid.TableStyles[0].GridColumnStyles.Contains("condition_name")) { dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["condition_name"]); }
            // System quantity stays visible only in detail mode; CompareResults later removes it
            // if present and appends it again, so the compared view always shows it.
            if (!detail) { dataGrid.TableStyles[0].GridColumnStyles.Remove(dataGrid.TableStyles[0].GridColumnStyles["system_quantity"]); }
            
        }

        /// <summary>
        /// Does nothing unless ValidateFields passes; on success the grid shows a fresh read-only
        /// result and any earlier comparison is discarded.
        /// </summary>
        void SearchStock()
        {
            if (ValidateFields())
            {
                // A new table has no difference column yet, so CompareResults must run its full
                // path again.
                columnsAdded = false;

                // The search result is read back from DataHelper.DataTable, so the operation has
                // to use the form's DataHelper.
                invCountOp.DataHelper = DataHelper;

                Hashtable SearchProperties = PrepareSearchParameters();
                Cursor = Cursors.WaitCursor;
                if (invCountOp.SearchStockToCount(SearchProperties))
                {
                    // The grid starts locked; ValidateDataGridWriteProperties unlocks it only
                    // while the current cell is in the real_quantity column.
                    dgdAdmn.VoidEdit = false;
                    dgdAdmn.AllowNewRow = false;
                    dgdAdmn.ReadOnly = true;
                    // dataTable is the table that every later step reads and changes, including
                    // the comparison, totals and booking.
                    dataTable = DataHelper.DataTable;
                    dgdAdmn.DataSource = dataTable;
                    dgdAdmn.ColumnHashTable = DataHelper.ColumnHashTable;
                    dgdAdmn.SetColumnNames();
                    dgdAdmn.SetColumnSizes();
                    // Runs after binding, naming and sizing, so the column styles it removes
                    // belong to the newly loaded table.
                    SetDataGridTableStyle(dgdAdmn);
                    // Clearing difRep makes AffectInventory refuse to book until the new result
                    // has been compared.
                    difRep = false;
                    // The in and out orders are booked against this captured warehouse, even if
                    // the combo box changes later.
                    warehouseId = cmbWarehouseID.SelectedValue.ToString();
                }
                else
                {
                    // On failure the user sees the query text and the exception text together.
                    string strMessage = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                    MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The cursor is restored on both the success path and the failure path.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns true only when the current cell is in the real_quantity column, whose index is
        /// found from its position among the column styles.
        /// </summary>
        bool ValidateDataGridWriteProperties()
        {
            int CurrentColumnNumber = dgdAdmn.CurrentCell.ColumnNumber;
            int ColumnIndx = dgdAdmn.TableStyles[0].GridColumnStyles.IndexOf(dgdAdmn.TableStyles[0].GridColumnStyles["real_quantity"]);
            if (CurrentColumnNumber == ColumnIndx)
            {
                // The grid becomes editable when real quantity changes are allowed or the barcode
                // button is hidden; otherwise the method still returns true and leaves the grid as
                // it was.
                if (allowRealQuantityModify || !showButtonBarCode)
                {
                    dgdAdmn.ReadOnly = false;
                    dgdAdmn.VoidEdit = false;
                    dgdAdmn.AllowNewRow = false;
                }
                return true;
            }
            else
            {
                // Any other column locks the grid and sets VoidEdit.
                dgdAdmn.ReadOnly = true;
                dgdAdmn.VoidEdit = true;
                dgdAdmn.AllowNewRow = false;
                return false;
            }

        }

        void ValidateRealQuantity()
        {
            foreach (System.Data.DataRow row in dataTable.Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    if (row["real_quantity"].ToString() == "")
                    {
                        row["real_quantity"] = 0;
                    }

                }
            }
        }

        /// <summary>
        /// Sums real_quantity over rows that are not deleted. For example, counts of 3, 0 and 2.5
        /// give 5.5. It relies on ValidateRealQuantity having removed blanks first.
        /// </summary>
        double GetTotalRealQuantity()
        {
            double TotalQty = 0;
            foreach (System.Data.DataRow row in dataTable.Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    TotalQty += Convert.ToDouble(row["real_quantity"]);
                }
            }

            return TotalQty;
        }

        /// <summary>
        /// Counts distinct product_id values among rows that are not deleted. For example, rows
        /// with products 7, 7 and 9 give 2.
        /// </summary>
        int GetTotalParts()
        {
            ArrayList PartsArray = new ArrayList();
            foreach (System.Data.DataRow row in dataTable.Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    if (!PartsArray.Contains(row["product_id"].ToString()))
                    {
                        PartsArray.Add(row["product_id"].ToString());
                    }
                }
            }
            return PartsArray.Count;
        }
        
        /// <summary>
        /// The columnsAdded guard makes a second call change nothing except VoidEdit. The totals
        /// are taken before the loop deletes rows, so they cover every counted row, including rows
        /// whose counts match.
        /// </summary>
        void CompareResults()
        {
            if (!columnsAdded)
            {
                ValidateRealQuantity();
                totalRealQty = GetTotalRealQuantity();
                totalParts = GetTotalParts();
                inventoryValue = GetInventoryValue();
                difRep = true;
                double dblSystemQty = 0;
                double dblRealQty = 0;
                // A column added by name alone holds strings. Lookups by "difference" still find
                // it because DataTable column names match without regard to case when there is no
                // exact match.
                dataTable.Columns.Add("Difference");
                // A row deleted here is skipped by the Deleted checks in later loops.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    dblSystemQty = Convert.ToDouble(dataTable.Rows[i]["system_quantity"].ToString());
                    dblRealQty = Convert.ToDouble(dataTable.Rows[i]["real_quantity"].ToString());

                    // A worked example: system 10 and real 7 give -3, stored as "-3". System 10
                    // and real 12.123456 give 2.123456, which is rounded to "2.1235".
                    double dblDifference = dblRealQty - dblSystemQty;
                    if (dblDifference != 0)
                    {
                        dataTable.Rows[i]["difference"] = Math.Round(dblDifference, 4).ToString();
                    }
                    else
                    {
                        // A row whose counts match needs no movement, so it is removed from the
                        // view and from booking.
                        dataTable.Rows[i].Delete();
                    }
                }
                columnsAdded = true;
                // Removing both quantity styles and appending them with the new difference style
                // places the last three columns in the order system, real, difference.
                int ColumnIndx = dgdAdmn.TableStyles[0].GridColumnStyles.IndexOf(dgdAdmn.TableStyles[0].GridColumnStyles["real_quantity"]);
                dgdAdmn.TableStyles[0].GridColumnStyles.RemoveAt(ColumnIndx);
                if (dgdAdmn.TableStyles[0].GridColumnStyles.Contains("system_quantity")) { dgdAdmn.TableStyles[0].GridColumnStyles.Remove(dgdAdmn.TableStyles[0].GridColumnStyles["system_quantity"]); }
                DataGridTextBoxColumn colSystemQty = new DataGridTextBoxColumn();
                colSystemQty.Width = -1;
                colSystemQty.HeaderText = "Cant.Sistema";
                colSystemQty.MappingName = "system_quantity";
                // A null cell shows 0 in each of the three rebuilt columns.
                colSystemQty.NullText = "0";
                dgdAdmn.TableStyles[0].GridColumnStyles.Add(colSystemQty);

                DataGridTextBoxColumn colRealQty = new DataGridTextBoxColumn();
                colRealQty.Width = -1;
                colRealQty.HeaderText = "Cant.Real";
                colRealQty.MappingName = "real_quantity";
                colRealQty.NullText = "0";
                dgdAdmn.TableStyles[0].GridColumnStyles.Add(colRealQty);

                DataGridTextBoxColumn col3 = new DataGridTextBoxColumn();
                col3.Width = -1;
                col3.HeaderText = "Diferencia";
                col3.MappingName = "difference";
                col3.NullText = "0";
                dgdAdmn.TableStyles[0].GridColumnStyles.Add(col3);
            }
            dgdAdmn.VoidEdit = true;
        }

        /// <summary>
        /// Values stock at system_quantity × unitary_cost, converted to the base currency with a
        /// rate when the row's currency differs. For example, a rate of 18, a cost of 5 and a
        /// quantity of 4 give 360; in the base currency, 4 × 5 gives 20. The count entered by the
        /// user is not used.
        /// </summary>
        double GetInventoryValue()
        {
            double lngTotalValue = 0;
            double lngRowValue = 0;
            // The base currency is the row flagged is_base_currency; it is compared with each
            // row's currency as an integer.
            object objBaseCurrencyId = DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE is_base_currency = '1'");
            string BaseCurrencyId = objBaseCurrencyId.ToString();
            string strExchangeRate;
            foreach (System.Data.DataRow row in dataTable.Rows)
            {
                lngRowValue = 0;
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    if (Convert.ToInt32(row["currency_id"]) != Convert.ToInt32(BaseCurrencyId))
                    {
                        // The rate runs from the row's currency to the base currency, and ORDER BY
                        // updated DESC LIMIT 1 picks the most recently updated one.
                        strExchangeRate = DataHelper.QueryScalar("SELECT exchange_rate FROM exchange_rates WHERE currency_id = '" + BaseCurrencyId + "' AND source_currency_id = '" + row["currency_id"].ToString() + "' ORDER BY updated DESC LIMIT 1").ToString();
                        lngRowValue = Convert.ToDouble(strExchangeRate) * Convert.ToDouble(row["unitary_cost"]) * Convert.ToDouble(row["system_quantity"]);
                        lngTotalValue += lngRowValue;
                    }
                    else
                    {
                        lngRowValue = Convert.ToDouble(row["system_quantity"]) * Convert.ToDouble(row["unitary_cost"]);
                        lngTotalValue += lngRowValue;
                    }
                }

            }

            return lngTotalValue;
        }

        /// <summary>
        /// Returns true as soon as one row that is not deleted has a difference of the requested
        /// sign: positive for "in" and negative for "out". Any other argument gives false. It needs
        /// the difference column, so it runs only after CompareResults.
        /// </summary>
        bool ValidateDifference(string inOut)
        {
            // i tracks the row's position in Rows and grows in both branches, so dataTable.Rows[i]
            // is the row being visited.
            int i = 0;

            foreach (System.Data.DataRow row in dataTable.Rows)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    if (Convert.ToDouble(dataTable.Rows[i]["difference"]) > 0 && inOut == "in")
                    {
                        return true;
                    }
                    else if (Convert.ToDouble(dataTable.Rows[i]["difference"]) < 0 && inOut == "out")
                    {
                        return true;
                    }
                    i++;
                }
                else
                {
                    i++;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a map from "productId,position" to
        /// "difference,location,condition,currency,cost,serial" for rows of the requested sign. The
        /// position in the key keeps the same product on several rows as separate entries. For
        /// example, row 3 with product 15, difference -2, location 4, condition 1, currency 1, cost
        /// 12.5 and serial -1 becomes key "15,3" with value "-2,4,1,1,12.5,-1".
        /// </summary>
        Hashtable PrepareAffectInventory(string inOut)
        {
            Pritelor.Next.Collections.Hashtable inventory = new Pritelor.Next.Collections.Hashtable();
            string row = "";
            string productID = "";
            string diference = "";
            string loctnID = "";
            string conditionID = "";
            string currencyID = "";
            string unitaryCost = "";
            string serialId = "-1";
            double DbDifference;
            int i = 0;
            //prepare inventory
            foreach (System.Data.DataRow Row in dataTable.Rows)
            {
                if (Row.RowState != System.Data.DataRowState.Deleted)
                {

                    productID = dataTable.Rows[i]["product_id"].ToString();
                    row = productID + "," + i.ToString();
                    diference = dataTable.Rows[i]["difference"].ToString();
                    loctnID = dataTable.Rows[i]["loctn_id"].ToString();
                    conditionID = dataTable.Rows[i]["condition_id"].ToString();
                    currencyID = dataTable.Rows[i]["currency_id"].ToString();
                    invOp.DataHelper = DataHelper;
                    // The cost prefers the last purchase cost for this warehouse and product; when
                    // that gives "0", the row's own unitary_cost is used.
                    unitaryCost = invOp.GetLastPurchaseCost(warehouseId, productID).ToString();
                    if (unitaryCost == "0") unitaryCost = dataTable.Rows[i]["unitary_cost"].ToString();
                    serialId = dataTable.Rows[i]["serial_id"].ToString();
                    // The booking methods split this string on commas by position, so this field
                    // order is what they expect.
                    string strRow = diference + "," + loctnID + "," + conditionID + "," + currencyID + "," + unitaryCost + "," + serialId;

                    DbDifference = Convert.ToDouble(diference);

                    if (DbDifference != 0)
                    {

                        // "in" keeps only surplus rows and "out" keeps only shortage rows; any
                        // other argument gives an empty map.
                        if (inOut == "in")
                        {
                            if (DbDifference > 0)
                            {
                                inventory.Add(row, strRow);
                            }
                        }
                        else if (inOut == "out")
                        {
                            if (DbDifference < 0)
                            {
                                inventory.Add(row, strRow);
                            }

                        }
                        i++;
                    }
                }
                else
                {
                    i++;
                }
            }
            return inventory;
        }

        /// <summary>
        /// Reserves an inout id, builds an out code, makes sure no order with that code exists,
        /// then writes the header, one line per map entry and the header totals. It then applies
        /// the lines to stock and checks minimum stock for the products taken out. outCode holds
        /// the code on success and "" on any failure.
        /// </summary>
        private void AffectOutInventory(string warehouseId)
        {
            Pritelor.Next.Collections.Hashtable inventory = PrepareAffectInventory("out");


            Pritelor.Next.Collections.Hashtable row = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable createInOut = new Pritelor.Next.Collections.Hashtable();

            //Add inout
            outId = SqlHelper.NextValue("sq_inouts").ToString();
            object result;
            // Both date strings come from the database server's current date, not from the client
            // clock.
            string strCorrelativo = DataHelper.QueryScalar("SELECT to_char(current_date,'ddMMyy');").ToString();
            string strDate = DataHelper.QueryScalar("SELECT to_char(current_date,'dd-MM-YYYY');").ToString();
            invOp.DataHelper = DataHelper;
            string warehouseCode = invOp.GetWarehouseCode(Convert.ToInt32(this.warehouseId));
            // The code is "OO-" + warehouse code + a six-digit day-month-year + "-" + the reserved
            // id; for warehouse code "A" and id 120 it has the form "OO-A" + date digits + "-120".
            outCode = "OO-" + warehouseCode + strCorrelativo + "-" + outId;
            createInOut.Add("code", outCode, "True");
            createInOut.Add("type", 1, "True");
            // Only a null result from TableOf proceeds. Any other result shows the same-code error
            // and clears outCode, so AffectInventory does not report it.
            result = SqlHelper.TableOf("inouts", "inout_id", createInOut);

            if (result == null)
            {
                row.Add("@inout_id@", outId, "True");
                row.Add("@wrhs_id@", this.warehouseId, "True");
                row.Add("@wrhs_from_id@", this.warehouseId, "True");
                row.Add("@wrhs_to_from@", this.warehouseId, "True");
                row.Add("@code@", outCode, "True");
                row.Add("@type@", 1, "True");
                row.Add("@inout_type@", 1, "True");
                row.Add("@status@", 4, "True");
                row.Add("@remark@", "Orden de Salida generada automáticamente por Listados de Diferencias el día: " + strDate, "True");
                row.Add("@created_by@", this.AppSession.UserId, "True");
                row.Add("@approved_by@", this.AppSession.UserId, "True");
                row.Add("@received_by@", this.AppSession.UserId, "True");
                row.Add("@shipped_by@", this.AppSession.UserId, "True");
                row.Add("@updated_by@", this.AppSession.UserId, "True");
                row.Add("@picked_by@", this.AppSession.UserId, "True");
                row.Add("@delivered_by@", this.AppSession.UserId, "True");
                row.Add("@approvation_status@", 2, "True");
                row.Add("@receiving_status@", 2, "True");
                row.Add("@shipping_status@", 2, "True");
                row.Add("@picking_status@", 2, "True");
                row.Add("@delivery_status@", 2, "True");
                string currentTimestamp = "CURRENT_TIMESTAMP";
                // Entries marked "False" carry the SQL expressions CURRENT_TIMESTAMP and
                // CURRENT_DATE; the other entries carry plain values marked "True".
                row.Add("@approved@", currentTimestamp, "False");
                row.Add("@received@", currentTimestamp, "False");
                row.Add("@shipped@", currentTimestamp, "False");
                row.Add("@picked@", currentTimestamp, "False");
                row.Add("@delivered@", currentTimestamp, "False");
                row.Add("@prom_recep_date@", "CURRENT_DATE", "False");
                row.Add("@trnprt_id@", "-1", "True");
                row.Add("@project_id@", "-1", "True");
                row.Add("@season_id@", "-1", "True");
                row.Add("@in_port_id@", "-1", "True");

                inOut.DataHelper = DataHelper;
                // If the header insert fails, no lines are written and outCode is cleared.
                if (inOut.AddInOut(row))
                {
                    string strOutInOutLnId = "";
                    string strOutProductId = "";
                    int OutLines = 0;
                    double DbProdBaseCost = 0;
                    double DbOutCost = 0;
                    double DbLocationId = 0;
                    double DbDifference = 0;
                    double TotalDbOutQty = 0;
                    double TotalDbOutCost = 0;
                    int conditionId = 0;
                    double DbUnitaryCost = 0;
                    double DbExtendedCost = 0;
                    int currencyId = 0;
                    string boxCode = "";
                    string serialId = "";
                    // The list starts with "-1" so it is never empty; each booked product is
                    // appended, for example "-1,15,22", and the list is passed to CheckMinStock.
                    string allOutPartIDs = "-1";

                    foreach (string keyValue in inventory.Keys)
                    {
                        string[] keyParts = keyValue.Split(',');
                        strOutProductId = keyParts[0].ToString();
                        allOutPartIDs += "," + strOutProductId;
                        string[] valueParts = inventory[keyValue].ToString().Split(',');
                        DbDifference = Convert.ToDouble(valueParts[0].ToString());
                        DbLocationId = Convert.ToDouble(valueParts[1].ToString());
                        conditionId = Convert.ToInt32(valueParts[2].ToString());
                        currencyId = Convert.ToInt32(valueParts[3].ToString());
                        DbUnitaryCost = Convert.ToDouble(valueParts[4].ToString());
                        serialId = valueParts[5].ToString();

                        // Quantities are stored as positive numbers, for example -2 becomes 2; the
                        // direction comes from the order type.
                        DbDifference = Math.Abs(DbDifference);

                        Hashtable lineParams = new Hashtable();
                        // Each line gets its own id from sq_inout_lines.
                        strOutInOutLnId = SqlHelper.NextValue("sq_inout_lines").ToString();
                        lineParams.Add("@inout_id@", outId, "True");
                        lineParams.Add("@inoutln_id@", strOutInOutLnId, "True");
                        lineParams.Add("@product_id@", strOutProductId, "True");
                        lineParams.Add("@qty_delivered@", DbDifference, "True");
                        lineParams.Add("@created_by@", this.AppSession.UserId, "True");
                        lineParams.Add("@updated_by@", this.AppSession.UserId, "True");
                        lineParams.Add("@loctn_id@", DbLocationId, "True");
                        lineParams.Add("@prod_status_id@", "0", "True");
                        lineParams.Add("@condition_id@", conditionId, "True");
                        lineParams.Add("@unitary_cost@", DbUnitaryCost, "True"); ;
                        // The line's extended cost uses the line's unitary cost; for example, 2 ×
                        // 12.5 = 25.
                        DbExtendedCost = DbDifference * DbUnitaryCost;
                        lineParams.Add("@extended_cost@", DbExtendedCost, "True");
                        lineParams.Add("@currency_id@", currencyId, "True");
                        lineParams.Add("@box_code@", boxCode, "True");
                        lineParams.Add("@serial_id@", serialId, "True");

                        inOut.DataHelper = DataHelper;
                        inOut.InsertInLines(lineParams);

                        // The header total uses the product's purchase_base_price rather than the
                        // line cost. For example, a quantity of 2 at a base price of 10 adds 20 to
                        // total_cost, while the line itself records 25.
                        DbProdBaseCost = Convert.ToDouble(DataHelper.QueryScalar("SELECT purchase_base_price FROM products WHERE product_id = '" + strOutProductId + "'").ToString());
                        DbOutCost = DbDifference * DbProdBaseCost;

                        TotalDbOutCost += DbOutCost;
                        TotalDbOutQty += DbDifference;

                        OutLines++;
                    }


                    // Header totals are written once, after every line has been inserted.
                    DataHelper.Update("UPDATE inouts SET total_cost = '" + TotalDbOutCost + "', total_qty = '" + TotalDbOutQty + "', total_lines = '" + OutLines + "' WHERE inout_id = '" + outId + "'");

                    Hashtable values = new Hashtable();
                    values.Add("userId", AppSession.UserId.ToString());
                    inOutLine.DataHelper = DataHelper;
                    // Stock is changed from the saved lines of this order, so this call must
                    // follow the line inserts.
                    inOutLine.UpdateStockFromLines(Convert.ToInt32(outId), null);

                    // The minimum-stock check covers only the products taken out by this order.
                    invOp.CheckMinStock(mskTxtAdmnCode.Text, AppSession.BpartnerId.ToString(), cmbWarehouseID.SelectedValue.ToString(), allOutPartIDs, AppSession.EnvVariables["userGroupToAlertOnMinimumStock"].ToString());
                }
                else
                {
                    outCode = "";
                }

            }
            else
            {
                string strMessage = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Orden de Salida con el Folio " + outCode;
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                outCode = "";
            }
        }

        /// <summary>
        /// Works like AffectOutInventory but for surplus rows. It uses the "IO-" prefix, type 0 and
        /// status 1, applies the lines through BackupToStock and runs no minimum-stock check.
        /// inCode holds the code on success and "" on failure.
        /// </summary>
        private void AffectInInventory(string warehouseId)
        {
            Pritelor.Next.Collections.Hashtable inventory = PrepareAffectInventory("in");

            Pritelor.Next.Collections.Hashtable row = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Next.Collections.Hashtable createInOut = new Pritelor.Next.Collections.Hashtable();

            //Add inout
            inId = SqlHelper.NextValue("sq_inouts").ToString();
            object result;
            string strCorrelativo = DataHelper.QueryScalar("SELECT to_char(current_date,'ddMMyy');").ToString();
            string strDate = DataHelper.QueryScalar("SELECT to_char(current_date,'dd-MM-YYYY');").ToString();
            invOp.DataHelper = DataHelper;
            string warehouseCode = invOp.GetWarehouseCode(Convert.ToInt32(this.warehouseId));
            // The code is "IO-" + warehouse code + a six-digit day-month-year + "-" + the reserved
            // id, for example "IO-A" + date digits + "-121".
            inCode = "IO-" + warehouseCode + strCorrelativo + "-" + inId;
            createInOut.Add("code", inCode, "True");
            createInOut.Add("type", 0, "True");
            // A non-null result means an order with this code exists, so nothing is written and
            // the error branch clears inCode.
            result = SqlHelper.TableOf("inouts", "inout_id", createInOut);

            if (result == null)
            {

                row.Add("@inout_id@", inId, "True");
                row.Add("@wrhs_id@", this.warehouseId, "True");
                row.Add("@wrhs_from_id@", this.warehouseId, "True");
                row.Add("@wrhs_to_id@", this.warehouseId, "True");
                row.Add("@code@", inCode, "True");
                row.Add("@type@", 0, "True");
                row.Add("@inout_type@", 1, "True");
                row.Add("@status@", 1, "True");
                row.Add("@remark@", "Orden de Entrada generada automáticamente por Listados de Diferencias el día: " + strDate, "True");
                row.Add("@created_by@", this.AppSession.UserId, "True");
                row.Add("@approved_by@", this.AppSession.UserId, "True");
                row.Add("@received_by@", this.AppSession.UserId, "True");
                row.Add("@shipped_by@", this.AppSession.UserId, "True");
                row.Add("@updated_by@", this.AppSession.UserId, "True");
                row.Add("@picked_by@", this.AppSession.UserId, "True");
                row.Add("@delivered_by@", this.AppSession.UserId, "True");
                row.Add("@approvation_status@", 2, "True");
                row.Add("@receiving_status@", 2, "True");
                row.Add("@shipping_status@", 2, "True");
                row.Add("@picking_status@", 2, "True");
                row.Add("@delivery_status@", 2, "True");
                string currentTimestamp = "CURRENT_TIMESTAMP";
                row.Add("@approved@", currentTimestamp, "False");
                row.Add("@received@", currentTimestamp, "False");
                row.Add("@shipped@", currentTimestamp, "False");
                row.Add("@picked@", currentTimestamp, "False");
                row.Add("@delivered@", currentTimestamp, "False");
                row.Add("@prom_recep_date@", "CURRENT_DATE", "False");
                row.Add("@trnprt_id@", "-1", "True");
                row.Add("@project_id@", "-1", "True");
                row.Add("@season_id@", "-1", "True");
                row.Add("@in_port_id@", "-1", "True");

                inOut.DataHelper = DataHelper;
                if (inOut.AddInOut(row))
                {
                    string strOutInOutLnId = "";
                    string strOutProductId = "";
                    int OutLines = 0;
                    double DbProdBaseCost = 0;
                    double DbOutCost = 0;
                    double DbLocationId = 0;
                    double DbDifference = 0;
                    double TotalDbOutQty = 0;
                    double TotalDbOutCost = 0;
                    int conditionId = 0;
                    double DbUnitaryCost = 0;
                    double DbExtendedCost = 0;
                    int currencyId = 0;
                    string boxCode = "";
                    string serialId = "";

                    foreach (string keyValue in inventory.Keys)
                    {
                        string[] keyParts = keyValue.Split(',');
                        strOutProductId = keyParts[0].ToString();
                        string[] valueParts = inventory[keyValue].ToString().Split(',');
                        DbDifference = Convert.ToDouble(valueParts[0].ToString());
                        DbLocationId = Convert.ToDouble(valueParts[1].ToString());
                        conditionId = Convert.ToInt32(valueParts[2].ToString());
                        currencyId = Convert.ToInt32(valueParts[3].ToString());
                        DbUnitaryCost = Convert.ToDouble(valueParts[4].ToString());
                        serialId = valueParts[5].ToString();

                        // Surplus quantities are already positive; Abs leaves them unchanged.
                        DbDifference = Math.Abs(DbDifference);

                        Hashtable lineParams = new Hashtable();
                        strOutInOutLnId = SqlHelper.NextValue("sq_inout_lines").ToString();
                        lineParams.Add("@inout_id@", inId, "True");
                        lineParams.Add("@inoutln_id@", strOutInOutLnId, "True");
                        lineParams.Add("@product_id@", strOutProductId, "True");
                        lineParams.Add("@qty_delivered@", DbDifference, "True");
                        lineParams.Add("@created_by@", this.AppSession.UserId, "True");
                        lineParams.Add("@updated_by@", this.AppSession.UserId, "True");
                        lineParams.Add("@loctn_id@", DbLocationId, "True");
                        lineParams.Add("@prod_status_id@", "0", "True");
                        lineParams.Add("@condition_id@", conditionId, "True");
                        lineParams.Add("@unitary_cost@", DbUnitaryCost, "True"); ;
                        lineParams.Add("@serial_id@", serialId, "True"); ;
                        DbExtendedCost = DbDifference * DbUnitaryCost;
                        lineParams.Add("@extended_cost@", DbExtendedCost, "True");
                        lineParams.Add("@currency_id@", currencyId, "True");
                        lineParams.Add("@box_code@", boxCode, "True");

                        inOut.DataHelper = DataHelper;
                        inOut.InsertInLines(lineParams);

                        // As in the out order, the header total_cost uses purchase_base_price,
                        // while each line's extended cost uses the line's unitary cost.
                        DbProdBaseCost = Convert.ToDouble(DataHelper.QueryScalar("SELECT purchase_base_price FROM products WHERE product_id = '" + strOutProductId + "'").ToString());
                        DbOutCost = DbDifference * DbProdBaseCost;

                        TotalDbOutCost += DbOutCost;
                        TotalDbOutQty += DbDifference;

                        OutLines++;

                    }
                    DataHelper.Update("UPDATE inouts SET total_cost = '" + TotalDbOutCost + "', total_qty = '" + TotalDbOutQty + "', total_lines = '" + OutLines + "' WHERE inout_id = '" + inId + "'");

                    inOutLine.DataHelper = DataHelper;
                    // Stock is raised from this order's saved lines only after the lines and
                    // totals are written.
                    inOutLine.BackupToStock(Convert.ToInt32(inId), true, null);
                }
                else
                {
                    inCode = "";
                }
            }
            else
            {
                string strMessage = "Lo sentimos, el registro no pudo ser guardado porque ya hay otra Orden de Entrada con el Folio " + inCode;
                MessageBox.Show(strMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                inCode = "";
            }
        }

        /// <summary>
        /// Books the compared differences. It needs a current grid row and a completed comparison.
        /// It asks for confirmation only when information message boxes are enabled and otherwise
        /// proceeds at once.
        /// </summary>
        void AffectInventory()
        {
            if (dgdAdmn.CurrentRowIndex != -1)
            {
                if (difRep)
                {

                    bool doIt = false;
                    if (showInformationMessageBoxes)
                    {
                        DialogResult dialogResult = MessageBox.Show("Se actualizará el inventario ¿Esta seguro que desea continuar?", "Alerta",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (dialogResult == DialogResult.Yes)
                        {
                            doIt = true;
                        }
                    }
                    else
                    {
                        doIt = true;
                    }
                    if (doIt)
                    {
                        //see if there are lines that creates inventory
                        if (ValidateDifference("in"))
                        {

                            AffectInInventory(this.warehouseId);
                        }
                        //validate products about to create inout (out)
                        if (ValidateDifference("out"))
                        {
                            AffectOutInventory(this.warehouseId);
                        }
                        // Only non-empty codes are listed, so an order that was skipped or failed
                        // is left out of the message.
                        string strInout = "";
                        if (inCode != "")
                        {
                            strInout = "\n Orden de Entrada: " + inCode;
                        }
                        if (outCode != "")
                        {
                            strInout = strInout + "\n Orden de Salida: " + outCode;
                        }
                        MessageBox.Show("Inventario Modificado Exitosamente: " + strInout, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Clearing difRep means a second press cannot book the same differences
                        // again without a new comparison; the codes are cleared for the next run.
                        difRep = false;
                        inCode = "";
                        outCode = "";
                    }
                }
                else
                {
                    MessageBox.Show("No puede afectar el inventario antes de comparar los resultados", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // An empty result grid has no current row, so nothing can be booked.
                MessageBox.Show("Debe haber al menos un producto en el Resultado", "Exclamation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
