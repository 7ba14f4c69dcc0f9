using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Products
{
    /// <summary>ProductkardexForm's stock, movements and history, and PastInventoryCheckForm's stock at a past date.</summary>
    public class KardexTests
    {
        private static void Sell(DataHelper helper, int product, decimal quantity, string created, int status = 1)
        {
            int order = ProductsDb.NextValue(helper, "sq_orders");
            ProductsDb.Run(helper, "INSERT INTO orders (order_id, order_code, store_id, wrhs_id, status, created) VALUES (" + order + ", 'V" + order + "', 1, 1, " + status + ", " + created + ")");
            ProductsDb.Run(helper, "INSERT INTO order_lines (order_id, product_id, wrhs_id, qty_ordered, unitary_cost, status) VALUES (" + order + ", " + product + ", 1, " + quantity + ", 10, " + status + ")");
        }

        [Fact]
        public void KardexShowsStockMovementsAndHistoryOfTheProduct()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product product = ProductsDb.NewProduct(helper, "Aceite", 30m, 20m, ProductsDb.NewCategory(helper));
                StockTests.AddLine(helper, product.ID, "4", "20");
                StockTests.AddLine(helper, product.ID, "6", "20");
                Sell(helper, product.ID, 2, "CURRENT_TIMESTAMP");
                // An exit saved "En envío" took its line out as AdvOutStdForm does (activated); an
                // entry whose line is still pending moved nothing.
                Move(helper, product.ID, 1, 1, "NULL", 3, 1, 4);
                Move(helper, product.ID, 0, 1, "NULL", 6, 0);
                // A cancelled sale (status 0) gave its stock back (StockLine.ReturnToStockForCancelledOrders).
                Sell(helper, product.ID, 7, "CURRENT_TIMESTAMP", 0);
                ProductsDb.Run(helper, "INSERT INTO monthly_sales_purchases (product_id, year_month, qty_buyed, qty_sale_cash, qty_sale_credit, qty_sale_denied) VALUES "
                    + "(" + product.ID + ", '2024/01', 10, 3, 1, 2), (" + product.ID + ", '2024/02', 5, 4, 0, 1), (" + product.ID + ", '2023/12', 7, 1, 1, 1)");

                ProductKardexOperation op = new ProductKardexOperation();
                op.DataHelper = helper;
                Hashtable tags = new Hashtable();
                tags.Add("@product_id@", product.ID, "False");
                tags.Add("@wrhs_id@", "1", "False");
                Assert.True(op.SelectWarehouseExistences(tags), helper.exception.Message);
                Assert.Single(helper.DataTable.Rows);
                Assert.Equal(10m, Convert.ToDecimal(helper.DataTable.Rows[0]["quantity"]));

                Hashtable movements = new Hashtable();
                movements.Add("@product_id@", product.ID, "False");
                movements.Add("@wrhs_id@", "a.wrhs_id = 1 AND", "False");
                movements.Add("@store_id@", "a.store_id = 1 AND", "False");
                Assert.True(op.SelectWarehouseMovements(movements), helper.exception.Message);
                Assert.Equal(2, helper.DataTable.Rows.Count);
                Assert.Equal(-3m, Convert.ToDecimal(helper.DataTable.Rows[0]["quantity"]));
                Assert.Equal(-5m, Convert.ToDecimal(helper.DataTable.Rows[1]["stock"]));

                // The months asked for, with the running totals of their year.
                Hashtable history = new Hashtable();
                history.Add("@product_id@", product.ID, "False");
                history.Add("@year_month_initial@", "2024/01", "True");
                history.Add("@year_month_last@", "2024/02", "True");
                Assert.True(op.SelectPurchaseSalesHistory(history), helper.exception.Message);
                Assert.Equal(2, helper.DataTable.Rows.Count);
                DataRow february = helper.DataTable.Rows[1];
                Assert.Equal("2024/02", february["year_month"]);
                Assert.Equal(15m, Convert.ToDecimal(february["accum_year_purchases"]));
                Assert.Equal(8m, Convert.ToDecimal(february["accum_year_sales"]));
                Assert.Equal(5m, Convert.ToDecimal(february["true_demand"]));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }

        private static void Move(DataHelper helper, int product, int type, int warehouse, string from, decimal quantity, int activated, int status = 2)
        {
            int inout = ProductsDb.NextValue(helper, "sq_inouts");
            ProductsDb.Run(helper, "INSERT INTO inouts (inout_id, code, type, status, wrhs_id, wrhs_from_id, created) VALUES (" + inout + ", 'IO" + inout + "', " + type + ", " + status + ", " + warehouse + ", " + from + ", CURRENT_TIMESTAMP)");
            ProductsDb.Run(helper, "INSERT INTO inout_lines (inout_id, product_id, qty_delivered, condition_id, status, activated) VALUES (" + inout + ", " + product + ", " + quantity + ", 0, 2, " + activated + ")");
        }

        [Fact]
        public void PastStockAddsBackWhatWasSoldOrSentOutSinceThatDay()
        {
            if (ProductsDb.RunElsewhere(this)) return;
            DataHelper helper = ProductsDb.Begin();
            try
            {
                Product product = ProductsDb.NewProduct(helper, "Harina", 25m, 18m, ProductsDb.NewCategory(helper));
                StockTests.AddLine(helper, product.ID, "10", "18");
                Sell(helper, product.ID, 3, "CURRENT_TIMESTAMP");
                Sell(helper, product.ID, 1, "CURRENT_TIMESTAMP - interval '10 days'");
                // An exit of the warehouse (its wrhs_id, as AdvOutStdForm writes it) took 4 out; the
                // entry of a transfer from it into warehouse 2 and an entry whose line is still
                // pending changed nothing here, nor did a cancelled sale.
                Move(helper, product.ID, 1, 1, "NULL", 4, 1);
                Move(helper, product.ID, 0, 2, "1", 5, 1);
                Move(helper, product.ID, 0, 1, "NULL", 6, 0);
                Sell(helper, product.ID, 5, "CURRENT_TIMESTAMP", 0);

                // As PastInventoryCheckForm.SearchStock, for the day before yesterday.
                StockReportOperation op = new StockReportOperation();
                op.DataHelper = helper;
                Hashtable tags = new Hashtable();
                tags.Add("@wrhs_id@", "1", "True");
                tags.Add("@view_sequence@", ProductsDb.NextValue(helper, "sq_past_stock_views").ToString(), "False");
                tags.Add("@past_date@", DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd") + " 23:59:59.9999", "True");
                tags.Add("@product_value@", " AND product_id = '" + product.ID + "' ", "False");
                tags.Add("@condition_value@", " ", "False");
                Assert.True(op.CreateHardStockView(tags) & op.CreatePVOutsView(tags) & op.CreatePrevStockView(tags) & op.CreateFinalStockView(tags));
                Assert.True(op.SearchPastStock(tags), helper.exception.Message);
                Assert.Single(helper.DataTable.Rows);
                Assert.Equal(17m, Convert.ToDecimal(helper.DataTable.Rows[0]["final_quantity"]));
                Assert.Equal("Nuevo", helper.DataTable.Rows[0]["Condition"]);
                Assert.True(op.DeleteCreatedViews(tags));
            }
            finally
            {
                ProductsDb.End(helper);
            }
        }
    }
}
