using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Pritelor.Suite.Tests.Shell;
using Xunit;
using static Pritelor.Suite.Tests.Shell.ProgramRun;

namespace Pritelor.Suite.Tests.Screens.Purchasing
{
    /// <summary>
    /// The purchasing screens as the main form opens them (the type by its name, InitializeForm with
    /// the logged-in main form as parent), their fields set and their handlers called, the result read
    /// from the database; the authorisations go through the workflow of the notifications stand-in.
    /// </summary>
    [Collection("Session")]
    public class PurchasingScreenTests
    {

        [Fact]
        public void RequisitionIsMadeSentForAuthorisationAndAuthorised()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Requisition(true);
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void RejectedRequisitionMakesNoOrder()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Requisition(false);
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void RequisitionWithoutQuantityIsRefused()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().RequisitionWithoutQuantity();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PreOrderTakesEachProductFromItsCheapestSupplierAndIsAuthorisedIntoOrders()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PreOrder();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PurchaseOrderIsRequestedFoundPrintedAndAuthorised()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PurchaseOrder(true);
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void RejectedPurchaseOrder()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PurchaseOrder(false);
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PurchaseOrderWithALineOfNoQuantityIsNotRequested()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PurchaseOrderWithoutQuantity();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheOrderLineClickedIsTheOneDeletedAndTheLinesStayUsable()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().OrderLineDeleted();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ALineAddedToAnOrderTakesTheRateOfItsTax()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().OrderLineAdded();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AuthorisedOrderIsTakenIntoAPurchaseAndAMailedOneOffered()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Purchase();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void SavedPurchaseIsEditedWithItsHeader()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PurchaseEdition();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PurchaseExpensesAreAddedEditedDeletedAndShownInItsDetail()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Expenses();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void CancelledOrderTakesTheCancelledStatus()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().OrderCancellation();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void QuotationsAreAskedAnsweredComparedAndTheWinnerOrdered()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Quotation();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void EmptyQuotationsOfANewRequisitionAfterAQuotedOneAreEntered()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().QuotationsWithoutProcess();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ReplenishmentListsTheStockBesideTheLevels()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Replenishment();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void OrderReceivedInTwoEntriesAndEditedCountsWhatWasDelivered()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Reception();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PartOfAnOrderTypedInTheEntryCostsWhatWasReceived()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PartialReception();
            Assert.True(failure == "", failure);
        }

        public class ScreenProbe : MarshalByRefObject
        {
            /// <summary>The rows a job adds (key column of each table, rows above its highest key when the job started), deleted in this order.</summary>
            private static readonly string[] Added = {
                "notifications.notification_id", "workflow_history.wrk_flw_id", "workflow_parameters.wrk_flw_id", "workflows.wrk_flw_id",
                "sync_stock_lines.sync_stockln_id", "stock_lines.stockln_id", "inout_totals.inout_id", "inout_lines.inout_id", "inouts.inout_id", "po_inorder_lines.po_inorder_id", "po_inorders.po_inorder_id",
                "pch_order_lines.pch_order_id", "pch_orders.pch_order_id", "expenses.expense_id", "purchases.purchase_id", "preporder_lines.preporder_id", "preporders.preporder_id",
                "quotation_lines.quotation_id", "quotations.quotation_id", "quotation_processes.qt_proc_id",
                "requisition_lines.requisition_id", "requisitions.requisition_id" };

            /// <summary>The tables a job changes in place (monthly purchases, the prices an order updates, the daily stock value), put back as they were.</summary>
            private static readonly string[] Kept = { "monthly_sales_purchases", "supplier_product_price", "daily_stock_value" };

