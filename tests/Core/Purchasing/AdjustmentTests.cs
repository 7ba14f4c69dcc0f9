using System;
using System.Data;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Hashtable = Pritelor.Next.Collections.Hashtable;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Core.Purchasing.PurchasingData;

namespace Pritelor.Suite.Tests.Core.Purchasing
{
    /// <summary>Inventory adjustments as AdjustmentStdForm saves and executes them.</summary>
    [Collection("Purchasing")]
    public class AdjustmentTests
    {
        public class Probe : MarshalByRefObject
        {
            /// <summary>PrepareAdjustmentParameters of a quantity adjustment (type 0) of the product's stock, with the id.</summary>
            private static Hashtable Parameters(int id, int product, string initial, string final)
            {
                return Values("@code@", "AD-A01240501-3" + id, "True", "@type@", "0", "True",
                    "@adjmnt_motive_id@", "1", "True", "@wrhs_id@", "1", "True", "@condition_id@", "0", "True", "@product_id@", product.ToString(), "True",
                    "@prod_status_id@", "0", "True", "@loctn_id@", "1", "True", "@created_by@", "1", "True", "@updated_by@", "1", "True",
                    "@remark@", "Conteo", "True", "@processed@", "0", "True", "@local_id@", id.ToString(), "True", "@terminal_id@", "3", "True",
                    "@sync_date@", "null", "False", "@unitary_cost@", "5", "True", "@currency_id@", "1", "True", "@expiration_date@", "null", "False",
                    "@initial_quantity@", initial, "True", "@serial_id@", "-1", "True", "@serial_number@", "null", "False",
                    "@final_quantity@", final, "True", "@final_wrhs_id@", "null", "False", "@final_condition_id@", "null", "False",
                    "@final_product_id@", "null", "False", "@final_unitary_cost@", "null", "False", "@final_currency_id@", "null", "False",
                    "@final_loctn_id@", "null", "False", "@final_prod_status_id@", "null", "False", "@adjmnt_id@", id.ToString(), "True");
            }

            public string[] QuantityAdjusted()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int product = db.Product(5);
                    db.Stock(1, product, 10, 5);
                    Adjustment adjustment = new Adjustment();
                    adjustment.DataHelper = db.Helper;
                    int id = db.Next("sq_adjustments");
                    db.Require(adjustment.AddAdjustment(Parameters(id, product, "10", "9")), "insertAdjustment");

                    // EditAdjustment before executing: the count found 8.
                    db.Require(adjustment.EditAdjustment(Parameters(id, product, "10", "8")), "updateAdjustment");

                    InventoryOperation inventory = new InventoryOperation();
                    inventory.DataHelper = db.Helper;
                    db.Require(inventory.SearchAdjustment(Values("@product_id@", product.ToString(), "True", "@processed@", "0", "True")), "searchAdjustment");
                    DataRow found = db.Helper.DataTable.Rows[0];
                    db.Fact("pending", db.Helper.DataTable.Rows.Count + ":" + found["adjustment_type"] + ":" + found["adjustment_motive"] + ":" + Convert.ToDecimal(found["final_quantity"]).ToString("0.##"));

                    db.Require(adjustment.Execute(id, 1), "Execute");
                    db.Fact("stock", db.Quantity(1, product).ToString("0.##"));
                    db.Fact("processed", db.Scalar("SELECT processed FROM adjustments WHERE adjmnt_id = " + id));
                    db.Require(inventory.SearchAdjustment(Values("@product_id@", product.ToString(), "True", "@processed@", "0", "True")), "searchAdjustment");
                    db.Fact("pending_after", db.Helper.DataTable.Rows.Count);
                    db.Require(inventory.SearchAdjustmentReportByQuantity(Values("@adjustment_type@", "0", "True", "@wrhs_id@", "1", "True", "@product_id@", product.ToString(), "True")), "searchAdjustmentReportByQuantity");
                    db.Fact("report", db.Helper.DataTable.Rows.Count + ":" + Convert.ToDecimal(db.Helper.DataTable.Rows[0]["difference"]).ToString("0.##"));
                    db.Require(inventory.SearchAdjustmentReportByLocationOrCondition(Values("@wrhs_id@", "1", "True", "@product_id@", product.ToString(), "True")), "searchAdjustmentReportByLocationOrCondition");
                    db.Fact("other_report", db.Helper.DataTable.Rows.Count);
                    return db.Result();
                }
            }

