/*
 * Builds an HTML output-list report for one warehouse, with one section for each currency returned
 * by the currency query. The header template is filled first. For each currency, the order lines
 * are then loaded, reformatted and totalled, and rendered through a body template and a body
 * footer chosen by showProducts. Finally the closing footer is written and the page is saved to
 * OutRepList.html. The query methods leave their result in DataHelper.DataTable, which
 * PrintOutList reads immediately after each call.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.General;
using Pritelor.Api.Utilities;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;

using System.Data;

namespace Pritelor.Suite.Core.Reports
{
    public class OutRepList : Report
    {
        public OutRepList()
        {
        }

        public void PrintOutList(string userPrinting, Hashtable outParam, bool showProducts)
        {
            SqlTemplateFilename = "InventoryReports";

            string wrhsName = "";
            wrhsName = DataHelper.QueryScalar("SELECT name FROM warehouses WHERE wrhs_id = '" + outParam.GetValue("@wrhs_id@").ToString().Replace("'", "''") + "'").ToString();

            System.Collections.Hashtable values = new System.Collections.Hashtable();
            // The printing date comes from the database clock, not the local machine. distinct
            // collapses the one-value-per-user rows into one.
            string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
            values.Add("@user_printing@", userPrinting);
            values.Add("@printing_date@", printingDate);
            values.Add("@wrhs_name@", wrhsName);

            LoadTemplate("OutRepListHeader.html", values);

            DataTable dt;

            if (!ReportOutOrdersCurrencyCodes(outParam))
            {
                throw new InvalidOperationException("The currency query for the output list failed.");
            }
            dt = DataHelper.DataTable;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A @currency_id@ already supplied by the caller is used for the first pass only.
                // It is removed after that pass, so later passes use their own row's currency_id.
                // For example, with caller currency 2 and rows for currencies 1 and 3, the
                // sections query 2 and then 3.
                if (!outParam.Contains("@currency_id@"))
                {
                    outParam.Add("@currency_id@", dt.Rows[i]["currency_id"].ToString(), true);
                }
                bool linesLoaded = ReportOutOrdersToPrint(outParam, showProducts);
                // Removed before the result is checked, so outParam holds no currency key
                // afterwards, whether or not the query succeeded.
                outParam.Remove("@currency_id@");
                if (!linesLoaded)
                {
                    throw new InvalidOperationException("The order query for the output list failed.");
                }

                DataSet ds = new DataSet();
                DataTable dataTable = DataHelper.DataTable;

                // Totals restart for each currency section.
                double totalQtyDouble = 0;
                double totalCostDouble = 0;
                double dataToDouble;
                string tmpLineOrderProductCode = "";
                string currencyCode = dt.Rows[i]["currency_code"].ToString();
                for (int j = 0; j < dataTable.Rows.Count; j++)
                {
                    if (dataTable.Columns.Contains("line_order"))
                    {
                        // line_order is renumbered from 1 within each section, overwriting any
                        // value from the query.
                        dataTable.Rows[j]["line_order"] = Convert.ToString(j + 1);
                    }
                    // Without product detail, each order's quantity and extended cost are summed
                    // from its inout_lines in the section's currency, and that currency is looked
                    // up by code again on every row. A null sum shows as 0 and adds nothing to the
                    // totals.
                    if (!showProducts)
                    {
                        string currencyID = DataHelper.QueryScalar("SELECT currency_id FROM currency WHERE code = '" + currencyCode.Replace("'", "''") + "'").ToString();
                        DataHelper.Query("SELECT SUM(qty_delivered) AS quantity, SUM(qty_delivered * unitary_cost) AS extended_cost FROM inout_lines WHERE inout_id = '" + dataTable.Rows[j]["inout_id"].ToString().Replace("'", "''") + "' AND currency_id = '" + currencyID.Replace("'", "''") + "'");
                        if (DataHelper.Next())
                        {
                            if (dataTable.Columns.Contains("quantity"))
                            {
                                if (DataHelper.FieldValue("quantity") != DBNull.Value)
                                {
                                    totalQtyDouble += Convert.ToDouble(DataHelper.FieldValue("quantity").ToString());
                                    dataToDouble = Convert.ToDouble(DataHelper.FieldValue("quantity").ToString());
                                    // The pattern groups thousands and drops a zero fraction; for
                                    // example, 1234.5 becomes 1,234.5 and 0 becomes 0.
                                    dataTable.Rows[j]["quantity"] = dataToDouble.ToString("###,###,###,##0.##");
                                }
                                else
                                {
                                    dataTable.Rows[j]["quantity"] = "0";
                                }
                            }
                            // The formatted cost goes into extended_cost_temp, and only when both
                            // columns exist.
                            if (dataTable.Columns.Contains("extended_cost") && dataTable.Columns.Contains("extended_cost_temp"))
                            {
                                if (DataHelper.FieldValue("extended_cost") != DBNull.Value)
                                {
                                    totalCostDouble += Convert.ToDouble(DataHelper.FieldValue("extended_cost").ToString());
                                    dataToDouble = Convert.ToDouble(DataHelper.FieldValue("extended_cost").ToString());
                                    dataTable.Rows[j]["extended_cost_temp"] = dataToDouble.ToString("$###,###,###,##0.##");
                                }
                                else
                                {
                                    dataTable.Rows[j]["extended_cost_temp"] = "0";
                                }
                            }
                        }
                    }
                    else if (showProducts)
                    {
                        // With product detail, quantity, cost and unit cost are read from the row
                        // itself as text and must parse as numbers. Unit cost keeps two decimals,
                        // so 3.5 becomes $3.50.
                        if (dataTable.Columns.Contains("quantity"))
                        {
                            totalQtyDouble += Convert.ToDouble(dataTable.Rows[j]["quantity"].ToString());
                            dataToDouble = Convert.ToDouble(dataTable.Rows[j]["quantity"].ToString());
                            dataTable.Rows[j]["quantity"] = dataToDouble.ToString("###,###,###,##0.##");
                        }
                        if (dataTable.Columns.Contains("extended_cost_temp"))
                        {
                            totalCostDouble += Convert.ToDouble(dataTable.Rows[j]["extended_cost_temp"].ToString());
                            dataToDouble = Convert.ToDouble(dataTable.Rows[j]["extended_cost_temp"].ToString());
                            dataTable.Rows[j]["extended_cost_temp"] = dataToDouble.ToString("$###,###,###,##0.##");
                        }
                        if (dataTable.Columns.Contains("unitary_cost"))
                        {
                            dataToDouble = Convert.ToDouble(dataTable.Rows[j]["unitary_cost"].ToString());
                            dataTable.Rows[j]["unitary_cost"] = dataToDouble.ToString("$###,###,###,##0.00");
                        }

                        // A row whose code matches the last remembered code has its descriptive
                        // cells replaced by a dash, so consecutive rows of one product show their
                        // details once; codes A, A, B display as A, -, B. The code column must
                        // exist, since it is read before any check.
                        if (tmpLineOrderProductCode == dataTable.Rows[j]["code"].ToString())
                        {
                            if (dataTable.Columns.Contains("code"))
                            {
                                dataTable.Rows[j]["code"] = "-";
                            }
                            if (dataTable.Columns.Contains("out_type"))
                            {
                                dataTable.Rows[j]["out_type"] = "-";
                            }
                            if (dataTable.Columns.Contains("source_name"))
                            {
                                dataTable.Rows[j]["source_name"] = "-";
                            }
                            if (dataTable.Columns.Contains("iodoc_code"))
                            {
                                dataTable.Rows[j]["iodoc_code"] = "-";
                            }
                            if (dataTable.Columns.Contains("invoice_code"))
                            {
                                dataTable.Rows[j]["invoice_code"] = "-";
                            }
                            if (dataTable.Columns.Contains("transport_name"))
                            {
                                dataTable.Rows[j]["transport_name"] = "-";
                            }
                            if (dataTable.Columns.Contains("in_port_name"))
                            {
                                dataTable.Rows[j]["in_port_name"] = "-";
                            }
                        }
                        else
                        {
                            // Null document, invoice and port cells get a non-breaking space so
                            // the HTML cell is not empty. All three checks, and the code
                            // remembered for the dash rule, depend on the in_port_name column.
                            // Without that column the remembered code stays empty, so only rows
                            // with an empty code get dashes.
                            if (dataTable.Columns.Contains("in_port_name"))
                            {
                                if (dataTable.Rows[j]["iodoc_code"] is DBNull)
                                {
                                    dataTable.Rows[j]["iodoc_code"] = "&nbsp;";
                                }
                            }
                            if (dataTable.Columns.Contains("in_port_name"))
                            {
                                if (dataTable.Rows[j]["invoice_code"] is DBNull)
                                {
                                    dataTable.Rows[j]["invoice_code"] = "&nbsp;";
                                }
                            }
                            if (dataTable.Columns.Contains("in_port_name"))
                            {
                                if (dataTable.Rows[j]["in_port_name"] is DBNull)
                                {
                                    dataTable.Rows[j]["in_port_name"] = "&nbsp;";
                                }
                            }

                            if (dataTable.Columns.Contains("in_port_name"))
                            {
                                tmpLineOrderProductCode = dataTable.Rows[j]["code"].ToString();
                            }
                        }

                    }
                }

                // The table is wrapped in a new DataSet and passed to the body template under the
                // name outListLines.
                dataTable.TableName = "outListLines";
                ds.Tables.Add(dataTable);

                if (showProducts)
                {
                    LoadTemplate("OutRepListWithProductsBody.html", ds);
                }
                else
                {
                    LoadTemplate("OutRepListBody.html", ds);
                }
                // values is reused and cleared here for each section's footer. The closing footer
                // therefore receives the last section's totals, or the header values when there
                // are no currencies.
                values.Clear();
                values.Add("@total_qty@", totalQtyDouble.ToString("###,###,###,##0.##"));
                values.Add("@total_cost@", totalCostDouble.ToString("$###,###,###,##0.00"));
                values.Add("@currency_code@", currencyCode);

                if (showProducts)
                {
                    LoadTemplate("OutRepListWithProductsBodyFooter.html", values);
                }
                else
                {
                    LoadTemplate("OutRepListBodyFooter.html", values);
                }
            }
            LoadTemplate("OutRepListFooter.html", values);
            SaveToFile("OutRepList.html");
        }

        /// <summary>
        /// Both query methods load the template, run the named command and return false on any
        /// exception without keeping it; in ReportOutOrdersToPrint, showProducts picks the detailed
        /// command.
        /// </summary>
        public bool ReportOutOrdersCurrencyCodes(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("reportOutOrdersCurrencyCodes", parameters);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool ReportOutOrdersToPrint(Hashtable parameters, bool showProducts)
        {
            LoadSqlTemplate();
            try
            {
                if (showProducts)
                {
                    return DataHelper.ExecuteCommand("reportOutOrdersWithProductsToPrint", parameters);
                }
                return DataHelper.ExecuteCommand("reportOutOrdersToPrint", parameters);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
    }
}
