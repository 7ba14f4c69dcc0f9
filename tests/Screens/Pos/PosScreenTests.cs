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
using SuiteForm = Pritelor.Suite.Forms.SuiteForm;
using static Pritelor.Suite.Tests.Shell.ProgramRun;

namespace Pritelor.Suite.Tests.Screens.Pos
{
    /// <summary>
    /// The point of sale as the main form opens it (OpenForm: the type by its name, InitializeForm
    /// with the logged-in main form as parent): products read by code, the payment captured, the sale
    /// processed through its buttons' handlers, the dialogs it opens answered as a cashier would; the
    /// result read from the database, the ticket written to the ticket printer's port (the file LPT1
    /// of the current folder) and the invoice's page images.
    /// </summary>
    [Collection("Session")]
    public class PosScreenTests
    {
        private static void Check(Func<ScreenProbe, string> job)
        {
            string failure = job(ProgramDomain.Create<ScreenProbe>());
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ASaleByCodePaidInCashGivesChangeTakesTheStockAndPrintsTheTicket() { Check(p => p.CashSale()); }

        [Fact]
        public void TheTicketsCopyPrintsTheSalesOrderNumber() { Check(p => p.TicketCopy()); }

        [Fact]
        public void TheTicketsAccentsReachThePortInLatin1() { Check(p => p.TicketAccents()); }

        [Fact]
        public void ASerialProductSoldRecordsTheSerialTickedOnItsLineAndTakesThatSerialsStockLine() { Check(p => p.SerialSale()); }

        [Theory]
        [InlineData("", 6960.0, 8073.60)]
        [InlineData("1*PV-001", 6985.0, 8102.60)]
        public void ASerialTickedForOneOfSeveralUnitsKeepsTheOtherUnitsOnTheSalesOnlyLineOrBesideAnother(string before, double subTotal, double total) { Check(p => p.SerialOfSeveralUnits(before, subTotal, total)); }

        [Fact]
        public void ADiscountCodeTakesItsPercentOffTheSaleOnce() { Check(p => p.DiscountCode()); }

        [Fact]
        public void TheTicketsOfADiscountCodesSaleAndOfTheSaleAfterItKeepTheirHeadingWhileADroppedDialogIsCollected() { Check(p => p.TicketsWhileADroppedDialogIsCollected()); }

        [Theory]
        [InlineData("POSMainForm")]
        [InlineData("POSWeightForm")]
        [InlineData("POSDispatchForm")]
        public void TheSalesTotalIsDrawnInItsBox(string screen) { Check(p => p.TotalDrawn(screen)); }

        [Fact]
        public void AnEmptySaleAndAPaymentBelowTheTotalAreRefused() { Check(p => p.Refusals()); }

        [Fact]
        public void ACreditSaleWithinTheAvailableCreditChargesTheAccountAndOneBeyondItIsRefused() { Check(p => p.CreditSale()); }

        [Fact]
        public void TheSellerIsChosenAmongTheEmployeesThatSell() { Check(p => p.Seller()); }

        [Fact]
        public void ATicketIsInvoicedToTheCustomerOfItsTaxCodeAndPrinted() { Check(p => p.Invoice()); }

        [Fact]
        public void TheBankCommissionOfATicketIsInvoicedWithItsTaxIncluded() { Check(p => p.InvoiceCommission()); }

        [Fact]
        public void AnInvoiceWithoutFolioOrCustomerATakenFolioAndATicketInvoicedAgainAreRefused() { Check(p => p.InvoiceRefusals()); }

        [Fact]
        public void AnInvoicesPolicyIsCancelledOnlyWhenTheInvoiceIs() { Check(p => p.InvoicePolicy()); }

        [Fact]
        public void AHeldSaleIsListedInPendientesUnderItsNameOnArtItCanBeReadOn() { Check(p => p.HeldSale()); }

        [Fact]
        public void GoodsAreTransferredFromTheBranchWarehouseToThePointOfSales() { Check(p => p.Transfer()); }

        [Fact]
        public void ATransferBetweenTheSameWarehouseOrOfMoreThanTheStockIsRefused() { Check(p => p.TransferRefusals()); }

        [Fact]
        public void ThePointsOfSalesStatusListsOnlyThoseTheSearchNames() { Check(p => p.Status()); }

        [Fact]
        public void TheLinesWaitingAreDispatchedWeighedOrCountedAndTheirTicketPrinted() { Check(p => p.Dispatch()); }

        [Fact]
        public void TheCashierDepositsAndWithdrawsPettyCashOnceAuthorisedAndPrintsTheXCut() { Check(p => p.CashierPettyCashAndXCut()); }

        [Fact]
        public void ProductsReadOnTheScaleAreWeighedPricedAndHeldForTheCashier() { Check(p => p.WeighedSale()); }

        [Fact]
        public void TheWeightSalesSlipIsPrintedToAPageImageWithNoPrinterAndTheSaleCleared() { Check(p => p.WeighedSlip()); }

        [Fact]
        public void ALineDiscountWithinTheStoresLimitIsGivenAndOneAboveItRefused() { Check(p => p.LineDiscount()); }

        [Fact]
        public void APromotionIsOfferedWithCtrlMOnTheSaleAsReadSinceAnEarlierSearchAndItsDiscountSaved() { Check(p => p.Promotion()); }

        public class ScreenProbe : MarshalByRefObject
        {
            private static readonly ArrayList helpers = new ArrayList();
            private Dialogs dialogs;

            private static DataHelper Connect()
            {
                DataHelper helper = SessionProbe.Connect();
                helpers.Add(helper);
                return helper;
            }

            /// <summary>The tables the jobs write, kept aside before each and put back after it.</summary>
            private static readonly string[] Written = { "charges", "customer_accounts", "daily_stock_value", "dispatch_order_lines",
                "holded_combo_lines", "holded_combos", "holded_order_lines", "holded_orders", "inout_lines", "inouts", "order_lines",
                "orders", "payment_lines", "petty_cash_expense", "point_of_sales", "pos_props", "sale_invoice_lines", "sale_invoices", "stock_lines",
                "stock_order_lines", "supervisor_log", "sync_stock_lines", "ticket", "transaction_lines", "transactions", "transit_products",
                "applied_promotions", "restaurant_product_groups_promotions", "restaurant_product_promotions", "restaurant_promotion_configurations",
                "restaurant_promotion_stores", "restaurant_promotions", "journals", "journal_lines", "accounts" };

            private string Run(Action body)
            {
                DataHelper keep = SessionProbe.Connect();
                foreach (string table in Written)
                    Assert.True(keep.Update("DROP TABLE IF EXISTS kept_" + table + "; CREATE TABLE kept_" + table + " AS SELECT * FROM " + table), table);
                try
                {
                    dialogs = new Dialogs();
                    body();
                    return "";
                }
                catch (Exception ex)
                {
                    Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    return inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace
                        + (dialogs == null ? "" : "\nmessages: " + string.Join(" | ", dialogs.Texts()));
                }
                finally
                {
                    // The screens, their parents and the sessions let go of their connections.
                    if (dialogs != null)
                        dialogs.Stop();
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        SuiteForm suite = form as SuiteForm;
                        if (suite != null && suite.DataHelper != null)
                            suite.DataHelper.Disconnect();
                        form.Dispose();
                    }
                    foreach (DataHelper helper in helpers)
                        helper.Disconnect();
                    helpers.Clear();
                    foreach (string table in Written)
                        keep.Update("DELETE FROM " + table + "; INSERT INTO " + table + " SELECT * FROM kept_" + table + "; DROP TABLE kept_" + table);
                    keep.Disconnect();
                    Npgsql.NpgsqlConnection.ClearAllPools();
                }
            }

            private static SuiteForm Parent()
            {
                return Shell.ProgramRun.Parent(Connect());
            }

            /// <summary>The screen of that type opened from a logged-in parent, as OpenForm does, once started.</summary>
            private static SuiteForm Open(string typeName)
            {
                Type type = Type.GetType("Pritelor.Suite.Erp.Forms." + typeName + ", Pritelor.Suite.Erp.Forms", true);
                SuiteForm screen = (SuiteForm)Activator.CreateInstance(type);
                screen.InitializeForm(Parent());
                for (int i = 0; i < 50 && screen.AppSession == null; i++)
                    Application.DoEvents();
                Assert.NotNull(screen.AppSession);
                return screen;
            }

            private static void Set(object target, string name, string text)
            {
                ((Control)Field(target, name)).Text = text;
            }

            private static object Call(object target, string method, params object[] args)
            {
                MethodInfo info = null;
                for (Type type = target.GetType(); info == null && type != null; type = type.BaseType)
                    info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (args.Length == 0 && info.GetParameters().Length == 2)
                    args = new object[] { null, EventArgs.Empty };
                return info.Invoke(target, args);
            }

            /// <summary>
            /// Answers the dialogs the screens open, from a timer of their loop, as a cashier would:
            /// a dialog given a step gets it (posted to its own loop); else the seller (the last one
            /// listed) is accepted and any message read and accepted (Yes or OK).
            /// </summary>
            private class Dialogs
            {
                private readonly ArrayList texts = new ArrayList();
                private readonly Hashtable steps = new Hashtable();
                private readonly ArrayList handled = new ArrayList();
                private readonly Timer timer = new Timer();

                public Dialogs()
                {
                    timer.Interval = 150;
                    timer.Tick += Tick;
                    timer.Start();
                }

                public void On(string type, Action<Form> step)
                {
                    if (!steps.Contains(type))
                        steps[type] = new Queue();
                    ((Queue)steps[type]).Enqueue(step);
                }

                public string[] Texts()
                {
                    return (string[])texts.ToArray(typeof(string));
                }

                public bool Saw(string text)
                {
                    foreach (string seen in texts)
                        if (seen.Contains(text))
                            return true;
                    return false;
                }

                public void Stop()
                {
                    timer.Stop();
                    timer.Dispose();
                }

                private void Tick(object sender, EventArgs e)
                {
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (!form.Visible || form.IsDisposed || handled.Contains(form))
                            continue;
                        string name = form.GetType().Name;
                        Queue queue = (Queue)steps[name];
                        if (queue != null && queue.Count > 0)
                        {
                            Action<Form> step = (Action<Form>)queue.Dequeue();
                            handled.Add(form);
                            // once the step is taken, the dialog shown again (the same form) is answered again
                            form.BeginInvoke((MethodInvoker)delegate { step(form); handled.Remove(form); });
                        }
                        else if (name == "MessageBoxForm")
                        {
                            texts.Add((string)Field(form, "msgbox_text"));
                            handled.Add(form);
                            Reply(form, DialogResult.Yes);
                        }
                        else if (name == "POSMessageBox")
                        {
                            texts.Add((string)form.GetType().GetProperty("Label").GetValue(form, null));
                            form.Close();
                        }
                        else if (name == "POSSellerForm")
                        {
                            ComboBox sellers = (ComboBox)Field(form, "cmbSeller");
                            sellers.SelectedIndex = sellers.Items.Count - 1;
                            handled.Add(form);
                            Call(form, "butAccept_Click");
                        }
                        else if (form.Modal)
                        {
                            texts.Add(name + ": " + form.Text);
                            form.Close();
                        }
                    }
                }

                /// <summary>Clicks the message box's button of that answer, else its first one.</summary>
                public static void Reply(Form box, DialogResult answer)
                {
                    Button chosen = null;
                    foreach (Button button in (Button[])Field(box, "buttons"))
                        if (button != null && (chosen == null || button.DialogResult == answer))
                            chosen = button;
                    box.BeginInvoke((MethodInvoker)delegate { chosen.PerformClick(); });
                }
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

            /// <summary>A sale of the codes at the point of sale, paid in cash with that amount; its order.</summary>
            private int Sale(DataHelper db, string amount, params string[] codes)
            {
                int last = (int)Scalar(db, "SELECT COALESCE(max(order_id), 0) FROM orders");
                Form screen = Open("POSMainForm");
                Read(screen, codes);
                Pay(screen, 1, amount, "");
                Call(screen, "butProcessOrder_Click");
                screen.Dispose();
                int order = (int)Scalar(db, "SELECT COALESCE(max(order_id), 0) FROM orders");
                Assert.True(order > last, "no order saved: " + string.Join(" | ", dialogs.Texts()));
                return order;
            }

            private static string Ticket()
            {
                string ticket = Path.Combine(Environment.CurrentDirectory, "LPT1");
                return File.Exists(ticket) ? File.ReadAllText(ticket) : "";
            }

            public string CashSale()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    // The store's ticket as the seed sets it (rows 9 to 18: each amount printed), where none is set
                    db.Update("INSERT INTO ticket (ticket_id, row_id, store_id, name, activated, deleted) SELECT 5800 + r, r, 1, CASE WHEN r >= 9 THEN 'True' ELSE '' END, 1, 0"
                        + " FROM generate_series(1, 18) r WHERE NOT EXISTS (SELECT 1 FROM ticket WHERE store_id = 1)");
                    File.Delete(Path.Combine(Environment.CurrentDirectory, "LPT1"));
                    decimal coffee = Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5801 AND wrhs_id = 1");
                    decimal bread = Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5805 AND wrhs_id = 1");
                    int last = (int)Scalar(db, "SELECT COALESCE(max(order_id), 0) FROM orders");

                    Form screen = Open("POSMainForm");
                    Read(screen, "PV-001", "2*PV-005");
                    Pay(screen, 1, "100", "");
                    Assert.Contains("43.20", ((Control)Field(screen, "lblChangeDue")).Text);
                    Call(screen, "butProcessOrder_Click");
                    screen.Dispose();

                    int order = (int)Scalar(db, "SELECT max(order_id) FROM orders");
                    Assert.True(order > last, "no order saved");
                    Assert.Equal(56.80m, Scalar(db, "SELECT grand_total FROM orders WHERE order_id = " + order));
                    Assert.Equal(1m, Scalar(db, "SELECT sales_rep_id FROM orders WHERE order_id = " + order));
                    Assert.Equal(56.80m, Scalar(db, "SELECT sum(grand_total) FROM payment_lines WHERE order_id = " + order + " AND payment_type_id = 1"));
                    Assert.Equal(coffee - 1, Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5801 AND wrhs_id = 1"));
                    Assert.Equal(bread - 2, Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5805 AND wrhs_id = 1"));
                    Assert.True(dialogs.Saw("43.20"));
                    string printed = Ticket();
                    Assert.Contains("Total", printed);
                    Assert.Contains("56.80", printed);
                    Assert.Contains("CINCUENTA Y SEIS PESOS 80/100 M.N.", printed);
                });
            }

