using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Pritelor.Suite.Tests.Shell;
using Xunit;

namespace Pritelor.Suite.Tests.Screens.Partners
{
    /// <summary>
    /// The credit screens as the main form opens them (OpenForm: the type by its name, InitializeForm
    /// with the logged-in main form as parent), their fields set and their buttons' handlers called,
    /// the result read from the database.
    /// </summary>
    [Collection("Session")]
    public class CreditScreenTests
    {
        [Fact]
        public void ARechargeRaisesWhatTheCustomerMaySpend()
        {
            string failure = ProgramDomain.Create<Probe>().Recharge();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ARechargeWithoutPaymentTypeOrOfAnUnknownAccountIsRefused()
        {
            string failure = ProgramDomain.Create<Probe>().RechargeRefused();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheRechargeReportListsTheAccountsRecharges()
        {
            string failure = ProgramDomain.Create<Probe>().RechargeReport();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheCreditScreenAddsToTheAvailableCreditAndRecordsTheChange()
        {
            string failure = ProgramDomain.Create<Probe>().Credit();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheReceivableAccountsOfACustomerAreItsOpenInvoicesAndArePrinted()
        {
            string failure = ProgramDomain.Create<Probe>().ReceivableAccounts();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AnExtraCreditAuthorisedRaisesTheLimitAndReleasesTheSaleOrder()
        {
            string failure = ProgramDomain.Create<Probe>().ExtraCredit();
            Assert.True(failure == "", failure);
        }

        public class Probe : MarshalByRefObject
        {
            /// <summary>
            /// A sale order of 300 waiting for credit (status 2) of a customer with 100 of credit, its
            /// authorisation asked (process 20) and its task's form opened as the tasks pane opens it.
            /// </summary>
            public string ExtraCredit()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 100m);
                    string customer = Convert.ToString(db.QueryScalar("SELECT customer_id FROM customers WHERE code = '" + code + "'"));
                    int order = Convert.ToInt32(db.QueryScalar("SELECT nextval('sq_sale_orders')"));
                    int flow = 0;
                    try
                    {
                        global::Pritelor.Suite.Core.Documents.SaleOrder saleOrder = new global::Pritelor.Suite.Core.Documents.SaleOrder();
                        saleOrder.DataHelper = db;
                        global::Pritelor.Next.Collections.Hashtable so = new global::Pritelor.Next.Collections.Hashtable();
                        so.Add("@sale_order_id@", order.ToString(), "True");
                        so.Add("@code@", "OV" + code, "True");
                        so.Add("@customer_id@", customer, "True");
                        so.Add("@wrhs_id@", "1", "True");
                        so.Add("@payment_rule@", "1", "True");
                        so.Add("@created_by@", "1", "True");
                        Assert.True(saleOrder.AddSaleOrder(so), db.exception.Message);
                        Assert.True(db.Update("UPDATE sale_orders SET status = 2, grand_total = 300 WHERE sale_order_id = " + order), db.exception.Message);
                        Assert.True(db.Update("UPDATE customer_accounts SET extra_credit = 0 WHERE code = '" + code + "'"), db.exception.Message);
                        using (ProgramRun.StartNotifier())
                        {
                            ArrayList parameters = new ArrayList();
                            foreach (string[] value in new string[][] { new string[] { "customer_id", customer }, new string[] { "sale_order_id", order.ToString() } })
                            {
                                global::Pritelor.Suite.Notifiers.Parameter parameter = new global::Pritelor.Suite.Notifiers.Parameter();
                                parameter.Name = value[0];
                                parameter.Value = value[1];
                                parameters.Add(parameter);
                            }
                            flow = new global::Pritelor.Suite.Notifiers.WorkFlow().StartWorkFlow(20, 1, 1, parameters);
                            Assert.True(flow > 0);

                            ArrayList texts = Screens.Answer("OK");
                            global::Pritelor.Suite.Forms.SuiteForm parent = Screens.Parent();
                            global::Pritelor.Suite.Forms.AuthForm auth = (global::Pritelor.Suite.Forms.AuthForm)Activator.CreateInstance(Type.GetType("Pritelor.Suite.Erp.Forms.ExtraCreditAuthForm, Pritelor.Suite.Erp.Forms", true));
                            auth.WorkFlowId = flow;
                            auth.InitializeForm(parent);
                            for (int i = 0; i < 50 && auth.AppSession == null; i++)
                                Application.DoEvents();
                            Assert.Equal("OV" + code, ((Control)ProgramRun.Field(auth, "mskTxtSaleCode")).Text);
                            Assert.Equal("200", ((Control)ProgramRun.Field(auth, "mskTxtCreditOverflow")).Text);
                            ((RadioButton)ProgramRun.Field(auth, "rdbNewCredit")).Checked = true;
                            Assert.Equal("300", ((Control)ProgramRun.Field(auth, "mskTxtNewCredit")).Text);
                            Screens.Call(auth, "btnAccept_Click");
                            Assert.True(texts.Count == 0, string.Join(" | ", (string[])texts.ToArray(typeof(string))));
                        }
                        Assert.Equal("3 300 300 0", Convert.ToString(db.QueryScalar("SELECT o.status || ' ' || credit_limit || ' ' || balance || ' ' || available_credit FROM customer_accounts a, sale_orders o " +
                            "WHERE a.code = '" + code + "' AND o.sale_order_id = " + order)));
                    }
                    finally
                    {
                        db.Update("DELETE FROM sale_orders WHERE sale_order_id = " + order);
                        db.Update("DELETE FROM notifications WHERE subject LIKE '%OV" + code + "'");
                        foreach (string table in new string[] { "notifications", "workflow_history", "workflow_parameters", "workflows" })
                            db.Update("DELETE FROM " + table + " WHERE wrk_flw_id = " + flow);
                        Screens.Remove(db, "code = '" + code + "'");
                    }
                });
            }

            public string Recharge()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 100m);
                    try
                    {
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.RechargeCreditForm");
                        ((Control)ProgramRun.Field(screen, "txtMatValue")).Text = code;
                        Screens.Call(screen, "txtMatValue_Leave");
                        Assert.Equal("100", ((Control)ProgramRun.Field(screen, "lblSaldoValue")).Text.Split('.')[0]);
                        ((Control)ProgramRun.Field(screen, "mskQtyValue")).Text = "250";
                        ((ComboBox)ProgramRun.Field(screen, "cmbPayment")).SelectedValue = "1";
                        ArrayList texts = Screens.Answer("Yes");
                        Screens.Call(screen, "butAccept_Click");
                        Assert.Contains("El registro ha sido guardado exitosamente", texts.ToArray());
                        Assert.Equal(350m, Convert.ToDecimal(db.QueryScalar("SELECT available_credit FROM customer_accounts WHERE code = '" + code + "'")));
                        Assert.True(db.Query("SELECT credit_before, credit_after, amount, type FROM credit_history WHERE code = '" + code + "'"));
                        Assert.True(db.Next());
                        Assert.Equal(new object[] { 100m, 350m, 250m, 4 }, new object[] { Convert.ToDecimal(db.FieldValue("credit_before")),
                            Convert.ToDecimal(db.FieldValue("credit_after")), Convert.ToDecimal(db.FieldValue("amount")), Convert.ToInt32(db.FieldValue("type")) });
                        Assert.Equal(250m, Convert.ToDecimal(db.QueryScalar("SELECT amount FROM recharge_cards_pv WHERE code = '" + code + "' AND payment_type_id = 1 AND pos_id = 1")));

                        // Another terminal adds 50 between the lookup and the accept: both recharges stay
                        Screens.Call(screen, "txtMatValue_Leave");
                        ((Control)ProgramRun.Field(screen, "mskQtyValue")).Text = "250";
                        Assert.True(db.Update("UPDATE customer_accounts SET available_credit = available_credit + 50 WHERE code = '" + code + "'"), db.exception.Message);
                        Screens.Call(screen, "butAccept_Click");
                        Assert.Equal(650m, Convert.ToDecimal(db.QueryScalar("SELECT available_credit FROM customer_accounts WHERE code = '" + code + "'")));
                        Assert.Equal("400 650", db.QueryScalar("SELECT credit_before::int || ' ' || credit_after::int FROM credit_history WHERE code = '" + code + "' ORDER BY credit_history_id DESC LIMIT 1"));

                        // On a workstation whose culture writes a decimal comma, 0,5 more is kept as 0.5
                        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
                        try
                        {
                            Screens.Call(screen, "txtMatValue_Leave");
                            ((Control)ProgramRun.Field(screen, "mskQtyValue")).Text = "0,5";
                            Screens.Call(screen, "butAccept_Click");
                        }
                        finally
                        {
                            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                        }
                        Assert.Equal(650.5m, Convert.ToDecimal(db.QueryScalar("SELECT available_credit FROM customer_accounts WHERE code = '" + code + "'")));
                        Assert.Equal("650/650.5", db.QueryScalar("SELECT credit_before || '/' || credit_after FROM credit_history WHERE code = '" + code + "' ORDER BY credit_history_id DESC LIMIT 1"));
                        screen.Dispose();
                    }
                    finally
                    {
                        Screens.Remove(db, "code = '" + code + "'");
                    }
                });
            }

            public string RechargeRefused()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 100m);
                    try
                    {
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.RechargeCreditForm");
                        ((Control)ProgramRun.Field(screen, "txtMatValue")).Text = code + "X";
                        Screens.Call(screen, "txtMatValue_Leave");
                        Assert.Equal("NO SE ENCONTRO EL CLIENTE.", ((Control)ProgramRun.Field(screen, "lblCustomer")).Text);
                        Assert.False(((Control)ProgramRun.Field(screen, "butAccept")).Enabled);

                        ((Control)ProgramRun.Field(screen, "txtMatValue")).Text = code;
                        Screens.Call(screen, "txtMatValue_Leave");
                        ((Control)ProgramRun.Field(screen, "mskQtyValue")).Text = "250";
                        ((ComboBox)ProgramRun.Field(screen, "cmbPayment")).SelectedValue = "-1";
                        ArrayList texts = Screens.Answer("OK");
                        Screens.Call(screen, "butAccept_Click");
                        Assert.Contains("Favor de seleccionar un tipo de pago.", texts.ToArray());
                        Assert.Equal(100m, Convert.ToDecimal(db.QueryScalar("SELECT available_credit FROM customer_accounts WHERE code = '" + code + "'")));
                        Assert.Equal(0L, Convert.ToInt64(db.QueryScalar("SELECT count(*) FROM credit_history WHERE code = '" + code + "'")));
                        screen.Dispose();
                    }
                    finally
                    {
                        Screens.Remove(db, "code = '" + code + "'");
                    }
                });
            }

            public string RechargeReport()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 0m);
                    try
                    {
                        Assert.True(db.Update("INSERT INTO recharge_cards_pv (pos_id, payment_type_id, currency_id, code, name, amount, created_by, created) VALUES " +
                            "(1, 1, 1, '" + code + "', 'Recarga de Credito', 120, 1, CURRENT_TIMESTAMP), (1, 9, 1, '" + code + "', 'Recarga de Credito', 80, 1, CURRENT_TIMESTAMP - interval '40 days')"), db.exception.Message);
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.RechargeCreditReport");
                        ((Control)ProgramRun.Field(screen, "mskTxtCode")).Text = code;
                        ((DateTimePicker)ProgramRun.Field(screen, "dteInitDate")).Value = DateTime.Today.AddDays(-7);
                        ((DateTimePicker)ProgramRun.Field(screen, "dteInitDate")).Checked = true;
                        Screens.Call(screen, "buttonSearch_Click");
                        DataTable found = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                        Assert.Single(found.Rows);
                        Assert.Equal(120m, Convert.ToDecimal(found.Rows[0]["payment_amt"]));
                        Assert.Equal("Efectivo", found.Rows[0]["payment_type"]);
                        screen.Close();
                    }
                    finally
                    {
                        Screens.Remove(db, "code = '" + code + "'");
                    }
                });
            }

            public string Credit()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 100m);
                    try
                    {
                        // Its charge account (the seed's 5801) stays through the save
                        Assert.True(db.Update("UPDATE customer_accounts SET super_account_id = 5801 WHERE code = '" + code + "'"), db.exception.Message);
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.CreditStdForm");
                        ((Control)ProgramRun.Field(screen, "mskCode")).Text = code;
                        Screens.Call(screen, "buttonSearch_Click");
                        Assert.Single(ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult")).Rows);
                        Screens.Call(screen, "buttonEdit_Click");
                        Assert.Equal(code, ((Control)ProgramRun.Field(screen, "mskCodeNew")).Text);
                        ((Control)ProgramRun.Field(screen, "mskAmount")).Text = "50";
                        Assert.Equal("150", ((Control)ProgramRun.Field(screen, "mskAvailableCredit")).Text.Split('.')[0]);
                        ArrayList texts = Screens.Answer("OK");
                        Screens.Call(screen, "btnSave_Click");
                        Assert.Contains("El registro ha sido guardado exitosamente", texts.ToArray());
                        Assert.Equal(150m, Convert.ToDecimal(db.QueryScalar("SELECT available_credit FROM customer_accounts WHERE code = '" + code + "'")));
                        Assert.Equal(150m, Convert.ToDecimal(db.QueryScalar("SELECT credit_after - credit_before + 100 FROM credit_history WHERE code = '" + code + "'")));
                        Assert.Equal(1L, Convert.ToInt64(db.QueryScalar("SELECT count(*) FROM cards WHERE code = '" + code + "' AND payment_type_id = 6")));
                        Assert.Equal("5801", Convert.ToString(db.QueryScalar("SELECT super_account_id FROM customer_accounts WHERE code = '" + code + "'")));
                        screen.Close();
                    }
                    finally
                    {
                        Screens.Remove(db, "code = '" + code + "'");
                    }
                });
            }

            public string ReceivableAccounts()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 0m);
                    string customer = Convert.ToString(db.QueryScalar("SELECT customer_id FROM customer_accounts WHERE code = '" + code + "'"));
                    Assert.True(db.Update("INSERT INTO sale_invoices (sale_invoice_id, code, customer_id, store_id, currency_id, status, credit_days, grand_total, paid_amt, date_invoiced, created) VALUES " +
                        "(nextval('sq_sale_invoices'), 'F" + code + "', " + customer + ", 1, 1, 1, 30, 580, 80, CURRENT_DATE, CURRENT_TIMESTAMP), " +
                        "(nextval('sq_sale_invoices'), 'G" + code + "', " + customer + ", 1, 1, 1, 30, 100, 100, CURRENT_DATE, CURRENT_TIMESTAMP)"), db.exception.Message);
                    try
                    {
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.ReceivableAccountsSearchForm");
                        ((Control)ProgramRun.Field(screen, "mskTxtCustomerID")).Text = customer;
                        ((DateTimePicker)ProgramRun.Field(screen, "dtpCreatedMinDate")).Value = DateTime.Today;
                        ((DateTimePicker)ProgramRun.Field(screen, "dtpCreatedMinDate")).Checked = true;
                        Screens.Call(screen, "buttonSearch_Click");
                        DataTable found = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                        Assert.Single(found.Rows);
                        Assert.Equal("F" + code, found.Rows[0]["code"]);
                        Assert.Equal(500m, Convert.ToDecimal(found.Rows[0]["balance"]));
                        // Cobrar hands the payment the row's customer and currency
                        Screens.Call(screen, "lblBtnReceive_Click");
                        Assert.Equal(customer + "/1", ((global::Pritelor.Suite.Forms.SuiteForm)screen).Variables["customerID"] + "/" + ((global::Pritelor.Suite.Forms.SuiteForm)screen).Variables["currencyID"]);
                        // Imprimir: the invoice, its kind and date of creation, and the totals
                        ArrayList texts = Screens.Answer("OK");
                        Screens.Call(screen, "btnPrint_Click");
                        Assert.Contains("El documento de impresion esta siendo generado", texts.ToArray());
                        string printed = System.IO.File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/ReceivableAccountRep.html", System.Text.Encoding.GetEncoding("ISO-8859-1"));
                        Assert.Contains("<tr><td>Factura</td><td>F" + code + "</td><td>" + customer + "</td>", printed);
                        Assert.Contains("<tr><td>1</td><td>580</td><td>80</td><td>500</td></tr>", printed);
                        screen.Close();
                    }
                    finally
                    {
                        db.Update("DELETE FROM sale_invoices WHERE customer_id = " + customer);
                        Screens.Remove(db, "code = '" + code + "'");
                    }
                });
            }
        }
    }
}
