using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Shell.ProgramRun;

namespace Pritelor.Suite.Tests.Screens.Admin
{
    /// <summary>
    /// The screens of users and permissions, organisation, summary reports and treasury as the main
    /// form opens them (the type by its name, InitializeForm with the logged-in main form as parent),
    /// their fields set and their buttons' handlers called, the result read from the database.
    /// </summary>
    [Collection("Session")]
    public class AdminScreenTests
    {
        [Fact]
        public void UserChangesItsPassword()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Password();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void WrongCurrentPasswordOrUnconfirmedNewOneIsRefused()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PasswordRefused();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void RegisteredIncomeRaisesTheAccountsBalance()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Income();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void IncomeWithoutAmountOrCustomerIsRefused()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().IncomeRefused();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AuthorisedTransferMovesTheBalanceBetweenTwoAccounts()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Transfer();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void CompanyIsAddedWithItsFranchiseListedAndDeleted()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Company();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void CategoryReportSumsTheSalesOfTheDatesChosen()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().CategoryReport();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void WeekMonthAndProductReportsSumTheSalesOfTheDatesChosen()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().WeekMonthAndProductReports();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AccountReportListsThePendingChargesAndStampsThemWithAPolicy()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().AccountReport();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void EmployeesExitIsRegisteredByHand()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Access();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void NewGroupsMenuIsWhatItsUserReachesAfterLoggingIn()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Group();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ConciliationMarksTheMovementsTheBankStatementMatches()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Conciliation();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PrintedBalancesAndIncomesListTheRegisteredIncome()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().TreasuryPrints();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void IncomeAndTransferPrintTheValuesTheirScreensHand()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().TreasuryVouchers();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AccountsShowTheirCheckBoxColumn()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Accounts();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void GroupTakesABranchOfTheMenuWithItsScreens()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().GroupBranch();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void StoreVariableTypedLastIsSaved()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().StoreVariables();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void StoreIsAddedWithItsWarehouse()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Store();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void ExchangeRateIsAddedAndOneBetweenTheSameCurrencyRefused()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().ExchangeRate();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void StoresTicketHeaderIsSaved()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Ticket();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void WeeklyAccessReportListsEachDaysEntriesExitsAndTotals()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().WeeklyAccess();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void WeeklyAccessReportTotalsEachSpanOnceAndTakesTheWholeSunday()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().SundayAccess();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void FormIsEdited()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().FormEdited();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void WarehouseIsAddedWithItsKindAndStatus()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Warehouse();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void OutcomeIsRegisteredOnlyWithItsProject()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().Outcome();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void OutcomesPolicyLetsItsAuthorisationBeRequestedAndTheAuthorisedMoneyLeavesTheAccount()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().OutcomePolicy();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AuthorisedOutcomeTickedWithAClickIsTheOneItsChequeTakes()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().OutcomeCheque();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void PolicyWithoutLinesOrWithUnbalancedLinesIsRefused()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().PolicyRefused();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void QuickUpdateListsTheCommercialConditionsWithTheirCustomerAndService()
        {
            string failure = ProgramDomain.Create<ScreenProbe>().QuickUpdate();
            Assert.True(failure == "", failure);
        }

        [Theory]
        [InlineData("WarehouseStdForm", "lblBtnAdmnBuildingID", "cmbAdmnBuildingID", "buildings")]
        [InlineData("FormsAdministrator", "lblBtnDPBusModel", "cmbDPBusModel", "bussines_models")]
        [InlineData("FormsAdministrator", "lblBtnDPGroup", "cmbDPGroup", "form_groups")]
        public void LabelButtonsCatalogueAddsARowThatItsComboShows(string screen, string button, string combo, string table)
        {
            string failure = ProgramDomain.Create<ScreenProbe>().CatalogueDialog(screen, button, combo, table);
            Assert.True(failure == "", failure);
        }

        public class ScreenProbe : MarshalByRefObject
        {
            private DataHelper db;
            private static readonly System.Collections.ArrayList helpers = new System.Collections.ArrayList();

            private static DataHelper Connect()
            {
                DataHelper helper = SessionProbe.Connect();
                helpers.Add(helper);
                return helper;
            }

            /// <summary>Runs the job; the companies, incomes, outcomes, workflows and journals it made are removed after it.</summary>
            private string Run(Action body)
            {
                string[] last = new string[0];
                try
                {
                    db = SessionProbe.Connect();
                    last = new string[] { Scalar("SELECT COALESCE(max(company_id), 0) FROM companies"),
                        Scalar("SELECT COALESCE(max(treasury_incomes_id), 0) FROM treasury_incomes"),
                        Scalar("SELECT COALESCE(max(treasury_outcomes_id), 0) FROM treasury_outcomes"),
                        Scalar("SELECT COALESCE(max(wrk_flw_id), 0) FROM workflows"),
                        Scalar("SELECT COALESCE(max(journal_id), 0) FROM journals") };
                    AnswerMessages();
                    body();
                    return "";
                }
                catch (Exception ex)
                {
                    Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                    return inner.GetType().Name + ": " + inner.Message + "\nMessages: " + Messages + "\n" + inner.StackTrace;
                }
                finally
                {
                    // The screens, their parents and the sessions let go of their connections.
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        global::Pritelor.Suite.Forms.SuiteForm suite = form as global::Pritelor.Suite.Forms.SuiteForm;
                        if (suite != null && suite.DataHelper != null)
                            suite.DataHelper.Disconnect();
                        form.Dispose();
                    }
                    foreach (DataHelper helper in helpers)
                        helper.Disconnect();
                    if (last.Length > 0)
                    {
                        db.Update("DELETE FROM company_franchise WHERE company_id > " + last[0]);
                        db.Update("DELETE FROM companies WHERE company_id > " + last[0]);
                        db.Update("DELETE FROM treasury_incomes WHERE treasury_incomes_id > " + last[1]);
                        db.Update("DELETE FROM treasury_outcomes WHERE treasury_outcomes_id > " + last[2]);
                        foreach (string table in new string[] { "notifications", "workflow_parameters", "workflow_history", "workflows" })
                            db.Update("DELETE FROM " + table + " WHERE wrk_flw_id > " + last[3]);
                        db.Update("DELETE FROM journal_lines WHERE journal_id > " + last[4]);
                        db.Update("DELETE FROM journals WHERE journal_id > " + last[4]);
                    }
                    if (db != null)
                        db.Disconnect();
                    Npgsql.NpgsqlConnection.ClearAllPools();
                }
            }

            private static global::Pritelor.Suite.Forms.SuiteForm Parent()
            {
                return Shell.ProgramRun.Parent(Connect());
            }

            /// <summary>The screen of that type opened from a logged-in parent, as OpenForm does, once started.</summary>
            private static Form Open(string typeName)
            {
                Type type = Type.GetType("Pritelor.Suite.Erp.Forms." + typeName + ", Pritelor.Suite.Erp.Forms", true);
                global::Pritelor.Suite.Forms.SuiteForm screen = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
                screen.InitializeForm(Parent());
                for (int i = 0; i < 50 && screen.AppSession == null; i++)
                    Application.DoEvents();
                Assert.NotNull(screen.AppSession);
                return screen;
            }

            /// <summary>Closes the screen once it lets go of its connection.</summary>
            private static void Done(Form screen)
            {
                global::Pritelor.Suite.Forms.SuiteForm suite = screen as global::Pritelor.Suite.Forms.SuiteForm;
                if (suite != null && suite.DataHelper != null)
                    suite.DataHelper.Disconnect();
                if (!screen.IsDisposed)
                    screen.Close();
            }

            private static FieldInfo FieldOf(object target, string name)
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
                return FieldOf(target, name).GetValue(target);
            }

            private static void Set(object target, string name, string text)
            {
                ((Control)Field(target, name)).Text = text;
            }

