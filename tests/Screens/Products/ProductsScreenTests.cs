using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Shell.ProgramRun;

namespace Pritelor.Suite.Tests.Screens.Products
{
    /// <summary>
    /// The products screens as the main form opens them (the type by its name, InitializeForm with
    /// the logged-in main form as parent), their fields set and their handlers called, the result read
    /// from the database or the document.
    /// </summary>
    [Collection("Session")]
    public class ProductsScreenTests
    {
        [Fact]
        public void ProductIsAddedFoundEditedAndDeleted()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Product();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ProductWithoutNameCategoryOrPricesIsRefusedAndTakesItsListPrice()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().ProductWithoutRequiredFields();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AListsMarginOrFixedAmountGivesTheProductsPriceOnThatList()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PriceListMargin();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AProductJustAddedTakesASubstitute()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().SubstituteOfANewProduct();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AProductSavedAgainKeepsItsRelatedProductsAndOpens()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().RelatedProductsSavedAgain();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheIngredientsScreenTakesTheRecipeChosen()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().IngredientsRecipe();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void RecipeIsMadeOfItsIngredientsCostedAndPrinted()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Recipe();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PriceListIsMadeAndChangedPricesHistoryAndLastPurchaseCost()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Prices();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ComboHoldsItsProductsAndAnElementItsInterchangeables()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Combo();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ComboTakesTheProductTickedWithAClickAndNotOneTickedTwice()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().ComboTickedByClicks();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PromotionIsMadeFoundChangedAndMatchesAnAccount()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Promotion();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void SpecialPricePromotionIsSavedFromItsLastPageWithItsLines()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().SpecialPricePromotion();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PromotionIsChangedAfterEditAndCancelLeavesItsDetailLocked()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PromotionEdit();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void UploadAddsAndUpdatesProductsAndSetsAsideTheRowsThatFail()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Upload();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void StoresAreFoundAndAssignedToAPromotion()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PromotionStores();
            Assert.True(failure == "", failure);
        }

        public class ScreenProbe : MarshalByRefObject
        {
            private static readonly System.Collections.ArrayList messages = new System.Collections.ArrayList();
            private static readonly System.Collections.ArrayList screens = new System.Collections.ArrayList();
            private static readonly System.Collections.ArrayList helpers = new System.Collections.ArrayList();

            /// <summary>Runs the steps; a failure comes back with the messages the screens showed. The screens opened are closed.</summary>
            private static string Run(Action body)
            {
                Keep("DROP SCHEMA IF EXISTS kept CASCADE; CREATE SCHEMA kept;",
                    "EXECUTE format('CREATE TABLE kept.%1$I AS TABLE public.%1$I', t);");
                try
                {
                    body();
                    return "";
                }
                catch (Exception ex)
                {
                    Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    return inner.GetType().Name + ": " + inner.Message + "\nMessages: " + string.Join(" | ", (string[])messages.ToArray(typeof(string))) + "\n" + inner.StackTrace;
                }
                finally
                {
                    // The screens, their connections and the probe's are closed, and the pool
                    // emptied: the domain stays loaded, and would keep them open.
                    foreach (Form screen in screens)
                    {
                        DataHelper own = ((global::Pritelor.Suite.Forms.SuiteForm)screen).DataHelper;
                        if (own != null)
                            own.Disconnect();
                        screen.Dispose();
                    }
                    screens.Clear();
                    foreach (DataHelper helper in helpers)
                        helper.Disconnect();
                    helpers.Clear();
                    Type.GetType("Npgsql.NpgsqlConnection, Npgsql", true).GetMethod("ClearAllPools").Invoke(null, null);
                    // The tables the steps changed get back the rows they held before.
                    Keep("", "EXECUTE format('SELECT EXISTS ((TABLE public.%1$I EXCEPT ALL TABLE kept.%1$I) UNION ALL "
                        + "(TABLE kept.%1$I EXCEPT ALL TABLE public.%1$I))', t) INTO changed; IF changed THEN "
                        + "EXECUTE format('DELETE FROM public.%1$I; INSERT INTO public.%1$I TABLE kept.%1$I', t); END IF;", "DROP SCHEMA kept CASCADE;");
                }
            }

            /// <summary>Runs the statement for each table of the database (t), between a first and a last.</summary>
            private static void Keep(string first, string each, string last = "")
            {
                DataHelper helper = SessionProbe.Connect();
                try
                {
                    Assert.True(helper.Update("DO $$ DECLARE t text; changed boolean; BEGIN " + first + " FOR t IN SELECT tablename "
                        + "FROM pg_tables WHERE schemaname = 'public' LOOP " + each + " END LOOP; " + last + " END $$"), helper.exception.Message);
                }
                finally
                {
                    helper.Disconnect();
                }
            }

            private static DataHelper Database()
            {
                DataHelper helper = SessionProbe.Connect();
                helpers.Add(helper);
                return helper;
            }

            private static global::Pritelor.Suite.Forms.SuiteForm Parent()
            {
                return Shell.ProgramRun.Parent(Database());
            }

            /// <summary>The screen of that type opened from the parent, as OpenForm does, once started.</summary>
            private static Form Open(global::Pritelor.Suite.Forms.SuiteForm parent, string typeName)
            {
                Type type = Type.GetType(typeName + ", Pritelor.Suite.Erp.Forms", true);
                global::Pritelor.Suite.Forms.SuiteForm screen = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
                screen.InitializeForm(parent);
                for (int i = 0; i < 50 && screen.AppSession == null; i++)
                    Application.DoEvents();
                Assert.NotNull(screen.AppSession);
                screens.Add(screen);
                return screen;
            }

            private static FieldInfo FindField(Type type, string name)
            {
                for (; type != null; type = type.BaseType)
                {
                    FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                    if (field != null)
                        return field;
                }
                throw new MissingFieldException(name);
            }

            private static object Field(object target, string name)
            {
                return FindField(target.GetType(), name).GetValue(target);
            }

            private static void SetField(object target, string name, object value)
            {
                FindField(target.GetType(), name).SetValue(target, value);
            }

            private static Control Control(object target, string name)
            {
                return (Control)Field(target, name);
            }

            private static void Text(object target, string name, string text)
            {
                Control(target, name).Text = text;
            }

            /// <summary>Picks the combo's item whose value is that, as the user does.</summary>
            private static void Select(object target, string name, object value)
            {
                ComboBox combo = (ComboBox)Field(target, name);
                for (int i = 0; i < combo.Items.Count; i++)
                {
                    combo.SelectedIndex = i;
                    if (Convert.ToString(combo.SelectedValue) == value.ToString())
                        return;
                }
                throw new InvalidOperationException(value + " is not among the values of " + name);
            }

            private static object Call(object target, string method, params object[] arguments)
            {
                for (Type type = target.GetType(); type != null; type = type.BaseType)
                {
                    MethodInfo found = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                    if (found != null)
                        return found.Invoke(target, found.GetParameters().Length == 0 ? null : (arguments.Length > 0 ? arguments : new object[] { null, EventArgs.Empty }));
                }
                throw new MissingMethodException(target.GetType().Name, method);
            }

            /// <summary>Answers every message box that opens with its first button, from a timer of their loop.</summary>
            private static Timer AnswerMessages()
            {
                Timer timer = new Timer();
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                        if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                        {
                            messages.Add(MessageText(form));
                            foreach (Control control in form.Controls)
                                if (control is Button)
                                {
                                    ((Button)control).PerformClick();
                                    break;
                                }
                        }
                };
                timer.Start();
                return timer;
            }

