using System;
using System.Data;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Core.Purchasing.PurchasingData;

namespace Pritelor.Suite.Tests.Core.Purchasing
{
    /// <summary>Purchase orders as PurchaseOrderStd2Form saves, loads, authorizes and receives them.</summary>
    [Collection("Purchasing")]
    public class PurchaseOrderTests
    {
        public class Probe : MarshalByRefObject
        {
            /// <summary>Inserts an order of one line of 10 pieces at 10 as PurchaseOrder.saveNew does; returns its id.</summary>
            private static int SaveNew(PurchasingData db, POrderOperation operation, int supplier, int product, string localCode)
            {
                int id = db.Next("sq_pch_orders");
                db.Require(operation.InsertOrder(Values(
                    "@bpartner_id@", supplier, "False", "@pch_order_id@", id, "False", "@code@", "PO-A01-" + id, "True",
                    "@wrhs_id@", 1, "False", "@status@", 1, "True", "@updated_by@", supplier, "False", "@created_by@", supplier, "False",
                    "@type@", 1, "True", "@currency_id@", 1, "False", "@subtotal@", 100.0, "False", "@grand_total@", 104.4, "False",
                    "@tax_amt@", 14.4, "False", "@discount_percent@", 10.0, "False", "@discount_amt@", 10.0, "False", "@send_mail@", 0, "False",
                    "@total_lines@", 1, "False", "@date_ordered@", "2024/03/01 00:00:00", "True", "@date_promised@", "2024/03/08 00:00:00", "True",
                    "@local_code@", localCode, "True", "@local_id@", id, "False", "@payment_conditions@", "30 días.", "True",
                    "@activated@", 0, "False", "@is_printed@", 0, "False", "@is_delivered@", 0, "False", "@data_type@", "int", "False")), "insertPurchaseOrder");
                int line = db.Next("sq_pch_order_lines");
                db.Require(operation.InsertPOrderLine(Values(
                    "@pch_order_line_id@", line.ToString(), "False", "@line_index@", line.ToString(), "False", "@code@", "P" + product, "True",
                    "@activated@", "1", "True", "@pch_order_id@", id, "False", "@type@", 1, "False", "@status@", "1", "False",
                    "@date_promised@", "2024/03/08", "True", "@date_ordered@", "2024/03/01", "True", "@product_id@", product.ToString(), "False",
                    "@qty_ordered@", 10.0, "False", "@discount_percent@", "10", "False", "@discount_amt@", 10.0, "False",
                    "@created_by@", supplier, "False", "@updated_by@", supplier, "False", "@price_actual@", "10", "False", "@total@", 104.4, "False",
                    "@tax_id@", "1", "False", "@tax_amt@", 14.4, "False", "@general_discount_per@", 0.0, "False", "@general_discount_amt@", 0.0, "False",
                    "@tax_percentage@", "16", "False", "@po_local_code@", localCode, "True", "@line_local_code@", "POLN-" + localCode + "-" + line, "True",
                    "@sync_date@", "9999/12/31 23:59:59", "True", "@description@", "null", "False")), "insertPOrderLines");
                return id;
            }

            private static POrderOperation Operation(PurchasingData db)
            {
                POrderOperation operation = new POrderOperation();
                operation.DataHelper = db.Helper;
                return operation;
            }

            public string[] NewOrder()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int supplier = db.Supplier(30);
                    int product = db.Product(9);
                    db.Price(supplier, product, 10);
                    POrderOperation operation = Operation(db);
                    int id = SaveNew(db, operation, supplier, product, "PO-7-A01-T1");

                    // The search grid of the screen (searchPOHeaders: the supplier filter and the amounts it always sends).
                    db.Require(operation.SearchPurchaseOrderGeneral(Values("@bpartner_id@", supplier, "False", "@subtotal@", 0.0, "False",
                        "@grand_total@", 0.0, "False", "@tax_amt@", 0.0, "False", "@activated@", 0, "False", "@is_delivered@", 0, "False",
                        "@data_type@", "int", "False")), "selectPurchaseOrderGeneral");
                    DataTable found = db.Helper.DataTable;
                    db.Fact("found", found.Rows.Count);
                    db.Fact("type", found.Rows[0]["name"]);
                    db.Fact("status", found.Rows[0]["name1"]);
                    db.Fact("local_code", found.Rows[0]["local_code"]);
                    // The dates of the order search (PurchaseOrderSearchForm: the "to" day ends at 23:59:59) and of the screen's (00:00:00).
                    foreach (string to in new[] { "02/29/2024 23:59:59", "03/01/2024 23:59:59", "2024/03/01 00:00:00" })
                    {
                        db.Require(operation.SearchPurchaseOrderGeneral(Values("@bpartner_id@", supplier, "False", "@date_ordered_to@", to, "True")), "selectPurchaseOrderGeneral");
                        db.Fact("to " + to, db.Helper.DataTable.Rows.Count);
                    }
                    // The search by dates fills the same grid, whose approved, invoiced and delivered columns become check boxes.
                    db.Require(operation.SearchPurchaseOrderDates(Values("@date_ordered_from@", "03/01/2024 00:00:00", "True", "@date_ordered_to@", "03/01/2024 23:59:59", "True")), "selectPurchaseOrderDates");
                    DataRow[] dated = db.Helper.DataTable.Select("pch_order_id = " + id);
                    db.Fact("dated", dated.Length + ":" + dated[0]["is_approved"] + dated[0]["is_invoiced"] + dated[0]["is_delivered"]);

