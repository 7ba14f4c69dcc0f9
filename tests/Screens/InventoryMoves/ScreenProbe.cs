using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Shell.ProgramRun;

namespace Pritelor.Suite.Tests.Screens.InventoryMoves
{
    /// <summary>
    /// Opens the inventory screens as the main form does (the type by its name, InitializeForm with a
    /// logged-in parent), reaches their fields and handlers, and answers the message boxes they show.
    /// </summary>
    public class InventoryScreens : MarshalByRefObject
    {
        private static readonly System.Collections.Generic.List<DataHelper> helpers = new System.Collections.Generic.List<DataHelper>();
        private static readonly System.Collections.Generic.List<global::Pritelor.Suite.Forms.SuiteForm> opened = new System.Collections.Generic.List<global::Pritelor.Suite.Forms.SuiteForm>();

        /// <summary>A connection of the test's own, closed when the test ends.</summary>
        public static DataHelper Connect()
        {
            DataHelper helper = SessionProbe.Connect();
            helpers.Add(helper);
            return helper;
        }

        /// <summary>
        /// Closes the connections the test and its screens opened: the test's domain stays loaded,
        /// and what it leaves open counts against the database's clients.
        /// </summary>
        private static void Disconnect()
        {
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                if (form is global::Pritelor.Suite.Forms.SuiteForm && !opened.Contains((global::Pritelor.Suite.Forms.SuiteForm)form))
                    opened.Add((global::Pritelor.Suite.Forms.SuiteForm)form);
            foreach (global::Pritelor.Suite.Forms.SuiteForm form in opened)
            {
                if (form.DataHelper != null && !helpers.Contains(form.DataHelper))
                    helpers.Add(form.DataHelper);
                if (!form.IsDisposed)
                    form.Dispose();
            }
            foreach (DataHelper helper in helpers)
                helper.Disconnect();
            opened.Clear();
            helpers.Clear();
            Npgsql.NpgsqlConnection.ClearAllPools();
        }

        /// <summary>The tables the inventory screens write, kept before a test and put back after it.</summary>
        private static readonly string[] Written = { "adjustments", "daily_stock_value", "inout_lines", "inout_totals", "inouts",
            "inv_diff_exchange_rates", "inv_diff_final_lines_op", "inv_process_lines", "inv_processes", "inventory_differences_lines_op",
            "inventory_differences_op", "monthly_stock", "monthly_stock_lines", "replenish_alerts", "serial_numbers", "stock_lines",
            "supplier_product_price", "sync_stock_lines", "transaction_lines", "transactions", "transit_products" };

        /// <summary>
        /// Runs the test's body and gives what failed in it, or "". The moves, stock and documents the
        /// screens leave are taken back afterwards, so that the other tests find the data as seeded.
        /// </summary>
        public static string Run(Action body)
        {
            DataHelper keeper = Connect();
            foreach (string table in Written)
            {
                keeper.Update("DROP TABLE IF EXISTS zz_kept_" + table);
                Assert.True(keeper.Update("CREATE TABLE zz_kept_" + table + " AS SELECT * FROM " + table), keeper.exception.Message);
            }
            try
            {
                return RunKept(body);
            }
            finally
            {
                foreach (string table in Written)
                {
                    keeper.Update("DELETE FROM " + table);
                    keeper.Update("INSERT INTO " + table + " SELECT * FROM zz_kept_" + table);
                    keeper.Update("DROP TABLE zz_kept_" + table);
                }
                Disconnect();
            }
        }

        private static string RunKept(Action body)
        {
            // What a handler of the window's messages throws is kept as the program's handler of
            // them would show it, and fails the test, instead of ending the loop's forms.
            System.Collections.ArrayList thrown = new System.Collections.ArrayList();
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { thrown.Add(e.Exception.ToString()); };
            try
            {
                body();
                return thrown.Count == 0 ? "" : "thrown in the loop: " + string.Join("\n", (string[])thrown.ToArray(typeof(string)));
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                return inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace;
            }
        }

        public static global::Pritelor.Suite.Forms.SuiteForm Parent()
        {
            return Shell.ProgramRun.Parent(Connect());
        }

        /// <summary>The screen of that type opened from the parent, as OpenForm does, once started.</summary>
        public static Form Open(global::Pritelor.Suite.Forms.SuiteForm parent, string typeName)
        {
            Type type = Type.GetType("Pritelor.Suite.Erp.Forms." + typeName + ", Pritelor.Suite.Erp.Forms", true);
            global::Pritelor.Suite.Forms.SuiteForm screen = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
            opened.Add(screen);
            screen.InitializeForm(parent);
            for (int i = 0; i < 50 && screen.AppSession == null; i++)
                Application.DoEvents();
            Assert.NotNull(screen.AppSession);
            return screen;
        }