            private static void Select(object target, string name, object value)
            {
                object combo = Field(target, name);
                (combo.GetType().GetProperty("SelectedValue", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    ?? typeof(ComboBox).GetProperty("SelectedValue")).SetValue(combo, value, null);
                Application.DoEvents();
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

            private static string Messages = "";

            /// <summary>Answers every message box with its first button, noting its text.</summary>
            private static void AnswerMessages()
            {
                Timer timer = new Timer();
                timer.Interval = 200;
                timer.Tick += delegate
                {
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                        if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                        {
                            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                                if (field.FieldType == typeof(string))
                                    Messages += field.GetValue(form) + "\n";
                            foreach (Control control in form.Controls)
                                if (control is Button)
                                {
                                    ((Button)control).PerformClick();
                                    break;
                                }
                        }
                };
                timer.Start();
            }

            private string Scalar(string sql)
            {
                return Convert.ToString(db.QueryScalar(sql));
            }

            public string Password()
            {
                return Run(delegate
                {
                    try
                    {
                        Form screen = Open("UserPasswordUpdateForm");
                        Set(screen, "mskTxtPasswordCurrent", "admin");
                        Set(screen, "mskTxtPasswordNew", "n3wClave");
                        Set(screen, "mskTxtPasswordNewConfirmation", "n3wClave");
                        Call(screen, "btnSave_Click");
                        Assert.Equal("n3wClave", Scalar("SELECT password FROM users WHERE login_name = 'admin'"));
                        Session session = new Session();
                        session.DataHelper = Connect();
                        Assert.False(session.LoginLocal("admin", "admin"));
                        Assert.True(session.LoginLocal("admin", "n3wClave"));
                    }
                    finally
                    {
                        db.Update("UPDATE users SET password = 'admin' WHERE login_name = 'admin'");
                    }
                });
            }

            public string PasswordRefused()
            {
                return Run(delegate
                {
                    Form screen = Open("UserPasswordUpdateForm");
                    Set(screen, "mskTxtPasswordCurrent", "otra");
                    Set(screen, "mskTxtPasswordNew", "n3wClave");
                    Set(screen, "mskTxtPasswordNewConfirmation", "n3wClave");
                    Call(screen, "btnSave_Click");
                    Set(screen, "mskTxtPasswordCurrent", "admin");
                    Set(screen, "mskTxtPasswordNewConfirmation", "n3wClavf");
                    Call(screen, "btnSave_Click");
                    Assert.Equal("admin", Scalar("SELECT password FROM users WHERE login_name = 'admin'"));
                    Assert.Contains("no corresponde", Messages);
                    Assert.Contains("no coinciden", Messages);
                });
            }

            /// <summary>The income screen with an income of that amount for the customer, on bank account 1.</summary>
            private static Form IncomeOf(string amount, string customer)
            {
                Form screen = Open("IncomeStdForm");
                Select(screen, "cmbEnterprise", 1);
                Select(screen, "cmbBankAcc", 1);
                Select(screen, "cmbPayType", 9);
                Select(screen, "cmbCurrency", 1);
                Select(screen, "cmbConcept", 1);
                Set(screen, "mskTxtIncomeAmt", amount);
                Set(screen, "mskTxtReference", "DEP-001");
                Set(screen, "mskTxtCustomers", customer);
                return screen;
            }

            private string Available(int account)
            {
                return Scalar("SELECT COALESCE(sum(available_amt), 0)::numeric(12,2) FROM treasury_movements WHERE bank_account_id = " + account);
            }

            public string Income()
            {
                return Run(delegate
                {
                    decimal before = Convert.ToDecimal(Available(1));
                    Form screen = IncomeOf("1250.50", "Cliente de mostrador");
                    Call(screen, "btnRegistry_Click");
                    Assert.Equal(before + 1250.50m, Convert.ToDecimal(Available(1)));
                    Assert.Equal("1", Scalar("SELECT treasury_income_status_id FROM treasury_incomes WHERE reference = 'DEP-001' ORDER BY treasury_incomes_id DESC LIMIT 1"));
                    Done(screen);
                });
            }

            public string IncomeRefused()
            {
                return Run(delegate
                {
                    string count = Scalar("SELECT count(*) FROM treasury_incomes");
                    Form screen = IncomeOf("", "Cliente de mostrador");
                    Call(screen, "btnRegistry_Click");
                    Set(screen, "mskTxtIncomeAmt", "100");
                    Set(screen, "mskTxtCustomers", "");
                    Call(screen, "btnRegistry_Click");
                    Assert.Equal(count, Scalar("SELECT count(*) FROM treasury_incomes"));
                    Assert.Contains("cantidad del ingreso", Messages);
                    Assert.Contains("elegir al cliente", Messages);
                    Done(screen);
                });
            }
            public string Transfer()
            {
                return Run(delegate
                {
                    using (global::Pritelor.Suite.Tests.Shell.ProgramRun.StartNotifier())
                    {
                        decimal origin = Convert.ToDecimal(Available(1)), destination = Convert.ToDecimal(Available(2));
                        Form screen = Open("TransferBtwnBankingAccountsStdForm");
                        Select(screen, "cmbEnterprise", 1);
                        Select(screen, "cmbOriginBankAcc", 1);
                        Select(screen, "cmbDestBankAcc", 2);
                        Select(screen, "cmbOriginCurrency", 1);
                        Select(screen, "cmbDestCurrency", 1);
                        Select(screen, "cmbOriginConcept", 1);
                        Select(screen, "cmbDestConcept", 2);
                        Set(screen, "mskTxtOriginAmt", "300");
                        Set(screen, "mskTxtDestAmt", "300");
                        Call(screen, "btnRegistry_Click");
                        string outcome = Scalar("SELECT max(treasury_outcomes_id) FROM treasury_outcomes WHERE bank_account_id = 1 AND amount = 300");
                        Assert.Equal("2", Scalar("SELECT treasury_outcome_status_id FROM treasury_outcomes WHERE treasury_outcomes_id = " + outcome));
                        Assert.Equal(origin, Convert.ToDecimal(Available(1)));
                        Done(screen);
                        Authorise(outcome);
                        Assert.Equal("3", Scalar("SELECT treasury_outcome_status_id FROM treasury_outcomes WHERE treasury_outcomes_id = " + outcome));
                        Assert.Equal(origin - 300, Convert.ToDecimal(Available(1)));
                        Assert.Equal(destination + 300, Convert.ToDecimal(Available(2)));
                    }
                });
            }

            /// <summary>
            /// The outcome's authorisation workflow (process 10) found, and its task form, as the main form opens it
            /// for the authoriser, authorised with its Autorizar.
            /// </summary>
            private void Authorise(string outcome)
            {
                string workFlow = Scalar("SELECT max(w.wrk_flw_id) FROM workflows w JOIN workflow_parameters p ON p.wrk_flw_id = w.wrk_flw_id " +
                    "WHERE w.process_id = 10 AND p.name = 'treasury_outcomes_id' AND p.value = '" + outcome + "'");
                Assert.NotEqual("", workFlow);
                Type authType = Type.GetType("Pritelor.Suite.Erp.Forms.OutcomeAuthorizationStdForm, Pritelor.Suite.Erp.Forms", true);
                global::Pritelor.Suite.Forms.AuthForm auth = (global::Pritelor.Suite.Forms.AuthForm)Activator.CreateInstance(authType);
                auth.WorkFlowId = Convert.ToInt32(workFlow);
                auth.InitializeForm(Parent());
                for (int i = 0; i < 50 && auth.AppSession == null; i++)
                    Application.DoEvents();
                // The workflow panel shows its Autorizar, which the authoriser clicks.
                Button accept = (Button)Field(auth, "btnAccept");
                Assert.True(accept.Visible);
                accept.PerformClick();
                Done(auth);
            }

            public string Company()
            {
                return Run(delegate
                {
                    Form screen = Open("CompanyStdForm");
                    Call(screen, "buttonAdd_Click");
                    Set(screen, "mskCodeNew", "EMP2");
                    Set(screen, "mskNameNew", "Comercial del Norte");
                    Set(screen, "mskDescriptionNew", "Segunda empresa");
                    ((ListBox)Field(screen, "lbxFranquiciasNew")).SetSelected(0, true);
                    Call(screen, "btnSave_Click");
                    string company = Scalar("SELECT company_id FROM companies WHERE code = 'EMP2' AND name = 'Comercial del Norte'");
                    Assert.NotEqual("", company);
                    Assert.Equal("1", Scalar("SELECT count(*) FROM company_franchise WHERE company_id = " + company));

                    // The list the save searched again holds it; deleted from there.
                    System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(screen, "dataGridResult");
                    Assert.Single(Table(grid).Select("company_id = 1 AND name = 'Empresa'"));
                    int row = Table(grid).Rows.IndexOf(Table(grid).Select("company_id = " + company)[0]);
                    grid.CurrentRowIndex = row;
                    grid.Select(row);
                    Call(screen, "buttonDelete_Click");
                    Assert.Equal("1", Scalar("SELECT deleted FROM companies WHERE company_id = " + company));
                    Assert.Equal("0", Scalar("SELECT count(*) FROM company_franchise WHERE company_id = " + company));
                    Done(screen);
                    db.Update("DELETE FROM company_franchise WHERE company_id = " + company);
                    db.Update("DELETE FROM companies WHERE company_id = " + company);
                });
            }
            /// <summary>A sale of store 1 on that date: 3 pieces of product 1 for 45.00 and 2 of product 2 for 10.00.</summary>
            private void Sale(string created)
            {
                global::Pritelor.Next.Collections.Hashtable values = new global::Pritelor.Next.Collections.Hashtable();
                values.Add("@created@", created, true);
                Assert.True(db.Update("INSERT INTO orders (order_id, store_id, status, takeout, created, date_ordered, local_code, grand_total) " +
                    "VALUES (nextval('sq_orders'), 1, 1, 0, @created@::timestamp, @created@::timestamp, 'ADM-TEST', 55)", values), db.exception.Message);
                Assert.True(db.Update("INSERT INTO order_lines (order_line_id, order_id, product_id, product_code, qty_ordered, total_line, status, mode, created) " +
                    "SELECT nextval('sq_order_lines'), currval('sq_orders'), p.id, pr.code, p.qty, p.total, 1, 0, @created@::timestamp " +
                    "FROM (VALUES (1, 3, 45.00), (2, 2, 10.00)) AS p (id, qty, total) INNER JOIN products pr ON (pr.product_id = p.id)", values), db.exception.Message);
            }

            private void RemoveSales()
            {
                db.Update("DELETE FROM order_lines WHERE order_id IN (SELECT order_id FROM orders WHERE local_code = 'ADM-TEST')");
                db.Update("DELETE FROM orders WHERE local_code = 'ADM-TEST'");
            }

            public string CategoryReport()
            {
                return Run(delegate
                {
                    try
                    {
                        Sale("2001-03-10 12:00:00");
                        Sale("2001-04-02 12:00:00");
                        // A sale of the month that was cancelled (status 0) is not counted.
                        Sale("2001-03-11 12:00:00");
                        Assert.True(db.Update("UPDATE orders SET status = 0 WHERE order_id = currval('sq_orders')"), db.exception.Message);
                        Form screen = Open("CategoryReportForm");
                        DateTimePicker from = (DateTimePicker)Field(screen, "dtpSchCreatedDateMin"), to = (DateTimePicker)Field(screen, "dtpSchCreatedDateMax");
                        from.Checked = true;
                        from.Value = new DateTime(2001, 3, 1);
                        to.Checked = true;
                        to.Value = new DateTime(2001, 3, 31);
                        Call(screen, "buttonSearch_Click");
                        DataTable totals = Table(Field(screen, "dgdAdmnTotals"));
                        Assert.Equal(5m, Convert.ToDecimal(totals.Rows[0]["qty"]));
                        Assert.Equal(55m, Convert.ToDecimal(totals.Rows[0]["total"]));
                        Assert.Equal(1, Table(Field(screen, "dataGridResult")).Rows.Count);
                        Done(screen);
                    }
                    finally
                    {
                        RemoveSales();
                    }
                });
            }

            public string WeekMonthAndProductReports()
            {
                return Run(delegate
                {
                    try
                    {
                        Sale("2001-03-10 12:00:00");
                        Sale("2001-03-12 12:00:00");
                        Sale("2001-04-02 12:00:00");
                        foreach (string name in new string[] { "WeekReportForm", "MonthReportForm" })
                        {
                            Form screen = Open(name);
                            DateTimePicker from = (DateTimePicker)Field(screen, "dtpSchCreatedDateMin"), to = (DateTimePicker)Field(screen, "dtpSchCreatedDateMax");
                            from.Checked = true;
                            from.Value = new DateTime(2001, 3, 1);
                            to.Checked = true;
                            to.Value = new DateTime(2001, 3, 31);
                            ((ComboBox)Field(screen, "cmbStore")).SelectedValue = "1";
                            Call(screen, "buttonSearch_Click");
                            DataTable totals = Table(Field(screen, "dgdAdmnTotals"));
                            Assert.Equal(10m, Convert.ToDecimal(totals.Rows[0]["cant"]));
                            Assert.Equal(110m, Convert.ToDecimal(totals.Rows[0]["total"]));
                            Done(screen);
                        }
                        Form products = Open("ProductReportForm");
                        ((DateTimePicker)Field(products, "dteInitDate")).Value = new DateTime(2001, 3, 1);
                        ((DateTimePicker)Field(products, "dteToDate")).Value = new DateTime(2001, 3, 31);
                        Call(products, "buttonSearch_Click");
                        DataTable rows = Table(Field(products, "dataGridResult"));
                        Assert.Equal(2, rows.Rows.Count);
                        Assert.Equal(6m, Convert.ToDecimal(rows.Rows[0]["cantidad"]));

                        // A point of sale's seed product sold in the month is listed with its category.
                        Assert.True(db.Update("INSERT INTO order_lines (order_line_id, order_id, product_id, product_code, qty_ordered, total_line, status, mode, created) " +
                            "SELECT nextval('sq_order_lines'), min(o.order_id), 5801, 'PV-001', 4, 100, 1, 0, min(o.created) FROM orders o " +
                            "WHERE o.local_code = 'ADM-TEST' AND o.date_ordered < '2001-04-01'"), db.exception.Message);
                        Call(products, "buttonSearch_Click");
                        rows = Table(Field(products, "dataGridResult"));
                        Assert.Single(rows.Select("product_code = 'PV-001' AND cat = 'Mostrador'"));
                        Done(products);
                    }
                    finally
                    {
                        RemoveSales();
                    }
                });
            }

            public string AccountReport()
            {
                return Run(delegate
                {
                    try
                    {
                        // Two credit sales of March 2001 charged to the seed's account CTA-5801, as the point of sale writes them.
                        Assert.True(db.Update("INSERT INTO charges (customer_account_id, payment_amt, payment_type_id, store_id, applied, created) VALUES " +
                            "(5801, 20, 2, 1, 0, '2001-03-10 12:00'), (5801, 30, 2, 1, 0, '2001-03-10 13:00')"), db.exception.Message);
                        Form screen = Open("AccountReportForm");
                        Call(screen, "buttonSearch_Click");
                        DataRow[] rows = Table(Field(screen, "dataGridResult")).Select("customer_account_id = 5801 AND month = 3");
                        Assert.Equal(1, rows.Length);
                        Assert.Equal(50m, Convert.ToDecimal(rows[0]["payment_amt"]));
                        Assert.Equal("CTA-5801", rows[0]["super"]);
                        Call(screen, "buttonApply_Click");
                        Assert.Contains("Se aplicaron", Messages);
                        Assert.Equal("0", Scalar("SELECT COUNT(*) FROM charges WHERE customer_account_id = 5801 AND created < '2002-01-01' AND (applied = 0 OR applied_date IS NULL)"));
                        Done(screen);
                    }
                    finally
                    {
                        db.Update("DELETE FROM charges WHERE customer_account_id = 5801 AND created < '2002-01-01'");
                    }
                });
            }

            public string Access()
            {
                return Run(delegate
                {
                    Form screen = Open("AccessControl");
                    FieldOf(screen, "employeeID").SetValue(screen, "1");
                    Set(screen, "txtID", "2");
                    ((ComboBox)Field(screen, "cmbType")).SelectedIndex = 1;
                    ((DateTimePicker)Field(screen, "dteDate")).Value = new DateTime(2001, 3, 10, 18, 30, 0);
                    Call(screen, "btnInsert_Click");
                    Assert.Equal("2", Scalar("SELECT type FROM employee_access WHERE employee_id = 1 AND bpartner_id = 2 AND access_date = '2001-03-10 18:30:00'"));
                    db.Update("DELETE FROM employee_access WHERE access_date = '2001-03-10 18:30:00'");
                    Done(screen);
                });
            }

            public string Group()
            {
                return Run(delegate
                {
                    try
                    {
                        Form screen = Open("UserProfilesAdministrator");
                        Call(screen, "buttonAdd_Click");
                        string group = ((Control)Field(screen, "mskTxtNPProfileId")).Text;
                        Set(screen, "mskTxtNPName", "Tesoreros");
                        TreeView menu = (TreeView)Field(screen, "tvwNPMenu");
                        menu.SelectedNode = menu.Nodes[0];
                        Call(screen, "btnNPAddAll_Click");
                        Call(screen, "btnNPSave_Click");
                        Assert.Equal("Tesoreros", Scalar("SELECT name FROM ugroups WHERE ugroup_id = " + group));
                        Assert.Equal(Scalar("SELECT count(*) FROM access_tree_nodes WHERE activated = 1"),
                            Scalar("SELECT count(*) FROM group_tree_nodes WHERE ugroup_id = " + group));
                        // The groups' search lists it (not deleted).
                        Call(screen, "buttonSearch_Click");
                        Assert.Single(Table(Field(screen, "dataGridResult")).Select("ugroup_id = " + group));
                        Done(screen);

                        // A user of only that group reaches, after logging in, the panes of the whole menu.
                        Assert.True(db.Update("INSERT INTO users (usr_id, bpartner_id, login_name, name, password, corp_admin, activated, deleted) " +
                            "SELECT nextval('sq_users'), bpartner_id, 'tesorero', 'Tesorero', 'clave', 0, 1, 0 FROM users WHERE login_name = 'admin'"));
                        Assert.True(db.Update("INSERT INTO user_groups (ugroup_id, usr_id, status, created, updated) " +
                            "SELECT " + group + ", usr_id, 1, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP FROM users WHERE login_name = 'tesorero'"));
                        Session session = new Session();
                        session.DataHelper = Connect();
                        Assert.True(session.LoginLocal("tesorero", "clave"));
                        Assert.True(session.LoadSessionLocal());
                        Assert.NotNull(session.XmlNavigationPane.SelectSingleNode("//Pane[@Label='Tesorería']/Items/Item[@Label='Traspasos entre cuentas']"));
                        // Egresos' documents dialog is reached from Egresos, not from the pane; nor are the purchases' search and the services' print dialogs.
                        Assert.Null(session.XmlNavigationPane.SelectSingleNode("//Item[contains(@Url, 'OutcomeDocumentsStdForm') or contains(@Url, 'PurchaseSearchForm') or contains(@Url, 'ServiceOptPrintForm')]"));
                    }
                    finally
                    {
                        db.Update("DELETE FROM user_groups WHERE usr_id IN (SELECT usr_id FROM users WHERE login_name = 'tesorero')");
                        db.Update("DELETE FROM users WHERE login_name = 'tesorero'");
                        db.Update("DELETE FROM group_tree_nodes WHERE ugroup_id IN (SELECT ugroup_id FROM ugroups WHERE name = 'Tesoreros')");
                        db.Update("DELETE FROM ugroups WHERE name = 'Tesoreros'");
                    }
                });
            }

            /// <summary>Picks the file in the open file dialog of the screen once it shows.</summary>
            private static void AnswerFileDialog(Form screen, string file)
            {
                // Mono's file dialog opens on the desktop folder and opens no file while that folder is missing.
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                FileDialog dialog = (FileDialog)Field(screen, "openFileDialog");
                Timer timer = new Timer();
                timer.Interval = 300;
                timer.Tick += delegate
                {
                    Form form = (Form)Field(dialog, "form");
                    if (form != null && form.Visible)
                    {
                        timer.Stop();
                        ((Control)Field(dialog, "fileNameComboBox")).Text = file;
                        ((Button)Field(dialog, "openSaveButton")).PerformClick();
                    }
                };
                timer.Start();
            }

            public string Conciliation()
            {
                return Run(delegate
                {
                    string conciliations = Scalar("SELECT COALESCE(max(banking_conciliation_id), 0) FROM banking_conciliations");
                    try
                    {
                        Form income = IncomeOf("500", "Cliente de mostrador");
                        ((DateTimePicker)Field(income, "dtPickerIncomeDate")).Value = new DateTime(2001, 5, 10);
                        Call(income, "btnRegistry_Click");
                        Done(income);
                        string id = Scalar("SELECT max(treasury_incomes_id) FROM treasury_incomes WHERE amount = 500");

                        // The bank's statement: the same deposit, and the bank's fee that the books lack.
                        string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "estado-" + id + ".csv");
                        string bank = Scalar("SELECT name FROM banks WHERE bank_id = 1");
                        System.IO.File.WriteAllText(file, "Fecha,Tipo,Monto,Moneda,Banco,Cuenta Bancaria,Id Moneda\n2001-05-10,Ingreso,500,MXN," +
                            bank + ",0001,1\n2001-05-10,Egreso,15,MXN," + bank + ",0001,1\n");

                        Form screen = Open("BankingConciliationStdForm");
                        // Cargar Archivo lies inside the window as it shows.
                        Button load = (Button)Field(screen, "btnLoadBanksAccFile");
                        System.Drawing.Rectangle shown = screen.RectangleToClient(load.RectangleToScreen(load.ClientRectangle));
                        Assert.True(screen.ClientRectangle.Contains(shown), "Cargar Archivo at " + shown + ", the window " + screen.ClientRectangle);
                        Select(screen, "cmbEnterprise", 1);
                        Select(screen, "cmbBanksAcc", 1);
                        DateTimePicker from = (DateTimePicker)Field(screen, "dtPickerInitialContaDate"), to = (DateTimePicker)Field(screen, "dtPickerEndContaDate");
                        from.Checked = true;
                        from.Value = new DateTime(2001, 5, 1);
                        to.Checked = true;
                        to.Value = new DateTime(2001, 5, 31);
                        Call(screen, "btnSearchBankConciliation_Click");
                        Assert.Equal(1, Table(Field(screen, "dgdBanksMovs")).Rows.Count);
                        AnswerFileDialog(screen, file);
                        Call(screen, "btnLoadBanksAccFile_Click");
                        Assert.Equal(2, Table(Field(screen, "dgdBankAcc")).Rows.Count);
                        Call(screen, "btnAutoConciliate_Click");
                        Call(screen, "btnNext_Click");
                        // Back and on again: the report takes the matched totals anew.
                        Call(screen, "btnBack_Click");
                        Call(screen, "btnNext_Click");

                        // The fee's reason chosen in its list.
                        DataGridView fees = (DataGridView)Field(screen, "dgdBANKBankMovs");
                        fees.CurrentCell = fees.Rows[0].Cells[""];
                        fees.BeginEdit(true);
                        ((ComboBox)fees.EditingControl).SelectedIndex = 0;
                        fees.NotifyCurrentCellDirty(true);
                        fees.EndEdit();
                        Call(screen, "btnSave_Click");
                        Assert.Equal("1", Scalar("SELECT is_conciliated FROM treasury_incomes WHERE treasury_incomes_id = " + id));
                        Assert.Equal("1", Scalar("SELECT count(*) FROM banking_conciliated_lines l JOIN banking_conciliations c ON c.banking_conciliation_id = l.banking_conciliation_id WHERE c.banking_conciliation_id > " + conciliations));
                        Assert.Equal("Egreso|15|1", Scalar("SELECT type || '|' || amount || '|' || reason_id FROM banking_not_conciliated_lines WHERE is_erp_line = 0 AND banking_conciliation_id > " + conciliations));
                        Assert.Equal("500|500", Scalar("SELECT erp_total_conciliated_amt || '|' || bank_total_conciliated_amt FROM banking_conciliations WHERE banking_conciliation_id > " + conciliations));

                        // Its report: the matched deposit and the fee left.
                        string printed = AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/TreasuryBankConciliation.html";
                        System.IO.File.Delete(printed);
                        Call(screen, "btnPrint_Click");
                        string report = System.IO.File.ReadAllText(printed);
                        Assert.Contains("<td width='100'>Ingreso</td><td width='90'>500</td>", report);
                        Assert.Contains("<td width='100'>Egreso</td><td width='90'>15</td>", report);
                        Done(screen);
                        System.IO.File.Delete(file);
                    }
                    finally
                    {
                        db.Update("DELETE FROM banking_conciliated_lines WHERE banking_conciliation_id > " + conciliations);
                        db.Update("DELETE FROM banking_not_conciliated_lines WHERE banking_conciliation_id > " + conciliations);
                        db.Update("DELETE FROM banking_conciliations WHERE banking_conciliation_id > " + conciliations);
                    }
                });
            }

            public string TreasuryPrints()
            {
                return Run(delegate
                {
                    Form income = IncomeOf("1250.50", "Cliente de mostrador");
                    Call(income, "btnRegistry_Click");
                    Done(income);
                    string html = AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/";
                    System.IO.File.Delete(html + "TreasuryBalances.html");
                    System.IO.File.Delete(html + "TreasuryIncomes.html");

                    Form screen = Open("TreasuryBanksStdForm");
                    Select(screen, "cmbBalEnterprise", 1);
                    Call(screen, "btnSearchBalances_Click");
                    Call(screen, "btnPrintBalances_Click");
                    string balances = System.IO.File.ReadAllText(html + "TreasuryBalances.html");
                    Assert.Contains("<td width='100'>Ingreso</td><td width='90'>1250.5", balances);

                    Select(screen, "cmbIncEnterprise", 1);
                    Call(screen, "btnSearchIncomes_Click");
                    Call(screen, "btnIncPrintReport_Click");
                    string incomes = System.IO.File.ReadAllText(html + "TreasuryIncomes.html");
                    Assert.Contains("<td width='200'>Cobro a clientes</td><td width='90'>1250.5", incomes);
                    Assert.DoesNotContain("@", incomes);
                    Done(screen);
                });
            }

            public string TreasuryVouchers()
            {
                return Run(delegate
                {
                    string html = AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/";
                    System.IO.File.Delete(html + "TreasurySingleIncome.html");
                    System.IO.File.Delete(html + "TreasuryTransfer.html");
                    Form income = IncomeOf("1250.50", "Cliente de mostrador");
                    Call(income, "btnPrint_Click");
                    string printed = System.IO.File.ReadAllText(html + "TreasurySingleIncome.html");
                    Assert.Contains("<td>Cliente de mostrador</td>", printed);
                    Assert.DoesNotMatch("@\\w+@", printed);
                    Done(income);

                    Form transfer = Open("TransferBtwnBankingAccountsStdForm");
                    Select(transfer, "cmbEnterprise", 1);
                    Select(transfer, "cmbOriginBankAcc", 1);
                    Select(transfer, "cmbDestBankAcc", 2);
                    Set(transfer, "mskTxtOriginAmt", "300");
                    Call(transfer, "btnPrint_Click");
                    printed = System.IO.File.ReadAllText(html + "TreasuryTransfer.html");
                    Assert.Contains("<td>Banco 0002</td>", printed);
                    Assert.DoesNotMatch("@\\w+@", printed);
                    Done(transfer);
                });
            }

            public string Accounts()
            {
                return Run(delegate
                {
                    try
                    {
                        Sale("2001-03-10 12:00:00");
                        Form screen = Open("AccAdmForm");
                        Select(screen, "cbStore", 1);
                        ((DateTimePicker)Field(screen, "dtpInitialDate")).Value = new DateTime(2001, 3, 10);
                        ((DateTimePicker)Field(screen, "dtpFinalDate")).Value = new DateTime(2001, 3, 10);
                        Call(screen, "btnSearch_Click");
                        System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(screen, "dgdAccounts");
                        Assert.Equal(1, Table(grid).Rows.Count);
                        int width = 0;
                        foreach (DataGridTableStyle style in grid.TableStyles)
                            if (style.GridColumnStyles.Contains("bool"))
                                width = style.GridColumnStyles["bool"].Width;
                        Assert.True(width > 0, "check box column " + width + " wide");
                        // The account ticked with a click is disabled and saved
                        GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
                        global::Pritelor.Suite.Tests.Pritelor.DataGridTests.ClickCell(grid, 0, columns.IndexOf(columns["bool"]));
                        Call(screen, "btnDisableAcc_Click");
                        Call(screen, "btnSave_Click");
                        Assert.Equal("1", Scalar("SELECT disabled FROM orders WHERE local_code = 'ADM-TEST'"));
                        Done(screen);
                    }
                    finally
                    {
                        RemoveSales();
                    }
                });
            }

            private static TreeNode NodeOf(TreeNodeCollection nodes, string text)
            {
                foreach (TreeNode node in nodes)
                {
                    TreeNode found = node.Text == text ? node : NodeOf(node.Nodes, text);
                    if (found != null)
                        return found;
                }
                return null;
            }

            public string GroupBranch()
            {
                return Run(delegate
                {
                    try
                    {
                        Form screen = Open("UserProfilesAdministrator");
                        Call(screen, "buttonAdd_Click");
                        string group = ((Control)Field(screen, "mskTxtNPProfileId")).Text;
                        Set(screen, "mskTxtNPName", "Tesoreros");
                        // The branch Tesorería with its screens, into the group's empty side menu.
                        TreeView menu = (TreeView)Field(screen, "tvwNPMenu");
                        menu.SelectedNode = NodeOf(menu.Nodes, "Tesorería");
                        Call(screen, "btnNPAddAll_Click");
                        Call(screen, "btnNPSave_Click");
                        Assert.Equal(Scalar("SELECT count(*) FROM access_tree_nodes WHERE activated = 1 AND (acc_tree_node_id = 109 OR acc_tree_node_owner = 109)"),
                            Scalar("SELECT count(*) FROM group_tree_nodes WHERE ugroup_id = " + group));
                        Assert.Equal("1", Scalar("SELECT count(*) FROM group_tree_nodes WHERE acc_tree_node_id = 1135 AND ugroup_id = " + group));
                        // Saved again from its edit panel, the group takes off its users' own rows of its nodes.
                        Assert.True(db.Update("INSERT INTO user_tree_nodes (acc_tree_node_id, usr_id, permissions, ugroup_id, deleted) VALUES (1135, 1, '1', " + group + ", 0)"));
                        FieldOf(screen, "currentEditProfileId").SetValue(screen, group);
                        Call(screen, "FillProfileEdit");
                        Assert.True((bool)Call(screen, "UpdateProfile"));
                        Assert.Equal("0", Scalar("SELECT count(*) FROM user_tree_nodes WHERE ugroup_id = " + group));
                        Done(screen);
                    }
                    finally
                    {
                        db.Update("DELETE FROM user_tree_nodes WHERE ugroup_id IN (SELECT ugroup_id FROM ugroups WHERE name = 'Tesoreros')");
                        db.Update("DELETE FROM group_tree_nodes WHERE ugroup_id IN (SELECT ugroup_id FROM ugroups WHERE name = 'Tesoreros')");
                        db.Update("DELETE FROM ugroups WHERE name = 'Tesoreros'");
                    }
                });
            }

            public string StoreVariables()
            {
                return Run(delegate
                {
                    Assert.True(db.Update("CREATE TEMP TABLE variables_seed AS SELECT * FROM store_variables WHERE store_id = 1"), db.exception.Message);
                    db.Update("DELETE FROM store_variables WHERE store_id = 1");
                    try
                    {
                        Form stores = Open("StoreStdForm");
                        Call(stores, "buttonSearch_Click");
                        System.Windows.Forms.DataGrid list = (System.Windows.Forms.DataGrid)Field(stores, "dataGridResult");
                        list.CurrentRowIndex = Table(list).Rows.IndexOf(Table(list).Select("store_id = 1")[0]);
                        Call(stores, "buttonEdit_Click");
                        Call(stores, "btnPrices_Click");
                        Form screen = null;
                        foreach (Form form in Application.OpenForms)
                            if (form.GetType().Name == "StoreVariablesStdForm")
                                screen = form;
                        for (int i = 0; i < 50 && ((global::Pritelor.Suite.Forms.SuiteForm)screen).AppSession == null; i++)
                            Application.DoEvents();

                        // A variable typed in the row for new entries, saved without leaving the row.
                        DataGridView grid = (DataGridView)Field(screen, "dataGridVariables");
                        grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["name"];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = "showDiscountByLineOptions";
                        grid.NotifyCurrentCellDirty(true);
                        Call(screen, "buttonSave_Click");
                        Assert.Contains("se guardaron", Messages);
                        Assert.Equal("1", Scalar("SELECT count(*) FROM store_variables WHERE store_id = 1 AND name = 'showDiscountByLineOptions'"));
                        Done(stores);
                    }
                    finally
                    {
                        db.Update("DELETE FROM store_variables WHERE store_id = 1");
                        db.Update("INSERT INTO store_variables SELECT * FROM variables_seed");
                        db.Update("DROP TABLE variables_seed");
                    }
                });
            }

            public string Store()
            {
                return Run(delegate
                {
                    try
                    {
                        Form screen = Open("StoreStdForm");
                        Call(screen, "buttonAdd_Click");
                        string store = ((Control)Field(screen, "mskIDNew")).Text;
                        Set(screen, "mskNameNew", "Sucursal Centro");
                        Set(screen, "mskCodeNew", "SUC-C");
                        Set(screen, "mskDescriptionNew", "Tienda del centro");
                        Select(screen, "cmbWhsNew", 1);
                        Select(screen, "cmbPriceNew", 1);
                        Call(screen, "btnSave_Click");
                        Assert.Equal("Sucursal Centro|SUC-C|1", Scalar("SELECT name || '|' || code || '|' || COALESCE(price_list_id, 0) FROM stores WHERE store_id = " + store));
                        Assert.Equal("1", Scalar("SELECT wrhs_id FROM stores_warehouses WHERE store_id = " + store));
                        Done(screen);
                    }
                    finally
                    {
                        db.Update("DELETE FROM stores_warehouses WHERE store_id IN (SELECT store_id FROM stores WHERE code = 'SUC-C')");
                        db.Update("DELETE FROM stores WHERE code = 'SUC-C'");
                    }
                });
            }

            public string ExchangeRate()
            {
                return Run(delegate
                {
                    try
                    {
                        Form screen = Open("ExchangeRateForm");
                        Call(screen, "buttonAdd_Click");
                        Select(screen, "cmbAdmnSourceCurrency", 2);
                        Select(screen, "cmbAdmnDestCurrencyId", 2);
                        Set(screen, "mskTxtAdmnExchangeRate", "17.25");
                        Call(screen, "btnAdmnSave_Click");
                        Assert.Equal("0", Scalar("SELECT count(*) FROM exchange_rates WHERE exchange_rate = 17.25"));
                        Assert.Contains("La moneda fuente y la moneda destino deben ser diferentes.", Messages);
                        Select(screen, "cmbAdmnDestCurrencyId", 1);
                        Call(screen, "btnAdmnSave_Click");
                        Assert.Equal("2|1", Scalar("SELECT source_currency_id || '|' || currency_id FROM exchange_rates WHERE exchange_rate = 17.25"));
                        Done(screen);
                    }
                    finally
                    {
                        db.Update("DELETE FROM exchange_rates WHERE exchange_rate = 17.25");
                    }
                });
            }

            /// <summary>
            /// The weekly access report of a week in which Juan Pérez (employee 5901) came in and left on
            /// Monday and Tuesday: his rows of entries and exits by day, then his totals by day and week.
            /// </summary>
            public string WeeklyAccess()
            {
                return Run(delegate
                {
                    try
                    {
                        Assert.True(db.Update("INSERT INTO employee_access (employee_access_id, employee_id, bpartner_id, access_date, type, activated) " +
                            "SELECT nextval('sq_employee_access'), 5901, 5901, a.at::timestamp, a.type, 1 FROM (VALUES ('2001-03-05 09:00', 1), ('2001-03-05 17:30', 2), " +
                            "('2001-03-06 08:00', 1), ('2001-03-06 12:00', 2)) AS a (at, type)"), db.exception.Message);
                        Form screen = Open("AccessReport");
                        DateTimePicker from = (DateTimePicker)Field(screen, "dtpSchCreatedDateMin"), to = (DateTimePicker)Field(screen, "dtpSchCreatedDateMax");
                        from.Checked = true;
                        from.Value = new DateTime(2001, 3, 5);
                        to.Checked = true;
                        to.Value = new DateTime(2001, 3, 11, 23, 59, 0);
                        ((CheckBox)Field(screen, "chkDetail")).Checked = false;
                        Call(screen, "buttonSearch_Click");
                        DataTable week = Table(Field(screen, "dataGridResult"));
                        Assert.Equal(11, week.Columns.Count);
                        DataRow[] rows = week.Select("Empleado = '5901'");
                        Assert.Equal(2, rows.Length);
                        Assert.Equal("E", rows[0][2]);
                        Assert.Equal("S", rows[1][2]);
                        DataRow total = week.Rows[week.Rows.IndexOf(rows[1]) + 1];
                        Assert.Equal("T|08:30:00|04:00:00|12:30:00", total[2] + "|" + total[3] + "|" + total[4] + "|" + total[10]);
                        Done(screen);
                    }
                    finally
                    {
                        db.Update("DELETE FROM employee_access WHERE access_date BETWEEN '2001-03-05' AND '2001-03-07'");
                    }
                });
            }

            /// <summary>
            /// The week from Monday 5 March 2001, its end taken from its start: Juan Pérez (employee 5901) came in and left
            /// twice on Sunday afternoon, 1 and 2 hours, which are that day's and that week's 3 hours.
            /// </summary>
            public string SundayAccess()
            {
                return Run(delegate
                {
                    try
                    {
                        Assert.True(db.Update("INSERT INTO employee_access (employee_access_id, employee_id, bpartner_id, access_date, type, activated) " +
                            "SELECT nextval('sq_employee_access'), 5901, 5901, a.at::timestamp, a.type, 1 FROM (VALUES ('2001-03-11 13:00', 1), ('2001-03-11 14:00', 2), " +
                            "('2001-03-11 15:00', 1), ('2001-03-11 17:00', 2)) AS a (at, type)"), db.exception.Message);
                        Form screen = Open("AccessReport");
                        DateTimePicker from = (DateTimePicker)Field(screen, "dtpSchCreatedDateMin");
                        from.Checked = true;
                        ((DateTimePicker)Field(screen, "dtpSchCreatedDateMax")).Checked = true;
                        from.Value = new DateTime(2001, 3, 5);
                        ((CheckBox)Field(screen, "chkDetail")).Checked = false;
                        Call(screen, "buttonSearch_Click");
                        DataTable week = Table(Field(screen, "dataGridResult"));
                        DataRow[] rows = week.Select("Empleado = '5901'");
                        Assert.Equal(4, rows.Length);
                        DataRow total = week.Rows[week.Rows.IndexOf(rows[3]) + 1];
                        Assert.Equal("T|03:00:00|03:00:00", total[2] + "|" + total[9] + "|" + total[10]);
                        Done(screen);
                    }
                    finally
                    {
                        db.Update("DELETE FROM employee_access WHERE access_date BETWEEN '2001-03-11' AND '2001-03-12'");
                    }
                });
            }

            /// <summary>A form of the catalogue found, its detail loaded for editing (with its activated mark) and its description saved.</summary>
            public string FormEdited()
            {
                return Run(delegate
                {
                    string description = Scalar("SELECT description FROM forms WHERE frm_nemonic = 'USRADM'");
                    try
                    {
                        Form screen = Open("FormsAdministrator");
                        Call(screen, "buttonSearch_Click");
                        System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(screen, "dataGridResult");
                        IntPtr handle = grid.Handle;
                        grid.CurrentRowIndex = Table(grid).Rows.IndexOf(Table(grid).Select("frm_nemonic = 'USRADM'")[0]);
                        Call(screen, "buttonEdit_Click");
                        Assert.True(((CheckBox)Field(screen, "chkDPActivated")).Checked);
                        Set(screen, "mskTxtDPDescription", "Usuarios, grupos y permisos");
                        Call(screen, "btnSave_Click");
                        Assert.Equal("Usuarios, grupos y permisos", Scalar("SELECT description FROM forms WHERE frm_nemonic = 'USRADM'"));
                        Done(screen);
                    }
                    finally
                    {
                        global::Pritelor.Next.Collections.Hashtable values = new global::Pritelor.Next.Collections.Hashtable();
                        values.Add("@description@", description, true);
                        db.Update("UPDATE forms SET description = @description@ WHERE frm_nemonic = 'USRADM'", values);
                    }
                });
            }

            /// <summary>A warehouse added with a kind and a status of their lists (Respaldo, Activo).</summary>
            public string Warehouse()
            {
                return Run(delegate
                {
                    try
                    {
                        Form screen = Open("WarehouseStdForm");
                        Assert.Equal(3, ((ComboBox)Field(screen, "cmbAdmnType")).Items.Count);
                        Call(screen, "buttonAdd_Click");
                        Set(screen, "mskTxtAdmnName", "Bodega Norte");
                        Set(screen, "mskTxtAdmnCode", "BOD-N");
                        Select(screen, "cmbAdmnType", 1);
                        Select(screen, "cmbAdmnStatus", 0);
                        Call(screen, "btnDetOK_Click");
                        Assert.Equal("Bodega Norte|1|0", Scalar("SELECT name || '|' || type || '|' || status FROM warehouses WHERE code = 'BOD-N'"));
                        Done(screen);
                    }
                    finally
                    {
                        db.Update("DELETE FROM warehouses WHERE code = 'BOD-N'");
                    }
                });
            }

            /// <summary>
            /// The screen's label button opens its catalogue (modal): a row Norte added there, chosen and
            /// applied, is what the screen's combo then shows.
            /// </summary>
            public string CatalogueDialog(string type, string button, string combo, string table)
            {
                return Run(delegate
                {
                    try
                    {
                        Form screen = Open(type);
                        Call(screen, "buttonAdd_Click");
                        string failure = "";
                        Timer typing = new Timer();
                        typing.Interval = 200;
                        typing.Tick += delegate
                        {
                            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                            {
                                if (form.GetType().BaseType.Name != "CatalogStdForm" || ((global::Pritelor.Suite.Forms.SuiteForm)form).AppSession == null)
                                    continue;
                                typing.Stop();
                                try
                                {
                                    Call(form, "buttonAdd_Click");
                                    Set(form, "mskNameNew", "Norte");
                                    Set(form, "mskDescriptionNew", "Agregado desde " + type);
                                    Call(form, "btnSave_Click");
                                    System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(form, "dataGridResult");
                                    grid.CurrentRowIndex = Table(grid).Rows.IndexOf(Table(grid).Select("name = 'Norte'")[0]);
                                    ((Button)Field(form, "buttonApply")).PerformClick();
                                }
                                catch (Exception ex)
                                {
                                    failure = ex.ToString();
                                    form.Close();
                                }
                            }
                        };
                        typing.Start();
                        ((global::Pritelor.Next.Windows.Forms.LabelButton)Field(screen, button)).ForceClick();
                        typing.Stop();
                        Assert.True(failure == "", failure + "\nMessages: " + Messages);
                        Assert.Equal("Norte", ((ComboBox)Field(screen, combo)).Text);
                        Done(screen);
                    }
                    finally
                    {
                        db.Update("DELETE FROM " + table + " WHERE name = 'Norte'");
                    }
                });
            }

            /// <summary>The outcome screen with an outcome of that amount of bank account 1 to a supplier, its project not chosen.</summary>
            private static Form OutcomeOf(string amount)
            {
                Form screen = Open("OutcomeStdForm");
                Select(screen, "cmbEnterprise", 1);
                Select(screen, "cmbBankAcc", 1);
                Select(screen, "cmbPaymentType", 9);
                Select(screen, "cmbCurrency", 1);
                Select(screen, "cmbConcept", 1);
                Set(screen, "mskTxtOutcomeAmt", amount);
                Set(screen, "mskTxtBeneficiary", "Aceros del Norte");
                DataTable documents = new DataTable();
                documents.Columns.Add("id");
                // The affected documents, as their dialog hands them back (none here).
                ((global::Pritelor.Next.Windows.Forms.DataGrid)Field(screen, "dgdAffectedDocs")).DataSource = documents;
                return screen;
            }

            /// <summary>
            /// An outcome of bank account 1 to a supplier: refused while no project is chosen, registered
            /// (status 1) with the seed's project.
            /// </summary>
            public string Outcome()
            {
                return Run(delegate
                {
                    Form screen = OutcomeOf("250");
                    string count = Scalar("SELECT count(*) FROM treasury_outcomes");
                    Call(screen, "btnRegistry_Click");
                    Assert.Contains("Favor de seleccionar un proyecto.", Messages);
                    Assert.Equal(count, Scalar("SELECT count(*) FROM treasury_outcomes"));
                    Select(screen, "cmbProject", 1);
                    Call(screen, "btnRegistry_Click");
                    Assert.Equal("1|250|1", Scalar("SELECT project_id || '|' || amount::int || '|' || treasury_outcome_status_id FROM treasury_outcomes ORDER BY treasury_outcomes_id DESC LIMIT 1"));
                    Done(screen);
                });
            }

            /// <summary>
            /// Clicks the screen's policy button; in the policy dialog it opens (modal) the journal's type is
            /// chosen, each line (account, debit, credit) added and the policy saved, which closes it.
            /// </summary>
            private static void MakePolicy(Form screen, string button, int type, params int[] lines)
            {
                string failure = "";
                Timer typing = new Timer();
                typing.Interval = 200;
                typing.Tick += delegate
                {
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (form.GetType().Name != "PolicyIntegrationForm" || ((global::Pritelor.Suite.Forms.SuiteForm)form).AppSession == null)
                            continue;
                        typing.Stop();
                        try
                        {
                            Select(form, "cmbType", type);
                            for (int i = 0; i < lines.Length; i += 3)
                            {
                                Select(form, "cmbAccount", lines[i]);
                                Set(form, "mskTxtDebit", lines[i + 1].ToString());
                                Set(form, "mskTxtCredit", lines[i + 2].ToString());
                                Call(form, "btnAddLine_Click");
                            }
                            Call(form, "btnSave_Click");
                        }
                        catch (Exception ex)
                        {
                            failure = ex.ToString();
                        }
                        if (!Messages.Contains("La póliza contable ha sido guardada."))
                        {
                            failure += "\nThe policy was not saved. Messages: " + Messages;
                            form.Close();
                        }
                    }
                };
                typing.Start();
                ((global::Pritelor.Next.Windows.Forms.LabelButton)Field(screen, button)).ForceClick();
                typing.Stop();
                Assert.True(failure == "", failure);
            }

