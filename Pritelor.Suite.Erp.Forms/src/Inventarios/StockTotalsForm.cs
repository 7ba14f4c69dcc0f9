/*
 * Shows stock totals for a list of warehouses, one row per warehouse and currency plus a single
 * summary row, and can save them as the current month's snapshot or print them. On load,
 * FillWarehouseTotals splits Variables["totals"] into warehouse ids, fills dataTable through
 * GetWarehouseTotals, and then GetFinalTotals builds the summary row in dataTableTotals from it.
 * Saving goes through SaveMonthlyStock: ValidateSaving checks the filters, ValidateMonth decides
 * per warehouse whether a snapshot for the month may be written or overwritten, and monthly_stock
 * headers and monthly_stock_lines rows are then written. The fields exists, savedFirstTime and
 * actualWarehouse carry that per-warehouse decision between ValidateMonth and SaveMonthlyStock.
 * Printing passes both tables and the current user's name to WarehouseTotalsRep.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using System.Data;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Decissions;

namespace Pritelor.Suite.Erp.Forms.Inventarios
{
	public class StockTotalsForm : Pritelor.Suite.Forms.SuiteForm
	{
		private System.Windows.Forms.Label lblWarehouseDetailTotals;
		private System.Windows.Forms.Label lblWarehouseTotals;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		/// <summary>
		/// Bottom grid, bound to dataTableTotals, which holds the single summary row.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdFinalTotals;
		private System.Windows.Forms.GroupBox separator1;
		/// <summary>
		/// Top grid, bound to dataTable, with one row per warehouse and currency.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdWarehouseTotals;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnPrint;

		#region Operations and variables
		/// <summary>
		/// Shared inventory helper. FillWarehouseTotals gives it the form's DataHelper before its
		/// first search, and its results are read back from DataHelper.DataTable and from its
		/// ProductQty, PiecesQty and Cost properties.
		/// </summary>
		InventoryOperation invOp = new InventoryOperation();
		/// <summary>
		/// Detail rows, one per warehouse and currency. Its columns come from the wrhs_id -1 layout
		/// search, and GetFinalTotals, SaveMonthlyStock, SaveStockTotalLines and PrintReport all
		/// read it afterwards.
		/// </summary>
		private System.Data.DataTable dataTable;
        /// <summary>
        /// Holds the single summary row built by GetFinalTotals. PrintReport passes it to the
        /// report as it is.
        /// </summary>
        private System.Data.DataTable dataTableTotals;
		/// <summary>
		/// Chooses UPDATE over INSERT for the warehouse being saved. It becomes true after a
		/// confirmed overwrite in ValidateMonth or after this form inserts the header.
		/// </summary>
		bool exists = false;
		bool savedFirstTime = false;
        bool actualWarehouse = false;
		/// <summary>
		/// A new Report is created on every print and replaces the one held here.
		/// </summary>
		private Pritelor.Suite.Decissions.Report report;
        #endregion

        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;

        public StockTotalsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL string literal. Null is returned as
        /// null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs once, from the Load handler. When Variables has no "totals" entry, nothing is
        /// searched and both grids stay unbound.
        /// </summary>
        private void FillWarehouseTotals()
        {
            if (Variables.Contains("totals"))
            {
                // The layout search result is read back from DataHelper.DataTable right after, so
                // invOp has to work on the form's own DataHelper.
                invOp.DataHelper = DataHelper;
                Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
                parameters.Add("@wrhs_id@", "-1", "True");

                // The search with wrhs_id -1 is used only to get the column layout. Rows for each
                // warehouse are then added to this table by GetWarehouseTotals, so dataTable must
                // be set here before that loop runs.
                if (invOp.SearchWarehouseTotals(parameters))
                {
                    dataTable = DataHelper.DataTable;
                    this.dgdWarehouseTotals.DataSource = dataTable;
                    this.dgdWarehouseTotals.ColumnHashTable = DataHelper.ColumnHashTable;
                    this.dgdWarehouseTotals.SetColumnNames();
                    this.dgdWarehouseTotals.SetColumnSizes();
                    // With read-only, VoidEdit and no new row, dataTable is changed only by this
                    // code and not by the user.
                    this.dgdWarehouseTotals.ReadOnly = true;
                    this.dgdWarehouseTotals.VoidEdit = true;
                    this.dgdWarehouseTotals.AllowNewRow = false;
                    //Esconder columnas ID,Costo en Moneda Erp y Costo
                    this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles.Remove(this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles["warehouse_id"]);
                    this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles.Remove(this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles["currency_id"]);
                    this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles.Remove(this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles["cost"]);
                    this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles.Remove(this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles["total_cost"]);
                    this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles.Remove(this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles["exchange_rate"]);
                    this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles.Remove(this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles["product_qty"]);
                    this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles.Remove(this.dgdWarehouseTotals.TableStyles[0].GridColumnStyles["pieces_qty"]);
                }

                // Variables["totals"] holds warehouse ids separated by commas. Each piece is
                // passed as it is, with no trimming, and GetWarehouseTotals converts it with
                // Convert.ToInt32.
                string wareHouses = Variables["totals"].ToString();
                // Split keeps empty pieces. For example, "3,,5" gives three pieces with an empty
                // middle one, and each piece is still passed to GetWarehouseTotals.
                string[] split = wareHouses.Split(',');

                for (int cont = 0; cont < split.Length; cont++)
                {
                    GetWarehouseTotals(split[cont].ToString());
                }

                GetFinalTotals();
            }
        }

        /// <summary>
        /// Obtiene los datos de Totales Generales
        /// </summary>
        /// <param name="warehouseId"></param>
	    private void GetWarehouseTotals(string warehouseId)
		{
			// The currency ids are collected into a list first, so this result set is fully read
			// before the loop sends further queries through the same DataHelper.
			ArrayList currenciesArray = new ArrayList();

			// Only currencies that appear in stock_lines for this warehouse get a row, so a
			// warehouse with no stock lines adds nothing to dataTable.
			DataHelper.Query("SELECT DISTINCT currency_id FROM stock_lines WHERE wrhs_id = '" + EscapeSql(warehouseId) + "'");

            while (DataHelper.Next())
            {
                currenciesArray.Add(DataHelper.FieldValue("currency_id").ToString());
            }


			// One grid row is built for each currency present in stock_lines for this warehouse.
			// The filters and the base currency lookup are repeated for every currency.
			for (int cont = 0; cont < currenciesArray.Count; cont++)
			{
				// Each currency gets a fresh parameter set, and the optional filters are added to
				// it only when their value is present and non-empty.
				Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
				parameters.Add("@wrhs_id@", warehouseId, "True");
				parameters.Add("@currency_id@", currenciesArray[cont].ToString(), "True");

                if (Variables.Contains("conditionStatus") && Variables["conditionStatus"].ToString() != "")
                {
                    //Condición
                    parameters.Add("@condition_id@", Variables["conditionStatus"].ToString(), "True");
                }

                if (Variables.Contains("productStatus") && Variables["productStatus"].ToString() != "")
                {
                    //Estatus de Producto
                    parameters.Add("@prod_status_id@", Variables["productStatus"].ToString(), "True");
                }
                if (Variables.Contains("productLocation") && Variables["productLocation"].ToString() != "")
                {
                    //Localización
                    parameters.Add("@loctn_id@", Variables["productLocation"].ToString(), "True");
                }
                if (Variables.Contains("productId") && Variables["productId"].ToString() != "")
                {
                    //Id de producto
                    parameters.Add("@product_id@", Variables["productId"].ToString(), "True");
                }

                // Stays "-1" when no currency is flagged as base, and then the rate lookup below
                // finds no row.
                string baseCurrencyId = "-1";

                // If several currencies are flagged with is_base_currency = '1', only the first
                // row returned is used.
                DataHelper.Query("SELECT currency_id FROM currency WHERE is_base_currency = '1'");
                if (DataHelper.Next())
                {
                    baseCurrencyId = DataHelper.FieldValue("currency_id").ToString();
                }

                // SearchTotals leaves its sums in invOp.ProductQty, PiecesQty and Cost, which are
                // read below. When it returns false, no row is added for this currency.
                if (invOp.SearchTotals(parameters))
				{
					string sqlQuery = "";
					DataRow dataRow = dataTable.NewRow();
					dataRow["warehouse_id"] = warehouseId;

					invOp.DataHelper = DataHelper;
					// Convert.ToInt32 needs the id piece to be an integer. Surrounding spaces are
					// accepted, but any other text raises FormatException.
					sqlQuery = invOp.GetWarehouseName(Convert.ToInt32(warehouseId));
					dataRow["warehouse_name"] = sqlQuery;

					// Quantities are rounded to whole units, and cost is rounded to 2 decimals.
					// The *_temp columns hold the display strings, and the numeric columns are
					// what gets saved and summed.
					double totalQty = Math.Round(Convert.ToDouble(invOp.ProductQty));
					dataRow["product_qty"] = totalQty;
					// Example: 1234567 shows as 1,234,567. The 0 placeholder makes a zero quantity
					// show as 0 rather than as an empty string.
					dataRow["product_qty_temp"] = totalQty.ToString("###,###,###,##0.##");

					double totalPieces = Math.Round(Convert.ToDouble(invOp.PiecesQty));
					dataRow["pieces_qty"] = totalPieces;
					dataRow["pieces_qty_temp"] = totalPieces.ToString("###,###,###,##0.##");

					double totalCost = Math.Round(Convert.ToDouble(invOp.Cost), 2);
					dataRow["cost"] = totalCost;
					// Example: 1234.5 shows as $1,234.50.
					dataRow["cost_temp"] = totalCost.ToString("$###,###,###,##0.00");

					// The scalar result is converted with ToString, so the currency id has to
					// exist in the currency table.
					sqlQuery = DataHelper.QueryScalar("SELECT code FROM currency WHERE currency_id = '" + EscapeSql(currenciesArray[cont].ToString()) + "'").ToString();
					dataRow["currency_name"] = sqlQuery;
					dataRow["currency_id"] = currenciesArray[cont].ToString();

                    // Takes the most recent rate, by updated, from this currency to the base
                    // currency.
                    DataHelper.Query("SELECT exchange_rate FROM exchange_rates WHERE source_currency_id = '" +
                        EscapeSql(currenciesArray[cont].ToString()) + "' AND currency_id = '" + EscapeSql(baseCurrencyId) + "' ORDER BY updated DESC LIMIT 1");

                    // When no rate row exists, the base currency itself defaults to 1 and any
                    // other currency defaults to 0, which makes its total_cost 0.
                    sqlQuery = currenciesArray[cont].ToString() == baseCurrencyId ? "1" : "0";
                    if (DataHelper.Next())
                    {
                        sqlQuery = DataHelper.FieldValue("exchange_rate").ToString();
                    }
                    

					// Example: a stored rate of 18.3749 is rounded to 18.37 before it is used.
					double exchangeRate = Math.Round(Convert.ToDouble(sqlQuery), 2);
					dataRow["exchange_rate"] = exchangeRate;
					dataRow["exchange_rate_temp"] = exchangeRate.ToString("$###,##0.00");

                    if (dataRow["pieces_qty"].ToString() != "" && dataRow["cost"].ToString() != "")
					{
                        // Converts this warehouse/currency cost into the base currency; the rate
                        // was already rounded to 2 decimals. Example: cost 1,234.56 at rate 18.37
                        // gives 22,678.87. The row is added only when both pieces and cost are
                        // non-empty.
                        double totalTotalCost = Math.Round(Convert.ToDouble(dataRow["cost"]) * Convert.ToDouble(dataRow["exchange_rate"]), 2);
						dataRow["total_cost"] = totalTotalCost;
						// The integer part has two 0 placeholders, so 5.5 shows as $05.50 and
						// 1234.5 shows as $1,234.50.
						dataRow["total_cost_temp"] = totalTotalCost.ToString("$###,###,###,#00.00");
						dataTable.Rows.Add(dataRow);
					}
				}
			}
		}

        /// <summary>
        /// Valida si el registro ya existe
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns>True si no existe el registro</returns>
        private bool ValidateMonth(string warehouseId)
        {
            // The month key comes from the database clock in 'YYYY/MM' form, so it matches the
            // year_month values written by SaveMonthlyStock.
            string currentMonth = DataHelper.QueryScalar("SELECT to_char(current_date,'YYYY/MM');").ToString();

            // The warehouse name is looked up only for the text of the overwrite prompt.
            invOp.DataHelper = DataHelper;
            string warehouseName = invOp.GetWarehouseName(Convert.ToInt32(warehouseId));

            // The match is on warehouse and month only. Any header found for that pair counts as
            // an existing snapshot.
            DataHelper.Query("SELECT wrhs_id FROM monthly_stock WHERE wrhs_id = '" + EscapeSql(warehouseId) + "' AND year_month = '" + EscapeSql(currentMonth) + "'");
            if (DataHelper.Next())
            {
                // If savedFirstTime is set, a header for this warehouse was just inserted in this
                // pass, so the match is this form's own row and no prompt is shown.
                if (!savedFirstTime)
                {
                    // actualWarehouse is set true by SaveMonthlyStock before each warehouse and
                    // cleared here after a Yes. Later calls for the same warehouse then return
                    // true without asking again.
                    if (actualWarehouse)
                    {
                        // Answering No returns false. SaveMonthlyStock then skips this warehouse
                        // entirely and leaves its stored header and lines as they were.
                        if (MessageBox.Show("Se encontró un registro perteneciente al almacén " + warehouseName + " para el mes actual. \n¿Desea sobreescribir el registro?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            actualWarehouse = false;
                            // This makes SaveMonthlyStock update the header found here instead of
                            // inserting a second one for the same warehouse and month.
                            exists = true;
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return true;
                }
                else
                    return true;
            }
            else
            {
                // There is no snapshot for this month yet, so saving may go ahead. exists stays
                // false, and a new header is inserted.
                return true;
            }
        }


        /// <summary>
        /// Guarda los Totales Generales
        /// </summary>
        private void SaveMonthlyStock()
        {
            // This check runs before any query. When it fails, nothing is written and only the
            // notice below is shown.
            if (ValidateSaving())
            {
                ArrayList warehouseArray = new ArrayList();
                // The month is read once for the whole save, so every warehouse in this pass gets
                // the same year_month.
                string currentMonth = DataHelper.QueryScalar("SELECT to_char(current_date,'YYYY/MM');").ToString();

                // Collects the distinct warehouse ids in the order they first appear, skipping
                // deleted rows.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    if (dataRow.RowState != DataRowState.Deleted)
                    {
                        if (!warehouseArray.Contains(dataRow["warehouse_id"].ToString()))
                        {
                            warehouseArray.Add(dataRow["warehouse_id"].ToString());
                        }
                    }
                }

                for (int cont = 0; cont < warehouseArray.Count; cont++)
                {
                    double totalPieces = 0;
                    double totalProducts = 0;
                    double totalCost = 0;
                    // exists and actualWarehouse are reset for each warehouse, so every warehouse
                    // gets its own overwrite prompt and its own insert-or-update decision.
                    exists = false;
                    actualWarehouse = true;

                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (warehouseArray[cont].ToString() == dataRow["warehouse_id"].ToString())
                        {
                            // ValidateMonth runs only once per warehouse, because the break below
                            // leaves the row loop after the first matching row. The snapshot
                            // header sums all rows of the warehouse, and lines for every row
                            // come from SaveStockTotalLines.
                            if (ValidateMonth(warehouseArray[cont].ToString()))
                            {
                                foreach (DataRow totalRow in dataTable.Rows)
                                {
                                    if (totalRow.RowState != DataRowState.Deleted && totalRow["warehouse_id"].ToString() == warehouseArray[cont].ToString())
                                    {
                                        totalProducts = totalProducts + Convert.ToDouble(totalRow["product_qty"].ToString());
                                        totalPieces = totalPieces + Convert.ToDouble(totalRow["pieces_qty"].ToString());
                                        // Accumulated, so the header's total_cost is the sum of
                                        // all rows of the warehouse.
                                        totalCost = totalCost + Convert.ToDouble(totalRow["total_cost"].ToString());
                                    }
                                }

                                // After a confirmed overwrite, ValidateMonth has set exists to
                                // true, so the existing header is updated. Otherwise a new header
                                // is inserted and its id is read back by warehouse and month.
                                if (!exists)
                                {
                                    // The totals are written with double.ToString(), so their text
                                    // follows the current culture's number format. created_by
                                    // comes from AppSession.UserId.
                                    DataHelper.Query("INSERT INTO monthly_stock (monthly_stock_id,wrhs_id,products_qty,pieces_qty,total_cost,year_month,created,created_by) VALUES (NEXTVAL('sq_monthly_stock'),'" +
                                    EscapeSql(warehouseArray[cont].ToString()) + "','" + totalProducts.ToString() + "','" + totalPieces.ToString() + "','" + totalCost.ToString() + "','" + EscapeSql(currentMonth) + "',CURRENT_TIMESTAMP,'" + EscapeSql(AppSession.UserId) + "')");

                                    // The new id is read back using the same warehouse and month
                                    // key that the insert just wrote.
                                    string monthlyId = DataHelper.QueryScalar("SELECT monthly_stock_id FROM monthly_stock WHERE wrhs_id = '" + EscapeSql(warehouseArray[cont].ToString()) + "' AND year_month = '" + EscapeSql(currentMonth) + "'").ToString();
                                    // false: the new header has no lines yet, so nothing is
                                    // deleted before the lines are written.
                                    SaveStockTotalLines(warehouseArray[cont].ToString(), monthlyId, false);

                                    exists = true;
                                    savedFirstTime = true;
                                }
                                else
                                {
                                    string monthlyId = DataHelper.QueryScalar("SELECT monthly_stock_id FROM monthly_stock WHERE wrhs_id = '" + EscapeSql(warehouseArray[cont].ToString()) + "' AND year_month = '" + EscapeSql(currentMonth) + "'").ToString();

                                    DataHelper.Query("UPDATE monthly_stock SET products_qty = '" + totalProducts.ToString() + "', pieces_qty = '" +
                                        totalPieces.ToString() + "',total_cost = '" + totalCost.ToString() + "' WHERE wrhs_id = '" + EscapeSql(warehouseArray[cont].ToString()) + "' AND year_month = '" + EscapeSql(currentMonth) + "'");

                                    // true: the header's previous lines are deleted before the
                                    // current rows are written, so the stored lines match this
                                    // pass exactly.
                                    SaveStockTotalLines(warehouseArray[cont].ToString(), monthlyId, true);
                                }
                            }
                            break;
                        }
                    }
                    // Cleared after each warehouse so the next one is checked again for an
                    // existing snapshot for the month.
                    savedFirstTime = false;
                }
                // This message is shown after the loop even when every overwrite was declined and
                // nothing was written.
                MessageBox.Show("Se han guardado (actualizado) existosamente el(los) registro(s).", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Para guardar el registro no debe utilizar los siguientes filtros de Búsqueda: \n *Id de Producto \n *Subinventario \n *Localización \n *Estatus \n\n Favor de verificar la Búsqueda", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes one monthly_stock_lines row per currency row of the warehouse under the given
        /// header. When query is true, the header's existing lines are deleted first so an
        /// overwrite does not leave stale lines.
        /// </summary>
        private void SaveStockTotalLines(string warehouseId, string monthlyId, bool query)
        {
            if (query)
            {
                DataHelper.Query("DELETE FROM monthly_stock_lines WHERE monthly_stock_id = '" + EscapeSql(monthlyId) + "'");
            }

            // Ids are compared as text. warehouseId comes from this same column in
            // SaveMonthlyStock, so each row matches its own warehouse.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                if (dataRow.RowState != DataRowState.Deleted)
                {
                    if (dataRow["warehouse_id"].ToString() == warehouseId)
                    {
                        // The cost column stores total_cost, which is already converted to the
                        // base currency, not the per-currency cost.
                        DataHelper.Query("INSERT INTO monthly_stock_lines (monthly_stock_lines_id,monthly_stock_id,products_qty,pieces_qty,currency_id,cost,exchange_rate) VALUES (NEXTVAL('sq_monthly_stock_lines'),'" + EscapeSql(monthlyId) + "','" +
                                dataRow["product_qty"].ToString() + "','" + dataRow["pieces_qty"].ToString() + "','" + EscapeSql(dataRow["currency_id"].ToString()) + "','" + dataRow["total_cost"].ToString() + "','" + dataRow["exchange_rate"].ToString() + "')");
                    }
                }
            }
        }

        /// <summary>
        /// Obtiene los Totales Finales de todos los almacenes
        /// </summary>
        private void GetFinalTotals()
        {
            // The wrhs_id -1 search gives the empty totals table. A single summary row is then
            // built from dataTable, so FillWarehouseTotals must have filled it first.
            invOp.DataHelper = DataHelper;
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            parameters.Add("@wrhs_id@", "-1", "True");

            // When this search fails, dataTableTotals is not replaced and no summary row is built.
            if (invOp.SearchWarehouseFinalTotals(parameters))
            {
                dataTableTotals = DataHelper.DataTable;
                this.dgdFinalTotals.DataSource = dataTableTotals;
                this.dgdFinalTotals.ColumnHashTable = DataHelper.ColumnHashTable;
                this.dgdFinalTotals.SetColumnNames();
                this.dgdFinalTotals.SetColumnSizes();
                // Only the display *_temp columns stay visible. The numeric columns are removed
                // from the grid view but still hold the values.
                this.dgdFinalTotals.TableStyles[0].GridColumnStyles.Remove(this.dgdFinalTotals.TableStyles[0].GridColumnStyles["product_qty"]);
                this.dgdFinalTotals.TableStyles[0].GridColumnStyles.Remove(this.dgdFinalTotals.TableStyles[0].GridColumnStyles["pieces_qty"]);
                this.dgdFinalTotals.TableStyles[0].GridColumnStyles.Remove(this.dgdFinalTotals.TableStyles[0].GridColumnStyles["total_cost"]);
                this.dgdFinalTotals.ReadOnly = true;
                this.dgdFinalTotals.VoidEdit = true;
                this.dgdFinalTotals.AllowNewRow = false;

                int warehouseCounter = 0;
                double totalProducts = 0;
                double totalPieces = 0;
                double totalCost = 0;
                ArrayList warehousesDuplicated = new ArrayList();

                // warehouseCounter counts distinct warehouse ids, while the sums add every
                // currency row. Example: one warehouse with rows in two currencies counts as 1
                // warehouse and contributes both rows to the totals.
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    if (dataRow.RowState != DataRowState.Deleted)
                    {
                        if (!warehousesDuplicated.Contains(dataRow["warehouse_id"].ToString()))
                        {
                            warehouseCounter++;
                            warehousesDuplicated.Add(dataRow["warehouse_id"].ToString());
                        }

                        totalProducts = totalProducts + Convert.ToDouble(dataRow["product_qty"].ToString());
                        totalPieces = totalPieces + Convert.ToDouble(dataRow["pieces_qty"].ToString());
                        totalCost = totalCost + Convert.ToDouble(dataRow["total_cost"].ToString());
                    }
                }

                DataRow finalRow = dataTableTotals.NewRow();
                finalRow["warehouse_number"] = warehouseCounter;
                finalRow["product_qty"] = totalProducts;
                // With this format, a zero total shows as an empty string, because it has no 0
                // placeholder.
                finalRow["product_qty_temp"] = totalProducts.ToString("###,###,###,###.##");
                finalRow["pieces_qty"] = totalPieces;
                finalRow["pieces_qty_temp"] = totalPieces.ToString("###,###,###,###.##");
                // Rounding to 2 decimals removes floating-point residue left by summing. For
                // example, 0.1 + 0.2 gives 0.30000000000000004 before rounding and 0.3 after.
                double costDouble = Math.Round(totalCost, 2);
                finalRow["total_cost"] = costDouble;
                // The format has no 0 placeholder and no fixed decimals, so 1234.5 shows as
                // $1,234.5 and zero shows as just $.
                finalRow["total_cost_temp"] = costDouble.ToString("$###,###,###,###.##");

                dataTableTotals.Rows.Add(finalRow);
            }
        }

        private bool ValidateSaving()
        {
            // Saving is allowed only when none of the four filter variables is present at all. A
            // variable that is present but empty still blocks saving, while GetWarehouseTotals
            // ignores empty values.
            if (!Variables.Contains("conditionStatus") && !Variables.Contains("productStatus") && !Variables.Contains("productLocation") && !Variables.Contains("productId"))
            {
                return true;
            }
            return false;
        }
        #region Reports
        /// <summary>
        /// Imprime el Reporte
        /// </summary>
        private void PrintReport()
        {
            WarehouseTotalsRep warehouseTotalsRep = new WarehouseTotalsRep();
            warehouseTotalsRep.DataHelper = DataHelper;
            string actualUserId = AppSession.UserId;

			// The display name is looked up by AppSession.UserId, and the scalar is converted with
			// ToString, so a matching users row is needed.
			string userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + EscapeSql(actualUserId) + "'").ToString();

            // The report is rendered into WarehouseTotalsRep.html, and that file is then loaded
            // and printed. Both tables must already be filled by the Load handler.
            warehouseTotalsRep.PrintWarehouseTotalsRep(dataTable, dataTableTotals, userName);
            report = new Pritelor.Suite.Decissions.Report();
            report.LoadFile("WarehouseTotalsRep.html");
            // The notice appears before printing starts. The wait cursor covers only the call to
            // report.Print.
            MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Cursor = Cursors.WaitCursor;
            report.Print();
            Cursor = Cursors.Default;
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockTotalsForm));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.lblWarehouseDetailTotals = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.dgdWarehouseTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdFinalTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblWarehouseTotals = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgdWarehouseTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdFinalTotals)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWarehouseDetailTotals
            // 
            this.lblWarehouseDetailTotals.AutoSize = true;
            this.lblWarehouseDetailTotals.Location = new System.Drawing.Point(7, 7);
            this.lblWarehouseDetailTotals.Name = "lblWarehouseDetailTotals";
            this.lblWarehouseDetailTotals.Size = new System.Drawing.Size(79, 13);
            this.lblWarehouseDetailTotals.TabIndex = 0;
            this.lblWarehouseDetailTotals.Text = "Total Detallado";
            // 
            // separator1
            // 
            this.separator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separator1.Location = new System.Drawing.Point(12, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(732, 4);
            this.separator1.TabIndex = 1184;
            this.separator1.TabStop = false;
            // 
            // dgdWarehouseTotals
            // 
            this.dgdWarehouseTotals.AllowExport = true;
            this.dgdWarehouseTotals.AllowImport = false;
            this.dgdWarehouseTotals.AllowNewRow = true;
            this.dgdWarehouseTotals.AllowPrint = false;
            this.dgdWarehouseTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdWarehouseTotals.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdWarehouseTotals.CaptionBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgdWarehouseTotals.CaptionVisible = false;
            this.dgdWarehouseTotals.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Bnext;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Scrollable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdWarehouseTotals.DataHelper = dataHelper1;
            this.dgdWarehouseTotals.DataMember = "";
            this.dgdWarehouseTotals.DefaultName = null;
            this.dgdWarehouseTotals.DeleteCommand = null;
            this.dgdWarehouseTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdWarehouseTotals.InsertCommand = null;
            this.dgdWarehouseTotals.KeyColumnIndex = 0;
            this.dgdWarehouseTotals.Location = new System.Drawing.Point(16, 28);
            this.dgdWarehouseTotals.Name = "dgdWarehouseTotals";
            this.dgdWarehouseTotals.PrintTemplate = null;
            this.dgdWarehouseTotals.SingleSelect = false;
            this.dgdWarehouseTotals.Size = new System.Drawing.Size(728, 244);
            this.dgdWarehouseTotals.SqlCommand = null;
            this.dgdWarehouseTotals.TabIndex = 1185;
            this.dgdWarehouseTotals.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle6,
            this.dataGridTableStyle2,
            this.dataGridTableStyle3,
            this.dataGridTableStyle4,
            this.dataGridTableStyle5});
            this.dgdWarehouseTotals.UpdateCommand = null;
            this.dgdWarehouseTotals.UseCheckBoxColumn = false;
            this.dgdWarehouseTotals.VoidEdit = false;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdWarehouseTotals;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdWarehouseTotals;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdFinalTotals
            // 
            this.dgdFinalTotals.AllowExport = true;
            this.dgdFinalTotals.AllowImport = false;
            this.dgdFinalTotals.AllowNewRow = true;
            this.dgdFinalTotals.AllowPrint = false;
            this.dgdFinalTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdFinalTotals.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdFinalTotals.CaptionBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgdFinalTotals.CaptionVisible = false;
            this.dgdFinalTotals.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Bnext;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Scrollable;
            dataHelper2.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdFinalTotals.DataHelper = dataHelper2;
            this.dgdFinalTotals.DataMember = "";
            this.dgdFinalTotals.DefaultName = null;
            this.dgdFinalTotals.DeleteCommand = null;
            this.dgdFinalTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdFinalTotals.InsertCommand = null;
            this.dgdFinalTotals.KeyColumnIndex = 0;
            this.dgdFinalTotals.Location = new System.Drawing.Point(16, 300);
            this.dgdFinalTotals.Name = "dgdFinalTotals";
            this.dgdFinalTotals.PrintTemplate = null;
            this.dgdFinalTotals.SingleSelect = false;
            this.dgdFinalTotals.Size = new System.Drawing.Size(728, 44);
            this.dgdFinalTotals.SqlCommand = null;
            this.dgdFinalTotals.TabIndex = 1190;
            this.dgdFinalTotals.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle7,
            this.dataGridTableStyle1,
            this.dataGridTableStyle2,
            this.dataGridTableStyle3,
            this.dataGridTableStyle4,
            this.dataGridTableStyle5});
            this.dgdFinalTotals.UpdateCommand = null;
            this.dgdFinalTotals.UseCheckBoxColumn = false;
            this.dgdFinalTotals.VoidEdit = false;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdFinalTotals;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdFinalTotals;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdWarehouseTotals;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdWarehouseTotals;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdWarehouseTotals;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(666, 352);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1186;
            this.btnSave.Text = "Guardar ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(488, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1187;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblWarehouseTotals
            // 
            this.lblWarehouseTotals.AutoSize = true;
            this.lblWarehouseTotals.Location = new System.Drawing.Point(7, 280);
            this.lblWarehouseTotals.Name = "lblWarehouseTotals";
            this.lblWarehouseTotals.Size = new System.Drawing.Size(34, 13);
            this.lblWarehouseTotals.TabIndex = 1188;
            this.lblWarehouseTotals.Text = "Total ";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(12, 286);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(732, 4);
            this.groupBox1.TabIndex = 1189;
            this.groupBox1.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(576, 352);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 1191;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // StockTotalsForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(760, 382);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dgdFinalTotals);
            this.Controls.Add(this.lblWarehouseTotals);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgdWarehouseTotals);
            this.Controls.Add(this.lblWarehouseDetailTotals);
            this.Controls.Add(this.separator1);
            this.Name = "StockTotalsForm";
            this.Text = "Totales de Almacén";
            this.Load += new System.EventHandler(this.StockTotalsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgdWarehouseTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdFinalTotals)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        /// <summary>
        /// Data is loaded only once, when the form loads. Save and Print work on the tables as they
        /// were loaded, without re-querying.
        /// </summary>
        private void StockTotalsForm_Load(object sender, System.EventArgs e)
        {
            FillWarehouseTotals();
        }


        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each click runs a full save. A second save in the same month finds this form's earlier
        /// header and prompts again before overwriting it.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveMonthlyStock();
        }

        /// <summary>
        /// Printing does not depend on saving first, because it reads the in-memory tables.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            PrintReport();
        }
	}
}
