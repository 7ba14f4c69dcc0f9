using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Security;
using Xunit;

namespace Pritelor.Suite.Tests.Screens.InventoryMoves
{
    /// <summary>
    /// Opens the inventory screens as the main form does (the type by its name, InitializeForm with a
    /// logged-in parent), reaches their fields and handlers, and answers the message boxes they show.
    /// </summary>
    public class InventoryScreens : MarshalByRefObject
    {
        public static string Run(Action body)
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

        public static global::Pritelor.Suite.Forms.SuiteForm Parent()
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

        /// <summary>The screen of that type opened from the parent, as OpenForm does, once started.</summary>
        public static Form Open(global::Pritelor.Suite.Forms.SuiteForm parent, string typeName)
        {
            Type type = Type.GetType("Pritelor.Suite.Erp.Forms." + typeName + ", Pritelor.Suite.Erp.Forms", true);
            global::Pritelor.Suite.Forms.SuiteForm screen = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
            screen.InitializeForm(parent);
            for (int i = 0; i < 50 && screen.AppSession == null; i++)
                Application.DoEvents();
            Assert.NotNull(screen.AppSession);
            return screen;
        }

        public static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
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
                    return found.Invoke(target, found.GetParameters().Length == 0 ? null : (arguments.Length > 0 ? arguments : new object[] { null, EventArgs.Empty }));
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

        public static DataTable Table(object grid)
        {
            object source = grid.GetType().GetProperty("DataSource").GetValue(grid, null);
            return source is DataView ? ((DataView)source).Table : (DataTable)source;
        }

        /// <summary>
        /// Answers each message box that opens with its first button (Yes, OK) from a timer of their
        /// loop, and keeps the texts they showed.
        /// </summary>
        public static System.Collections.ArrayList AnswerMessages()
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
                        texts.Add(text != null ? text.GetValue(form) : form.Text);
                        foreach (Control control in form.Controls)
                            if (control is Button)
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
            string q = quantity.ToString(System.Globalization.CultureInfo.InvariantCulture);
            Assert.True(db.Update("INSERT INTO stock_lines (stockln_id, wrhs_id, product_id, quantity, initial_quantity, unitary_cost, currency_id, condition_id, prod_status_id, loctn_id, serial_id, in_port_id, incoming_date, deleted) " +
                "SELECT nextval('sq_stock_lines'), 1, product_id, " + q + ", " + q + ", " + cost.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                ", 1, 0, 0, 1, -1, -1, CURRENT_TIMESTAMP, 0 FROM products WHERE code = '" + product + "'"), db.exception.Message);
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
