using System;
using System.Data;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Core.Purchasing.PurchasingData;

namespace Pritelor.Suite.Tests.Core.Purchasing
{
    /// <summary>Inventory counts (InventoryCountForm) and processes (InventoryProcessesStdForm).</summary>
    [Collection("Purchasing")]
    public class InventoryCountTests
    {
        public class Probe : MarshalByRefObject
        {
            public string[] Counted()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int warehouse = db.Next("sq_warehouses");
                    db.Exec("INSERT INTO warehouses (wrhs_id, code, name, type, activated, deleted) VALUES (" + warehouse + ", 'C" + warehouse + "', 'Conteo', 0, 1, 0)");
                    int screws = db.Product(5), nails = db.Product(2);
                    db.Stock(warehouse, screws, 10, 5);
                    db.Stock(warehouse, nails, 4, 2);
                    InventoryCountOperation counts = new InventoryCountOperation();
                    counts.DataHelper = db.Helper;

                    // PrepareSearchParameters of the admin tab: the warehouse's stock to count.
                    db.Require(counts.SearchStockToCount(Values("@product_id@", "", "False", "@serial_number@", "", "True",
                        "@unitary_cost_min@", "", "False", "@unitary_cost_max@", "", "False", "@wrhs_id@", warehouse.ToString(), "True",
                        "@real_quantity@", "0::int AS real_quantity", "False")), "searchStockToCount");
                    DataTable toCount = db.Helper.DataTable;
                    DataRow screwsToCount = toCount.Select("product_id = " + screws)[0];
                    db.Fact("to_count", toCount.Rows.Count + ":" + Convert.ToDecimal(screwsToCount["system_quantity"]).ToString("0.##") + ":" + screwsToCount["real_quantity"]);

                    // The list of differences and its lines (the grid's insert), counting 8 screws and 4 nails.
                    int id = db.Next("sq_inventory_differences");
                    db.Require(counts.AddInventoryDifference(Values("@inv_diff_id@", id.ToString(), "True", "@wrhs_id@", warehouse.ToString(), "True",
                        "@code@", "LD-" + id, "True", "@status@", "2", "True", "@condition_id@", "0", "True", "@loctn_id@", "-1", "True",
                        "@comments@", "Conteo mensual", "True", "@parts_counted@", 2, "True", "@pieces_counted@", 12.0, "True",
                        "@inventory_value@", 48.0, "True", "@created_by@", "1", "True", "@updated_by@", "1", "True")), "insertInventoryDifferences");
                    foreach (DataRow row in toCount.Rows)
                    {
                        decimal real = Convert.ToInt32(row["product_id"]) == screws ? 8 : 4;
                        db.Exec("INSERT INTO inventory_differences_lines (inv_diffln_id,inv_diff_id,product_id,loctn_id,condition_id,unitary_cost,currency_id,quantity,real_quantity,unit_id,serial_id) VALUES (NEXTVAL('sq_inventory_differences_lines'),'"
                            + id + "'," + row["product_id"] + "," + row["loctn_id"] + "," + row["condition_id"] + "," + Convert.ToDecimal(row["unitary_cost"]).ToString(System.Globalization.CultureInfo.InvariantCulture)
                            + "," + row["currency_id"] + "," + Convert.ToDecimal(row["system_quantity"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + real + "," + row["unit_id"] + "," + row["serial_id"] + ")");
                    }

                    db.Require(counts.SearchInventoryDifference(Values("@inv_diff_id@", id.ToString(), "True", "@wrhs_id@", warehouse.ToString(), "True")), "searchInventoryDifferences");
                    db.Fact("list", db.Helper.DataTable.Rows.Count + ":" + db.Helper.DataTable.Rows[0]["status_name"] + ":" + db.Helper.DataTable.Rows[0]["wrhs_name"]);
                    db.Require(counts.SearchInventoryDifferenceLines(Values("@inv_diff_id@", id.ToString(), "False")), "searchInventoryDifferenceLines");
                    foreach (DataRow line in db.Helper.DataTable.Rows)
                        db.Fact(Convert.ToInt32(line["product_id"]) == screws ? "screws" : "nails",
                            Convert.ToDecimal(line["difference"]).ToString("0.##") + "|" + Convert.ToDecimal(line["less_money"]).ToString("0.##") + "|" + Convert.ToDecimal(line["plus_money"]).ToString("0.##"));

                    db.Require(counts.EditInventoryDifference(Values("@inv_diff_id@", id.ToString(), "True", "@status@", "1", "True",
                        "@comments@", "Reabierto", "True", "@updated_by@", "1", "True")), "updateInventoryDifferences");
                    db.Fact("edited", db.Scalar("SELECT status || '|' || comments FROM inventory_differences WHERE inv_diff_id = " + id));

                    // The final inventory: what was counted, at the products' purchase price.
                    db.Require(counts.InsertFinalInvLines(id.ToString()), "insertFinalInvLines");
                    db.Require(counts.SearchFinalInventoryByProducts(id.ToString(), "-1"), "searchFinalInventoryByProducts");
                    db.Fact("final_lines", db.Helper.DataTable.Rows.Count);
                    db.Require(counts.SearchFinalInventoryTotalsByProducts(id.ToString(), "-1"), "searchFinalInventoryTotalsByProducts");
                    DataRow totals = db.Helper.DataTable.Rows[0];
                    db.Fact("final_totals", totals["products"] + "|" + Convert.ToDecimal(totals["quantity"]).ToString("0.##") + "|" + Convert.ToDecimal(totals["total"]).ToString("0.##"));
                    db.Require(counts.SearchFinalInventoryTotalsByProducts(id.ToString(), "1"), "searchFinalInventoryTotalsByProducts");
                    db.Fact("final_location_1", Convert.ToDecimal(db.Helper.DataTable.Rows[0]["quantity"]).ToString("0.##"));
                    return db.Result();
                }
            }

