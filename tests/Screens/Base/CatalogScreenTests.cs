using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Shell.ProgramRun;

namespace Pritelor.Suite.Tests.Screens.Base
{
    /// <summary>
    /// The catalogue screens as the main form opens them (OpenForm: the type by its name,
    /// InitializeForm with the logged-in main form as parent), their fields set and their buttons'
    /// handlers called, the rows read back from the database. The message boxes the handlers show
    /// are answered from a timer of their loop (OK or Yes) and their texts kept.
    /// </summary>
    [Collection("Session")]
    public class CatalogScreenTests
    {
        [Fact]
        public void BrandIsAddedListedEditedAndDeleted()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Brand();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void CreditCardTypeIsAddedWithItsCommissionsAndEdited()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().CreditCardType();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PaymentTermIsAddedEditedAndDeleted()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PaymentTerm();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void EmptyNameCodeDescriptionOrCommissionIsRefused()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Refused();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void CatalogueWithoutCodeColumnIsSearchedAgain()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().SearchedTwice();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void RecipesReportPreviewGoesToPageImages()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().RecipePrinted();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PrintedTablesColumnsAllFitTheirPage()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().WideTablePrinted();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PointOfSalesSupervisorAuthorisesOpeningTheDrawer()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Supervisor();
            Assert.True(failure == "", failure);
        }

        public class ScreenProbe : MarshalByRefObject
        {
            private static readonly string[][] tables = {
                new string[] { "brands", "brand_id" }, new string[] { "presentations", "presentation_id" },
                new string[] { "credit_card_type", "credit_card_type_id" }, new string[] { "payment_type_terms", "payment_type_terms_id" },
                new string[] { "supervisor_log", "supervisor_log_id" } };
            private DataHelper db;
            private readonly ArrayList helpers = new ArrayList();
            private string messages = "";
            private string[] last;

            /// <summary>Runs the job; the rows it added (catalogues, supervisors' log) are removed after it.</summary>
            private string Run(Action body)
            {
                last = new string[0];
                Timer timer = new Timer();
                try
                {
                    db = SessionProbe.Connect();
                    last = new string[tables.Length];
                    for (int i = 0; i < tables.Length; i++)
                        last[i] = Scalar("SELECT COALESCE(max(" + tables[i][1] + "), 0) FROM " + tables[i][0]);
                    timer.Interval = 100;
                    timer.Tick += delegate { Answer(); };
                    timer.Start();
                    body();
                    return "";
                }
                catch (Exception ex)
                {
                    Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    return inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace;
                }
                finally
                {
                    timer.Stop();
                    foreach (Form form in new ArrayList(Application.OpenForms))
                        form.Dispose();
                    foreach (DataHelper helper in helpers)
                        helper.Disconnect();
                    for (int i = 0; i < last.Length; i++)
                        db.Update("DELETE FROM " + tables[i][0] + " WHERE " + tables[i][1] + " > " + last[i]);
                    if (db != null)
                        db.Disconnect();
                    Npgsql.NpgsqlConnection.ClearAllPools();
                }
            }