            /// <summary>The text a message box shows (Mono draws it: it is the form's msgbox_text field).</summary>
            private static string MessageText(Form box)
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                return text == null ? box.Text : Convert.ToString(text.GetValue(box));
            }

            /// <summary>Makes the grid's row with that value in the column its current row.</summary>
            private static void CurrentRow(object grid, string column, object value)
            {
                DataTable table = Table(grid);
                for (int i = 0; i < table.Rows.Count; i++)
                    if (table.Rows[i][column].ToString() == value.ToString())
                    {
                        ((System.Windows.Forms.DataGrid)grid).CurrentRowIndex = i;
                        return;
                    }
                throw new InvalidOperationException(value + " is not in the grid's column " + column);
            }

            /// <summary>The dark dots the grid draws in the "Lista Base" box of the list's row (a tick adds its own).</summary>
            private static int Dark(object grid, string list)
            {
                System.Windows.Forms.DataGrid shown = (System.Windows.Forms.DataGrid)grid;
                DataTable table = Table(grid);
                System.Drawing.Rectangle box = shown.GetCellBounds(table.Rows.IndexOf(table.Select("price_list_id = " + list)[0]),
                    shown.TableStyles[0].GridColumnStyles.IndexOf(shown.TableStyles[0].GridColumnStyles["is_base_price_list"]));
                int dark = 0;
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(shown.Width, shown.Height))
                {
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                        typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(shown,
                            new object[] { new PaintEventArgs(graphics, shown.ClientRectangle) });
                    for (int x = box.Left; x < box.Right; x++)
                        for (int y = box.Top; y < box.Bottom; y++)
                            if (bitmap.GetPixel(x, y).GetBrightness() < 0.3f)
                                dark++;
                }
                return dark;
            }

            private static string Scalar(DataHelper db, string sql)
            {
                return Convert.ToString(db.QueryScalar(sql));
            }

            private static string Unique(string prefix)
            {
                return prefix + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            }

            /// <summary>The ingredient found by its name becomes a line of the recipe, in grams or millilitres of its content.</summary>
            private static void Ingredient(Form screen, string name, string quantity, string unitId)
            {
                Text(screen, "txtNameIng", name);
                Call(screen, "btnSearch_Click");
                ((System.Windows.Forms.DataGrid)Field(screen, "dataGrid1")).CurrentRowIndex = 0;
                Text(screen, "txtQty", quantity);
                Select(screen, "cmbUnit", unitId);
                ((CheckBox)Field(screen, "chkNetContent")).Checked = true;
                Call(screen, "btnSel_Click");
            }

            public string Recipe()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.RecipeStdForm");
                    string code = Unique("REC");
                    Call(screen, "buttonAdd_Click");
                    string id = Control(screen, "mskIDN").Text;
                    Assert.NotEqual("", id);
                    Text(screen, "mskBarCodeN", code);
                    Text(screen, "mskNameN", "Crepas " + code);
                    Text(screen, "mskDescriptionN", "Crepas dulces");
                    Select(screen, "cmbCategoryN", Scalar(db, "SELECT category_id FROM categories WHERE code = 'ALI'"));
                    Text(screen, "mskTxtPriceN", "40");
                    Text(screen, "mskPortionN", "2");
                    Ingredient(screen, "HARINA", "250", Scalar(db, "SELECT unit_id FROM units WHERE code = 'GR'"));
                    Ingredient(screen, "LECHE", "300", Scalar(db, "SELECT unit_id FROM units WHERE code = 'ML'"));
                    Assert.Equal(2, ((DataTable)Field(screen, "dt1")).Rows.Count);

                    // Its nutritional data, typed in the dialog the recipe opens, are saved with it.
                    string dialogFailure = "the nutritional data did not open";
                    Timer dialog = new Timer();
                    dialog.Interval = 200;
                    dialog.Tick += delegate
                    {
                        foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                            if (form.GetType().Name == "NutririonalInfoForm" && form.Visible)
                            {
                                dialog.Stop();
                                dialogFailure = Control(form, "mskNameN").Text == "Crepas " + code ? "" : "the dialog shows another recipe";
                                Text(form, "mskEnergyN", "250");
                                Text(form, "mskFiberN", "2");
                                Call(form, "buttonNPSave_Click");
                            }
                    };
                    dialog.Start();
                    Call(screen, "btnIngredients_Click");
                    dialog.Stop();
                    Assert.True(dialogFailure == "", dialogFailure);
                    Call(screen, "buttonNPSave_Click");
                    Assert.Equal("250 2", Scalar(db, "SELECT energy || ' ' || fiber FROM recipes WHERE recipe_id = " + id));

                    // The recipe's product, its two ingredients and the cost of a portion: (0.25 kg x 20 + 0.3 l x 24) / 2.
                    Assert.Equal("Crepas " + code, Scalar(db, "SELECT name FROM products WHERE product_id = " + id));
                    Assert.Equal("2", Scalar(db, "SELECT count(*) FROM complex_products WHERE deleted = 0 AND product_id = " + id));
                    Assert.Equal(6.1m, Convert.ToDecimal(db.QueryScalar("SELECT purchase_base_price FROM products WHERE product_id = " + id)));

                    // Found, shown for four portions and printed.
                    Text(screen, "mskTxtName", code);
                    Call(screen, "buttonSearch_Click");
                    CurrentRow(Field(screen, "dataGridResult"), "product_id", id);
                    Call(screen, "buttonDetail_Click");
                    Assert.Equal(6.1m, Convert.ToDecimal(Control(screen, "mskCostDet").Text));
                    Text(screen, "mskPortionDet", "4");
                    Call(screen, "btnRecalc_Click");
                    Assert.Equal(24.4m, Convert.ToDecimal(Control(screen, "mskCostoPorcion").Text));
                    string document = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../Common/reports/source/html/RecipeDoc.html");
                    File.Delete(document);
                    Call(screen, "btnPrint_Click");
                    string printed = File.ReadAllText(document, System.Text.Encoding.GetEncoding("ISO-8859-1"));
                    Assert.Contains("Crepas " + code, printed);
                    Assert.Contains("Harina de trigo", printed);
                    Assert.Contains("Leche entera", printed);
                });
            }

            public string Prices()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    string name = Unique("Lista ");
                    string code = Unique("PRC");
                    string product = Scalar(db, "SELECT nextval('sq_products')");
                    Assert.True(db.Update("INSERT INTO products (product_id, code, name, type, tax_id, unit_id, currency_id, purchase_base_price, base_price, activated, deleted, created) VALUES ("
                        + product + ", '" + code + "', 'Café molido " + code + "', 1, 1, 1, 1, 80, 120, 1, 0, CURRENT_TIMESTAMP)"));
                    Assert.True(db.Update("INSERT INTO price_lists (id, product_id, price_list_id, price_category_id, price_amt, actual_price, suggested_price, currency_id, deleted, updated) "
                        + "SELECT nextval('sq_plst_id'), " + product + ", price_list_id, 1, 120, 120, 120, 1, 0, CURRENT_TIMESTAMP FROM prices WHERE COALESCE(deleted, 0) <> 1"));

                    // A list made from the base list's prices, then renamed.
                    Form lists = Open(parent, "Pritelor.Suite.Erp.Forms.Ventas.PriceListsStdForm");
                    Call(lists, "buttonAdd_Click");
                    Text(lists, "mskTxtAdmnPriceListName", name);
                    string baseList = Scalar(db, "SELECT price_list_id FROM prices WHERE is_base_price_list = 1");
                    Select(lists, "cmbAdmnPriceLists", baseList);
                    Select(lists, "cmbNPPriceListType", 1);
                    Select(lists, "cmbCurrency", 1);
                    Call(lists, "btnSave_Click");
                    string list = Scalar(db, "SELECT price_list_id FROM prices WHERE name = '" + name + "'");
                    Assert.NotEqual("", list);
                    Assert.Equal(Scalar(db, "SELECT price_amt FROM price_lists WHERE deleted = 0 AND price_list_id = 1 AND product_id = " + product),
                        Scalar(db, "SELECT price_amt FROM price_lists WHERE price_list_id = " + list + " AND product_id = " + product));
                    // Every list is shown again: the base list's "Lista Base" box is drawn ticked, the new one's not.
                    lists.Show();
                    Assert.True(Dark(Field(lists, "dataGridResult"), baseList) > Dark(Field(lists, "dataGridResult"), list));
                    Text(lists, "mskTxtSchPriceListName", name);
                    Call(lists, "buttonSearch_Click");
                    CurrentRow(Field(lists, "dataGridResult"), "price_list_id", list);
                    Call(lists, "buttonEdit_Click");
                    // Saved with its name emptied it is refused, and stays open to be written again.
                    Text(lists, "mskTxtAdmnPriceListName", "");
                    Call(lists, "btnSave_Click");
                    Text(lists, "mskTxtAdmnPriceListName", name + " B");
                    Call(lists, "btnSave_Click");
                    Assert.Equal(name + " B", Scalar(db, "SELECT name FROM prices WHERE price_list_id = " + list));
                    // A new base list whose name is taken is refused, and the base list stays so.
                    Call(lists, "buttonAdd_Click");
                    Text(lists, "mskTxtAdmnPriceListName", name + " B");
                    Select(lists, "cmbAdmnPriceLists", baseList);
                    ((CheckBox)Field(lists, "chkBoxIsBasePriceList")).Checked = true;
                    Call(lists, "btnSave_Click");
                    Assert.Equal(baseList, Scalar(db, "SELECT string_agg(price_list_id::text, ',') FROM prices WHERE is_base_price_list = 1"));

                    // The product's price in the new list, changed in the prices of every list.
                    Form prices = Open(parent, "Pritelor.Suite.Erp.Forms.PriceListStdForm");
                    Text(prices, "mskCode", code);
                    Call(prices, "buttonSearch_Click");
                    DataTable table = Table(Field(prices, "dataGridResult"));
                    Assert.Equal(1, table.Rows.Count);
                    table.Rows[0]["price" + list] = 31.5;
                    Call(prices, "buttonEdit_Click");
                    Assert.Equal(31.5m, Convert.ToDecimal(db.QueryScalar("SELECT price_amt FROM price_lists WHERE price_list_id = " + list + " AND product_id = " + product)));

                    // The supplier's price history of the product: 20 then 22.
                    string supplier = Scalar(db, "SELECT supplier_id FROM suppliers ORDER BY supplier_id LIMIT 1");
                    Assert.True(db.Update("INSERT INTO supplier_product_price_history (product_id, supplier_id, current_price, price_difference, accum_difference, date_changed) VALUES ("
                        + product + ", " + supplier + ", 20, 0, 0, CURRENT_TIMESTAMP - interval '2 days'), (" + product + ", " + supplier + ", 22, 10, 10, CURRENT_TIMESTAMP - interval '1 day')"));
                    Form history = Open(parent, "Pritelor.Suite.Erp.Forms.PriceHistoryStdForm");
                    Text(history, "mskTxtProductID", product);
                    Call(history, "buttonSearch_Click");
                    CurrentRow(Field(history, "dataGridResult"), "supplier_id", supplier);
                    Call(history, "buttonDetail_Click");
                    Assert.Equal(20m, Convert.ToDecimal(Control(history, "mskTxtBasePrice").Text));
                    Assert.Equal(22m, Convert.ToDecimal(Control(history, "mskTxtCurrentPrice").Text));
                    Assert.Equal(2, Table(Field(history, "dgProductHistory")).Rows.Count);

                    // Aceptar shows the search again, and it paints.
                    string thrown = "";
                    System.Threading.ThreadExceptionEventHandler keep = delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { thrown += e.Exception.Message; };
                    Application.ThreadException += keep;
                    Call(history, "buttonAccept_Click");
                    Show();
                    Application.ThreadException -= keep;
                    Assert.Equal("", thrown);
                    Assert.Same(Field(history, "tabPageMaster"), ((TabControl)Field(history, "tabControlContent")).SelectedTab);

                    // The last purchase's price becomes the product's cost.
                    string order = Scalar(db, "SELECT nextval('sq_pch_orders')");
                    Assert.True(db.Update("INSERT INTO pch_orders (pch_order_id, code, status, created, updated) VALUES (" + order + ", 'OC-" + order + "', 9, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)"));
                    Assert.True(db.Update("INSERT INTO pch_order_lines (pch_order_line_id, pch_order_id, product_id, qty_ordered, price_actual, created, updated) VALUES (nextval('sq_pch_order_lines'), "
                        + order + ", " + product + ", 10, 23.75, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP + interval '1 minute')"));
                    Form cost = Open(parent, "Pritelor.Suite.Erp.Forms.Ventas.SetLastPurchaseCostForm");
                    Call(cost, "btnUpdate_Click");
                    Assert.Equal(23.75m, Convert.ToDecimal(db.QueryScalar("SELECT purchase_base_price FROM products WHERE product_id = " + product)));

                    // The costs' screen marks it, puts 20% on its cost and makes that its price in the new list.
                    Form costs = Open(parent, "Pritelor.Suite.Erp.Forms.Ventas.ProductCostForm");
                    Select(costs, "cmbPriceListID", list);
                    // An id that is no number is an id of no product.
                    Text(costs, "mskTxtProductID", "abc");
                    Call(costs, "mskTxtProductID_Leave", null, EventArgs.Empty);
                    Assert.Contains("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", messages.ToArray());
                    Text(costs, "mskTxtProductID", product);
                    Call(costs, "buttonSearch_Click");
                    Call(costs, "btnCheckAll_Click");
                    Text(costs, "mskTxtRecostPercent", "20");
                    Call(costs, "btnRecost_Click");
                    Call(costs, "btnApplyChanges_Click");
                    Assert.Equal(28.5m, Convert.ToDecimal(db.QueryScalar("SELECT price_amt FROM price_lists WHERE price_list_id = " + list + " AND product_id = " + product)));
                });
            }

            /// <summary>A product of the test, with its price in every list.</summary>
            private static string NewProduct(DataHelper db, string code, string name, decimal price)
            {
                string id = Scalar(db, "SELECT nextval('sq_products')");
                Assert.True(db.Update("INSERT INTO products (product_id, code, name, type, tax_id, unit_id, currency_id, purchase_base_price, base_price, activated, deleted, created) VALUES ("
                    + id + ", '" + code + "', '" + name + "', 1, 1, 1, 1, " + (price / 2) + ", " + price + ", 1, 0, CURRENT_TIMESTAMP)"));
                Assert.True(db.Update("INSERT INTO price_lists (id, product_id, price_list_id, price_category_id, price_amt, actual_price, suggested_price, currency_id, deleted, updated) "
                    + "SELECT nextval('sq_plst_id'), " + id + ", price_list_id, 1, " + price + ", " + price + ", " + price + ", 1, 0, CURRENT_TIMESTAMP FROM prices WHERE COALESCE(deleted, 0) <> 1"));
                return id;
            }

            /// <summary>Searches the selector for the text and checks the products with those ids only.</summary>
            private static void Pick(object selector, string text, params string[] ids)
            {
                Text(selector, "mskTxtName", text);
                Call(selector, "SearchProducts");
                DataTable found = (DataTable)Field(selector, "dtProducts");
                foreach (DataRow row in found.Rows)
                    row["select"] = Array.IndexOf(ids, row["product_id"].ToString()) >= 0 ? "1" : "0";
            }

            public string Combo()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    string code = Unique("CMB");
                    string combo = NewProduct(db, code + "0", "Paquete " + code, 99);
                    string burger = NewProduct(db, code + "1", "Hamburguesa " + code, 60);
                    string soda = NewProduct(db, code + "2", "Refresco " + code, 25);
                    string water = NewProduct(db, code + "3", "Agua " + code, 20);

                    // The product becomes a combo and takes the burger and the soda as its elements.
                    Form screen = Open(parent, "Pritelor.Suite.Erp.Forms.ComboStdForm");
                    object selector = Field(screen, "selectedProducts");
                    Pick(selector, code, combo);
                    Call(screen, "btnNewCombo_Click");
                    Assert.Equal("3", Scalar(db, "SELECT type FROM products WHERE product_id = " + combo));
                    Assert.Equal(combo, Convert.ToString(((ComboBox)Field(screen, "cmbProduct")).SelectedValue));
                    Pick(selector, code, burger, soda);
                    Call(screen, "btnAdd_Click");
                    Call(screen, "btnSave_Click");
                    Assert.Equal("2", Scalar(db, "SELECT count(*) FROM combos WHERE deleted = 0 AND product_id = " + combo));
                    Assert.Equal("1", Scalar(db, "SELECT count(*) FROM combos WHERE deleted = 0 AND product_id = " + combo + " AND product_default_id = " + soda));

                    // The soda can be changed for the water at 3 more.
                    global::Pritelor.Suite.Forms.SuiteForm change = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(
                        Type.GetType("Pritelor.Suite.Erp.Forms.ComboChangeStdForm, Pritelor.Suite.Erp.Forms", true));
                    change.GetType().GetProperty("ProductID").SetValue(change, Convert.ToInt32(soda), null);
                    change.InitializeForm(parent);
                    for (int i = 0; i < 50 && change.AppSession == null; i++)
                        Application.DoEvents();
                    screens.Add(change);
                    string group = Scalar(db, "SELECT change_product_id FROM changes WHERE deleted = 0 AND product_id = " + soda);
                    Assert.NotEqual("", group);
                    Pick(Field(change, "selectedProducts"), code, water);
                    Text(change, "txtExtraCost", "3");
                    Call(change, "btnAdd_Click");
                    Call(change, "btnSave_Click");
                    Assert.Equal(3m, Convert.ToDecimal(db.QueryScalar("SELECT extra_cost FROM changes WHERE deleted = 0 AND product_id = " + water + " AND change_product_id = " + group)));
                });
            }

            /// <summary>
            /// The combo's elements ticked with clicks on their boxes in the products' list (whose
            /// screen ticks the box on the click's release): the burger's box clicked once, the
            /// soda's twice.
            /// </summary>
            public string ComboTickedByClicks()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    string code = Unique("CMC");
                    string combo = NewProduct(db, code + "0", "Paquete " + code, 99);
                    string burger = NewProduct(db, code + "1", "Hamburguesa " + code, 60);
                    string soda = NewProduct(db, code + "2", "Refresco " + code, 25);
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.ComboStdForm");
                    object selector = Field(screen, "selectedProducts");
                    Pick(selector, code, combo);
                    Call(screen, "btnNewCombo_Click");
                    Pick(selector, code);
                    global::Pritelor.Next.Windows.Forms.DataGrid grid = (global::Pritelor.Next.Windows.Forms.DataGrid)Field(selector, "dgdProductSearch");
                    Show();
                    foreach (string product in new[] { burger, soda, soda })
                    {
                        int row = 0;
                        while (grid.View[row]["product_id"].ToString() != product)
                            row++;
                        global::Pritelor.Suite.Tests.Pritelor.DataGridTests.ClickCell(grid, row, 0);
                    }
                    Call(screen, "btnAdd_Click");
                    Call(screen, "btnSave_Click");
                    Assert.Equal(burger, Scalar(db, "SELECT string_agg(product_default_id::text, ',') FROM combos WHERE deleted = 0 AND product_id = " + combo));
                });
            }

            /// <summary>Lets the screen show what its last step put on it.</summary>
            /// <summary>A click on the check box of the row in the selector's side, as the user ticks it.</summary>
            private static void Tick(object side, DataRow row)
            {
                System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(side, "dgdData");
                DataView view = (DataView)grid.DataSource;
                int index = 0;
                while (view[index].Row != row)
                    index++;
                System.Drawing.Rectangle cell = grid.GetCellBounds(index, 0);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
                Assert.Equal(true, row[global::Pritelor.Next.Windows.Forms.DataGrid.CHECKBOX_COLUMN]);
            }

            private static void Show()
            {
                for (int i = 0; i < 10; i++)
                    Application.DoEvents();
            }

            /// <summary>The items of the list of the promotion's panel with that id go to its chosen list, asking for that many.</summary>
            private static void Choose(object panel, string id, string quantity)
            {
                ListView candidates = (ListView)panel.GetType().GetProperty("Listright").GetValue(panel, null);
                Assert.NotEmpty(candidates.Items);
                foreach (ListViewItem item in candidates.Items)
                    item.Selected = item.Text == id;
                Text(panel, "txtQuantity", quantity);
                Call(panel, "btnAdd_Click");
            }

            public string Promotion()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    string code = Unique("PRM");
                    string category = Scalar(db, "SELECT nextval('sq_categories')");
                    Assert.True(db.Update("INSERT INTO categories (category_id, code, name, activated, deleted) VALUES (" + category + ", '" + code + "', 'Postres " + code + "', 1, 0)"));
                    string cake = NewProduct(db, code + "1", "Pastel " + code, 50);
                    Assert.True(db.Update("UPDATE products SET category_id = " + category + " WHERE product_id = " + cake));

                    // A discount on the category's products, every day, in the zone of store 1.
                    Form screen = Open(parent, "Pritelor.Suite.Erp.Forms.PromotionsStdForm");
                    Call(screen, "buttonAdd_Click");
                    Show();
                    Text(screen, "mskTxtBNPromotionId", code);
                    Text(screen, "mskTxtBNName", "Postres al 10% " + code);
                    Text(screen, "mskTxtBNDescription", "Diez por ciento en postres");
                    Select(screen, "cmbBNPromoType", 1);
                    Text(screen, "mskTxtBNPercentageDisccount", "10");
                    Text(screen, "mskTxtCashDisscount", "0");
                    Text(screen, "mskTxtBAPromAvailable", "100");
                    Text(screen, "mskTxtBAPromAvailableperDay", "10");
                    Text(screen, "mskTxtBNAPerAccount", "1");
                    ((DateTimePicker)Field(screen, "dPickerStartDate")).Value = DateTime.Today;
                    ((DateTimePicker)Field(screen, "dPickerEndDate")).Value = DateTime.Today.AddDays(30);
                    ((DateTimePicker)Field(screen, "dBNStartHour")).Value = DateTime.Today;
                    ((DateTimePicker)Field(screen, "dBNEndHour")).Value = DateTime.Today.AddHours(23).AddMinutes(59);
                    ((CheckBox)Field(screen, "chkAll")).Checked = true;
                    Call(screen, "buttonNext_Click");
                    Show();
                    object search = Field(screen, "productCatBranchSearch1");
                    Select(search, "cmbCategory", category);
                    Call(search, "buttonAddCat_Click");
                    // A product chosen in the products' search is offered by its name too.
                    global::Pritelor.Suite.Core.Operations.ProductOperation products = new global::Pritelor.Suite.Core.Operations.ProductOperation();
                    products.DataHelper = db;
                    global::Pritelor.Next.Collections.Hashtable chosen = new global::Pritelor.Next.Collections.Hashtable();
                    chosen.Add("@product_id@", cake, "False");
                    Assert.True(products.SearchProductsCatBrand(chosen));
                    Call(search, "AssignSelectedProducts", db.DataTable.Copy());
                    Call(screen, "buttonNext_Click");
                    Show();
                    ListView offered = (ListView)Field(screen, "promotionCreatorProduct").GetType().GetProperty("Listright").GetValue(Field(screen, "promotionCreatorProduct"), null);
                    Assert.Equal("Pastel " + code, offered.Items[0].SubItems[1].Text);
                    Choose(Field(screen, "promotionCreatorCategories"), category, "2");
                    Call(screen, "buttonAddConfiguration_Click");
                    Call(screen, "buttonNext_Click");
                    Show();
                    object stores = Field(screen, "brandsAssignation");
                    Select(stores, "cmbZone", Scalar(db, "SELECT zone_id FROM stores WHERE store_id = 1"));
                    Call(stores, "buttonAddZone_Click");
                    Call(screen, "buttonNPSave_Click");

                    Assert.Equal("Postres al 10% " + code, Scalar(db, "SELECT name FROM restaurant_promotions WHERE promotion_id = '" + code + "'"));
                    Assert.Equal("10", Scalar(db, "SELECT percentage_discount::int FROM restaurant_promotions WHERE promotion_id = '" + code + "'"));
                    Assert.Equal("1", Scalar(db, "SELECT count(*) FROM restaurant_promotion_stores WHERE store_id = 1 AND promotion_id = '" + code + "'"));
                    Assert.Equal("2", Scalar(db, "SELECT cp.quantity FROM restaurant_category_promotions cp JOIN restaurant_promotion_configurations c "
                        + "ON c.promotion_configuration_id = cp.promotion_configuration_id JOIN restaurant_category_groups_promotions g ON g.category_group_id = cp.category_group_id "
                        + "WHERE c.promotion_id = '" + code + "' AND g.category_id = " + category));

                    // Found and renamed in its detail.
                    Text(screen, "mskTxtSIdPromotion", code);
                    Call(screen, "buttonSearch_Click");
                    CurrentRow(Field(screen, "dataGridResult"), "promotion_id", code);
                    Call(screen, "dataGridResult_DoubleClick");
                    Assert.Equal("Postres al 10% " + code, Control(screen, "mskTxtPromoNameDet").Text);
                    Call(screen, "buttonEditDetails_Click");
                    Text(screen, "mskTxtPromoNameDet", "Postres con descuento " + code);
                    Call(screen, "buttonDetailsAccept_Click");
                    Assert.Equal("Postres con descuento " + code, Scalar(db, "SELECT name FROM restaurant_promotions WHERE promotion_id = '" + code + "'"));

                    // An account of store 1 with two cakes gets it; with one, not yet.
                    string account = Scalar(db, "SELECT nextval('sq_holded_orders')");
                    Assert.True(db.Update("INSERT INTO holded_orders (holded_order_id, account_id, store_id, grand_total, activated, deleted, created) VALUES (" + account + ", -1, 1, 100, 1, 0, CURRENT_TIMESTAMP)"));
                    Assert.True(db.Update("INSERT INTO holded_order_lines (holded_order_line_id, holded_order_id, product_id, qty_ordered, activated, deleted) VALUES (nextval('sq_holded_order_lines'), " + account + ", " + cake + ", 1, 1, 0)"));
                    global::Pritelor.Suite.Core.General.Promotions promotions = new global::Pritelor.Suite.Core.General.Promotions();
                    promotions.DataHelper = db;
                    global::Pritelor.Next.Collections.Hashtable values = new global::Pritelor.Next.Collections.Hashtable();
                    values.Add("@holded_order_id@", account, "False");
                    values.Add("@account_id@", "-1", "False");
                    values.Add("@store_id@", "1", "False");
                    Assert.True(promotions.AutomaticSearch(values), db.exception.Message);
                    Assert.Empty(db.DataTable.Select("promotion_id = '" + code + "'"));
                    Assert.True(db.Update("UPDATE holded_order_lines SET qty_ordered = 2 WHERE holded_order_id = " + account));
                    Assert.True(promotions.AutomaticSearch(values), db.exception.Message);
                    Assert.Single(db.DataTable.Select("promotion_id = '" + code + "'"));
                });
            }

            public string SpecialPricePromotion()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    string code = Unique("PRM");
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.PromotionsStdForm");
                    Call(screen, "buttonAdd_Click");
                    Show();
                    Text(screen, "mskTxtBNPromotionId", code);
                    Text(screen, "mskTxtBNName", "Precio especial " + code);
                    Select(screen, "cmbBNPromoType", 4);
                    Text(screen, "mskTxtBAPromAvailable", "100");
                    Text(screen, "mskTxtBAPromAvailableperDay", "10");
                    Text(screen, "mskTxtBNAPerAccount", "1");
                    ((DateTimePicker)Field(screen, "dBNEndHour")).Value = DateTime.Today.AddHours(23);
                    Call(screen, "buttonNext_Click");
                    object stores = Field(screen, "brandsAssignation");
                    Select(stores, "cmbZone", Scalar(db, "SELECT zone_id FROM stores WHERE store_id = 1"));
                    Call(stores, "buttonAddZone_Click");
                    Call(screen, "buttonNext_Click");
                    Show();
                    // Its special price's page is its last: Agregar (save) replaces Siguiente.
                    Assert.True(Control(screen, "buttonNPSave").Visible);
                    foreach (string product in new string[] { "5801", "5802" })
                    {
                        Text(screen, "mskTxtSPriceProdId", product);
                        Text(screen, "mskTxtSPriceProductAmount", "9.5");
                        Call(screen, "buttonAddSPriceProduct_Click");
                    }
                    Call(screen, "buttonNPSave_Click");
                    Assert.Equal("5801:9.5,5802:9.5", Scalar(db, "SELECT string_agg(product_id || ':' || special_price, ',' ORDER BY product_id) FROM restaurant_special_prices WHERE promotion_id = '" + code + "'"));
                });
            }

            public string PromotionEdit()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    string code = Unique("PRM");
                    Assert.True(db.Update("INSERT INTO restaurant_promotions (promotion_id, promotion_type_id, name, starting_date, end_date, starting_hour, end_hour) "
                        + "VALUES ('" + code + "', 2, 'Cuenta " + code + "', CURRENT_DATE, CURRENT_DATE + 30, '08:00', '20:00')"));
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.PromotionsStdForm");
                    Text(screen, "mskTxtSIdPromotion", code);
                    Call(screen, "buttonSearch_Click");
                    CurrentRow(Field(screen, "dataGridResult"), "promotion_id", code);
                    Call(screen, "buttonDetail_Click");
                    Call(screen, "buttonEditDetails_Click");
                    Assert.True(Control(screen, "buttonDetailsAccept").Enabled);
                    Text(screen, "mskTxtPromoNameDet", "Cuenta cambiada " + code);
                    Call(screen, "buttonDetailsAccept_Click");
                    Assert.Contains("La promoción fue modificada.", messages.ToArray());
                    Assert.Equal("Cuenta cambiada " + code, Scalar(db, "SELECT name FROM restaurant_promotions WHERE promotion_id = '" + code + "'"));
                    Call(screen, "buttonEditDetails_Click");
                    Call(screen, "buttonCancelDetails_Click");
                    Assert.True(((TextBox)Control(screen, "mskTxtPromoNameDet")).ReadOnly);

                    // The promotions' search by a product finds only the promotions that hold it.
                    Assert.True(db.Update("INSERT INTO restaurant_promotion_configurations VALUES ('" + code + "-01', '" + code + "', 1, 0, 0);"
                        + " INSERT INTO restaurant_product_promotions VALUES (5891, '" + code + "-01', 1); INSERT INTO restaurant_product_groups_promotions VALUES (5891, 5801);"
                        + " INSERT INTO restaurant_promotions (promotion_id, promotion_type_id, name) VALUES ('" + code + "B', 2, 'Sin productos')"), db.exception.Message);
                    object search = Field(screen, "promotionsSearch");
                    Assert.True(Control(search, "mskTxtProductId").Left > Control(search, "lblBNProdId").Left);
                    Text(search, "mskTxtProductId", "5801");
                    Call(search, "Search");
                    DataTable found = (DataTable)Field(search, "dtPromotions");
                    Assert.Single(found.Select("promotion_id = '" + code + "'"));
                    Assert.Empty(found.Select("promotion_id = '" + code + "B'"));
                });
            }

            public string Product()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.ProductStdForm");
                    string code = Unique("PRD");
                    string category = Scalar(db, "SELECT category_id FROM categories WHERE code = 'BEB'");
                    string brand = Scalar(db, "SELECT brand_id FROM brands WHERE code = 'CASA'");
                    string group = Scalar(db, "SELECT group_id FROM groups WHERE code = 'GEN'");

                    Call(screen, "buttonAdd_Click");
                    Text(screen, "mskTxtAdmnCode", code);
                    Text(screen, "mskTxtAdmnName", "Agua de jamaica " + code);
                    Text(screen, "mskTxtAdmnDescription", "Agua fresca");
                    Select(screen, "cmbAdmnCategoryID", category);
                    Select(screen, "cmbAdmnBrandID", brand);
                    Select(screen, "cmbAdmnUnitID", 1);
                    Select(screen, "cmbAdmnTaxType", 1);
                    Select(screen, "cmbAdmnCurrencyId", 1);
                    Text(screen, "mskTxtAdmnUnitaryCostExample", "10");
                    DataTable prices = (DataTable)Field(screen, "DataTablePriceLists");
                    Assert.Equal(Convert.ToInt32(Scalar(db, "SELECT count(*) FROM prices WHERE COALESCE(deleted, 0) <> 1")), prices.Rows.Count);
                    foreach (DataRow row in prices.Rows)
                        row["suggested_price"] = 18.5m;
                    Call(screen, "btnAdmnSave_Click");

                    string id = Scalar(db, "SELECT product_id FROM products WHERE code = '" + code + "'");
                    Assert.NotEqual("", id);
                    Assert.Equal(id, Control(screen, "mskTxtAdmnProductID").Text);
                    Assert.Equal(category, Scalar(db, "SELECT category_id FROM products WHERE product_id = " + id));
                    Assert.Equal(18.5m, Convert.ToDecimal(db.QueryScalar("SELECT base_price FROM products WHERE product_id = " + id)));
                    Assert.Equal("10", Scalar(db, "SELECT purchase_base_price::int FROM products WHERE product_id = " + id));
                    Assert.Equal(prices.Rows.Count.ToString(), Scalar(db, "SELECT count(*) FROM price_lists WHERE price_amt = 18.50 AND product_id = " + id));

                    // Saved, its sale data take a group.
                    ((TabControl)Field(screen, "tabAdmnControl")).SelectedTab = (TabPage)Field(screen, "tabPagePOS");
                    Application.DoEvents();
                    CurrentRow(Field(screen, "dgdExistentGroups"), "group_id", group);
                    Call(screen, "btnDetAddProductGroup_Click");
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Equal(group, Scalar(db, "SELECT group_id FROM groups_products WHERE product_id = " + id));

                    // Found by its name, opened and changed.
                    Call(screen, "btnAdmnCancel_Click");
                    Text(screen, "mskTxtName", "jamaica " + code.ToLower());
                    Call(screen, "buttonSearch_Click");
                    DataTable found = Table(Field(screen, "dataGridResult"));
                    Assert.Equal(1, found.Rows.Count);
                    Assert.Equal(code, found.Rows[0]["product_code"]);
                    CurrentRow(Field(screen, "dataGridResult"), "product_id", id);
                    Call(screen, "buttonEdit_Click");
                    Assert.Equal("Agua de jamaica " + code, Control(screen, "mskTxtAdmnName").Text);
                    Text(screen, "mskTxtAdmnName", "Agua de horchata " + code);
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Equal("Agua de horchata " + code, Scalar(db, "SELECT name FROM products WHERE product_id = " + id));

                    // Another drink of the category is its substitute: the candidates are the
                    // category's products but itself.
                    string other = NewProduct(db, Unique("SUS"), "Agua de limón " + code, 18);
                    Assert.True(db.Update("UPDATE products SET category_id = " + category + " WHERE product_id = " + other));
                    ((TabControl)Field(screen, "tabAdmnControl")).SelectedTab = (TabPage)Field(screen, "tabPageSubstitutes");
                    Application.DoEvents();
                    Select(screen, "cmbSPCategory", category);
                    Call(screen, "btnSPSearch_Click");
                    object substitutes = Field(screen, "msSubstitutes");
                    object left = substitutes.GetType().GetProperty("LeftDataContainer").GetValue(substitutes, null);
                    DataTable candidates = (DataTable)left.GetType().GetProperty("DataSource").GetValue(left, null);
                    Assert.Empty(candidates.Select("id = " + id));
                    Tick(left, candidates.Select("id = " + other)[0]);
                    Call(substitutes, "AddOne_Click");
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Equal(other, Scalar(db, "SELECT substitute_product_id FROM substitute_products WHERE base_product_id = " + id));

                    // Deleted: it leaves the searches.
                    Call(screen, "btnAdmnCancel_Click");
                    Text(screen, "mskTxtName", "");
                    Text(screen, "mskTxtCode", code);
                    Call(screen, "buttonSearch_Click");
                    CurrentRow(Field(screen, "dataGridResult"), "product_id", id);
                    Call(screen, "buttonDelete_Click");
                    Assert.Equal("1", Scalar(db, "SELECT deleted FROM products WHERE product_id = " + id));
                    Assert.Equal(0, Table(Field(screen, "dataGridResult")).Rows.Count);
                    screen.Close();
                });
            }

            /// <summary>
            /// A file of three products, as the screen's export writes it: two are added (the taxed
            /// one's price without its tax, a new category, group, brand and supplier made for them; the
            /// products' screen opens them), the third, with no discount flag, fails and is set aside; a
            /// second file changes the first one.
            /// </summary>
            public string Upload()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.ProductUploadStdForm");
                    string tag = Unique("UP");
                    string header = "Codigo,Nombre,Descripcion,Precio Venta,Marca,Unidad,Permite Descuento,Inventariable,Impresión En Cocina,Costo Compra,Contenido Neto,Unidad del Contenido,Impresión en Bar,Impuesto,Categoria,Grupo,Proveedor\n";
                    string file = Path.Combine(Path.GetTempPath(), tag + ".csv");
                    File.WriteAllText(file, header
                        + tag + "-1,Jugo de naranja " + tag + ",Jugo natural,116,Marca " + tag + ",Pieza,1,1,0,40,1,Pieza,0,1,Bebidas,General,Proveedor " + tag + "\n"
                        + tag + "-2,Jugo de uva " + tag + ",Jugo natural,58,Marca " + tag + ",Pieza,1,1,0,20,1,Pieza,0,0,Jugos " + tag + ",Jugos " + tag + ",Proveedor " + tag + "\n"
                        + tag + "-3,Jugo de mango " + tag + ",Jugo natural,30,Marca " + tag + ",Pieza,,1,0,10,1,Pieza,0,0,Bebidas,General,Proveedor " + tag + "\n");
                    try
                    {
                        Call(Field(screen, "totalRecordsDataGrid"), "LoadFromFile", file, ',', true);
                        Assert.Equal(3, Table(Field(screen, "totalRecordsDataGrid")).Rows.Count);
                        Call(screen, "ClasifyButton_Click");
                        Assert.Equal(3, Table(Field(screen, "insertRecordsDataGrid")).Rows.Count);
                        Assert.Equal(0, Table(Field(screen, "updateRecordsDataGrid")).Rows.Count);
                        Call(screen, "SaveButton_Click");

                        DataTable failed = Table(Field(screen, "failRecordsDataGrid"));
                        Assert.Equal(1, failed.Rows.Count);
                        Assert.Equal(tag + "-3", failed.Rows[0][1]);
                        Assert.Equal("0", Scalar(db, "SELECT count(*) FROM products WHERE code = '" + tag + "-3'"));
                        Assert.Contains("Hubo registros fallidos, desea ver el Log?", messages.ToArray());

                        string orange = Scalar(db, "SELECT product_id FROM products WHERE code = '" + tag + "-1'");
                        string grape = Scalar(db, "SELECT product_id FROM products WHERE code = '" + tag + "-2'");
                        Assert.NotEqual("", orange);
                        Assert.NotEqual("", grape);
                        Assert.Equal(100m, Convert.ToDecimal(db.QueryScalar("SELECT base_price FROM products WHERE product_id = " + orange)));
                        Assert.Equal("1", Scalar(db, "SELECT tax_id FROM products WHERE product_id = " + orange));
                        Assert.Equal(58m, Convert.ToDecimal(db.QueryScalar("SELECT base_price FROM products WHERE product_id = " + grape)));
                        Assert.Equal("0", Scalar(db, "SELECT tax_id FROM products WHERE product_id = " + grape));
                        Assert.Equal("Bebidas", Scalar(db, "SELECT c.name FROM products p JOIN categories c ON c.category_id = p.category_id WHERE p.product_id = " + orange));
                        Assert.Equal("Jugos " + tag, Scalar(db, "SELECT c.name FROM products p JOIN categories c ON c.category_id = p.category_id WHERE p.product_id = " + grape));
                        Assert.Equal("Jugos " + tag, Scalar(db, "SELECT g.name FROM groups_products gp JOIN groups g ON g.group_id = gp.group_id WHERE gp.product_id = " + grape));
                        Assert.Equal("Marca " + tag, Scalar(db, "SELECT b.name FROM products p JOIN brands b ON b.brand_id = p.branch_id WHERE p.product_id = " + grape));
                        Assert.Equal("1", Scalar(db, "SELECT count(*) FROM brands WHERE name = 'Marca " + tag + "'"));
                        Assert.Equal("40", Scalar(db, "SELECT sp.price::int FROM supplier_product_price sp JOIN suppliers s ON s.supplier_id = sp.supplier_id WHERE s.name = 'Proveedor " + tag + "' AND sp.product_id = " + orange));
                        Assert.Equal("1", Scalar(db, "SELECT count(*) FROM suppliers WHERE name = 'Proveedor " + tag + "'"));
                        Form products = Open(Parent(), "Pritelor.Suite.Erp.Forms.ProductStdForm");
                        Text(products, "mskTxtCode", tag);
                        Call(products, "buttonSearch_Click");
                        foreach (string added in new string[] { orange, grape })
                        {
                            Call(products, "btnAdmnCancel_Click");
                            CurrentRow(Field(products, "dataGridResult"), "product_id", added);
                            Call(products, "buttonEdit_Click");
                            Assert.Equal(added, Control(products, "mskTxtAdmnProductID").Text);
                        }
                        Assert.Equal("Jugo de uva " + tag, Control(products, "mskTxtAdmnName").Text);
                        products.Close();
                        string lists = Scalar(db, "SELECT count(*) FROM prices WHERE COALESCE(deleted, 0) <> 1");
                        Assert.Equal(lists, Scalar(db, "SELECT count(*) FROM price_lists WHERE price_amt = 100 AND product_id = " + orange));

                        // The same code again: the product is changed, not added.
                        File.WriteAllText(file, header
                            + tag + "-1,Jugo de naranja grande " + tag + ",Jugo natural,232,Marca " + tag + ",Pieza,1,1,0,80,1,Pieza,0,1,Bebidas,General,Proveedor " + tag + "\n");
                        Call(Field(screen, "totalRecordsDataGrid"), "LoadFromFile", file, ',', true);
                        Call(screen, "ClasifyButton_Click");
                        Assert.Equal(0, Table(Field(screen, "insertRecordsDataGrid")).Rows.Count);
                        Assert.Equal(1, Table(Field(screen, "updateRecordsDataGrid")).Rows.Count);
                        Call(screen, "SaveButton_Click");
                        Assert.Equal(0, Table(Field(screen, "failRecordsDataGrid")).Rows.Count);
                        Assert.Equal("1", Scalar(db, "SELECT count(*) FROM products WHERE code = '" + tag + "-1'"));
                        Assert.Equal("Jugo de naranja grande " + tag, Scalar(db, "SELECT name FROM products WHERE product_id = " + orange));
                        Assert.Equal(200m, Convert.ToDecimal(db.QueryScalar("SELECT base_price FROM products WHERE product_id = " + orange)));
                        Assert.Equal("80", Scalar(db, "SELECT sp.price::int FROM supplier_product_price sp JOIN suppliers s ON s.supplier_id = sp.supplier_id WHERE s.name = 'Proveedor " + tag + "' AND sp.product_id = " + orange));
                        Assert.Equal(lists, Scalar(db, "SELECT count(*) FROM price_lists WHERE price_amt = 200 AND product_id = " + orange));
                    }
                    finally
                    {
                        File.Delete(file);
                    }
                    screen.Close();
                });
            }

            /// <summary>
            /// The promotions' assignment page: with no promotion, or no store or zone, it is refused; a
            /// store found by its name in the stores' search is assigned to the promotion found.
            /// </summary>
            public string PromotionStores()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    string code = Unique("PRM");
                    Assert.True(db.Update("INSERT INTO restaurant_promotions (promotion_id, name, description, promotion_type_id, starting_date, end_date, activated, deleted) "
                        + "VALUES ('" + code + "', 'Dos por uno " + code + "', 'Dos por uno', 1, CURRENT_DATE, CURRENT_DATE + 30, 1, 0)"));
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.PromotionsStdForm");
                    object promotions = Field(screen, "promotionsSearch");
                    object stores = Field(screen, "brandsAssignationVertical");

                    Call(screen, "buttonAssign_Click");
                    Assert.Contains("No hay promociones seleccionadas", messages.ToArray());

                    Text(promotions, "mskTxtName", code);
                    Call(promotions, "Search");
                    DataTable found = (DataTable)Field(promotions, "dtPromotions");
                    Assert.Equal(1, found.Rows.Count);
                    Assert.Equal(code, found.Rows[0]["promotion_id"]);
                    found.Rows[0]["select"] = "1";
                    Call(screen, "buttonAssign_Click");
                    Assert.Contains("No hay Sucursales o Zonas a quienes asignar la promoción", messages.ToArray());

                    // The stores' search opens as a dialog: a name no store has finds none, "tienda"
                    // finds store 1, which is ticked and added.
                    string dialogFailure = "the stores' search did not open";
                    int unmatched = -1;
                    Timer dialog = new Timer();
                    dialog.Interval = 200;
                    dialog.Tick += delegate
                    {
                        foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                            if (form.GetType().Name == "BrandsSearch" && form.Visible)
                            {
                                dialog.Stop();
                                try
                                {
                                    Text(form, "mskTxtStoreName", "ninguna " + code);
                                    Call(form, "buttonSearch_Click");
                                    unmatched = ((DataTable)Field(form, "dataTableSelected")).Rows.Count;
                                    Text(form, "mskTxtStoreName", "tienda");
                                    Call(form, "buttonSearch_Click");
                                    System.Windows.Forms.DataGrid storeGrid = (System.Windows.Forms.DataGrid)Field(form, "dataGridResult");
                                    DataView rows = (DataView)storeGrid.DataSource;
                                    int row = 0;
                                    while (rows[row]["store_id"].ToString() != "1")
                                        row++;
                                    GridColumnStylesCollection columns = storeGrid.TableStyles[0].GridColumnStyles;
                                    DataGridTests.ClickCell(storeGrid, row, columns.IndexOf(columns["select"]));
                                    DataGridTests.ClickCell(storeGrid, row, columns.IndexOf(columns["name"]));
                                    dialogFailure = "";
                                }
                                catch (Exception ex)
                                {
                                    dialogFailure = ex.ToString();
                                }
                                Call(form, "buttonCancel_Click");
                            }
                    };
                    dialog.Start();
                    Call(stores, "buttonBrandSearch_Click");
                    dialog.Stop();
                    Assert.True(dialogFailure == "", dialogFailure);
                    Assert.Equal(0, unmatched);
                    DataTable chosen = (DataTable)stores.GetType().GetProperty("DataTableBrands").GetValue(stores, null);
                    Assert.Equal(1, chosen.Rows.Count);
                    Assert.Equal("1", chosen.Rows[0]["store_id"].ToString());

                    Call(screen, "buttonAssign_Click");
                    Assert.Contains("Se realizó correctamente la asignación de las Promociones.", messages.ToArray());
                    Assert.Equal("1", Scalar(db, "SELECT count(*) FROM restaurant_promotion_stores WHERE store_id = 1 AND promotion_id = '" + code + "'"));
                    Assert.Equal(Scalar(db, "SELECT zone_id FROM stores WHERE store_id = 1"), Scalar(db, "SELECT group_id FROM restaurant_promotion_stores WHERE promotion_id = '" + code + "'"));
                    Assert.Equal(0, chosen.Rows.Count);
                    screen.Close();
                });
            }

            public string ProductWithoutRequiredFields()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.ProductStdForm");
                    string code = Unique("PRD");
                    Call(screen, "buttonAdd_Click");
                    Text(screen, "mskTxtAdmnCode", code);
                    Select(screen, "cmbAdmnUnitID", 1);
                    Select(screen, "cmbAdmnTaxType", 1);
                    Select(screen, "cmbAdmnCurrencyId", 1);
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Equal("0", Scalar(db, "SELECT count(*) FROM products WHERE code = '" + code + "'"));
                    Assert.Equal("", Control(screen, "mskTxtAdmnProductID").Text);

                    // Named and in a category, it still wants a price for its lists, which it
                    // takes from its list price.
                    Text(screen, "mskTxtAdmnName", "Agua mineral " + code);
                    Select(screen, "cmbAdmnCategoryID", Scalar(db, "SELECT category_id FROM categories WHERE code = 'BEB'"));
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Contains("Se debe asignar el precio a todas las listas de precio", messages.ToArray());
                    Assert.Equal("0", Scalar(db, "SELECT count(*) FROM products WHERE code = '" + code + "'"));
                    Text(screen, "mskTxtAdmnUnitaryCostExample", "12");
                    Call(screen, "btnAdmnSave_Click");
                    string id = Control(screen, "mskTxtAdmnProductID").Text;
                    Assert.Equal(id, Scalar(db, "SELECT product_id FROM products WHERE code = '" + code + "'"));
                    Assert.Equal(Scalar(db, "SELECT count(*) FROM prices WHERE COALESCE(deleted, 0) <> 1"),
                        Scalar(db, "SELECT count(*) FROM price_lists WHERE price_amt = 12 AND product_id = " + id));
                    screen.Close();
                });
            }

            /// <summary>A drink added in the screen (Agregar, its fields, Guardar) at that list price; its id.</summary>
            private static string Added(DataHelper db, Form screen, string code, string name, string price)
            {
                Call(screen, "buttonAdd_Click");
                Text(screen, "mskTxtAdmnCode", code);
                Text(screen, "mskTxtAdmnName", name + " " + code);
                Select(screen, "cmbAdmnCategoryID", Scalar(db, "SELECT category_id FROM categories WHERE code = 'BEB'"));
                Select(screen, "cmbAdmnUnitID", 1);
                Select(screen, "cmbAdmnTaxType", 1);
                Select(screen, "cmbAdmnCurrencyId", 1);
                Text(screen, "mskTxtAdmnUnitaryCostExample", price);
                Call(screen, "btnAdmnSave_Click");
                string id = Control(screen, "mskTxtAdmnProductID").Text;
                Assert.Equal(id, Scalar(db, "SELECT product_id FROM products WHERE code = '" + code + "'"));
                return id;
            }

            /// <summary>The product's lists opened, a list's margin (or fixed amount) typed and its cell left, as the user does.</summary>
            public string PriceListMargin()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.ProductStdForm");
                    string id = Added(db, screen, Unique("MRG"), "Jugo de mango", "10");
                    ((TabControl)Field(screen, "tabAdmnControl")).SelectedTab = (TabPage)Field(screen, "tabPagePOS");
                    Show();
                    System.Windows.Forms.DataGrid lists = (System.Windows.Forms.DataGrid)Field(screen, "dgdAdmnPriceLists");

                    // 30% on its cost of 10 gives the list 13 once the cell is left.
                    DataTable prices = (DataTable)Field(screen, "DataTablePriceLists");
                    string list = prices.Rows[0]["price_list_id"].ToString();
                    prices.Rows[0]["utility_or_fixed_amt"] = 30;
                    lists.CurrentCell = new DataGridCell(1, 0);
                    Assert.Equal(13m, Convert.ToDecimal(prices.Rows[0]["suggested_price"]));
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Equal("13.00/30/0", Scalar(db, "SELECT price_amt::numeric(10,2) || '/' || utility::int || '/' || suggested_price_by FROM price_lists "
                        + "WHERE product_id = " + id + " AND price_list_id = " + list));

                    // By a fixed amount the lists show their fixed amounts: 5 more than its cost gives 15.
                    ((RadioButton)Field(screen, "rbdAdmnFixedAmt")).Checked = true;
                    Show();
                    prices = (DataTable)Field(screen, "DataTablePriceLists");
                    Assert.Equal("0", Convert.ToDecimal(prices.Rows[0]["utility_or_fixed_amt"]).ToString("0"));
                    prices.Rows[0]["utility_or_fixed_amt"] = 5;
                    lists.CurrentCell = new DataGridCell(2, 0);
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Equal("15.00/5/1", Scalar(db, "SELECT price_amt::numeric(10,2) || '/' || fixed_amt::int || '/' || suggested_price_by FROM price_lists "
                        + "WHERE product_id = " + id + " AND price_list_id = " + list));
                    screen.Close();
                });
            }

            public string SubstituteOfANewProduct()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    string code = Unique("NSU");
                    string other = NewProduct(db, Unique("SUS"), "Agua de tamarindo " + code, 18);
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.ProductStdForm");
                    string id = Added(db, screen, code, "Agua de piña", "15");

                    // Saved, and not opened again, it takes a substitute.
                    ((TabControl)Field(screen, "tabAdmnControl")).SelectedTab = (TabPage)Field(screen, "tabPageSubstitutes");
                    Show();
                    Call(screen, "btnSPSearch_Click");
                    object substitutes = Field(screen, "msSubstitutes");
                    object left = substitutes.GetType().GetProperty("LeftDataContainer").GetValue(substitutes, null);
                    DataTable candidates = (DataTable)left.GetType().GetProperty("DataSource").GetValue(left, null);
                    Tick(left, candidates.Select("id = " + other)[0]);
                    Call(substitutes, "AddOne_Click");
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Equal(other, Scalar(db, "SELECT substitute_product_id FROM substitute_products WHERE base_product_id = " + id));
                    screen.Close();
                });
            }

            /// <summary>The products with those ids ticked among the candidates of the tab's selector (its search button) and added.</summary>
            private static void Relate(Form screen, string tab, string search, string selector, params string[] ids)
            {
                ((TabControl)Field(screen, "tabAdmnControl")).SelectedTab = (TabPage)Field(screen, tab);
                Show();
                Call(screen, search);
                object chosen = Field(screen, selector);
                object left = chosen.GetType().GetProperty("LeftDataContainer").GetValue(chosen, null);
                DataTable candidates = (DataTable)left.GetType().GetProperty("DataSource").GetValue(left, null);
                foreach (string id in ids)
                    Tick(left, candidates.Select("id = " + id)[0]);
                Call(chosen, "AddOne_Click");
            }

            /// <summary>
            /// Two substitutes, a similar and a supplementary product, saved three times: they are stored once, and the
            /// product opens again; a substitute taken back is deleted.
            /// </summary>
            public string RelatedProductsSavedAgain()
            {
                return Run(delegate
                {
                    DataHelper db = Database();
                    AnswerMessages();
                    string code = Unique("REL");
                    string one = NewProduct(db, Unique("SUS"), "Agua de melón " + code, 18);
                    string two = NewProduct(db, Unique("SUS"), "Agua de sandía " + code, 18);
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.ProductStdForm");
                    string id = Added(db, screen, code, "Agua de pepino", "15");
                    Relate(screen, "tabPageSubstitutes", "btnSPSearch_Click", "msSubstitutes", one, two);
                    Relate(screen, "tabPageSimilar", "btnSimilarSearch_Click", "msSimilars", one);
                    Relate(screen, "tabPageSupplementary", "btnSupplementary_Click", "msSupplementary", two);
                    Call(screen, "btnAdmnSave_Click");
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Equal("2 1 1", Scalar(db, "SELECT (SELECT count(*) FROM substitute_products WHERE base_product_id = " + id + ") || ' ' || (SELECT count(*) FROM similar_products WHERE base_product_id = "
                        + id + ") || ' ' || (SELECT count(*) FROM supplementary_products WHERE base_product_id = " + id + ")"));

                    Call(screen, "btnAdmnCancel_Click");
                    Text(screen, "mskTxtCode", code);
                    Call(screen, "buttonSearch_Click");
                    CurrentRow(Field(screen, "dataGridResult"), "product_id", id);
                    Call(screen, "buttonEdit_Click");
                    Assert.Equal(id, Control(screen, "mskTxtAdmnProductID").Text);
                    object substitutes = Field(screen, "msSubstitutes");
                    object right = substitutes.GetType().GetProperty("RightDataContainer").GetValue(substitutes, null);
                    DataTable chosen = (DataTable)right.GetType().GetProperty("DataSource").GetValue(right, null);
                    Assert.Equal(2, chosen.Rows.Count);

                    // One taken back (the list loaded holds a price the candidates' list lacks) and saved: one is left.
                    Tick(right, chosen.Select("id = " + one)[0]);
                    Call(substitutes, "RemoveOne_Click");
                    Call(screen, "btnAdmnSave_Click");
                    Assert.Equal(two, Scalar(db, "SELECT string_agg(substitute_product_id::varchar, ',') FROM substitute_products WHERE base_product_id = " + id));
                    screen.Close();
                });
            }

            /// <summary>Ingredientes: the recipe found by its name and chosen is copied into the screen's recipe row.</summary>
            public string IngredientsRecipe()
            {
                return Run(delegate
                {
                    Database();
                    AnswerMessages();
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.IngredientStdForm");
                    Text(screen, "mskTxtName", "Hot cakes");
                    Call(screen, "buttonSearch_Click");
                    CurrentRow(Field(screen, "dataGridResult"), "code", "REC-001");
                    Call(screen, "buttonApply_Click");
                    DataTable recipe = (DataTable)Field(screen, "dt");
                    Assert.Single(recipe.Rows);
                    Assert.Equal("REC-001", recipe.Rows[0]["code"]);
                    Assert.Equal(typeof(decimal), recipe.Columns["purchase_base_price"].DataType);
                    screen.Close();
                });
            }
        }
    }
}
