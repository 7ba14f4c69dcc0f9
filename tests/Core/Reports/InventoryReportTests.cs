using System.Data;
using Pritelor.Suite.Core.Reports;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Reports
{
    [Collection("Reports")]
    public class InventoryReportTests
    {
        [Fact]
        public void InventoryValuePrintsTheDaysValuesOfTheSearchedWarehouseAndDates()
        {
            string html = ReportProbe.Run(helper =>
            {
                // As the inventory value screen: search with its filters, then print the grid's table.
                Hashtable search = new Hashtable();
                search.Add("@wrhs_id@", "990001", "True");
                search.Add("@date_min@", "2026-03-01", "True");
                search.Add("@date_max@", "2026-03-02", "True");
                InventoryValueRep report = new InventoryValueRep();
                report.DataHelper = helper;
                ReportProbe.Ok(report.SearchInventoryValueReport(search), helper.exception.Message);
                DataTable found = helper.DataTable;
                report.PrintInventoryValueReport("Administrador", found);
                return ReportProbe.Html("InventoryValueReport.html");
            },
            "INSERT INTO warehouses (wrhs_id, code, name, deleted) VALUES (990001, 'R-01', 'Bodega norte', 0)",
            "INSERT INTO daily_stock_value (daily_stock_value_id, wrhs_id, currency_id, year_month_day, total_cost) VALUES " +
            "(990001, 990001, 1, DATE '2026-03-01', 15250.5), (990002, 990001, 2, DATE '2026-03-02', 800), " +
            "(990003, 990001, 1, DATE '2026-03-03', 1), (990004, 1, 1, DATE '2026-03-01', 2)");

            Assert.Contains("<td width='90'>01/03/2026</td><td width='200'>Bodega norte</td><td width='60'>MXN</td><td width='120'>$15,250.50</td>", html);
            Assert.Contains("<td width='90'>02/03/2026</td><td width='200'>Bodega norte</td><td width='60'>USD</td><td width='120'>$800.00</td>", html);
            Assert.DoesNotContain("03/03/2026", html);
            Assert.DoesNotContain("Almacén", html);   // the other warehouse
        }

        [Fact]
        public void TransactionsPerHourCountTheSalesOfTheStoreButTheCancelledOnes()
        {
            string counted = ReportProbe.Run(helper =>
            {
                // As TransactionsReport.PrepareParams for one store and one day.
                Hashtable search = new Hashtable();
                search.Add("@store@", "(990001)", "False");
                search.Add("@mindate@", "2026-03-01", "True");
                search.Add("@maxdate@", "2026-03-01", "True");
                OrderTransactions report = new OrderTransactions();
                report.DataHelper = helper;
                ReportProbe.Ok(report.SearchOrderTransactions(search), helper.exception.Message);
                string rows = "";
                foreach (DataRow row in helper.DataTable.Rows)
                    rows += row["hora"] + ":" + row["transacciones"] + " ";
                return rows;
            },
            "INSERT INTO stores (store_id, name) VALUES (990001, 'Tienda centro')",
            "INSERT INTO orders (order_id, store_id, status, created) VALUES (990001, 990001, 1, TIMESTAMP '2026-03-01 09:10'), " +
            "(990002, 990001, 2, TIMESTAMP '2026-03-01 09:40'), (990003, 990001, 0, TIMESTAMP '2026-03-01 09:50'), (990004, 990001, 0, TIMESTAMP '2026-03-01 11:05')");

            // The cancelled sales (status 0, as OrderSearchForm reads it) are no transactions.
            Assert.Equal("9:2 ", counted);
        }

        [Fact]
        public void ProductsCostingCountsTheStockOfTheConditionAndStatusSearched()
        {
            string quantity = ReportProbe.Run(helper =>
            {
                // As ProductCostingStdForm.PrepareReportParameters with a warehouse, condition and status.
                Hashtable search = new Hashtable();
                search.Add("@wrhs_id@", "1", "True");
                search.Add("@condition_id@", "0", "True");
                search.Add("@status_id@", "0", "True");
                global::Pritelor.Suite.Core.Operations.InventoryCountOperation operation = new global::Pritelor.Suite.Core.Operations.InventoryCountOperation();
                operation.DataHelper = helper;
                ReportProbe.Ok(operation.SearchProductsCosting(search), helper.exception.Message);
                return helper.DataTable.Select("product_id = 990001")[0]["quantity"].ToString();
            },
            "INSERT INTO products (product_id, code, name, deleted) VALUES (990001, 'REP-A', 'Tornillo', 0)",
            "INSERT INTO stock_lines (stockln_id, wrhs_id, loctn_id, product_id, condition_id, prod_status_id, currency_id, quantity, unitary_cost, deleted) VALUES " +
            "(990001, 1, 1, 990001, 0, 0, 1, 4, 2.5, 0), (990002, 1, 1, 990001, 1, 0, 1, 6, 3, 0), (990003, 1, 1, 990001, 0, 1, 1, 9, 1, 0)");

            Assert.Equal(4m, decimal.Parse(quantity));
        }

        [Fact]
        public void StockDocumentPrintsTheStockOfTheWarehouseWithItsTotals()
        {
            string html = ReportProbe.Run(helper =>
            {
                Hashtable search = new Hashtable();
                search.Add("@wrhs_id@", "1", "True");
                search.Add("@product_id@", "990001", "False");
                StockRepDoc report = new StockRepDoc();
                report.DataHelper = helper;
                report.PrintStockReport("Administrador", search);
                return ReportProbe.Html("StockRepDoc.html");
            },
            "INSERT INTO products (product_id, code, name, deleted) VALUES (990001, 'REP-A', 'Tornillo', 0)",
            "INSERT INTO stock_lines (stockln_id, wrhs_id, loctn_id, product_id, condition_id, prod_status_id, currency_id, quantity, unitary_cost, deleted) VALUES " +
            "(990001, 1, 1, 990001, 0, 0, 1, 4, 2.5, 0), (990002, 1, 1, 990001, 0, 0, 1, 6, 3, 0), (990003, 1, 1, 990001, 0, 0, 1, 9, 1, 1)");

            string lines = ReportProbe.Between(html, "REP-A", "</table>");
            Assert.Contains("$10.00", lines);
            Assert.Contains("$18.00", lines);
            Assert.DoesNotContain("$9.00", lines);
            string totals = ReportProbe.Between(html, "Cantidad total:", "</table>");
            Assert.Contains("10", totals);
            Assert.Contains("$28.00", totals);
        }

        [Fact]
        public void StockDocumentPrintsCostsOfHundredsOfThousandsToTheCent()
        {
            string html = ReportProbe.Run(helper =>
            {
                Hashtable search = new Hashtable();
                search.Add("@wrhs_id@", "1", "True");
                search.Add("@product_id@", "990001", "False");
                StockRepDoc report = new StockRepDoc();
                report.DataHelper = helper;
                report.PrintStockReport("Administrador", search);
                return ReportProbe.Html("StockRepDoc.html");
            },
            "INSERT INTO products (product_id, code, name, deleted) VALUES (990001, 'REP-A', 'Tornillo', 0)",
            "INSERT INTO stock_lines (stockln_id, wrhs_id, loctn_id, product_id, condition_id, prod_status_id, currency_id, quantity, unitary_cost, deleted) VALUES " +
            "(990001, 1, 1, 990001, 0, 0, 1, 2, 61728.39, 0), (990002, 1, 1, 990001, 0, 0, 1, 1, 234567.89, 0)");

            Assert.Contains("$123,456.78", ReportProbe.Between(html, "REP-A", "</table>"));
            Assert.Contains("$358,024.67", ReportProbe.Between(html, "Cantidad total:", "</table>"));
        }
    }
}