            /// <summary>
            /// An outcome registered: its authorisation is refused until its policy (suppliers to banks) is
            /// made from its Póliza Contable; then requested (status 2) and, authorised, its amount leaves the
            /// bank account's available balance.
            /// </summary>
            public string OutcomePolicy()
            {
                return Run(delegate
                {
                    using (global::Pritelor.Suite.Tests.Shell.ProgramRun.StartNotifier())
                    {
                        decimal before = Convert.ToDecimal(Available(1));
                        Form screen = OutcomeOf("250");
                        Select(screen, "cmbProject", 1);
                        Call(screen, "btnRegistry_Click");
                        string outcome = Scalar("SELECT max(treasury_outcomes_id) FROM treasury_outcomes");
                        Call(screen, "btnGetAuthorization_Click");
                        Assert.Contains("sin haber generado una Póliza Contable", Messages);
                        Assert.Equal("1", Scalar("SELECT treasury_outcome_status_id FROM treasury_outcomes WHERE treasury_outcomes_id = " + outcome));

                        // Type 3 (Egresos): 2201 Proveedores nacionales debited, 1201 Bancos nacionales credited.
                        MakePolicy(screen, "lblBtnAccountantPolicy", 3, 13, 250, 0, 11, 0, 250);
                        Assert.Equal("1", Scalar("SELECT has_accountant_policy FROM treasury_outcomes WHERE treasury_outcomes_id = " + outcome));
                        Assert.Equal("3|Egresos|250|250|13:250-0,11:0-250", Scalar("SELECT j.type || '|' || j.document_description || '|' || j.total_debit::int || '|' || j.total_credit::int || '|' || " +
                            "(SELECT string_agg(l.account_id || ':' || l.debit::int || '-' || l.credit::int, ',' ORDER BY l.row_number) FROM journal_lines l WHERE l.journal_id = j.journal_id) " +
                            "FROM journals j ORDER BY j.journal_id DESC LIMIT 1"));

                        Call(screen, "btnGetAuthorization_Click");
                        Assert.Contains("La autorización ha sido solicitada correctamente.", Messages);
                        Assert.Equal("2", Scalar("SELECT treasury_outcome_status_id FROM treasury_outcomes WHERE treasury_outcomes_id = " + outcome));
                        Done(screen);
                        Authorise(outcome);
                        Assert.Equal("3", Scalar("SELECT treasury_outcome_status_id FROM treasury_outcomes WHERE treasury_outcomes_id = " + outcome));
                        Assert.Equal(before - 250, Convert.ToDecimal(Available(1)));
                    }
                });
            }