            /// <summary>Runs the job and deletes the rows it added, whatever its end.</summary>
            private static string Run(Action body)
            {
                DataHelper db = SessionProbe.Connect();
                foreach (string table in Kept)
                    Assert.True(db.Update("CREATE TEMP TABLE kept_" + table + " AS SELECT * FROM " + table));
                long[] highest = new long[Added.Length];
                for (int i = 0; i < Added.Length; i++)
                    highest[i] = Convert.ToInt64(db.QueryScalar("SELECT COALESCE(max(" + Added[i].Split('.')[1] + "), 0) FROM " + Added[i].Split('.')[0]));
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
                finally
                {
                    for (int i = 0; i < Added.Length; i++)
                        db.Update("DELETE FROM " + Added[i].Split('.')[0] + " WHERE " + Added[i].Split('.')[1] + " > " + highest[i]);
                    foreach (string table in Kept)
                        db.Update("DELETE FROM " + table + "; INSERT INTO " + table + " SELECT * FROM kept_" + table + "; DROP TABLE kept_" + table);
                    db.Disconnect();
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
                return screen;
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

            /// <summary>
            /// Answers every message box (and the printing language's dialog) that opens, from a timer of their loop:
            /// with the button named after the first fragment of its text among the pairs (fragment, button), else its first button.
            /// </summary>
            private static void AnswerMessages(params string[] answers)
            {
                Timer timer = new Timer();
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        string text = field != null ? (string)field.GetValue(form) : form.GetType().Name == "CustomMessageBox" ? form.Text : null;
                        if (text == null || !form.Visible)
                            continue;
                        string answer = null;
                        for (int i = 0; i + 1 < answers.Length && answer == null; i += 2)
                            if (text.Contains(answers[i]))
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
            }

            /// <summary>The task's form of the workflow (Compras.&lt;form&gt;), as the main form opens it for the authoriser, accepted or rejected.</summary>
            private static void Decide(global::Pritelor.Suite.Forms.SuiteForm parent, string form, string workFlow, bool accept)
            {
                Type authType = Type.GetType("Pritelor.Suite.Erp.Forms.Compras." + form + ", Pritelor.Suite.Erp.Forms", true);
                global::Pritelor.Suite.Forms.AuthForm auth = (global::Pritelor.Suite.Forms.AuthForm)Activator.CreateInstance(authType);
                auth.WorkFlowId = Convert.ToInt32(workFlow);
                auth.InitializeForm(parent);
                for (int i = 0; i < 50 && auth.AppSession == null; i++)
                    Application.DoEvents();
                Call(auth, accept ? "btnAccept_Click" : "btnReject_Click");
            }

            /// <summary>A requisition of 12 pieces of CMP-003 on the requisitions screen; returns the screen.</summary>
            private static Form RequisitionOf(global::Pritelor.Suite.Forms.SuiteForm parent, int quantity)
            {
                Form screen = Open(parent, "Pritelor.Suite.Erp.Forms.Compras.RequisitionStdForm");
                object search = Field(screen, "reqProdSelect");
                ((Control)search.GetType().GetProperty("MskTxtProductName").GetValue(search, null)).Text = "Varilla";
                Call(search, "SearchProducts");
                DataTable products = (DataTable)Field(search, "dtProducts");
                Assert.Equal(1, products.Rows.Count);
                products.Rows[0]["select"] = "1";
                Call(screen, "btnAdd_Click");
                DataTable lines = (DataTable)Field(Field(screen, "reqDetail"), "dtReqProds");
                Assert.Equal(1, lines.Rows.Count);
                lines.Rows[0]["qty_required"] = quantity;
                return screen;
            }

            public string Requisition(bool accept)
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages();
                    using (ProgramRun.StartNotifier())
                    {
                        global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                        Form screen = RequisitionOf(parent, 12);
                        Assert.True((bool)Call(screen, "RequestAuthorization"));
                        string code = ((Control)Field(Field(screen, "reqHeader"), "mskTxtReqCode")).Text;
                        string id = Convert.ToString(db.QueryScalar("SELECT requisition_id FROM requisitions WHERE code = '" + code + "'"));
                        Assert.Equal("2", Convert.ToString(db.QueryScalar("SELECT status FROM requisitions WHERE requisition_id = " + id)));
                        Assert.Equal("12", Convert.ToString(db.QueryScalar("SELECT qty_required::int FROM requisition_lines WHERE requisition_id = " + id)));
                        string workFlow = Convert.ToString(db.QueryScalar("SELECT w.wrk_flw_id FROM workflows w JOIN workflow_parameters p ON p.wrk_flw_id = w.wrk_flw_id " +
                            "WHERE w.process_id = 40 AND p.name = 'requisition_id' AND p.value = '" + id + "'"));
                        Assert.NotEqual("", workFlow);
                        screen.Close();

                        Decide(parent, "RequisitionAuthForm", workFlow, accept);
                        Assert.Equal(accept ? "4" : "5", Convert.ToString(db.QueryScalar("SELECT status FROM requisitions WHERE requisition_id = " + id)));
                        string supplier = Convert.ToString(db.QueryScalar("SELECT max(bp.name) FROM pch_orders o JOIN pch_order_lines l ON l.pch_order_id = o.pch_order_id " +
                            "JOIN business_partners bp ON bp.bpartner_id = o.bpartner_id JOIN products p ON p.product_id = l.product_id " +
                            "WHERE p.code = 'CMP-003' AND o.created >= (SELECT created FROM requisitions WHERE requisition_id = " + id + ")"));
                        Assert.Equal(accept ? "Aceros del Norte" : "", supplier);
                    }
                });
            }