            /// <summary>Answers the message box shown with OK or Yes, keeping its text.</summary>
            private void Answer()
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                    if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm" && form.Visible)
                    {
                        messages += form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form) + "\n";
                        foreach (Control control in form.Controls)
                            if (control is Button && (control.Text == "OK" || control.Text == "Yes" || control.Text == "Aceptar" || control.Text == "Sí"))
                            {
                                ((Button)control).PerformClick();
                                break;
                            }
                    }
            }

            /// <summary>The screen of that type opened from a logged-in parent, as OpenForm does, once started.</summary>
            private Form Open(string typeName)
            {
                Session session = new Session();
                session.DataHelper = SessionProbe.Connect();
                helpers.Add(session.DataHelper);
                Assert.True(session.LoginLocal("admin", "admin"));
                Assert.True(session.LoadSessionLocal());
                session.Variables.Add("FullVer", 0);
                global::Pritelor.Suite.Forms.SuiteForm parent = new global::Pritelor.Suite.Forms.SuiteForm();
                parent.DataHelper = session.DataHelper;
                parent.AppSession = session;
                Type type = Type.GetType("Pritelor.Suite.Erp.Forms." + typeName + ", Pritelor.Suite.Erp.Forms", true);
                global::Pritelor.Suite.Forms.SuiteForm screen = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
                screen.InitializeForm(parent);
                for (int i = 0; i < 50 && screen.AppSession == null; i++)
                    Application.DoEvents();
                Assert.NotNull(screen.AppSession);
                helpers.Add(screen.DataHelper);
                return screen;
            }

            private static void Set(object target, string field, string text)
            {
                ((Control)Field(target, field)).Text = text;
            }

            /// <summary>Calls the screen's handler of that name (the most derived one), as its button does.</summary>
            private static void Click(object target, string handler)
            {
                for (Type type = target.GetType(); type != null; type = type.BaseType)
                {
                    MethodInfo method = type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                    if (method != null)
                    {
                        method.Invoke(target, new object[] { null, EventArgs.Empty });
                        Application.DoEvents();
                        return;
                    }
                }
                throw new MissingMethodException(target.GetType().Name, handler);
            }

            private string Scalar(string sql)
            {
                return Convert.ToString(db.QueryScalar(sql));
            }

            /// <summary>The rows the screen's grid lists.</summary>
            private static int Listed(Form screen)
            {
                System.Data.DataView view = ((System.Windows.Forms.DataGrid)Field(screen, "dataGridResult")).DataSource as System.Data.DataView;
                return view == null ? 0 : view.Count;
            }

            /// <summary>Whether the grid paints the row's Activo box ticked (its check box column's value for the row is TrueValue).</summary>
            private static bool Ticked(Form screen, int row)
            {
                System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(screen, "dataGridResult");
                DataGridBoolColumn column = (DataGridBoolColumn)grid.TableStyles[0].GridColumnStyles["activated"];
                object value = column.GetType().GetMethod("GetColumnValueAtRow", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(column, new object[] { grid.BindingContext[grid.DataSource, grid.DataMember], row });
                return column.TrueValue.Equals(value);
            }

            public string Brand()
            {
                return Run(delegate
                {
                    string name = "Marca " + DateTime.Now.ToString("HHmmssfff");
                    Form screen = Open("BrandStdForm");
                    Click(screen, "buttonAdd_Click");
                    Set(screen, "mskNameNew", name);
                    Set(screen, "mskCodeNew", "MP");
                    Set(screen, "mskDescriptionNew", "Marca propia");
                    Click(screen, "btnSave_Click");
                    Assert.Contains("El registro se guardó exitosamente", messages);
                    Assert.Equal("MP|Marca propia|1|0", Scalar("SELECT code || '|' || description || '|' || activated || '|' || deleted FROM brands WHERE name = '" + name + "'"));

                    Set(screen, "mskName", name);
                    Click(screen, "buttonSearch_Click");
                    Assert.Equal(1, Listed(screen));
                    Assert.True(Ticked(screen, 0));
                    Click(screen, "buttonEdit_Click");
                    Assert.Equal(name, ((Control)Field(screen, "mskNameNew")).Text);
                    Set(screen, "mskNameNew", name + " B");
                    ((CheckBox)Field(screen, "chkActivatedNew")).Checked = false;
                    Click(screen, "btnSave_Click");
                    Assert.Contains("El registro ha sido modificado", messages);
                    Assert.Equal("MP|0", Scalar("SELECT code || '|' || activated FROM brands WHERE name = '" + name + " B'"));
                    Set(screen, "mskName", name + " B");
                    Click(screen, "buttonSearch_Click");
                    Assert.False(Ticked(screen, 0));

                    Click(screen, "buttonDelete_Click");
                    Assert.Contains("El registro ha sido eliminado", messages);
                    Assert.Equal("1", Scalar("SELECT deleted FROM brands WHERE name = '" + name + " B'"));
                    Click(screen, "buttonSearch_Click");
                    Assert.Contains("No se encontraron registros", messages);
                });
            }

            public string CreditCardType()
            {
                return Run(delegate
                {
                    Form screen = Open("CreditCardTypeStdForm");
                    Click(screen, "buttonAdd_Click");
                    Set(screen, "mskNameNew", "Visa oro");
                    Set(screen, "mskCodeNew", "VO");
                    Set(screen, "mskDescriptionNew", "Tarjeta Visa oro");
                    Set(screen, "mskTxtBankCardCode", "04");
                    Set(screen, "mskTxtCommission", "2.5");
                    Set(screen, "mskTxtAlternCom", "3");
                    ((ComboBox)Field(screen, "cmbBank")).SelectedIndex = 0;
                    Click(screen, "btnSave_Click");
                    Assert.Contains("El registro ha sido guardado exitosamente", messages);
                    Assert.Equal("VO|04|2.5|3|0", Scalar("SELECT code || '|' || bank_card_code || '|' || commision || '|' || altern_commision || '|' || bank_id FROM credit_card_type WHERE name = 'Visa oro'"));

                    Set(screen, "mskName", "Visa oro");
                    Click(screen, "buttonSearch_Click");
                    Click(screen, "buttonEdit_Click");
                    Assert.Equal("2.5", ((Control)Field(screen, "mskTxtCommission")).Text);
                    Set(screen, "mskTxtCommission", "1.75");
                    Click(screen, "btnSave_Click");
                    Assert.Contains("El registro ha sido modificado exitosamente", messages);
                    Assert.Equal("1.75", Scalar("SELECT commision FROM credit_card_type WHERE name = 'Visa oro'"));
                });
            }

            public string PaymentTerm()
            {
                return Run(delegate
                {
                    Form screen = Open("PaymentTypeTermsStdForm");
                    Click(screen, "buttonAdd_Click");
                    Set(screen, "mskTxtName", "Tres meses");
                    Set(screen, "mskTxtCode", "3M");
                    Set(screen, "mskTxtDescription", "Tres meses sin intereses");
                    Set(screen, "mskTxtComisionPerc", "4.5");
                    Click(screen, "btnAcept_Click");
                    Assert.Contains("El registro fue guardado correctamente", messages);
                    Assert.Equal("3M|4.5|1|0", Scalar("SELECT code || '|' || comision_percent || '|' || activated || '|' || COALESCE(deleted, '0') FROM payment_type_terms WHERE name = 'Tres meses'"));

                    Set(screen, "mskTxtNameSch", "Tres meses");
                    Click(screen, "buttonSearch_Click");
                    Assert.Equal(1, Listed(screen));
                    Assert.True(Ticked(screen, 0));
                    Click(screen, "buttonEdit_Click");
                    // Limpiar empties the fields, not the record edited.
                    Click(screen, "btnClear_Click");
                    Set(screen, "mskTxtName", "Tres meses");
                    Set(screen, "mskTxtComisionPerc", "5");
                    Click(screen, "btnAcept_Click");
                    Assert.Contains("El registro fue actualizado correctamente", messages);
                    Assert.Equal("5", Scalar("SELECT string_agg(comision_percent::text, ',') FROM payment_type_terms WHERE name = 'Tres meses'"));

                    Click(screen, "buttonSearch_Click");
                    Click(screen, "buttonDelete_Click");
                    Assert.Contains("Se eliminó el registro correctamente", messages);
                    Assert.Equal("1", Scalar("SELECT deleted FROM payment_type_terms WHERE name = 'Tres meses'"));
                    Click(screen, "buttonSearch_Click");
                    Assert.Equal(0, Listed(screen));
                });
            }

            public string Refused()
            {
                return Run(delegate
                {
                    string presentations = Scalar("SELECT count(*) FROM presentations");
                    Form screen = Open("PresentationStdForm");
                    Click(screen, "buttonAdd_Click");
                    Set(screen, "mskDescriptionNew", "Sin nombre");
                    Click(screen, "btnSave_Click");
                    Assert.Contains("Introducir el nombre", messages);
                    Set(screen, "mskNameNew", "Caja");
                    Set(screen, "mskDescriptionNew", "");
                    Click(screen, "btnSave_Click");
                    Assert.Contains("Introducir la Descripción", messages);
                    Assert.Equal(presentations, Scalar("SELECT count(*) FROM presentations"));

                    string brands = Scalar("SELECT count(*) FROM brands");
                    screen = Open("BrandStdForm");
                    Click(screen, "buttonAdd_Click");
                    Set(screen, "mskNameNew", "Sin código");
                    Set(screen, "mskDescriptionNew", "Marca");
                    Click(screen, "btnSave_Click");
                    Assert.Contains("Introducir el código", messages);
                    Assert.Equal(brands, Scalar("SELECT count(*) FROM brands"));

                    string terms = Scalar("SELECT count(*) FROM payment_type_terms");
                    screen = Open("PaymentTypeTermsStdForm");
                    Click(screen, "buttonAdd_Click");
                    Set(screen, "mskTxtName", "Sin comisión");
                    Click(screen, "btnAcept_Click");
                    Assert.Contains("Es necesario dar una comisión", messages);
                    Set(screen, "mskTxtName", "");
                    Set(screen, "mskTxtComisionPerc", "2");
                    Click(screen, "btnAcept_Click");
                    Assert.Contains("Es necesario dar un nombre", messages);
                    Assert.Equal(terms, Scalar("SELECT count(*) FROM payment_type_terms"));
                });
            }

            /// <summary>The recipe of the products' seed printed from its detail: with no printer, its pages are images.</summary>
            public string RecipePrinted()
            {
                return Run(delegate
                {
                    string folder = global::Pritelor.Api.IO.Devices.PageImages.Folder;
                    if (System.IO.Directory.Exists(folder))
                        foreach (string file in System.IO.Directory.GetFiles(folder, "RecipeDoc-*.png"))
                            System.IO.File.Delete(file);
                    Form screen = Open("RecipeStdForm");
                    Set(screen, "mskTxtCode", "REC-001");
                    Click(screen, "buttonSearch_Click");
                    Click(screen, "buttonDetail_Click");
                    Assert.Equal("Hot cakes", ((Control)Field(screen, "mskNameDet")).Text);
                    Click(screen, "btnPrint_Click");
                    Assert.Contains("Hot cakes", System.IO.File.ReadAllText(global::Pritelor.Suite.Decissions.Report.Folder + "RecipeDoc.html", System.Text.Encoding.GetEncoding("ISO-8859-1")));
                    using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(folder + "RecipeDoc-1.png"))
                    {
                        int dark = 0;
                        for (int y = 100; y < 300; y++)
                            for (int x = 100; x < 750; x++)
                                if (page.GetPixel(x, y).GetBrightness() < 0.5)
                                    dark++;
                        Assert.True(dark > 500, "the first page holds no text");
                    }
                });
            }

            /// <summary>
            /// A document whose table has eight columns (as the printed purchase order's lines) printed by
            /// the screens' report to a page image: its row shows eight texts side by side, none of them
            /// lost past the margin or printed over another; a ninth cell of "&nbsp" (an empty value, as
            /// the reports write it) prints blank.
            /// </summary>
            public string WideTablePrinted()
            {
                return Run(delegate
                {
                    string name = "WideTableDoc";
                    string image = global::Pritelor.Api.IO.Devices.PageImages.Folder + name + "-1.png";
                    string cells = "";
                    for (int i = 1; i <= 8; i++)
                        cells += "<td width='100'>Col" + i + "-XXXX</td>";
                    cells += "<td>&nbsp</td>";
                    System.IO.File.WriteAllText(global::Pritelor.Suite.Decissions.Report.Folder + name + ".html",
                        "<html><body><table class='list'><tr>" + cells + "</tr></table></body></html>", System.Text.Encoding.GetEncoding("ISO-8859-1"));
                    try
                    {
                        global::Pritelor.Suite.Decissions.Report report = new global::Pritelor.Suite.Decissions.Report();
                        Assert.True(report.LoadFile(name + ".html"));
                        report.Print();
                        using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(image))
                        {
                            // The runs of ink along the first line of text, parted by more than 8 blank pixels.
                            int top = 100;
                            while (top < 200 && !Inked(page, top, top + 1))
                                top++;
                            int runs = 0, blank = 9;
                            for (int x = 100; x < 750; x++)
                            {
                                if (Inked(page, x, top, top + 10))
                                {
                                    if (blank > 8)
                                        runs++;
                                    blank = 0;
                                }
                                else
                                    blank++;
                            }
                            Assert.Equal(8, runs);
                        }
                    }
                    finally
                    {
                        System.IO.File.Delete(global::Pritelor.Suite.Decissions.Report.Folder + name + ".html");
                        if (System.IO.File.Exists(image))
                            System.IO.File.Delete(image);
                    }
                });
            }

            /// <summary>Whether a row of the page holds ink between the columns 100 and 750.</summary>
            private static bool Inked(System.Drawing.Bitmap page, int y, int end)
            {
                for (int x = 100; x < 750; x++)
                    if (Inked(page, x, y, end))
                        return true;
                return false;
            }

            /// <summary>Whether the column x of the page holds ink between the rows y and end.</summary>
            private static bool Inked(System.Drawing.Bitmap page, int x, int y, int end)
            {
                for (; y < end; y++)
                    if (page.GetPixel(x, y).GetBrightness() < 0.5)
                        return true;
                return false;
            }

            /// <summary>
            /// The point of sale set to ask a supervisor before opening the cash drawer: its login
            /// dialog refuses a wrong password and accepts a user of the supervisors' group, whose
            /// authorisation is logged.
            /// </summary>
            public string Supervisor()
            {
                return Run(delegate
                {
                    Form screen = Open("POSMainForm");
                    global::Pritelor.Next.Configuration.CustomSettingsReader theme = ((global::Pritelor.Suite.Forms.SuiteForm)screen).ThemeConfig;
                    theme.GetValue("SupervisorOnOpenCashDrawer");
                    theme.ConfigXmlDoc.SelectSingleNode("//theme[@key='SupervisorOnOpenCashDrawer']").Attributes["value"].Value = "True";
                    string refused = null;
                    Timer login = new Timer();
                    login.Interval = 150;
                    login.Tick += delegate
                    {
                        foreach (Form form in new ArrayList(Application.OpenForms))
                            if (form.GetType().Name == "POSLoginForm" && form.Visible)
                            {
                                Set(form, "txtLogin", "admin");
                                Set(form, "txtPassword", refused == null ? "otra" : "admin");
                                Click(form, "butAccept_Click");
                                if (refused == null)
                                    refused = ((Control)Field(form, "lblMessage")).Text;
                            }
                    };
                    login.Start();
                    try
                    {
                        screen.GetType().GetMethod("OpenCashDrawer").Invoke(screen, null);
                    }
                    finally
                    {
                        login.Stop();
                    }
                    Assert.True(refused.Contains("incorrectos"), refused);
                    Assert.Equal("1|1|1", Scalar("SELECT supervisor_id || '|' || pos_id || '|' || action_id FROM supervisor_log WHERE supervisor_log_id > " + last[4]));
                });
            }

            public string SearchedTwice()
            {
                return Run(delegate
                {
                    Form screen = Open("PresentationStdForm");
                    Click(screen, "buttonSearch_Click");
                    Click(screen, "buttonSearch_Click");
                    Assert.Equal(Scalar("SELECT count(*) FROM presentations WHERE deleted != '1'"), Listed(screen).ToString());
                    Click(screen, "buttonDetail_Click");
                    Assert.NotEqual("", ((Control)Field(screen, "mskNameNew")).Text);
                });
            }
        }
    }
}