            /// <summary>
            /// An authorised outcome ticked with a click in Bancos' outcomes: Imprimir Cheque takes it, asks its
            /// number (000123) and prints the cheque, with no printer a page image with the number at its place.
            /// </summary>
            public string OutcomeCheque()
            {
                return Run(delegate
                {
                    Form outcome = OutcomeOf("120");
                    Select(outcome, "cmbProject", 1);
                    Call(outcome, "btnRegistry_Click");
                    Done(outcome);
                    string id = Scalar("SELECT max(treasury_outcomes_id) FROM treasury_outcomes");
                    Assert.True(db.Update("UPDATE treasury_outcomes SET treasury_outcome_status_id = 3 WHERE treasury_outcomes_id = " + id));
                    Form screen = Open("TreasuryBanksStdForm");
                    ((TabControl)Field(screen, "tabCtrlTreasuryBanks")).SelectedTab = (TabPage)Field(screen, "tabPageOutcomes");
                    Select(screen, "cmbOutcEnterprise", 1);
                    Call(screen, "btnSearchOutcomes_Click");
                    System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(screen, "dgdOutcomes");
                    DataView view = (DataView)Field(grid, "view");
                    int row = 0;
                    while (view[row]["outcome_id"].ToString() != id)
                        row++;
                    GridColumnStylesCollection columns = grid.TableStyles[0].GridColumnStyles;
                    global::Pritelor.Suite.Tests.Pritelor.DataGridTests.ClickCell(grid, row, columns.IndexOf(columns["bool"]));
                    string image = global::Pritelor.Api.IO.Devices.PageImages.Folder + "Impresion de Prueba-1.png", taken = "";
                    System.IO.File.Delete(image);
                    // In the cheque number's dialog 000123 is typed and accepted; then the print dialog is accepted.
                    Timer typing = new Timer();
                    typing.Interval = 200;
                    typing.Tick += delegate
                    {
                        foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                            if (taken == "" && form.GetType().Name == "SerialCheckValidationStdForm" && ((global::Pritelor.Suite.Forms.SuiteForm)form).AppSession != null)
                            {
                                taken = ((global::Pritelor.Suite.Core.General.TreasuryOutcome)Field(screen, "outcomeToPrint")).ID.ToString();
                                Set(form, "mskTxtCheckNumber", "000123");
                                Call(form, "btnAccept_Click");
                            }
                            else if (taken != "" && form.Modal && form.AcceptButton != null)
                                form.AcceptButton.PerformClick();
                    };
                    typing.Start();
                    ((global::Pritelor.Next.Windows.Forms.LabelButton)Field(screen, "lblBtnOutcPrintCheck")).ForceClick();
                    typing.Stop();
                    Assert.DoesNotContain("Favor de seleccionar", Messages);
                    Assert.Equal(id, taken);
                    Assert.True(System.IO.File.Exists(image), "no cheque printed. Messages: " + Messages);
                    Assert.True(global::Pritelor.Suite.Tests.Core.Reports.ReportProbe.Inked(image, 440, 104), "no cheque number at its place");
                    Done(screen);
                });
            }

