/*
 * Builds an HTML input list for one warehouse and saves it as InRepList.html: a header, then a
 * block for each currency found for the input orders, then a closing footer. PrintInList runs
 * ReportInOrdersCurrencyCodes once and ReportInOrdersToPrint once per currency, and reads each
 * result from DataHelper.DataTable right after the call. Across the passes it shares the caller's
 * inParam, adding @currency_id@ before each line query and removing it after. showProducts picks
 * both the SQL command and the body and footer templates, so the two must agree on columns.
 */
using System;
using System.Data;

using Pritelor.Next.Collections;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Reports
{
    public class InRepList : Report
    {
        public InRepList()
        {
        }
        
        /// <summary>
        /// Throws InvalidOperationException when either query reports failure; by then the header
        /// template has already been loaded.
        /// </summary>
        public void PrintInList(string userPrinting, Hashtable inParam, bool showProducts)
        {
            SqlTemplateFilename = "InventoryReports";
            string warehouseName = "";
            // Single quotes in the warehouse id are doubled so the value stays inside one SQL
            // string literal, e.g. O'K becomes O''K.
            warehouseName = DataHelper.QueryScalar("SELECT name FROM warehouses WHERE wrhs_id = '" + inParam.GetValue("@wrhs_id@").ToString().Replace("'", "''") + "'").ToString();
            System.Collections.Hashtable htTables = new System.Collections.Hashtable();
            // The printing time comes from the database clock as year/month/day hour:minute plus "
            // hrs"; DISTINCT collapses the one value repeated for every users row.
            string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
            htTables.Add("@user_printing@", userPrinting);
            htTables.Add("@printing_date@", printingDate);
            htTables.Add("@wrhs_name@", warehouseName);
            LoadTemplate("InRepListHeader.html", htTables);

            // Obteniendo los tipos de moneda de la orden de entrada
            if (!ReportInOrdersCurrencyCodes(inParam))
            {
                throw new InvalidOperationException("The currency query for the input list failed.");
            }
            // The currency rows are captured now, before the line query in the loop runs its own
            // command. Each row gives currency_id for the query and currency_code for the footer.
            DataTable dt = DataHelper.DataTable;

            // Recorriendo los tipos de moneda que existen acorde con la orden de entrada
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The currency is added only when missing and removed after each query, so each
                // pass gets its own currency. A currency supplied by the caller limits the
                // currencies to it, so its one pass is for it, and it is then removed.
                if (!inParam.Contains("@currency_id@"))
                {
                    inParam.Add("@currency_id@", dt.Rows[i]["currency_id"].ToString(), "True");
                }
                // Obteniendo los datos con la moneda iterada en este ciclo
                bool linesLoaded = ReportInOrdersToPrint(inParam, showProducts);
                // The currency is removed before the failure check, so inParam no longer holds it
                // even when the exception below reaches the caller.
                inParam.Remove("@currency_id@");
                if (!linesLoaded)
                {
                    throw new InvalidOperationException("The order query for the input list failed.");
                }
                DataSet ds = new DataSet();

                DataTable inLines = DataHelper.DataTable;
                // Totals restart at zero for each currency, so each footer shows only that
                // currency's sums.
                double total_qty = 0;
                double total_cost = 0;
                double tmpValue = 0;
                // Holds the code of the line that last started an order group; it is empty at the
                // start of each pass.
                string tmpInout = "";

                string tmpCurrencyCode = dt.Rows[i]["currency_code"].ToString();

                for (int j = 0; j < inLines.Rows.Count; j++)
                {
                    if (inLines.Columns.Contains("line_order"))
                    {
                        // line_order is rewritten as 1, 2, 3 and so on in row order within each
                        // currency.
                        inLines.Rows[j]["line_order"] = (j + 1).ToString();
                    }

                    if (!showProducts)
                    {
                        // In this mode each line's quantity and cost are summed straight from
                        // inout_lines for that order and currency, and the currency id is looked
                        // up again from its code on every line.
                        string currencyId = DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE code = '" + tmpCurrencyCode.Replace("'", "''") + "'").ToString();
                        DataHelper.Query("SELECT SUM(qty_delivered) AS quantity, SUM(qty_delivered * unitary_cost) AS extended_cost " +
                                          "FROM inout_lines " +
                                          "WHERE inout_id = '" + inLines.Rows[j]["inout_id"].ToString().Replace("'", "''") + "' " +
                                          "AND currency_id = '" + currencyId.Replace("'", "''") + "'");
                        // Only the first row of the aggregate is read, and each sum counts toward
                        // a total only when its target column exists.
                        if (DataHelper.Next())
                        {
                            if (inLines.Columns.Contains("quantity"))
                            {
                                total_qty += double.Parse(DataHelper.FieldValue("quantity").ToString());
                                tmpValue = double.Parse(DataHelper.FieldValue("quantity").ToString());
                                // Example: 1234.5 shows as 1,234.5 and 7 as 7, using the current
                                // culture's separators; the "##" part drops trailing zero
                                // decimals.
                                inLines.Rows[j]["quantity"] = tmpValue.ToString("###,###,###,##0.##");
                            }
                            if (inLines.Columns.Contains("extended_cost") && inLines.Columns.Contains("extended_cost_temp"))
                            {
                                // The cost sum goes into extended_cost_temp, and only when both
                                // columns exist; e.g. 1234.5 shows as $1,234.50.
                                total_cost += double.Parse(DataHelper.FieldValue("extended_cost").ToString());
                                tmpValue = double.Parse(DataHelper.FieldValue("extended_cost").ToString());
                                inLines.Rows[j]["extended_cost_temp"] = tmpValue.ToString("$###,###,###,##0.00");
                            }
                        }
                    }
                    else if (showProducts)
                    {
                        if (inLines.Columns.Contains("quantity"))
                        {
                            total_qty += double.Parse(inLines.Rows[j]["quantity"].ToString());
                            tmpValue = double.Parse(inLines.Rows[j]["quantity"].ToString());
                            inLines.Rows[j]["quantity"] = tmpValue.ToString("###,###,###,##0.##");
                        }
                        if (inLines.Columns.Contains("extended_cost_temp"))
                        {
                            total_cost += double.Parse(inLines.Rows[j]["extended_cost_temp"].ToString());
                            tmpValue = double.Parse(inLines.Rows[j]["extended_cost_temp"].ToString());
                            inLines.Rows[j]["extended_cost_temp"] = tmpValue.ToString("$###,###,###,##0.00");
                        }
                        if (inLines.Columns.Contains("unitary_cost"))
                        {
                            tmpValue = double.Parse(inLines.Rows[j]["unitary_cost"].ToString());
                            inLines.Rows[j]["unitary_cost"] = tmpValue.ToString("$###,###,###,##0.00");
                        }

                        // Adjacent lines of one order share a single header. A line whose code
                        // matches tmpInout gets "-" in its order columns, and tmpInout is not
                        // changed in this branch. So codes A, A, A, B print as A, -, -, B. This
                        // relies on the query returning an order's lines next to each other.
                        if (tmpInout == inLines.Rows[j]["code"].ToString())
                        {
                            if (inLines.Columns.Contains("code"))
                            {
                                inLines.Rows[j]["code"] = "-";
                            }
                            if (inLines.Columns.Contains("in_type"))
                            {
                                inLines.Rows[j]["in_type"] = "-";
                            }
                            if (inLines.Columns.Contains("source_name"))
                            {
                                inLines.Rows[j]["source_name"] = "-";
                            }
                            if (inLines.Columns.Contains("iodoc_code"))
                            {
                                inLines.Rows[j]["iodoc_code"] = "-";
                            }
                            if (inLines.Columns.Contains("invoice_code"))
                            {
                                inLines.Rows[j]["invoice_code"] = "-";
                            }
                            if (inLines.Columns.Contains("transport_name"))
                            {
                                inLines.Rows[j]["transport_name"] = "-";
                            }
                            if (inLines.Columns.Contains("in_port_name"))
                            {
                                inLines.Rows[j]["in_port_name"] = "-";
                            }
                        }
                        else
                        {
                            // All three DBNull checks and the update of tmpInout depend on the
                            // in_port_name column; without that column no line is ever collapsed.
                            if (inLines.Columns.Contains("in_port_name"))
                            {
                                // DBNull cells get "&nbsp;" so the HTML cell still renders.
                                if (inLines.Rows[j]["iodoc_code"] is System.DBNull)
                                {
                                    inLines.Rows[j]["iodoc_code"] = "&nbsp;";
                                }
                            }
                            if (inLines.Columns.Contains("in_port_name"))
                            {
                                if (inLines.Rows[j]["invoice_code"] is System.DBNull)
                                {
                                    inLines.Rows[j]["invoice_code"] = "&nbsp;";
                                }
                            }
                            if (inLines.Columns.Contains("in_port_name"))
                            {
                                if (inLines.Rows[j]["in_port_name"] is System.DBNull)
                                {
                                    inLines.Rows[j]["in_port_name"] = "&nbsp;";
                                }
                            }

                            if (inLines.Columns.Contains("in_port_name"))
                            {
                                tmpInout = inLines.Rows[j]["code"].ToString();
                            }
                        }
                    }
                }
                inLines.TableName = "inListLines";
                ds.Tables.Add(inLines);
                if (showProducts)
                {
                    LoadTemplate("InRepListWithProductsBody.html", ds);
                }
                else {
                    LoadTemplate("InRepListBody.html", ds);
                }
                // htTables is cleared and reused for the footer, so the header values are gone
                // from here on.
                htTables.Clear();
                htTables.Add("@total_qty@", total_qty.ToString("###,###,###,##0.##"));
                htTables.Add("@total_cost@", total_cost.ToString("$###,###,###,##0.00"));
                htTables.Add("@currency_code@", tmpCurrencyCode);
                if (showProducts)
                {
                    LoadTemplate("InRepListWithProductsBodyFooter.html", htTables);
                }
                else
                {
                    LoadTemplate("InRepListBodyFooter.html", htTables);
                }
            }
            // The closing footer gets whatever htTables last held. That is the last currency's
            // totals, or the header's user, date and warehouse values when the currency query
            // returned no rows.
            LoadTemplate("InRepListFooter.html", htTables);

            SaveToFile("InRepList.html");
        }

        /* Sql Report */
        public bool ReportInOrdersCurrencyCodes(Hashtable parameters)
        {
            // Each command method loads the SQL templates and runs one named command with the
            // given parameters. Any exception becomes false, so the caller sees only the flag.
            // After a true result, PrintInList reads the rows from DataHelper.DataTable.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("reportInOrdersCurrencyCodes", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool ReportInOrderCost(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("reportInOrderCost", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool ReportInOrderQuantity(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("reportInOrderQuantity", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
                
        public bool ReportInOrdersToPrint(Hashtable parameters, bool showProducts)
        {
            LoadSqlTemplate();
            try
            {
                // The per-product command runs when showProducts is set and the per-order command
                // otherwise; PrintInList picks the matching body template from the same flag.
                if (showProducts)
                {
                    return DataHelper.ExecuteCommand("reportInOrdersWithProductsToPrint", parameters);
                }
                else 
                {
                    return DataHelper.ExecuteCommand("reportInOrdersToPrint", parameters);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
    }
}