            public string RequisitionWithoutQuantity()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages();
                    Form screen = RequisitionOf(Parent(), 0);
                    string code = ((Control)Field(Field(screen, "reqHeader"), "mskTxtReqCode")).Text;
                    Assert.False((bool)Call(screen, "SaveRequisition"));
                    Assert.Equal("0", Convert.ToString(db.QueryScalar("SELECT count(*) FROM requisitions WHERE code = '" + code + "'")));
                    screen.Close();
                });
            }

            public string PreOrder()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages();
                    using (ProgramRun.StartNotifier())
                    {
                        global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                        Form screen = Open(parent, "Pritelor.Suite.Erp.Forms.Compras.PrePurchaseOrderStdForm");
                        Assert.False((bool)Call(screen, "SavePrePurchaseOrder"));
                        Assert.True((bool)Call(screen, "AddProduct", "CMP-003", 4.0));
                        Assert.True((bool)Call(screen, "AddProduct", "cmp-001", 100.0));
                        Assert.False((bool)Call(screen, "AddProduct", "CMP-001", 0.0));
                        Assert.True((bool)Call(screen, "SavePrePurchaseOrder"));
                        string code = ((Control)Field(screen, "txtCode")).Text;
                        DataTable lines = new DataTable();
                        Assert.True(db.Query("SELECT l.code, bp.name, l.qty_ordered::int AS qty, l.price_actual, pp.status, pp.grand_total FROM preporder_lines l " +
                            "JOIN preporders pp ON pp.preporder_id = l.preporder_id JOIN business_partners bp ON bp.bpartner_id = l.bpartner_id " +
                            "WHERE pp.code = '" + code + "' ORDER BY l.code"));
                        lines = db.DataTable;
                        Assert.Equal(2, lines.Rows.Count);
                        Assert.Equal("Tornillería Central", lines.Rows[0]["name"]);
                        Assert.Equal("Aceros del Norte", lines.Rows[1]["name"]);
                        Assert.Equal(2, Convert.ToInt32(lines.Rows[0]["status"]));
                        Assert.Equal(100 * 1.40m + 4 * 92m, Convert.ToDecimal(lines.Rows[0]["grand_total"]));
                        string workFlow = Convert.ToString(db.QueryScalar("SELECT w.wrk_flw_id FROM workflows w JOIN workflow_parameters p ON p.wrk_flw_id = w.wrk_flw_id " +
                            "WHERE w.process_id = 41 AND p.name = 'local_code' AND p.value = '" + code + "'"));
                        Assert.NotEqual("", workFlow);
                        screen.Close();

                        // Authorised, it makes one order for each supplier of its lines.
                        string before = Convert.ToString(db.QueryScalar("SELECT COALESCE(max(pch_order_id), 0) FROM pch_orders"));
                        Decide(parent, "Flujo.PrePOAuthForm", workFlow, true);
                        Assert.Equal("4", Convert.ToString(db.QueryScalar("SELECT status FROM preporders WHERE code = '" + code + "'")));
                        Assert.Equal("Aceros del Norte:4|Tornillería Central:100", Convert.ToString(db.QueryScalar("SELECT string_agg(bp.name || ':' || l.qty_ordered::int, '|' ORDER BY bp.name) " +
                            "FROM pch_orders o JOIN pch_order_lines l ON l.pch_order_id = o.pch_order_id JOIN business_partners bp ON bp.bpartner_id = o.bpartner_id WHERE o.pch_order_id > " + before)));
                    }
                });
            }
            /// <summary>
            /// A new order of the orders screen to Aceros del Norte, its line of CMP-003 (92, VAT 16%) ticked and
            /// edited to the quantity, then asked for authorisation; returns the screen.
            /// </summary>
            private static Form OrderOf(global::Pritelor.Suite.Forms.SuiteForm parent, int quantity)
            {
                Form screen = Open(parent, "Pritelor.Suite.Erp.Forms.PurchaseOrderStd2Form");
                Call(screen, "buttonAdd_Click");
                ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNPSupplier")).SelectedValue = "3";
                DataTable lines = (DataTable)Field(screen, "purchaseOrder").GetType().GetProperty("dtPOLines").GetValue(Field(screen, "purchaseOrder"), null);
                int row = 0;
                while (row < lines.Rows.Count && lines.Rows[row]["code"].ToString() != "CMP-003")
                    row++;
                Assert.True(row < lines.Rows.Count, "CMP-003 among the supplier's products");
                ((TabControl)Field(screen, "tabControlNew")).SelectedTab = (TabPage)Field(screen, "tabPageNewLineList");
                Application.DoEvents();
                ((System.Windows.Forms.DataGrid)Field(screen, "dgdNP")).CurrentCell = new DataGridCell(row, 3);
                lines.Rows[row]["selected"] = "1";
                Call(screen, "buttonNPEdit_Click");
                ((Control)Field(screen, "mskTxtNPRequestedQty")).Text = quantity.ToString();
                Call(screen, "buttonNLPAcept_Click");
                Call(screen, "btnNPSolicitar_Click");
                return screen;
            }

            public string PurchaseOrder(bool accept)
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages("Impresión", "Español", "correo", "No", "imprimir", "No");
                    using (ProgramRun.StartNotifier())
                    {
                        global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                        Form screen = OrderOf(parent, 10);
                        Assert.True(db.Query("SELECT pch_order_id, code, local_code, status, subtotal, tax_amt, grand_total FROM pch_orders ORDER BY pch_order_id DESC LIMIT 1"));
                        DataRow order = db.DataTable.Rows[0];
                        Assert.Equal("2", order["status"].ToString());
                        Assert.Equal(920m, Convert.ToDecimal(order["subtotal"]));
                        Assert.Equal(147.2m, Convert.ToDecimal(order["tax_amt"]));
                        Assert.Equal(1067.2m, Convert.ToDecimal(order["grand_total"]));
                        Assert.Equal("10", Convert.ToString(db.QueryScalar("SELECT qty_ordered::int FROM pch_order_lines WHERE pch_order_id = " + order["pch_order_id"])));
                        string workFlow = Convert.ToString(db.QueryScalar("SELECT w.wrk_flw_id FROM workflows w JOIN workflow_parameters p ON p.wrk_flw_id = w.wrk_flw_id " +
                            "WHERE w.process_id = 42 AND p.name = 'local_code' AND p.value = '" + order["local_code"] + "'"));
                        Assert.NotEqual("", workFlow);

                        // Found again by its code, its detail printed.
                        ((Control)Field(screen, "mskTxtBFCode")).Text = order["code"].ToString();
                        Call(screen, "buttonSearch_Click");
                        object found = Field(screen, "dataGridResult");
                        Assert.Equal(1, Table(found).Rows.Count);
                        Assert.Equal(order["code"].ToString(), Table(found).Rows[0]["code"].ToString());
                        ((System.Windows.Forms.DataGrid)found).CurrentRowIndex = 0;
                        Call(screen, "buttonDetail_Click");
                        string document = AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/PODocComplete.html";
                        if (System.IO.File.Exists(document))
                            System.IO.File.Delete(document);
                        Call(screen, "buttonDPPrint_Click");
                        string printed = System.IO.File.ReadAllText(document, System.Text.Encoding.GetEncoding("ISO-8859-1"));
                        Assert.Contains(order["code"].ToString(), printed);
                        Assert.Contains("1,067.20", printed);
                        screen.Close();

                        Decide(parent, "POrderAuthForm", workFlow, accept);
                        Assert.Equal(accept ? "5" : "6", Convert.ToString(db.QueryScalar("SELECT status FROM pch_orders WHERE pch_order_id = " + order["pch_order_id"])));
                    }
                });
            }

            public string PurchaseOrderWithoutQuantity()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages();
                    string counts = "SELECT (SELECT count(*) FROM pch_orders) || '|' || (SELECT count(*) FROM workflows)";
                    string before = Convert.ToString(db.QueryScalar(counts));
                    Form screen = OrderOf(Parent(), 0);
                    Assert.Equal(before, Convert.ToString(db.QueryScalar(counts)));
                    screen.Close();
                });
            }

            /// <summary>A new order of the supplier's three products: the last line clicked and deleted (Borrar), Editar, then the first clicked and deleted.</summary>
            public string OrderLineDeleted()
            {
                return Run(delegate
                {
                    AnswerMessages();
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.PurchaseOrderStd2Form");
                    Call(screen, "buttonAdd_Click");
                    ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNPSupplier")).SelectedValue = "4";
                    DataTable lines = (DataTable)Field(screen, "purchaseOrder").GetType().GetProperty("dtPOLines").GetValue(Field(screen, "purchaseOrder"), null);
                    Assert.Equal(3, lines.Rows.Count);
                    string middle = lines.Rows[1]["code"].ToString();
                    ((TabControl)Field(screen, "tabControlNew")).SelectedTab = (TabPage)Field(screen, "tabPageNewLineList");
                    Application.DoEvents();
                    System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(screen, "dgdNP");
                    DataGridTests.ClickCell(grid, 2, 4);
                    Call(screen, "buttonEPDelete_Click");
                    Call(screen, "buttonNPEdit_Click");
                    Call(screen, "buttonNLPCancel_Click");
                    DataGridTests.ClickCell(grid, 0, 4);
                    Call(screen, "buttonEPDelete_Click");
                    Assert.Equal(middle, string.Join(" ", lines.Rows.Cast<DataRow>().Select(r => r["code"])));
                    screen.Close();
                });
            }

            /// <summary>A new order to Aceros del Norte, a line of 10 CMP-004 at 30.50 added (Agregar) with VAT 16%: its tax is 16% of 305.</summary>
            public string OrderLineAdded()
            {
                return Run(delegate
                {
                    AnswerMessages();
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.PurchaseOrderStd2Form");
                    Call(screen, "buttonAdd_Click");
                    ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNPSupplier")).SelectedValue = "3";
                    object order = Field(screen, "purchaseOrder");
                    DataTable lines = (DataTable)order.GetType().GetProperty("dtPOLines").GetValue(order, null);
                    lines.Clear();
                    Call(screen, "buttonNPAdd_Click");
                    ((Control)Field(screen, "mskTxtNPProductCode")).Text = "CMP-004";
                    Call(screen, "mskTxtNPProductCode_Leave");
                    ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNLPTaxesID")).SelectedValue = "1";
                    ((ComboBox)Field(screen, "cmbNPLineStatus")).SelectedIndex = 1;
                    ((Control)Field(screen, "mskTxtNPPrice")).Text = "30.50";
                    ((Control)Field(screen, "mskTxtNPRequestedQty")).Text = "10";
                    Call(screen, "buttonNLPAcept_Click");
                    Assert.Equal(1, lines.Rows.Count);
                    Assert.Equal(48.8m, Math.Round(Convert.ToDecimal(order.GetType().GetProperty("taxAmt").GetValue(order, null)), 2));
                    screen.Close();
                });
            }

            public string Purchase()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages("correo", "No", "imprimir", "No");
                    using (ProgramRun.StartNotifier())
                    {
                        global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                        OrderOf(parent, 10).Close();
                        string order = Convert.ToString(db.QueryScalar("SELECT pch_order_id FROM pch_orders ORDER BY pch_order_id DESC LIMIT 1"));
                        Decide(parent, "POrderAuthForm", Convert.ToString(db.QueryScalar("SELECT max(wrk_flw_id) FROM workflows WHERE process_id = 42")), true);
                        Assert.Equal("5", Convert.ToString(db.QueryScalar("SELECT status FROM pch_orders WHERE pch_order_id = " + order)));
                        // A copy of it as mailing it to the supplier leaves it (status 10, POrderAuthForm), offered too.
                        Assert.True(db.Update("CREATE TEMP TABLE mailed AS SELECT * FROM pch_orders WHERE pch_order_id = " + order +
                            "; UPDATE mailed SET pch_order_id = nextval('sq_pch_orders'), code = code || '-M', status = 10; INSERT INTO pch_orders SELECT * FROM mailed"), db.exception.Message);
                        string mailed = Convert.ToString(db.QueryScalar("SELECT pch_order_id FROM mailed"));
                        db.Update("DROP TABLE mailed");

                        // The purchase's header (supplier, status Abierta, type Nacional), then the supplier's authorised order taken into it.
                        string before = Convert.ToString(db.QueryScalar("SELECT COALESCE(max(purchase_id), 0) FROM purchases"));
                        Form screen = Open(parent, "Pritelor.Suite.Erp.Forms.PurchaseStdForm");
                        Call(screen, "buttonAdd_Click");
                        ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNPSupplier")).SelectedValue = "3";
                        ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNPStatus")).SelectedValue = "1";
                        ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNPType")).SelectedValue = "1";
                        Call(screen, "btnNPSave_Click");
                        string purchase = Convert.ToString(db.QueryScalar("SELECT purchase_id FROM purchases WHERE bpartner_id = 3 AND status = 1 AND type = 1 AND purchase_id > " + before));
                        Assert.NotEqual("", purchase);
                        object orders = Field(screen, "pOtoPurchases");
                        Call(orders, "btnSearchPO_Click");
                        DataRow[] found = ((DataTable)Field(orders, "dtAvailablePO")).Select("pch_order_id = " + order);
                        Assert.Equal(1, found.Length);
                        Assert.Single(((DataTable)Field(orders, "dtAvailablePO")).Select("pch_order_id = " + mailed));
                        found[0]["selected"] = "1";
                        Call(orders, "buttonAdd_Click");
                        Assert.Equal(purchase + "|1", Convert.ToString(db.QueryScalar("SELECT purchase_id || '|' || is_assigned FROM pch_orders WHERE pch_order_id = " + order)));
                        Assert.Equal(1, ((DataTable)Field(orders, "dtAddedPO")).Rows.Count);
                        screen.Close();
                    }
                });
            }
            /// <summary>A purchase's header saved on the purchases screen (supplier 3, status Abierta, type Nacional); returns its id.</summary>
            private static string NewPurchase(DataHelper db, Form screen)
            {
                string before = Convert.ToString(db.QueryScalar("SELECT COALESCE(max(purchase_id), 0) FROM purchases"));
                Call(screen, "buttonAdd_Click");
                ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNPSupplier")).SelectedValue = "3";
                ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNPStatus")).SelectedValue = "1";
                ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNPType")).SelectedValue = "1";
                Call(screen, "btnNPSave_Click");
                string purchase = Convert.ToString(db.QueryScalar("SELECT max(purchase_id) FROM purchases WHERE bpartner_id = 3 AND purchase_id > " + before));
                Assert.NotEqual("", purchase);
                return purchase;
            }

            /// <summary>The purchases found, the row of the purchase made current.</summary>
            private static void SelectPurchase(Form screen, string purchase)
            {
                Call(screen, "buttonSearch_Click");
                global::Pritelor.Next.Windows.Forms.DataGrid found = (global::Pritelor.Next.Windows.Forms.DataGrid)Field(screen, "dataGridResult");
                IntPtr handle = found.Handle;
                found.CurrentRowIndex = Table(found).Rows.IndexOf(Table(found).Select("purchase_id = " + purchase)[0]);
            }

            /// <summary>A saved purchase found and edited: its header comes back into the edition page.</summary>
            public string PurchaseEdition()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages();
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.PurchaseStdForm");
                    string purchase = NewPurchase(db, screen);
                    SelectPurchase(screen, purchase);
                    Call(screen, "buttonEdit_Click");
                    Assert.Contains((TabPage)Field(screen, "tabPageNew"), ((TabControl)Field(screen, "tabControlContent")).TabPages.Cast<TabPage>());
                    Assert.Equal(Convert.ToString(db.QueryScalar("SELECT code FROM purchases WHERE purchase_id = " + purchase)), ((Control)Field(screen, "mskTxtNPCodigo")).Text);
                    Assert.Equal("3", ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(screen, "cmbNPSupplier")).SelectedValue.ToString());
                    Assert.Equal("edit", Field(screen, "pOtoPurchases").GetType().GetProperty("CurrentWorkingMode").GetValue(Field(screen, "pOtoPurchases"), null));
                    screen.Close();
                });
            }

            /// <summary>
            /// Gastos Derivados of a purchase opens its expenses: two added, the first edited, the second deleted;
            /// the purchase's detail then lists the one left.
            /// </summary>
            public string Expenses()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages("eliminar", "Yes");
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.PurchaseStdForm");
                    string purchase = NewPurchase(db, screen);
                    string expense = "SELECT string_agg(code || ':' || amount::numeric(10,2) || ':' || is_import || ':' || deleted, '|' ORDER BY expense_id) FROM expenses WHERE purchase_id = " + purchase;
                    string failure = null, seen = null;
                    Timer timer = new Timer();
                    timer.Interval = 200;
                    timer.Tick += delegate
                    {
                        foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                            if (form.GetType().Name == "ExpensesStdForm" && form.Visible && seen == null)
                            {
                                timer.Stop();
                                try
                                {
                                    Assert.Equal(purchase, ((Control)Field(form, "mskTxtPurchaseIdSch")).Text);
                                    foreach (string[] line in new[] { new[] { "FLE-1", "Flete", "1500" }, new[] { "MAN-1", "Maniobras", "400" } })
                                    {
                                        Call(form, "buttonAdd_Click");
                                        ((Control)Field(form, "mskTxtCode")).Text = line[0];
                                        ((Control)Field(form, "mskTxtName")).Text = line[1];
                                        ((Control)Field(form, "mskTxtAmount")).Text = line[2];
                                        ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(form, "cmbCurrency")).SelectedValue = "1";
                                        Call(form, "btnAcept_Click");
                                    }
                                    Assert.Equal("FLE-1:1500.00:0:0|MAN-1:400.00:0:0", Convert.ToString(db.QueryScalar(expense)));
                                    global::Pritelor.Next.Windows.Forms.DataGrid grid = (global::Pritelor.Next.Windows.Forms.DataGrid)Field(form, "dataGridResult");
                                    IntPtr handle = grid.Handle;
                                    grid.CurrentRowIndex = 0;
                                    Call(form, "buttonEdit_Click");
                                    Assert.Equal("Flete", ((Control)Field(form, "mskTxtName")).Text);
                                    ((Control)Field(form, "mskTxtAmount")).Text = "1750";
                                    ((CheckBox)Field(form, "chkBoxIsImport")).Checked = true;
                                    Call(form, "btnAcept_Click");
                                    grid.CurrentRowIndex = 1;
                                    Call(form, "buttonDelete_Click");
                                    seen = Convert.ToString(db.QueryScalar(expense));
                                    Assert.Equal(1, Table(grid).Rows.Count);
                                }
                                catch (Exception ex)
                                {
                                    failure = ex.ToString();
                                }
                                seen = seen ?? "";
                                Call(form, "buttonCancel_Click");
                            }
                    };
                    timer.Start();
                    ((global::Pritelor.Next.Windows.Forms.LabelButton)Field(screen, "lblBtnNPExpenses")).ForceClick();
                    Assert.True(failure == null, failure);
                    Assert.Equal("FLE-1:1750.00:1:0|MAN-1:400.00:0:1", seen);

                    SelectPurchase(screen, purchase);
                    Call(screen, "buttonDetail_Click");
                    DataTable shown = Table(Field(screen, "dgdDPExpenses"));
                    Assert.Equal(1, shown.Rows.Count);
                    Assert.Equal("FLE-1", shown.Rows[0]["code"]);
                    Assert.Equal(1750m, Convert.ToDecimal(shown.Rows[0]["amount"]));
                    screen.Close();
                });
            }

            /// <summary>An order asked for authorisation, found and cancelled: it takes status 3 (Cancelada).</summary>
            public string OrderCancellation()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages("cancelar la Orden", "Yes");
                    using (ProgramRun.StartNotifier())
                    {
                        Form screen = OrderOf(Parent(), 10);
                        Assert.True(db.Query("SELECT pch_order_id, code FROM pch_orders ORDER BY pch_order_id DESC LIMIT 1"));
                        DataRow order = db.DataTable.Rows[0];
                        ((Control)Field(screen, "mskTxtBFCode")).Text = order["code"].ToString();
                        Call(screen, "buttonSearch_Click");
                        System.Windows.Forms.DataGrid found = (System.Windows.Forms.DataGrid)Field(screen, "dataGridResult");
                        IntPtr handle = found.Handle;
                        found.CurrentRowIndex = 0;
                        Call(screen, "buttonCancel_Click");
                        Assert.Equal("3", Convert.ToString(db.QueryScalar("SELECT status FROM pch_orders WHERE pch_order_id = " + order["pch_order_id"])));
                        screen.Close();
                    }
                });
            }

            /// <summary>The quotation wizard, once shown, given every supplier of the requisition's brand and applied.</summary>
            private static void AskEverySupplier()
            {
                Timer timer = new Timer();
                timer.Interval = 200;
                bool done = false;
                timer.Tick += delegate
                {
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                        if (!done && form.GetType().Name == "ReqToQtnWzdForm" && form.Visible)
                        {
                            done = true;
                            object brands = Field(form, "reqSupBrands");
                            ((ListBox)Field(brands, "lbxBrands")).SelectedIndex = 0;
                            ListBox available = (ListBox)Field(brands, "lbxSupAvailiables");
                            while (available.Items.Count > 0)
                            {
                                available.SelectedIndex = 0;
                                Call(brands, "buttonAddOne_Click");
                            }
                            Call(form, "buttonApply_Click");
                        }
                };
                timer.Start();
            }

            public string Quotation()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages();
                    AskEverySupplier();
                    Form screen = RequisitionOf(Parent(), 12);
                    Assert.True((bool)Call(screen, "SaveRequisition"));
                    Call(screen, "btnQuote_Click");
                    object header = Field(screen, "reqHeader");
                    string id = Convert.ToString(header.GetType().GetProperty("requisition_id").GetValue(header, null));
                    Assert.Equal("2", Convert.ToString(db.QueryScalar("SELECT count(*) FROM quotations q JOIN quotation_processes p ON p.local_code = q.qt_proc_local_code WHERE p.requisition_id = " + id)));

                    // The process's type (Nacional) and currency (Peso mexicano) applied, each supplier's answer entered and closed.
                    object process = Field(screen, "quoteProcess");
                    ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(process, "cmbType")).SelectedValue = "1";
                    ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(process, "cmbCurrency")).SelectedValue = "1";
                    Call(process, "buttonApply_Click");
                    DataTable quotations = Table(Field(screen, "dgdQuotations"));
                    Assert.Equal(2, quotations.Rows.Count);
                    object answer = Field(screen, "reqQuotation");
                    string processCode = Convert.ToString(Field(screen, "processLocalCode"));
                    foreach (DataRow quotation in quotations.Rows)
                    {
                        Call(answer, "LoadQuotation", processCode, quotation["local_code"].ToString());
                        DataTable lines = (DataTable)Field(answer, "dtQtnDetail");
                        Assert.Equal(1, lines.Rows.Count);
                        lines.Rows[0]["min_qty_by_sup"] = 5;
                        lines.Rows[0]["unitary_price"] = quotation["name"].ToString() == "Tornillería Central" ? 88 : 90;
                        Call(answer, "buttonClose_Click");
                    }
                    Assert.Equal("2", Convert.ToString(db.QueryScalar("SELECT count(*) FROM quotation_lines WHERE is_quoted = 1 AND qtn_local_code IN ('" +
                        quotations.Rows[0]["local_code"] + "', '" + quotations.Rows[1]["local_code"] + "')")));

                    // The matrix compares them; the cheaper one ticked becomes the order.
                    object matrix = Field(screen, "quotationMatrix");
                    Assert.True((bool)Call(matrix, "LoadMatrix", processCode));
                    foreach (global::Pritelor.Next.Windows.Forms.MatrixColumn column in ((global::Pritelor.Next.Windows.Forms.Matrix)Field(matrix, "mtxQuotes")).Columns)
                        if (column.ColumnHeaderTitle == "Tornillería Central")
                            ((global::Pritelor.Next.Windows.Forms.MatrixCellCheckBox)column.MatrixCells[0]).Checked = true;
                    // An order whose line is refused is not left without it
                    string last = Convert.ToString(db.QueryScalar("SELECT COALESCE(max(pch_order_id), 0) FROM pch_orders"));
                    Assert.True(db.Update("ALTER TABLE pch_order_lines ADD CONSTRAINT line_refused CHECK (price_actual <> 88) NOT VALID"), db.exception.Message);
                    try
                    {
                        Call(matrix, "buttonGenPO_Click");
                    }
                    finally
                    {
                        db.Update("ALTER TABLE pch_order_lines DROP CONSTRAINT line_refused");
                    }
                    Assert.Equal("0", Convert.ToString(db.QueryScalar("SELECT count(*) FROM pch_orders WHERE pch_order_id > " + last)));
                    Call(matrix, "buttonGenPO_Click");
                    Assert.Equal("Tornillería Central|12|88.00", Convert.ToString(db.QueryScalar("SELECT bp.name || '|' || l.qty_ordered::int || '|' || l.price_actual::numeric(10,2) " +
                        "FROM pch_orders o JOIN pch_order_lines l ON l.pch_order_id = o.pch_order_id JOIN business_partners bp ON bp.bpartner_id = o.bpartner_id " +
                        "WHERE o.pch_order_id > (SELECT COALESCE(max(pch_order_id), 0) FROM pch_orders WHERE created < (SELECT created FROM requisitions WHERE requisition_id = " + id + "))")));
                    screen.Close();
                });
            }
            /// <summary>
            /// A requisition quoted (its quotations listed), then a new one, with no quotation process:
            /// its Cotizaciones page, the empty quotations' grid entered and a click on its header.
            /// </summary>
            public string QuotationsWithoutProcess()
            {
                return Run(delegate
                {
                    AnswerMessages();
                    AskEverySupplier();
                    Form screen = RequisitionOf(Parent(), 12);
                    Assert.True((bool)Call(screen, "SaveRequisition"));
                    Call(screen, "btnQuote_Click");
                    object process = Field(screen, "quoteProcess");
                    ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(process, "cmbType")).SelectedValue = "1";
                    ((global::Pritelor.Next.Windows.Forms.ComboBox)Field(process, "cmbCurrency")).SelectedValue = "1";
                    Call(process, "buttonApply_Click");
                    Assert.Equal(2, Table(Field(screen, "dgdQuotations")).Rows.Count);

                    Call(screen, "btnNew_Click");
                    TabControl pages = (TabControl)Field(screen, "tabControl");
                    pages.SelectedTab = (TabPage)Field(screen, "tabPageRequisition");
                    pages.SelectedTab = (TabPage)Field(screen, "tabPageQuotes");
                    Application.DoEvents();
                    Control quotations = (Control)Field(screen, "dgdQuotations");
                    Assert.Null(((System.Windows.Forms.DataGrid)quotations).DataSource);
                    Call(quotations, "OnEnter", EventArgs.Empty);
                    DataGridTests.ClickHeader((System.Windows.Forms.DataGrid)quotations, 0);
                    screen.Close();
                });
            }

            public string Replenishment()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages();
                    Form screen = Open(Parent(), "Pritelor.Suite.Erp.Forms.ReplenishStdForm");
                    Call(screen, "buttonSearch_Click");
                    DataRow[] found = Table(Field(screen, "dataGridResult")).Select("product_code = 'CMP-001' AND wrhs_id = 1");
                    Assert.Equal(1, found.Length);
                    decimal stock = Convert.ToDecimal(db.QueryScalar("SELECT COALESCE(sum(quantity), 0) FROM stock_lines WHERE product_id = 5 AND wrhs_id = 1 AND COALESCE(deleted, 0) = 0"));
                    Assert.Equal(stock, Convert.ToDecimal(found[0]["qty"]));
                    Assert.True(stock < Convert.ToDecimal(found[0]["level_min"]), "CMP-001 below its minimum");
                    screen.Close();
                });
            }
            /// <summary>4 of the 10 pieces of an authorised order received on the entries screen (the order's code as its document), the entry edited to 3, then the 7 left.</summary>
            public string Reception()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages("correo", "No", "imprimir", "No", "Imprimir", "No");
                    using (ProgramRun.StartNotifier())
                    {
                        global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                        OrderOf(parent, 10).Close();
                        DataTable order = new DataTable();
                        Assert.True(db.Query("SELECT pch_order_id, code FROM pch_orders ORDER BY pch_order_id DESC LIMIT 1"));
                        order = db.DataTable;
                        Decide(parent, "POrderAuthForm", Convert.ToString(db.QueryScalar("SELECT max(wrk_flw_id) FROM workflows WHERE process_id = 42")), true);
                        string stock = "SELECT COALESCE(sum(quantity), 0)::int FROM stock_lines WHERE product_id = 7 AND wrhs_id = 1 AND COALESCE(deleted, 0) = 0";
                        int before = Convert.ToInt32(db.QueryScalar(stock));

                        Form entry = Open(parent, "Pritelor.Suite.Erp.Forms.AdvInStdForm");
                        string received = "SELECT l.qty_delivered::int || '|' || o.status FROM pch_orders o, pch_order_lines l WHERE l.pch_order_id = o.pch_order_id AND o.pch_order_id = " + order.Rows[0]["pch_order_id"];
                        // 4 received: 9 while pieces are still to come.
                        Call(entry, "buttonAdd_Click");
                        ((Control)Field(entry, "mskTxtAdmnIODocCode")).Text = order.Rows[0]["code"].ToString();
                        Call(entry, "btnAdmnLoadFromDocument_Click");
                        DataTable lines = (DataTable)Field(entry, "DataTableLines");
                        Assert.Equal(1, lines.Rows.Count);
                        lines.Rows[0]["qty_delivered"] = 4;
                        Call(entry, "CalculateTotalLines");
                        ((Control)Field(entry, "mskTxtAdmnInvoiceCode")).Text = "F-" + order.Rows[0]["pch_order_id"];
                        Call(entry, "btnAdmnSave_Click");
                        Assert.Equal("4|9", Convert.ToString(db.QueryScalar(received)));
                        Assert.Equal(before + 4, Convert.ToInt32(db.QueryScalar(stock)));
                        // The entry edited to 3: the order counts the difference.
                        global::Pritelor.Next.Windows.Forms.DataGrid found = (global::Pritelor.Next.Windows.Forms.DataGrid)Field(entry, "dataGridResult");
                        IntPtr handle = found.Handle;
                        found.CurrentRowIndex = Table(found).Rows.IndexOf(Table(found).Select("inout_id = " + db.QueryScalar("SELECT max(inout_id) FROM inouts"))[0]);
                        Call(entry, "buttonEdit_Click");
                        lines = (DataTable)Field(entry, "DataTableLines");
                        lines.Rows[0]["qty_delivered"] = 3;
                        Call(entry, "CalculateTotalLines");
                        Call(entry, "btnAdmnSave_Click");
                        Assert.Equal("3|9", Convert.ToString(db.QueryScalar(received)));
                        // The 7 left in a second entry: 8, all received.
                        Call(entry, "buttonAdd_Click");
                        ((Control)Field(entry, "mskTxtAdmnIODocCode")).Text = order.Rows[0]["code"].ToString();
                        Call(entry, "btnAdmnLoadFromDocument_Click");
                        ((Control)Field(entry, "mskTxtAdmnInvoiceCode")).Text = "F-" + order.Rows[0]["pch_order_id"] + "-2";
                        Call(entry, "btnAdmnSave_Click");
                        Assert.Equal("10|8", Convert.ToString(db.QueryScalar(received)));
                        // A reception for each save.
                        Assert.Equal("3", Convert.ToString(db.QueryScalar("SELECT count(*) FROM po_inorders WHERE pch_order_id = " + order.Rows[0]["pch_order_id"])));
                        entry.Close();
                    }
                });
            }

            /// <summary>15 of the 20 pieces of an authorised order typed in the entry's lines grid and saved: the line costs the 15 at its unit cost (106.72, the order line's total over its 20 pieces).</summary>
            public string PartialReception()
            {
                return Run(delegate
                {
                    DataHelper db = SessionProbe.Connect();
                    AnswerMessages("correo", "No", "imprimir", "No");
                    using (ProgramRun.StartNotifier())
                    {
                        global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
                        OrderOf(parent, 20).Close();
                        string code = Convert.ToString(db.QueryScalar("SELECT code FROM pch_orders ORDER BY pch_order_id DESC LIMIT 1"));
                        Decide(parent, "POrderAuthForm", Convert.ToString(db.QueryScalar("SELECT max(wrk_flw_id) FROM workflows WHERE process_id = 42")), true);
                        Form entry = Open(parent, "Pritelor.Suite.Erp.Forms.AdvInStdForm");
                        Call(entry, "buttonAdd_Click");
                        ((Control)Field(entry, "mskTxtAdmnIODocCode")).Text = code;
                        Call(entry, "btnAdmnLoadFromDocument_Click");
                        ((DataTable)Field(entry, "DataTableLines")).Rows[0]["qty_delivered"] = 15;
                        Call(entry, "dgdAdmnProductListTemp_CurrentCellChanged");
                        ((Control)Field(entry, "mskTxtAdmnInvoiceCode")).Text = "F-" + code;
                        Call(entry, "btnAdmnSave_Click");
                        Assert.Equal("15|1600.80", Convert.ToString(db.QueryScalar("SELECT qty_delivered::int || '|' || round(extended_cost, 2) FROM inout_lines WHERE inout_id = (SELECT max(inout_id) FROM inouts)")));
                        entry.Close();
                    }
                });
            }
        }
    }
}
