using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Shell.ProgramRun;

namespace Pritelor.Suite.Tests.Screens.Sales
{
    /// <summary>
    /// The sales screens as the main form opens them (OpenForm: the type by its name, InitializeForm
    /// with the logged-in main form as parent), their fields set and their buttons' handlers called,
    /// the result read from the database and the documents they write. Message boxes are answered
    /// from a timer of their loop. The program runs with the Mexican regional settings.
    /// </summary>
    [Collection("Session")]
    public class SalesScreenTests
    {
        private static void Check(string failure)
        {
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void QuotationIsSavedWithItsCustomerLinesTaxesAndTotalsThenSoldProcessedAndPrinted()
        {
            Check(ProgramDomain.Create<ScreenProbe>().Quotation());
        }

        [Fact]
        public void OrderWithoutProductsCustomerNameOrDeliveryDateOrStockIsRefused()
        {
            Check(ProgramDomain.Create<ScreenProbe>().OrderRules());
        }

        [Fact]
        public void TheOrderLineSelectedIsTheOneRemoved()
        {
            Check(ProgramDomain.Create<ScreenProbe>().OrderLineRemoved());
        }

        [Fact]
        public void OrderSearchFindsTheSaleShowsItsDetailReprintsReportsAndCancelsIt()
        {
            Check(ProgramDomain.Create<ScreenProbe>().OrderSearch());
        }

        [Fact]
        public void CreditNotesOfASaleAndOfItsMarkedProducts()
        {
            Check(ProgramDomain.Create<ScreenProbe>().CreditNotes());
        }

        [Fact]
        public void TheAdjustmentOfTheOrderSearchIsNotAvailable()
        {
            Check(ProgramDomain.Create<ScreenProbe>().Adjustment());
        }

        [Fact]
        public void InvoiceOfAnOrderIsSealedStampedPrintedAndFound()
        {
            Check(ProgramDomain.Create<ScreenProbe>().Invoice());
        }

        [Fact]
        public void InvoiceOfAProductWithAQuoteToACustomerWithAnAmpersandIsStampedWithTheNamesWhole()
        {
            Check(ProgramDomain.Create<ScreenProbe>().InvoiceQuoteAmpersand());
        }

        [Fact]
        public void UnstampedInvoiceIsCancelledAndItsOrderFreedButAnOrderIsInvoicedOnce()
        {
            Check(ProgramDomain.Create<ScreenProbe>().InvoiceCancel());
        }

        [Fact]
        public void StampedInvoiceOfAConsumptionIsSavedAtOnceCancelledThroughTheStampingServiceAndItsReceiptWritten()
        {
            Check(ProgramDomain.Create<ScreenProbe>().StampedInvoiceCancel());
        }

        [Fact]
        public void NoteOfLinesTypedWithNoOrderIsSaved()
        {
            Check(ProgramDomain.Create<ScreenProbe>().TypedNote());
        }

        [Fact]
        public void TheMarkedSalesAreInvoicedFromTheOrderSearch()
        {
            Check(ProgramDomain.Create<ScreenProbe>().MarkedSalesInvoice());
        }

        [Fact]
        public void ClosingCountsThePointOfSalesSalesBetweenTwoDates()
        {
            Check(ProgramDomain.Create<ScreenProbe>().Closing());
        }

        [Fact]
        public void ClosingOfTheSecondVersionKeepsItsCashCountAndIsFoundByStoreAndPointOfSale()
        {
            Check(ProgramDomain.Create<ScreenProbe>().ClosingVer2());
        }

        [Fact]
        public void TheCashCountsClosingTakesTheCountedCashAndClosesOnceSavedAndPrinted()
        {
            Check(ProgramDomain.Create<ScreenProbe>().CountedClosing());
        }

        [Fact]
        public void TheDaysSalesAreCountedPerHourByTheTransactionsReport()
        {
            Check(ProgramDomain.Create<ScreenProbe>().Transactions());
        }

        [Fact]
        public void PaymentAppliedToAnInvoicePaysItAndItsCancellationFreesIt()
        {
            Check(ProgramDomain.Create<ScreenProbe>().Payment());
        }

        [Fact]
        public void PaymentOfAnInvoicePaidInPartsIsSavedWithItsStampedPaymentComplement()
        {
            Check(ProgramDomain.Create<ScreenProbe>().PaymentComplement());
        }

        [Fact]
        public void PaymentWithoutReferenceOrAboveTheBalanceIsRefused()
        {
            Check(ProgramDomain.Create<ScreenProbe>().PaymentRules());
        }

        [Fact]
        public void PettyCashEntryAndExitAreSavedOnceAuthorised()
        {
            Check(ProgramDomain.Create<ScreenProbe>().PettyCash());
        }

        [Fact]
        public void PettyCashExitOfUnevenAmountsOrUnauthorisedIsRefused()
        {
            Check(ProgramDomain.Create<ScreenProbe>().PettyCashRules());
        }

        [Fact]
        public void TheServicesPrintMovesTheTickedDrinksWithTheirQuantity()
        {
            Check(ProgramDomain.Create<ScreenProbe>().ServiceDrinks());
        }

        [Fact]
        public void ShipmentCarriesTheCustomersOrderReadyToShip()
        {
            Check(ProgramDomain.Create<ScreenProbe>().Shipment());
        }

        public class ScreenProbe : MarshalByRefObject
        {
            private static string Run(Action body)
            {
                try
                {
                    // The program's region (its dates and amounts), run from its folder's neighbour
                    // so that the screens' "../common" and "../Common" paths are the runtime folder.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("es-MX");
                    Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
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
                return Shell.ProgramRun.Parent(SessionProbe.Connect());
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
                Application.DoEvents();
                return screen;
            }

            private static Form Open(string typeName)
            {
                return Open(Parent(), typeName);
            }

            private static Control Control(object target, string name)
            {
                return (Control)Field(target, name);
            }

            private static void Call(object target, string handler)
            {
                MethodInfo method = target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                method.Invoke(target, method.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
                Application.DoEvents();
            }

            /// <summary>
            /// Answers the message boxes that open from then on, from a timer of their loop: with the
            /// button named for the first key found in their text (else their first button); returns
            /// their texts.
            /// </summary>
            private static ArrayList Answer(params string[] textAndButton)
            {
                ArrayList texts = new ArrayList();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 150;
                timer.Tick += delegate
                {
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (form.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm" || !form.Visible)
                            continue;
                        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        string text = field == null ? "" : Convert.ToString(field.GetValue(form));
                        texts.Add(text);
                        string wanted = null;
                        for (int i = 0; i + 1 < textAndButton.Length && wanted == null; i += 2)
                            if (text.Contains(textAndButton[i]))
                                wanted = textAndButton[i + 1];
                        Button first = null;
                        Button chosen = null;
                        foreach (Control control in form.Controls)
                            if (control is Button)
                            {
                                if (first == null || control.TabIndex < first.TabIndex)
                                    first = (Button)control;
                                if (control.Text == wanted)
                                    chosen = (Button)control;
                            }
                        if (chosen != null || first != null)
                            (chosen ?? first).PerformClick();
                    }
                };
                timer.Start();
                return texts;
            }

            private static string All(ArrayList texts)
            {
                return string.Join(" | ", (string[])texts.ToArray(typeof(string)));
            }

            private static object Scalar(DataHelper db, string sql)
            {
                return db.QueryScalar(sql);
            }

            /// <summary>A sale of store 1 and point of sale 1 today: two lines of product VTA-001 (or the one named) paid in cash.</summary>
            private static int Sale(DataHelper db, decimal total, int customer, string product = "VTA-001")
            {
                int order = Convert.ToInt32(db.QueryScalar("SELECT nextval('sq_orders')"));
                string code = "T" + order;
                decimal subtotal = Math.Round(total / 1.16m, 2);
                Assert.True(db.Update("INSERT INTO orders (order_id, order_number, local_code, created, date_ordered, store_id, pos_id, customer_id, status, takeout, " +
                    "subtotal, tax_amt, grand_total, created_by, deleted) VALUES (" + order + ", 1, '" + code + "', CURRENT_TIMESTAMP, CURRENT_TIMESTAMP, 1, 1, " + customer + ", 1, 1, " +
                    subtotal + ", " + (total - subtotal) + ", " + total + ", 1, 0)"), db.exception.Message);
                for (int i = 0; i < 2; i++)
                    Assert.True(db.Update("INSERT INTO order_lines (order_line_id, order_id, product_id, product_code, name, qty_ordered, list_price, final_price, tax_amt, tax_percent, " +
                        "total_line, mode, local_code, line_local_code, date_ordered, status, deleted) SELECT nextval('sq_order_lines'), " + order + ", product_id, code, name, 1, " +
                        (subtotal / 2) + ", " + (total / 2) + ", " + ((total - subtotal) / 2) + ", 0.16, " + (total / 2) + ", 1, '" + code + "', '" + code + "-" + i +
                        "', CURRENT_TIMESTAMP, 1, 0 FROM products WHERE code = '" + product + "'"), db.exception.Message);
                Assert.True(db.Update("INSERT INTO payment_lines (payment_line_id, order_id, payment_type_id, grand_total, local_code, created, status, deleted) VALUES " +
                    "(nextval('sq_payment_lines'), " + order + ", 1, " + total + ", '" + code + "', CURRENT_TIMESTAMP, 1, 0)"), db.exception.Message);
                return order;
            }

            /// <summary>
            /// Runs the body, then deletes the documents it added (the rows past each table's last
            /// id) and puts back the stock and the customers' balances it moved.
            /// </summary>
            private static void Undone(DataHelper db, Action body)
            {
                string[] tables = { "sale_invoice_lines sale_invoiceln_id", "sale_invoices sale_invoice_id", "pos_notes pos_note_id",
                    "payment_lines payment_line_id", "order_lines order_line_id", "orders order_id", "order_lines_quote order_line_id",
                    "orders_quote order_id", "inout_lines inoutln_id", "inout_totals inout_total_id", "inouts inout_id",
                    "sync_stock_lines sync_stockln_id", "daily_stock_value daily_stock_value_id", "sale_payment_docs sale_payment_id",
                    "sale_payments sale_payment_id", "treasury_incomes treasury_incomes_id" };
                string[] last = new string[tables.Length];
                for (int i = 0; i < tables.Length; i++)
                    last[i] = Convert.ToString(db.QueryScalar("SELECT COALESCE(max(" + tables[i].Split(' ')[1] + "), 0) FROM " + tables[i].Split(' ')[0]));
                Assert.True(db.Update("CREATE TEMP TABLE kept_stock AS SELECT stockln_id, quantity, updated FROM stock_lines"), db.exception.Message);
                Assert.True(db.Update("CREATE TEMP TABLE kept_accounts AS SELECT customer_account_id, balance, available_credit, updated FROM customer_accounts"), db.exception.Message);
                try
                {
                    body();
                }
                finally
                {
                    for (int i = 0; i < tables.Length; i++)
                        db.Update("DELETE FROM " + tables[i].Split(' ')[0] + " WHERE " + tables[i].Split(' ')[1] + " > " + last[i]);
                    db.Update("UPDATE stock_lines s SET quantity = k.quantity, updated = k.updated FROM kept_stock k WHERE s.stockln_id = k.stockln_id");
                    db.Update("UPDATE customer_accounts a SET balance = k.balance, available_credit = k.available_credit, updated = k.updated FROM kept_accounts k WHERE a.customer_account_id = k.customer_account_id");
                    db.Update("DROP TABLE kept_stock");
                    db.Update("DROP TABLE kept_accounts");
                }
            }

            /// <summary>The orders screen's new order: its event, customer, delivery date and products (id and quantity).</summary>
            private static Form NewOrder(global::Pritelor.Suite.Forms.SuiteForm parent, string name, string customer, bool delivery, params string[] products)
            {
                Form screen = Open(parent, "Pritelor.Suite.Erp.Forms.OrderStdForm");
                Call(screen, "buttonAdd_Click");
                Control(screen, "mskNameDet").Text = name;
                Control(screen, "mskCustomerDet").Text = customer;
                Call(screen, "mskCustomerDet_Leave");
                ((DateTimePicker)Field(screen, "dteOrderDateDet")).Checked = delivery;
                for (int i = 0; i + 1 < products.Length; i += 2)
                {
                    Control(screen, "mskTxtProductID").Text = products[i];
                    Control(screen, "mskQty").Text = products[i + 1];
                    Call(screen, "btnSaveProd_Click");
                }
                return screen;
            }

            /// <summary>
            /// The payments screen's new payment of customer 5701 in pesos, by transfer to account
            /// 0001, of the invoice (its balance on the list ticked), with that total and reference.
            /// </summary>
            private static Form NewPayment(DataHelper db, string total, string reference)
            {
                Form screen = Open("Pritelor.Suite.Erp.Forms.SalePaymentStdForm");
                Call(screen, "btnSchAdd_Click");
                ((ComboBox)Field(screen, "cmbAdmnCurrency")).SelectedValue = "1";
                Control(screen, "mskTxtAdmnCustomerID").Text = "5701";
                Call(screen, "mskTxtAdmnCustomerID_Leave");
                ((ComboBox)Field(screen, "cmbAdmnType")).SelectedValue = "9";
                ((ComboBox)Field(screen, "cmbStore")).SelectedValue = "1";
                ((ComboBox)Field(screen, "cmbAdmnBankAccount")).SelectedValue = "1";
                Control(screen, "mskTxtAdmnReference").Text = reference;
                DataTable documents = (DataTable)Field(screen, "DataTablePaymentLines");
                Assert.Equal(1, documents.Rows.Count);
                // The invoice's box ticked with a click, then a cell of another column clicked
                System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(screen, "dgdAdmnPaymentLines");
                GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
                DataGridTests.ClickCell(grid, 0, columns.IndexOf(columns["selected"]));
                DataGridTests.ClickCell(grid, 0, 3);
                Control(screen, "mskTxtAdmnTotal").Text = total;
                return screen;
            }

            private static void Invoice(DataHelper db)
            {
                Assert.True(db.Update("INSERT INTO sale_invoices (sale_invoice_id, customer_id, code, date_invoiced, expiration_date, subtotal, tax_amt, grand_total, " +
                    "status, type, currency_id, store_id, paid_amt, is_paid) VALUES (nextval('sq_sale_invoices'), 5701, 'F-PAGO', CURRENT_TIMESTAMP, " +
                    "CURRENT_TIMESTAMP, 1000, 160, 1160, 0, 1, 1, 1, 0, 0)"), db.exception.Message);
            }

            public string Payment()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    Undone(db, delegate
                    {
                        Invoice(db);
                        ArrayList texts = Answer("no podrá hacerle más cambios", "Yes", "complemento de pago", "No", "cancelar el Pago", "Yes");
                        Form screen = NewPayment(db, "1160", "TRF-PRUEBA");
                        Assert.Equal("1160", Control(screen, "mskTxtAdmnAppTotal").Text);
                        Call(screen, "btnAdmnSave_Click");
                        Assert.True(db.Query("SELECT sale_payment_id, status, grand_total, reference FROM sale_payments WHERE reference = 'TRF-PRUEBA'"), db.exception.Message);
                        DataTable payment = db.DataTable;
                        Assert.True(payment.Rows.Count == 1, All(texts));
                        Assert.Equal("2", payment.Rows[0]["status"].ToString());
                        Assert.Equal(1160m, Convert.ToDecimal(payment.Rows[0]["grand_total"]));
                        Assert.Equal("1160 1 4", Convert.ToString(Scalar(db, "SELECT round(paid_amt) || ' ' || is_paid || ' ' || status FROM sale_invoices WHERE code = 'F-PAGO'")));

                        // The payment found and cancelled: the invoice is owed again; a cancelled payment is not cancelled again
                        Call(screen, "buttonSearch_Click");
                        System.Windows.Forms.DataGrid found = (System.Windows.Forms.DataGrid)Field(screen, "dataGridResult");
                        Assert.Equal(1, Table(found).Rows.Count);
                        found.CurrentCell = new DataGridCell(0, 0);
                        Call(screen, "btnSchCancel_Click");
                        Assert.Contains("El Pago ha sido Cancelado exitosamente", texts.ToArray());
                        Assert.Equal("3", Convert.ToString(Scalar(db, "SELECT status FROM sale_payments WHERE reference = 'TRF-PRUEBA'")));
                        Assert.Equal("0 0", Convert.ToString(Scalar(db, "SELECT round(paid_amt) || ' ' || is_paid FROM sale_invoices WHERE code = 'F-PAGO'")));
                        ((ComboBox)Field(screen, "cmbSchStatus")).SelectedValue = "3";
                        Call(screen, "buttonSearch_Click");
                        found.CurrentCell = new DataGridCell(0, 0);
                        Call(screen, "btnSchCancel_Click");
                        Assert.Contains("No se puede cancelar un Pago con estatus de Cancelado", texts.ToArray());
                        screen.Close();
                    });
                });
            }

            public string PaymentComplement()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    Undone(db, delegate
                    {
                        // An invoice paid in parts (PPD), stamped
                        Invoice(db);
                        string invoiceUuid = Guid.NewGuid().ToString().ToUpper();
                        Assert.True(db.Update("UPDATE sale_invoices SET pay_method_cond = 'PPD', uuid = '" + invoiceUuid + "' WHERE code = 'F-PAGO'"), db.exception.Message);
                        using (RvlTimbrado.Servidor stamping = global::Pritelor.Suite.Tests.CYVEVIK.DatosDePrueba.IniciarServicio())
                        {
                            global::GeneraCFD.Properties.Settings.Default["GeneraCFD_ServiceTimbrado_Service"] = global::Pritelor.Suite.Tests.CYVEVIK.DatosDePrueba.UrlServicio(stamping);
                            ArrayList texts = Answer("no podrá hacerle más cambios", "Yes", "CFDi de Pago Generado", "OK", "desea enviarlo", "Cancel");
                            Form screen = NewPayment(db, "1160", "TRF-PPD");
                            Call(screen, "btnAdmnSave_Click");
                            Assert.True(db.Query("SELECT sale_payment_id, status, uuid FROM sale_payments WHERE reference = 'TRF-PPD'"), db.exception.Message);
                            DataTable payment = db.DataTable;
                            Assert.True(payment.Rows.Count == 1, All(texts));
                            Assert.Equal("2", payment.Rows[0]["status"].ToString());
                            string uuid = payment.Rows[0]["uuid"].ToString();
                            Assert.NotEqual("", uuid);
                            Assert.Equal("1160 1 4", Convert.ToString(Scalar(db, "SELECT round(paid_amt) || ' ' || is_paid || ' ' || status FROM sale_invoices WHERE code = 'F-PAGO'")));

                            // Its printed receipt (TemplatePago.html filled in): the payment's folio fiscal and the invoice it pays
                            string[] receipt = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "../common/cfd/xml/pagos/", "*-" + payment.Rows[0]["sale_payment_id"] + ".html");
                            Assert.Single(receipt);
                            string html = File.ReadAllText(receipt[0]);
                            Assert.Contains("Folio fiscal: " + uuid, html);
                            Assert.Contains("<td class=\"variable\" valign=\"top\">" + invoiceUuid + "</td>", html);
                            Assert.DoesNotContain("@", html);
                            screen.Close();
                        }
                    });
                });
            }

            public string PaymentRules()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    Undone(db, delegate
                    {
                        Invoice(db);
                        int payments = Convert.ToInt32(Scalar(db, "SELECT count(*) FROM sale_payments"));
                        ArrayList texts = Answer();
                        Form screen = NewPayment(db, "1160", "");
                        Call(screen, "btnAdmnSave_Click");
                        Assert.Contains("Tiene que escribir una Referencia", texts.ToArray());
                        Control(screen, "mskTxtAdmnReference").Text = "TRF-124";
                        Control(screen, "mskTxtAdmnTotal").Text = "100";
                        Call(screen, "btnAdmnSave_Click");
                        Assert.Contains("El pago no puede ser menor al monto por aplicar", texts.ToArray());
                        DataTable documents = (DataTable)Field(screen, "DataTablePaymentLines");
                        documents.Rows[0]["pay_amt"] = 2000;
                        Control(screen, "mskTxtAdmnTotal").Text = "2000";
                        Call(screen, "btnAdmnSave_Click");
                        Assert.Contains("El pago no puede ser mayor que el balance", texts.ToArray());
                        Assert.Equal(payments, Convert.ToInt32(Scalar(db, "SELECT count(*) FROM sale_payments")));
                        screen.Close();
                    });
                });
            }

            /// <summary>The petty cash's exit: the person, amounts handed, given back and spent, concept 1, with the authorisation's answer.</summary>
            private static Form PettyCashExit(string given, string change, string spent, bool authorised)
            {
                Form screen = Open("Pritelor.Suite.Erp.Forms.Ventas.PettyCashForm");
                Control(screen, "mskTxtPerson").Text = "Luis Gómez";
                Control(screen, "mskGivedOutAmount").Text = given;
                Control(screen, "mskRecivedOutAmount").Text = change;
                Control(screen, "mskOutSubtotal").Text = spent;
                ((ComboBox)Field(screen, "cmbOutcomeConcept")).SelectedValue = "1";
                Call(screen, "lblBtnSavePettyCash_Click");
                ((global::Pritelor.Suite.Forms.SuiteForm)screen).Variables["Result"] = authorised;
                return screen;
            }

            public string PettyCash()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    string last = Convert.ToString(Scalar(db, "SELECT COALESCE(max(petty_cash_expense_id), 0) FROM petty_cash_expense"));
                    try
                    {
                        // An entry of 500 to the fund, saved once the authorisation (PermisionCheckForm) said yes
                        ArrayList texts = Answer();
                        Form screen = Open("Pritelor.Suite.Erp.Forms.Ventas.PettyCashForm");
                        Assert.True(Reachable(screen, Control(screen, "lblBtnSaveIncome")), "Guardar out of reach");
                        Control(screen, "mskAmount").Text = "500";
                        ((ComboBox)Field(screen, "cmbConcept")).SelectedValue = "1";
                        Call(screen, "btnSaveIncome_Click");
                        ((global::Pritelor.Suite.Forms.SuiteForm)screen).Variables["Result"] = true;
                        Call(screen, "lblBtnSaveIncome_OpenToReturn");
                        Assert.Contains("Depósito realizado con éxito", texts.ToArray());
                        Assert.Equal("1 500", Convert.ToString(Scalar(db, "SELECT in_out || ' ' || round(amount) FROM petty_cash_expense WHERE petty_cash_expense_id > " + last)));
                        screen.Close();

                        // An exit: 300 handed, 50 given back, 250 spent
                        screen = PettyCashExit("300", "50", "250", true);
                        Call(screen, "lblBtnSavePettyCash_OpenToReturn");
                        Assert.Contains("Retiro realizado con éxito", texts.ToArray());
                        Assert.Equal("2 300 50 250 Luis Gómez", Convert.ToString(Scalar(db, "SELECT in_out || ' ' || round(amount) || ' ' || round(change) || ' ' || round(subtotal) || ' ' || toperson " +
                            "FROM petty_cash_expense WHERE in_out = 2 AND petty_cash_expense_id > " + last)));
                        screen.Close();
                    }
                    finally
                    {
                        db.Update("DELETE FROM petty_cash_expense WHERE petty_cash_expense_id > " + last);
                    }
                });
            }

            public string PettyCashRules()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    int rows = Convert.ToInt32(Scalar(db, "SELECT count(*) FROM petty_cash_expense"));
                    ArrayList texts = Answer();
                    Form screen = PettyCashExit("300", "50", "200", true);
                    Assert.Contains(texts.ToArray(), t => ((string)t).Contains("Las Cantidades de los totales no coinciden"));
                    screen.Close();
                    screen = PettyCashExit("300", "50", "250", false);
                    Call(screen, "lblBtnSavePettyCash_OpenToReturn");
                    Assert.Contains("No tiene permiso para realizar la operación", texts.ToArray());
                    Assert.Equal(rows, Convert.ToInt32(Scalar(db, "SELECT count(*) FROM petty_cash_expense")));
                    screen.Close();
                    // A product of 40 added and taken away no longer covers the total of 40
                    screen = Open("Pritelor.Suite.Erp.Forms.Ventas.PettyCashForm");
                    Control(screen, "mskProdSubtotal").Text = "40";
                    Control(screen, "txtProdId").Text = "5701";
                    Control(screen, "mskProdQty").Text = "1";
                    Control(screen, "mskProdPrice").Text = "40";
                    ((ComboBox)Field(screen, "cmbCurrency")).SelectedIndex = 1;
                    Call(screen, "btnAddProd_Click");
                    Call(screen, "btnDelProd_Click");
                    Call(screen, "lblBtnSaveProd_Click");
                    Assert.Contains(texts.ToArray(), t => ((string)t).Contains("Las sumatoria del costo de los productos es distinta"));
                    screen.Close();
                });
            }

            public string Shipment()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    string last = Convert.ToString(Scalar(db, "SELECT COALESCE(max(shipment_id), 0) FROM shipments"));
                    try
                    {
                        ArrayList texts = Answer();
                        Form screen = Open("Pritelor.Suite.Erp.Forms.ShipmentStdForm");
                        Call(screen, "buttonAdd_Click");
                        Control(screen, "mskTxtAdmnCustomerID").Text = "5701";
                        Call(screen, "mskTxtAdmnCustomerID_Leave");
                        Assert.Equal("Comercial del Norte", Control(screen, "mskTxtAdmnCustomerName").Text);
                        ((ComboBox)Field(screen, "cmbAdmnTransportID")).SelectedValue = "5701";
                        CheckedListBox orders = (CheckedListBox)Field(screen, "chkLbxSaleOrders");
                        Assert.Equal("PED-5701", Convert.ToString(orders.Items[0]));
                        ((ComboBox)Field(screen, "cmbAdmnShipperID")).SelectedValue = "5903";
                        ((ComboBox)Field(screen, "cmbAdmnStatus")).SelectedValue = "7";
                        Control(screen, "mskTxtAdmnBoxesNumber").Text = "3";
                        Control(screen, "mskTxtAdmnTransportDocNumber").Text = "100";
                        // No order ticked: refused
                        Call(screen, "btnAdmnSave_Click");
                        Assert.Contains("Necesita seleccionar al menos un Pedido", texts.ToArray());
                        orders.SetItemChecked(0, true);
                        Call(screen, "btnAdmnSave_Click");
                        Assert.Contains("El registro ha sido guardado exitosamente", texts.ToArray());
                        Assert.Equal("PED-5701 3 100 5903 7", Convert.ToString(Scalar(db, "SELECT sale_orders_codes || ' ' || boxes_number || ' ' || trnprt_doc_number || ' ' || shipper_id || ' ' || status " +
                            "FROM shipments WHERE shipment_id > " + last)));
                        Assert.Equal("7", Convert.ToString(Scalar(db, "SELECT status FROM sale_orders WHERE sale_order_id = 5701")));
                        Assert.Equal(1, Convert.ToInt32(Scalar(db, "SELECT count(*) FROM shipment_sale_orders WHERE sale_order_id = 5701 AND shipment_id > " + last)));
                        // A shipment of two orders edited with one taken off: that one is ready to ship again
                        db.Update("INSERT INTO sale_orders (sale_order_id, code, customer_id, status, trnprt_id, created) VALUES (5799, 'PED-5799', 5701, 7, 5701, CURRENT_TIMESTAMP)");
                        db.Update("UPDATE shipments SET sale_orders_codes = 'PED-5701,PED-5799' WHERE shipment_id > " + last);
                        Call(screen, "buttonSearch_Click");
                        global::Pritelor.Next.Windows.Forms.DataGrid grid = (global::Pritelor.Next.Windows.Forms.DataGrid)Field(screen, "dataGridResult");
                        grid.View.Sort = "shipment_id DESC";
                        grid.CurrentRowIndex = 0;
                        Call(screen, "buttonEdit_Click");
                        Assert.Equal("PED-5799", Convert.ToString(orders.Items[1]));
                        orders.SetItemChecked(1, false);
                        Call(screen, "btnAdmnSave_Click");
                        Assert.Equal("7 6", Convert.ToString(Scalar(db, "SELECT string_agg(status::text, ' ' ORDER BY sale_order_id) FROM sale_orders WHERE sale_order_id IN (5701, 5799)")));
                        screen.Close();
                    }
                    finally
                    {
                        db.Update("DELETE FROM shipment_sale_orders WHERE shipment_id > " + last);
                        db.Update("DELETE FROM shipments WHERE shipment_id > " + last);
                        db.Update("UPDATE sale_orders SET status = 6, is_shipped = NULL, date_shipped = NULL, updated = NULL WHERE sale_order_id = 5701");
                        db.Update("DELETE FROM sale_orders WHERE sale_order_id = 5799");
                    }
                });
            }

            public string Quotation()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    Undone(db, delegate
                    {
                        global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                        ArrayList texts = Answer("desea guardar", "OK", "Desea facturar", "No");
                        Form screen = NewOrder(parent, "Cena de prueba", "5701", true, "5701", "2", "5702", "1", "5805", "1");
                        Assert.Equal(3, ((DataGridView)Field(screen, "dgdOrderLineList")).Rows.Count);
                        // Subtotal: 2 x 17.40 + 500 + 12 (Pan dulce, of the point of sale's seed) = 546.80; VAT 16 %: 87.49; total 634.29
                        Assert.Equal("$546.80", Control(screen, "mskSubTotalDet").Text);
                        Assert.Equal("$87.49", Control(screen, "mskTaxDet").Text);
                        Assert.Equal("$634.29", Control(screen, "mskTotalDet").Text);

                        Call(screen, "buttonSaveNew_Click");
                        Assert.Contains("La cotización fue agregada exitosamente", texts.ToArray());
                        string quote = Control(screen, "mskIDDet").Text;
                        DataTable saved = null;
                        Assert.True(db.Query("SELECT name, status, customer_id, subtotal, tax_amt, grand_total FROM orders_quote WHERE order_id = " + quote));
                        saved = db.DataTable;
                        Assert.Equal("Cena de prueba", saved.Rows[0]["name"]);
                        Assert.Equal("2", saved.Rows[0]["status"].ToString());
                        Assert.Equal(546.80m, Math.Round(Convert.ToDecimal(saved.Rows[0]["subtotal"]), 2));
                        Assert.Equal(87.49m, Math.Round(Convert.ToDecimal(saved.Rows[0]["tax_amt"]), 2));
                        Assert.Equal(634.29m, Math.Round(Convert.ToDecimal(saved.Rows[0]["grand_total"]), 2));
                        Assert.Equal(3, Convert.ToInt32(Scalar(db, "SELECT count(*) FROM order_lines_quote WHERE order_id = " + quote)));

                        // The quotation printed: its document (its PDF is made beside the program's folder,
                        // build/Bin), then made a sale when its status becomes "Venta realizada"
                        Call(screen, "btnPrint_Click");
                        string quoteFile = AppDomain.CurrentDomain.BaseDirectory + "../common/quotes/C-" + quote;
                        Assert.Contains("$634.29", File.ReadAllText(quoteFile + ".html"));
                        ((ComboBox)Field(screen, "cmbStatusDet")).SelectedValue = "1";
                        Application.DoEvents();
                        Assert.Contains("La venta fue agregada exitosamente", texts.ToArray());
                        string sale = Control(screen, "mskIDDet").Text;
                        Assert.Equal(quote, Convert.ToString(Scalar(db, "SELECT quote_id FROM orders WHERE order_id = " + sale)));
                        Assert.Equal(sale, Convert.ToString(Scalar(db, "SELECT quote_id FROM orders_quote WHERE order_id = " + quote)));
                        Assert.Equal(634.29m, Math.Round(Convert.ToDecimal(Scalar(db, "SELECT grand_total FROM orders WHERE order_id = " + sale)), 2));
                        screen.Close();

                        // The process screen lists the sale due today and marks it processed
                        Form process = Open(parent, "Pritelor.Suite.Erp.Forms.OrderProcessStdForm");
                        DataGridView orders = (DataGridView)Field(process, "dgdOrigProd");
                        int row = -1;
                        for (int i = 0; i < orders.Rows.Count; i++)
                            if (Convert.ToString(orders.Rows[i].Cells["order_id"].Value) == sale)
                                row = i;
                        Assert.True(row >= 0, "the sale is not among the orders to process");
                        orders.CurrentCell = orders.Rows[row].Cells["order_id"];
                        Assert.Equal(3, Table(Field(process, "dgdProducts")).Rows.Count);
                        Call(process, "btnSave_Click");
                        Assert.Equal("1", Convert.ToString(Scalar(db, "SELECT is_processed FROM orders WHERE order_id = " + sale)));
                        process.Close();
                    });
                });
            }

            public string OrderRules()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    int quotes = Convert.ToInt32(Scalar(db, "SELECT count(*) FROM orders_quote"));
                    global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                    ArrayList texts = Answer();

                    Form screen = NewOrder(parent, "Sin productos", "5701", true);
                    Call(screen, "buttonSaveNew_Click");
                    Assert.Contains("Favor de agregar los productos de la Orden", texts.ToArray());

                    // A product twice, and more than the warehouse holds, are refused at once
                    Control(screen, "mskTxtProductID").Text = "5701";
                    Control(screen, "mskQty").Text = "1";
                    Call(screen, "btnSaveProd_Click");
                    Control(screen, "mskTxtProductID").Text = "5701";
                    Control(screen, "mskQty").Text = "1";
                    Call(screen, "btnSaveProd_Click");
                    Assert.Contains("Ese producto ya ha sido agregado ", texts.ToArray());
                    Control(screen, "mskTxtProductID").Text = "5802";
                    Control(screen, "mskQty").Text = "100000";
                    Call(screen, "btnSaveProd_Click");
                    Assert.Contains(texts.ToArray(), t => ((string)t).Contains("en existencia, y se requieren 100000"));
                    Assert.Equal(1, ((DataGridView)Field(screen, "dgdOrderLineList")).Rows.Count);

                    Control(screen, "mskCustomerDet").Text = "";
                    Call(screen, "buttonSaveNew_Click");
                    Assert.Contains("Favor de agregar al cliente", texts.ToArray());
                    Control(screen, "mskCustomerDet").Text = "5701";
                    Call(screen, "mskCustomerDet_Leave");
                    Control(screen, "mskNameDet").Text = "";
                    Call(screen, "buttonSaveNew_Click");
                    Assert.Contains("Favor de agregar nombre del evento", texts.ToArray());
                    Control(screen, "mskNameDet").Text = "Sin fecha";
                    ((DateTimePicker)Field(screen, "dteOrderDateDet")).Checked = false;
                    Call(screen, "buttonSaveNew_Click");
                    Assert.Contains("Debe indicar fecha de entrega ", texts.ToArray());
                    Assert.Equal(quotes, Convert.ToInt32(Scalar(db, "SELECT count(*) FROM orders_quote")));
                    screen.Close();
                });
            }

            /// <summary>Three lines, the first selected, Eliminar Producto: the order's lines are the other two.</summary>
            public string OrderLineRemoved()
            {
                return Run(delegate
                {
                    Answer();
                    Form screen = NewOrder(Parent(), "Tres líneas", "5701", true, "5701", "3", "5702", "1", "7", "1");
                    DataGridView lines = (DataGridView)Field(screen, "dgdOrderLineList");
                    lines.CurrentCell = lines.Rows[0].Cells[1];
                    Call(screen, "btnDelProd_Click");
                    Assert.Equal("5702 7", string.Join(" ", ((DataTable)Field(screen, "dtProd")).Rows.Cast<DataRow>().Select(r => r[0])));
                    screen.Close();
                });
            }

            private static void Delete(DataHelper db, int order)
            {
                db.Update("DELETE FROM pos_notes WHERE created > CURRENT_DATE AND amount IN (SELECT grand_total FROM orders WHERE order_id = " + order + ")");
                db.Update("DELETE FROM payment_lines WHERE order_id = " + order);
                db.Update("DELETE FROM order_lines WHERE order_id = " + order);
                db.Update("DELETE FROM orders WHERE order_id = " + order);
            }

            /// <summary>The order search showing the detail of that sale, found by its id, today and store 1.</summary>
            private static Form SaleDetail(int order)
            {
                Form screen = Open("Pritelor.Suite.Erp.Forms.OrderSearchForm");
                Control(screen, "mskID").Text = order.ToString();
                ((ComboBox)Field(screen, "cmbStore")).SelectedValue = "1";
                Call(screen, "buttonSearch_Click");
                DataTable found = Table(Field(screen, "dataGridResult"));
                Assert.Equal(1, found.Rows.Count);
                Call(screen, "btnDetail_Click");
                return screen;
            }

            public string OrderSearch()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    int order = Sale(db, 34.80m, 1);
                    try
                    {
                        Form screen = SaleDetail(order);
                        Assert.Equal(34.80m, Convert.ToDecimal(Table(Field(screen, "dataGridResult")).Rows[0]["grand_total"]));
                        Assert.Equal(2, Table(Field(screen, "dgdOrderLines")).Rows.Count);

                        // The ticket reprinted on the local ticket printer
                        string port = Path.Combine(Directory.GetCurrentDirectory(), "LPT1");
                        File.Delete(port);
                        Call(screen, "btnPrint_Click");
                        string ticket = File.ReadAllText(port, System.Text.Encoding.Default);
                        Assert.Contains("COPIA - REIMPRESION", ticket);
                        Assert.Contains("$34.80", ticket);

                        // The report of the sales found, with each sale's code and date
                        ArrayList texts = Answer("siendo generado", "OK", "cancelar la venta", "Yes");
                        Call(screen, "btnPrintReport_Click");
                        string report = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/OrderReport.html", System.Text.Encoding.GetEncoding("ISO-8859-1"));
                        Assert.Contains("<td width='100'>T" + order + "</td><td width='100'>" + Convert.ToDateTime(Scalar(db, "SELECT created FROM orders WHERE order_id = " + order)).ToString("dd/MM/yyyy"), report);
                        Assert.Contains("<td width='90'>$34.80</td>", report);

                        Call(screen, "btnCancelSale_Click");
                        Assert.Equal("0", Convert.ToString(Scalar(db, "SELECT status FROM orders WHERE order_id = " + order)));
                        // A cancelled sale is neither cancelled again nor reprinted
                        Call(screen, "btnCancelSale_Click");
                        Assert.Contains(texts.ToArray(), t => ((string)t).Contains("no puede ser cancelada"));
                        Call(screen, "btnDetail_Click");
                        Call(screen, "btnPrint_Click");
                        Assert.Contains("No se puede imprimir una Venta cancelada o con productos cancelados", texts.ToArray());
                        screen.Close();
                    }
                    finally
                    {
                        Delete(db, order);
                    }
                });
            }

            public string CreditNotes()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    int whole = Sale(db, 46.40m, 1);
                    int marked = Sale(db, 69.60m, 1);
                    try
                    {
                        ArrayList texts = Answer();
                        Form screen = SaleDetail(whole);
                        Call(screen, "btnCreatedCreditNote_Click");
                        Assert.Contains(texts.ToArray(), t => ((string)t).StartsWith("Se ha generado una Nota de Crédito"));
                        Assert.Equal("0", Convert.ToString(Scalar(db, "SELECT status FROM orders WHERE order_id = " + whole)));
                        Assert.Equal(1, Convert.ToInt32(Scalar(db, "SELECT count(*) FROM pos_notes WHERE amount = 46.40 AND created > CURRENT_DATE")));
                        // A sale's credit note is made once
                        Call(screen, "btnCreatedCreditNote_Click");
                        Assert.Contains(texts.ToArray(), t => ((string)t).StartsWith("La Venta que seleccionó ya generó"));
                        screen.Close();

                        // A credit note of the one product marked: its line is cancelled, the sale stays
                        screen = SaleDetail(marked);
                        Call(screen, "btnDetCreateCreditNote_Click");
                        Assert.Contains(texts.ToArray(), t => ((string)t).StartsWith("Si desea crear una Nota de Crédito"));
                        DataTable lines = (DataTable)Field(screen, "dataTableLines");
                        System.Windows.Forms.DataGrid marks = (System.Windows.Forms.DataGrid)Field(screen, "dgdOrderLines");
                        GridColumnStylesCollection columns = marks.TableStyles[0].GridColumnStyles;
                        DataGridTests.ClickCell(marks, 0, columns.IndexOf(columns["credit_note"]));
                        DataGridTests.ClickCell(marks, 1, 0);
                        Call(screen, "btnDetCreateCreditNote_Click");
                        Assert.Equal(1, Convert.ToInt32(Scalar(db, "SELECT count(*) FROM pos_notes WHERE amount = 34.80 AND created > CURRENT_DATE")));
                        Assert.Equal("0", Convert.ToString(Scalar(db, "SELECT status FROM order_lines WHERE order_line_id = " + lines.Rows[0]["order_line_id"])));
                        Assert.Equal("1", Convert.ToString(Scalar(db, "SELECT status FROM orders WHERE order_id = " + marked)));
                        screen.Close();
                    }
                    finally
                    {
                        db.Update("DELETE FROM pos_notes WHERE amount IN (46.40, 34.80) AND created > CURRENT_DATE");
                        Delete(db, whole);
                        Delete(db, marked);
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
                    ArrayList texts = Answer();
                    Call(screen, "btnAdjustment_Click");
                    Assert.Contains("La función no está disponible.", texts.ToArray());
                    Assert.Equal(orders, Convert.ToInt32(db.QueryScalar("SELECT count(*) FROM orders")));
                    Assert.Equal(lines, Convert.ToDecimal(db.QueryScalar("SELECT COALESCE(sum(total_line), 0) FROM order_lines")));
                    screen.Close();
                });
            }

            /// <summary>The invoice screen with the order loaded product by product and its form, use and method of payment.</summary>
            private static Form InvoiceOf(int order, bool consumption = false)
            {
                Form screen = Open("Pritelor.Suite.Erp.Forms.InvoiceStdForm");
                Control(screen, "mskTxtLoadSOData").Text = order.ToString();
                ((CheckBox)Field(screen, "chkConsume")).Checked = consumption;
                Call(screen, "btnLoadSOData_Click");
                Application.DoEvents();
                ((ComboBox)Field(screen, "cmbPayMethod")).SelectedValue = "01";
                ((ComboBox)Field(screen, "cmbUsage")).SelectedValue = "G03";
                ((ComboBox)Field(screen, "cmbPMethod")).SelectedValue = "PUE";
                MethodInfo tick = screen.GetType().GetMethod("tmr_Tick");
                tick.Invoke(screen, new object[] { null, EventArgs.Empty });
                return screen;
            }

            public string Invoice()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    Undone(db, delegate
                    {
                        int order = Sale(db, 116m, 5701);
                        using (RvlTimbrado.Servidor stamping = global::Pritelor.Suite.Tests.CYVEVIK.DatosDePrueba.IniciarServicio())
                        {
                            global::GeneraCFD.Properties.Settings.Default["GeneraCFD_ServiceTimbrado_Service"] = global::Pritelor.Suite.Tests.CYVEVIK.DatosDePrueba.UrlServicio(stamping);
                            ArrayList texts = Answer("Desea generar el CFDI", "OK", "Es correcta", "Yes", "desea enviarlo", "Cancel");
                            Form screen = InvoiceOf(order);
                            // Enter in a box of the invoice, with the form's accept button on the hidden customer search, does nothing
                            Assert.True((bool)typeof(global::Pritelor.Suite.Forms.SuiteForm).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { Keys.Enter }));
                            // The sale's two lines of one product at one price are one line of the invoice
                            DataTable lines = Table(Field(screen, "dgdInvoiceDetail"));
                            Assert.Equal(1, lines.Rows.Count);
                            Assert.Equal(2m, Convert.ToDecimal(lines.Rows[0]["qty_required"]));
                            string folio = Control(screen, "mskTxtInvoiceId").Text;
                            Call(screen, "btnSave_Click");
                            Assert.True(db.Query("SELECT sale_invoice_id, grand_total, uuid, sat_authorization FROM sale_invoices WHERE code = '" + folio + "' AND type = 1"), All(texts));
                            DataTable invoice = db.DataTable;
                            Assert.True(invoice.Rows.Count == 1, All(texts));
                            Assert.Equal(116m, Math.Round(Convert.ToDecimal(invoice.Rows[0]["grand_total"]), 2));
                            Assert.Equal("1", invoice.Rows[0]["sat_authorization"].ToString());
                            string uuid = invoice.Rows[0]["uuid"].ToString();
                            Assert.NotEqual("", uuid);
                            Assert.Equal(folio, Convert.ToString(Scalar(db, "SELECT invoice_code FROM orders WHERE order_id = " + order)));

                            // The sealed and stamped CFDI, and the document printed from it (its PDF is made
                            // beside the program's folder, build/Bin)
                            string cfdi = AppDomain.CurrentDomain.BaseDirectory + "../common/cfd/xml/A-" + folio;
                            string xml = File.ReadAllText(cfdi + ".xml");
                            Assert.Contains("UUID=\"" + uuid + "\"", xml);
                            Assert.Contains("NoCertificado=\"30001000000400002434\"", xml);
                            Assert.DoesNotContain("NOSELLODIG", xml);
                            Assert.Contains(uuid, File.ReadAllText(cfdi + ".html"));

                            // The invoice is found among the day's invoices
                            Control(screen, "mskTxtSchInvoiceId").Text = folio;
                            Call(screen, "btnSchInvoices_Click");
                            DataTable found = Table(Field(screen, "dgdInvoices"));
                            Assert.Equal(1, found.Rows.Count);
                            Assert.Equal(uuid, found.Rows[0]["uuid"].ToString());
                            screen.Close();
                        }
                    });
                });
            }

            /// <summary>
            /// An invoice of CMP-003 (Varilla 3/8") to a customer whose name holds an ampersand: sealed
            /// and stamped, its CFDI reads back the description with its quote and the name with its
            /// ampersand.
            /// </summary>
            public string InvoiceQuoteAmpersand()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    Assert.True(db.Update("UPDATE business_partners SET legal_name = replace(legal_name, ' SA de CV', ' & Asociados SA de CV') WHERE bpartner_id = 5701"), db.exception.Message);
                    try
                    {
                        Undone(db, delegate
                        {
                            int order = Sale(db, 232m, 5701, "CMP-003");
                            using (RvlTimbrado.Servidor stamping = global::Pritelor.Suite.Tests.CYVEVIK.DatosDePrueba.IniciarServicio())
                            {
                                global::GeneraCFD.Properties.Settings.Default["GeneraCFD_ServiceTimbrado_Service"] = global::Pritelor.Suite.Tests.CYVEVIK.DatosDePrueba.UrlServicio(stamping);
                                ArrayList texts = Answer("Desea generar el CFDI", "OK", "Es correcta", "Yes", "desea enviarlo", "Cancel");
                                Form screen = InvoiceOf(order);
                                string folio = Control(screen, "mskTxtInvoiceId").Text;
                                // The product has no SAT code: the first Guardar gives it 01010101, the second saves
                                Call(screen, "btnSave_Click");
                                Call(screen, "btnSave_Click");
                                Assert.True("1" == Convert.ToString(Scalar(db, "SELECT sat_authorization FROM sale_invoices WHERE code = '" + folio + "' AND type = 1")), All(texts));

                                System.Xml.XmlDocument cfdi = new System.Xml.XmlDocument();
                                cfdi.Load(AppDomain.CurrentDomain.BaseDirectory + "../common/cfd/xml/A-" + folio + ".xml");
                                System.Xml.XmlNamespaceManager ns = new System.Xml.XmlNamespaceManager(cfdi.NameTable);
                                ns.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
                                Assert.Equal("Varilla 3/8\"", cfdi.SelectSingleNode("//cfdi:Concepto/@Descripcion", ns).Value);
                                Assert.Equal("Comercial del Norte & Asociados SA de CV", cfdi.SelectSingleNode("//cfdi:Receptor/@Nombre", ns).Value);
                                screen.Close();
                            }
                        });
                    }
                    finally
                    {
                        db.Update("UPDATE business_partners SET legal_name = replace(legal_name, ' & Asociados', '') WHERE bpartner_id = 5701");
                    }
                });
            }

            public string InvoiceCancel()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    Undone(db, delegate
                    {
                        int order = Sale(db, 58m, 5701);
                        ArrayList texts = Answer("Desea generar el CFDI", "Cancel", "sera cancelada", "Yes", "re-facturar", "No");
                        Form screen = InvoiceOf(order);
                        string folio = Control(screen, "mskTxtInvoiceId").Text;
                        Call(screen, "btnSave_Click");
                        Assert.Equal(folio, Convert.ToString(Scalar(db, "SELECT invoice_code FROM orders WHERE order_id = " + order)));
                        screen.Close();

                        // The order, once invoiced, is invoiced again only when a user with the special
                        // permission to (admin's group has it) says so: declined, nothing is loaded
                        screen = Open("Pritelor.Suite.Erp.Forms.InvoiceStdForm");
                        Control(screen, "mskTxtLoadSOData").Text = order.ToString();
                        Call(screen, "btnLoadSOData_Click");
                        Assert.Contains(texts.ToArray(), t => ((string)t).StartsWith("La venta ya está facturada, cuenta con permiso para re-facturar"));
                        Assert.Equal(0, Table(Field(screen, "dgdInvoiceDetail")).Rows.Count);

                        Control(screen, "mskTxtSchInvoiceId").Text = folio;
                        Call(screen, "btnSchInvoices_Click");
                        DataGridView invoices = (DataGridView)Field(screen, "dgdInvoices");
                        Assert.Equal(1, invoices.Rows.Count);
                        invoices.CurrentCell = invoices.Rows[0].Cells["code"];
                        Call(screen, "btnCancelInvoice_Click");
                        Assert.Contains("La cancelación se realizó exitosamente", texts.ToArray());
                        Assert.Equal("5", Convert.ToString(Scalar(db, "SELECT status FROM sale_invoices WHERE code = '" + folio + "' AND type = 1")));
                        Assert.Equal("", Convert.ToString(Scalar(db, "SELECT invoice_code FROM orders WHERE order_id = " + order)));
                        // A cancelled invoice is not cancelled again
                        Call(screen, "btnSchInvoices_Click");
                        invoices.CurrentCell = invoices.Rows[0].Cells["code"];
                        Call(screen, "btnCancelInvoice_Click");
                        Assert.Contains("La factura ya esta cancelada", texts.ToArray());
                        screen.Close();
                    });
                });
            }

            public string ClosingVer2()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    int lastClosing = Convert.ToInt32(Scalar(db, "SELECT COALESCE(max(closing_gen_id), 0) FROM closing_gen"));
                    try
                    {
                        Undone(db, delegate
                        {
                            Sale(db, 116m, 1);
                            ArrayList texts = Answer("Desea imprimir", "Cancel");
                            Form screen = Open("Pritelor.Suite.Erp.Forms.Ventas.ClosingStdFormVer2");
                            // Saved a second after it was loaded, the closing ends where its totals end
                            DateTime until = ((DateTimePicker)Field(screen, "dteTo")).Value;
                            Thread.Sleep(1100);
                            Call(screen, "btnSave_Click");
                            Assert.True(db.Query("SELECT g.closing_gen_id, d.local_code, g.date_to FROM closing_gen g JOIN cash_denominations d ON d.cash_denomination_id = g.denomination_id " +
                                "WHERE g.closing_gen_id > " + lastClosing), db.exception.Message);
                            Assert.True(db.DataTable.Rows.Count == 1, All(texts));
                            string closing = db.DataTable.Rows[0]["closing_gen_id"].ToString();
                            Assert.Equal(until.ToString("yyyy-MM-dd HH:mm:ss"), Convert.ToDateTime(db.DataTable.Rows[0]["date_to"]).ToString("yyyy-MM-dd HH:mm:ss"));

                            Form search = Open("Pritelor.Suite.Erp.Forms.Ventas.ClosingSearchFormVer2");
                            ((ComboBox)Field(search, "cmbStore")).SelectedValue = 1;
                            ((ComboBox)Field(search, "cmbPos")).SelectedValue = 1;
                            Call(search, "btnSearch_Click");
                            Assert.Contains(Table(Field(search, "dgdResults")).Rows.Cast<DataRow>(), r => r["closing_id"].ToString() == closing);
                        });
                    }
                    finally
                    {
                        db.Update("DELETE FROM cash_denominations WHERE cash_denomination_id IN (SELECT denomination_id FROM closing_gen WHERE closing_gen_id > " + lastClosing + ")");
                        db.Update("DELETE FROM closing_gen WHERE closing_gen_id > " + lastClosing);
                    }
                });
            }

            /// <summary>
            /// The closing as the cash count opens it (MoneyCounterForm, closing version 1: saved on
            /// opening, not to be cancelled) after a count of 120: saved, kept open to print, printed.
            /// </summary>
            public string CountedClosing()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    string last = Convert.ToString(Scalar(db, "SELECT COALESCE(max(closing_id), 0) FROM closings"));
                    string lastCount = Convert.ToString(Scalar(db, "SELECT COALESCE(max(cash_denomination_id), 0) FROM cash_denominations"));
                    int order = Sale(db, 116m, 1);
                    try
                    {
                        int count = Convert.ToInt32(Scalar(db, "SELECT nextval('sq_cash_denominations')"));
                        Assert.True(db.Update("INSERT INTO cash_denominations (cash_denomination_id, amount_on_cash, amount_on_account, pos_id, usr_id, local_code, " +
                            "activated, deleted, created) VALUES (" + count + ", 120, 116, 1, 1, '1-T-" + count + "', 1, 0, CURRENT_TIMESTAMP)"), db.exception.Message);
                        // the closing runs to the database's current second (ActualDate): the sale is made a second before it
                        Thread.Sleep(1100);
                        ArrayList texts = Answer("no ha realizado la impresión", "Cancel");
                        Type type = Type.GetType("Pritelor.Suite.Erp.Forms.ClosingStdForm, Pritelor.Suite.Erp.Forms", true);
                        global::Pritelor.Suite.Forms.SuiteForm screen = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type, true, true);
                        type.GetField("localCode").SetValue(screen, "1-T-" + count);
                        type.GetField("denomID").SetValue(screen, count);
                        type.GetField("canCancel").SetValue(screen, false);
                        screen.InitializeForm(Parent());
                        for (int i = 0; i < 50 && screen.AppSession == null; i++)
                            Application.DoEvents();
                        Application.DoEvents();

                        // The cash counted is the count's, beside the cash the sales give
                        DataTable payments = Table(Field(screen, "dgdPayments"));
                        DataRow cash = payments.Select("payment_type_id = 1")[0];
                        Assert.Equal(120m, Convert.ToDecimal(cash[3]));
                        Assert.True(Convert.ToDecimal(cash["sum"]) >= 116m);

                        Control(screen, "mskComments").Text = "Cuatro pesos de más";
                        Call(screen, "btnSave_Click");
                        Assert.Contains("El corte de caja ha sido guardado exitosamente", texts.ToArray());
                        Assert.Equal(120m, Convert.ToDecimal(Scalar(db, "SELECT total_registered FROM closings WHERE closing_id > " + last)));
                        Assert.False(screen.IsDisposed, "closed before its print: " + All(texts));
                        Call(screen, "btnPrint_Click");
                        Assert.True(screen.IsDisposed, "the closing stays open, not to be closed: " + All(texts));
                    }
                    finally
                    {
                        foreach (string table in new string[] { "closing_payments_total", "closing_payments", "closing_lines", "closings" })
                            db.Update("DELETE FROM " + table + " WHERE closing_id > " + last);
                        db.Update("DELETE FROM cash_denominations WHERE cash_denomination_id > " + lastCount);
                        Delete(db, order);
                    }
                });
            }

            /// <summary>A sale of today counted in its hour by Transacciones por hora of store 1.</summary>
            public string Transactions()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    int order = Sale(db, 116m, 1);
                    try
                    {
                        Form screen = Open("Pritelor.Suite.Erp.Forms.Reportes.TransactionsReport");
                        Assert.True(Reachable(screen, Control(screen, "buttonSearch")), "Generar out of reach");
                        ListBox stores = (ListBox)Field(screen, "lbxStore");
                        for (int i = 0; i < stores.Items.Count; i++)
                            if (((DataRowView)stores.Items[i]).Row["store_id"].ToString() == "1")
                                stores.SelectedIndex = i;
                        ((DateTimePicker)Field(screen, "dtpTimeInit")).Value = DateTime.Today;
                        ((DateTimePicker)Field(screen, "dtpTimeEnd")).Value = DateTime.Today.AddDays(1).AddSeconds(-1);
                        Call(screen, "buttonSearch_Click");
                        DataTable hours = (DataTable)Field(screen, "dtResult");
                        int hour = Convert.ToInt32(Scalar(db, "SELECT EXTRACT(HOUR FROM created)::int FROM orders WHERE order_id = " + order));
                        Assert.True(Convert.ToInt32(hours.Rows[0][hour + ":00 a " + (hour == 12 ? 1 : hour + 1) + ":00"]) >= 1);
                        screen.Close();
                    }
                    finally
                    {
                        Delete(db, order);
                    }
                });
            }

            public string StampedInvoiceCancel()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    Undone(db, delegate
                    {
                        int order = Sale(db, 58m, 5701);
                        using (RvlTimbrado.Servidor stamping = global::Pritelor.Suite.Tests.CYVEVIK.DatosDePrueba.IniciarServicio())
                        {
                            global::GeneraCFD.Properties.Settings.Default["GeneraCFD_ServiceTimbrado_Service"] = global::Pritelor.Suite.Tests.CYVEVIK.DatosDePrueba.UrlServicio(stamping);
                            ArrayList texts = Answer("Desea generar el CFDI", "OK", "Es correcta", "Yes", "desea enviarlo", "Cancel", "sera cancelada", "Yes");
                            // Invoiced as consumption: one line of the SAT's code 90101501, saved with one Guardar
                            Form screen = InvoiceOf(order, true);
                            Assert.Equal("90101501", Table(Field(screen, "dgdInvoiceDetail")).Rows[0]["sat_code"].ToString());
                            string folio = Control(screen, "mskTxtInvoiceId").Text;
                            Call(screen, "btnSave_Click");
                            Assert.DoesNotContain(texts.ToArray(), t => ((string)t).Contains("catálogo del SAT"));
                            string uuid = Convert.ToString(Scalar(db, "SELECT uuid FROM sale_invoices WHERE code = '" + folio + "' AND type = 1"));
                            Assert.True(uuid != "", All(texts));

                            // The stamped invoice is cancelled through the stamping service with the issuer's certificate and key
                            Control(screen, "mskTxtSchInvoiceId").Text = folio;
                            Call(screen, "btnSchInvoices_Click");
                            DataGridView invoices = (DataGridView)Field(screen, "dgdInvoices");
                            invoices.CurrentCell = invoices.Rows[0].Cells["code"];
                            Call(screen, "btnCancelInvoice_Click");
                            Assert.Contains("La cancelación se realizó exitosamente", texts.ToArray());
                            Assert.Equal("5", Convert.ToString(Scalar(db, "SELECT status FROM sale_invoices WHERE code = '" + folio + "' AND type = 1")));
                            Assert.Equal("", Convert.ToString(Scalar(db, "SELECT invoice_code FROM orders WHERE order_id = " + order)));

                            // Status Cancela: the receipt names the invoice, its UUID and the issuer's RFC (the request is
                            // written in the program's folder with "BIN" made "COMMON\CFD\XML": the tests' folder has no BIN)
                            string canc = AppDomain.CurrentDomain.BaseDirectory + "../common/cfd/xml/A-" + folio + "-CANC";
                            File.Copy(AppDomain.CurrentDomain.BaseDirectory + "A-" + folio + "-CANC", canc, true);
                            Call(screen, "btnSchInvoices_Click");
                            invoices.CurrentCell = invoices.Rows[0].Cells["code"];
                            Call(screen, "btnStatus_Click");
                            string receipt = File.ReadAllText(canc + ".html");
                            Assert.Contains("Factura: A-" + folio + "<br>RFC del emisor: LAN7008173R5", receipt);
                            Assert.Contains(uuid, receipt);
                            screen.Close();
                        }
                    });
                });
            }

            /// <summary>A note of two lines typed in the grid, with no order loaded, for customer 5701 found with Buscar Cliente.</summary>
            public string TypedNote()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    Undone(db, delegate
                    {
                        ArrayList texts = Answer();
                        Form screen = Open("Pritelor.Suite.Erp.Forms.InvoiceStdForm");
                        ((ComboBox)Field(screen, "cmbType")).SelectedValue = "2";
                        Call(screen, "btnSuggestCode_Click");
                        Control(screen, "mskTxtSchCustomer").Text = "Comercial del Norte";
                        Call(screen, "btnCustomerSearch_Click");
                        Call(screen, "btnSchApplyCustomer_Click");
                        // Each line typed in the row for new entries, cell after cell
                        DataGridView grid = (DataGridView)Field(screen, "dgdInvoiceDetail");
                        foreach (string line in new string[] { "P-1|2|Servicio uno|50|||90101501||16", "P-2|1|Servicio dos|30|||90101501||16" })
                        {
                            string[] cells = line.Split('|');
                            for (int c = 0; c < cells.Length; c++)
                            {
                                grid.CurrentCell = grid.Rows[c == 0 ? grid.NewRowIndex : grid.CurrentRow.Index].Cells[c];
                                if (cells[c] == "")
                                    continue;
                                grid.BeginEdit(true);
                                grid.EditingControl.Text = cells[c];
                                grid.NotifyCurrentCellDirty(true);
                                Application.DoEvents();
                            }
                        }
                        grid.EndEdit();
                        ((ComboBox)Field(screen, "cmbPayMethod")).SelectedValue = "01";
                        ((ComboBox)Field(screen, "cmbUsage")).SelectedValue = "G03";
                        ((ComboBox)Field(screen, "cmbPMethod")).SelectedValue = "PUE";
                        screen.GetType().GetMethod("tmr_Tick").Invoke(screen, new object[] { null, EventArgs.Empty });
                        string folio = Control(screen, "mskTxtInvoiceId").Text;
                        Call(screen, "btnSave_Click");
                        Assert.True("5701 true 2" == Convert.ToString(Scalar(db, "SELECT i.customer_id || ' ' || (i.project_id IS NULL) || ' ' || count(l.*) FROM sale_invoices i " +
                            "JOIN sale_invoice_lines l ON l.sale_invoice_id = i.sale_invoice_id WHERE i.code = '" + folio + "' AND i.type = 2 GROUP BY i.sale_invoice_id")), All(texts));
                        screen.Close();
                    });
                });
            }

            /// <summary>Two sales of today marked in Búsqueda de ventas (Seleccionar todas), Facturar: the invoice screen holds both.</summary>
            public string MarkedSalesInvoice()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    Undone(db, delegate
                    {
                        int[] orders = { Sale(db, 116m, 1), Sale(db, 58m, 1) };
                        ArrayList texts = Answer();
                        Form screen = Open("Pritelor.Suite.Erp.Forms.OrderSearchForm");
                        ((ComboBox)Field(screen, "cmbStore")).SelectedValue = "1";
                        Call(screen, "buttonSearch_Click");
                        ((CheckBox)Field(screen, "chkInvoice")).Checked = true;
                        Call(screen, "btnInvoice_Click");
                        Form invoice = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "InvoiceStdForm");
                        Assert.True(invoice != null, All(texts));
                        Application.DoEvents();
                        ListBox notes = (ListBox)Field(invoice, "lstNotes");
                        Assert.Empty(orders.Select(o => o.ToString()).Except(notes.Items.Cast<object>().Select(o => o.ToString())));
                        invoice.Close();
                        screen.Close();
                    });
                });
            }

            public string ServiceDrinks()
            {
                return Run(delegate
                {
                    Form screen = Open("Pritelor.Suite.Erp.Forms.Ventas.Components.ServiceOptPrintForm");
                    DataTable drinks = Table(Field(screen, "dgDrinks"));
                    // The drinks' grid has its check box column, as the dishes' has; a click on it ticks the row
                    Assert.Equal(typeof(bool), drinks.Columns["bool"].DataType);
                    drinks.Select("code = 'VTA-001'")[0]["bool"] = true;
                    Control(screen, "mskqty").Text = "3";
                    Call(screen, "btnDriAdd_Click");
                    DataTable chosen = Table(Field(screen, "dgDrinkSel"));
                    Assert.Single(chosen.Rows);
                    Assert.Equal("VTA-001 3", chosen.Rows[0]["code"] + " " + chosen.Rows[0]["cantidad"]);
                    Assert.Empty(drinks.Select("code = 'VTA-001'"));
                    screen.Close();
                });
            }

            public string Closing()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    int order = Sale(db, 116m, 1);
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
                        Assert.NotEqual("", Control(screen, "lblTrans").Text);
                        screen.GetType().GetField("closingPrinted").SetValue(screen, true);
                        screen.Close();
                    }
                    finally
                    {
                        Delete(db, order);
                    }
                });
            }
        }
    }
}