            /// <summary>
            /// The policy dialog over an income, as its Póliza Contable opens it: saving it without lines, or
            /// with debits (100) that its credits (90) don't equal, is refused and saves no journal.
            /// </summary>
            public string PolicyRefused()
            {
                return Run(delegate
                {
                    string journals = Scalar("SELECT count(*) FROM journals");
                    Form income = IncomeOf("100", "Cliente de mostrador");
                    Type type = Type.GetType("Pritelor.Suite.Erp.Forms.PolicyIntegrationForm, Pritelor.Suite.Erp.Forms", true);
                    global::Pritelor.Suite.Forms.SuiteForm policy = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
                    policy.InitializeForm((global::Pritelor.Suite.Forms.SuiteForm)income);
                    for (int i = 0; i < 50 && policy.AppSession == null; i++)
                        Application.DoEvents();
                    Select(policy, "cmbType", 2);
                    Call(policy, "btnSave_Click");
                    Assert.Contains("Favor de agregar los movimientos de la póliza.", Messages);
                    Select(policy, "cmbAccount", 11);
                    Set(policy, "mskTxtDebit", "100");
                    Call(policy, "btnAddLine_Click");
                    Select(policy, "cmbAccount", 3);
                    Set(policy, "mskTxtCredit", "90");
                    Call(policy, "btnAddLine_Click");
                    Call(policy, "btnSave_Click");
                    Assert.Contains("La suma de los cargos no es igual a la suma de los abonos.", Messages);
                    Assert.Equal(journals, Scalar("SELECT count(*) FROM journals"));
                    Assert.False(policy.IsDisposed);
                    Done(policy);
                    Done(income);
                });
            }