                    // getHeaderInfo, by the local code of the grid's row.
                    db.Require(operation.SearchPurchaseOrderAll(Values("@local_code@", "PO-7-A01-T1", "True", "@subtotal@", 0.0, "False")), "selectPurchaseOrderAll");
                    db.Require(db.Helper.Next(), "header");
                    db.Fact("same_id", Convert.ToInt32(db.Helper.FieldValue("pch_order_id")) == id);
                    db.Fact("warehouse_name", db.Helper.FieldValue("warehouse_name"));
                    db.Fact("po_status_id", db.Helper.FieldValue("po_status_id"));
                    db.Fact("status_name", db.Helper.FieldValue("status_name"));
                    db.Fact("grand_total", Convert.ToDecimal(db.Helper.FieldValue("grand_total")));
                    db.Fact("is_printed", Convert.ToInt32(db.Helper.FieldValue("is_printed")));
                    db.Fact("payment_conditions", db.Helper.FieldValue("payment_conditions"));
                    // The order search's detail (PurchaseOrderSearchForm.buttonDetail_Click) reads the approval and copy marks.
                    db.Fact("approved_copy", db.Helper.FieldValue("is_approved") + "|" + db.Helper.FieldValue("is_copy") + "|" + db.Helper.FieldValue("order_copied_id"));

                    // searchPOLines: the lines come back selected, ready for the price list update.
                    db.Require(operation.SearchPOrderLines(Values("@pch_order_id@", id, "False", "@data_type@", "int", "False")), "selectPOrderLineId");
                    DataTable lines = db.Helper.DataTable;
                    db.Fact("lines", lines.Rows.Count);
                    db.Fact("selected", lines.Rows[0]["selected"]);
                    db.Fact("qty_ordered", lines.Rows[0]["qty_ordered"]);
                    db.Fact("tax_percentage", Convert.ToDecimal(lines.Rows[0]["tax_percentage"]));
                    db.Fact("taxname", lines.Rows[0]["taxname"]);
                    db.Fact("line_local_code", lines.Rows[0]["line_local_code"].ToString() == "POLN-PO-7-A01-T1-" + lines.Rows[0]["pch_order_line_id"]);

                    db.Fact("credit_days", operation.getSupplierPaymentConditions(supplier));
                    return db.Result();
                }
            }

            public string[] ProductAddedToTheSupplier()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int supplier = db.Supplier(0);
                    int product = db.Product(12.5m);
                    POrderOperation operation = Operation(db);
                    var parms = Values("@product_id@", product.ToString(), false, "@bpartner_id@", supplier, false, "@currency_id@", 1, false);

                    db.Require(operation.selectProductInfo(parms), "selectProductInfo");
                    db.Fact("sold_before", db.Helper.Next());
                    db.Fact("exists", operation.checkProductExistence(parms));
                    db.Fact("unknown_exists", operation.checkProductExistence(Values("@product_id@", "-5", false)));

                    db.Require(operation.addProductToSupplier(supplier, product), "addProductToSupplier");
                    db.Require(operation.selectProductInfo(parms), "selectProductInfo");
                    db.Fact("sold_after", db.Helper.Next());
                    db.Fact("price", Convert.ToDecimal(db.Helper.FieldValue("price")));
                    db.Fact("tax_id", db.Helper.FieldValue("tax_id"));

                    // The supplier's products become the candidate lines of a new order.
                    db.Require(operation.SelectSupplierProducts(Values("@bpartner_id@", supplier, "False", "@currency_id@", 1, "False", "@data_type@", "int", "False")), "selectSupplierProducts");
                    DataTable candidates = db.Helper.DataTable;
                    db.Fact("candidates", candidates.Rows.Count);
                    db.Fact("candidate_selected", candidates.Rows[0]["selected"]);
                    db.Fact("candidate_tax", Convert.ToDouble(candidates.Rows[0]["tax_percentage"]));
                    db.Fact("candidate_line_id", candidates.Rows[0]["pch_order_line_id"] is DBNull ? "null" : "set");

