using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using SuiteForm = Pritelor.Suite.Forms.SuiteForm;
using static Pritelor.Suite.Tests.Shell.ProgramRun;

namespace Pritelor.Suite.Tests.Screens.Restaurant
{
    /// <summary>
    /// The restaurant screens as the program opens them: a top-level screen as the main form's
    /// OpenForm does (InitializeForm with the logged-in main form as parent), a dialog as the
    /// screen that opens it does (its variables on the opener, the dialog over it); their fields
    /// set and their buttons' handlers called; the result read from the database. The message
    /// boxes and the point of sale's message dialogs are answered and their texts kept; the
    /// supervisor's authorisation is given as admin. Each test works on its own table and slips,
    /// freed first.
    /// </summary>
    [Collection("Session")]
    public class RestaurantScreenTests
    {
        private static void Check(Func<ScreenProbe, string> job)
        {
            string failure = job(ProgramDomain.Create<ScreenProbe>());
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheFloorAndDeliverySectorsAreKeptInTheirCatalogues() { Check(p => p.Catalogues()); }

        [Fact]
        public void AWaiterEntersOpensATableWithItsDinersOrdersOnASlipAndLeaves() { Check(p => p.Waiter()); }

        [Fact]
        public void TheCashierGivesAWaiterSlipsMovesHisTableAndCutsHimOnlyWithNoOpenAccount() { Check(p => p.WaiterAdministration()); }

        [Fact]
        public void AnAccountIsDiscountedPrintedWithItsBoldLinesLeftPendingAndPaid() { Check(p => p.AccountPaid()); }

        [Fact]
        public void AProductIsCancelledAnotherChangedTheAccountMovedToAnotherTableAndCancelled() { Check(p => p.AccountCancelled()); }

        [Fact]
        public void WithNoReasonKeptAProductIsCancelledOnceItsReasonIsWritten() { Check(p => p.CancelledWithWrittenReason()); }

        [Fact]
        public void AProductChangedWhoseNewLineIsNotSavedIsNotReportedComplete() { Check(p => p.ChangeNotSaved()); }

        [Fact]
        public void AnAccountSplitInTwoKeepsItsLinesAndTotal() { Check(p => p.AccountSplit()); }

        [Fact]
        public void AnAccountSplitRefusedForItsSecondAccountAddsNoAccountAndKeepsItsLines() { Check(p => p.AccountSplitRefused()); }

        [Fact]
        public void AnAccountWithAGlobalDiscountSplitInTwoKeepsEachPartsShareOfTheDiscount() { Check(p => p.AccountSplitDiscounted()); }

        [Fact]
        public void ADeliveryOrderIsGivenToTheDeliveryPersonDeliveredAndPaidAtHisCut() { Check(p => p.Delivery()); }

        [Fact]
        public void AnUnknownPhoneOpensTheNewCustomersFormItsCustomersOrderTakesTheSectorsFeeAndIsListedAtItsAddress() { Check(p => p.DeliveryNewCustomer()); }

        [Fact]
        public void AnOrderPickedUpIsPaidAtTheCounterAndAnotherIsCancelled() { Check(p => p.DeliveryPaidAndCancelled()); }

        [Fact]
        public void ADeliveryOrdersCambioDeGivesItsChangeOnScreenOnItsTicketAndWhenTakenBack() { Check(p => p.DeliveryChange()); }

        [Fact]
        public void ADeliveryOrdersProductIsRemovedOnTheGlobalTabAnotherCancelledAndAnotherReturned() { Check(p => p.DeliveryProductsRemovedCancelledAndReturned()); }

        [Fact]
        public void TheReportsGiveThePaidAccountsOfTheDay() { Check(p => p.Reports()); }

        [Fact]
        public void TheWaiterScreenRefusesAWrongPasswordAUsedSlipAndAnEmptyCommand() { Check(p => p.WaiterRefusals()); }

        [Fact]
        public void AnAccountIsNotPaidBelowItsTotalNorLeftPendingWithNoProducts() { Check(p => p.AccountRefusals()); }

        [Fact]
        public void LiberarMesaFreesTheTableOfAnEmptyAccountAndRefusesOneWithProductsOrInUse() { Check(p => p.TableFreed()); }

        public class ScreenProbe : MarshalByRefObject
        {
            private readonly ArrayList messages = new ArrayList();
            private string answer = "";
            private string diner = "";
            private SuiteForm parent;
            private readonly int tag = new Random().Next(10, 99);

            /// <summary>The tables the jobs write: their rows are kept before each job and put back after it.</summary>
            private static readonly string[] Written = ("orders order_lines payment_lines holded_orders holded_order_lines restaurant_commands restaurant_commands_range " +
                "restaurant_customer_account restaurant_deliverymen restaurant_registers restaurant_tables restaurant_table_location restaurant_table_sections " +
                "restaurant_table_type delivery_sector zones zone_states petty_cash_expense cancelation_devolution_concepts").Split(' ');

            private string Run(Action body)
            {
                string[] kept = Written.Select(t => Text("SELECT COALESCE(json_agg(x), '[]')::text FROM " + t + " x")).ToArray();
                try
                {
                    body();
                    return "";
                }
                catch (Exception ex)
                {
                    Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    return inner.GetType().Name + ": " + inner.Message + "\nsaid: " + string.Join(" | ", messages.ToArray()) + "\n" + inner.StackTrace;
                }
                finally
                {
                    // The screens are closed and the connections of this test's domain given back.
                    foreach (Form form in new ArrayList(Application.OpenForms))
                        form.Dispose();
                    for (int i = 0; i < Written.Length; i++)
                        Assert.True(Db.Update("DELETE FROM " + Written[i]) && Db.Update("INSERT INTO " + Written[i] + " SELECT * FROM json_populate_recordset(NULL::" + Written[i] +
                            ", @rows@::json)", new Hashtable { { "@rows@", kept[i] } }), Written[i] + ": " + Db.exception.Message);
                    if (parent != null && parent.DataHelper != null)
                        parent.DataHelper.Disconnect();
                    if (connection != null)
                        connection.Disconnect();
                    connection = null;
                    Npgsql.NpgsqlConnection.ClearAllPools();
                }
            }

            #region The program's ways

            /// <summary>The logged-in main form's stand-in: the session and its connection, shared with the screens.</summary>
            private SuiteForm Parent()
            {
                if (parent != null)
                    return parent;
                parent = Shell.ProgramRun.Parent(SessionProbe.Connect());
                parent.Share = true;
                parent.Variables = new Hashtable();
                return parent;
            }

            /// <summary>The screen of that type opened over the opener (the main form for a top-level screen), once started.</summary>
            private SuiteForm Open(string typeName, SuiteForm opener)
            {
                Type type = Type.GetType("Pritelor.Suite.Erp.Forms." + typeName + ", Pritelor.Suite.Erp.Forms", true);
                SuiteForm screen = (SuiteForm)Activator.CreateInstance(type);
                Timer timer = Answering();
                try
                {
                    screen.InitializeForm(opener);
                    for (int i = 0; i < 50 && screen.AppSession == null; i++)
                        Application.DoEvents();
                    Pump(20);
                }
                finally
                {
                    timer.Stop();
                }
                Assert.NotNull(screen.AppSession);
                return screen;
            }

            private SuiteForm Open(string typeName)
            {
                return Open(typeName, Parent());
            }

            private Timer Answering()
            {
                Timer timer = new Timer();
                timer.Interval = 50;
                timer.Tick += delegate { AnswerDialogs(); };
                timer.Start();
                return timer;
            }

            private static void Pump(int times)
            {
                for (int i = 0; i < times; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(5);
                }
            }

            /// <summary>Calls the handler (or method) while answering the dialogs it shows.</summary>
            private object Call(object target, string handler, params object[] arguments)
            {
                MethodInfo method = null;
                for (Type type = target.GetType(); method == null && type != null; type = type.BaseType)
                    method = type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                Assert.True(method != null, "no " + handler);
                if (arguments.Length == 0 && method.GetParameters().Length == 2)
                    arguments = new object[] { null, EventArgs.Empty };
                Timer timer = Answering();
                try
                {
                    object result = method.Invoke(target, arguments);
                    Pump(5);
                    return result;
                }
                finally
                {
                    timer.Stop();
                }
            }

            /// <summary>Notes the texts of the open message boxes and answers them (with the button of text answer, else the first).</summary>
            private void AnswerDialogs()
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    string kind = form.GetType().Name;
                    if (form.Visible && kind == "POSComensalForm" && diner != "")
                    {
                        Key(form, "pmTxtComensal", diner);
                        form.GetType().GetMethod("pBtnAceptar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                        continue;
                    }
                    if (!form.Visible || (kind != "MessageBoxForm" && kind != "POSMessageBox"))
                        continue;
                    Button chosen = null;
                    foreach (Control control in Controls(form))
                    {
                        if (control is Label && control.Text.Length > 1 && !messages.Contains(control.Text))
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

            private bool Said(string start)
            {
                foreach (object text in messages)
                    if (Convert.ToString(text).StartsWith(start))
                        return true;
                return false;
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

            /// <summary>Types into the field (a picture box of the point of sale takes it in its inner box).</summary>
            private static void Key(object target, string field, string text)
            {
                object control = Field(target, field);
                if (control is global::Pritelor.Next.Windows.Forms.PictureMaskedTextBox)
                    ((global::Pritelor.Next.Windows.Forms.PictureMaskedTextBox)control).Text = text;
                else
                    ((Control)control).Text = text;
            }

            private static void Choose(object target, string field, string value)
            {
                ComboBox combo = (ComboBox)Field(target, field);
                for (int i = 0; i < combo.Items.Count; i++)
                {
                    combo.SelectedIndex = i;
                    if (Convert.ToString(combo.SelectedValue) == value)
                    {
                        Pump(3);
                        return;
                    }
                }
                throw new Exception("no " + value + " in " + field);
            }

            /// <summary>Brings the tab pages holding the grid to the front and makes the row of that value current.</summary>
            private static void Row(object grid, string column, string value)
            {
                for (Control control = (Control)grid; control != null; control = control.Parent)
                    if (control is TabPage && control.Parent is TabControl)
                        ((TabControl)control.Parent).SelectedTab = (TabPage)control;
                Pump(5);
                DataTable table = Table(grid);
                for (int i = 0; i < table.Rows.Count; i++)
                    if (table.Rows[i][column].ToString() == value)
                    {
                        ((System.Windows.Forms.DataGrid)grid).CurrentRowIndex = i;
                        Pump(2);
                        return;
                    }
                throw new Exception("no row of " + column + " " + value);
            }

            private static DataHelper connection;

            /// <summary>The test's own connection, for reading the results and freeing its table.</summary>
            private static DataHelper Db
            {
                get
                {
                    if (connection == null)
                        connection = SessionProbe.Connect();
                    return connection;
                }
            }

            private static object Scalar(string sql)
            {
                return Db.QueryScalar(sql);
            }

            private static string Text(string sql)
            {
                return Convert.ToString(Scalar(sql));
            }

            /// <summary>The supervisor (admin) authorises in the restaurant's login dialog that the form's button opens.</summary>
            private void Authorise(SuiteForm opener)
            {
                SuiteForm login = Open("RestaurantLoginForm", opener);
                Key(login, "txtLogin", "admin");
                Key(login, "txtPassword", "admin");
                Call(login, "butAccept_Click");
                login.Close();
                Pump(3);
            }

            #endregion

            #region The restaurant's data

            /// <summary>Frees the table (back to the waiter mesero) and the slips of this test.</summary>
            private static void Free(int tableNumber, params int[] slips)
            {
                DataHelper db = Db;
                db.Update("UPDATE restaurant_customer_account SET status = 'C' WHERE status IN ('A', 'P') AND table_id = (SELECT table_id FROM restaurant_tables WHERE store_id = 1 AND table_number = " + tableNumber + ")");
                db.Update("UPDATE restaurant_tables SET selected = 0, joined_table_id = NULL, usr_id = 5901, assigned = 1 WHERE store_id = 1 AND table_number = " + tableNumber);
                foreach (int slip in slips)
                    db.Update("DELETE FROM restaurant_commands WHERE command_id = " + slip);
            }

            /// <summary>The waiter mesero orders the products (by code) on the table with that slip, from the waiter screen; returns the account.</summary>
            private int Order(int tableNumber, int slip, params string[] codes)
            {
                SuiteForm waiter = Open("POSWaiterForm");
                Key(waiter, "pmTxtMesIniCampoMesero", "mesero");
                Call(waiter, "pBtnBtnMesIniAceptar_Click");
                object button = TableButton(waiter, tableNumber);
                Call(waiter, "TableButtonSelection_Click", button, EventArgs.Empty);
                if (Front(waiter) == "panelFrmConfigMesa")
                {
                    Key(waiter, "pmTxtConfMesaPersonas", "2");
                    Key(waiter, "pmTxtConfMesaSillas", "2");
                    Call(waiter, "pBtnConfigMesaAceptar_Click");
                }
                Key(waiter, "pmTxtComandaNueva", slip.ToString());
                Call(waiter, "pBtnComandaAceptar_Click");
                foreach (string code in codes)
                {
                    Key(waiter, "pmTxtCodigoCode", code);
                    Key(waiter, "pmTxtCodigoCant", "1");
                    Call(waiter, "pBtnCodigoAceptar_Click");
                }
                Call(waiter, "pBtnSProdProsComanda_Click");
                waiter.Close();
                Pump(3);
                return Convert.ToInt32(Scalar("SELECT a.account_id FROM restaurant_customer_account a JOIN restaurant_tables t ON t.table_id = a.table_id " +
                    "WHERE t.store_id = 1 AND t.table_number = " + tableNumber + " AND a.status = 'A' ORDER BY a.account_id DESC LIMIT 1"));
            }

            private static object TableButton(SuiteForm waiter, int tableNumber)
            {
                for (int i = 1; i <= 12; i++)
                {
                    Control button = (Control)Field(waiter, "pBtnBtnAsigMMesa" + i);
                    if (button.Visible && button.Text == tableNumber.ToString())
                        return button;
                }
                throw new Exception("table " + tableNumber + " is not the waiter's");
            }

            /// <summary>The panel of the waiter screen in front.</summary>
            private static string Front(SuiteForm waiter)
            {
                foreach (Control panel in ((Control)Field(waiter, "panelForma")).Controls)
                    if (panel.Name != "panelKeyboard" && panel.Name != "panelTopHeader")
                        return panel.Name;
                return "";
            }

            /// <summary>"product x quantity : mode" of the held lines of the account, in order.</summary>
            private static string Lines(int account)
            {
                return Text("SELECT string_agg(l.product_code || 'x' || l.qty_ordered || ':' || l.mode, ',' ORDER BY l.holded_order_line_id) FROM holded_order_lines l " +
                    "JOIN holded_orders h ON h.holded_order_id = l.holded_order_id AND h.activated = 1 WHERE h.account_id = " + account);
            }

            private static decimal Held(int account)
            {
                return Convert.ToDecimal(Scalar("SELECT COALESCE(round(sum(l.total_line), 2), 0) FROM holded_order_lines l JOIN holded_orders h ON h.holded_order_id = l.holded_order_id " +
                    "AND h.activated = 1 WHERE l.mode NOT IN ('9', '10') AND h.account_id = " + account));
            }

            /// <summary>The cashier's screen of the account, as the cashier's administration opens it.</summary>
            private SuiteForm AccountScreen(int account)
            {
                SuiteForm opener = Parent();
                opener.Variables = new Hashtable();
                opener.Variables.Add("account_id", account);
                opener.Variables.Add("usr_id", Convert.ToInt32(Scalar("SELECT usr_id FROM restaurant_customer_account WHERE account_id = " + account)));
                return Open("ActiveAccAdmin", opener);
            }

            private void PrintToPending(SuiteForm accountScreen)
            {
                answer = "Yes";
                Call(accountScreen, "btnAccPrint_Click");
                answer = "";
            }

            /// <summary>The pending accounts' payment screen of the account, as the cashier's administration opens it.</summary>
            private SuiteForm PaymentScreen(int account)
            {
                SuiteForm opener = Parent();
                opener.Variables = new Hashtable();
                opener.Variables.Add("account_id", account);
                opener.Variables.Add("usr_id", Convert.ToInt32(Scalar("SELECT usr_id FROM restaurant_customer_account WHERE account_id = " + account)));
                return Open("POSPendentAccounts", opener);
            }

            private void AddPayment(SuiteForm payment, string type, string amount)
            {
                ListBox types = (ListBox)Field(payment, "lbxPaymentType");
                types.SelectedIndex = types.Items.IndexOf(type);
                Pump(3);
                Key(payment, "mskTxtAmount", amount);
                Call(payment, "btnAddPayment_Click");
            }

            #endregion

            public string Catalogues()
            {
                return Run(delegate
                {
                    string name = "Terraza " + tag + DateTime.Now.ToString("mmss");
                    SuiteForm zones = Open("Catalogos.RestaurantZoneStdForm");
                    Call(zones, "buttonAdd_Click");
                    Choose(zones, "cmbStoreNew", "1");
                    Key(zones, "mskDescriptionNew", name);
                    Call(zones, "btnSave_Click");
                    string zone = Text("SELECT zone_number FROM restaurant_table_sections WHERE store_id = 1 AND description = '" + name + "'");
                    Assert.NotEqual("", zone);

                    SuiteForm sections = Open("Catalogos.RestaurantSectionStdForm");
                    Call(sections, "buttonAdd_Click");
                    Choose(sections, "cmbStoreNew", "1");
                    Choose(sections, "cmbZoneNew", zone);
                    Key(sections, "mskDescriptionNew", "Barra " + name);
                    Call(sections, "buttonSave_Click");
                    string section = Text("SELECT location_id FROM restaurant_table_location WHERE zone_number = " + zone + " AND description = 'Barra " + name + "'");
                    Assert.NotEqual("", section);

                    SuiteForm kinds = Open("Catalogos.RestaurantTableTypeStdForm");
                    Call(kinds, "buttonAdd_Click");
                    Key(kinds, "mskNameNew", "Periquera " + name);
                    Key(kinds, "mskDescriptionNew", "Mesa alta");
                    Call(kinds, "btnSave_Click");
                    string kind = Text("SELECT table_type_id FROM restaurant_table_type WHERE name = 'Periquera " + name + "'");
                    Assert.NotEqual("", kind);

                    int number = 100 + new Random().Next(800);
                    SuiteForm tables = Open("Catalogos.RestaurantTableStdForm");
                    Call(tables, "buttonAdd_Click");
                    Choose(tables, "cmbStoreNew", "1");
                    Choose(tables, "cmbZoneNew", zone);
                    Choose(tables, "cmbSectionNew", section);
                    Choose(tables, "cmbTableType", kind);
                    Key(tables, "mskChairQuantityNew", "6");
                    Key(tables, "mskTableNumberNew", number.ToString());
                    Call(tables, "buttonSave_Click");
                    Assert.Equal("6/" + zone + "/" + section + "/" + kind, Text("SELECT chair_number || '/' || zone_number || '/' || location_id || '/' || table_type_id " +
                        "FROM restaurant_tables WHERE store_id = 1 AND deleted = 0 AND table_number = " + number));
                    // The same number twice in a store is refused
                    Call(tables, "buttonAdd_Click");
                    Choose(tables, "cmbStoreNew", "1");
                    Choose(tables, "cmbZoneNew", zone);
                    Choose(tables, "cmbSectionNew", section);
                    Choose(tables, "cmbTableType", kind);
                    Key(tables, "mskChairQuantityNew", "2");
                    Key(tables, "mskTableNumberNew", number.ToString());
                    Call(tables, "buttonSave_Click");
                    Assert.True(Said("Ya existe una mesa con ese numero"), string.Join("|", (string[])messages.ToArray(typeof(string))));
                    Assert.Equal("1", Text("SELECT count(*) FROM restaurant_tables WHERE store_id = 1 AND deleted = 0 AND table_number = " + number));

                    SuiteForm states = Open("ZonesStdForm");
                    Call(states, "buttonAdd_Click");
                    // A zone is refused without its name, then without a state
                    string kept = Text("SELECT count(*) FROM zones");
                    Call(states, "btnAdmnSave_Click");
                    Assert.True(Said("Necesita llenar el campo de Nombre de la Zona"), string.Join("|", (string[])messages.ToArray(typeof(string))));
                    Key(states, "mskTxtAdmnZoneName", "Norte " + name);
                    Call(states, "btnAdmnSave_Click");
                    Assert.True(Said("Necesita asignar por lo menos un Estado a la Zona"), string.Join("|", (string[])messages.ToArray(typeof(string))));
                    Assert.Equal(kept, Text("SELECT count(*) FROM zones"));
                    Call(states, "btnAdd_Click");
                    Call(states, "btnAdmnSave_Click");
                    Assert.Equal("1", Text("SELECT count(s.state_id) FROM zones z JOIN zone_states s ON s.zone_id = z.zone_id WHERE z.name = 'Norte " + name + "'"));

                    SuiteForm sectors = Open("DeliverySectorStdForm");
                    Call(sectors, "btnAdd_Click");
                    Key(sectors, "mskTxtNewName", "Sur " + name);
                    Key(sectors, "mskTxtPrice", "35");
                    Key(sectors, "mskTxtAvgTime", "40");
                    ((CheckBox)Field(sectors, "chkActivated")).Checked = true;
                    Call(sectors, "btnSave_Click");
                    Assert.Equal("35/40/1", Text("SELECT price || '/' || delivery_avg_time || '/' || activated FROM delivery_sector WHERE name = 'Sur " + name + "'"));
                });
            }

            public string Waiter()
            {
                return Run(delegate
                {
                    Free(1, 101);
                    Db.Update("UPDATE restaurant_registers SET exit_date = CURRENT_TIMESTAMP WHERE employee_id = 5901 AND exit_date IS NULL");
                    SuiteForm waiter = Open("POSWaiterForm");
                    Assert.Equal("panelFrmMeseroInicial", Front(waiter));
                    Call(waiter, "pBtnBtnMesIniRegEntrada_Click");
                    Key(waiter, "pmTxtRegMMesero", "mesero");
                    Key(waiter, "pmTxtRegMPass", "1234");
                    Call(waiter, "pBtnBtnRegMAceptar_Click");
                    Assert.Equal("1", Text("SELECT count(*) FROM restaurant_registers WHERE employee_id = 5901 AND exit_date IS NULL"));

                    Key(waiter, "pmTxtMesIniCampoMesero", "mesero");
                    Call(waiter, "pBtnBtnMesIniAceptar_Click");
                    Assert.Equal("panelFrmAsignarMesa", Front(waiter));
                    Call(waiter, "TableButtonSelection_Click", TableButton(waiter, 1), EventArgs.Empty);
                    Assert.Equal("panelFrmConfigMesa", Front(waiter));
                    Key(waiter, "pmTxtConfMesaPersonas", "3");
                    Key(waiter, "pmTxtConfMesaSillas", "3");
                    Call(waiter, "pBtnConfigMesaAceptar_Click");
                    Assert.Equal("panelFrmComanda", Front(waiter));
                    Assert.Equal("1/3/3", Text("SELECT selected || '/' || persons_quantity || '/' || chair_number FROM restaurant_tables WHERE table_id = 5901"));
                    int account = Convert.ToInt32(Scalar("SELECT account_id FROM restaurant_customer_account WHERE table_id = 5901 AND status = 'A'"));

                    Key(waiter, "pmTxtComandaNueva", "101");
                    Call(waiter, "pBtnComandaAceptar_Click");
                    Assert.Equal("panelFrmSelectProducts", Front(waiter));
                    Key(waiter, "pmTxtCodigoCode", "RE-001");
                    Key(waiter, "pmTxtCodigoCant", "2");
                    Call(waiter, "pBtnCodigoAceptar_Click");
                    Key(waiter, "pmTxtCodigoCode", "RE-003");
                    Key(waiter, "pmTxtCodigoCant", "1");
                    Call(waiter, "pBtnCodigoAceptar_Click");
                    // The horchata goes to diner 2
                    Call(waiter, "lvTicket_ItemClick", new object[] { SelectLast(waiter) });
                    diner = "2";
                    Call(waiter, "pBtnSProdComensal_Click");
                    diner = "";
                    Call(waiter, "pBtnSProdProsComanda_Click");
                    Assert.Equal("panelFrmMeseroInicial", Front(waiter));

                    Assert.Equal("RE-001x1:1,RE-001x1:1,RE-003x1:1", Lines(account));
                    Assert.Equal("1,1,2", Text("SELECT string_agg(l.comensal::text, ',' ORDER BY l.holded_order_line_id) FROM holded_order_lines l JOIN holded_orders h " +
                        "ON h.holded_order_id = l.holded_order_id AND h.activated = 1 WHERE h.account_id = " + account));
                    Assert.Equal("U/" + account, Text("SELECT status || '/' || account_id FROM restaurant_commands WHERE command_id = 101"));
                    Assert.Equal(255.2m, Convert.ToDecimal(Scalar("SELECT total FROM restaurant_customer_account WHERE account_id = " + account)));

                    // The exit's message tells the time of the exit (the entry was two hours before)
                    Db.Update("UPDATE restaurant_registers SET entry_date = entry_date - interval '2 hours' WHERE employee_id = 5901 AND exit_date IS NULL");
                    Call(waiter, "pBtnBtnMesIniRegSalida_Click");
                    Key(waiter, "pmTxtRegMSMesero", "mesero");
                    Key(waiter, "pmTxtRegMSPass", "1234");
                    Call(waiter, "pBtnBtnRegMSAceptar_Click");
                    Assert.Equal("0", Text("SELECT count(*) FROM restaurant_registers WHERE employee_id = 5901 AND exit_date IS NULL"));
                    string exit = Convert.ToDateTime(Scalar("SELECT max(exit_date) FROM restaurant_registers WHERE employee_id = 5901")).ToShortTimeString();
                    Assert.Contains(messages.Cast<object>().Select(Convert.ToString), m => m.StartsWith("Se registró la salida") && m.Contains("Hora: " + exit));
                });
            }

            private static object SelectLast(SuiteForm waiter)
            {
                object list = Field(waiter, "lvTicket");
                list.GetType().GetProperty("SelectedIndex").SetValue(list, ((ArrayList)Field(waiter, "posBasket")).Count - 1, null);
                return list;
            }

            public string WaiterAdministration()
            {
                return Run(delegate
                {
                    Free(6, 210);
                    DataHelper db = Db;
                    db.Update("DELETE FROM restaurant_commands_range WHERE initial_range BETWEEN 300 AND 349");
                    db.Update("DELETE FROM restaurant_commands WHERE command_id BETWEEN 300 AND 349");
                    db.Update("UPDATE restaurant_tables SET usr_id = 5902 WHERE store_id = 1 AND table_number = 6");
                    SuiteForm waiters = Open("POSWaiterAdminInit");
                    Row(Field(waiters, "dgdWaiter"), "usr_id", "5902");
                    Call(waiters, "lblBtnWaiterConsult_Click");
                    SuiteForm admin = Open("POSWaiterAdmin", waiters);
                    Assert.Equal("Meseros - Ana López", admin.Text);
                    Call(admin, "LoadTableInitial");
                    DataRow six = Table(Prop(Field(admin, "mulSelTablesAssign"), "LeftDataContainer")).Rows.Cast<DataRow>().Single(r => r["table_number"].ToString() == "6");
                    // Table 6 goes to mesero
                    six["bool"] = true;
                    Call(admin, "lblBtnTablesTransfer_Click");
                    SuiteForm transfer = Open("POSDialogTransferTable", admin);
                    Row(Field(transfer, "dgdTransferTable"), "usr_id", "5901");
                    Call(transfer, "lblBtnTransferAccept_Click");
                    Authorise(transfer);
                    Call(transfer, "lblBtnTransferAccept_OpenToReturn");
                    Assert.Equal("5901", Text("SELECT usr_id FROM restaurant_tables WHERE store_id = 1 AND table_number = 6"));

                    Call(admin, "lblBtnCmdNew_Click");
                    SuiteForm slips = Open("POSDialogWaiterNewCmd", admin);
                    Key(slips, "mskTxtInitCmd", "300");
                    Key(slips, "mskTxtFinalCmd", "349");
                    Call(slips, "btnNwCmdAcept_Click");
                    Assert.Equal("5902/A/349", Text("SELECT usr_id || '/' || status || '/' || end_range FROM restaurant_commands_range WHERE initial_range = 300"));
                    // A range over slips already handed out is refused
                    Call(admin, "lblBtnCmdNew_Click");
                    slips = Open("POSDialogWaiterNewCmd", admin);
                    Key(slips, "mskTxtInitCmd", "320");
                    Key(slips, "mskTxtFinalCmd", "360");
                    Call(slips, "btnNwCmdAcept_Click");
                    Assert.True(Said("El rango de comandas no es valido"));
                    Assert.Equal("0", Text("SELECT count(*) FROM restaurant_commands_range WHERE initial_range = 320"));

                    // Ana's account on table 6 is open: her cut is refused
                    db.Update("INSERT INTO restaurant_registers (sequence_id, employee_id, entry_date, exit_date, closed) VALUES (nextval('sq_restaurant_registers'), 5902, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP, 0)");
                    db.Update("INSERT INTO restaurant_customer_account (account_id, account_number, table_id, usr_id, status, pos_type, store_id, pos_id, deleted) " +
                        "SELECT nextval('sq_restaurant_account'), currval('sq_restaurant_account'), table_id, 5902, 'A', 1, 1, 1, 0 FROM restaurant_tables WHERE store_id = 1 AND table_number = 6");
                    Call(admin, "LoadConfigInitial");
                    Call(admin, "lblBtnCashierCut_Click");
                    Assert.True(Said("El mesero aun tiene cuentas activas"));
                    Assert.Equal("0", Text("SELECT min(closed) FROM restaurant_registers WHERE employee_id = 5902"));
                    Free(6);
                    // Slip 301 used, 300 not: at the cut 300 is held for its recovery, 302-349 are freed
                    db.Update("INSERT INTO restaurant_commands (command_id, account_id, status, usr_id, command_date, pos_id, store_id) VALUES (301, -1, 'U', 5902, CURRENT_TIMESTAMP, 1, 1)");
                    Call(admin, "LoadConfigInitial");
                    Call(admin, "lblBtnCashierCut_Click");
                    Assert.Equal("1", Text("SELECT min(closed) FROM restaurant_registers WHERE employee_id = 5902"));
                    Assert.Equal("300-301:X,302-349:R", Text("SELECT string_agg(initial_range || '-' || end_range || ':' || status, ',' ORDER BY initial_range) FROM restaurant_commands_range WHERE initial_range BETWEEN 300 AND 349"));
                    SuiteForm recovery = Open("POSCommandRecovery", admin);
                    DataTable unused = Table(Field(recovery, "dataGridCommands"));
                    Assert.Equal("300", string.Join(",", unused.Rows.Cast<DataRow>().Select(r => r["command_id"].ToString())));
                    unused.Rows[0]["c2"] = "1";
                    answer = "OK";
                    Call(recovery, "btnAccept_Click");
                    answer = "";
                    Assert.Equal("300:E,301:U", Text("SELECT string_agg(command_id || ':' || status, ',' ORDER BY command_id) FROM restaurant_commands WHERE command_id BETWEEN 300 AND 349"));
                    Assert.Equal("0", Text("SELECT count(*) FROM restaurant_commands_range WHERE status = 'X' AND usr_id = 5902"));
                });
            }

            private static object Prop(object target, string name)
            {
                return target.GetType().GetProperty(name).GetValue(target, null);
            }

            public string AccountPaid()
            {
                return Run(delegate
                {
                    Free(2, 110);
                    int account = Order(2, 110, "RE-001", "RE-002", "RE-003");
                    Assert.Equal(220.4m, Held(account));
                    SuiteForm screen = AccountScreen(account);
                    Assert.Equal(3, Table(Field(screen, "dgdOrders")).Rows.Count);
                    Assert.Equal("Agua de horchata,Enchiladas verdes,Sopa de tortilla",
                        string.Join(",", Table(Field(screen, "dgdAccounts")).Rows.Cast<DataRow>().Select(r => r["name"].ToString())));
                    Call(screen, "lblBtnAccDiscount_Click");
                    SuiteForm discount = Open("ActiveAccDiscountSelect", screen);
                    Key(discount, "mskDiscAmt", "10");
                    Call(discount, "lblAceptar_Click");
                    Call(screen, "lblBtnAccDiscount_OpenToReturn");
                    Assert.Equal(210.4m, Held(account));
                    // The account's ticket, here on the ticket printer's port: its marks turn bold on and off (ESC E)
                    string port = System.IO.Path.Combine(Environment.CurrentDirectory, "LPT1");
                    System.IO.File.Delete(port);
                    object printer = screen.AppSession.EnvVariables["printTicketLPT"];
                    screen.AppSession.EnvVariables["printTicketLPT"] = "True";
                    try
                    {
                        PrintToPending(screen);
                    }
                    finally
                    {
                        screen.AppSession.EnvVariables["printTicketLPT"] = printer;
                    }
                    Assert.Equal("P", Text("SELECT status FROM restaurant_customer_account WHERE account_id = " + account));
                    string ticket = System.IO.File.ReadAllText(port, System.Text.Encoding.Default);
                    Assert.DoesNotContain("@Bold", ticket);
                    Assert.Contains("\u001bE\u0001______________________________________\r\n\u001bE\u0000", ticket);

                    SuiteForm payment = PaymentScreen(account);
                    AddPayment(payment, "Efectivo", "300");
                    Assert.Equal(89.6m, decimal.Parse(((Control)Field(payment, "lblChange")).Text.Substring(1), System.Globalization.NumberStyles.Currency));
                    Call(payment, "btnSubmitPayment_Click");
                    Assert.Equal("T", Text("SELECT status FROM restaurant_customer_account WHERE account_id = " + account));
                    Assert.Equal("1/210.4/1:210.4", Text("SELECT o.status || '/' || o.grand_total || '/' || (SELECT string_agg(p.payment_type_id || ':' || p.grand_total, ',') " +
                        "FROM payment_lines p WHERE p.order_id = o.order_id) FROM orders o JOIN restaurant_customer_account a ON a.order_id = o.order_id WHERE a.account_id = " + account));
                    Assert.Equal("0", Text("SELECT selected FROM restaurant_tables WHERE store_id = 1 AND table_number = 2"));
                });
            }

            public string AccountCancelled()
            {
                return Run(delegate
                {
                    Free(4, 112, 113, 114, 115);
                    Free(5);
                    int account = Order(4, 112, "RE-001", "RE-003");
                    SuiteForm screen = AccountScreen(account);
                    Row(Field(screen, "dgdOrders"), "code", "RE-003");
                    Call(screen, "lblBtnOrderCancel_Click");
                    SuiteForm cancel = Open("ActiveAccOrderCancel", screen);
                    ((RadioButton)Field(cancel, "rdbProductCancel")).Checked = true;
                    ((ComboBox)Field(cancel, "cmbProductReason")).SelectedIndex = 1;
                    Key(cancel, "mskTxtCommandNum", "113");
                    Call(cancel, "lblAceptar_Click");
                    Authorise(cancel);
                    Call(cancel, "lblAceptar_OpenToReturn");
                    Call(screen, "lblBtnOrderCancel_OpenToReturn");
                    Assert.Equal("RE-001x1:1,RE-003x1:9", Lines(account));
                    Assert.Equal(110.2m, Held(account));
                    Assert.Equal("C", Text("SELECT status FROM restaurant_commands WHERE command_id = 113"));

                    // The enchiladas are returned and changed for a coffee found by its code
                    Row(Field(screen, "dgdOrders"), "code", "RE-001");
                    Call(screen, "lblBtnOrderCancel_Click");
                    SuiteForm change = Open("ActiveAccOrderCancel", screen);
                    ((RadioButton)Field(change, "rdbProductChange")).Checked = true;
                    SuiteForm products = Open("ActiveAccProductSelect", change);
                    Key(products, "mskTxtSearchProdId", "RE-004");
                    Call(products, "btnSearchProduct_Click");
                    Call(products, "btnSearchProdAccept_Click");
                    Call(change, "lblBtnProductChange_OpenToReturn");
                    ((ComboBox)Field(change, "cmbProductReason")).SelectedIndex = 1;
                    Key(change, "mskTxtCommandNum", "115");
                    Call(change, "lblAceptar_Click");
                    Authorise(change);
                    Call(change, "lblAceptar_OpenToReturn");
                    Call(screen, "lblBtnOrderCancel_OpenToReturn");
                    Assert.Equal("RE-001x1:10,RE-003x1:9,RE-004x1:1", Lines(account));
                    Assert.Equal(32.48m, Held(account));
                    Assert.Equal("M", Text("SELECT status FROM restaurant_commands WHERE command_id = 115"));

                    // Table 5 refuses to be taken: the account keeps table 4, still taken
                    Call(screen, "lblTransferAcc_Click");
                    SuiteForm refused = Open("POSDialogTransferAcc", screen);
                    Row(Field(refused, "dgdWaiters"), "table_number", "5");
                    Call(refused, "lblbtnTransferAccept_Click");
                    Authorise(refused);
                    Db.Update("ALTER TABLE restaurant_tables ADD CONSTRAINT table_5_free CHECK (store_id <> 1 OR table_number <> 5 OR selected = 0) NOT VALID");
                    Call(refused, "lblbtnTransferAccept_OpenToReturn");
                    Db.Update("ALTER TABLE restaurant_tables DROP CONSTRAINT table_5_free");
                    Assert.Equal("4/1", Text("SELECT t.table_number || '/' || t.selected FROM restaurant_customer_account a JOIN restaurant_tables t ON t.table_id = a.table_id WHERE a.account_id = " + account));

                    Call(screen, "lblTransferAcc_Click");
                    SuiteForm transfer = Open("POSDialogTransferAcc", screen);
                    Row(Field(transfer, "dgdWaiters"), "table_number", "5");
                    Call(transfer, "lblbtnTransferAccept_Click");
                    Authorise(transfer);
                    Call(transfer, "lblbtnTransferAccept_OpenToReturn");
                    Assert.Equal("5", Text("SELECT t.table_number FROM restaurant_customer_account a JOIN restaurant_tables t ON t.table_id = a.table_id WHERE a.account_id = " + account));
                    Assert.Equal("0/1", Text("SELECT (SELECT selected FROM restaurant_tables WHERE store_id = 1 AND table_number = 4) || '/' || selected FROM restaurant_tables WHERE store_id = 1 AND table_number = 5"));
                    screen.Close();
                    Pump(3);

                    screen = AccountScreen(account);
                    Call(screen, "lblBtnCancelAcc_Click");
                    SuiteForm cancelAccount = Open("ActiveAccCancel", screen);
                    ((ComboBox)Field(cancelAccount, "cmbProductReason")).SelectedIndex = 1;
                    Key(cancelAccount, "mskTxtCommandNum", "114");
                    Call(cancelAccount, "lblAceptar_Click");
                    Authorise(cancelAccount);
                    Call(cancelAccount, "lblAceptar_OpenToReturn");
                    Call(screen, "lblBtnCancelAcc_OpenToReturn");
                    Assert.Equal("C", Text("SELECT status FROM restaurant_customer_account WHERE account_id = " + account));
                    Assert.Equal("C", Text("SELECT status FROM restaurant_commands WHERE command_id = 114"));
                    Assert.Equal("0", Text("SELECT selected FROM restaurant_tables WHERE store_id = 1 AND table_number = 5"));
                    Free(4);
                    Free(5);
                });
            }

            /// <summary>With no reason kept, the dialog opens with its reason box to write in; refused while it is empty, the product is cancelled once it is written.</summary>
            public string CancelledWithWrittenReason()
            {
                return Run(delegate
                {
                    Free(4, 117, 118);
                    int account = Order(4, 117, "RE-001", "RE-003");
                    Assert.True(Db.Update("UPDATE cancelation_devolution_concepts SET deleted = 1"), Db.exception.Message);
                    SuiteForm screen = AccountScreen(account);
                    Row(Field(screen, "dgdOrders"), "code", "RE-003");
                    Call(screen, "lblBtnOrderCancel_Click");
                    SuiteForm cancel = Open("ActiveAccOrderCancel", screen);
                    Assert.False(Said("No se pudo cargar"), string.Join(" | ", messages.ToArray()));
                    ((RadioButton)Field(cancel, "rdbProductCancel")).Checked = true;
                    // Accepted first with no reason written: refused; accepted again with one, the authorisation opens
                    Key(cancel, "mskTxtCommandNum", "118");
                    Call(cancel, "lblAceptar_Click");
                    Assert.True(Said("Favor de escribir una razón"), string.Join(" | ", messages.ToArray()));
                    Key(cancel, "mskTxtProductReason", "Llegó frío");
                    Call(cancel, "lblAceptar_Click");
                    Assert.False(((global::Pritelor.Next.Windows.Forms.LabelButton)Field(cancel, "lblAceptar")).Cancel);
                    Authorise(cancel);
                    Call(cancel, "lblAceptar_OpenToReturn");
                    Call(screen, "lblBtnOrderCancel_OpenToReturn");
                    Assert.Equal("RE-001x1:1,RE-003x1:9", Lines(account));
                    Assert.Equal("C", Text("SELECT status FROM restaurant_commands WHERE command_id = 118"));
                    Free(4);
                });
            }

            /// <summary>A product changed whose new line's id can't be drawn: its save fails, and the change is not reported complete.</summary>
            public string ChangeNotSaved()
            {
                return Run(delegate
                {
                    Free(4, 119, 120);
                    int account = Order(4, 119, "RE-001");
                    SuiteForm screen = AccountScreen(account);
                    Row(Field(screen, "dgdOrders"), "code", "RE-001");
                    Call(screen, "lblBtnOrderCancel_Click");
                    SuiteForm change = Open("ActiveAccOrderCancel", screen);
                    ((RadioButton)Field(change, "rdbProductChange")).Checked = true;
                    ((ComboBox)Field(change, "cmbProductReason")).SelectedIndex = 1;
                    Key(change, "mskTxtCommandNum", "120");
                    Call(change, "lblAceptar_Click");
                    Authorise(change);
                    Assert.True(Db.Update("ALTER SEQUENCE sq_holded_order_lines RENAME TO sq_holded_order_lines_off"), Db.exception.Message);
                    try
                    {
                        Call(change, "lblAceptar_OpenToReturn");
                    }
                    finally
                    {
                        Db.Update("ALTER SEQUENCE sq_holded_order_lines_off RENAME TO sq_holded_order_lines");
                    }
                    Assert.True(Said("Se generó un error al guardar el nuevo producto"), string.Join(" | ", messages.ToArray()));
                    Assert.False(Convert.ToBoolean(screen.Variables["isChangedComplete"]));
                    Free(4);
                });
            }

            public string AccountSplit()
            {
                return Run(delegate
                {
                    Free(3, 111);
                    int account = Order(3, 111, "RE-001", "RE-002", "RE-004");
                    decimal before = Held(account);
                    Assert.Equal(before, SplitInTwo(AccountScreen(account), account).Sum());
                    Assert.Equal("RE-001x1:1", Lines(account));
                    Free(3);
                });
            }

            /// <summary>Separar refused when the second account can't be left pending: no account is added, and the account keeps its lines, total and status.</summary>
            public string AccountSplitRefused()
            {
                return Run(delegate
                {
                    Free(3, 121);
                    int account = Order(3, 121, "RE-001", "RE-002", "RE-004");
                    string lines = Lines(account);
                    decimal before = Held(account);
                    Assert.True(Db.Update("ALTER TABLE restaurant_customer_account ADD CONSTRAINT split_refused CHECK (status <> 'P' OR account_id <= " + account + ") NOT VALID"), Db.exception.Message);
                    try
                    {
                        Separate(AccountScreen(account));
                    }
                    finally
                    {
                        Db.Update("ALTER TABLE restaurant_customer_account DROP CONSTRAINT split_refused");
                    }
                    Assert.True(Said("No se pudieron crear las cuentas"), string.Join(" | ", messages.ToArray()));
                    Assert.Equal(account.ToString() + ":A", Text("SELECT string_agg(account_id || ':' || status, ',') FROM restaurant_customer_account WHERE status IN ('A', 'P') " +
                        "AND table_id = (SELECT table_id FROM restaurant_customer_account WHERE account_id = " + account + ")"));
                    Assert.Equal(lines, Lines(account));
                    Assert.Equal(before, Held(account));
                    Free(3);
                });
            }

            /// <summary>Separar in two accounts: the first line to the first, the rest to the second; the held totals of the table's accounts.</summary>
            private decimal[] SplitInTwo(SuiteForm screen, int account)
            {
                Separate(screen);
                DataHelper db = Db;
                db.Query("SELECT a.account_id, a.status FROM restaurant_customer_account a WHERE a.table_id = (SELECT table_id FROM restaurant_customer_account " +
                    "WHERE account_id = " + account + ") AND a.status IN ('A', 'P') ORDER BY a.account_id");
                DataTable accounts = db.DataTable;
                Assert.Equal(2, accounts.Rows.Count);
                foreach (DataRow row in accounts.Rows)
                {
                    Assert.Equal("P", row["status"].ToString());
                    Assert.True(Held(Convert.ToInt32(row["account_id"])) > 0);
                }
                return accounts.Rows.Cast<DataRow>().Select(r => Held(Convert.ToInt32(r["account_id"]))).ToArray();
            }

            /// <summary>Separar in two accounts on the account's screen: the first line to the first, the rest to the second.</summary>
            private void Separate(SuiteForm screen)
            {
                Call(screen, "lblBtnSplitAcc_Click");
                SuiteForm quantity = Open("SplitQuantity", screen);
                Key(quantity, "mskTxtSplitQty", "2");
                Call(quantity, "lblBtnAccept_Click");
                SuiteForm split = Open("SplitAcc", quantity);
                object lines = Field(split, "dgdInitAccount");
                Table(lines).Rows[0]["bool"] = true;
                Call(split, "btnGreat_Click");
                ((System.Windows.Forms.DataGrid)Field(split, "dgdAccounts")).CurrentRowIndex = 1;
                Call(split, "InitializeAccBasket");
                foreach (DataRow row in Table(lines).Rows)
                    row["bool"] = true;
                Call(split, "btnGreat_Click");
                Call(split, "btnAccept_Click");
                Call(quantity, "lblBtnAccept_OpenToReturn");
                Call(screen, "lblBtnSplitAcc_OpenToReturn");
            }

            /// <summary>An account of 142.68 given a global discount of 12 (the amount box takes three characters), then Separar: each part keeps its share of the discount.</summary>
            public string AccountSplitDiscounted()
            {
                return Run(delegate
                {
                    Free(3, 116);
                    int account = Order(3, 116, "RE-001", "RE-004");
                    SuiteForm screen = AccountScreen(account);
                    Call(screen, "lblBtnAccDiscount_Click");
                    SuiteForm discount = Open("ActiveAccDiscountSelect", screen);
                    Key(discount, "mskDiscAmt", "12");
                    Call(discount, "lblAceptar_Click");
                    Call(screen, "lblBtnAccDiscount_OpenToReturn");
                    Assert.Equal(130.68m, Held(account));
                    Assert.Equal(new decimal[] { 100.93m, 29.75m }, SplitInTwo(screen, account));
                    Free(3);
                });
            }

            /// <summary>A delivery order of the customer of phone 5551234567, taken from the home delivery screen; returns the account.</summary>
            private int DeliveryOrder(SuiteForm delivery, int type, int slip, params string[] codes)
            {
                Call(delivery, "lblBtnNewOrder_Click");
                SuiteForm order = Open("HomeDeliveryGlobalOrder", delivery);
                Key(order, "mskTxtPhoneNum", "5551234567");
                Call(order, "lblBtnSearchClient_Click");
                ((ComboBox)Field(order, "cmbDeliveryType")).SelectedIndex = type;
                Pump(3);
                return Ordered(delivery, order, slip, codes);
            }

            /// <summary>The products (by code) on the order's slip and the order accepted; returns the account.</summary>
            private int Ordered(SuiteForm delivery, SuiteForm order, int slip, params string[] codes)
            {
                foreach (string code in codes)
                {
                    Key(order, "mskTxtCommandNum", slip.ToString());
                    Key(order, "mskTxtCodeProd", code);
                    Call(order, "mskTxtCodeProd_Leave");
                    Key(order, "mskTxtQuantity", "1");
                    Call(order, "btnAddProduct_Click");
                }
                object account = Field(order, "account");
                int id = (int)Prop(account, "AccountId");
                Call(order, "btnAceptOrder_Click");
                Call(delivery, "lblBtnNewOrder_OpenToReturn");
                return id;
            }

            private SuiteForm DeliveryPeople(SuiteForm delivery)
            {
                Call(delivery, "btnRefreshDeliveryPersons_Click");
                Row(Field(delivery, "dgdDeliveryPersons"), "id", "5903");
                Call(delivery, "lblBtnDelivPersonsAdmin_Click");
                return Open("DeliveryPeopleAdmin", delivery);
            }

            /// <summary>The delivery person 5903 starts his shift, in the last zone listed.</summary>
            private void StartShift(SuiteForm delivery)
            {
                SuiteForm people = DeliveryPeople(delivery);
                ComboBox zones = (ComboBox)Field(people, "cmbZones");
                zones.SelectedIndex = zones.Items.Count - 1;
                Call(people, "lblBtnActiveDelivPerson_Click");
                Authorise(people);
                Call(people, "lblBtnActiveDelivPerson_OpenToReturn");
                people.Close();
            }

            /// <summary>The account ticked in the grid of that screen (Asignar or Entregar Pedidos), for the first delivery person, and accepted; returns its address as listed.</summary>
            private string Ticked(SuiteForm delivery, string screenName, string grid, string accept, int account)
            {
                SuiteForm screen = Open(screenName, delivery);
                ((ComboBox)Field(screen, "cmbDeliveryPersons")).SelectedIndex = 0;
                Pump(3);
                string address = null;
                foreach (DataRow row in Table(Field(screen, grid)).Rows)
                {
                    bool ticked = row["customer_account"].ToString() == account.ToString();
                    row["bool"] = ticked;
                    if (ticked)
                        address = row["address"].ToString();
                }
                Call(screen, accept);
                return address;
            }

            private static void FreeDelivery(params int[] slips)
            {
                DataHelper db = Db;
                db.Update("UPDATE restaurant_customer_account SET status = 'C' WHERE pos_type = 2 AND status IN ('A', 'P')");
                db.Update("UPDATE restaurant_registers SET closed = 1, exit_date = coalesce(exit_date, CURRENT_TIMESTAMP) WHERE employee_id = 5903");
                foreach (int slip in slips)
                    db.Update("DELETE FROM restaurant_commands WHERE command_id = " + slip);
            }

            public string Delivery()
            {
                return Run(delegate
                {
                    FreeDelivery(901);
                    SuiteForm delivery = Open("HomeDeliveryForm");
                    int account = DeliveryOrder(delivery, 0, 901, "RE-001", "RE-003");
                    Assert.Equal("A/3/2/5904", Text("SELECT status || '/' || account_type || '/' || pos_type || '/' || customer_id FROM restaurant_customer_account WHERE account_id = " + account));
                    Assert.Equal("RE-001x1:1,RE-003x1:1", Lines(account));

                    // The delivery person starts his shift
                    StartShift(delivery);
                    Assert.Equal("1", Text("SELECT count(*) FROM restaurant_registers WHERE employee_id = 5903 AND closed = 0"));

                    Ticked(delivery, "AssignHoldedOrder", "dgdNotAssignedOrders", "btnAceptAssignOrders_Click", account);
                    Assert.Equal("A/5903", Text("SELECT status || '/' || employee_id FROM restaurant_customer_account WHERE account_id = " + account));
                    Ticked(delivery, "DeliveredOrders", "dgdNotDelivOrders", "btnAceptDelivOrders_Click", account);
                    Assert.Equal("P/true", Text("SELECT status || '/' || (delivered_date IS NOT NULL) FROM restaurant_customer_account WHERE account_id = " + account));

                    // His cut: the orders he delivered paid with the delivery fee, his shift closed
                    SuiteForm people = DeliveryPeople(delivery);
                    Call(people, "lblBtnDelivPersonCut_Click");
                    SuiteForm cut = Open("DeliveryPersonExpensesCut", people);
                    Assert.Equal(170m, Convert.ToDecimal(Table(Field(cut, "dgdOrders")).Select("customer_account = " + account)[0]["total"]));
                    answer = "OK";
                    Call(cut, "lblBtnDelivPersonCut_Click");
                    answer = "";
                    Authorise(cut);
                    Call(cut, "lblBtnDelivPersonCut_OpenToReturn");
                    Assert.Equal("T/170", Text("SELECT a.status || '/' || (SELECT sum(p.grand_total) FROM payment_lines p WHERE p.order_id = a.order_id) " +
                        "FROM restaurant_customer_account a WHERE a.account_id = " + account));
                    Assert.Equal("0", Text("SELECT count(*) FROM restaurant_registers WHERE employee_id = 5903 AND closed = 0"));

                    // The delivery report's payments: its grand total's tip is the tips of its rows
                    Db.Update("UPDATE payment_lines SET tip_amount = 15 WHERE order_id = (SELECT order_id FROM restaurant_customer_account WHERE account_id = " + account + ")");
                    SuiteForm report = OpenEndingTomorrow("RestaurantDeliveryAddress");
                    ((TabControl)Field(report, "tabControlFilter")).SelectedIndex = 1;
                    Call(report, "buttonSearch_Click");
                    decimal tips = Table(Field(report, "dataGridResult")).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["propina"]));
                    DataTable totals = Table(Field(report, "dataGrid1"));
                    Assert.True(tips >= 15);
                    Assert.Equal(tips, Convert.ToDecimal(totals.Select("descripcion = 'GRAN TOTAL'")[0]["propina"]));
                });
            }

            /// <summary>
            /// Nuevo Pedido with a phone no customer has: the new customer's form, its customer saved and taken by the order, which
            /// takes the fee of its district's sector; Asignar and Entregar Pedidos list it with the address typed.
            /// </summary>
            public string DeliveryNewCustomer()
            {
                return Run(delegate
                {
                    string phone = "55588" + tag + "321";
                    string name = "Rosa Díaz " + tag;
                    FreeDelivery(904);
                    try
                    {
                        SuiteForm delivery = Open("HomeDeliveryForm");
                        Call(delivery, "lblBtnNewOrder_Click");
                        SuiteForm order = Open("HomeDeliveryGlobalOrder", delivery);
                        Key(order, "mskTxtPhoneNum", phone);
                        Call(order, "lblBtnSearchClient_Click");
                        SuiteForm customer = Open("BPartnerStdForm", order);
                        Assert.True(((Control)Field(customer, "panelHomeDelivery")).Visible);
                        Assert.Equal(phone, ((Control)Field(customer, "mskTxtHDPhone")).Text);
                        Call(customer, "btnHDAddPhone_Click");
                        Key(customer, "mskTxtName", name);
                        Key(customer, "mskTxtAddress", "Calle Sol " + tag);
                        Choose(customer, "cmbDistricts", "5901");
                        Call(customer, "buttonNPSave_Click");
                        customer.Close();
                        Pump(3);
                        Call(order, "lblBtnSearchClient_OpenToReturn");
                        Assert.Equal("1", Text("SELECT count(*) FROM customers c JOIN business_partners b ON b.bpartner_id = c.bpartner_id WHERE c.name = '" + name + "' AND b.phones = '" + phone + "'"));
                        Assert.StartsWith(name, ((Control)Field(order, "mskTxtClientInfo")).Text);
                        int account = Ordered(delivery, order, 904, "RE-002");
                        Assert.Equal(25m, Convert.ToDecimal(Scalar("SELECT delivery_amt FROM holded_orders WHERE activated = 1 AND account_id = " + account)));
                        StartShift(delivery);
                        Assert.Equal("Calle Sol " + tag + ", Centro", Ticked(delivery, "AssignHoldedOrder", "dgdNotAssignedOrders", "btnAceptAssignOrders_Click", account));
                        Assert.Equal("Calle Sol " + tag + ", Centro", Ticked(delivery, "DeliveredOrders", "dgdNotDelivOrders", "btnAceptDelivOrders_Click", account));
                    }
                    finally
                    {
                        global::Pritelor.Suite.Tests.Screens.Partners.Screens.Remove(Db, "phones = '" + phone + "'");
                    }
                });
            }

            public string DeliveryPaidAndCancelled()
            {
                return Run(delegate
                {
                    FreeDelivery(902, 903);
                    SuiteForm delivery = Open("HomeDeliveryForm");
                    int pickedUp = DeliveryOrder(delivery, 1, 902, "RE-002");
                    Assert.Equal("A/4", Text("SELECT status || '/' || account_type FROM restaurant_customer_account WHERE account_id = " + pickedUp));
                    Row(Field(delivery, "dgdHoldedOrders"), "customer_account", pickedUp.ToString());
                    Call(delivery, "lblBtnPaidOrder_Click");
                    SuiteForm paid = Open("HomeDeliveryPaidForm", delivery);
                    AddPayment(paid, "Efectivo", "100");
                    Call(paid, "btnSubmitPayment_Click");
                    Assert.Equal("T/75.4", Text("SELECT a.status || '/' || (SELECT sum(p.grand_total) FROM payment_lines p WHERE p.order_id = a.order_id) " +
                        "FROM restaurant_customer_account a WHERE a.account_id = " + pickedUp));

                    int cancelled = DeliveryOrder(delivery, 0, 903, "RE-004");
                    Row(Field(delivery, "dgdHoldedOrders"), "customer_account", cancelled.ToString());
                    Call(delivery, "lblBtnCancelHoldedOrder_Click");
                    SuiteForm cancel = Open("HomeDeliveryCancelOrder", delivery);
                    ComboBox reasons = (ComboBox)Field(cancel, "cmbReason");
                    if (reasons.Items.Count > 0)
                        reasons.SelectedIndex = 0;
                    Call(cancel, "lblBtnAcept_Click");
                    Authorise(cancel);
                    Call(cancel, "lblBtnAcept_OpenToReturn");
                    Call(delivery, "lblBtnCancelHoldedOrder_OpenToReturn");
                    Assert.Equal("C", Text("SELECT status FROM restaurant_customer_account WHERE account_id = " + cancelled));
                });
            }

            /// <summary>
            /// An order of 100.40 (RE-002 and the sector's fee of 25) with Cambio de 200: the change of 99.60 on screen, on the
            /// ticket of Enviar a Pedidos Pendientes and on the order taken back from Pedidos Pendientes (Editar Pedido).
            /// </summary>
            public string DeliveryChange()
            {
                return Run(delegate
                {
                    FreeDelivery(905);
                    SuiteForm delivery = Open("HomeDeliveryForm");
                    Call(delivery, "lblBtnNewOrder_Click");
                    SuiteForm order = Open("HomeDeliveryGlobalOrder", delivery);
                    Key(order, "mskTxtPhoneNum", "5551234567");
                    Call(order, "lblBtnSearchClient_Click");
                    Key(order, "mskTxtCommandNum", "905");
                    Key(order, "mskTxtCodeProd", "RE-002");
                    Call(order, "mskTxtCodeProd_Leave");
                    // An empty quantity is refused, and the product is added once it is given
                    Key(order, "mskTxtQuantity", "");
                    Call(order, "btnAddProduct_Click");
                    Assert.True(Said("Cantidad de producto no válida"));
                    Key(order, "mskTxtQuantity", "1");
                    Call(order, "btnAddProduct_Click");
                    Key(order, "txtPayAmount", "200");
                    Assert.Equal("$100.40/$99.60", ((Control)Field(order, "lblTotalPriceValue")).Text + "/" + ((Control)Field(order, "lblChangeAmt")).Text);

                    string port = System.IO.Path.Combine(Environment.CurrentDirectory, "LPT1");
                    System.IO.File.Delete(port);
                    object printer = order.AppSession.EnvVariables["printTicketLPT"];
                    order.AppSession.EnvVariables["printTicketLPT"] = "True";
                    int account = (int)Prop(Field(order, "account"), "AccountId");
                    try
                    {
                        Call(order, "btnAceptOrder_Click");
                    }
                    finally
                    {
                        order.AppSession.EnvVariables["printTicketLPT"] = printer;
                    }
                    Call(delivery, "lblBtnNewOrder_OpenToReturn");
                    string ticket = System.IO.File.ReadAllText(port, System.Text.Encoding.Default);
                    Assert.True(System.Text.RegularExpressions.Regex.IsMatch(ticket, @"Paga +\$200\.00\s+Cambio +\$99\.60"), ticket);
                    Assert.Equal(200m, Convert.ToDecimal(Scalar("SELECT freight_amount FROM holded_orders WHERE activated = 1 AND account_id = " + account)));

                    Row(Field(delivery, "dgdHoldedOrders"), "customer_account", account.ToString());
                    Call(delivery, "lblBtnEditHoldedOrder_Click");
                    SuiteForm back = Open("HomeDeliveryGlobalOrder", delivery);
                    Assert.Equal("200/$99.60", ((Control)Field(back, "txtPayAmount")).Text + "/" + ((Control)Field(back, "lblChangeAmt")).Text);
                });
            }

            /// <summary>An order of three products: one removed on the Global tab, one cancelled and one returned (Cancelación/Devolución).</summary>
            public string DeliveryProductsRemovedCancelledAndReturned()
            {
                return Run(delegate
                {
                    FreeDelivery(906, 907, 908);
                    SuiteForm delivery = Open("HomeDeliveryForm");
                    Call(delivery, "lblBtnNewOrder_Click");
                    SuiteForm order = Open("HomeDeliveryGlobalOrder", delivery);
                    Key(order, "mskTxtPhoneNum", "5551234567");
                    Call(order, "lblBtnSearchClient_Click");
                    foreach (string code in new[] { "RE-001", "RE-002", "RE-003" })
                    {
                        Key(order, "mskTxtCommandNum", "906");
                        Key(order, "mskTxtCodeProd", code);
                        Call(order, "mskTxtCodeProd_Leave");
                        Call(order, "btnAddProduct_Click");
                    }
                    int account = (int)Prop(Field(order, "account"), "AccountId");
                    Row(Field(order, "dgdGlobal"), "code", "RE-002");
                    answer = "OK";
                    Call(order, "btnDeleteProduct_Click");
                    answer = "";
                    Assert.False(Said("Error al tratar"), string.Join(" | ", messages.ToArray()));
                    foreach (string[] step in new[] { new[] { "RE-003", "907" }, new[] { "RE-001", "908" } })
                    {
                        Row(Field(order, "dgdProducts"), "code", step[0]);
                        Call(order, "lblBtnCancDevProduct_Click");
                        SuiteForm cancel = Open("ActiveAccOrderCancel", order);
                        ((RadioButton)Field(cancel, step[0] == "RE-003" ? "rdbProductCancel" : "rdbProductChange")).Checked = true;
                        ((ComboBox)Field(cancel, "cmbProductReason")).SelectedIndex = 1;
                        Key(cancel, "mskTxtCommandNum", step[1]);
                        Call(cancel, "lblAceptar_Click");
                        Authorise(cancel);
                        Call(cancel, "lblAceptar_OpenToReturn");
                        Call(order, "lblBtnCancDevProduct_OpenToReturn");
                    }
                    Assert.Equal("RE-001x1:10,RE-003x1:9,RE-001x1:1", Lines(account));
                    Assert.Equal(110.2m, Held(account));
                });
            }

            private static ArrayList AllControls(Control parent)
            {
                return Controls(parent);
            }

            /// <summary>The report screen opened with its range set to end a day after today (daysToAddFinalDate 1),
            /// whatever setting its first day adds: each last date it shows is tomorrow.</summary>
            private SuiteForm OpenEndingTomorrow(string name)
            {
                string theme = AppDomain.CurrentDomain.BaseDirectory + "../Common/themes/Pritelor.Suite.Erp.Forms.Reportes.Restaurant." + name + ".config";
                string original = System.IO.File.ReadAllText(theme);
                System.IO.File.WriteAllText(theme, original.Replace("key=\"daysToAddFinalDate\" value=\"0\"", "key=\"daysToAddFinalDate\" value=\"1\""));
                SuiteForm report;
                try { report = Open("Reportes.Restaurant." + name); }
                finally { System.IO.File.WriteAllText(theme, original); }
                foreach (Control control in AllControls(report))
                    if (control is DateTimePicker && control.Name.Contains("Max"))
                        Assert.Equal(name + " " + DateTime.Today.AddDays(1).ToShortDateString(), name + " " + ((DateTimePicker)control).Value.ToShortDateString());
                return report;
            }

            /// <summary>The report screen searched for today; the first row of its result and of its totals.</summary>
            private string[] Report(string name)
            {
                SuiteForm report = OpenEndingTomorrow(name);
                foreach (Control control in AllControls(report))
                {
                    DateTimePicker date = control as DateTimePicker;
                    if (date == null)
                        continue;
                    if (date.Name.Contains("Min"))
                    {
                        date.Checked = true;
                        date.Value = DateTime.Today;
                    }
                    else if (date.Name.Contains("Max"))
                    {
                        date.Checked = true;
                        date.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
                    }
                }
                Call(report, "buttonSearch_Click");
                DataTable result = Table(Field(report, "dataGridResult"));
                Assert.True(result != null && result.Rows.Count > 0, name + " found nothing: " + string.Join("|", (string[])messages.ToArray(typeof(string))));
                Call(report, "btnPrint_Click");
                report.Close();
                Pump(3);
                return Array.ConvertAll(result.Rows[0].ItemArray, x => x.ToString());
            }

            public string Reports()
            {
                return Run(delegate
                {
                    Free(7, 130, 131);
                    int account = Order(7, 130, "RE-001");
                    SuiteForm screen = AccountScreen(account);
                    PrintToPending(screen);
                    SuiteForm payment = PaymentScreen(account);
                    AddPayment(payment, "Efectivo", "110.20");
                    Call(payment, "btnSubmitPayment_Click");
                    Assert.Equal("T", Text("SELECT status FROM restaurant_customer_account WHERE account_id = " + account));
                    int number = Convert.ToInt32(Scalar("SELECT account_number FROM restaurant_customer_account WHERE account_id = " + account));
                    decimal paidToday = Convert.ToDecimal(Scalar("SELECT sum(o.grand_total) FROM restaurant_customer_account a JOIN orders o ON o.order_id = a.order_id " +
                        "WHERE a.status IN ('T', 'D') AND a.pos_type = 1 AND a.final_date >= CURRENT_DATE"));

                    SuiteForm sales = OpenEndingTomorrow("RestaurantSalesReportForm");
                    foreach (string picker in new string[] { "dtpMinDate", "dtpMaxDate" })
                    {
                        DateTimePicker date = (DateTimePicker)Field(sales, picker);
                        date.Checked = true;
                        date.Value = picker == "dtpMinDate" ? DateTime.Today : DateTime.Today.AddDays(1).AddSeconds(-1);
                    }
                    Call(sales, "buttonSearch_Click");
                    DataTable rows = Table(Field(sales, "dataGridResult"));
                    Assert.Contains(rows.Rows.Cast<DataRow>(), r => r["folio"].ToString() == number.ToString() && Convert.ToDecimal(r["total"]) == 110.2m);
                    DataTable totals = Table(Field(sales, "dataGrid1"));
                    Assert.Equal(paidToday, Math.Round(Convert.ToDecimal(totals.Rows[0]["total"]), 2));
                    Call(sales, "btnPrint_Click");
                    Assert.Contains("Enchiladas", Report("RestaurantProductsReportForm")[1]);
                    Assert.Equal("Juan Pérez", Report("RestaurantWaiterReportForm")[0]);
                    Report("RestaurantCmdsReportForm");
                    Report("RestaurantAdministrator");
                    OpenEndingTomorrow("RestaurantCancDevReportForm").Close();
                    OpenEndingTomorrow("RestaurantProductsDeliveryFilter").Close();
                    Assert.True(System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/RestaurantSalesRep.html"));

                    // A sale at the point of sale (no account) is not the restaurant's: the products' report leaves it out
                    Db.Update("INSERT INTO orders (order_id, store_id, status, created) VALUES (9901, 1, 1, CURRENT_TIMESTAMP)");
                    Db.Update("INSERT INTO order_lines (order_line_id, order_id, product_id, product_code, qty_ordered, total_line) VALUES (9901, 9901, 5806, 'PV006', 3, 60)");
                    SuiteForm products = Open("Reportes.Restaurant.RestaurantProductsReportForm");
                    Call(products, "buttonSearch_Click");
                    Assert.DoesNotContain(Table(Field(products, "dataGridResult")).Rows.Cast<DataRow>(), r => r["product_code"].ToString() == "PV006");

                    // The cash entries and exits are the petty cash's: an exit counts what was spent (handed less change)
                    Db.Update("INSERT INTO petty_cash_expense (petty_cash_expense_id, local_code, in_out, amount, change, income_concept_id, pos_id, created_by, created) " +
                        "VALUES (9901, 'E1', 1, 150, 0, 1, 1, 1, CURRENT_TIMESTAMP), (9902, 'S1', 2, 100, 40, NULL, 1, 1, CURRENT_TIMESTAMP)");
                    Db.Update("UPDATE petty_cash_expense SET outcome_concept_id = 1 WHERE petty_cash_expense_id = 9902");
                    SuiteForm cash = OpenEndingTomorrow("RestaurantInOutsReportForm");
                    Call(cash, "buttonSearch_Click");
                    DataTable moves = Table(Field(cash, "dataGridResult"));
                    Assert.Contains(moves.Rows.Cast<DataRow>(), r => r["type"].ToString() == "Depósito" && r["concept"].ToString() == "Fondo de caja" && Convert.ToDecimal(r["amount"]) == 150);
                    Assert.Contains(moves.Rows.Cast<DataRow>(), r => r["type"].ToString() == "Retiro" && r["concept"].ToString() == "Gastos varios" && Convert.ToDecimal(r["amount"]) == 60);
                });
            }

            public string WaiterRefusals()
            {
                return Run(delegate
                {
                    Free(8, 140);
                    SuiteForm waiter = Open("POSWaiterForm");
                    int registers = Convert.ToInt32(Scalar("SELECT count(*) FROM restaurant_registers WHERE employee_id = 5901"));
                    Call(waiter, "pBtnBtnMesIniRegEntrada_Click");
                    Key(waiter, "pmTxtRegMMesero", "mesero");
                    Key(waiter, "pmTxtRegMPass", "0000");
                    Call(waiter, "pBtnBtnRegMAceptar_Click");
                    Assert.True(Said("El Usuario/Password no es válido"));
                    Assert.Equal(registers, Convert.ToInt32(Scalar("SELECT count(*) FROM restaurant_registers WHERE employee_id = 5901")));

                    Db.Update("UPDATE restaurant_tables SET usr_id = 5901, assigned = 1 WHERE store_id = 1 AND table_number = 8");
                    int account = Order(8, 140, "RE-004");
                    Call(waiter, "pBtnBtnRegMRegresar_Click");
                    Key(waiter, "pmTxtMesIniCampoMesero", "mesero");
                    Call(waiter, "pBtnBtnMesIniAceptar_Click");
                    Call(waiter, "TableButtonSelection_Click", TableButton(waiter, 8), EventArgs.Empty);
                    Assert.Equal("panelFrmComanda", Front(waiter));
                    // The slip already used on the table is refused
                    Key(waiter, "pmTxtComandaNueva", "140");
                    Call(waiter, "pBtnComandaAceptar_Click");
                    Assert.True(Said("La comanda ya fue usada"));
                    Assert.Equal("panelFrmComanda", Front(waiter));
                    // Another waiter's slip is refused
                    Key(waiter, "pmTxtComandaNueva", "250");
                    Call(waiter, "pBtnComandaAceptar_Click");
                    Assert.True(Said("La commanda no puede ser usada por el mesero"));
                    // A command with no products is not sent
                    Key(waiter, "pmTxtComandaNueva", "141");
                    Call(waiter, "pBtnComandaAceptar_Click");
                    Call(waiter, "pBtnSProdProsComanda_Click");
                    Assert.True(Said("No hay productos en la comanda"));
                    Assert.Equal("RE-004x1:1", Lines(account));
                    Assert.Equal("0", Text("SELECT count(*) FROM restaurant_commands WHERE command_id = 141"));
                    Free(8);
                });
            }

            public string AccountRefusals()
            {
                return Run(delegate
                {
                    Free(3, 150, 151);
                    int account = Order(3, 150, "RE-002");
                    SuiteForm screen = AccountScreen(account);
                    PrintToPending(screen);
                    SuiteForm payment = PaymentScreen(account);
                    AddPayment(payment, "Efectivo", "50");
                    Call(payment, "btnSubmitPayment_Click");
                    Assert.True(Said("No se ha completado el pago"));
                    Assert.Equal("P", Text("SELECT status FROM restaurant_customer_account WHERE account_id = " + account));
                    payment.Close();
                    Free(3);

                    // An account whose only product was cancelled is not left pending
                    int empty = Order(3, 151, "RE-003");
                    Db.Update("UPDATE holded_order_lines SET mode = 9 WHERE holded_order_id IN (SELECT holded_order_id FROM holded_orders WHERE account_id = " + empty + ")");
                    screen = AccountScreen(empty);
                    PrintToPending(screen);
                    Assert.True(Said("No se puede imprimir una cuenta que no tiene productos"));
                    Assert.Equal("A", Text("SELECT status FROM restaurant_customer_account WHERE account_id = " + empty));
                    Free(3);
                });
            }

            /// <summary>Liberar Mesa of the cashier's administration, on the account of the active accounts' list.</summary>
            public string TableFreed()
            {
                return Run(delegate
                {
                    Free(8, 160);
                    int account = Order(8, 160, "RE-003");
                    SuiteForm cashier = Open("POSCashierAdmin");
                    Row(Field(cashier, "dgdActiveAcc"), "account_id", account.ToString());
                    Call(cashier, "btnCancelAcc_Click");
                    Assert.True(Said("La cuenta seleccionada tiene productos"));
                    Db.Update("UPDATE holded_order_lines SET mode = 9 WHERE holded_order_id IN (SELECT holded_order_id FROM holded_orders WHERE account_id = " + account + ")");
                    Call(cashier, "btnCancelAcc_Click");
                    Assert.True(Said("La cuenta seleccionada esta activa"));
                    Assert.Equal("A", Text("SELECT status FROM restaurant_customer_account WHERE account_id = " + account));

                    // As an account split off is: not marked in use by the waiter screen
                    Db.Update("UPDATE restaurant_customer_account SET in_use = NULL WHERE account_id = " + account);
                    Call(cashier, "btnCancelAcc_Click");
                    Assert.True(Said("La cuenta seleccionada ha sido liberada"), string.Join(" | ", messages.ToArray()));
                    Assert.Equal("L", Text("SELECT status FROM restaurant_customer_account WHERE account_id = " + account));
                    Assert.Equal("0/-1", Text("SELECT selected || '/' || usr_id FROM restaurant_tables WHERE store_id = 1 AND table_number = 8"));
                    Assert.DoesNotContain(Table(Field(cashier, "dgdActiveAcc")).Rows.Cast<DataRow>(), r => r["account_id"].ToString() == account.ToString());
                });
            }
        }
    }
}
