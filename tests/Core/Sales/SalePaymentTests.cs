using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Sales
{
    /// <summary>
    /// Customers' payments as the sale payment screen applies them to their invoices, and the
    /// prepayments the point of sale keeps and spends.
    /// </summary>
    [Collection("Session")]
    public class SalePaymentTests
    {
        [Fact]
        public void PaymentsApplyToTheInvoiceUntilItIsPaid()
        {
            string failure = ProgramDomain.Create<Probe>().PaymentsApplyToTheInvoiceUntilItIsPaid();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PrepaymentsAreSpentOldestFirst()
        {
            string failure = ProgramDomain.Create<Probe>().PrepaymentsAreSpentOldestFirst();
            Assert.True(failure == "", failure);
        }

        public class Probe : SalesProbe
        {
            /// <summary>
            /// A payment as SalePaymentStdForm.AddPayment saves it (status 2, applied): the header, one
            /// paid document row as the screen's grid inserts it, then the invoices' balances and paid flags.
            /// </summary>
            private static int Pay(DataHelper db, int customerId, DataRow doc, decimal amount)
            {
                SalePayment salePay = new SalePayment();
                salePay.DataHelper = db;
                SalePaymentOperation salePayOp = new SalePaymentOperation();
                salePayOp.DataHelper = db;

                int payId = SalesData.Int(db, "SELECT nextval('sq_sale_payments')");
                Hashtable header = new Hashtable();
                header.Add("@sale_payment_id@", payId.ToString(), "True");
                header.Add("@code@", "PAY-" + DateTime.Today.ToString("yyMMdd") + "-" + payId, "True");
                header.Add("@description@", "Cobro", "True");
                header.Add("@customer_id@", customerId.ToString(), "False");
                header.Add("@status@", "2", "False");
                header.Add("@type@", "1", "False");
                header.Add("@bank_id@", "1", "False");
                header.Add("@bank_account_id@", "1", "False");
                header.Add("@reference@", "REF" + payId, "True");
                header.Add("@currency_id@", "1", "False");
                header.Add("@grand_total@", amount.ToString(), "False");
                header.Add("@applied_amt@", amount, "False");
                header.Add("@created_by@", "1", "False");
                header.Add("@updated_by@", "1", "False");
                header.Add("@activated@", "1", "True");
                header.Add("@deleted@", "0", "True");
                header.Add("@total_base_currency@", Convert.ToDouble(amount), "False");
                header.Add("@exchange_rate@", "1", "False");
                header.Add("@subtotal_base_currency@", amount / 1.16m, "False");
                header.Add("@paid_currency_id@", 1, "False");
                header.Add("@tax_base_currency@", amount - amount / 1.16m, "False");
                header.Add("@payment_date@", DateTime.Today.ToString("yyyy-MM-dd"), "True");
                header.Add("@store_id@", "1", "False");
                Assert.True(salePay.Add(header), db.exception.Message);

                SalesData.Exec(db, "INSERT INTO sale_payment_docs (sale_payment_id, doc_id, type, total, activated, deleted, updated_by, created_by, updated, created, currency_id, exchange_rate, total_base_currency, code) " +
                    "VALUES (" + payId + ", " + doc["doc_id"] + ", " + doc["type"] + ", " + amount + ", '1', '0', 1, 1, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP, 1, 1, " + amount + ", '" + doc["code"] + "')");
                Hashtable invoices = new Hashtable();
                invoices.Add("@sale_invoices_id@", doc["doc_id"].ToString(), "False");
                Assert.True(salePayOp.UpdateInvoicesBalance(invoices), db.exception.Message);
                Assert.True(salePayOp.UpdatePaidInvoices(invoices), db.exception.Message);
                return payId;
            }

            /// <summary>The open documents of the customer, as the screen lists them to pay.</summary>
            private static DataTable OpenDocuments(DataHelper db, SalePaymentOperation salePayOp, int customerId)
            {
                Hashtable search = new Hashtable();
                search.Add("@customer_id@", customerId, "False");
                search.Add("@currency_id@", "1", "False");
                Assert.True(salePayOp.SearchSalePaymentDocs(search), db.exception.Message);
                return db.DataTable.Copy();
            }

            public string PaymentsApplyToTheInvoiceUntilItIsPaid()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("P");
                        int accountId;
                        int customerId = SalesData.Customer(db, code, 1000, out accountId);
                        InvoiceOperation invoiceOp = new InvoiceOperation();
                        invoiceOp.DataHelper = db;
                        int invoiceId = SalesData.Int(db, "SELECT nextval('sq_sale_invoices')");
                        invoiceOp.NewInvoice(InvoiceTests.Probe.InvoiceHeader(code, invoiceId, customerId, 200, 32, 232, 0));
                        Assert.Equal("No Exception", db.exception.Message);

                        SalePaymentOperation salePayOp = new SalePaymentOperation();
                        salePayOp.DataHelper = db;
                        DataTable docs = OpenDocuments(db, salePayOp, customerId);
                        Assert.Equal(1, docs.Rows.Count);
                        Assert.Equal("0", docs.Rows[0]["selected"].ToString());
                        Assert.Equal(232m, Convert.ToDecimal(docs.Rows[0]["balance"]));

                        // A part of it: the invoice stays open with what is left.
                        int first = Pay(db, customerId, docs.Rows[0], 100);
                        DataRow invoice = SalesData.Row(db, "SELECT paid_amt, is_paid, status FROM sale_invoices WHERE sale_invoice_id = " + invoiceId);
                        Assert.Equal(100m, Convert.ToDecimal(invoice["paid_amt"]));
                        Assert.Equal(0, Convert.ToInt32(invoice["is_paid"]));
                        Assert.Equal(0, Convert.ToInt32(invoice["status"]));
                        docs = OpenDocuments(db, salePayOp, customerId);
                        Assert.Equal(132m, Convert.ToDecimal(docs.Rows[0]["balance"]));

                        // The rest: paid, status 4, no longer listed.
                        Pay(db, customerId, docs.Rows[0], 132);
                        invoice = SalesData.Row(db, "SELECT paid_amt, is_paid, status FROM sale_invoices WHERE sale_invoice_id = " + invoiceId);
                        Assert.Equal(232m, Convert.ToDecimal(invoice["paid_amt"]));
                        Assert.Equal(1, Convert.ToInt32(invoice["is_paid"]));
                        Assert.Equal(4, Convert.ToInt32(invoice["status"]));
                        Assert.Equal(0, OpenDocuments(db, salePayOp, customerId).Rows.Count);

                        // The payments screen finds both, and their total in base currency.
                        Hashtable filter = new Hashtable();
                        filter.Add("@customer_id@", customerId.ToString(), "True");
                        Assert.True(salePayOp.SearchSalePayments(filter), db.exception.Message);
                        Assert.Equal(2, db.DataTable.Rows.Count);
                        Assert.True(salePayOp.SearchSalePaymentTotal(filter), db.exception.Message);
                        Assert.Equal(232m, Convert.ToDecimal(db.DataTable.Rows[0]["total"]));
                        Hashtable detail = new Hashtable();
                        detail.Add("@sale_payment_id@", first, "False");
                        Assert.True(salePayOp.SearchSalePaymentsDetail(detail), db.exception.Message);
                        Assert.Equal(code, db.DataTable.Rows[0]["code"].ToString());

                        // A cancelled payment no longer counts: the invoice is open again for its amount.
                        SalePayment salePay = new SalePayment();
                        salePay.DataHelper = db;
                        Hashtable cancel = new Hashtable();
                        cancel.Add("@sale_payment_id@", first.ToString(), "True");
                        cancel.Add("@status@", "3", "True");
                        cancel.Add("@created_by@", "1", "True");
                        Assert.True(salePay.Edit(cancel), db.exception.Message);
                        Hashtable invoices = new Hashtable();
                        invoices.Add("@sale_invoices_id@", invoiceId.ToString(), "False");
                        Assert.True(salePayOp.UpdateInvoicesBalance(invoices));
                        Assert.True(salePayOp.UpdatePaidInvoices(invoices));
                        invoice = SalesData.Row(db, "SELECT paid_amt, is_paid, status FROM sale_invoices WHERE sale_invoice_id = " + invoiceId);
                        Assert.Equal(132m, Convert.ToDecimal(invoice["paid_amt"]));
                        Assert.Equal(0, Convert.ToInt32(invoice["is_paid"]));
                        Assert.Equal(0, Convert.ToInt32(invoice["status"]));
                        Assert.Equal(100m, Convert.ToDecimal(OpenDocuments(db, salePayOp, customerId).Rows[0]["balance"]));

                        // The detail tab loads a payment's amounts to the cent.
                        SalesData.Exec(db, "UPDATE sale_payments SET grand_total = 123456.78, applied_amt = 123456.78, total_base_currency = 123456.78 WHERE sale_payment_id = " + first);
                        Assert.True(salePay.LoadSalePayment(first), db.exception.Message);
                        Assert.Equal("123456.78|123456.78|123456.78", salePay.GrandTotal + "|" + salePay.AppliedAmt + "|" + salePay.TotalBaseCurrency);
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }

            private static void Prepay(DataHelper db, PrePaymentOperation op, int customerId, double amount, string date)
            {
                PrePayment prePayment = new PrePayment();
                PrePaymentLine line = new PrePaymentLine();
                PaymentType cash = new PaymentType();
                cash.Id = 1;
                cash.ExchangeRate = 1;
                line.PaymentType = cash;
                line.Amount = amount;
                line.CurrencyId = 1;
                line.CustomerId = customerId;
                line.StoreId = 1;
                prePayment.Add(line);
                Assert.True(op.SavePrePayment_lines(prePayment, 1, date, 1), db.exception.Message);
            }

            public string PrepaymentsAreSpentOldestFirst()
            {
                return Run(delegate
                {
                    DataHelper db = SalesData.Connect();
                    Assert.True(db.Begin());
                    try
                    {
                        string code = SalesData.Code("PP");
                        int accountId;
                        int customerId = SalesData.Customer(db, code, 0, out accountId);
                        PrePaymentOperation op = new PrePaymentOperation();
                        op.DataHelper = db;
                        Prepay(db, op, customerId, 100, "2024/01/02 10:00:00");
                        Prepay(db, op, customerId, 100, "2024/01/01 10:00:00");
                        Assert.True(op.selectActivePrePaymentsByCustomer(customerId), db.exception.Message);
                        Assert.Equal(2, db.DataTable.Rows.Count);
                        Assert.Equal(200m, Convert.ToDecimal(db.DataTable.Compute("SUM(available_amt)", "")));

                        // 150 takes the whole older one and 50 of the newer.
                        Assert.True(op.UpdateOlderPrePayments(customerId, 150, "2024/01/03 10:00:00", 1), db.exception.Message);
                        Assert.True(op.selectActivePrePaymentsByCustomer(customerId));
                        Assert.Equal(1, db.DataTable.Rows.Count);
                        Assert.Equal(50m, Convert.ToDecimal(db.DataTable.Rows[0]["available_amt"]));
                        Assert.Equal(new DateTime(2024, 1, 2, 10, 0, 0), Convert.ToDateTime(db.DataTable.Rows[0]["created"]));
                    }
                    finally
                    {
                        db.Rollback();
                        db.Disconnect();
                    }
                });
            }
        }
    }
}
