using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Sales
{
    /// <summary>
    /// A sale order whose credit is authorised (ExtraCreditAuthForm): what was not sold goes to a
    /// backorder, and the month's sales are counted.
    /// </summary>
    [Collection("Session")]
    public class SaleOrderTests
    {
        [Fact]
        public void PendingQuantitiesGoToABackorderAndSalesAreCounted()
        {
            string failure = ProgramDomain.Create<Probe>().PendingQuantitiesGoToABackorderAndSalesAreCounted();
            Assert.True(failure == "", failure);
        }

        public class Probe : SalesProbe
        {
            private static void Line(DataHelper db, int saleOrderId, int productId, string code, string ordered, string saled, string pending)
            {
                SaleOrderLine line = new SaleOrderLine();
                line.DataHelper = db;
                decimal subtotal = Convert.ToDecimal(saled) * 100;
                Hashtable sol = new Hashtable();
                sol.Add("@sale_order_id@", saleOrderId.ToString(), "True");
                sol.Add("@product_id@", productId.ToString(), "True");
                sol.Add("@product_code@", code, "True");
                sol.Add("@qty_ordered@", ordered, "True");
                sol.Add("@qty_saled@", saled, "True");
                sol.Add("@qty_pending@", pending, "True");
                sol.Add("@unitary_price@", "100", "True");
                sol.Add("@tax_id@", "1", "True");
                sol.Add("@tax_percent@", "0.16", "True");
                sol.Add("@tax_amt@", (subtotal * 0.16m).ToString(), "True");
                sol.Add("@subtotal@", subtotal.ToString(), "True");
                sol.Add("@total_line@", (subtotal * 1.16m).ToString(), "True");
                sol.Add("@wrhs_id@", "1", "True");
                sol.Add("@created_by@", "1", "True");
                Assert.True(line.AddSaleOrderLine(sol), db.exception.Message);
            }

            public string PendingQuantitiesGoToABackorderAndSalesAreCounted()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    string code = SalesData.Code("BO");
                    int productA = SalesData.Product(db, code + "A", 100);
                    int productB = SalesData.Product(db, code + "B", 100);
                    int saleOrderId = SalesData.Int(db, "SELECT nextval('sq_sale_orders')");
                    int backorderId = 0;
                    try
                    {
                        SaleOrder order = new SaleOrder();
                        order.DataHelper = db;
                        Hashtable so = new Hashtable();
                        so.Add("@sale_order_id@", saleOrderId.ToString(), "True");
                        so.Add("@code@", code, "True");
                        so.Add("@customer_id@", "1", "True");
                        so.Add("@wrhs_id@", "1", "True");
                        so.Add("@payment_rule@", "1", "True");
                        so.Add("@created_by@", "1", "True");
                        Assert.True(order.AddSaleOrder(so), db.exception.Message);
                        // 10 of A asked and 6 sold (4 pending); B sold whole.
                        Line(db, saleOrderId, productA, code + "A", "10", "6", "4");
                        Line(db, saleOrderId, productB, code + "B", "5", "5", "0");
                        Assert.True(order.ReCalculateSaleOrderTotals(saleOrderId), db.exception.Message);

                        SaleOrderOperation op = new SaleOrderOperation();
                        op.DataHelper = db;
                        Assert.True(op.GeneratesBackOrder(saleOrderId));
                        Assert.True(op.AddBackOrder(saleOrderId, true), db.exception.Message);

                        // The backorder: a new order with the 4 pending of A, priced again, owing nothing yet.
                        backorderId = SalesData.Int(db, "SELECT sale_order_id FROM sale_orders WHERE parent_so_id = " + saleOrderId);
                        DataRow backorder = SalesData.Row(db, "SELECT code, status, grand_total, sales_balance FROM sale_orders WHERE sale_order_id = " + backorderId);
                        Assert.StartsWith("BO-", backorder["code"].ToString());
                        Assert.EndsWith("-" + backorderId + "-" + saleOrderId, backorder["code"].ToString());
                        Assert.Equal(10, Convert.ToInt32(backorder["status"]));
                        Assert.Equal(464m, Convert.ToDecimal(backorder["grand_total"]));
                        Assert.Equal(0m, Convert.ToDecimal(backorder["sales_balance"]));
                        Assert.True(op.SearchSaleOrderLines(backorderId, false, false), db.exception.Message);
                        Assert.Equal(1, db.DataTable.Rows.Count);
                        Assert.Equal(productA, Convert.ToInt32(db.DataTable.Rows[0]["product_id"]));
                        Assert.Equal(4m, Convert.ToDecimal(db.DataTable.Rows[0]["qty_ordered"]));
                        Assert.Equal(4m, SalesData.Number(db, "SELECT qty_saled FROM sale_backorders WHERE sale_order_id = " + backorderId + " AND product_id = " + productA));

                        // The original order keeps what was sold: 11 pieces, 1100 plus IVA.
                        Assert.True(order.LoadSaleOrder(saleOrderId));
                        Assert.Equal(1276m, order.GrandTotal);
                        Assert.Equal(11m, order.TotalQty);

                        // Its sales are counted in the month: on credit (payment rule 1) and pending.
                        op.AddMonthlySales(saleOrderId, order.PaymentRule);
                        string month = db.QueryScalar("SELECT to_char(current_date, 'yyyy/MM')").ToString();
                        DataRow sales = SalesData.Row(db, "SELECT qty_sale_credit, qty_sale_denied FROM monthly_sales_purchases WHERE product_id = " + productA + " AND year_month = '" + month + "'");
                        Assert.Equal(6m, Convert.ToDecimal(sales["qty_sale_credit"]));
                        Assert.Equal(4m, Convert.ToDecimal(sales["qty_sale_denied"]));
                    }
                    finally
                    {
                        foreach (int id in new int[] { saleOrderId, backorderId })
                        {
                            db.Update("DELETE FROM sale_backorders WHERE sale_order_id = " + id);
                            db.Update("DELETE FROM sale_order_lines WHERE sale_order_id = " + id);
                            db.Update("DELETE FROM sale_orders WHERE sale_order_id = " + id);
                        }
                        db.Update("DELETE FROM monthly_sales_purchases WHERE product_id IN (" + productA + ", " + productB + ")");
                        SalesData.DeleteProduct(db, productA);
                        SalesData.DeleteProduct(db, productB);
                        db.Disconnect();
                    }
                });
            }
        }
    }
}
