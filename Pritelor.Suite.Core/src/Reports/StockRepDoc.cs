using System;
using System.Data;
using System.Collections.Generic;
using Pritelor.Suite.Core.Reports;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Core.Reports
{

    /// <summary>
    /// Clase que imprime el informe de stock actual.
    /// </summary>
    public class StockRepDoc : Report
    {
        /// <summary>
        /// El constructor.
        /// </summary>
        public StockRepDoc()
        {
        }        

        /// <summary>
        /// Método que imprime el informe de stock
        /// </summary>
        /// <param name="userPrinting">Código del usuario que realiza la impresión.</param>
        /// <param name="stockParam">Criterios de búsqueda.</param>
        public void PrintStockReport(string userPrinting, Hashtable stockParam)
        {
            // SqlTemplateFilename has to be set before SearchStockCurrencyCodes and
            // SearchStockToPrint run, because both call LoadSqlTemplate, which loads their named
            // commands from this template.
            SqlTemplateFilename = "InventoryReports";
            string wrhsName = "";

            // Primero se obtienen el nombre de los almacenes
            wrhsName = (DataHelper.QueryScalar("SELECT name FROM warehouses WHERE wrhs_id = '" + stockParam.GetValue("@wrhs_id@").ToString().Replace("'", "''") + "'")).ToString();

            System.Collections.Hashtable repParams = new System.Collections.Hashtable();
            repParams.Add("@user_printing@", userPrinting);
            // The print timestamp comes from the database server clock, not the client. DISTINCT
            // over users reduces the result to a single value.
            string curentDateTime = (DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users")).ToString();
            repParams.Add("@printing_date@", curentDateTime);            
            repParams.Add("@wrhs_name@", wrhsName);
            // The header is written once, before any currency group. Templates are appended in
            // call order, so this order is the order of the document.
            LoadTemplate("StockRepDocHeader.html", repParams);
            
            // Primero se llaman a los códigos de monedas a imprimir. Cada moneda será impresa en un grupo, con sus totales al final del mismo
            if (!SearchStockCurrencyCodes(stockParam))
            {
                throw new InvalidOperationException("The currency query for the stock report failed.");
            }
            // DataHelper.DataTable holds the result of the last command, so the currency list must
            // be captured here before SearchStockToPrint replaces it.
            DataTable dtCurrencyCodes = DataHelper.DataTable;
            for (int c = 0; c < dtCurrencyCodes.Rows.Count; c++)
            {
                // Esta es la búsqueda por moneda
                if (!(stockParam.Contains("@currency_id@")))
                {
                    // The value is added only when the key is absent. If the caller passed
                    // @currency_id@, the first pass uses the caller's value, and the Remove below
                    // makes later passes use each row's currency.
                    stockParam.Add("@currency_id@", dtCurrencyCodes.Rows[c]["currency_id"].ToString(), "True");
                }
                bool linesLoaded = SearchStockToPrint(stockParam);
                // Removing the key makes the Contains check false on the next pass, so the next
                // currency can be added.
                stockParam.Remove("@currency_id@");
                if (!linesLoaded)
                {
                    throw new InvalidOperationException("The stock query for the stock report failed.");
                }

                // Ahora se crea un DataSet para el informe por moneda específico
                DataSet ds = new DataSet();
                // These are the stock rows for the current currency. Their cells are overwritten
                // in place with display text below.
                DataTable dtPreview = DataHelper.DataTable;
                // The totals sum every row, including repeated rows that are later shown as "-".
                decimal fTotalQty = 0;
                decimal fTotalCost = 0;
                decimal val;
                // The code is kept here for this group's footer.
                string prevCurrencyCode = dtCurrencyCodes.Rows[c]["currency_code"].ToString();
                // The grouping key is reset for each currency, so a row is never hidden as a
                // repeat of a row from another group.
                string cond = "";
                string locn = "";
                string status = "";
                string code = "";
                string quantity = "";
                string unitCost = "";
                for (int p = 0; p < dtPreview.Rows.Count; p++)
                {
                    // Pone numeración al renglón
                    dtPreview.Rows[p]["line_order"] = (p + 1).ToString();

                    // Sumatorias
                    fTotalQty = fTotalQty + Convert.ToDecimal(dtPreview.Rows[p]["quantity"].ToString());
                    // The sums must read the raw numbers before the same cells are replaced by
                    // formatted text or "-".
                    fTotalCost = fTotalCost + Convert.ToDecimal(dtPreview.Rows[p]["extended_cost"].ToString());

                    // Este es el campo que determina lo que se agrupa.
                    if ((dtPreview.Rows[p]["condition"].ToString() == cond) && (dtPreview.Rows[p]["loctn_code"].ToString() == locn) && (dtPreview.Rows[p]["product_status"].ToString() == status) && (dtPreview.Rows[p]["product_code"].ToString() == code) && (dtPreview.Rows[p]["quantity"].ToString() == quantity) && (dtPreview.Rows[p]["unitary_cost"].ToString() == unitCost))
                    {
                        // Linea repetida que no muestra nada
                        dtPreview.Rows[p]["condition"] = "-";
                        // A row that matches the previous shown row on all six fields is blanked.
                        // Its values still count in the totals above.
                        dtPreview.Rows[p]["loctn_code"] = "-";
                        dtPreview.Rows[p]["product_code"] = "-";
                        dtPreview.Rows[p]["product_name"] = "-";
                        dtPreview.Rows[p]["product_status"] = "-";
                        dtPreview.Rows[p]["quantity"] = "-";
                        dtPreview.Rows[p]["unitary_cost"] = "-";
                        dtPreview.Rows[p]["extended_cost"] = "-";
                        dtPreview.Rows[p]["currency_code"] = "-";
                    }
                    else
                    {
                        // The key changes only on shown rows. A run of identical consecutive rows
                        // is therefore compared with its first row, which relies on the query
                        // returning identical rows next to each other.
                        cond = dtPreview.Rows[p]["condition"].ToString();
                        locn = dtPreview.Rows[p]["loctn_code"].ToString();
                        status = dtPreview.Rows[p]["product_status"].ToString();
                        code = dtPreview.Rows[p]["product_code"].ToString();
                        quantity = dtPreview.Rows[p]["quantity"].ToString();
                        unitCost = dtPreview.Rows[p]["unitary_cost"].ToString();

                        // Solo cuando la linea no alberga repetición se hace lo siguiente
                        val = Convert.ToDecimal(dtPreview.Rows[p]["quantity"].ToString());
                        // With only optional "#" digits, 1234.5 prints as "1,234.5" and 0 prints
                        // as an empty string.
                        dtPreview.Rows[p]["quantity"] = val.ToString("###,###,###,###.##");
                        val = Convert.ToDecimal(dtPreview.Rows[p]["unitary_cost"].ToString());
                        // For example, 1234.5 prints as "$1,234.50" and 0.5 prints as "$.50".
                        dtPreview.Rows[p]["unitary_cost"] = val.ToString("$###,###,###,###.00");
                        val = Convert.ToDecimal(dtPreview.Rows[p]["extended_cost"].ToString());
                        dtPreview.Rows[p]["extended_cost"] = val.ToString("$###,###,###,###.00");
                    }
                }
                // The table name must match the name the body template refers to.
                dtPreview.TableName = "stockLines";
                ds.Tables.Add(dtPreview);
                LoadTemplate("StockRepDocBody.html", ds);

                // repParams is reused, so it is cleared to keep header values out of the group
                // footer.
                repParams.Clear();
                repParams.Add("@total_qty@", fTotalQty.ToString("###,###,###,###.##"));
                repParams.Add("@total_cost@", fTotalCost.ToString("$###,###,###,###.00"));
                repParams.Add("@currency_code@", prevCurrencyCode);
                LoadTemplate("StockRepDocBodyFooter.html", repParams);
            }
            // The final footer receives whatever repParams holds last: the last currency's totals,
            // or the header values when there were no currencies.
            LoadTemplate("StockRepDocFooter.html", repParams);
            SaveToFile("StockRepDoc.html");
        }        

        /// <summary>
        /// Método que llama al stored procedure para obtener el stock a imprimir.
        /// </summary>
        /// <param name="stockParams">Criterios de búsqueda.</param>
        /// <returns>True si el stored procedure se realiza con éxito.</returns>
        private bool SearchStockToPrint(Hashtable stockParams)
        {
            // This loads the command file named by SqlTemplateFilename. Any exception is swallowed
            // and turned into a false result.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchStockToPrint", stockParams);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Método que llama al stored procedure para obtener los códigos de moneda a imprimir.
        /// </summary>
        /// <param name="stockParams">Criterios de búsqueda.</param>
        private bool SearchStockCurrencyCodes(Hashtable stockParams)
        {
            // The same template is loaded. The resulting rows are read from DataHelper.DataTable
            // by the caller.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchStockCurrencyCodes", stockParams);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
    }
}
