using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;

namespace Pritelor.Suite.Tests.Screens.Pos
{
    /// <summary>
    /// The point of sale as the main form opens it (OpenForm: the type by its name, InitializeForm
    /// with the logged-in main form as parent): products read by code, the payment captured, the sale
    /// processed through its buttons' handlers, the dialogs it opens answered as a cashier would; the
    /// result read from the database and the ticket written to the ticket printer's port (the file LPT1
    /// of the current folder).
    /// </summary>
    [Collection("Session")]
    public class PosScreenTests
    {
        [Fact]
        public void ASaleByCodePaidInCashGivesChangeTakesTheStockAndPrintsTheTicket()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().CashSale();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AnEmptySaleAndAPaymentBelowTheTotalAreRefused()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Refusals();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ACreditSaleWithinTheAvailableCreditChargesTheAccountAndOneBeyondItIsRefused()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().CreditSale();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheSellerIsChosenAmongTheEmployeesThatSell()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Seller();
            Assert.True(failure == "", failure);
        }

        public class ScreenProbe : MarshalByRefObject
        {
            private static string Run(Action body)
            {
                try
                {
                    body();
                    return "";
                }
                catch (Exception ex)
                {
                    Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    return inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace;
                }
            }

            private static global::Pritelor.Suite.Forms.SuiteForm Parent()
            {
                Session session = new Session();
                session.DataHelper = SessionProbe.Connect();
                Assert.True(session.LoginLocal("admin", "admin"));
                Assert.True(session.LoadSessionLocal());
                session.Variables.Add("FullVer", 0);
                global::Pritelor.Suite.Forms.SuiteForm parent = new global::Pritelor.Suite.Forms.SuiteForm();
                parent.DataHelper = session.DataHelper;
                parent.AppSession = session;
                return parent;
            }

            /// <summary>The screen of that type opened from a logged-in parent, as OpenForm does, once started.</summary>
            private static Form Open(string typeName)
            {
                global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                Type type = Type.GetType(typeName + ", Pritelor.Suite.Erp.Forms", true);
                global::Pritelor.Suite.Forms.SuiteForm screen = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
                screen.InitializeForm(parent);
                for (int i = 0; i < 50 && screen.AppSession == null; i++)
                    Application.DoEvents();
                Assert.NotNull(screen.AppSession);
                return screen;
            }

            private static object Field(object target, string name)
            {
                for (Type type = target.GetType(); type != null; type = type.BaseType)
                {
                    FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                    if (field != null)
                        return field.GetValue(target);
                }
                throw new MissingFieldException(target.GetType().Name, name);
            }

            private static object Call(object target, string method, params object[] args)
            {
                MethodInfo info = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (args.Length == 0 && info.GetParameters().Length == 2)
                    args = new object[] { null, EventArgs.Empty };
                return info.Invoke(target, args);
            }