        public static void SetField(object target, string name, object value)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    field.SetValue(target, value);
                    return;
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Calls the method; a handler (no arguments given) gets a null sender and empty event data.</summary>
        public static object Call(object target, string method, params object[] arguments)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo found = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (found != null)
                {
                    object result = found.Invoke(target, found.GetParameters().Length == 0 ? null : (arguments.Length > 0 ? arguments : new object[] { null, EventArgs.Empty }));
                    // What the call left in the queue is handled as the program's loop would, before
                    // the next thing is done (else a message box opened next can take it and close).
                    Application.DoEvents();
                    return result;
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        public static void Text(object screen, string field, string value)
        {
            ((Control)Field(screen, field)).Text = value;
        }

        public static void Select(object screen, string combo, object value)
        {
            ((ComboBox)Field(screen, combo)).SelectedValue = value.ToString();
        }

        /// <summary>
        /// Answers each message box that opens from a timer of their loop, with the button given after
        /// a text it shows (answers: text, button, ...), else its first button (Yes, OK), and keeps the
        /// texts they showed.
        /// </summary>
        public static System.Collections.ArrayList AnswerMessages(params string[] answers)
        {
            System.Collections.ArrayList texts = new System.Collections.ArrayList();
            Timer timer = new Timer();
            timer.Interval = 150;
            timer.Tick += delegate
            {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                    if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        string said = Convert.ToString(text != null ? text.GetValue(form) : form.Text);
                        texts.Add(said);
                        string answer = null;
                        for (int i = 0; i + 1 < answers.Length && answer == null; i += 2)
                            if (said.Contains(answers[i]))
                                answer = answers[i + 1];
                        foreach (Control control in form.Controls)
                            if (control is Button && (answer == null || control.Text == answer))
                            {
                                ((Button)control).PerformClick();
                                break;
                            }
                    }
            };
            timer.Start();
            return texts;
        }

        /// <summary>Puts quantity pieces of the product at cost into place 1 of warehouse 1, as a stock line.</summary>
        public static void PutStock(DataHelper db, string product, decimal quantity, decimal cost)
        {
            PutStock(db, product, quantity, cost, 1);
        }

        /// <summary>Puts quantity pieces of the product at cost into the place given of warehouse 1.</summary>
        public static void PutStock(DataHelper db, string product, decimal quantity, decimal cost, int place)
        {
            string q = quantity.ToString(System.Globalization.CultureInfo.InvariantCulture);
            Assert.True(db.Update("INSERT INTO stock_lines (stockln_id, wrhs_id, product_id, quantity, initial_quantity, unitary_cost, currency_id, condition_id, prod_status_id, loctn_id, serial_id, in_port_id, incoming_date, deleted) " +
                "SELECT nextval('sq_stock_lines'), 1, product_id, " + q + ", " + q + ", " + cost.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                ", 1, 0, 0, " + place + ", -1, -1, CURRENT_TIMESTAMP, 0 FROM products WHERE code = '" + product + "'"), db.exception.Message);
        }

        /// <summary>
        /// Does the job given on each form of the type named that opens (a dialog of the screen), from
        /// a timer of its loop, and closes it; the texts of what failed in the job are kept.
        /// </summary>
        public static System.Collections.ArrayList OnShown(string typeName, Action<Form> job)
        {
            System.Collections.ArrayList failures = new System.Collections.ArrayList();
            System.Collections.ArrayList done = new System.Collections.ArrayList();
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                    if (form.GetType().Name == typeName && form.Visible && !done.Contains(form))
                    {
                        done.Add(form);
                        try
                        {
                            job(form);
                        }
                        catch (Exception exception)
                        {
                            failures.Add(exception.ToString());
                        }
                        form.Close();
                    }
            };
            timer.Start();
            return failures;
        }

        /// <summary>The text of a document the reports saved for printing, as Decissions.Report reads it.</summary>
        public static string Printed(string fileName)
        {
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../Common/reports/source/html/" + fileName);
            return System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path, System.Text.Encoding.GetEncoding("ISO-8859-1")) : "";
        }

        /// <summary>Takes away a document printed before, so that a test reads only its own.</summary>
        public static void Unprint(string fileName)
        {
            string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../Common/reports/source/html/" + fileName);
            if (System.IO.File.Exists(path))
                System.IO.File.Delete(path);
        }

        public static string Scalar(DataHelper db, string sql)
        {
            return Convert.ToString(db.QueryScalar(sql));
        }
    }
}
