using System;
using System.Data;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Core.Purchasing.PurchasingData;

namespace Pritelor.Suite.Tests.Core.Purchasing
{
    /// <summary>Transfers between warehouses as TransactionStdForm executes them, the products in transit, and shipments of sale orders.</summary>
    [Collection("Purchasing")]
    public class TransferTests
    {
        public class Probe : MarshalByRefObject
        {
            /// <summary>A transfer from the main warehouse 1 to a new warehouse of the given type (0 main, 1 backup).</summary>
            public string[] Transfer(int destinationType)
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int product = db.Product(5);
                    db.Stock(1, product, 10, 5);
                    int destination = db.Next("sq_warehouses");
                    db.Exec("INSERT INTO warehouses (wrhs_id, code, name, type, activated, deleted) VALUES (" + destination + ", 'B" + destination + "', 'Bodega " + destination + "', " + destinationType + ", 1, 0)");

                    // AddTransaction and the grid's lines.
                    Transaction transaction = new Transaction();
                    transaction.DataHelper = db.Helper;
                    int id = db.Next("sq_transactions");
                    string code = "TR-A01240501-3" + id;
                    db.Require(transaction.AddTransaction(Values("@transac_id@", id.ToString(), "True", "@code@", code, "True",
                        "@source_wrhs_id@", "1", "True", "@destinated_wrhs_id@", destination.ToString(), "True", "@status@", "1", "True",
                        "@remark@", "", "True", "@trnprt_id@", "-1", "True", "@created_by@", "1", "True", "@updated_by@", "1", "True",
                        "@deleted@", "0", "True", "@prom_recep_date@", "2024/05/03", "True", "@local_id@", id.ToString(), "True",
                        "@terminal_id@", "3", "True", "@sync_date@", "null", "False")), "insertTransaction");
                    db.Exec("INSERT INTO transaction_lines (transacln_id, transac_id, product_id, qty_ordered, qty_delivered, line_index, prod_status_id, condition_id, loctn_id, expiration_date, unitary_cost, currency_id, status, created, created_by, updated, updated_by, extended_cost) VALUES ("
                        + db.Next("sq_transaction_lines") + ", '" + id + "', " + product + ", 3, 0, 1, 0, 0, 1, NULL, 5, 1, 0, CURRENT_TIMESTAMP, 1, CURRENT_TIMESTAMP, 1, 15)");

                    InventoryOperation inventory = new InventoryOperation();
                    inventory.DataHelper = db.Helper;
                    db.Require(inventory.SearchTransaction(Values("@source_wrhs_id@", "1", "True", "@processed@", "0", "True")), "searchTransaction");
                    db.Fact("pending", db.Helper.DataTable.Select("transac_id = " + id).Length);
                    db.Require(inventory.SearchTransactionLines(id.ToString()), "searchTransactionLines");
                    db.Fact("lines", db.Helper.DataTable.Rows.Count + ":" + Convert.ToDecimal(db.Helper.DataTable.Rows[0]["qty_ordered"]).ToString("0.##"));

                    db.Require(transaction.Execute(id, 3), "Execute");
                    db.Fact("source", db.Quantity(1, product).ToString("0.##"));
                    db.Fact("destination", db.Quantity(destination, product).ToString("0.##"));
                    db.Require(inventory.SearchTransaction(Values("@destinated_wrhs_id@", destination.ToString(), "True", "@processed@", "1", "True")), "searchTransaction");
                    db.Fact("executed", db.Helper.DataTable.Rows.Count + ":" + db.Helper.DataTable.Rows[0]["source_wrhs_name"]);

                    // The exit order of the source carries the transfer's code as its document.
                    db.Require(inventory.SearchOutOrders(Values("@iodoc_code@", "'" + code + "'", "False")), "searchOutOrders");
                    db.Fact("out_orders", db.Helper.DataTable.Rows.Count + ":" + db.Helper.DataTable.Rows[0]["inout_type_name"]);
                    db.Require(inventory.SearchInOrders(Values("@iodoc_code@", "'" + code + "'", "False")), "searchInOrders");
                    db.Fact("in_orders", db.Helper.DataTable.Rows.Count + ":" + db.Helper.DataTable.Rows[0]["wrhs_name"]);
                    db.Fact("types", db.Scalar("SELECT string_agg(inout_type::text, '|' ORDER BY type DESC) FROM inouts WHERE iodoc_code = '" + code + "'"));