            /// <summary>
            /// Answers the point of sale's dialogs from a timer of their loop, as a cashier would: the
            /// seller (the first one listed) is accepted, a message is read and accepted. Returns the
            /// messages' texts.
            /// </summary>
            private static ArrayList Answer()
            {
                ArrayList texts = new ArrayList();
                Timer timer = new Timer();
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (!form.Modal || !form.Visible)
                            continue;
                        string name = form.GetType().Name;
                        if (name == "POSSellerForm")
                        {
                            ComboBox sellers = (ComboBox)Field(form, "cmbSeller");
                            sellers.SelectedIndex = sellers.Items.Count - 1;
                            Call(form, "butAccept_Click");
                        }
                        else if (name == "POSMessageBox")
                        {
                            texts.Add(form.GetType().GetProperty("Label").GetValue(form, null));
                            form.Close();
                        }
                        else
                        {
                            texts.Add(name + ": " + form.Text);
                            form.Close();
                        }
                    }
                };
                timer.Start();
                return texts;
            }

            private static decimal Scalar(DataHelper db, string sql)
            {
                object value = db.QueryScalar(sql);
                return value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
            }

            /// <summary>Reads the codes into the sale as the bar code reader does ("2*CODE": two of them).</summary>
            private static void Read(Form screen, params string[] codes)
            {
                foreach (string code in codes)
                    Call(screen, "ProcessCommand", code);
            }

            /// <summary>Goes to payment, chooses the payment type and captures the amount (and reference).</summary>
            private static void Pay(Form screen, int paymentType, string amount, string reference)
            {
                Call(screen, "butTicketPay_Click");
                for (int i = 1; i <= 9; i++)
                {
                    Control button = (Control)Field(screen, "butPayment" + i);
                    object value = button.GetType().GetProperty("Value").GetValue(button, null);
                    if (value != null && value.ToString() == paymentType.ToString())
                        Call(screen, "butPayment_Click", button, EventArgs.Empty);
                }
                ((Control)Field(screen, "txtAmount")).Text = amount;
                ((Control)Field(screen, "txtReference")).Text = reference;
                Call(screen, "butPanelPayAccept_Click");
            }

            private static void Close(Form screen)
            {
                screen.Dispose();
            }

            public string CashSale()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    string ticket = Path.Combine(Environment.CurrentDirectory, "LPT1");
                    File.Delete(ticket);
                    decimal coffee = Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5801 AND wrhs_id = 1");
                    decimal bread = Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5805 AND wrhs_id = 1");
                    int last = (int)Scalar(db, "SELECT COALESCE(max(order_id), 0) FROM orders");

                    ArrayList texts = Answer();
                    Form screen = Open("Pritelor.Suite.Erp.Forms.POSMainForm");
                    Read(screen, "PV-001", "2*PV-005");
                    Pay(screen, 1, "100", "");
                    Assert.Contains("43.20", ((Control)Field(screen, "lblChangeDue")).Text);
                    Call(screen, "butProcessOrder_Click");
                    string error = ((global::Pritelor.Suite.Forms.SuiteForm)screen).DataHelper.exception.Message;
                    Close(screen);

                    int order = (int)Scalar(db, "SELECT max(order_id) FROM orders");
                    Assert.True(order > last, "no order saved: " + string.Join(" | ", (string[])texts.ToArray(typeof(string))) + " " + error);
                    Assert.Equal(56.80m, Scalar(db, "SELECT grand_total FROM orders WHERE order_id = " + order));
                    Assert.Equal(1m, Scalar(db, "SELECT sales_rep_id FROM orders WHERE order_id = " + order));
                    Assert.Equal(56.80m, Scalar(db, "SELECT sum(grand_total) FROM payment_lines WHERE order_id = " + order + " AND payment_type_id = 1"));
                    Assert.Equal(coffee - 1, Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5801 AND wrhs_id = 1"));
                    Assert.Equal(bread - 2, Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5805 AND wrhs_id = 1"));
                    Assert.Contains(texts.ToArray(), t => t.ToString().Contains("43.20"));
                    string printed = File.ReadAllText(ticket);
                    Assert.Contains("Total", printed);
                    Assert.Contains("56.80", printed);
                    Assert.Contains("CINCUENTA Y SEIS PESOS 80/100 M.N.", printed);
                });
            }

            public string Refusals()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    decimal orders = Scalar(db, "SELECT count(*) FROM orders");
                    ArrayList texts = Answer();
                    Form screen = Open("Pritelor.Suite.Erp.Forms.POSMainForm");

                    // Nothing read: the sale is not processed
                    Assert.False((bool)Call(screen, "ProcessSale"));

                    // 20.00 of 29.00: below the total
                    Read(screen, "PV-001");
                    Pay(screen, 1, "20", "");
                    Assert.False((bool)Call(screen, "ProcessSale"));
                    Close(screen);
                    Assert.Equal(orders, Scalar(db, "SELECT count(*) FROM orders"));
                });
            }

            public string CreditSale()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    decimal available = Scalar(db, "SELECT available_credit FROM customer_accounts WHERE code = 'CTA-5801'");
                    decimal orders = Scalar(db, "SELECT count(*) FROM orders");

                    // Beyond the available credit: refused, nothing charged
                    ArrayList texts = Answer();
                    Form screen = Open("Pritelor.Suite.Erp.Forms.POSMainForm");
                    Read(screen, (int)(available / 29m + 1) + "*PV-001");
                    Pay(screen, 2, ((int)(available / 29m + 1) * 29).ToString(), "CTA-5801");
                    Assert.Contains("El crédito es insuficiente", texts.ToArray());
                    Close(screen);
                    Assert.Equal(orders, Scalar(db, "SELECT count(*) FROM orders"));

                    // Within it: the sale is charged to the account
                    screen = Open("Pritelor.Suite.Erp.Forms.POSMainForm");
                    Read(screen, "PV-001");
                    Pay(screen, 2, "29", "CTA-5801");
                    Call(screen, "butProcessOrder_Click");
                    Close(screen);
                    int order = (int)Scalar(db, "SELECT max(order_id) FROM orders");
                    Assert.Equal(29m, Scalar(db, "SELECT sum(grand_total) FROM payment_lines WHERE order_id = " + order + " AND payment_type_id = 2"));
                    Assert.Equal(available - 29m, Scalar(db, "SELECT available_credit FROM customer_accounts WHERE code = 'CTA-5801'"));
                });
            }

            public string Seller()
            {
                return Run(delegate
                {
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    Type type = Type.GetType("Pritelor.Suite.Erp.Forms.POSSellerForm, Pritelor.Suite.Erp.Forms", true);
                    global::Pritelor.Suite.Forms.SuiteForm form = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
                    form.ParentForm = parent;
                    form.DataHelper = parent.DataHelper;
                    Call(form, "POSSellerForm_Load");
                    ComboBox sellers = (ComboBox)Field(form, "cmbSeller");
                    Assert.Equal(2, sellers.Items.Count);

                    // "Seleccione" (-1) is refused while a seller is forced
                    ArrayList texts = Answer();
                    sellers.SelectedIndex = 0;
                    Call(form, "butAccept_Click");
                    Assert.Equal(-1, (int)Field(form, "sellerID"));

                    sellers.SelectedIndex = 1;
                    Call(form, "butAccept_Click");
                    Assert.Equal(1, (int)Field(form, "sellerID"));
                    Assert.Equal("Administrador", (string)Field(form, "sellerName"));
                    form.Dispose();
                });
            }
        }
    }
}