            /// <summary>
            /// The commercial conditions searched on the quick update: each with its customer's and its
            /// service's lists beside their ids, the customer's list at column 5 and the service's at 8.
            /// </summary>
            public string QuickUpdate()
            {
                return Run(delegate
                {
                    try
                    {
                        Assert.True(db.Update("INSERT INTO commercial_conditions (customer_id, service_type, description, amount, discount_pct) VALUES (1, 2, 'Instalación con descuento', 1500, 10)"), db.exception.Message);
                        Form screen = Open("QuickUpdate");
                        Call(screen, "buttonSearch_Click");
                        System.Windows.Forms.DataGridView grid = (System.Windows.Forms.DataGridView)Field(screen, "dataGridResult");
                        Assert.Equal("custname", grid.Columns[5].Name);
                        Assert.Equal("servtype", grid.Columns[8].Name);
                        Assert.Equal("Instalación con descuento", grid.Rows[0].Cells["description"].Value);
                        Assert.Equal("1|2", grid.Rows[0].Cells["custname"].Value + "|" + grid.Rows[0].Cells["servtype"].Value);
                        Done(screen);
                    }
                    finally
                    {
                        db.Update("DELETE FROM commercial_conditions WHERE description = 'Instalación con descuento'");
                    }
                });
            }

