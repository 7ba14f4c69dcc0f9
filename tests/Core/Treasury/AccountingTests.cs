using System;
using System.Collections;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Security;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Treasury
{
    /// <summary>
    /// Accounting: the point of sale's policy, journals and their totals, cancellation, closed
    /// sub-periods. One class, so that its scenarios (which share the active period) run one at a
    /// time; in the session's collection, since the journals read the workstation's env file,
    /// which the session tests rewrite.
    /// </summary>
    [Collection("Session")]
    public class AccountingTests
    {
        [Fact]
        public void PointOfSalePolicyPostsItsJournalsToTheConfiguredAccounts()
        {
            DomainScenarios.Pass<AccountingScenarios>(nameof(AccountingScenarios.PointOfSalePolicyPostsItsJournalsToTheConfiguredAccounts));
        }

        [Fact]
        public void JournalIsSavedOnlyWhenDebitsEqualCredits()
        {
            DomainScenarios.Pass<AccountingScenarios>(nameof(AccountingScenarios.JournalIsSavedOnlyWhenDebitsEqualCredits));
        }

        [Fact]
        public void JournalEditThatFailsIsSavedWhenTriedAgain()
        {
            DomainScenarios.Pass<AccountingScenarios>(nameof(AccountingScenarios.JournalEditThatFailsIsSavedWhenTriedAgain));
        }

        [Fact]
        public void CancelledJournalLeavesTheBalancesOnce()
        {
            DomainScenarios.Pass<AccountingScenarios>(nameof(AccountingScenarios.CancelledJournalLeavesTheBalancesOnce));
        }

        [Fact]
        public void ClosedSubPeriodRefusesPoliciesAndCancellations()
        {
            DomainScenarios.Pass<AccountingScenarios>(nameof(AccountingScenarios.ClosedSubPeriodRefusesPoliciesAndCancellations));
        }
    }

    /// <summary>
    /// The accounts of the seed: 3 customers (debit nature, under 2 and 1), 6 tax and 9 sales
    /// (credit nature, under 5 and 8). The journals a scenario makes are removed afterwards and the
    /// balances recomputed.
    /// </summary>
    public class AccountingScenarios : DomainScenarios
    {
        private const int Customers = 3, CustomersMajor = 2, Tax = 6, Sales = 9, SalesMajor = 8;
        private const int Credit = 1, Debit = 2;
        private DataHelper dh;
        private readonly string mark = "Prueba " + Guid.NewGuid().ToString("N");
        private readonly int customer = new Random().Next(100000, 999999);

        protected override void Setup()
        {
            dh = SessionProbe.Connect();
        }

        protected override void Cleanup()
        {
            string journals = "SELECT journal_id FROM journals WHERE description LIKE '" + mark + "%'";
            dh.Update("DELETE FROM journal_lines WHERE journal_id IN (" + journals + ")");
            dh.Update("DELETE FROM journals WHERE journal_id IN (" + journals + ")");
            dh.Update("DELETE FROM account_concepts WHERE customer_id = " + customer);
            dh.Update("UPDATE sub_periods SET closed = 0");
            foreach (int account in new int[] { Customers, Tax, Sales })
                foreach (int company in new int[] { 0, 1 })
                    dh.Query("SELECT recalculate_account_final_balance(" + account + ", 1, " + company + ")");
            dh.Disconnect();
        }

        /// <summary>The account's final balance in the active period, as the chart of accounts shows it.</summary>
        private double Balance(int account)
        {
            AccountingAccounts accounts = new AccountingAccounts(1);
            accounts.DataHelper = dh;
            accounts.SqlHelper = new SqlHelper();
            accounts.SqlHelper.DataHelper = dh;
            accounts.InitializeAccountingAccounts();
            Assert.True(accounts.GetAccountByID(account, true), dh.exception.Message);
            return Convert.ToDouble(accounts.DataTable.Rows[0]["final_balance"]);
        }

        private double[] Balances(params int[] accounts)
        {
            double[] balances = new double[accounts.Length];
            for (int i = 0; i < accounts.Length; i++)
                balances[i] = Balance(accounts[i]);
            return balances;
        }

        private static void Moved(double[] before, double[] after, params double[] change)
        {
            for (int i = 0; i < change.Length; i++)
                Assert.Equal(before[i] + change[i], after[i], 2);
        }

        /// <summary>A journal with its lines as AccountingJournals takes them.</summary>
        private AccountingJournals Journal()
        {
            AccountingJournals journal = new AccountingJournals(1);
            journal.DataHelper = dh;
            journal.SqlHelper.DataHelper = dh;
            Session session = new Session();
            session.LoadEnvVariables();
            journal.AppSession = session;
            journal.InitializeAccountingJournals();
            journal.SetJournalLinesDTStructure();
            return journal;
        }

        /// <summary>The three accounts the point-of-sale invoice posts to, as the invoice screen picks them.</summary>
        public void PointOfSalePolicyPostsItsJournalsToTheConfiguredAccounts()
        {
            // Load tells false when no detail account is fixed; the screen then offers the major
            // account's children
            AccountingConfigurator saleConf = new AccountingConfigurator(dh, 1);
            saleConf.Load("CreditPosSalesProducts");
            Assert.Equal(0, saleConf.DetailAccount.Id);
            DataTable sales = saleConf.MayorAccount.ConvertArrayToComboTable(saleConf.MayorAccount.GetChildsOf(saleConf.MayorAccount.Id, 1));
            Assert.Equal(SalesMajor, saleConf.MayorAccount.Id);
            Assert.Equal(2, sales.Rows.Count);
            Assert.Equal(Sales.ToString(), sales.Rows[1]["key"].ToString());
            Assert.Equal("4101 - Ventas de mostrador", sales.Rows[1]["name"]);
            AccountingConfigurator taxConf = new AccountingConfigurator(dh, 1);
            taxConf.Load("CreditPosTax");
            Assert.Equal(5, taxConf.MayorAccount.Id);
            AccountingConfigurator clientConf = new AccountingConfigurator(dh, 1);
            clientConf.Load("DebitPosSale");
            Assert.Equal(CustomersMajor, clientConf.MayorAccount.Id);

            // A customer on the major account takes its class (1, major) apart from its nature (debit)
            Account major = new Account(dh, 1);
            Assert.True(major.Load(CustomersMajor));
            Assert.True(major.AssignToClient(customer), major.ErrorMessage);
            Account onMajor = new Account(dh, 1);
            Assert.True(onMajor.LoadByClient(customer));
            Assert.Equal(1, onMajor.Type.Id);
            Assert.Equal(Debit, onMajor.Nature.Id);

            // The customer's own account (assigned from its business partner screen) comes first
            Account assigned = new Account(dh, 1);
            Assert.True(assigned.Load(Customers));
            Assert.True(assigned.AssignToClient(customer), assigned.ErrorMessage);
            Account client = new Account(dh, 1);
            Assert.True(client.LoadByClient(customer));
            Assert.Equal(Customers, client.Id);

            double[] before = Balances(Sales, Tax, Customers, SalesMajor);
            Policy policy = new Policy(1, dh, 1);
            policy.DocumentDescription = mark;
            policy.DocumentDll = "Pritelor.Suite.Erp.Forms.dll";
            policy.DocumentScreen = "POSInvoiceStdForm";
            policy.AddJournal(Sales, "Venta en Mostrador", Credit, 100m, 0);
            policy.AddJournal(Tax, "IVA sobre la venta", Credit, 16m, 0);
            policy.AddJournal(client.Id, "Cargo a cuenta de cliente", Debit, 116m, 1);
            Assert.True(policy.Save(2, mark + " póliza de ingresos"), policy.ErrorMessage);

            Policy saved = new Policy(1, dh, 1);
            Assert.True(saved.Load(policy.LocalCode), saved.ErrorMessage);
            Assert.Equal(3, saved.Journals.Count);
            Assert.Equal(116m, saved.TotalIn);
            Assert.Equal(116m, saved.TotalOut);
            Assert.Equal(mark, saved.DocumentDescription);
            // Sales and tax grow with credits, customers with debits; the major account adds its children
            Moved(before, Balances(Sales, Tax, Customers, SalesMajor), 100, 16, 116, 100);

            // The invoice's cancellation cancels its policy, named by its local code
            Assert.True(saved.Cancel(saved.LocalCode, 1), saved.ErrorMessage);
            Assert.Equal(4, Convert.ToInt32(dh.QueryScalar("SELECT status FROM journals WHERE journal_id = " + saved.Id)));
            Moved(before, Balances(Sales, Tax, Customers, SalesMajor), 0, 0, 0, 0);
        }

        public void JournalIsSavedOnlyWhenDebitsEqualCredits()
        {
            double[] before = Balances(Customers, Sales, Tax);
            AccountingJournals journal = Journal();
            Assert.True(journal.AddJournalAccount(Customers, "1101", "Clientes nacionales", "Cargo", false, 500, 0, 1));
            Assert.True(journal.AddJournalAccount(Sales, "4101", "Ventas de mostrador", "Venta", false, 0, 400, 1));
            Assert.False(journal.InsertJournal(1, 3, mark, DateTime.Now, 0, mark, DateTime.Now));
            Assert.Equal(0L, Convert.ToInt64(dh.QueryScalar("SELECT COUNT(*) FROM journals WHERE description = '" + mark + "'")));
            Assert.False(journal.AddJournalAccount(Tax, "2101", "IVA", "IVA", false, -100, 0, 1));

            Assert.True(journal.AddJournalAccount(Tax, "2101", "IVA trasladado 16%", "IVA", false, 0, 100, 1));
            Assert.True(journal.InsertJournal(1, 3, mark, DateTime.Now, 0, mark, DateTime.Now));
            Assert.True(journal.GetJournalDocumentById(journal.JournalNumber));
            DataRow header = journal.DTJournal.Rows[0];
            Assert.Equal(500m, header["total_debit"]);
            Assert.Equal(500m, header["total_credit"]);
            Assert.Equal("Afectada", header["status_name"]);
            Assert.Equal(3, journal.DTJournalLines.Rows.Count);
            Assert.Equal(new object[] { 1, 2, 3 }, new object[] { journal.DTJournalLines.Rows[0]["row_number"], journal.DTJournalLines.Rows[1]["row_number"], journal.DTJournalLines.Rows[2]["row_number"] });
            Moved(before, Balances(Customers, Sales, Tax), 500, 400, 100);

            // The ledger of the customers' account: this month by name, with its debits
            GeneralLedger ledger = new GeneralLedger(1);
            ledger.DataHelper = dh;
            ledger.InitializeGeneralLedger();
            Assert.True(ledger.GetGeneralLedgerByDetailAccount(Customers));
            string[] months = { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre" };
            Assert.Equal(months[DateTime.Now.Month - 1], ledger.DTGeneralLedger.Rows[ledger.DTGeneralLedger.Rows.Count - 1]["month"]);
            Assert.True(ledger.TotalDebits >= 500);

            // A loaded line deleted and a line added without a number: the next line takes the highest number left plus one
            journal.DTJournalLines.Rows[2].Delete();
            Assert.True(journal.AddJournalAccount(journal.JournalNumber, Tax, "2101", "IVA", "IVA", false, 0, 0, 1));
            Assert.True(journal.AddJournalAccount(Tax, "2101", "IVA", "IVA", false, 0, 0, 1));
            Assert.Equal(3, journal.DTJournalLines.Rows[4]["row_number"]);

            // Fractional amounts that balance, though their double sums differ in the last bit
            AccountingJournals cents = Journal();
            Assert.True(cents.AddJournalAccount(Customers, "1101", "Clientes nacionales", "Cargo", false, 0.1, 0, 1));
            Assert.True(cents.AddJournalAccount(Customers, "1101", "Clientes nacionales", "Cargo", false, 0.2, 0, 1));
            Assert.True(cents.AddJournalAccount(Sales, "4101", "Ventas de mostrador", "Venta", false, 0, 0.3, 1));
            Assert.True(cents.ValidateJournalLines());
        }

        /// <summary>An edit whose line update fails (another user holds the line) is saved whole by the next try.</summary>
        public void JournalEditThatFailsIsSavedWhenTriedAgain()
        {
            AccountingJournals journal = Journal();
            journal.AddJournalAccount(Customers, "1101", "Clientes nacionales", "Cargo", false, 60, 0, 1);
            journal.AddJournalAccount(Sales, "4101", "Ventas de mostrador", "Venta", false, 0, 60, 1);
            Assert.True(journal.InsertJournal(1, 1, mark, DateTime.Now, 0, mark, DateTime.Now));
            int id = journal.JournalNumber;

            AccountingJournals edit = Journal();
            Assert.True(edit.GetJournalDocumentById(id));
            edit.DTJournalLines.Rows[0]["debit"] = 70;
            edit.DTJournalLines.Rows[1]["credit"] = 70;
            DataHelper other = SessionProbe.Connect();
            Assert.True(other.Begin());
            Assert.True(other.Query("SELECT journal_line_id FROM journal_lines WHERE journal_id = " + id + " FOR UPDATE"), other.exception.Message);
            dh.Update("SET lock_timeout = '300ms'");
            Assert.False(edit.UpdateJournal(id, 1, mark, mark, DateTime.Now));
            other.Rollback();
            other.Disconnect();
            dh.Update("RESET lock_timeout");

            Assert.True(edit.UpdateJournal(id, 1, mark, mark, DateTime.Now));
            Assert.Equal(70m, dh.QueryScalar("SELECT SUM(debit) FROM journal_lines WHERE journal_id = " + id));
        }

        public void CancelledJournalLeavesTheBalancesOnce()
        {
            double[] before = Balances(Customers, Sales);
            AccountingJournals journal = Journal();
            journal.AddJournalAccount(Customers, "1101", "Clientes nacionales", "Cargo", false, 250, 0, 1);
            journal.AddJournalAccount(Sales, "4101", "Ventas de mostrador", "Venta", false, 0, 250, 1);
            Assert.True(journal.InsertJournal(1, 3, mark, DateTime.Now, 0, mark, DateTime.Now));
            Moved(before, Balances(Customers, Sales), 250, 250);

            Assert.True(journal.Delete(journal.JournalNumber, 1));
            Assert.Equal(4, Convert.ToInt32(dh.QueryScalar("SELECT status FROM journals WHERE journal_id = " + journal.JournalNumber)));
            Moved(before, Balances(Customers, Sales), 0, 0);
            // A cancelled journal can't be cancelled again
            Assert.False(journal.Delete(journal.JournalNumber, 1));
        }

        public void ClosedSubPeriodRefusesPoliciesAndCancellations()
        {
            AccountingJournals journal = Journal();
            journal.AddJournalAccount(Customers, "1101", "Clientes nacionales", "Cargo", false, 80, 0, 1);
            journal.AddJournalAccount(Sales, "4101", "Ventas de mostrador", "Venta", false, 0, 80, 1);
            Assert.True(journal.InsertJournal(1, 3, mark, DateTime.Now, 0, mark, DateTime.Now));

            Period period = new Period(dh);
            Assert.True(period.LoadActive());
            Period month = period.FindSubPeriodFromDate(DateTime.Now);
            Assert.True(month.CloseSubPeriod(), month.ErrorMessage);

            Policy policy = new Policy(1, dh, 1);
            policy.Description = mark + " póliza de diario";
            policy.AddJournal(Customers, "Cargo", Debit, 10m, 0);
            policy.AddJournal(Sales, "Abono", Credit, 10m, 0);
            Assert.False(policy.Save());
            Assert.Equal("El periodo correspondiente a la fecha de la póliza esta cerrado", policy.ErrorMessage);
            Assert.False(journal.Delete(journal.JournalNumber, 1));
            Assert.Equal(3, Convert.ToInt32(dh.QueryScalar("SELECT status FROM journals WHERE journal_id = " + journal.JournalNumber)));

            // Open again, both go through
            Assert.True(month.OpenSubPeriod());
            Policy reopened = new Policy(1, dh, 1);
            reopened.Description = mark + " póliza de diario";
            reopened.AddJournal(Customers, "Cargo", Debit, 10m, 0);
            reopened.AddJournal(Sales, "Abono", Credit, 10m, 0);
            Assert.True(reopened.Save(), reopened.ErrorMessage);
            Assert.True(journal.Delete(journal.JournalNumber, 1));
        }
    }
}
