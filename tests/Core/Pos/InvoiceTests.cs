using System;
using System.Collections;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Pos
{
    /// <summary>
    /// The invoice of a point-of-sale sale (POSInvoiceStdForm): the sale and its lines found by the
    /// sale's code, the invoice saved with its lines, the sale marked invoiced, and the invoice
    /// cancelled again.
    /// </summary>
    [Collection("Pos")]
    public class InvoiceTests
    {
        public class InvoiceProbe : MarshalByRefObject
        {
            private static Hashtable Values(params object[] pairs)
            {
                Hashtable values = new Hashtable();
                for (int i = 0; i < pairs.Length; i += 3)
                    values.Add(pairs[i], pairs[i + 1], pairs[i + 2]);
                return values;
            }

            public string[] InvoiceAndCancel()
            {
                ArrayList facts = new ArrayList();
                DataHelper helper = SessionProbe.Connect();
                helper.Begin();
                try
                {
                    string from = Convert.ToDateTime(helper.QueryScalar("select localtimestamp - interval '1 minute'")).ToString("dd-MM-yyyy HH:mm");
                    string to = Convert.ToDateTime(helper.QueryScalar("select localtimestamp + interval '2 minute'")).ToString("dd-MM-yyyy HH:mm");
                    int store = PosData.Scalar(helper, "select nextval('sq_stores')");
                    PosData.Run(helper, "insert into stores (store_id, code, name, price_list_id, activated, deleted) values (" + store + ", 'TF', 'Tienda factura', 1, 1, 0)");
                    int productId = PosData.Product(helper, PosData.Code("F"), 100m);
                    int order = PosData.Scalar(helper, "select nextval('sq_orders')");
                    string localCode = "1-" + order + "-" + PosData.Code("");
                    PosData.Run(helper, "insert into orders (order_id, local_code, pos_id, store_id, customer_id, date_ordered, status, subtotal, tax_amt, discount_amt, grand_total, deleted) values ("
                        + order + ", '" + localCode + "', 1, " + store + ", 1, localtimestamp, 1, 300, 48, 0, 348, 0)");
                    PosData.Run(helper, "insert into order_lines (order_line_id, order_id, local_code, line_local_code, product_id, name, qty_ordered, list_price, final_price, tax_amt, tax_percent, total_line, mode, deleted, sequence_id) values "
                        + "(nextval('sq_order_lines'), " + order + ", '" + localCode + "', '" + localCode + "-1', " + productId + ", 'Producto', 1, 100, 100, 16, 0.16, 116, '1', 0, 1),"
                        + "(nextval('sq_order_lines'), " + order + ", '" + localCode + "', '" + localCode + "-2', " + productId + ", 'Producto', 2, 100, 200, 32, 0.16, 232, '1', 0, 2)");

                    POSInvoiceOperation invoiceOp = new POSInvoiceOperation();
                    invoiceOp.DataHelper = helper;
                    Hashtable range = Values("@initial_date@", from, "True", "@end_date@", to, "True", "@store_id@", store, "False");
                    invoiceOp.SearchRangeOfSaleOrders(range);
                    facts.Add("toInvoice=" + helper.DataTable.Rows.Count);
                    invoiceOp.SearchRangeOfSaleOrdersTotals(range);
                    helper.Next();
                    facts.Add("rangeTotals=" + Convert.ToDecimal(helper.FieldValue("subtotal")).ToString("0.00") + "/" + Convert.ToDecimal(helper.FieldValue("grand_total")).ToString("0.00"));

                    invoiceOp.SearchSaleOrders(Values("@local_code@", localCode, "True"));
                    helper.Next();
                    facts.Add("sale=" + helper.FieldValue("status") + "/" + helper.FieldValue("is_invoiced") + "/" + Convert.ToDecimal(helper.FieldValue("invoiced_amt")).ToString("0.00"));
                    invoiceOp.SearchSaleOrdersLines(Values("@local_code@", localCode, "True"));
                    DataTable lines = helper.DataTable.Copy();
                    facts.Add("saleLines=" + lines.Rows.Count);
                    string folio = PosData.Code("F");
                    invoiceOp.SearchSaleInvoices(Values("@store_id@", store, "False", "@code@", folio, "True"));
                    facts.Add("folioFree=" + helper.DataTable.Rows.Count);

                    // SavePrintInvoice
                    string invoiceId = PosData.Scalar(helper, "select nextval('sq_sale_invoices')").ToString();
                    string invoiceLocalCode = "1-" + invoiceId + "-" + folio;
                    bool saved = true;
                    foreach (DataRow line in lines.Rows)
                    {
                        saved &= invoiceOp.InsertInvoiceLines(Values("@sale_invoice_id@", invoiceId, "False", "@invoice_local_code@", invoiceLocalCode, "True",
                            "@qty_saled@", line["qty_ordered"].ToString(), "False", "@qty_invoiced@", line["qty_ordered"].ToString(), "False",
                            "@unitary_price@", line["list_price"].ToString(), "False", "@tax_amt@", line["tax_amt"].ToString(), "False",
                            "@discount_amt@", "0", "False", "@subtotal@", Convert.ToDouble(line["final_price"]), "False",
                            "@line_grand_total@", Convert.ToDouble(line["total_line"]), "False", "@product_id@", line["product_id"].ToString(), "False",
                            "@description@", line["product_name"].ToString(), "True", "@line_local_code@", line["line_local_code"].ToString(), "True"));
                        saved &= invoiceOp.UpdateSaleOrderLine(Values("@local_code@", localCode, "True", "@qty_invoiced@", line["qty_ordered"].ToString(), "False",
                            "@line_local_code@", line["line_local_code"].ToString(), "True", "@is_invoiced@", 1, "True"));
                    }
                    saved &= invoiceOp.InsertInvoice(Values("@sale_invoice_id@", invoiceId, "False", "@invoice_doc_code@", order.ToString(), "True",
                        "@local_code@", localCode, "True", "@invoice_local_code@", invoiceLocalCode, "True", "@customer_id@", 1, "False",
                        "@customer_name@", "Público en General", "True", "@customer_legal_code@", "XAXX010101000", "True", "@customer_address@", "NA", "True",
                        "@code@", folio, "True", "@status@", 1, "False", "@store_id@", store, "False", "@subtotal@", 300.0, "False", "@grand_total@", 348.0, "False",
                        "@is_paid@", "1", "True", "@paid_amt@", 348.0, "False", "@tip_amt@", 0.0, "False", "@invoicer_id@", "1", "False", "@created_by@", "1", "False",
                        "@updated_by@", "1", "False", "@expiration_date@", "CURRENT_TIMESTAMP", "False", "@currency_id@", 1, "False", "@tax_amt@", 48.0, "False",
                        "@total_qty_invoiced@", 3.0, "False", "@total_qty_saled@", 3.0, "False", "@total_lines@", 2, "False", "@sale_invoice_type@", "1", "False",
                        "@bank_comision_amt@", 0.0, "False"));
                    facts.Add("invoiceRows=" + helper.recordsAffected);
                    saved &= invoiceOp.UpdateSaleOrder(Values("@is_invoiced@", 1, "True", "@date_invoiced@", "CURRENT_TIMESTAMP", "False", "@invoiced_amt@", 348.0, "False",
                        "@updated_by@", "1", "False", "@invoiced_type@", 1, "False", "@local_code@", localCode, "True"));
                    facts.Add("saved=" + saved);

                    invoiceOp.SearchSaleInvoices(Values("@invoice_local_code@", invoiceLocalCode, "True"));
                    helper.Next();
                    facts.Add("invoice=" + helper.FieldValue("code").ToString().Equals(folio) + "/" + Convert.ToDecimal(helper.FieldValue("grand_total")).ToString("0.00")
                        + "/" + helper.FieldValue("local_code").ToString().Equals(localCode));
                    invoiceOp.SearchSaleInvoiceLines(Values("@invoice_local_code@", invoiceLocalCode, "True"));
                    facts.Add("invoiceLines=" + helper.DataTable.Rows.Count);
                    invoiceOp.SearchSaleInvoices(Values("@store_id@", store, "False", "@code@", folio, "True"));
                    facts.Add("folioTaken=" + helper.DataTable.Rows.Count);
                    invoiceOp.SearchSaleOrders(Values("@local_code@", localCode, "True"));
                    helper.Next();
                    facts.Add("saleInvoiced=" + helper.FieldValue("is_invoiced") + "/" + Convert.ToDecimal(helper.FieldValue("invoiced_amt")).ToString("0.00"));
                    invoiceOp.SearchRangeOfSaleOrders(range);
                    facts.Add("toInvoiceAfter=" + helper.DataTable.Rows.Count);

                    // CancelInvoice
                    bool cancelled = invoiceOp.UpdateStatusInvoice(Values("@status@", 5, "False", "@updated_by@", "1", "False", "@code@", folio, "True",
                        "@invoice_local_code@", invoiceLocalCode, "True"));
                    foreach (DataRow line in lines.Rows)
                    {
                        invoiceOp.SearchSaleOrdersLines(Values("@local_code@", localCode, "True", "@line_local_code@", line["line_local_code"].ToString(), "True"));
                        helper.Next();
                        double left = Convert.ToDouble(helper.FieldValue("qty_invoiced")) - Convert.ToDouble(line["qty_ordered"]);
                        cancelled &= invoiceOp.UpdateSaleOrderLine(Values("@local_code@", localCode, "True", "@line_local_code@", line["line_local_code"].ToString(), "True",
                            "@qty_invoiced@", left <= 0 ? 0 : left, "False", "@is_invoiced@", left <= 0 ? "0" : "1", "True", "@updated_by@", "1", "False"));
                    }
                    cancelled &= invoiceOp.UpdateSaleOrder(Values("@local_code@", localCode, "True", "@is_invoiced@", 0, "True", "@invoiced_amt@", 0.0, "False",
                        "@updated_by@", "1", "False"));
                    facts.Add("cancelled=" + cancelled);
                    invoiceOp.SearchSaleInvoices(Values("@invoice_local_code@", invoiceLocalCode, "True"));
                    helper.Next();
                    facts.Add("invoiceStatus=" + helper.FieldValue("status"));
                    invoiceOp.SearchSaleOrders(Values("@local_code@", localCode, "True"));
                    helper.Next();
                    facts.Add("saleAfterCancel=" + helper.FieldValue("is_invoiced") + "/" + Convert.ToDecimal(helper.FieldValue("invoiced_amt")).ToString("0.00"));
                    invoiceOp.SearchSaleOrdersLines(Values("@local_code@", localCode, "True"));
                    facts.Add("linesAfterCancel=" + helper.DataTable.Select("is_invoiced = 0 and qty_invoiced = 0").Length);
                }
                finally
                {
                    helper.Rollback();
                    helper.Disconnect();
                }
                return (string[])facts.ToArray(typeof(string));
            }
        }

        [Fact]
        public void SaleIsInvoicedAndTheInvoiceCancelled()
        {
            Facts facts = new Facts(ProgramDomain.Create<InvoiceProbe>().InvoiceAndCancel());
            Assert.Equal("1", facts["toInvoice"]);
            Assert.Equal("300.00/348.00", facts["rangeTotals"]);
            Assert.Equal("1/0/0.00", facts["sale"]);
            Assert.Equal("2", facts["saleLines"]);
            Assert.Equal("0", facts["folioFree"]);
            Assert.Equal("1", facts["invoiceRows"]);
            Assert.Equal("True", facts["saved"]);
            Assert.Equal("True/348.00/True", facts["invoice"]);
            Assert.Equal("2", facts["invoiceLines"]);
            // A folio is used once in a store.
            Assert.Equal("1", facts["folioTaken"]);
            Assert.Equal("1/348.00", facts["saleInvoiced"]);
            // An invoiced sale no longer goes into a global invoice.
            Assert.Equal("0", facts["toInvoiceAfter"]);
            Assert.Equal("True", facts["cancelled"]);
            Assert.Equal("5", facts["invoiceStatus"]);
            Assert.Equal("0/0.00", facts["saleAfterCancel"]);
            Assert.Equal("2", facts["linesAfterCancel"]);
        }
    }
}
