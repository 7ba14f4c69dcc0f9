using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using SuiteForm = Pritelor.Suite.Forms.SuiteForm;

namespace Pritelor.Suite.Tests.Screens.Restaurant
{
    /// <summary>
    /// The restaurant screens as the main form opens them (OpenForm: the type by its name,
    /// InitializeForm with the logged-in main form as parent), or as the screens that open them do
    /// (their variables set on the parent), their fields set and their buttons' handlers called, the
    /// result read from the database. Message boxes and the point of sale's message dialogs are
    /// answered and their texts kept.
    /// </summary>
    [Collection("Session")]
    public class RestaurantScreenTests
    {
        [Fact]
        public void Smoke()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Smoke();
            Assert.True(failure == "", failure);
        }

        public class ScreenProbe : MarshalByRefObject
        {
            private readonly ArrayList messages = new ArrayList();
            private string answer = "";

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

            private SuiteForm parent;

            /// <summary>The logged-in main form's stand-in: the session, its connection shared.</summary>
            private SuiteForm Parent()
            {
                if (parent != null)
                    return parent;
                Session session = new Session();
                session.DataHelper = SessionProbe.Connect();
                Assert.True(session.LoginLocal("admin", "admin"));
                Assert.True(session.LoadSessionLocal());
                parent = new SuiteForm();
                parent.Share = true;
                parent.DataHelper = session.DataHelper;
                parent.AppSession = session;
                parent.Variables = new System.Collections.Hashtable();
                return parent;
            }

            private static Type Screen(string typeName)
            {
                return Type.GetType("Pritelor.Suite.Erp.Forms." + typeName + ", Pritelor.Suite.Erp.Forms", true);
            }

            /// <summary>The screen of that type opened from the parent as OpenForm does, once started.</summary>
            private SuiteForm Open(string typeName)
            {
                SuiteForm screen = (SuiteForm)Activator.CreateInstance(Screen(typeName));
                screen.InitializeForm(Parent());
                for (int i = 0; i < 50 && screen.AppSession == null; i++)
                    Application.DoEvents();
                Assert.NotNull(screen.AppSession);
                return screen;
            }

            private static FieldInfo FieldInfo(object target, string name)
            {
                for (Type type = target.GetType(); type != null; type = type.BaseType)
                {
                    FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                    if (field != null)
                        return field;
                }
                throw new MissingFieldException(target.GetType().Name, name);
            }

            private static object Field(object target, string name)
            {
                return FieldInfo(target, name).GetValue(target);
            }

            private static void Text(object target, string field, string text)
            {
                ((Control)Field(target, field)).Text = text;
            }

            /// <summary>Calls the handler (or method) while answering the dialogs it shows.</summary>
            private object Call(object target, string handler, params object[] arguments)
            {
                MethodInfo method = null;
                for (Type type = target.GetType(); method == null && type != null; type = type.BaseType)
                    method = type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (arguments.Length == 0 && method.GetParameters().Length == 2)
                    arguments = new object[] { null, EventArgs.Empty };
                Timer timer = new Timer();
                timer.Interval = 100;
                timer.Tick += delegate { AnswerDialogs(); };
                timer.Start();
                try
                {
                    return method.Invoke(target, arguments);
                }
                finally
                {
                    timer.Stop();
                }
            }

            /// <summary>Notes the text of the open message boxes and answers them (answer: the button's text, else the first).</summary>
            private void AnswerDialogs()
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    if (!form.Visible)
                        continue;
                    string kind = form.GetType().Name;
                    if (kind != "MessageBoxForm" && kind != "POSMessageBox" && kind != "POSConfirmForm")
                        continue;
                    Button chosen = null;
                    foreach (Control control in Controls(form))
                    {
                        if ((control is Label || control is TextBox) && control.Text != "" && !messages.Contains(control.Text))
                            messages.Add(control.Text);
                        if (control is Button && control.Visible && (chosen == null || control.Text == answer))
                            chosen = (Button)control;
                    }
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && !messages.Contains(text.GetValue(form)))
                        messages.Add(text.GetValue(form));
                    if (chosen != null)
                        chosen.PerformClick();
                    else
                        form.Close();
                }
            }

            private static ArrayList Controls(Control parent)
            {
                ArrayList all = new ArrayList();
                foreach (Control control in parent.Controls)
                {
                    all.Add(control);
                    all.AddRange(Controls(control));
                }
                return all;
            }

            private static DataTable Table(object grid)
            {
                object source = grid.GetType().GetProperty("DataSource").GetValue(grid, null);
                return source is DataView ? ((DataView)source).Table : (DataTable)source;
            }

            private static object Scalar(string sql)
            {
                return SessionProbe.Connect().QueryScalar(sql);
            }

            public string Smoke()
            {
                string failures = "";
                foreach (string name in new string[] { "POSWaiterForm", "Catalogos.RestaurantZoneStdForm", "Catalogos.RestaurantSectionStdForm",
                    "Catalogos.RestaurantTableStdForm", "Catalogos.RestaurantTableTypeStdForm", "ZonesStdForm", "DeliverySectorStdForm",
                    "POSAreaTableForm", "OneCarrierForm", "Ventas.RestaurantAudit", "Reportes.Restaurant.RestaurantAdministrator",
                    "Reportes.Restaurant.RestaurantSalesReportForm", "Reportes.Restaurant.RestaurantProductsReportForm",
                    "Reportes.Restaurant.RestaurantWaiterReportForm", "Reportes.Restaurant.RestaurantCmdsReportForm",
                    "Reportes.Restaurant.RestaurantCancDevReportForm", "Reportes.Restaurant.RestaurantInOutsReportForm",
                    "Reportes.Restaurant.RestaurantProductsDeliveryFilter", "Reportes.Restaurant.RestaurantDeliveryAddress" })
                {
                    messages.Clear();
                    System.IO.File.AppendAllText("/tmp/rest/progress.txt", name + "\n");
                    string failure = Run(delegate
                    {
                        Timer timer = new Timer();
                        timer.Interval = 100;
                        timer.Tick += delegate { AnswerDialogs(); };
                        timer.Start();
                        SuiteForm screen = Open(name);
                        for (int i = 0; i < 20; i++) Application.DoEvents();
                        timer.Stop();
                        screen.Close();
                    });
                    if (failure != "" || messages.Count > 0)
                        failures += name + ": " + failure + " " + string.Join(" | ", (string[])messages.ToArray(typeof(string))) + "\n";
                }
                return failures;
            }
        }
    }
}