            public string Ticket()
            {
                return Run(delegate
                {
                    Assert.True(db.Update("CREATE TEMP TABLE ticket_seed AS SELECT * FROM ticket WHERE store_id = 1"), db.exception.Message);
                    try
                    {
                        Form stores = Open("StoreStdForm");
                        Call(stores, "buttonSearch_Click");
                        System.Windows.Forms.DataGrid grid = (System.Windows.Forms.DataGrid)Field(stores, "dataGridResult");
                        grid.CurrentRowIndex = Table(grid).Rows.IndexOf(Table(grid).Select("store_id = 1")[0]);
                        Call(stores, "buttonEdit_Click");
                        Call(stores, "lblBtnTicket_Click");

                        // The label button opens the ticket's settings over the store.
                        Type type = Type.GetType("Pritelor.Suite.Erp.Forms.TicketConfigStdForm, Pritelor.Suite.Erp.Forms", true);
                        global::Pritelor.Suite.Forms.SuiteForm screen = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
                        screen.InitializeForm((global::Pritelor.Suite.Forms.SuiteForm)stores);
                        for (int i = 0; i < 50 && screen.AppSession == null; i++)
                            Application.DoEvents();
                        Set(screen, "mskTxtLine1", "FERRETERIA EL CENTRO");
                        Set(screen, "mskTxtLine2", "RFC XAXX010101000");
                        Call(screen, "btnAcept_Click");
                        Assert.Equal("FERRETERIA EL CENTRO|RFC XAXX010101000", Scalar("SELECT string_agg(name, '|' ORDER BY row_id) FROM ticket WHERE store_id = 1 AND row_id IN (1, 2)"));
                        Done(stores);
                    }
                    finally
                    {
                        // The store's ticket as the seed gave it: the point of sale prints its amounts by it.
                        db.Update("DELETE FROM ticket WHERE store_id = 1");
                        db.Update("INSERT INTO ticket SELECT * FROM ticket_seed");
                        db.Update("DROP TABLE ticket_seed");
                    }
                });
            }

        }
    }
}
