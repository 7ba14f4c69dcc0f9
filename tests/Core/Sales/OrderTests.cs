using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Sales
{
    /// <summary>
    /// Sales of the point of sale as the quick order screen saves them, and their search, detail,
    /// cancellation and credit notes as the order search screen runs them.
    /// </summary>
    [Collection("Session")]
    public class OrderTests
    {
        [Fact]
        public void QuickOrderSavesTheSaleAndChargesTheCustomersAccount()
        {
            string failure = ProgramDomain.Create<Probe>().QuickOrderSavesTheSaleAndChargesTheCustomersAccount();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void SearchShowsTheSaleWithItsTotalsAndCancellingMarksItCancelled()
        {
            string failure = ProgramDomain.Create<Probe>().SearchShowsTheSaleWithItsTotalsAndCancellingMarksItCancelled();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ProductsGiveOneCreditNoteAndTheSaleNoMore()
        {
            string failure = ProgramDomain.Create<Probe>().ProductsGiveOneCreditNoteAndTheSaleNoMore();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void SyncKeepsTheErpOrdersWhenAnInsertFails()
        {
            string failure = ProgramDomain.Create<Probe>().SyncKeepsTheErpOrdersWhenAnInsertFails();
            Assert.True(failure == "", failure);
        }

        public class Probe : SalesProbe
        {
            /// <summary>A quick order: one product paid on the customer's account (payment type 2), as QuickOrderForm saves it.</summary>
            private static int QuickOrder(DataHelper db, OrderOperation op, int productId, string code, int accountId, int customerId, double price)
            {
                op.DataHelper = db;
                bool saved = op.SaveQuickOrder(2, price, productId, price, code, "Producto " + code, code, accountId.ToString(), code,
                    0, customerId, 1, 1, 1, "1", null);
                Assert.True(saved, db.exception.Message + ": " + db.QueryCommand);
                Assert.True(op.OrderID > 0);
                return op.OrderID;
            }

            private static void DeleteOrder(DataHelper db, int orderId)
            {
                foreach (string table in new string[] { "order_lines", "payment_lines", "charges", "applied_promotions", "pos_notes", "stock_order_lines" })
                    db.Update("DELETE FROM " + table + " WHERE order_id = " + orderId);
                db.Update("DELETE FROM orders WHERE order_id = " + orderId);
            }

            public string QuickOrderSavesTheSaleAndChargesTheCustomersAccount()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    string code = SalesData.Code("QO");
                    int productId = SalesData.Product(db, code, 150);
                    int accountId;
                    int customerId = SalesData.Customer(db, code, 1000, out accountId);
                    int orderId = 0;
                    try
                    {
                        OrderOperation op = new OrderOperation();
                        orderId = QuickOrder(db, op, productId, code, accountId, customerId, 150);

                        DataRow order = SalesData.Row(db, "SELECT status, grand_total, local_code, customer_id FROM orders WHERE order_id = " + orderId);
                        Assert.Equal(op.LocalCode, order["local_code"].ToString());
                        Assert.Equal(150m, Convert.ToDecimal(order["grand_total"]));
                        Assert.Equal(1, SalesData.Int(db, "SELECT COUNT(*) FROM order_lines WHERE order_id = " + orderId + " AND product_id = " + productId));
                        Assert.Equal(150m, SalesData.Number(db, "SELECT SUM(grand_total) FROM payment_lines WHERE order_id = " + orderId + " AND payment_type_id = 2"));

                        // The credit payment is a charge to the account: its balance rises and its available credit falls.
                        Assert.Equal(150m, SalesData.Number(db, "SELECT payment_amt FROM charges WHERE order_id = " + orderId + " AND customer_account_id = " + accountId));
                        DataRow account = SalesData.Row(db, "SELECT balance, available_credit FROM customer_accounts WHERE customer_account_id = " + accountId);
                        Assert.Equal(150m, Convert.ToDecimal(account["balance"]));
                        Assert.Equal(850m, Convert.ToDecimal(account["available_credit"]));
                    }
                    finally
                    {
                        DeleteOrder(db, orderId);
                        SalesData.DeleteCustomer(db, customerId);
                        SalesData.DeleteProduct(db, productId);
                        db.Disconnect();
                    }
                });
            }

            public string SearchShowsTheSaleWithItsTotalsAndCancellingMarksItCancelled()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    string code = SalesData.Code("OS");
                    int productId = SalesData.Product(db, code, 80);
                    int accountId;
                    int customerId = SalesData.Customer(db, code, 1000, out accountId);
                    int orderId = 0;
                    try
                    {
                        OrderOperation op = new OrderOperation();
                        orderId = QuickOrder(db, op, productId, code, accountId, customerId, 80);

                        // As OrderSearchForm.SearchOrders: by id, the full version (no hidden amounts).
                        Hashtable ht = new Hashtable();
                        ht.Add("@order_id@", orderId.ToString(), "True");
                        ht.Add("@customer_id@", "", "True");
                        ht.Add("@invoice_code@", "", "True");
                        ht.Add("@hidtotal@", "", "False");
                        ht.Add("@hidsubtotal@", "", "False");
                        ht.Add("@hidtax@", "", "False");
                        ht.Add("@hidorder@", "", "False");
                        Assert.True(op.SearchOrder(ht));
                        Assert.Equal(1, db.DataTable.Rows.Count);
                        Assert.Equal("Realizada", db.DataTable.Rows[0]["status"].ToString());
                        Assert.Equal(80m, Convert.ToDecimal(db.DataTable.Rows[0]["grand_total"]));

                        Assert.True(op.SearchOrderTotal(ht));
                        Assert.Equal(1, db.DataTable.Rows.Count);
                        Assert.Equal("Realizada", db.DataTable.Rows[0]["head"].ToString());
                        Assert.Equal(1L, Convert.ToInt64(db.DataTable.Rows[0]["order_number"]));
                        Assert.Equal(80m, Convert.ToDecimal(db.DataTable.Rows[0]["total"]));

                        // The detail: its line (not yet credited) and its payment, by type.
                        Hashtable detail = new Hashtable();
                        detail.Add("@order_id@", orderId.ToString(), "True");
                        Assert.True(op.SelectOrderDetail(detail));
                        Assert.Equal(1, db.DataTable.Rows.Count);
                        Assert.Equal("0", db.DataTable.Rows[0]["credit_note"]);
                        Assert.Equal(productId, Convert.ToInt32(db.DataTable.Rows[0]["product_id"]));
                        Assert.True(op.SearchPaymentDetail(detail));
                        Assert.Equal("2", db.DataTable.Rows[0]["payment_type_id"].ToString());
                        Assert.Equal(80m, Convert.ToDecimal(db.DataTable.Rows[0]["grand_total"]));

                        Hashtable cancel = new Hashtable();
                        cancel.Add("@order_id@", orderId.ToString(), "True");
                        cancel.Add("@updated_by@", "1", "False");
                        Assert.True(op.CancelOrder(cancel), db.exception.Message);
                        Assert.True(op.SearchOrder(ht));
                        Assert.Equal("Cancelada", db.DataTable.Rows[0]["status"].ToString());
                        Assert.Equal(0, SalesData.Int(db, "SELECT COUNT(*) FROM order_lines WHERE status <> 0 AND order_id = " + orderId));
                        Assert.Equal(0, SalesData.Int(db, "SELECT COUNT(*) FROM payment_lines WHERE status <> 0 AND order_id = " + orderId));
                    }
                    finally
                    {
                        DeleteOrder(db, orderId);
                        SalesData.DeleteCustomer(db, customerId);
                        SalesData.DeleteProduct(db, productId);
                        db.Disconnect();
                    }
                });
            }

            public string ProductsGiveOneCreditNoteAndTheSaleNoMore()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    string code = SalesData.Code("CN");
                    int productId = SalesData.Product(db, code, 45);
                    int accountId;
                    int customerId = SalesData.Customer(db, code, 1000, out accountId);
                    int orderId = 0;
                    try
                    {
                        OrderOperation op = new OrderOperation();
                        orderId = QuickOrder(db, op, productId, code, accountId, customerId, 45);
                        Assert.True(op.ValidateCreditNotes(orderId.ToString()));

                        // As OrderSearchForm.CreateCreditNoteForProduct: the marked products' lines, then the note.
                        Hashtable parameters = new Hashtable();
                        parameters.Add("@order_id@", orderId.ToString(), "True");
                        parameters.Add("@product_ids@", "(-1," + productId + ")", "False");
                        Assert.True(op.CancelOrderLinesCreditNote(parameters), db.exception.Message);
                        string noteId = "1" + SalesData.Int(db, "SELECT nextval('sq_pos_notes')").ToString("000000") + "001";
                        Hashtable note = new Hashtable();
                        note.Add("@pos_note_id@", noteId, "True");
                        note.Add("@amount@", "45", "True");
                        note.Add("@status@", "1", "True");
                        note.Add("@currency_id@", "1", "True");
                        note.Add("@store_id@", "1", "True");
                        note.Add("@created_by@", "1", "True");
                        note.Add("@updated_by@", "1", "True");
                        note.Add("@order_id@", orderId.ToString(), "True");
                        Assert.True(op.InsertCreditNote(note), db.exception.Message);
                        Assert.Equal(45m, SalesData.Number(db, "SELECT amount FROM pos_notes WHERE pos_note_id = '" + noteId + "'"));

                        Hashtable detail = new Hashtable();
                        detail.Add("@order_id@", orderId.ToString(), "True");
                        Assert.True(op.SelectOrderDetail(detail));
                        Assert.Equal("1", db.DataTable.Rows[0]["credit_note"]);
                        // A sale whose lines were credited gives no other credit note.
                        Assert.False(op.ValidateCreditNotes(orderId.ToString()));

                        // Using the note at the point of sale (POSMainForm.CreateRemainingCreditNote) gives it status 2.
                        Hashtable notes = new Hashtable();
                        notes.Add("@pos_note_id@", noteId, "True");
                        Assert.True(op.SearchPosNotes(notes), db.exception.Message);
                        Assert.Equal("Vigente", db.DataTable.Rows[0]["status_name"]);
                        Hashtable use = new Hashtable();
                        use.Add("@status@", "2", "True");
                        use.Add("@updated_by@", "1", "True");
                        use.Add("@pos_note_id@", noteId, "True");
                        Assert.True(op.UpdateCreditNote(use), db.exception.Message);
                        Assert.True(op.SearchPosNotes(notes), db.exception.Message);
                        Assert.Equal("Aplicada", db.DataTable.Rows[0]["status_name"]);
                    }
                    finally
                    {
                        DeleteOrder(db, orderId);
                        SalesData.DeleteCustomer(db, customerId);
                        SalesData.DeleteProduct(db, productId);
                        db.Disconnect();
                    }
                });
            }

            public string SyncKeepsTheErpOrdersWhenAnInsertFails()
            {
                return Run(delegate
                {
                    DataHelper source = SalesData.Connect();
                    DataHelper erp = SalesData.Connect();
                    Assert.True(source.Begin());
                    try
                    {
                        // The ERP's orders (a table of this session alone): text columns, the name of 10 at most.
                        string columns = "order_id,purchase_id,updated,created,updated_by,created_by,activated,name,description,key_words,type,remark,status,date_invoiced,date_delivered,date_ordered,date_promised,tax_id,tax_amt,shipper_id,wrhs_id,currency_id,price_list_id,total_lines,project_id,season_id,intern_rep_id,bpartner_id,send_mail,is_approved,approved_by_id,is_printed,date_printed,is_copy,order_copied_id,is_invoiced,is_delivered,is_credit_approved,freight_amt,subtotal,grand_total,priority_rule,payment_id,is_discount_printed,cash_line_id,order_code";
                        SalesData.Exec(erp, "CREATE TEMP TABLE orders (" + columns.Replace(",", " varchar, ").Replace("name varchar", "name varchar(10)") + " varchar)");
                        SalesData.Exec(erp, "INSERT INTO orders (order_id, name) VALUES ('kept', 'ERP')");
                        SalesData.Exec(source, "INSERT INTO orders (name) VALUES ('Pedido de nombre largo')");

                        OrderSync sync = new OrderSync();
                        typeof(OrderSync).GetField("dataHelper", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(sync, erp);
                        sync.DataHelper = source;
                        Assert.DoesNotContain("No Exception", sync.SyncOrders());
                        Assert.Equal(1, SalesData.Int(erp, "SELECT COUNT(*) FROM orders WHERE order_id = 'kept'"));
                    }
                    finally
                    {
                        source.Rollback();
                        source.Disconnect();
                        erp.Disconnect();
                    }
                });
            }
        }
    }
}