            public string[] Process()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int flour = db.Product(1), bread = db.Product(3);
                    InventoryProcess process = new InventoryProcess();
                    process.DataHelper = db.Helper;
                    int id = db.Next("sq_inv_processes");
                    db.Require(process.AddInventoryProcess(Values("@inv_process_id@", id, "False", "@code@", "PR-" + id, "True", "@name@", "Panadería", "True",
                        "@type@", "0", "True", "@remark@", "", "True", "@activated@", "1", "True", "@wrhs_id@", "1", "True",
                        "@created_by@", "1", "True", "@updated_by@", "1", "True")), "insertInventoryProcess");
                    // The three grids' inserts: input '0', output '1' (with its cost) and waste '2'.
                    db.Exec("INSERT INTO inv_process_lines (inv_processln_id,inv_process_id,product_id,quantity,type,created,created_by,updated,updated_by) VALUES (" + db.Next("sq_inv_process_lines") + "," + id + "," + flour + ",10,'0',CURRENT_TIMESTAMP,'1',CURRENT_TIMESTAMP,'1')");
                    db.Exec("INSERT INTO inv_process_lines (inv_processln_id,inv_process_id,product_id,quantity,unitary_cost,currency_id,type,created,created_by,updated,updated_by) VALUES (" + db.Next("sq_inv_process_lines") + "," + id + "," + bread + ",20,0.5,1,'1',CURRENT_TIMESTAMP,'1',CURRENT_TIMESTAMP,'1')");
                    db.Exec("INSERT INTO inv_process_lines (inv_processln_id,inv_process_id,product_id,quantity,type,created,created_by,updated,updated_by) VALUES (" + db.Next("sq_inv_process_lines") + "," + id + "," + flour + ",1,'2',CURRENT_TIMESTAMP,'1',CURRENT_TIMESTAMP,'1')");

                    InventoryOperation inventory = new InventoryOperation();
                    inventory.DataHelper = db.Helper;
                    db.Require(inventory.SearchInventoryProcessInLines(id.ToString()), "searchInventoryProcessInLines");
                    db.Fact("in", db.Helper.DataTable.Rows.Count + ":" + Convert.ToDecimal(db.Helper.DataTable.Rows[0]["quantity"]).ToString("0.##"));
                    db.Require(inventory.SearchInventoryProcessOutLines(id.ToString()), "searchInventoryProcessOutLines");
                    db.Fact("out", db.Helper.DataTable.Rows.Count + ":" + Convert.ToDecimal(db.Helper.DataTable.Rows[0]["unitary_cost"]).ToString("0.##") + ":" + db.Helper.DataTable.Rows[0]["currency_code"]);
                    db.Require(inventory.SearchInventoryProcessWasteLines(id.ToString()), "searchInventoryProcessWasteLines");
                    db.Fact("waste", db.Helper.DataTable.Rows.Count);

                    db.Require(process.EditInventoryProcess(Values("@inv_process_id@", id.ToString(), "True", "@name@", "Panadería fina", "True")), "updateInventoryProcess");
                    db.Require(process.LoadInventoryProcess(id), "LoadInventoryProcess");
                    db.Fact("name", process.Name);
                    db.Require(process.Erase(id), "deleteInventoryProcess");
                    db.Fact("erased", db.Scalar("SELECT (SELECT count(*) FROM inv_processes WHERE inv_process_id = " + id + ") + (SELECT count(*) FROM inv_process_lines WHERE inv_process_id = " + id + ")"));
                    return db.Result();
                }
            }
        }

        [Fact]
        public void CountGivesTheDifferencesAndTheFinalInventory()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().Counted());
            Assert.Equal("2:10:0", f["to_count"]);
            Assert.Equal("1:Cerrado:Conteo", f["list"]);
            Assert.Equal("-2|10|0", f["screws"]);
            Assert.Equal("0|0|0", f["nails"]);
            Assert.Equal("1|Reabierto", f["edited"]);
            Assert.Equal("2", f["final_lines"]);
            Assert.Equal("2|12|48", f["final_totals"]);
            Assert.Equal("12", f["final_location_1"]);
        }

        [Fact]
        public void ProcessKeepsItsInputOutputAndWasteLines()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().Process());
            Assert.Equal("1:10", f["in"]);
            Assert.Equal("1:0.5:MXN", f["out"]);
            Assert.Equal("1", f["waste"]);
            Assert.Equal("Panadería fina", f["name"]);
            Assert.Equal("0", f["erased"]);
        }
    }
}