            /// <summary>The menu's "Copia del ticket" after a sale: the copy of its ticket with the sale's order number.</summary>
            public string TicketCopy()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    File.Delete(Path.Combine(Environment.CurrentDirectory, "LPT1"));
                    Form screen = Open("POSMainForm");
                    Read(screen, "PV-001");
                    Pay(screen, 1, "50", "");
                    Call(screen, "butProcessOrder_Click");
                    int order = (int)Scalar(db, "SELECT max(order_id) FROM orders");
                    decimal number = Scalar(db, "SELECT order_number FROM orders WHERE order_id = " + order);
                    Assert.True(number > 0);
                    Call(screen, "lblOption04_Click");
                    screen.Dispose();
                    string printed = Ticket();
                    int copy = printed.IndexOf("COPIA - REIMPRESION");
                    Assert.True(copy > 0, printed);
                    Assert.Contains("ORDEN NO. " + number, printed.Substring(copy));
                });
            }

            /// <summary>The ticket goes to the port in ISO-8859-1, whatever the host's locale: one byte per accented letter.</summary>
            public string TicketAccents()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    File.Delete(Path.Combine(Environment.CurrentDirectory, "LPT1"));
                    Sale(db, "50", "PV-001");
                    byte[] printed = File.ReadAllBytes(Path.Combine(Environment.CurrentDirectory, "LPT1"));
                    string text = System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(printed);
                    Assert.Contains("Av. Juárez 100, Centro", text);
                    Assert.Contains("Café americano", text);
                });
            }

            /// <summary>
            /// The phone (PV-003, a code with a dash) read and the second of its serials ticked in the serials'
            /// dialog: the sale's line records that serial, whose stock line is taken; the others stay.
            /// </summary>
            public string SerialSale()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    decimal serial = Scalar(db, "SELECT serial_id FROM serial_numbers WHERE serial_number = 'IMEI-358002'");
                    decimal others = Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5803 AND serial_id <> " + serial);
                    dialogs.On("POSSerialNumberForm", delegate(Form form)
                    {
                        System.Data.DataTable serials = (System.Data.DataTable)Field(form, "dataTable");
                        int row = serials.Rows.IndexOf(serials.Select("serial_id = " + serial)[0]);
                        serials.Rows[row]["selected"] = "1";
                        System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(form, "dataGridResult");
                        IntPtr handle = grid.Handle; // a grid takes its current row once it has its window
                        grid.CurrentRowIndex = row;
                        Call(form, "buttonApply_Click");
                    });
                    int order = Sale(db, "3000", "PV-003");
                    Assert.Equal(serial, Scalar(db, "SELECT serial_id FROM order_lines WHERE order_id = " + order));
                    Assert.Equal(0m, Scalar(db, "SELECT quantity FROM stock_lines WHERE serial_id = " + serial));
                    Assert.Equal(others, Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5803 AND serial_id <> " + serial));
                });
            }

            /// <summary>Three phones read on one line, after another line or none, and a serial ticked: one line of two, one of the serial.</summary>
            public string SerialOfSeveralUnits(string before, double subTotal, double total)
            {
                return Run(delegate
                {
                    Connect();
                    dialogs.On("POSSerialNumberForm", delegate(Form form)
                    {
                        System.Data.DataTable serials = (System.Data.DataTable)Field(form, "dataTable");
                        serials.Rows[0]["selected"] = "1";
                        System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(form, "dataGridResult");
                        IntPtr handle = grid.Handle;
                        grid.CurrentRowIndex = 0;
                        Call(form, "buttonApply_Click");
                    });
                    Form screen = Open("POSMainForm");
                    if (before != "")
                        Read(screen, before);
                    Read(screen, "3*PV-003");
                    ArrayList basket = (ArrayList)Field(Field(screen, "pos"), "posBasket");
                    Assert.Equal(before == "" ? 2 : 3, basket.Count);
                    Assert.Equal(2.0, (double)Property(basket[basket.Count - 2], "Quantity"));
                    Assert.Equal(1.0, (double)Property(basket[basket.Count - 1], "Quantity"));
                    Assert.NotEqual(-1, (int)Property(basket[basket.Count - 1], "SerialId"));
                    Assert.Equal(total, (double)Property(basket, "Total"), 2);
                    Assert.Equal(subTotal, (double)Property(basket, "SubTotal"), 2);
                    screen.Dispose();
                });
            }

            private static object Property(object target, string name)
            {
                return target.GetType().GetProperty(name).GetValue(target, null);
            }

            public string DiscountCode()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    try
                    {
                        // The seed's code 1015 takes 15 % off the coffee's 29.00
                        Form screen = Open("POSMainForm");
                        Read(screen, "PV-001", "D*1015");
                        Pay(screen, 1, "30", "");
                        Call(screen, "butProcessOrder_Click");
                        screen.Dispose();
                        int order = (int)Scalar(db, "SELECT max(order_id) FROM orders");
                        Assert.Equal(24.60m, Scalar(db, "SELECT grand_total FROM orders WHERE order_id = " + order));
                        Assert.Equal("1", db.QueryScalar("SELECT used FROM discount_codes WHERE discount_code = '1015'"));

                        // Used once, it is no longer valid
                        screen = Open("POSMainForm");
                        Read(screen, "PV-001", "D*1015");
                        Assert.True(dialogs.Saw("Introducir código de descuento válido"), string.Join(" | ", dialogs.Texts()));
                        screen.Dispose();
                    }
                    finally
                    {
                        db.Update("UPDATE discount_codes SET used = '0', date_used = NULL WHERE discount_code = '1015'");
                    }
                });
            }

            /// <summary>
            /// The bread with D*10, then alone in the same window, whose ticket is read while the first sale's seller dialog
            /// (which shares the window's helper), dropped, is collected: both tickets keep their heading, total and change.
            /// </summary>
            public string TicketsWhileADroppedDialogIsCollected()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    Form screen = Open("POSMainForm");
                    Form dropped = null;
                    // the sellers' dialogs answered as steps, which keep no hold of them; the test holds the first one
                    for (int i = 0; i < 2; i++)
                        dialogs.On("POSSellerForm", delegate (Form form)
                        {
                            dropped = dropped ?? form;
                            ComboBox sellers = (ComboBox)Field(form, "cmbSeller");
                            sellers.SelectedIndex = sellers.Items.Count - 1;
                            Call(form, "butAccept_Click");
                        });
                    System.Threading.Thread collector = new System.Threading.Thread(delegate ()
                    {
                        // once the second ticket's rows are asked for (held back by the lock), the first dialog is let go
                        DataHelper watch = SessionProbe.Connect();
                        for (int t = 0; t < 500 && Convert.ToInt32(watch.QueryScalar("SELECT count(*) FROM pg_stat_activity WHERE wait_event_type = 'Lock' AND query ILIKE '%from ticket%'")) == 0; t++)
                            System.Threading.Thread.Sleep(20);
                        watch.Disconnect();
                        dropped = null;
                        GC.Collect();
                        System.Threading.Thread.Sleep(500);
                        db.Commit();
                    });
                    for (int i = 0; i < 2; i++)
                    {
                        File.Delete(Path.Combine(Environment.CurrentDirectory, "LPT1"));
                        Read(screen, i == 0 ? new[] { "PV-005", "D*10" } : new[] { "PV-005" });
                        Pay(screen, 1, "20", "");
                        if (i == 1)
                        {
                            db.Begin();
                            db.Update("LOCK TABLE ticket IN ACCESS EXCLUSIVE MODE");
                            collector.Start();
                        }
                        Call(screen, "butProcessOrder_Click");
                        string printed = Ticket();
                        Assert.True(printed.Contains("RFC EMP010101AAA") && printed.Contains("Total") && printed.Contains("Cambio"), "sale " + i + ":\n" + printed);
                    }
                    collector.Join();
                    screen.Dispose();
                });
            }

            /// <summary>The sale's total, in its box under Subtotal and Descuentos, drawn (its font fits the box's height); Venta por peso weighs at 0 here.</summary>
            public string TotalDrawn(string name)
            {
                return Run(delegate
                {
                    Form screen = Open(name);
                    Read(screen, "PV-001");
                    Label total = (Label)Field(screen, "lblTotalMny");
                    Assert.Contains(name == "POSWeightForm" ? "0.00" : "29.00", total.Text);
                    int ink = 0;
                    using (System.Drawing.Bitmap drawn = new System.Drawing.Bitmap(total.Width, total.Height))
                    {
                        total.DrawToBitmap(drawn, new System.Drawing.Rectangle(0, 0, total.Width, total.Height));
                        for (int x = 0; x < drawn.Width; x++)
                            for (int y = 0; y < drawn.Height; y++)
                                if (drawn.GetPixel(x, y).ToArgb() != total.BackColor.ToArgb())
                                    ink++;
                    }
                    Assert.True(ink > 100, "the total drawn in " + ink + " pixels");
                    screen.Dispose();
                });
            }

            public string Refusals()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    decimal orders = Scalar(db, "SELECT count(*) FROM orders");
                    Form screen = Open("POSMainForm");

                    // Nothing read: the sale is not processed
                    Assert.False((bool)Call(screen, "ProcessSale"));

                    // A quantity that is no number is told, not dropped in silence
                    Read(screen, "2x*PV-001");
                    Assert.True(dialogs.Saw("No se pudo procesar 2x*PV-001"), string.Join(" | ", dialogs.Texts()));

                    // 20.00 of 29.00: below the total
                    Read(screen, "PV-001");
                    Pay(screen, 1, "20", "");
                    Assert.False((bool)Call(screen, "ProcessSale"));
                    screen.Dispose();
                    Assert.Equal(orders, Scalar(db, "SELECT count(*) FROM orders"));
                });
            }

            public string CreditSale()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    decimal available = Scalar(db, "SELECT available_credit FROM customer_accounts WHERE code = 'CTA-5801'");
                    decimal orders = Scalar(db, "SELECT count(*) FROM orders");

                    // Beyond the available credit: refused, nothing charged
                    Form screen = Open("POSMainForm");
                    Read(screen, (int)(available / 29m + 1) + "*PV-001");
                    Pay(screen, 2, ((int)(available / 29m + 1) * 29).ToString(), "CTA-5801");
                    Assert.True(dialogs.Saw("El crédito es insuficiente"));
                    screen.Dispose();
                    Assert.Equal(orders, Scalar(db, "SELECT count(*) FROM orders"));

                    // Within it: the sale is charged to the account
                    screen = Open("POSMainForm");
                    Read(screen, "PV-001");
                    Pay(screen, 2, "29", "CTA-5801");
                    Call(screen, "butProcessOrder_Click");
                    screen.Dispose();
                    int order = (int)Scalar(db, "SELECT max(order_id) FROM orders");
                    Assert.Equal(29m, Scalar(db, "SELECT sum(grand_total) FROM payment_lines WHERE order_id = " + order + " AND payment_type_id = 2"));
                    Assert.Equal(available - 29m, Scalar(db, "SELECT available_credit FROM customer_accounts WHERE code = 'CTA-5801'"));
                });
            }

            public string Seller()
            {
                return Run(delegate
                {
                    SuiteForm parent = Parent();
                    Type type = Type.GetType("Pritelor.Suite.Erp.Forms.POSSellerForm, Pritelor.Suite.Erp.Forms", true);
                    SuiteForm form = (SuiteForm)Activator.CreateInstance(type);
                    form.ParentForm = parent;
                    form.DataHelper = parent.DataHelper;
                    Call(form, "POSSellerForm_Load");
                    ComboBox sellers = (ComboBox)Field(form, "cmbSeller");
                    Assert.Equal(2, sellers.Items.Count);

                    // "Seleccione" (-1) is refused while a seller is forced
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

            /// <summary>Opens the invoice of a new ticket, loads the sale by its order number and the customer by its tax code.</summary>
            private static SuiteForm NewInvoice(int order, string taxCode)
            {
                SuiteForm invoice = Open("POSInvoiceStdForm");
                Call(invoice, "btnNew_Click");
                Assert.True(Reachable(invoice, (Control)Field(invoice, "btnPrintInvoice")), "the invoice page shows nothing");
                Set(invoice, "mskTxtSaleCode", order.ToString());
                Call(invoice, "btnLoadSaleOrder_Click");
                Set(invoice, "mskTxtCustomerRFC", taxCode);
                Call(invoice, "lblBtnLoadCustomerInfo_Click");
                return invoice;
            }

            public string Invoice()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    int order = Sale(db, "100", "PV-001", "2*PV-005");
                    string pages = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../Common/reports/source/print");
                    DateTime start = DateTime.Now.AddSeconds(-1);

                    SuiteForm invoice = NewInvoice(order, "CNO010101AB1");
                    dialogs.On("DialogForm", delegate (Form form) { form.DialogResult = DialogResult.OK; });
                    Assert.Contains("Comercial del Norte SA de CV", ((Control)Field(invoice, "mskTxtCustomerInfo")).Text);
                    Set(invoice, "mskTxtInvoiceCode", "F-" + order);
                    Call(invoice, "btnPrintInvoice_Click");
                    invoice.Dispose();

                    Assert.True(dialogs.Saw("Se mandó imprimir la Factura exitosamente."), string.Join(" | ", dialogs.Texts()));
                    string local = db.QueryScalar("SELECT local_code FROM orders WHERE order_id = " + order).ToString();
                    // The invoice's total is its lines' subtotal and tax (the sale's prices with tax are rounded to ten cents)
                    Assert.Equal(56.84m, Scalar(db, "SELECT grand_total FROM sale_invoices WHERE code = 'F-" + order + "'"));
                    Assert.Equal(49.00m, Scalar(db, "SELECT subtotal FROM sale_invoices WHERE code = 'F-" + order + "'"));
                    Assert.Equal(7.84m, Scalar(db, "SELECT tax_amt FROM sale_invoices WHERE code = 'F-" + order + "'"));
                    Assert.Equal("CNO010101AB1", db.QueryScalar("SELECT customer_legal_code FROM sale_invoices WHERE local_code = '" + local + "'"));
                    Assert.Equal(2m, Scalar(db, "SELECT count(*) FROM sale_invoice_lines l JOIN sale_invoices i ON i.sale_invoice_id = l.sale_invoice_id WHERE i.code = 'F-" + order + "'"));
                    Assert.Equal(3m, Scalar(db, "SELECT sum(qty_invoiced) FROM sale_invoice_lines l JOIN sale_invoices i ON i.sale_invoice_id = l.sale_invoice_id WHERE i.code = 'F-" + order + "'"));
                    Assert.Equal(1m, Scalar(db, "SELECT is_invoiced::int FROM orders WHERE order_id = " + order));
                    Assert.Equal(56.84m, Scalar(db, "SELECT invoiced_amt FROM orders WHERE order_id = " + order));
                    Assert.Contains(Directory.GetFiles(pages), page => File.GetLastWriteTime(page) >= start);
                });
            }

            /// <summary>
            /// A ticket with a bank commission of 11.50, invoiced by a screen that adds it: the commission,
            /// its tax of 15% included, adds 10.00 to the invoice's subtotal and 1.50 to its tax.
            /// </summary>
            public string InvoiceCommission()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    int order = Sale(db, "50", "PV-006");
                    db.Update("UPDATE orders SET bank_comision_amt = 11.50 WHERE order_id = " + order);
                    SuiteForm invoice = Open("POSInvoiceStdForm");
                    invoice.GetType().GetField("addComission", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(invoice, true);
                    Call(invoice, "btnNew_Click");
                    Set(invoice, "mskTxtSaleCode", order.ToString());
                    Call(invoice, "btnLoadSaleOrder_Click");
                    Set(invoice, "mskTxtCustomerRFC", "CNO010101AB1");
                    Call(invoice, "lblBtnLoadCustomerInfo_Click");
                    dialogs.On("DialogForm", delegate (Form form) { form.DialogResult = DialogResult.OK; });
                    Set(invoice, "mskTxtInvoiceCode", "C-" + order);
                    Call(invoice, "btnPrintInvoice_Click");
                    invoice.Dispose();
                    // The ticket's 25.00 and 4.00 of tax (29.00), with the commission's 10.00 and 1.50 (11.50)
                    string sql = "SELECT {0} FROM sale_invoices WHERE code = 'C-" + order + "'";
                    Assert.True(35.00m == Scalar(db, string.Format(sql, "subtotal")), string.Join(" | ", dialogs.Texts()));
                    Assert.Equal(5.50m, Scalar(db, string.Format(sql, "tax_amt")));
                    Assert.Equal(40.50m, Scalar(db, string.Format(sql, "grand_total")));
                });
            }

            public string InvoiceRefusals()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    int order = Sale(db, "50", "PV-006");
                    decimal invoices = Scalar(db, "SELECT count(*) FROM sale_invoices");

                    // No folio, then no customer: refused
                    SuiteForm invoice = NewInvoice(order, "");
                    Call(invoice, "btnPrintInvoice_Click");
                    Assert.True(dialogs.Saw("Falta teclear el folio de factura."));
                    Set(invoice, "mskTxtInvoiceCode", "R-" + order);
                    Call(invoice, "btnPrintInvoice_Click");
                    Assert.True(dialogs.Saw("Falta agregar el nombre fiscal del cliente."));
                    Assert.Equal(invoices, Scalar(db, "SELECT count(*) FROM sale_invoices"));

                    // With both it is invoiced; its folio is then taken and the ticket invoiced whole
                    Set(invoice, "mskTxtCustomerRFC", "CNO010101AB1");
                    Call(invoice, "lblBtnLoadCustomerInfo_Click");
                    Call(invoice, "btnPrintInvoice_Click");
                    invoice.Dispose();
                    Assert.Equal(invoices + 1, Scalar(db, "SELECT count(*) FROM sale_invoices"));

                    int other = Sale(db, "50", "PV-006");
                    invoice = NewInvoice(other, "CNO010101AB1");
                    Set(invoice, "mskTxtInvoiceCode", "R-" + order);
                    Call(invoice, "btnPrintInvoice_Click");
                    Assert.True(dialogs.Saw("El folio de la factura ya existe"));
                    invoice.Dispose();

                    invoice = NewInvoice(order, "CNO010101AB1");
                    Assert.True(dialogs.Saw("ya ha sido facturado en su totalidad"));
                    invoice.Dispose();
                    Assert.Equal(invoices + 1, Scalar(db, "SELECT count(*) FROM sale_invoices"));
                });
            }

            /// <summary>
            /// With accounting on, a ticket invoiced with its accounts gets its income policy; the
            /// invoice's cancellation closed at the supervisor's login keeps both, confirmed it
            /// cancels both.
            /// </summary>
            public string InvoicePolicy()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    int order = Sale(db, "50", "PV-006");
                    SuiteForm invoice = Open("POSInvoiceStdForm");
                    invoice.ThemeConfig.GetValue("accountingEnable");
                    invoice.ThemeConfig.ConfigXmlDoc.SelectSingleNode("//theme[@key='accountingEnable']").Attributes["value"].Value = "True";
                    Call(invoice, "LoadAccountingInfo");
                    Call(invoice, "btnNew_Click");
                    Set(invoice, "mskTxtSaleCode", order.ToString());
                    Call(invoice, "btnLoadSaleOrder_Click");
                    Set(invoice, "mskTxtCustomerRFC", "CNO010101AB1");
                    Call(invoice, "lblBtnLoadCustomerInfo_Click");
                    foreach (string account in new[] { "cmbSaleAcc", "cmbTaxAcc", "cmbClientAcc" })
                        ((ComboBox)Field(invoice, account)).SelectedIndex = 1;
                    dialogs.On("DialogForm", delegate (Form form) { form.DialogResult = DialogResult.OK; });
                    Set(invoice, "mskTxtInvoiceCode", "P-" + order);
                    Call(invoice, "btnPrintInvoice_Click");
                    string policy = "SELECT status FROM journals WHERE screen_name = 'POSInvoiceStdForm' AND document_description LIKE 'Factura %' ORDER BY journal_id DESC LIMIT 1";
                    string status = "SELECT status FROM sale_invoices WHERE code = 'P-" + order + "'";
                    Assert.True(1m == Scalar(db, policy), string.Join(" | ", dialogs.Texts()));

                    Set(invoice, "mskTxtSchCode", "P-" + order);
                    Call(invoice, "btnSearch_Click");
                    Call(invoice, "btnDetail_Click");
                    Call(invoice, "lblBtnInvoiceCancel_Click");
                    Call(invoice, "lblBtnInvoiceCancel_OpenToReturn");
                    Assert.Equal(1m, Scalar(db, policy));
                    Assert.NotEqual(5m, Scalar(db, status));

                    Call(invoice, "lblBtnInvoiceCancel_Click");
                    invoice.Variables["Result"] = DialogResult.OK;
                    Call(invoice, "lblBtnInvoiceCancel_OpenToReturn");
                    Assert.Equal(5m, Scalar(db, status));
                    Assert.Equal(4m, Scalar(db, policy));
                    invoice.Dispose();
                });
            }

            public string HeldSale()
            {
                return Run(delegate
                {
                    Form screen = Open("POSMainForm");
                    Read(screen, "PV-001");
                    dialogs.On("POSAmtChangeForm", delegate (Form form) { Set(form, "txtValue", "Mesa 4"); Call(form, "butAccept_Click"); });
                    Call(screen, "butTicketSave_Click");
                    Assert.True(dialogs.Saw("La venta ha sido guardada en PENDIENTES"), string.Join(" | ", dialogs.Texts()));

                    // The first held sale's button: its name, drawn in its blue over its picture
                    Label held = (Label)Field(screen, "butHold");
                    Assert.Equal("Mesa 4", held.Text);
                    System.Drawing.Color under = ((System.Drawing.Bitmap)held.Image).GetPixel(held.Image.Width / 2, held.Image.Height / 2);
                    Assert.True(under.A == 255 && Math.Abs(under.GetBrightness() - held.ForeColor.GetBrightness()) > 0.4f,
                        "the name is drawn in " + held.ForeColor + " over " + under);
                    screen.Dispose();
                });
            }

            /// <summary>The transfer as the point of sale's option 2 opens it, its steps given.</summary>
            private void Transfer(Action<Form> steps)
            {
                dialogs.On("POSTransferForm", steps);
                Form screen = Open("POSMainForm");
                Call(screen, "ShiftEmployee", null, EventArgs.Empty);
                screen.Dispose();
            }

            public string Transfer()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    File.Delete(Path.Combine(Environment.CurrentDirectory, "LPT1"));
                    decimal branch = Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5806 AND wrhs_id = 2");
                    decimal store = Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5806 AND wrhs_id = 1");

                    Transfer(delegate (Form form)
                    {
                        Set(form, "mskProdCode", "PV-006");
                        Call(form, "butAcceptProd_Click");
                        Assert.Equal("Té verde", ((Control)Field(form, "lblProduct")).Text);
                        Set(form, "mskQuantity", "4");
                        Call(form, "butAccept_Click");
                    });

                    Assert.True(dialogs.Saw("La transferencia ha sido ejecutada"), string.Join(" | ", dialogs.Texts()));
                    Assert.Equal(branch - 4, Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5806 AND wrhs_id = 2"));
                    Assert.Equal(store + 4, Scalar(db, "SELECT sum(quantity) FROM stock_lines WHERE product_id = 5806 AND wrhs_id = 1"));
                    int transfer = (int)Scalar(db, "SELECT max(transac_id) FROM transactions");
                    Assert.Equal(1m, Scalar(db, "SELECT processed::int FROM transactions WHERE transac_id = " + transfer));
                    Assert.Equal(2m, Scalar(db, "SELECT count(*) FROM inouts WHERE iodoc_code = (SELECT code FROM transactions WHERE transac_id = " + transfer + ")"));
                    string printed = Ticket();
                    Assert.Contains("Transferencia de Inventario", printed);
                    Assert.Contains("Cantidad: 4", printed);
                });
            }

            public string TransferRefusals()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    decimal transfers = Scalar(db, "SELECT count(*) FROM transactions");
                    Transfer(delegate (Form form)
                    {
                        Set(form, "mskProdCode", "PV-006");
                        Call(form, "butAcceptProd_Click");
                        Set(form, "mskQuantity", "1000");
                        Call(form, "butAccept_Click");
                        ComboBox destination = (ComboBox)Field(form, "cmbWrhsDest");
                        destination.SelectedValue = ((ComboBox)Field(form, "cmbWrhsOrig")).SelectedValue;
                        Set(form, "mskQuantity", "1");
                        Call(form, "butAccept_Click");
                        Set(form, "mskProdCode", "NO-EXISTE");
                        Call(form, "butAcceptProd_Click");
                        form.Close();
                    });
                    Assert.True(dialogs.Saw("La cantidad a transferir es menor a la disponible en almacén"), string.Join(" | ", dialogs.Texts()));
                    Assert.True(dialogs.Saw("Favor de seleccionar distintos almacenes"));
                    Assert.True(dialogs.Saw("No se encuentra el artículo con el código ingresado"));
                    Assert.Equal(transfers, Scalar(db, "SELECT count(*) FROM transactions"));
                });
            }

            public string Status()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    Assert.True(db.Update("INSERT INTO orders (store_id, pos_id, status, date_ordered) VALUES (1, 1, 1, CURRENT_TIMESTAMP), (1, 3, 1, CURRENT_TIMESTAMP)"));
                    SuiteForm screen = Open("POSStatusForm");
                    Set(screen, "mskName", "eventos");
                    Call(screen, "buttonSearch_Click");
                    var found = Table(Field(screen, "dataGridResult"));
                    Assert.Equal(1, found.Rows.Count);
                    Assert.Equal(3, Convert.ToInt32(found.Rows[0]["pos_id"]));
                });
            }

            public string Dispatch()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    File.Delete(Path.Combine(Environment.CurrentDirectory, "LPT1"));
                    db.Update("UPDATE dispatch_order_lines SET processed = 0, qty = CASE code WHEN 'PV-002' THEN 1.5 ELSE 6 END WHERE pos_id = 1");

                    SuiteForm screen = Open("POSDispatchForm");
                    Call(screen, "tmrWeight_Tick");
                    Assert.Equal(2, ((System.Data.DataTable)Field(screen, "dispatchTable")).Rows.Count);

                    // The cheese is weighed (no scale here: the weight is typed), the bread counted
                    dialogs.On("POSWeightDialogForm", delegate (Form form) { Set(form, "txtWeight", "1.25"); Call(form, "butAccept_Click"); });
                    Set(screen, "txtBarCodeReader", "PV-002");
                    Call(screen, "butAcceptUp_Click");
                    dialogs.On("POSWeightDialogForm", delegate (Form form) { Call(form, "butAccept_Click"); });
                    Set(screen, "txtBarCodeReader", "PV-005");
                    Call(screen, "butAcceptUp_Click");
                    Assert.Equal(1.25m, Scalar(db, "SELECT qty FROM dispatch_order_lines WHERE code = 'PV-002' AND processed = 1"));
                    Assert.Equal(6m, Scalar(db, "SELECT qty FROM dispatch_order_lines WHERE code = 'PV-005' AND processed = 1"));
                    Call(screen, "tmrWeight_Tick");
                    Assert.Equal(0, ((System.Data.DataTable)Field(screen, "dispatchTable")).Rows.Count);

                    // The processed lines go to the basket; Imprimir prints their ticket and clears the sale, Ctrl+R its copy
                    Call(screen, "butProcessOrder_Click");
                    Call(screen, "butTicketPay_Click");
                    Assert.Equal("$0.00", ((Control)Field(screen, "lblTotalMny")).Text);
                    Call(screen, "lblPrintCopy_Click");

                    // A line that comes next goes to the next sale alone; the one of that code dispatched stays as it was
                    db.Update("INSERT INTO dispatch_order_lines (pos_id, code, name, qty, isweightable, processed) VALUES (1, 'PV-005', 'Pan dulce', 2, 0, 0)");
                    Call(screen, "tmrWeight_Tick");
                    dialogs.On("POSWeightDialogForm", delegate (Form form) { Call(form, "butAccept_Click"); });
                    Set(screen, "txtBarCodeReader", "PV-005");
                    Call(screen, "butAcceptUp_Click");
                    Call(screen, "butProcessOrder_Click");
                    Call(screen, "butProcessOrder_Click");
                    ArrayList basket = (ArrayList)Field(Field(screen, "pos"), "posBasket");
                    Assert.Equal(1, basket.Count);
                    Assert.Equal(2.0, (double)Property(basket[0], "Quantity"));
                    Assert.Equal(6m, Scalar(db, "SELECT qty FROM dispatch_order_lines WHERE dispatch_order_line_id = 5802"));
                    screen.Dispose();
                    string printed = Ticket();
                    Assert.Contains("Queso", printed);
                    Assert.Contains("Pan dulce", printed);
                    Assert.Contains("COPIA - REIMPRESION", printed);
                });
            }
            /// <summary>
            /// The weight sale with the scale's stand-in on the workstation's scaleCOM port: a product read
            /// by code is weighed and priced, another weighed at another weight, one read while the scale
            /// shows 0 clears what was shown; the sale is held for the cashier with the weights.
            /// </summary>
            public string WeighedSale()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    string settings = AppDomain.CurrentDomain.BaseDirectory + "../Common/config/envVariables.config";
                    string shipped = File.ReadAllText(settings);
                    using (SerialScale.ScaleDevice scale = new SerialScale.ScaleDevice(1.25))
                    {
                        try
                        {
                            scale.Start();
                            File.WriteAllText(settings, shipped.Replace("</appSettings>", "<add key=\"scaleCOM\" value=\"" + scale.PortName + "\" /></appSettings>"));
                            SuiteForm screen = Open("POSWeightForm");
                            Call(screen, "tmrWeight_Tick");
                            Set(screen, "txtBarCodeReader", "PV-002");
                            Call(screen, "butAcceptUp_Click");
                            Assert.Equal("1.25 Kg.", ((Control)Field(screen, "txtWeight")).Text);
                            Assert.Equal("150", ((Control)Field(screen, "txtPrice")).Text);
                            Call(screen, "butProcessOrder_Click");
                            scale.Weight = 0.75;
                            Set(screen, "txtBarCodeReader", "K*PV-005");
                            Call(screen, "butProcessOrder_Click");

                            scale.Weight = 0;
                            Set(screen, "txtBarCodeReader", "PV-002");
                            Call(screen, "butAcceptUp_Click");
                            Call(screen, "tmrWeight_Tick");
                            Assert.Equal("", ((Control)Field(screen, "txtPrice")).Text);

                            Call(screen, "butTicketSave_Click");
                            Assert.True(dialogs.Saw("La venta ha sido guardada en PENDIENTES"), string.Join(" | ", dialogs.Texts()));
                            Assert.Equal(1.25m, Scalar(db, "SELECT qty_ordered FROM holded_order_lines WHERE product_code = 'PV002'"));
                            Assert.Equal(0.75m, Scalar(db, "SELECT qty_ordered FROM holded_order_lines WHERE product_code = 'PV005'"));
                        }
                        finally
                        {
                            File.WriteAllText(settings, shipped);
                        }
                    }
                });
            }

            /// <summary>Venta por peso's Imprimir with no printer installed: the slip is a page image and the sale is cleared.</summary>
            public string WeighedSlip()
            {
                return Run(delegate
                {
                    string image = global::Pritelor.Api.IO.Devices.PageImages.Folder + "printDocument-1.png";
                    if (File.Exists(image))
                        File.Delete(image);
                    Form screen = Open("POSWeightForm");
                    Read(screen, "PV-001", "PV-005");
                    ICollection basket = (ICollection)Field(screen, "pos").GetType().GetProperty("Basket").GetValue(Field(screen, "pos"), null);
                    Assert.Equal(2, basket.Count);
                    Call(screen, "butTicketPay_Click");
                    Assert.True(File.Exists(image), string.Join(" | ", dialogs.Texts()));
                    Assert.Equal(0, basket.Count);
                    screen.Dispose();
                });
            }

            /// <summary>The store's line discounts (store_variables: shown, up to 15 %) on the product chosen in the sale.</summary>
            public string LineDiscount()
            {
                return Run(delegate
                {
                    Form screen = Open("POSMainForm");
                    Read(screen, "PV-001");
                    object basket = Field(screen, "posListViewBasket");
                    basket.GetType().GetProperty("SelectedIndex").SetValue(basket, 0, null);
                    Set(screen, "mskTxtDiscAmtLine", "5");
                    Call(screen, "btnDiscAmtLine_Click");
                    Assert.True(dialogs.Saw("El descuento excede el máximo permitido de 15%"), string.Join(" | ", dialogs.Texts()));
                    Set(screen, "mskTxtDiscAmtLine", "4");
                    Call(screen, "btnDiscAmtLine_Click");
                    Assert.Contains("21.00", ((Control)Field(screen, "lblSubtotalMny")).Text);
                    screen.Dispose();
                });
            }

            /// <summary>
            /// A promotion as Promociones saves it (10 % on two coffees, chosen by the cashier, store 1): a coffee read
            /// and Ctrl+M (nothing yet), a second coffee and Ctrl+M again; the promotion is applied to the sale as it
            /// now is and its discount goes with the sale.
            /// </summary>
            public string Promotion()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    Assert.True(db.Update("INSERT INTO restaurant_promotions (promotion_id, promotion_type_id, name, description, starting_date, end_date, starting_hour, end_hour,"
                        + " monday, tuesday, wednesday, thursday, friday, saturday, sunday, t_operator, amount, amount_promotion_available, amount_promotion_per_account,"
                        + " amount_promotion_per_day, automatic_validation, amount_discount, percentage_discount, discount_percent_in_ticket, discount_only_in_config,"
                        + " multiple_selection, payment_type, user_feedback_message, additional_cost, activated, deleted, created) VALUES ('PV10', 2, 'Cafe 10', 'Dos cafes',"
                        + " CURRENT_DATE, CURRENT_DATE + 30, '00:00:00', '23:59:59', 1, 1, 1, 1, 1, 1, 1, 'Seleccione', 0, -1, -1, -1, 0, 0, 10, 0, 0, 1, 9999, '', 0, 1, 0, now());"
                        + " INSERT INTO restaurant_promotion_configurations VALUES ('PV10-01', 'PV10', 1, 0, 0);"
                        + " INSERT INTO restaurant_product_promotions VALUES (5890, 'PV10-01', 2); INSERT INTO restaurant_product_groups_promotions VALUES (5890, 5801);"
                        + " INSERT INTO restaurant_promotion_stores VALUES ('PV10', 1, -1)"), db.exception.Message);

                    Form screen = Open("POSMainForm");
                    foreach (string code in new string[] { "PV-001", "PV-001" })
                    {
                        Read(screen, code);
                        Call(screen, "POSMainForm_KeyDown", screen, new KeyEventArgs(Keys.Control | Keys.ControlKey));
                        Call(screen, "POSMainForm_KeyDown", screen, new KeyEventArgs(Keys.Control | Keys.M));
                    }
                    Assert.Contains("5.80", ((Control)Field(screen, "lblDiscountMny")).Text);
                    Pay(screen, 1, "60", "");
                    Call(screen, "butProcessOrder_Click");
                    screen.Dispose();
                    int order = (int)Scalar(db, "SELECT max(order_id) FROM orders");
                    Assert.Equal(52.20m, Scalar(db, "SELECT grand_total FROM orders WHERE order_id = " + order));
                    Assert.Equal(1m, Scalar(db, "SELECT count(*) FROM applied_promotions WHERE promotion_id = 'PV10' AND order_id = " + order));
                });
            }

            public string CashierPettyCashAndXCut()
            {
                return Run(delegate
                {
                    DataHelper db = Connect();
                    File.Delete(Path.Combine(Environment.CurrentDirectory, "LPT1"));
                    db.Update("DELETE FROM petty_cash_expense");
                    Action<Form> authorise = delegate (Form form) { Set(form, "txtLogin", "admin"); Set(form, "txtPassword", "admin"); Call(form, "butAccept_Click"); };
                    dialogs.On("PermisionCheckForm", authorise);
                    dialogs.On("PermisionCheckForm", authorise);
                    // Caja Chica: a deposit of 150 to the fund, then a withdrawal of 100 handed, 40 given back, 60 spent
                    dialogs.On("PettyCashForm", delegate (Form form)
                    {
                        Set(form, "mskAmount", "150");
                        ((ComboBox)Field(form, "cmbConcept")).SelectedValue = "1";
                        Call(Field(form, "lblBtnSaveIncome"), "ForceClick");
                        Set(form, "mskTxtPerson", "Juan López");
                        Set(form, "mskGivedOutAmount", "100");
                        Set(form, "mskRecivedOutAmount", "40");
                        Set(form, "mskOutSubtotal", "60");
                        ((ComboBox)Field(form, "cmbOutcomeConcept")).SelectedIndex = 2;
                        Call(Field(form, "lblBtnSavePettyCash"), "ForceClick");
                        form.Close();
                    });
                    // Corte de Caja X: the closing of what the point of sale holds, printed
                    dialogs.On("ClosingStdFormVer2", delegate (Form form) { Call(form, "btnPrint_Click"); form.Close(); });
                    SuiteForm cashier = Open("POSCashierAdmin");
                    Call(Field(cashier, "lblBtnCajaChica"), "ForceClick");
                    Assert.True(dialogs.Saw("Depósito realizado con éxito"), string.Join(" | ", dialogs.Texts()));
                    Assert.True(dialogs.Saw("Retiro realizado con éxito"), string.Join(" | ", dialogs.Texts()));
                    Assert.Equal(150m, Scalar(db, "SELECT amount FROM petty_cash_expense WHERE in_out = 1"));
                    Assert.Equal(60m, Scalar(db, "SELECT subtotal FROM petty_cash_expense WHERE in_out = 2 AND toperson = 'Juan López'"));

                    // the cut runs to the current second: the entries are made a second before it
                    System.Threading.Thread.Sleep(1100);
                    Call(Field(cashier, "lblBtnCorteCajaX"), "ForceClick");
                    cashier.Dispose();
                    string printed = Ticket();
                    Assert.Contains("Corte de Caja X", printed);
                    Assert.Contains("Fondo de caja", printed);
                    Assert.Contains("150.00", printed);
                    Assert.Contains("60.00", printed);
                });
            }
        }
    }
}