                    // What left the source travels until the destination receives it.
                    TransitOperation transit = new TransitOperation();
                    transit.DataHelper = db.Helper;
                    db.Require(transit.SearchTransit(Values("@wrhs_from_id@", "'1'", "False", "@wrhs_to_id@", "'" + destination + "'", "False")), "searchTransit");
                    DataTable travelling = db.Helper.DataTable;
                    db.Fact("transit", travelling.Rows.Count + ":" + Convert.ToDecimal(travelling.Rows[0]["qty_delivered"]).ToString("0.##"));
                    return db.Result();
                }
            }

            public string[] Shipment()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int order = db.Next("sq_sale_orders");
                    string orderCode = "SO-" + order;
                    db.Exec("INSERT INTO sale_orders (sale_order_id, code, customer_id, trnprt_id, status) VALUES (" + order + ", '" + orderCode + "', 1, -1, 6)");
                    Shipment shipment = new Shipment();
                    shipment.DataHelper = db.Helper;
                    int id = db.Next("sq_shipments");
                    db.Require(shipment.AddShipment(Values("@sale_orders_codes@", orderCode, "True", "@shipment_id@", id.ToString(), "True",
                        "@customer_id@", "1", "True", "@trnprt_id@", "-1", "True", "@boxes_number@", "2", "True", "@trnprt_doc_number@", "77", "True",
                        "@shipper_id@", "-1", "True", "@ties_number@", "1", "True", "@status@", "8", "True", "@code@", "SH-" + id, "True")), "addShipment");
                    db.Require(shipment.EditSaleOrders(Values("@code@", orderCode, "True", "@status@", "8", "True")), "updateSaleOrders");
                    db.Fact("order", db.Scalar("SELECT status || '|' || is_shipped FROM sale_orders WHERE sale_order_id = " + order));

                    ShipmentOperation shipments = new ShipmentOperation();
                    shipments.DataHelper = db.Helper;
                    db.Require(shipments.SearchShipment(Values("@customer_id@", "1", "False", "@sale_order@", orderCode, "True")), "searchShipment");
                    DataTable found = db.Helper.DataTable;
                    db.Fact("found", found.Rows.Count + ":" + found.Rows[0]["customer_name"] + ":" + found.Rows[0]["sale_order_status_name"]);

                    db.Require(shipment.EditShipment(Values("@shipment_id@", id.ToString(), "True", "@boxes_number@", "3", "True")), "updateShipment");
                    db.Require(shipments.SearchShipment(Values("@status@", "8", "False", "@sale_order@", orderCode, "True")), "searchShipment");
                    db.Fact("delivered", db.Helper.DataTable.Rows.Count + ":" + db.Helper.DataTable.Rows[0]["boxes_number"]);
                    db.Require(shipment.DeleteShipment(Values("@shipment_id@", id.ToString(), "True")), "deleteShipment");
                    db.Fact("deleted", db.Scalar("SELECT count(*) FROM shipments WHERE shipment_id = " + id));
                    return db.Result();
                }
            }
        }

        [Fact]
        public void ExecutedTransferMovesTheStockThroughTransit()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().Transfer(0));
            Assert.Equal("1", f["pending"]);
            Assert.Equal("1:3", f["lines"]);
            Assert.Equal("7", f["source"]);
            Assert.Equal("3", f["destination"]);
            Assert.Equal("1:Almacén", f["executed"]);
            Assert.Equal("1:Transferencia", f["out_orders"]);
            Assert.StartsWith("1:Bodega", f["in_orders"]);
            Assert.Equal("1:3", f["transit"]);
            Assert.Equal("1|1", f["types"]);
        }

        [Fact]
        public void TransferToABackupWarehouseEntersAsAFiscalTransfer()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().Transfer(1));
            // The exit takes its type from the main source (1), the entry from the backup destination (2).
            Assert.Equal("1|2", f["types"]);
            Assert.Equal("3", f["destination"]);
        }

        [Fact]
        public void ShipmentSendsItsSaleOrders()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().Shipment());
            // An order ready to ship (6) sent on a shipment delivered at once (8, ShipmentStdForm's "Entregada") is shipped.
            Assert.Equal("8|1", f["order"]);
            Assert.Equal("1:Público en General:Entregada", f["found"]);
            Assert.Equal("1:3", f["delivered"]);
            Assert.Equal("0", f["deleted"]);
        }
    }
}
