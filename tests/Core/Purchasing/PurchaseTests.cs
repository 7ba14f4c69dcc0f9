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
    /// <summary>Purchases as PurchaseStdForm makes them, and the suppliers' invoices and the payments that settle them.</summary>
    [Collection("Purchasing")]
    public class PurchaseTests
    {
        public class Probe : MarshalByRefObject
        {
            public string[] PurchaseWithItsOrders()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int supplier = db.Supplier(0);
                    int order = db.Next("sq_pch_orders");
                    db.Exec("INSERT INTO pch_orders (pch_order_id, code, bpartner_id, wrhs_id, status, type, date_ordered, is_assigned) VALUES ("
                        + order + ", 'PO-A01-" + order + "', " + supplier + ", 1, 5, 1, '2024-03-01', 0)");
                    PurchaseOperation purchases = new PurchaseOperation();
                    purchases.DataHelper = db.Helper;

                    // PurchaseEdition.
                    int id = db.Next("sq_purchase");
                    string localCode = "PU-3-240301-" + id;
                    db.Require(purchases.InsertPurchase(Values("@purchase_id@", id.ToString(), "False", "@code@", "PU-240301-" + id, "True",
                        "@bpartner_id@", supplier.ToString(), "False", "@status@", "1", "False", "@type@", "1", "False",
                        "@purchase_start_date@", "2024/03/01", "True", "@is_checked@", "0", "True", "@is_closed@", "O", "True",
                        "@is_completed@", "0", "True", "@created_by@", "1", "False", "@updated_by@", "1", "False",
                        "@person_who_purchase_id@", "1", "False", "@local_id@", id.ToString(), "False", "@local_code@", localCode, "True",
                        "@sync_date@", "0002/01/01", "True")), "insertPurchase");

                    // The search grid and the detail (the names of supplier, account, type and status).
                    db.Require(purchases.SearchPurchase(Values("@purchase_code@", "UPPER('%PU-240301-" + id + "%')", "False",
                        "@supplier_account_id@", "", "False", "@bpartner_id@", supplier.ToString(), "False", "@type@", "", "False",
                        "@status@", "", "False", "@purchase_start_date@", "", "True")), "selectPurchase");
                    db.Fact("found", db.Helper.DataTable.Rows.Count);
                    db.Require(purchases.SearchPurchase(Values("@local_code@", localCode, "True")), "selectPurchase");
                    db.Require(db.Helper.Next(), "purchase");
                    db.Fact("supplier", db.Helper.FieldValue("name1").ToString() == "Proveedor " + supplier);
                    db.Fact("type_status", db.Helper.FieldValue("name3") + "|" + db.Helper.FieldValue("name4"));
                    db.Fact("ids", db.Helper.FieldValue("pch_type_id") + "|" + db.Helper.FieldValue("pch_status_id"));
                    db.Fact("start", Convert.ToDateTime(db.Helper.FieldValue("purchase_start_date")).ToString("yyyy-MM-dd"));

                    // POtoPurchases.savePO ties the chosen authorized order to the purchase by its id;
                    // the purchase then shows it among its orders.
                    POrderOperation orders = new POrderOperation();
                    orders.DataHelper = db.Helper;
                    db.Require(orders.SelectAuthCompPartPOrder(Values("@bpartner_id@", supplier.ToString(), "False", "@is_assigned@", "0", "True")), "selectAuthCompPartPOrders");
                    db.Fact("available_before", db.Helper.DataTable.Rows.Count);
                    db.Exec("UPDATE pch_orders SET is_assigned = '1', purchase_id = '" + id + "', updated = CURRENT_TIMESTAMP WHERE pch_order_id = " + order);
                    db.Require(orders.SelectAuthCompPartPOrder(Values("@bpartner_id@", supplier.ToString(), "False", "@is_assigned@", "0", "True")), "selectAuthCompPartPOrders");
                    db.Fact("available_after", db.Helper.DataTable.Rows.Count);
                    db.Require(orders.SelectAppliedPOS(Values("@purchase_local_code@", localCode, "True")), "selectAppliedPOS");
                    db.Fact("applied", db.Helper.DataTable.Rows.Count + ":" + db.Helper.DataTable.Rows[0]["code"] + ":" + db.Helper.DataTable.Rows[0]["selected"]);
                    db.Fact("order_code", "PO-A01-" + order);
                    return db.Result();
                }
            }

            /// <summary>An invoice of the supplier for the total; returns its id.</summary>
            private static int Invoice(PurchasingData db, int supplier, decimal total, int creditDays, string expiration)
            {
                PurchaseInvoice invoice = new PurchaseInvoice();
                invoice.DataHelper = db.Helper;
                int id = db.Next("sq_purchase_invoices");
                decimal subtotal = Math.Round(total / 1.16m, 2);
                db.Require(invoice.AddInvoice(Values("@purchase_invoice_id@", id, "False", "@code@", "FP-" + id, "True",
                    "@invoice_doc_code@", "A-" + id, "True", "@supplier_id@", supplier, "False", "@currency_id@", 1, "False", "@tax_id@", 1, "False",
                    "@credit_days@", creditDays, "False", "@date_invoiced@", "2024-01-10", "True", "@expiration_date@", expiration, "True",
                    "@subtotal@", subtotal.ToString(System.Globalization.CultureInfo.InvariantCulture), "True",
                    "@tax_amt@", (total - subtotal).ToString(System.Globalization.CultureInfo.InvariantCulture), "True",
                    "@grand_total@", total.ToString(System.Globalization.CultureInfo.InvariantCulture), "True", "@type@", 1, "False",
                    "@created_by@", 1, "False", "@updated_by@", 1, "False")), "insertInvoice");
                return id;
            }

            /// <summary>A payment of one line for the invoice, and the invoice's balance brought up to date; returns the payment id.</summary>
            private static int Pay(PurchasingData db, PurchasePaymentOperation payments, int supplier, int invoice, decimal amount)
            {
                PurchasePayment payment = new PurchasePayment();
                payment.DataHelper = db.Helper;
                int id = db.Next("sq_purchase_payments");
                string text = amount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                db.Require(payment.Add(Values("@purchase_payment_id@", id, "False", "@code@", "PP-" + id, "True", "@supplier_id@", supplier, "False",
                    "@type@", 1, "False", "@payment_type_id@", 1, "False", "@currency_id@", 1, "False", "@grand_total@", text, "True",
                    "@applied_amt@", text, "True", "@date_trx@", "2024-02-01", "True", "@created_by@", 1, "False")), "insertPurchasePayment");
                db.Require(payments.InsertPaymentLine(Values("@purchase_payment_id@", id, "False", "@purchase_invoice_id@", invoice, "False",
                    "@payment_type_id@", 1, "False", "@amount@", text, "True")), "insertPaymentLine");
                db.Require(payments.UpdateInvoicesBalance(Values("@purchase_invoices_id@", "(" + invoice + ")", "False")), "updateInvoicesBalance");
                db.Require(payments.UpdatePaidInvoices(Values("@purchase_invoices_id@", "(" + invoice + ")", "False")), "updatePaidInvoices");
                return id;
            }

            public string[] InvoicesPaid()
            {
                using (PurchasingData db = new PurchasingData())
                {
                    int supplier = db.Supplier(30);
                    PurchasePaymentOperation payments = new PurchasePaymentOperation();
                    payments.DataHelper = db.Helper;
                    int invoice = Invoice(db, supplier, 116, 30, "2024-02-09");
                    db.Exec("UPDATE purchase_invoices SET status = " + (int)PurchaseInvoiceStatusConst.Delivered + " WHERE purchase_invoice_id = " + invoice);
                    int cancelled = Invoice(db, supplier, 50, 30, "2024-02-09");
                    PurchaseInvoiceOperation invoices = new PurchaseInvoiceOperation();
                    invoices.DataHelper = db.Helper;
                    db.Require(invoices.CancelInvoice(Values("@purchase_invoice_id@", cancelled, "False")), "cancelInvoice");
                    db.Fact("cancelled", db.Scalar("SELECT status FROM purchase_invoices WHERE purchase_invoice_id = " + cancelled));

                    db.Require(payments.GetSupplierBalance(Values("@supplier_id@", supplier, "False")), "getSupplierBalance");
                    db.Require(db.Helper.Next(), "balance");
                    db.Fact("balance_before", Convert.ToDecimal(db.Helper.FieldValue("balance")).ToString("0.##"));

                    Pay(db, payments, supplier, invoice, 50);
                    db.Fact("after_50", db.Scalar("SELECT paid_amt::numeric(10,2) || '|' || is_paid FROM purchase_invoices WHERE purchase_invoice_id = " + invoice));
                    db.Require(payments.SearchPurchasePaymentInvoices(Values("@supplier_id@", supplier, "False")), "searchPurchasePaymentInvoices");
                    db.Fact("to_pay", db.Helper.DataTable.Rows.Count + ":" + Convert.ToDecimal(db.Helper.DataTable.Rows[0]["balance"]).ToString("0.##"));
                    db.Fact("old_balance", payments.GetSupplierOldBalance(Values("@supplier_id@", supplier, "False", "@date@", "2024-03-01", "True")).ToString("0.##"));

                    Pay(db, payments, supplier, invoice, 66);
                    db.Fact("after_116", db.Scalar("SELECT paid_amt::numeric(10,2) || '|' || is_paid FROM purchase_invoices WHERE purchase_invoice_id = " + invoice));
                    db.Require(payments.GetSupplierBalance(Values("@supplier_id@", supplier, "False")), "getSupplierBalance");
                    db.Require(db.Helper.Next(), "balance");
                    db.Fact("balance_after", Convert.ToDecimal(db.Helper.FieldValue("balance")).ToString("0.##"));
                    db.Require(payments.SearchPurchasePaymentInvoices(Values("@supplier_id@", supplier, "False")), "searchPurchasePaymentInvoices");
                    db.Fact("to_pay_after", db.Helper.DataTable.Rows.Count);
                    db.Fact("total_paid", payments.GetTotalPayments(Values("@supplier_id@", supplier, "False")).ToString("0.##"));
                    return db.Result();
                }
            }
        }

        [Fact]
        public void PurchaseIsSavedAndTakesTheAuthorizedOrders()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().PurchaseWithItsOrders());
            Assert.Equal("1", f["found"]);
            Assert.Equal("True", f["supplier"]);
            Assert.Equal("Nacional|Abierta", f["type_status"]);
            Assert.Equal("1|1", f["ids"]);
            Assert.Equal("2024-03-01", f["start"]);
            Assert.Equal("1", f["available_before"]);
            Assert.Equal("0", f["available_after"]);
            Assert.Equal("1:" + f["order_code"] + ":0", f["applied"]);
        }

        [Fact]
        public void PaymentsSettleTheInvoicesAndTheSuppliersBalance()
        {
            Facts f = new Facts(ProgramDomain.Create<Probe>().InvoicesPaid());
            // A cancelled invoice is 5, as the supplier's balance (Supplier.LoadSupplier) leaves it out; it owes
            // nothing, while a delivered one (3) still owes.
            Assert.Equal("5", f["cancelled"]);
            Assert.Equal("116", f["balance_before"]);
            Assert.Equal("50.00|0", f["after_50"]);
            Assert.Equal("1:66", f["to_pay"]);
            Assert.Equal("66", f["old_balance"]);
            Assert.Equal("116.00|1", f["after_116"]);
            Assert.Equal("0", f["balance_after"]);
            Assert.Equal("0", f["to_pay_after"]);
            Assert.Equal("116", f["total_paid"]);
        }
    }
}