                    // Added with the supplier's own price, that price is kept.
                    int priced = db.Product(12.5m);
                    db.Require(operation.addProductToSupplier(supplier, priced, 15.75), "addProductToSupplier with price");
                    db.Fact("given_price", Convert.ToDecimal(db.Scalar("SELECT price FROM supplier_product_price WHERE product_id = " + priced)));
                    return db.Result();
                }
            }

            public string[] AuthorizedAndReceived()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int supplier = db.Supplier(0);
                    int product = db.Product(9);
                    POrderOperation operation = Operation(db);
                    int id = SaveNew(db, operation, supplier, product, "PO-7-A01-T3");
                    string lineCode = db.Scalar("SELECT line_local_code FROM pch_order_lines WHERE pch_order_id = " + id);

                    // POrderAuthForm: the approver changes the quantity to 12 and authorizes (status 5).
                    db.Require(operation.UpdatePurchaseOrderHeader(Values("@updated_by@", 1, "False", "@tax_amt@", 17.28, "False",
                        "@subtotal@", 120.0, "False", "@grand_total@", 125.28, "False", "@discount_amt@", 12.0, "False",
                        "@local_code@", "PO-7-A01-T3", "True", "@status@", 5, "False", "@approved_by@", 1, "False", "@sync_date@", "0002/01/01 00:00:00", "True")), "updatePurchaseOrderHeader");
                    db.Require(operation.UpdatePurchaseOrderLines(Values("@updated_by@", 1, "False", "@tax_amt@", 17.28, "False",
                        "@qty_ordered@", 12.0, "False", "@price_actual@", 10.0, "False", "@discount_amt@", 12.0, "False", "@total@", 125.28, "False",
                        "@general_discount_amt@", 0.0, "False", "@line_local_code@", lineCode, "True", "@product_id@", product, "False",
                        "@sync_date@", "0002/01/01 00:00:00", "True")), "updatePurchaseOrderLines");
                    db.Fact("authorized", db.Scalar("SELECT status || '|' || grand_total FROM pch_orders WHERE pch_order_id = " + id));
                    db.Fact("qty_ordered", db.Scalar("SELECT qty_ordered::int FROM pch_order_lines WHERE pch_order_id = " + id));

                    // The order is then among the authorized ones a purchase may take.
                    db.Require(operation.SelectAuthCompPartPOrder(Values("@bpartner_id@", supplier, "False", "@is_assigned@", "0", "True")), "selectAuthCompPartPOrders");
                    db.Fact("available", db.Helper.DataTable.Rows.Count + ":" + db.Helper.DataTable.Rows[0]["name"]);

                    // Receiving 5 of 12 leaves a line to receive, the order partly received (9); all 12, none left (8).
                    InventoryOperation inventory = new InventoryOperation();
                    inventory.DataHelper = db.Helper;
                    string code = "PO-A01-" + id;
                    db.Exec("UPDATE pch_order_lines SET qty_delivered = 5 WHERE pch_order_id = " + id);
                    db.Require(inventory.ValidateInPurchase(code), "validateInPurchase");
                    db.Fact("pending_after_5", db.Helper.DataTable.Rows.Count);
                    db.Require(inventory.UpdatePoStatus("9", code), "updatePoStatus");
                    db.Fact("after_5", db.Scalar("SELECT status || '|' || is_delivered FROM pch_orders WHERE pch_order_id = " + id));

                    // PurchaseClosingAuthForm: what is still to receive makes the backorder.
                    db.Require(operation.SearchPurchaseOrderLinesID(Values("@pch_order_id@", id, "False")), "selectPurchaseOrderLineId");
                    DataRow line = db.Helper.DataTable.Rows[0];
                    db.Fact("to_receive", Convert.ToDouble(line["qty_ordered"]) - Convert.ToDouble(line["qty_delivered"]));
                    db.Require(operation.selectBackPO(Values("@pch_order_id@", id, "False")), "selectBackPO");
                    db.Require(db.Helper.Next(), "backorder header");
                    db.Fact("back_supplier", Convert.ToInt32(db.Helper.FieldValue("bpartner_id")) == supplier);

                    db.Exec("UPDATE pch_order_lines SET qty_delivered = 12 WHERE pch_order_id = " + id);
                    db.Require(inventory.ValidateInPurchase(code), "validateInPurchase");
                    db.Fact("pending_after_12", db.Helper.DataTable.Rows.Count);
                    db.Require(inventory.UpdatePoStatus("8", code), "updatePoStatus");
                    db.Fact("after_12", db.Scalar("SELECT status || '|' || is_delivered FROM pch_orders WHERE pch_order_id = " + id));
                    return db.Result();
                }
            }

            public string[] Deleted()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int supplier = db.Supplier(0);
                    POrderOperation operation = Operation(db);
                    int first = SaveNew(db, operation, supplier, db.Product(1), "PO-7-A01-T4");
                    int second = SaveNew(db, operation, supplier, db.Product(2), "PO-7-A01-T5");
                    string line = db.Scalar("SELECT pch_order_line_id FROM pch_order_lines WHERE pch_order_id = " + second);

                    // saveEdit: the lines taken off the grid go by @deleted_lines@.
                    db.Require(operation.DeletePOLines(Values("@pch_order_id@", second, "False", "@deleted_lines@", "(" + line + ")", "False")), "deletePOLines");
                    db.Fact("second_lines", db.Scalar("SELECT count(*) FROM pch_order_lines WHERE pch_order_id = " + second));

                    db.Require(operation.DeletePOrder(Values("@local_code@", "PO-7-A01-T4", "True", "@updated_by@", 1, "False")), "deletePurchaseOrder");
                    db.Fact("first", db.Scalar("SELECT count(*) FROM pch_orders WHERE pch_order_id = " + first));
                    db.Fact("first_lines", db.Scalar("SELECT count(*) FROM pch_order_lines WHERE pch_order_id = " + first));
                    db.Fact("second", db.Scalar("SELECT count(*) FROM pch_orders WHERE pch_order_id = " + second));
                    return db.Result();
                }
            }
            public string[] DirectPurchaseReceived()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int supplier = db.Supplier(0);
                    int product = db.Product(8);
                    // The entry order of the direct purchase (type 0) with its line of 4 pieces at 10.
                    int inId = db.Next("sq_inouts");
                    db.Exec("INSERT INTO inouts (inout_id, code, type, inout_type, status, wrhs_id, bpartner_id, invoice_code, created, created_by) VALUES ("
                        + inId + ", 'IO-A01240501-" + inId + "', 0, 0, 2, 1, " + supplier + ", 'F-77', '2024-05-01', 1)");
                    db.Exec("INSERT INTO inout_lines (inoutln_id, inout_id, product_id, qty_delivered, unitary_cost, currency_id, activated, status) VALUES ("
                        + db.Next("sq_inout_lines") + ", " + inId + ", " + product + ", 4, 10, 1, 1, 1)");

                    // AdvInStdForm after saving the entry: without a purchase order code, the order is made.
                    POrderOperation operation = Operation(db);
                    db.Require(operation.AdviseInOrder(inId.ToString(), "", 3, (DataTable)null), "AdviseInOrder");
                    DataTable order = new DataTable();
                    db.Require(db.Helper.Query("SELECT pch_order_id, code, status, type, subtotal, tax_amt, grand_total FROM pch_orders WHERE bpartner_id = " + supplier), "order");
                    order = db.Helper.DataTable.Copy();
                    db.Fact("orders", order.Rows.Count);
                    db.Fact("status_type", order.Rows[0]["status"] + "|" + order.Rows[0]["type"]);
                    db.Fact("code", order.Rows[0]["code"].ToString() == "PO-A01" + DateTime.Now.ToString("yyMMdd") + "-" + order.Rows[0]["pch_order_id"]);
                    db.Fact("totals", Convert.ToDecimal(order.Rows[0]["subtotal"]).ToString("0.##") + "|" + Convert.ToDecimal(order.Rows[0]["tax_amt"]).ToString("0.##") + "|" + Convert.ToDecimal(order.Rows[0]["grand_total"]).ToString("0.##"));
                    db.Fact("line", db.Scalar("SELECT qty_delivered::int || '|' || total::numeric(10,2) FROM pch_order_lines WHERE pch_order_id = " + order.Rows[0]["pch_order_id"]));

                    // The reception of the order (po_inorders) ties the order to the entry, as the closing reads it.
                    POInOrderOperation receptions = new POInOrderOperation();
                    receptions.DataHelper = db.Helper;
                    string reception = db.Scalar("SELECT po_inorder_id FROM po_inorders WHERE inout_id = " + inId);
                    db.Require(receptions.SelectPOInOrderHistory(Values("@po_inorder_id@", reception, "False")), "selectPOInOrderHistory");
                    db.Require(db.Helper.Next(), "reception");
                    db.Fact("reception", (db.Helper.FieldValue("pch_order_code").ToString() == order.Rows[0]["code"].ToString()) + "|" + db.Helper.FieldValue("inout_code"));
                    db.Require(receptions.SelectPOInOrderLines(Values("@po_inorder_id@", reception, "False")), "selectPOInOrderLines");
                    db.Fact("reception_line", Convert.ToDecimal(db.Helper.DataTable.Rows[0]["inorder_qty"]).ToString("0.##") + "|" + Convert.ToDecimal(db.Helper.DataTable.Rows[0]["tax_amt"]).ToString("0.##"));
                    db.Fact("in_id", inId);
                    return db.Result();
                }
            }
        }

        [Fact]
        public void NewOrderIsSavedAndLoadedBackForEdition()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().NewOrder());
            Assert.Equal("1", f["found"]);
            Assert.Equal("Nacional", f["type"]);
            Assert.Equal("Edición", f["status"]);
            Assert.Equal("PO-7-A01-T1", f["local_code"]);
            // An order of 1 March is found up to that day, and not up to the day before.
            Assert.Equal("0", f["to 02/29/2024 23:59:59"]);
            Assert.Equal("1", f["to 03/01/2024 23:59:59"]);
            Assert.Equal("1", f["to 2024/03/01 00:00:00"]);
            Assert.Equal("0|0|", f["approved_copy"]);
            Assert.Equal("1:000", f["dated"]);
            Assert.Equal("True", f["same_id"]);
            Assert.Equal("Almacén", f["warehouse_name"]);
            Assert.Equal("1", f["po_status_id"]);
            Assert.Equal("Edición", f["status_name"]);
            Assert.Equal("104.4", f["grand_total"]);
            Assert.Equal("0", f["is_printed"]);
            Assert.Equal("30 días.", f["payment_conditions"]);
            Assert.Equal("1", f["lines"]);
            Assert.Equal("1", f["selected"]);
            Assert.Equal("10", f["qty_ordered"]);
            Assert.Equal("16", f["tax_percentage"]);
            Assert.Equal("IVA 16%", f["taxname"]);
            Assert.Equal("True", f["line_local_code"]);
            Assert.Equal("30", f["credit_days"]);
        }

        [Fact]
        public void ProductNotInThePriceListIsAddedToTheSupplierAndThenFound()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().ProductAddedToTheSupplier());
            Assert.Equal("False", f["sold_before"]);
            Assert.Equal("True", f["exists"]);
            Assert.Equal("False", f["unknown_exists"]);
            Assert.Equal("True", f["sold_after"]);
            Assert.Equal("12.5", f["price"]);
            Assert.Equal("1", f["tax_id"]);
            Assert.Equal("1", f["candidates"]);
            Assert.Equal("0", f["candidate_selected"]);
            Assert.Equal("16", f["candidate_tax"]);
            Assert.Equal("null", f["candidate_line_id"]);
            Assert.Equal("15.75", f["given_price"]);
        }

        [Fact]
        public void AuthorizationAndReceptionChangeTheStatus()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().AuthorizedAndReceived());
            Assert.Equal("5|125.28", f["authorized"]);
            Assert.Equal("12", f["qty_ordered"]);
            Assert.Equal("1:Autorizada", f["available"]);
            Assert.Equal("1", f["pending_after_5"]);
            Assert.Equal("9|0", f["after_5"]);
            Assert.Equal("7", f["to_receive"]);
            Assert.Equal("True", f["back_supplier"]);
            Assert.Equal("0", f["pending_after_12"]);
            Assert.Equal("8|1", f["after_12"]);
        }

        [Fact]
        public void DeletingRemovesTheOrderWithItsLinesAndAnEditDropsTheRemovedLines()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().Deleted());
            Assert.Equal("0", f["second_lines"]);
            Assert.Equal("0", f["first"]);
            Assert.Equal("0", f["first_lines"]);
            Assert.Equal("1", f["second"]);
        }

        [Fact]
        public void ReceptionOfADirectPurchaseMakesItsAuthorizedOrder()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().DirectPurchaseReceived());
            Assert.Equal("1", f["orders"]);
            Assert.Equal("5|5", f["status_type"]);
            Assert.Equal("True", f["code"]);
            // 4 at 10 with IVA 16%.
            Assert.Equal("46.4|6.4|46.4", f["totals"]);
            Assert.Equal("4|46.40", f["line"]);
            Assert.Equal("True|IO-A01240501-" + f["in_id"], f["reception"]);
            Assert.Equal("4|6.4", f["reception_line"]);
        }
    }
}
