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
    /// <summary>Entry and exit orders of a warehouse as AdvInStdForm, AdvOutStdForm and the counts write them.</summary>
    [Collection("Purchasing")]
    public class InventoryInOutTests
    {
        public class Probe : MarshalByRefObject
        {
            /// <summary>An order of one line as the screens write it (PrepareInOutParameters and InsertInLines); returns its id.</summary>
            private static int Order(PurchasingData db, int type, int inoutType, int product, decimal quantity, decimal cost)
            {
                InOut inOut = new InOut();
                inOut.DataHelper = db.Helper;
                int id = db.Next("sq_inouts");
                db.Require(inOut.AddInOut(Values("@inout_id@", id.ToString(), "True", "@code@", (type == 0 ? "IO-A01-" : "OO-A01-") + id, "True",
                    "@wrhs_id@", "1", "True", "@iodoc_code@", "null", "False", "@invoice_code@", "null", "False", "@type@", type.ToString(), "True",
                    "@inout_type@", inoutType.ToString(), "True", "@status@", "1", "True", "@remark@", "", "True", "@trnprt_id@", "-1", "True",
                    "@trnprt_doc_num@", "NULL", "False", "@created_by@", "1", "True", "@updated_by@", "1", "True", "@deleted@", "0", "True",
                    "@received@", "null", "False", "@received_by@", "null", "False", "@receiving_status@", "null", "False",
                    "@wrhs_from_id@", "null", "False", "@prom_recep_date@", "2024/05/02", "True", "@local_id@", id.ToString(), "True",
                    "@terminal_id@", "1", "True", "@sync_date@", "null", "False", "@project_id@", "-1", "True",
                    "@wrhs_to_id@", "null", "False", "@bpartner_id@", "null", "False")), "insertInOut");
                db.Require(inOut.InsertInLines(Values("@inout_id@", id.ToString(), "True", "@inoutln_id@", db.Next("sq_inout_lines").ToString(), "True",
                    "@product_id@", product.ToString(), "True", "@qty_delivered@", quantity.ToString(System.Globalization.CultureInfo.InvariantCulture), "True",
                    "@created_by@", "1", "True", "@updated_by@", "1", "True", "@loctn_id@", "1", "True", "@prod_status_id@", "0", "True",
                    "@condition_id@", "0", "True", "@unitary_cost@", cost.ToString(System.Globalization.CultureInfo.InvariantCulture), "True",
                    "@extended_cost@", (cost * quantity).ToString(System.Globalization.CultureInfo.InvariantCulture), "True",
                    "@currency_id@", "1", "True", "@box_code@", "", "True")), "insertInLines");
                return id;
            }

            /// <summary>The stock screen's search of the product, grouped by cost.</summary>
            private static void Stock(PurchasingData db, InventoryOperation inventory, int product, string name)
            {
                db.Require(inventory.SearchStock(Values("@product_id@", product.ToString(), "False", "@wrhs_id@", "1", "True",
                    "@query_from@", "", "False", "@query_where@", "", "False", "@serial_number@", "", "True",
                    "@unitary_cost_min@", "", "False", "@unitary_cost_max@", "", "False",
                    "@unitary_cost_column@", "a.unitary_cost,a.currency_id,k.code AS currency_code,a.real_cost", "False",
                    "@unitary_cost_groupby@", "a.unitary_cost,a.currency_id,currency_code,a.real_cost", "False",
                    "@stockln_id_column@", "", "False", "@stockln_id_groupby@", "", "False", "@supplier_product_price@", "", "False",
                    "@project_from_where@", "", "False", "@inner_group_products@", "", "False", "@project_column@", "", "False",
                    "@project_where@", "", "False", "@project_group_by@", "", "False", "@project_where_null@", "", "False"), false), "searchStock");
                System.Collections.ArrayList rows = new System.Collections.ArrayList();
                foreach (DataRow row in db.Helper.DataTable.Rows)
                    rows.Add(Convert.ToDecimal(row["quantity"]).ToString("0.##") + "@" + Convert.ToDecimal(row["unitary_cost"]).ToString("0.##") + row["currency_code"]);
                rows.Sort();
                db.Fact(name, string.Join(";", (string[])rows.ToArray(typeof(string))));
            }

            public string[] ExitOrder()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int product = db.Product(5);
                    db.Stock(1, product, 10, 5);
                    int outId = Order(db, 1, 0, product, 3, 5);
                    InventoryOperation inventory = new InventoryOperation();
                    inventory.DataHelper = db.Helper;

                    db.Require(inventory.SearchOutLines(outId.ToString()), "searchOutLines");
                    DataRow line = db.Helper.DataTable.Rows[0];
                    db.Fact("line", line["product_code"].ToString() == "P" + product);
                    db.Fact("qty_delivered", Convert.ToDecimal(line["qty_delivered"]).ToString("0.##"));
                    db.Fact("currency_code", line["currency_code"]);
                    db.Fact("subinventory", line["subinventory"]);
                    db.Fact("attended_before", line["activated"]);

                    db.Require(inventory.SearchTotalLines(outId.ToString()), "searchTotalLines");
                    DataRow total = db.Helper.DataTable.Rows[0];
                    db.Fact("totals", total["total_lines"] + "|" + Convert.ToDecimal(total["total_qty_delivered"]).ToString("0.##") + "|" + total["total_cost_show"]);

                    // AdvOutStdForm applies the order to the stock.
                    InOutLine inOutLine = new InOutLine();
                    inOutLine.DataHelper = db.Helper;
                    db.Require(inOutLine.UpdateStockFromLines(outId, null), "UpdateStockFromLines");
                    db.Fact("stock_after", db.Quantity(1, product).ToString("0.##"));
                    Stock(db, inventory, product, "stock_screen");
                    db.Require(inventory.SearchOutLines(outId.ToString()), "searchOutLines");
                    db.Fact("attended_after", db.Helper.DataTable.Rows[0]["activated"]);
                    return db.Result();
                }
            }

            /// <summary>A quarantined exit (inout_type 5) of two lines: each leaves the stock and comes back once.</summary>
            public string[] QuarantinedExit()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int first = db.Product(5), second = db.Product(5);
                    db.Stock(1, first, 10, 5);
                    db.Stock(1, second, 10, 5);
                    int outId = Order(db, 1, 5, first, 3, 5);
                    string columns = "loctn_id, prod_status_id, condition_id, unitary_cost, currency_id, box_code, serial_id, expiration_date, incoming_date, status, activated, created_by, updated_by, created, updated";
                    db.Exec("INSERT INTO inout_lines (inoutln_id, inout_id, line_index, product_id, qty_ordered, qty_delivered, extended_cost, " + columns + ") SELECT "
                        + db.Next("sq_inout_lines") + ", inout_id, 2, " + second + ", 4, 4, 20, " + columns + " FROM inout_lines WHERE inout_id = " + outId);
                    InOutLine inOutLine = new InOutLine();
                    inOutLine.DataHelper = db.Helper;
                    db.Require(inOutLine.UpdateStockFromLines(outId, null), "UpdateStockFromLines");
                    db.Fact("stock_after", db.Quantity(1, first).ToString("0.##") + "|" + db.Quantity(1, second).ToString("0.##"));
                    return db.Result();
                }
            }

            public string[] EntryOrder()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int product = db.Product(5);
                    db.Stock(1, product, 10, 5);
                    int inId = Order(db, 0, 0, product, 4, 6.5m);
                    InventoryOperation inventory = new InventoryOperation();
                    inventory.DataHelper = db.Helper;

                    // Before it is applied, the entry is stock to come (the "pending" search).
                    db.Require(inventory.SearchStockPend(Values("@product_id@", product.ToString(), "False", "@wrhs_id@", "1", "True")), "searchStockPend");
                    db.Fact("pending", Convert.ToDecimal(db.Helper.DataTable.Rows[0]["quantity"]).ToString("0.##"));

                    InOutLine inOutLine = new InOutLine();
                    inOutLine.DataHelper = db.Helper;
                    db.Require(inOutLine.BackupToStock(inId, true, null), "BackupToStock");
                    db.Fact("stock_after", db.Quantity(1, product).ToString("0.##"));
                    db.Require(inventory.SearchStockPend(Values("@product_id@", product.ToString(), "False", "@wrhs_id@", "1", "True")), "searchStockPend");
                    db.Fact("pending_after", db.Helper.DataTable.Rows.Count);
                    Stock(db, inventory, product, "stock_screen");
                    db.Require(inventory.SearchInLines(inId.ToString(), false), "searchInLines");
                    db.Fact("attended", db.Helper.DataTable.Rows[0]["activated"]);
                    return db.Result();
                }
            }

            /// <summary>An entry of 10 that two sale backorders of 3 and 5 wait for: each gets a stock line of its own, the rest is free stock.</summary>
            public string[] EntryServesSaleBackorders()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int product = db.Product(5);
                    int first = db.Next("sq_sale_orders"), second = db.Next("sq_sale_orders");
                    db.Exec("INSERT INTO sale_backorders (id, product_id, sale_order_id, wrhs_id, created, qty_saled) VALUES (" + db.Next("sq_sale_backorders") + ", " + product + ", " + first
                        + ", 1, CURRENT_TIMESTAMP - interval '1 day', 3), (" + db.Next("sq_sale_backorders") + ", " + product + ", " + second + ", 1, CURRENT_TIMESTAMP, 5)");
                    int inId = Order(db, 0, 0, product, 10, 6);
                    InOutLine inOutLine = new InOutLine();
                    inOutLine.DataHelper = db.Helper;
                    db.Require(inOutLine.BackupToStock(inId, true, null), "BackupToStock");
                    db.Fact("stock", db.Scalar("SELECT string_agg(quantity::float8 || '@' || CASE so_id_separating WHEN " + first + " THEN 'A' WHEN " + second
                        + " THEN 'B' ELSE so_id_separating::text END, ';' ORDER BY stockln_id) FROM stock_lines WHERE io_doc_code = 'IO-A01-" + inId + "'"));
                    db.Fact("sync", db.Scalar("SELECT string_agg(quantity::float8::text, ';' ORDER BY sync_stockln_id) FROM sync_stock_lines WHERE io_doc_code = 'IO-A01-" + inId + "'"));
                    return db.Result();
                }
            }

            /// <summary>A transfer's entry of 10 with an import duty code, 3 of them taken by a sale backorder: the adjustment left for the rest keeps the code.</summary>
            public string[] TransferEntryAdjustment()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int product = db.Product(5);
                    db.Exec("INSERT INTO sale_backorders (id, product_id, sale_order_id, wrhs_id, created, qty_saled) VALUES (" + db.Next("sq_sale_backorders") + ", " + product + ", "
                        + db.Next("sq_sale_orders") + ", 1, CURRENT_TIMESTAMP, 3)");
                    int inId = Order(db, 0, 0, product, 10, 6);
                    db.Exec("UPDATE inout_lines SET import_duty_code = 'PED-3' WHERE inout_id = " + inId);
                    int adjmntId = db.Next("sq_adjustments");
                    global::Pritelor.Next.Collections.Hashtable adjustmentHash = new global::Pritelor.Next.Collections.Hashtable();
                    adjustmentHash.Add("terminalId", "1");
                    adjustmentHash.Add("userId", "1");
                    adjustmentHash.Add("inCode", "IO-A01-" + inId);
                    adjustmentHash.Add("adjmntId", adjmntId.ToString());
                    InOutLine inOutLine = new InOutLine();
                    inOutLine.DataHelper = db.Helper;
                    db.Require(inOutLine.BackupToStock(inId, false, adjustmentHash), "BackupToStock");
                    db.Fact("adjustment", db.Scalar("SELECT initial_quantity::float8 || '>' || final_quantity::float8 || '@' || import_duty_code FROM adjustments WHERE adjmnt_id = " + adjmntId));
                    return db.Result();
                }
            }

            /// <summary>A fiscal transfer's entry (inout_type 2) whose line carries the import document it came with.</summary>
            public string[] FiscalTransferEntry()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int product = db.Product(5);
                    int inId = Order(db, 0, 2, product, 4, 6);
                    db.Exec("UPDATE inout_lines SET iodocln = -1, import_doc_code = 'IMP-7' WHERE inout_id = " + inId);
                    InOutLine inOutLine = new InOutLine();
                    inOutLine.DataHelper = db.Helper;
                    db.Require(inOutLine.BackupToStock(inId, true, null), "BackupToStock");
                    db.Fact("stock", db.Scalar("SELECT string_agg(quantity::float8 || '@' || import_doc_code, ';') FROM stock_lines WHERE product_id = " + product));
                    return db.Result();
                }
            }
        }

        [Fact]
        public void ExitOrderTakesItsLinesOutOfTheStock()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().ExitOrder());
            Assert.Equal("True", f["line"]);
            Assert.Equal("3", f["qty_delivered"]);
            Assert.Equal("MXN", f["currency_code"]);
            Assert.Equal("Nuevo", f["subinventory"]);
            Assert.Equal("0", f["attended_before"]);
            Assert.Equal("1|3|15.00", f["totals"]);
            Assert.Equal("7", f["stock_after"]);
            Assert.Equal("7@5MXN", f["stock_screen"]);
            Assert.Equal("1", f["attended_after"]);
        }

        [Fact]
        public void QuarantinedExitPutsEachLineBackOnce()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().QuarantinedExit());
            Assert.Equal("10|10", f["stock_after"]);
        }

        [Fact]
        public void EntryOrderPutsItsLinesIntoTheStock()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().EntryOrder());
            Assert.Equal("4", f["pending"]);
            Assert.Equal("14", f["stock_after"]);
            Assert.Equal("0", f["pending_after"]);
            Assert.Equal("10@5MXN;4@6.5MXN", f["stock_screen"]);
            Assert.Equal("1", f["attended"]);
        }

        [Fact]
        public void EntryServesTheSaleBackordersAndSyncsWhatEachLineStocked()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().EntryServesSaleBackorders());
            Assert.Equal("3@A;5@B;2@-1", f["stock"]);
            Assert.Equal("3;5;2", f["sync"]);
        }

        [Fact]
        public void TransferEntryAdjustmentKeepsTheImportDutyCode()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().TransferEntryAdjustment());
            Assert.Equal("10>7@PED-3", f["adjustment"]);
        }

        [Fact]
        public void FiscalTransferEntryKeepsItsImportDocument()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().FiscalTransferEntry());
            Assert.Equal("4@IMP-7", f["stock"]);
        }
    }
}
