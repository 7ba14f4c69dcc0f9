using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;

namespace Pritelor.Suite.Tests.Screens.Sales
{
    /// <summary>
    /// The sales screens as the main form opens them (OpenForm: the type by its name, InitializeForm
    /// with the logged-in main form as parent), their fields set and their buttons' handlers called,
    /// the result read from the database. The screens join the build with the whole screens' project;
    /// until then these tests are skipped.
    /// </summary>
    [Collection("Session")]
    public class SalesScreenTests
    {
        private const string NotBuilt = "the screens' project builds the sales screens once every slice compiles";

        [Fact(Skip = NotBuilt)]
        public void OrderSearchFindsTheSaleShowsItsDetailAndCancelsIt()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().OrderSearch();
            Assert.True(failure == "", failure);
        }

        [Fact(Skip = NotBuilt)]
        public void ClosingCountsThePointOfSalesSalesBetweenTwoDates()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Closing();
            Assert.True(failure == "", failure);
        }

        [Fact(Skip = NotBuilt)]
        public void TheAdjustmentOfTheOrderSearchIsNotAvailable()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Adjustment();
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

            /// <summary>The screen of that type opened from a logged-in parent, as OpenForm does, once started.</summary>
            private static Form Open(string typeName)
            {
                Session session = new Session();
                session.DataHelper = SessionProbe.Connect();
                Assert.True(session.LoginLocal("admin", "admin"));
                Assert.True(session.LoadSessionLocal());
                session.Variables.Add("FullVer", 0);
                global::Pritelor.Suite.Forms.SuiteForm parent = new global::Pritelor.Suite.Forms.SuiteForm();
                parent.DataHelper = session.DataHelper;
                parent.AppSession = session;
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

            private static void Call(object target, string handler)
            {
                MethodInfo method = target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                method.Invoke(target, method.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
            }

            /// <summary>Answers the next message boxes with that button, from a timer of their loop; returns their texts.</summary>
            private static System.Collections.ArrayList Answer(string button)
            {
                System.Collections.ArrayList texts = new System.Collections.ArrayList();
                Timer timer = new Timer();
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                        if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                            foreach (Control control in form.Controls)
                            {
                                if (control is Label) texts.Add(control.Text);
                                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                                if (text != null && !texts.Contains(text.GetValue(form))) texts.Add(text.GetValue(form));
                                if (control is Button && (control.Text == button || form.Controls.Count <= 2))
                                {
                                    ((Button)control).PerformClick();
                                    break;
                                }
                            }
                };
                timer.Start();
                return texts;
            }

            private static DataTable Table(object grid)
            {
                object source = ((Control)grid).GetType().GetProperty("DataSource").GetValue(grid, null);
                return source is DataView ? ((DataView)source).Table : (DataTable)source;
            }

            /// <summary>A sale of store 1 and point of sale 1 today: two lines of product VTA-001 paid in cash.</summary>
            private static int Sale(DataHelper db, decimal total)
            {
                int order = Convert.ToInt32(db.QueryScalar("SELECT nextval('sq_orders')"));
                string code = "T" + order;
                Assert.True(db.Update("INSERT INTO orders (order_id, order_number, local_code, created, date_ordered, store_id, pos_id, customer_id, status, takeout, " +
                    "subtotal, tax_amt, grand_total, created_by, deleted) VALUES (" + order + ", 1, '" + code + "', CURRENT_TIMESTAMP, CURRENT_TIMESTAMP, 1, 1, 1, 1, 1, " +
                    Math.Round(total / 1.16m, 2) + ", " + (total - Math.Round(total / 1.16m, 2)) + ", " + total + ", 1, 0)"), db.exception.Message);
                for (int i = 0; i < 2; i++)
                    Assert.True(db.Update("INSERT INTO order_lines (order_id, product_id, product_code, name, qty_ordered, unitary_cost, total_line, mode, local_code, date_ordered) " +
                        "SELECT " + order + ", product_id, code, name, 1, " + (total / 2) + ", " + (total / 2) + ", 1, '" + code + "', CURRENT_TIMESTAMP FROM products WHERE code = 'VTA-001'"), db.exception.Message);
                Assert.True(db.Update("INSERT INTO payment_lines (order_id, payment_type_id, grand_total, local_code, created) VALUES (" + order + ", 1, " + total + ", '" + code + "', CURRENT_TIMESTAMP)"), db.exception.Message);
                return order;
            }

            private static void Delete(DataHelper db, int order)
            {
                db.Update("DELETE FROM payment_lines WHERE order_id = " + order);
                db.Update("DELETE FROM order_lines WHERE order_id = " + order);
                db.Update("DELETE FROM orders WHERE order_id = " + order);
            }

            public string OrderSearch()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    int order = Sale(db, 34.80m);
                    try
                    {
                        Form screen = Open("Pritelor.Suite.Erp.Forms.OrderSearchForm");
                        ((Control)Field(screen, "mskID")).Text = order.ToString();
                        Call(screen, "buttonSearch_Click");
                        DataTable found = Table(Field(screen, "dataGridResult"));
                        Assert.Equal(1, found.Rows.Count);
                        Assert.Equal(34.80m, Convert.ToDecimal(found.Rows[0]["grand_total"]));
                        Call(screen, "btnDetail_Click");
                        Assert.Equal(2, Table(Field(screen, "dgdOrderLines")).Rows.Count);

                        Answer("Yes");
                        Call(screen, "btnCancelSale_Click");
                        Assert.Equal("0", Convert.ToString(db.QueryScalar("SELECT status FROM orders WHERE order_id = " + order)));
                        screen.Close();
                    }
                    finally
                    {
                        Delete(db, order);
                    }
                });
            }

            public string Closing()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    int order = Sale(db, 116m);
                    try
                    {
                        Form screen = Open("Pritelor.Suite.Erp.Forms.ClosingStdForm");
                        ((DateTimePicker)Field(screen, "dteFrom")).Value = DateTime.Today;
                        ((DateTimePicker)Field(screen, "dteTo")).Value = DateTime.Today.AddDays(1).AddSeconds(-1);
                        Call(screen, "btnClosing_Click");
                        DataTable payments = Table(Field(screen, "dgdPayments"));
                        decimal cash = 0;
                        foreach (DataRow row in payments.Rows)
                            if (row["payment_type_id"].ToString() == "1")
                                cash += Convert.ToDecimal(row["sum"]);
                        Assert.True(cash >= 116m, "cash of the closing: " + cash);
                        Assert.NotEqual("", ((Control)Field(screen, "lblTrans")).Text);
                        screen.GetType().GetField("closingPrinted").SetValue(screen, true);
                        screen.Close();
                    }
                    finally
                    {
                        Delete(db, order);
                    }
                });
            }

            public string Adjustment()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    int orders = Convert.ToInt32(db.QueryScalar("SELECT count(*) FROM orders"));
                    decimal lines = Convert.ToDecimal(db.QueryScalar("SELECT COALESCE(sum(total_line), 0) FROM order_lines"));
                    Form screen = Open("Pritelor.Suite.Erp.Forms.OrderSearchForm");
                    System.Collections.ArrayList texts = Answer("OK");
                    Call(screen, "btnAdjustment_Click");
                    Assert.Contains("La función no está disponible.", texts.ToArray());
                    Assert.Equal(orders, Convert.ToInt32(db.QueryScalar("SELECT count(*) FROM orders")));
                    Assert.Equal(lines, Convert.ToDecimal(db.QueryScalar("SELECT COALESCE(sum(total_line), 0) FROM order_lines")));
                    screen.Close();
                });
            }
        }
    }
}