            /// <summary>An adjustment of the attributes (type 1) and one of the product (type 2) of 5 units, where the stock holds 2.</summary>
            public string[] ShortAttributeAdjustments()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int product = db.Product(5);
                    db.Stock(1, product, 2, 5);
                    Adjustment adjustment = new Adjustment();
                    adjustment.DataHelper = db.Helper;
                    foreach (int type in new int[] { 1, 2 })
                    {
                        int id = db.Next("sq_adjustments");
                        db.Require(adjustment.AddAdjustment(Parameters(id, product, "5", "5")), "insertAdjustment");
                        db.Exec("UPDATE adjustments SET type = " + type + ", final_wrhs_id = 1, final_condition_id = 0, final_loctn_id = 1, final_prod_status_id = 0, final_product_id = "
                            + product + ", final_unitary_cost = 5, final_currency_id = 1 WHERE adjmnt_id = " + id);
                        db.Fact("executed" + type, adjustment.Execute(id, 1));
                        db.Fact("sync" + type, db.Scalar("SELECT count(*) FROM sync_stock_lines WHERE io_doc_code = 'AD-A01240501-3" + id + "'"));
                    }
                    return db.Result();
                }
            }

            /// <summary>The minimum-stock alert an adjustment sends (CheckMinStock): 2 left of a minimum of 5, with an order of 10 pending.</summary>
            public string[] MinimumStockAlert()
            {
                int product;
                string[] facts;
                using (global::Pritelor.Suite.Tests.Shell.ProgramRun.StartNotifier())
                using (PurchasingData db = new PurchasingData())
                {
                    product = db.Product(5);
                    db.Stock(1, product, 2, 5);
                    db.Exec("INSERT INTO replenishes (product_id, wrhs_id, activated, deleted, level_min, level_max) VALUES (" + product + ", 1, 1, 0, 5, 20)");
                    int order = db.Next("sq_pch_orders");
                    db.Exec("INSERT INTO pch_orders (pch_order_id, wrhs_id, status) VALUES (" + order + ", 1, 5)");
                    db.Exec("INSERT INTO pch_order_lines (pch_order_id, product_id, qty_ordered) VALUES (" + order + ", " + product + ", 10)");
                    InventoryOperation inventory = new InventoryOperation();
                    inventory.DataHelper = db.Helper;
                    inventory.CheckMinStock("AD-" + product, "1", "1", product.ToString(), "1");
                    db.Fact("ordered", db.Scalar("SELECT substring(max(body) from 'Pedidos: [0-9.]*') FROM notifications WHERE body LIKE 'AD-" + product + "%'"));
                    facts = db.Result();
                }
                global::Pritelor.Suite.Tests.Shell.ProgramRun.Execute("DELETE FROM notifications WHERE body LIKE 'AD-" + product + "%'");
                return facts;
            }
        }

        [Fact]
        public void ExecutedQuantityAdjustmentSetsTheStock()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().QuantityAdjusted());
            Assert.Equal("1:Cantidad:Conteo físico:8", f["pending"]);
            Assert.Equal("8", f["stock"]);
            Assert.Equal("1", f["processed"]);
            Assert.Equal("0", f["pending_after"]);
            Assert.Equal("1:-2", f["report"]);
            Assert.Equal("0", f["other_report"]);
        }

        [Fact]
        public void ShortAttributeAdjustmentWritesNoSyncStockLine()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().ShortAttributeAdjustments());
            Assert.Equal("False", f["executed1"]);
            Assert.Equal("0", f["sync1"]);
            Assert.Equal("False", f["executed2"]);
            Assert.Equal("0", f["sync2"]);
        }

        [Fact]
        public void MinimumStockAlertCountsTheOrderedQuantity()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().MinimumStockAlert());
            Assert.Equal("Pedidos: 10", f["ordered"]);
        }
    }
}
