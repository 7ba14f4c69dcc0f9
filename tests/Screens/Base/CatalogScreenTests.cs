using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Security;
using Xunit;

namespace Pritelor.Suite.Tests.Screens.Base
{
    /// <summary>
    /// The catalogue screens through CatalogStdForm's own handlers: the screen opened as the main
    /// form's OpenForm opens it (InitializeForm over a parent holding the session and the
    /// connection), its fields set, its buttons' handlers called, the rows read back from the
    /// database. The message boxes the handlers show are answered with their first button and
    /// noted.
    /// </summary>
    public class CatalogScreenTests
    {
        private readonly System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();

        private SuiteForm Parent(DataHelper db)
        {
            SuiteForm parent = new SuiteForm();
            parent.Share = true;
            parent.DataHelper = db;
            Session session = new Session();
            session.DataHelper = db;
            Assert.True(session.LoginLocal("admin", "admin"));
            parent.AppSession = session;
            return parent;
        }

        private T Open<T>(SuiteForm parent) where T : SuiteForm, new()
        {
            T screen = (T)Activator.CreateInstance(typeof(T));
            screen.InitializeForm(parent);
            Application.DoEvents();
            return screen;
        }

        /// <summary>Calls the screen's handler, answering the message boxes it shows.</summary>
        private void Click(Form screen, string handler)
        {
            Timer answer = new Timer();
            answer.Interval = 50;
            answer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm" && form.Visible)
                    {
                        foreach (Control control in form.Controls)
                            if (control is Label && control.Text != "")
                                messages.Add(control.Text);
                        foreach (Control control in form.Controls)
                            if (control is Button)
                            {
                                ((Button)control).PerformClick();
                                break;
                            }
                        return;
                    }
                }
            };
            answer.Start();
            try
            {
                MethodInfo method = null;
                for (Type type = screen.GetType(); method == null && type != null; type = type.BaseType)
                    method = type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                method.Invoke(screen, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                answer.Stop();
            }
        }

        private static void Set(Form screen, string field, string text)
        {
            Type type = screen.GetType();
            while (type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) == null)
                type = type.BaseType;
            ((Control)type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).GetValue(screen)).Text = text;
        }

        private static object Scalar(DataHelper db, string sql)
        {
            return db.QueryScalar(sql);
        }

        [Fact]
        public void ABrandIsAddedListedEditedAndDeleted()
        {
            DataHelper db = SessionProbe.Connect();
            string name = "Marca " + DateTime.Now.ToString("HHmmssfff");
            using (SuiteForm parent = Parent(db))
            using (BrandStdForm screen = Open<BrandStdForm>(parent))
            {
                Click(screen, "buttonAdd_Click");
                Set(screen, "mskNameNew", name);
                Set(screen, "mskCodeNew", "MP");
                Set(screen, "mskDescriptionNew", "Marca propia");
                Click(screen, "btnSave_Click");
                Assert.Contains("El registro se guardó exitosamente", messages);
                Assert.Equal("MP|Marca propia|1|0", Convert.ToString(Scalar(db, "SELECT code || '|' || description || '|' || activated || '|' || deleted FROM brands WHERE name = '" + name + "'")));

                Set(screen, "mskName", name);
                Click(screen, "buttonSearch_Click");
                Assert.Equal(1, screen.DbRecords);
                Click(screen, "buttonEdit_Click");
                Set(screen, "mskNameNew", name + " B");
                Click(screen, "btnSave_Click");
                Assert.Contains("El registro ha sido modificado", messages);
                Assert.Equal("MP", Convert.ToString(Scalar(db, "SELECT code FROM brands WHERE name = '" + name + " B'")));

                Set(screen, "mskName", name + " B");
                Click(screen, "buttonSearch_Click");
                Click(screen, "buttonDelete_Click");
                Assert.Contains("El registro ha sido eliminado", messages);
                Assert.Equal("1", Convert.ToString(Scalar(db, "SELECT deleted FROM brands WHERE name = '" + name + " B'")));
            }
        }

        [Fact]
        public void ARequiredFieldLeftEmptyIsRefused()
        {
            DataHelper db = SessionProbe.Connect();
            int presentations = Convert.ToInt32(Scalar(db, "SELECT count(*) FROM presentations"));
            int currencies = Convert.ToInt32(Scalar(db, "SELECT count(*) FROM currency"));
            using (SuiteForm parent = Parent(db))
            {
                using (PresentationStdForm screen = Open<PresentationStdForm>(parent))
                {
                    Click(screen, "buttonAdd_Click");
                    Set(screen, "mskDescriptionNew", "Sin nombre");
                    Click(screen, "btnSave_Click");
                }
                using (CurrencyStdForm screen = Open<CurrencyStdForm>(parent))
                {
                    Click(screen, "buttonAdd_Click");
                    Set(screen, "mskNameNew", "Euro");
                    Click(screen, "btnSave_Click");
                }
            }
            Assert.Contains("Introducir el nombre", messages);
            Assert.Contains("Introducir el código", messages);
            Assert.Equal(presentations, Convert.ToInt32(Scalar(db, "SELECT count(*) FROM presentations")));
            Assert.Equal(currencies, Convert.ToInt32(Scalar(db, "SELECT count(*) FROM currency")));
        }
    }
}
