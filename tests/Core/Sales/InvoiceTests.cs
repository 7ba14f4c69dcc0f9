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
    /// Invoices as the invoice screen saves, finds and cancels them, and the invoices of the sale
    /// orders as the sales invoice search screen and the sale order's invoicing run them.
    /// </summary>
    [Collection("Session")]
    public class InvoiceTests
    {
        [Fact]
        public void InvoiceScreenSavesFindsAndCancelsAnInvoice()
        {
            string failure = ProgramDomain.Create<Probe>().InvoiceScreenSavesFindsAndCancelsAnInvoice();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void SaleOrderInvoicingLeavesThePendingQuantityAndTotalsInPesos()
        {
            string failure = ProgramDomain.Create<Probe>().SaleOrderInvoicingLeavesThePendingQuantityAndTotalsInPesos();
            Assert.True(failure == "", failure);
        }

        public class Probe : SalesProbe
        {
            /// <summary>The header the invoice screen sends (InvoiceStdForm, save of a new document), for a folio and store.</summary>
            internal static Hashtable InvoiceHeader(string code, int invoiceId, int customerId, double subtotal, double tax, double total, int orderId)
            {
                Hashtable prm = new Hashtable();
                prm.Add("@code@", code, "True");
                prm.Add("@sale_invoice_id@", invoiceId.ToString(), "False");
                prm.Add("@customer_id@", customerId.ToString(), "False");
                prm.Add("@subtotal@", subtotal, "False");
                prm.Add("@grand_total@", total, "False");
                prm.Add("@created@", "CURRENT_TIMESTAMP", "False");
                prm.Add("@updated@", "CURRENT_TIMESTAMP", "False");
                prm.Add("@created_by@", "1", "False");
                prm.Add("@updated_by@", "1", "False");
                prm.Add("@customer_name@", "Cliente " + code + " SA", "True");
                prm.Add("@customer_address@", "Calle 1", "True");
                prm.Add("@street@", "Calle 1", "True");
                prm.Add("@no_ext@", "10", "True");
                prm.Add("@no_int@", "", "True");
                prm.Add("@neighborhood@", "Centro", "True");
                prm.Add("@city@", "Ciudad", "True");
                prm.Add("@state@", "CMX", "True");
                prm.Add("@postal_code@", "01000", "True");
                prm.Add("@credit_days@", 30.0, "True");
                prm.Add("@date_invoiced@", DateTime.Today.ToString("yyyy-MM-dd"), "True");
                prm.Add("@expiration_date@", DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), "True");
                prm.Add("@expiration_date_original@", DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), "True");
                prm.Add("@promise_date@", DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), "True");
                prm.Add("@project_id@", orderId.ToString(), "False");
                prm.Add("@type@", "1", "False");
                prm.Add("@currency_id@", 1, "False");
                prm.Add("@tax_amt@", tax, "False");
                prm.Add("@discount_amt@", 0.0, "False");
                prm.Add("@store_id@", "1", "False");
                prm.Add("@invoice_doc_code@", "CLI010101AB1", "True");
                prm.Add("@description@", "", "True");
                prm.Add("@pay_method@", "NO IDENTIFICADO", "True");
                prm.Add("@pay_method_id@", "99", "True");
                prm.Add("@acc_number@", "NO IDENTIFICADO", "True");
                prm.Add("@pay_method_cond@", "PPD", "True");
                prm.Add("@cfdi_usage_id@", "G03", "True");
                prm.Add("@tip_amt@", 0.0, "False");
                prm.Add("@status@", 0, "False");
                return prm;
            }

            /// <summary>A product line of the invoice screen's grid (product layout).</summary>
            internal static Hashtable InvoiceLine(int invoiceId, int lineId, string code, string qty, string price, string total)
            {
                Hashtable prm = new Hashtable();
                prm.Add("@sale_invoice_id@", invoiceId.ToString(), "False");
                prm.Add("@sale_invoiceln_id@", lineId, "False");
                prm.Add("@qty_saled@", qty, "False");
                prm.Add("@unitary_price@", price, "False");
                prm.Add("@subtotal@", total, "False");
                prm.Add("@line_grand_total@", total, "False");
                prm.Add("@updated@", "CURRENT_TIMESTAMP", "False");
                prm.Add("@invoiced_product_code@", code, "True");
                prm.Add("@unit@", "Pieza", "True");
                prm.Add("@currency_id@", 1, "False");
                prm.Add("@status@", 0, "False");
                prm.Add("@description@", "Producto " + code, "True");
                prm.Add("@sat_code@", "01010101", "True");
                prm.Add("@cve_unit@", "H87", "True");
                prm.Add("@tax_percent@", "16.000000", "True");
                return prm;
            }

            public string InvoiceScreenSavesFindsAndCancelsAnInvoice()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("F");
                        int accountId;
                        int customerId = SalesData.Customer(db, code, 1000, out accountId);
                        int orderId = SalesData.Int(db, "SELECT nextval('sq_orders')");
                        SalesData.Exec(db, "INSERT INTO orders (order_id, customer_id, status, grand_total, amount_invoiced) VALUES (" + orderId + ", " + customerId + ", 1, 232, 232)");

                        InvoiceOperation invoiceOp = new InvoiceOperation();
                        invoiceOp.DataHelper = db;
                        invoiceOp.LoadEmptyInvoiceGrid(new Hashtable());
                        Assert.Equal(new string[] { "code", "qty_required", "product_name", "price_u", "total_sale", "unit", "sat_code", "cve_unit", "tax_percent" },
                            Columns(db.DataTable));
                        Assert.Equal(0, db.DataTable.Rows.Count);

                        // The customer's fiscal data, as the screen loads it for the order.
                        Hashtable customer = new Hashtable();
                        customer.Add("@customer_id@", customerId, "False");
                        invoiceOp.LoadCustomers(customer);
                        Assert.Equal("CLI010101AB1", db.DataTable.Rows[0]["legal_code"].ToString());
                        Assert.Equal(30, Convert.ToInt32(db.DataTable.Rows[0]["credit_days"]));

                        // The folio is free: the check finds nothing, then the header and its two lines.
                        Hashtable check = new Hashtable();
                        check.Add("@code@", code, "True");
                        check.Add("@store_id@", "1", "False");
                        invoiceOp.CheckInvoiceId(check);
                        Assert.Equal(0, db.DataTable.Rows.Count);
                        int invoiceId = SalesData.Int(db, "select Nextval('sq_sale_invoices')");
                        invoiceOp.NewInvoice(InvoiceHeader(code, invoiceId, customerId, 200, 32, 232, orderId));
                        Assert.Equal("No Exception", db.exception.Message);
                        invoiceOp.NewInvoiceLine(InvoiceLine(invoiceId, SalesData.Int(db, "select nextval('sq_sale_invoice_lines')"), "A1", "2", "50", "100"));
                        invoiceOp.NewInvoiceLine(InvoiceLine(invoiceId, SalesData.Int(db, "select nextval('sq_sale_invoice_lines')"), "B2", "1", "100", "100"));
                        Assert.Equal("No Exception", db.exception.Message);

                        // The search by folio shows it pending; its lines come back in the grid's layout.
                        Hashtable search = new Hashtable();
                        search.Add("@code@", code, "True");
                        search.Add("@service_order_id@", "", "False");
                        invoiceOp.FindInvoicesByOrder(search);
                        Assert.Equal(1, db.DataTable.Rows.Count);
                        DataRow found = db.DataTable.Rows[0];
                        Assert.Equal("0", found["statid"].ToString());
                        Assert.Equal("Pendiente", found["status"].ToString());
                        Assert.Equal("1", found["typid"].ToString());
                        Assert.Equal(232m, Convert.ToDecimal(found["grand_total"]));
                        Assert.Equal(orderId.ToString(), found["project_id"].ToString());
                        Hashtable lines = new Hashtable();
                        lines.Add("@sale_invoice_id@", invoiceId.ToString(), "False");
                        invoiceOp.FindInvoiceLines(lines);
                        Assert.Equal(2, db.DataTable.Rows.Count);
                        Assert.Equal("A1", db.DataTable.Rows[0]["code"].ToString());
                        Assert.Equal(2m, Convert.ToDecimal(db.DataTable.Rows[0]["qty_required"]));
                        Assert.Equal(16m, Convert.ToDecimal(db.DataTable.Rows[0]["tax_percent"]));

                        // The folio is now taken in the store.
                        invoiceOp.CheckInvoiceId(check);
                        Assert.Equal(1, db.DataTable.Rows.Count);

                        // Cancelling an unstamped invoice: status Cancelada, and the order's invoiced amount goes back.
                        Hashtable cancel = new Hashtable();
                        cancel.Add("@sale_invoice_id@", invoiceId.ToString(), "False");
                        cancel.Add("@subtotal@", found["grand_total"].ToString(), "False");
                        cancel.Add("@service_order_id@", orderId.ToString(), "False");
                        cancel.Add("@invoice_code@", code, "True");
                        invoiceOp.CancelInvoice(cancel);
                        Assert.Equal("No Exception", db.exception.Message);
                        invoiceOp.FindInvoicesByOrder(search);
                        Assert.Equal("Cancelada", db.DataTable.Rows[0]["status"].ToString());
                        Assert.Equal(0m, SalesData.Number(db, "SELECT amount_invoiced FROM orders WHERE order_id = " + orderId));
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }

            public string SaleOrderInvoicingLeavesThePendingQuantityAndTotalsInPesos()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("SO");
                        int accountId;
                        int customerId = SalesData.Customer(db, code, 1000, out accountId);
                        int productId = SalesData.Product(db, code, 100);

                        // A sale order of 10 pieces at 100 in dollars, with IVA.
                        SaleOrder order = new SaleOrder();
                        order.DataHelper = db;
                        int saleOrderId = SalesData.Int(db, "SELECT nextval('sq_sale_orders')");
                        Hashtable so = new Hashtable();
                        so.Add("@sale_order_id@", saleOrderId.ToString(), "True");
                        so.Add("@code@", code, "True");
                        so.Add("@customer_id@", customerId.ToString(), "True");
                        so.Add("@wrhs_id@", "1", "True");
                        so.Add("@currency_id@", "2", "True");
                        so.Add("@created_by@", "1", "True");
                        Assert.True(order.AddSaleOrder(so), db.exception.Message);
                        SaleOrderLine line = new SaleOrderLine();
                        line.DataHelper = db;
                        Hashtable sol = new Hashtable();
                        sol.Add("@sale_order_id@", saleOrderId.ToString(), "True");
                        sol.Add("@product_id@", productId.ToString(), "True");
                        sol.Add("@product_code@", code, "True");
                        sol.Add("@qty_ordered@", "10", "True");
                        sol.Add("@unitary_price@", "100", "True");
                        sol.Add("@tax_id@", "1", "True");
                        sol.Add("@tax_percent@", "0.16", "True");
                        sol.Add("@tax_amt@", "160", "True");
                        sol.Add("@subtotal@", "1000", "True");
                        sol.Add("@total_line@", "1160", "True");
                        sol.Add("@currency_id@", "2", "True");
                        sol.Add("@created_by@", "1", "True");
                        Assert.True(line.AddSaleOrderLine(sol), db.exception.Message);
                        Assert.True(order.ReCalculateSaleOrderTotals(saleOrderId), db.exception.Message);
                        Assert.True(order.LoadSaleOrder(saleOrderId));
                        Assert.Equal(1160m, order.GrandTotal);
                        Assert.Equal(1160m, order.SalesBalance);

                        // The lines still to invoice in the order's currency: all 10.
                        SaleInvoiceOperation invoiceOp = new SaleInvoiceOperation();
                        invoiceOp.DataHelper = db;
                        Assert.True(invoiceOp.SearchInvoicesLinesWithoutCheckingStock(saleOrderId.ToString(), "2"), db.exception.Message);
                        Assert.Equal(10m, Convert.ToDecimal(db.DataTable.Rows[0]["qty_to_invoice"]));
                        int orderLineId = Convert.ToInt32(db.DataTable.Rows[0]["sale_orderln_id"]);

                        // An invoice of 4 of them, at 18.50 pesos the dollar.
                        SaleInvoice invoice = new SaleInvoice();
                        invoice.DataHelper = db;
                        int invoiceId = SalesData.Int(db, "SELECT nextval('sq_sale_invoices')");
                        Hashtable head = new Hashtable();
                        head.Add("@sale_invoice_id@", invoiceId.ToString(), "True");
                        head.Add("@code@", code, "True");
                        head.Add("@invoice_doc_code@", code, "True");
                        head.Add("@customer_id@", customerId.ToString(), "True");
                        head.Add("@currency_id@", "2", "True");
                        head.Add("@sale_order_id@", saleOrderId.ToString(), "True");
                        Assert.True(invoice.AddInvoice(head), db.exception.Message);
                        Hashtable il = new Hashtable();
                        il.Add("@sale_invoice_id@", invoiceId.ToString(), "True");
                        il.Add("@sale_order_id@", saleOrderId.ToString(), "True");
                        il.Add("@sale_orderln_id@", orderLineId.ToString(), "True");
                        il.Add("@product_id@", productId.ToString(), "True");
                        il.Add("@product_code@", code, "True");
                        il.Add("@qty_invoiced@", "4", "True");
                        il.Add("@unitary_price@", "100", "True");
                        il.Add("@subtotal@", "400", "True");
                        il.Add("@tax_percent@", "0.16", "True");
                        il.Add("@tax_amt@", "64", "True");
                        il.Add("@line_grand_total@", "464", "True");
                        il.Add("@currency_id@", "2", "True");
                        Assert.True(invoice.AddInvoiceLines(il), db.exception.Message);
                        Assert.True(invoiceOp.UpdateSOInvoicesTotals(invoiceId.ToString(), 18.5), db.exception.Message);
                        DataRow totals = SalesData.Row(db, "SELECT subtotal, tax_amt, grand_total, total_pesos FROM sale_invoices WHERE sale_invoice_id = " + invoiceId);
                        Assert.Equal(400m, Convert.ToDecimal(totals["subtotal"]));
                        Assert.Equal(64m, Convert.ToDecimal(totals["tax_amt"]));
                        Assert.Equal(464m, Convert.ToDecimal(totals["grand_total"]));
                        Assert.Equal(8584m, Convert.ToDecimal(totals["total_pesos"]));

                        // The order knows 4 invoiced and 6 pending, and lists only those 6 to invoice.
                        Assert.True(invoiceOp.UpdateSOQtyInvoiced(saleOrderId.ToString()), db.exception.Message);
                        Assert.True(invoiceOp.UpdateSOQtyPending(saleOrderId.ToString()), db.exception.Message);
                        DataRow quantities = SalesData.Row(db, "SELECT qty_invoiced, qty_pending, is_invoiced FROM sale_order_lines WHERE sale_orderln_id = " + orderLineId);
                        Assert.Equal(4m, Convert.ToDecimal(quantities["qty_invoiced"]));
                        Assert.Equal(6m, Convert.ToDecimal(quantities["qty_pending"]));
                        Assert.Equal(0, Convert.ToInt32(quantities["is_invoiced"]));
                        Assert.True(invoiceOp.SearchInvoicesLinesWithoutCheckingStock(saleOrderId.ToString(), "2"));
                        Assert.Equal(6m, Convert.ToDecimal(db.DataTable.Rows[0]["qty_to_invoice"]));

                        // As the sales invoice search screen: the invoices of the order's customer.
                        Hashtable search = new Hashtable();
                        search.Add("@type@", "0", "True");
                        search.Add("@customer_id@", customerId.ToString(), "True");
                        search.Add("@invoice_doc_code@", "'" + code.ToUpper() + "'", "False");
                        Assert.True(invoiceOp.SearchSOInvoices(search), db.exception.Message);
                        Assert.Equal(1, db.DataTable.Rows.Count);
                        Assert.Equal(invoiceId, Convert.ToInt32(db.DataTable.Rows[0]["sale_invoice_id"]));

                        // An invoice with no payment but a cancelled one (status 3) can be cancelled, one
                        // with a live payment cannot; cancelled, the order has it all pending again.
                        int paymentId = SalesData.Int(db, "SELECT nextval('sq_sale_payments')");
                        SalesData.Exec(db, "INSERT INTO sale_payments (sale_payment_id, customer_id, status, grand_total, deleted) VALUES (" + paymentId + ", " + customerId + ", 3, 464, 0)");
                        SalesData.Exec(db, "INSERT INTO sale_payment_docs (sale_payment_id, doc_id, type, total, deleted) VALUES (" + paymentId + ", " + invoiceId + ", 1, 464, 0)");
                        Assert.True(invoiceOp.CanCancel(invoiceId));
                        SalesData.Exec(db, "UPDATE sale_payments SET status = 2 WHERE sale_payment_id = " + paymentId);
                        Assert.False(invoiceOp.CanCancel(invoiceId));
                        SalesData.Exec(db, "UPDATE sale_payments SET status = 3 WHERE sale_payment_id = " + paymentId);
                        Hashtable cancel = new Hashtable();
                        cancel.Add("@sale_invoice_id@", invoiceId.ToString(), "True");
                        cancel.Add("@cancellation_motive@", "Error de captura", "True");
                        Assert.True(invoiceOp.CancelInvoice(cancel), db.exception.Message);
                        Assert.False(invoiceOp.CanCancel(invoiceId));
                        Assert.True(invoiceOp.UpdateSOQtyInvoiced(saleOrderId.ToString()));
                        Assert.True(invoiceOp.UpdateSOQtyPending(saleOrderId.ToString()));
                        Assert.Equal(10m, SalesData.Number(db, "SELECT qty_pending FROM sale_order_lines WHERE sale_orderln_id = " + orderLineId));
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }

            private static string[] Columns(DataTable table)
            {
                string[] names = new string[table.Columns.Count];
                for (int i = 0; i < names.Length; i++)
                    names[i] = table.Columns[i].ColumnName;
                return names;
            }
        }
    }
}
