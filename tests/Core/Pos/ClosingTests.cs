using System;
using System.Collections;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Pos
{
    /// <summary>
    /// The closing of a point of sale (MoneyCounterForm, ClosingStdForm): its sales, payments and
    /// petty cash between two dates, the cash expected against the cash counted, and the closing
    /// saved and read back.
    /// </summary>
    [Collection("Pos")]
    public class ClosingTests
    {
        public class ClosingProbe : MarshalByRefObject
        {
            private static Hashtable Values(params object[] pairs)
            {
                Hashtable values = new Hashtable();
                for (int i = 0; i < pairs.Length; i += 3)
                    values.Add(pairs[i], pairs[i + 1], pairs[i + 2]);
                return values;
            }

            private static void Sale(DataHelper helper, int pos, int productId, string localCode, int qty, string cancelled, int paymentType, decimal tip)
            {
                int order = PosData.Scalar(helper, "select nextval('sq_orders')");
                decimal net = 100m * qty;
                PosData.Run(helper, "insert into orders (order_id, local_code, pos_id, store_id, customer_id, date_ordered, created, created_by, status, subtotal, tax_amt, grand_total, deleted) values ("
                    + order + ", '" + localCode + "', " + pos + ", 1, 1, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP, 1, 1, " + net + ", " + net * 0.16m + ", " + net * 1.16m + ", 0)");
                PosData.Run(helper, "insert into order_lines (order_line_id, order_id, local_code, product_id, name, qty_ordered, final_price, tax_amt, tax_percent, total_line, mode, deleted) values ("
                    + "nextval('sq_order_lines'), " + order + ", '" + localCode + "', " + productId + ", 'Producto', " + qty + ", " + net + ", " + net * 0.16m + ", 0.16, " + net * 1.16m + ", '1', 0)");
                if (cancelled != null)
                    PosData.Run(helper, "insert into order_lines (order_line_id, order_id, local_code, product_id, name, qty_ordered, final_price, tax_amt, tax_percent, total_line, mode, deleted) values ("
                        + "nextval('sq_order_lines'), " + order + ", '" + localCode + "', " + productId + ", 'Producto', 1, 100, 16, 0.16, 116, '" + cancelled + "', 0)");
                PosData.Run(helper, "insert into payment_lines (payment_line_id, order_id, local_code, payment_type_id, currency_id, grand_total, tip_amount, exchange_rate, deleted) values ("
                    + "nextval('sq_payment_lines'), " + order + ", '" + localCode + "', " + paymentType + ", 1, " + net * 1.16m + ", " + tip + ", 1, 0)");
            }

            public string[] CloseThePointOfSale()
            {
                ArrayList facts = new ArrayList();
                DataHelper helper = SessionProbe.Connect();
                helper.Begin();
                try
                {
                    string from = Convert.ToDateTime(helper.QueryScalar("select localtimestamp - interval '1 minute'")).ToString("yyyy/MM/dd HH:mm:ss");
                    string to = Convert.ToDateTime(helper.QueryScalar("select localtimestamp + interval '1 minute'")).ToString("yyyy/MM/dd HH:mm:ss");
                    int pos = PosData.Scalar(helper, "select nextval('sq_point_of_sales')");
                    PosData.Run(helper, "insert into point_of_sales (pos_id, store_id, name, deleted) values (" + pos + ", 1, 'Caja de prueba', 0)");
                    int card = PosData.Scalar(helper, "select coalesce(max(payment_type_id), 0) + 1 from payment_type");
                    PosData.Run(helper, "insert into payment_type (payment_type_id, name, currency_id, is_credit_card, is_pos_acceptable, activated, deleted) values ("
                        + card + ", 'Tarjeta', 1, 1, 1, 1, 0)");
                    int productId = PosData.Product(helper, PosData.Code("C"), 100m);
                    string code = PosData.Code("");
                    // One unit paid in cash; two paid by card with a tip of 20 and a cancelled line that counts for nothing.
                    Sale(helper, pos, productId, pos + "-A-" + code, 1, null, 1, 0m);
                    Sale(helper, pos, productId, pos + "-B-" + code, 2, "9", card, 20m);
                    // A third, of two units paid in cash, cancelled (order status 0): it counts for nothing but its folio.
                    Sale(helper, pos, productId, pos + "-C-" + code, 2, null, 1, 0m);
                    PosData.Run(helper, "update orders set status = 0 where local_code = '" + pos + "-C-" + code + "'");

                    // Petty cash (PettyCashForm): 100 in, 50 out of which 10 came back as change.
                    PettyCash petty = new PettyCash();
                    petty.DataHelper = helper;
                    facts.Add("income=" + petty.SaveIncome(Values("@local_code@", code + "-I", "True", "@petty_cash_expense_id@",
                        PosData.Scalar(helper, "select nextval('sq_petty_cash_expense')").ToString(), "False", "@petty_cash_expense_type_id@", "1", "False",
                        "@amount@", "100", "False", "@income_concept_id@", "1", "False", "@pos_id@", pos.ToString(), "False", "@created_by@", "1", "False")));
                    facts.Add("outcome=" + petty.SaveOutcome(Values("@local_code@", code + "-O", "True", "@petty_cash_expense_id@",
                        PosData.Scalar(helper, "select nextval('sq_petty_cash_expense')").ToString(), "False", "@petty_cash_expense_type_id@", "2", "False",
                        "@amount@", "50", "False", "@change@", "10", "False", "@subtotal@", "40", "False", "@toperson@", "Proveedor", "True",
                        "@outcome_concept_id@", "1", "False", "@other_concept@", "", "True", "@reference@", "R1", "True", "@pos_id@", pos.ToString(), "False",
                        "@created_by@", "1", "False")));
                    facts.Add("haveMoney=" + petty.HaveMoney(50) + "/" + petty.HaveMoney(60));

                    // The closing's figures (ClosingStdForm.btnClosing_Click).
                    ClosingOperation closing = new ClosingOperation();
                    closing.DataHelper = helper;
                    Hashtable range = Values("@pos_id@", pos.ToString(), "False", "@ordered_datefrom@", from, "True", "@ordered_dateto@", to, "True");
                    closing.GetFirstLast(range);
                    helper.Next();
                    int first = Convert.ToInt32(helper.FieldValue("First")), last = Convert.ToInt32(helper.FieldValue("Last"));
                    facts.Add("orders=" + (last - first));
                    closing.GetTransactions(range);
                    helper.Next();
                    facts.Add("transactions=" + helper.FieldValue("Transactions"));
                    closing.GetPayments(range);
                    DataTable payments = helper.DataTable.Copy();
                    ArrayList byType = new ArrayList();
                    foreach (DataRow row in payments.Rows)
                        byType.Add(row["name"] + ":" + Convert.ToDecimal(row["sum"]).ToString("0.00"));
                    facts.Add("payments=" + string.Join(",", (string[])byType.ToArray(typeof(string))));
                    closing.GetProducts(range);
                    DataTable products = helper.DataTable.Copy();
                    facts.Add("products=" + products.Rows.Count + "/" + Convert.ToDecimal(products.Rows[0]["sum"]).ToString("0") + "/" + Convert.ToDecimal(products.Rows[0]["sum1"]).ToString("0.00"));
                    closing.GetTotalPayments(range);
                    DataTable totals = helper.DataTable.Copy();
                    facts.Add("totalPayments=" + totals.Rows[0]["name"] + "/" + Convert.ToDecimal(totals.Rows[0]["total"]).ToString("0.00") + "/"
                        + Convert.ToDecimal(totals.Rows[0]["propinas"]).ToString("0.00") + "/" + Convert.ToDecimal(totals.Rows[0]["ttotal"]).ToString("0.00"));
                    closing.GetTotalProducts(range);
                    DataTable total = helper.DataTable.Copy();
                    facts.Add("totalProducts=" + total.Rows[0][0] + "/" + Convert.ToDecimal(total.Rows[0][2]).ToString("0") + "/" + Convert.ToDecimal(total.Rows[0][3]).ToString("0.00"));
                    closing.GetTaxAmountProducts(range);
                    facts.Add("tax=" + Convert.ToDecimal(helper.DataTable.Rows[0][3]).ToString("0.00"));
                    decimal cash = closing.GetTotalCash(Values("@pos_id@", pos.ToString(), "False", "@dateFrom@", from, "True", "@dateTo@", to, "True"));
                    facts.Add("cash=" + cash.ToString("0.00"));

                    // The cash counted (MoneyCounterForm): the expected amount and the count, kept active until the closing.
                    Denomination denom = new Denomination();
                    denom.DataHelper = helper;
                    ArrayList listed = denom.GetAllListed(Values("@currency_id@", "1", "False", "@store@", 1, "False"));
                    int coins = 0, bills = 0;
                    foreach (Denomination item in listed)
                        if (item.PaymentTypeId == 1) { if (item.IsCoin) coins++; else bills++; }
                    facts.Add("denominations=" + (coins > 0) + "/" + (bills > 0));
                    facts.Add("expected=" + denom.GetTotal("getTotals", Values("@pos_id@", pos.ToString(), "False", "@closing_version@", "1", "False")).ToString("0.00"));
                    int denomId = PosData.Scalar(helper, "select nextval('sq_cash_denominations')");
                    string localCode = pos + "-" + denomId;
                    denom.SaveDenom(Values("@cash_denomination_id@", denomId.ToString(), "False", "@denomination_id@", denomId.ToString(), "False",
                        "@code@", "", "True", "@name@", "", "True", "@description@", "", "True", "@type@", "0", "False", "@activated@", "1", "True",
                        "@updated_by@", "1", "False", "@created_by@", "1", "False", "@updated@", "now()", "False", "@created@", "now()", "False",
                        "@deleted@", "0", "True", "@amount_on_cash@", "170", "False", "@amount_on_account@", cash.ToString(System.Globalization.CultureInfo.InvariantCulture), "False",
                        "@usr_id@", "1", "False", "@pos_id@", pos.ToString(), "False", "@local_code@", localCode, "True"));
                    denom.SaveDetail(Values("@cash_denomination_id@", denomId.ToString(), "False", "@denomination_id@", "1", "False", "@quantity@", "17", "False",
                        "@cash_denomination_detail_id@", PosData.Scalar(helper, "select nextval('sq_cash_denominations_detail')").ToString(), "False",
                        "@code@", "", "True", "@name@", "", "True", "@description@", "", "True", "@type@", "0", "False", "@activated@", "1", "True",
                        "@updated_by@", "1", "False", "@created_by@", "1", "False", "@updated@", "now()", "False", "@created@", "now()", "False",
                        "@deleted@", "0", "True", "@local_code@", localCode, "True", "@payment_type_id@", "1", "False"));
                    facts.Add("counted=" + closing.GetTotalCash2("getTotalCash2", Values("@pos_id@", pos.ToString(), "False")).ToString("0.00"));
                    facts.Add("countedCash=" + closing.GetTotalCash(Values("@pos_id@", pos.ToString(), "False", "@dateFrom@", from, "True", "@dateTo@", to, "True")).ToString("0.00"));

                    // Saving the closing (ClosingStdForm.btnSave_Click).
                    string closingId = PosData.Scalar(helper, "select nextval('sq_closings')").ToString();
                    Hashtable header = Values("@updated@", "2024/01/02 10:00:00", "True", "@created@", "2024/01/02 10:00:00", "True", "@updated_by@", "1", "False",
                        "@created_by@", "1", "False", "@activated@", "1", "True", "@name@", "1", "True", "@description@", "1", "True", "@key_words@", "1", "True",
                        "@type@", "1", "False", "@remark@", "1", "True", "@status@", "1", "False", "@closing_id@", closingId, "False", "@deleted@", "1", "True",
                        "@date_from@", from, "True", "@date_to@", to, "True", "@coments@", "", "True",
                        "@total_payment@", Convert.ToDecimal(totals.Rows[0]["ttotal"]).ToString(System.Globalization.CultureInfo.InvariantCulture), "False",
                        "@total_registered@", "170", "False", "@total_qty@", total.Rows[0][2].ToString(), "False", "@total_line@", total.Rows[0][3].ToString(), "False",
                        "@pos_id@", pos.ToString(), "False", "@first_order_id@", first.ToString(), "False", "@last_order_id@", last.ToString(), "False",
                        "@local_code@", localCode, "True", "@denomination_id@", denomId, "False", "@authorized_by@", "", "False", "@total_advance_payment@", 0f, "False");
                    facts.Add("inactive=" + closing.SetDenominationInactive(header) + "/"
                        + closing.GetTotalCash2("getTotalCash2", Values("@pos_id@", pos.ToString(), "False")).ToString("0.00"));
                    closing.SaveClosingHeader(header);
                    facts.Add("header=" + helper.exception.Message);
                    foreach (DataRow row in products.Rows)
                        closing.SaveClosingProducts(Values("@updated@", "2024/01/02 10:00:00", "True", "@created@", "2024/01/02 10:00:00", "True",
                            "@updated_by@", "1", "False", "@created_by@", "1", "False", "@activated@", "1", "True", "@name@", row[1].ToString(), "True",
                            "@product_id@", row[0].ToString(), "False", "@description@", "1", "True", "@key_words@", "1", "True", "@type@", "1", "False",
                            "@remark@", "1", "True", "@status@", "1", "False", "@closing_id@", closingId, "False",
                            "@closing_line_id@", PosData.Scalar(helper, "select nextval('sq_closing_lines')").ToString(), "False", "@deleted@", "1", "True",
                            "@pos_id@", pos.ToString(), "False", "@quantity@", row[2].ToString(), "False", "@subtotal@", "0", "False",
                            "@grand_total@", row[3].ToString(), "False", "@discount_amt@", "0", "False", "@charge_amt@", "0", "False",
                            "@local_code@", localCode, "True", "@denomination_id@", denomId, "False"));
                    foreach (DataRow row in payments.Rows)
                        closing.SaveClosingPayments(Values("@updated@", "2024/01/02 10:00:00", "True", "@created@", "2024/01/02 10:00:00", "True",
                            "@updated_by@", "1", "False", "@created_by@", "1", "False", "@activated@", "1", "True", "@name@", row[1].ToString(), "True",
                            "@description@", "1", "True", "@key_words@", "1", "True", "@type@", "1", "False", "@remark@", "1", "True", "@status@", "1", "False",
                            "@pos_id@", pos.ToString(), "False", "@closing_id@", closingId, "False",
                            "@closing_payment_id@", PosData.Scalar(helper, "select nextval('sq_closing_payments')").ToString(), "False", "@deleted@", "1", "True",
                            "@payment_type_id@", row[0].ToString(), "False", "@payment_amt@", row[2].ToString(), "True", "@payment_reg_amt@", row[3].ToString(), "True",
                            "@local_code@", localCode, "True", "@denomination_id@", denomId, "False"));
                    facts.Add("paymentsTotal=" + closing.SaveClosingPaymentsTotal(Values("@updated@", "2024/01/02 10:00:00", "True", "@closing_id@", closingId, "False",
                        "@currency_name@", totals.Rows[0][0].ToString(), "True", "@total_line@", totals.Rows[0][1].ToString(), "False",
                        "@registered_amt@", "170", "False", "@tip@", totals.Rows[0][3].ToString(), "False", "@total_exchanged@", totals.Rows[0][4].ToString(), "False",
                        "@local_code@", localCode, "True", "@denomination_id@", denomId, "False")));

                    // The saved closing, as ClosingStdForm.buttonDetail_Click reads it back.
                    closing.SearchClosings(Values("@closing_id@", closingId, "False"));
                    facts.Add("search=" + helper.DataTable.Rows.Count + "/" + (helper.DataTable.Rows[0]["local_code"].ToString() == localCode));
                    closing.SearchFirstLast(Values("@local_code@", localCode, "True"));
                    helper.Next();
                    facts.Add("savedRange=" + (Convert.ToInt32(helper.FieldValue("Last")) - Convert.ToInt32(helper.FieldValue("First"))));
                    closing.SearchTransactions(Values("@local_code@", localCode, "True"));
                    helper.Next();
                    facts.Add("savedTransactions=" + helper.FieldValue("Transactions"));
                    closing.LoadPayments(Values("@local_code@", localCode, "True"));
                    facts.Add("savedPayments=" + helper.DataTable.Rows.Count + "/" + Convert.ToDecimal(helper.DataTable.Rows[0]["payment_amt"]).ToString("0.00"));
                    closing.LoadTotalProducts(Values("@local_code@", localCode, "True"));
                    facts.Add("savedTotal=" + Convert.ToDecimal(helper.DataTable.Rows[0][3]).ToString("0.00"));
                    closing.LoadTotalPayments(Values("@local_code@", localCode, "True"));
                    facts.Add("savedTotalPayments=" + Convert.ToDecimal(helper.DataTable.Rows[0]["registered"]).ToString("0.00"));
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
        public void ClosingCountsSalesPaymentsAndPettyCashButNoCancelledSaleAndIsSavedAndReadBack()
        {
            Facts facts = new Facts(ProgramDomain.Create<ClosingProbe>().CloseThePointOfSale());
            Assert.Equal("True", facts["income"]);
            Assert.Equal("True", facts["outcome"]);
            // 100 in and 40 out leave 60: an expense of 50 fits, one of 60 does not.
            Assert.Equal("True/False", facts["haveMoney"]);
            // The folios run from the first to the last, the cancelled sale's included.
            Assert.Equal("2", facts["orders"]);
            Assert.Equal("2", facts["transactions"]);
            // Cash: the cash sale (116) plus the petty cash's net 60; then the card and the petty cash's rows.
            Assert.Equal("Efectivo:176.00,Tarjeta:232.00,Entradas a caja:100.00,Salidas de caja:40.00", facts["payments"]);
            // The cancelled line counts for nothing.
            Assert.Equal("1/3/348.00", facts["products"]);
            Assert.Equal("Peso mexicano/348.00/20.00/368.00", facts["totalPayments"]);
            Assert.Equal("Total/3/348.00", facts["totalProducts"]);
            Assert.Equal("48.00", facts["tax"]);
            // The closing's counted cash: none before the count, then the count's 170.
            Assert.Equal("0.00", facts["cash"]);
            Assert.Equal("True/True", facts["denominations"]);
            Assert.Equal("176.00", facts["expected"]);
            Assert.Equal("170.00", facts["counted"]);
            Assert.Equal("170.00", facts["countedCash"]);
            // The closing takes the count: it is no longer active.
            Assert.Equal("True/0.00", facts["inactive"]);
            Assert.Equal("No Exception", facts["header"]);
            Assert.Equal("True", facts["paymentsTotal"]);
            Assert.Equal("1/True", facts["search"]);
            Assert.Equal("2", facts["savedRange"]);
            Assert.Equal("2", facts["savedTransactions"]);
            Assert.Equal("4/176.00", facts["savedPayments"]);
            Assert.Equal("348.00", facts["savedTotal"]);
            Assert.Equal("170.00", facts["savedTotalPayments"]);
        }
    }
}
