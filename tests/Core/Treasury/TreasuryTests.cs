using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Tests.Security;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Treasury
{
    public class TreasuryTests
    {
        [Fact]
        public void RegisteredIncomeIsListedLoadedAndCountedInTheBalance()
        {
            DomainScenarios.Pass<TreasuryScenarios>(nameof(TreasuryScenarios.RegisteredIncomeIsListedLoadedAndCountedInTheBalance));
        }

        [Fact]
        public void AuthorizedTransferMovesTheAvailableBalanceBetweenAccounts()
        {
            DomainScenarios.Pass<TreasuryScenarios>(nameof(TreasuryScenarios.AuthorizedTransferMovesTheAvailableBalanceBetweenAccounts));
        }

        [Fact]
        public void RejectedOrCancelledTransferLeavesBothBalances()
        {
            DomainScenarios.Pass<TreasuryScenarios>(nameof(TreasuryScenarios.RejectedOrCancelledTransferLeavesBothBalances));
        }

        [Fact]
        public void ReconciledMovementsLeaveThePendingBankMovements()
        {
            DomainScenarios.Pass<TreasuryScenarios>(nameof(TreasuryScenarios.ReconciledMovementsLeaveThePendingBankMovements));
        }

        [Fact]
        public void ReceivablesAreTheUnpaidNotesAndInvoicesNotCancelled()
        {
            DomainScenarios.Pass<TreasuryScenarios>(nameof(TreasuryScenarios.ReceivablesAreTheUnpaidNotesAndInvoicesNotCancelled));
        }
    }

    /// <summary>
    /// The treasury screens' calls (incomes, outcomes, transfers and their authorization, bank
    /// reconciliation). The operations commit their own transactions, so each scenario works on a
    /// company and bank accounts of its own, removed afterwards.
    /// </summary>
    public class TreasuryScenarios : DomainScenarios
    {
        private DataHelper dh;
        private readonly TreasuryOperation op = new TreasuryOperation();
        private readonly int company = new Random().Next(100000, 999999);

        protected override void Setup()
        {
            dh = SessionProbe.Connect();
            op.DataHelper = dh;
            op.SqlHelper.DataHelper = dh;
            Exec("INSERT INTO companies (company_id, name, deleted) VALUES ({0}, 'Tesorería', 0)");
            Exec("INSERT INTO bank_accounts (bank_account_id, bank_id, company_id, currency_id, account, activated, deleted) VALUES ({0}, 1, {0}, 1, 'A{0}', 1, 0), ({0} + 1, 1, {0}, 1, 'B{0}', 1, 0)");
        }

        protected override void Cleanup()
        {
            Exec("DELETE FROM treasury_incomes_invoices WHERE treasury_incomes_id IN (SELECT treasury_incomes_id FROM treasury_incomes WHERE company_id = {0})");
            Exec("DELETE FROM treasury_outcomes_invoices WHERE treasury_outcomes_id IN (SELECT treasury_outcomes_id FROM treasury_outcomes WHERE company_id = {0})");
            Exec("DELETE FROM treasury_incomes WHERE company_id = {0}");
            Exec("DELETE FROM treasury_outcomes WHERE company_id = {0}");
            Exec("DELETE FROM banking_conciliated_lines WHERE banking_conciliation_id IN (SELECT banking_conciliation_id FROM banking_conciliations WHERE company_id = {0})");
            Exec("DELETE FROM banking_not_conciliated_lines WHERE banking_conciliation_id IN (SELECT banking_conciliation_id FROM banking_conciliations WHERE company_id = {0})");
            Exec("DELETE FROM banking_conciliations WHERE company_id = {0}");
            Exec("DELETE FROM bank_accounts WHERE company_id = {0}");
            Exec("DELETE FROM companies WHERE company_id = {0}");
            Exec("DELETE FROM sale_invoices WHERE code = 'CXC-{0}'");
            Exec("DELETE FROM notes WHERE code = 'CXC-{0}'");
            dh.Disconnect();
        }

        private void Exec(string sql)
        {
            Assert.True(dh.Update(string.Format(sql, company)), dh.exception.Message);
        }

        private int AccountA { get { return company; } }
        private int AccountB { get { return company + 1; } }

        /// <summary>The balance boxes of the treasury screens: available, virtual, incomes received.</summary>
        private double[] Balances(int bankAccount)
        {
            Hashtable values = new Hashtable();
            values.Add("@company_id@", company.ToString(), "False");
            values.Add("@bank_account_id@", bankAccount.ToString(), "False");
            Assert.True(op.SearchAvailableBalances(values), dh.exception.Message);
            Assert.True(dh.Next());
            return new double[] { Convert.ToDouble(dh.FieldValue("available_balance")), Convert.ToDouble(dh.FieldValue("virtual_balance")),
                                  Convert.ToDouble(dh.FieldValue("total_incomes_received")) };
        }

        /// <summary>An income as IncomeStdForm registers it (status 1 registered, 3 in transit...).</summary>
        private TreasuryIncome Income(int bankAccount, double amount, int status)
        {
            TreasuryIncome income = new TreasuryIncome();
            income.DataHelper = dh;
            income.CompanyID = company;
            income.BankAccountID = bankAccount;
            income.IncomeDate = DateTime.Today;
            income.PaymentTypeID = 1;
            income.StatusID = status;
            income.Reference = "REF-" + company;
            income.Amount = amount;
            income.CurrencyID = 1;
            income.ConceptID = 1;
            income.Comments = "Cobro de remisiones";
            income.BeneficiaryID = 1;
            return income;
        }

        /// <summary>The outcome of a transfer as TransferBtwnBankingAccountsStdForm makes it (to authorize).</summary>
        private TreasuryOutcome Outcome(int bankAccount, double amount)
        {
            TreasuryOutcome outcome = new TreasuryOutcome();
            outcome.DataHelper = dh;
            outcome.Amount = amount;
            outcome.BankAccountID = bankAccount;
            outcome.BeneficiaryID = 1;
            outcome.Comments = "Traspaso";
            outcome.CompanyID = company;
            outcome.ConceptID = 2;
            outcome.CurrencyID = 1;
            outcome.OutcomeDate = DateTime.Today;
            outcome.PaymentTypeID = 9;
            outcome.StatusID = 2;
            return outcome;
        }

        public void RegisteredIncomeIsListedLoadedAndCountedInTheBalance()
        {
            TreasuryIncome income = Income(AccountA, 1250.5, 1);
            income.AffectedDocs.Add("R-1");
            income.AffectedDocs.Add("R-2");
            Assert.True(op.InsertIncome(income, 1, "1"));
            Assert.True(income.ID > 0);

            // The treasury screen's income list, filtered by company and status
            Hashtable filter = new Hashtable();
            filter.Add("@company_id@", company.ToString(), "False");
            filter.Add("@treasury_income_status_id@", "1", "False");
            filter.Add("@initial_date@", DateTime.Today.ToString("yyyy-MM-dd"), "True");
            Assert.True(op.SearchIncomes(filter), dh.exception.Message);
            Assert.Equal(1, dh.DataTable.Rows.Count);
            DataRow row = dh.DataTable.Rows[0];
            Assert.Equal(income.ID, Convert.ToInt32(row["income_id"]));
            Assert.Equal(1250.5, Convert.ToDouble(row["amount"]));
            Assert.Equal("Registrado", row["status"]);

            // The income screen reloads it from its id
            TreasuryIncome loaded = new TreasuryIncome();
            loaded.DataHelper = dh;
            Assert.True(loaded.LoadIncome(income.ID));
            Assert.Equal(income.ID, loaded.ID);
            Assert.Equal("Cobro de remisiones", loaded.Comments);
            Assert.Equal("Público en General", loaded.Beneficiary);
            Assert.Equal(new object[] { "R-1", "R-2" }, loaded.AffectedDocs.ToArray());

            Assert.Equal(new double[] { 1250.5, 1250.5, 1250.5 }, Balances(AccountA));
            // An income in transit is only in the virtual balance
            Assert.True(op.InsertIncome(Income(AccountA, 100, 3), 1, "1"));
            Assert.Equal(new double[] { 1250.5, 1350.5, 1250.5 }, Balances(AccountA));
        }

        /// <summary>The balances tab's "Cuentas por Cobrar": what is unpaid of the invoices and notes of the dates chosen.</summary>
        public void ReceivablesAreTheUnpaidNotesAndInvoicesNotCancelled()
        {
            // A day of its own, far back, so that no other document falls in it
            string day = new DateTime(1980, 1, 1).AddDays(company % 7000).ToString("yyyy-MM-dd");
            Exec("INSERT INTO sale_invoices (sale_invoice_id, code, type, date_invoiced, grand_total, paid_amt, is_paid, status) VALUES "
                + "(nextval('sq_sale_invoices'), 'CXC-{0}', 1, '" + day + "', 1000, 400, 0, 0), (nextval('sq_sale_invoices'), 'CXC-{0}', 1, '" + day + "', 700, 0, 0, 5)");
            Exec("INSERT INTO notes (note_id, code, type, created, grand_total, paid_amt, is_paid, deleted) VALUES "
                + "(nextval('sq_notes'), 'CXC-{0}', 1, '" + day + "', 300, 0, 0, 0), (nextval('sq_notes'), 'CXC-{0}', 1, '" + day + "', 200, 200, 1, 0)");
            Hashtable dates = new Hashtable();
            dates.Add("@initial_date@", day, "True");
            dates.Add("@end_date@", day, "True");

            // The cancelled invoice (status 5) is owed by nobody, as in the customer's balance; the paid note neither
            Assert.True(op.SearchTotalSaleInvoices(dates), dh.exception.Message);
            Assert.True(dh.Next());
            Assert.Equal(600, Convert.ToDouble(dh.FieldValue("total_sale_invoices")));
            Assert.True(op.SearchTotalNotes(dates), dh.exception.Message);
            Assert.True(dh.Next());
            Assert.Equal(300, Convert.ToDouble(dh.FieldValue("total_notes")));
        }

        public void AuthorizedTransferMovesTheAvailableBalanceBetweenAccounts()
        {
            Assert.True(op.InsertIncome(Income(AccountA, 1000, 1), 1, "1"));

            // The transfer: the exchange rate between the currencies, an outcome to authorize and
            // the income in transit it pays
            Hashtable rate = new Hashtable();
            rate.Add("@source_currency_id@", 2, "False");
            rate.Add("@currency_id@", 1, "False");
            Assert.True(op.GetExchangeRate(rate) && dh.Next());
            Assert.Equal(18.5, Convert.ToDouble(dh.FieldValue("exchange_rate")));
            TreasuryOutcome outcome = Outcome(AccountA, 400);
            TreasuryIncome income = Income(AccountB, 400, 3);
            Assert.True(op.InsertOutcome(outcome, 1, "1"));
            Assert.True(op.InsertIncome(income, 1, "1"));
            Assert.Equal(new double[] { 1000, 600, 1000 }, Balances(AccountA));
            Assert.Equal(new double[] { 0, 400, 0 }, Balances(AccountB));

            // OutcomeAuthorizationStdForm loads both and authorizes the outcome (3), which
            // registers the income (1)
            TreasuryOutcome toAuthorize = new TreasuryOutcome();
            toAuthorize.DataHelper = dh;
            Assert.True(toAuthorize.LoadOutcome(outcome.ID));
            TreasuryIncome linked = new TreasuryIncome();
            linked.DataHelper = dh;
            Assert.True(linked.LoadIncome(income.ID));
            Hashtable accept = new Hashtable();
            accept.Add("@treasury_outcomes_id@", toAuthorize.ID, "False");
            accept.Add("@treasury_outcome_status_id@", 3, "False");
            accept.Add("@authorized_by@", "1", "False");
            accept.Add("@updated_by@", "1", "False");
            Assert.True(op.UpdateOutcome(accept), dh.exception.Message);
            Assert.True(linked.ID > 0);
            linked.StatusID = 1;
            Assert.True(op.UpdateIncome(linked, "1"));

            Assert.Equal(new double[] { 600, 600, 1000 }, Balances(AccountA));
            Assert.Equal(new double[] { 400, 400, 400 }, Balances(AccountB));
            TreasuryOutcome authorized = new TreasuryOutcome();
            authorized.DataHelper = dh;
            Assert.True(authorized.LoadOutcome(outcome.ID));
            Assert.Equal(3, authorized.StatusID);
            Assert.Equal("Traspaso", authorized.Comments);
            Assert.Equal(1, authorized.AuthorizedBy);
        }

        public void RejectedOrCancelledTransferLeavesBothBalances()
        {
            TreasuryOutcome outcome = Outcome(AccountA, 250);
            outcome.AffectedDocs.Add("F-9");
            TreasuryIncome income = Income(AccountB, 250, 3);
            Assert.True(op.InsertOutcome(outcome, 1, "1"));
            Assert.True(op.InsertIncome(income, 1, "1"));

            // Rejected by the authorization screen: outcome 4, income 4
            Hashtable reject = new Hashtable();
            reject.Add("@treasury_outcomes_id@", outcome.ID, "False");
            reject.Add("@treasury_outcome_status_id@", 4, "False");
            reject.Add("@updated_by@", "1", "False");
            Assert.True(op.UpdateOutcome(reject));
            income.StatusID = 4;
            Assert.True(op.UpdateIncome(income, "1"));
            Assert.Equal(new double[] { 0, 0, 0 }, Balances(AccountA));
            Assert.Equal(new double[] { 0, 0, 0 }, Balances(AccountB));

            // Cancelled from the transfer screen (outcome 5) with its documents rewritten
            outcome.StatusID = 5;
            outcome.AffectedDocs.Clear();
            Assert.True(op.UpdateOutcome(outcome, "1"));
            Hashtable filter = new Hashtable();
            filter.Add("@company_id@", company.ToString(), "False");
            Assert.True(op.SearchOutcomes(filter));
            Assert.Equal("Cancelado", dh.DataTable.Rows[0]["status"]);
            Assert.Equal(0L, Convert.ToInt64(dh.QueryScalar("SELECT COUNT(*) FROM treasury_outcomes_invoices WHERE treasury_outcomes_id = " + outcome.ID)));
        }

        public void ReconciledMovementsLeaveThePendingBankMovements()
        {
            TreasuryIncome income = Income(AccountA, 800, 1);
            Assert.True(op.InsertIncome(income, 1, "1"));
            Assert.True(op.InsertIncome(Income(AccountA, 50, 1), 1, "1"));
            // Movements still in transit are not in the bank yet
            Assert.True(op.InsertIncome(Income(AccountA, 70, 3), 1, "1"));

            Hashtable filter = new Hashtable();
            filter.Add("@company_id@", company.ToString(), "False");
            filter.Add("@bank_account_id@", AccountA.ToString(), "False");
            Assert.True(op.SearchERPBankMovs(filter), dh.exception.Message);
            Assert.Equal(2, dh.DataTable.Rows.Count);
            DataRow movement = dh.DataTable.Select("amount = 800")[0];
            Assert.Equal("Ingreso", movement["type"]);
            Assert.Equal("A" + company, movement[5]);

            // BankingConciliationStdForm saves the header, the matched line and marks its income
            dh.Begin();
            int conciliation = op.SqlHelper.NextValue("sq_banking_conciliations");
            Hashtable header = new Hashtable();
            header.Add("@banking_conciliation_id@", conciliation, "False");
            header.Add("@company_id@", company.ToString(), "False");
            header.Add("@bank_account_id@", AccountA.ToString(), "False");
            header.Add("@erp_total_conciliated_amt@", 800.0, "False");
            header.Add("@bank_total_conciliated_amt@", 800.0, "False");
            header.Add("@currency_id@", 1, "False");
            header.Add("@accounted_initial_date@", DateTime.Today.ToString("yyyy-MM-dd"), "True");
            header.Add("@created_by@", "1", "False");
            header.Add("@updated_by@", "1", "False");
            Assert.True(op.InsertBankConciliation(header), dh.exception.Message);
            Hashtable line = new Hashtable();
            line.Add("@banking_conciliated_line_id@", op.SqlHelper.NextValue("sq_banking_conciliated_lines"), "False");
            line.Add("@banking_conciliation_id@", conciliation, "False");
            line.Add("@banking_conciliation_line_date@", Convert.ToDateTime(movement["date"]).ToString("yyyy-MM-dd"), "True");
            line.Add("@amount@", movement["amount"].ToString(), "False");
            line.Add("@currency_id@", movement["currency_id"].ToString(), "False");
            line.Add("@currency_name@", movement["currency"].ToString(), "True");
            line.Add("@bank_account@", movement["account"].ToString(), "True");
            line.Add("@type@", movement["type"].ToString(), "True");
            line.Add("@bank_name@", movement["bank_name"].ToString(), "True");
            line.Add("@created_by@", "1", "False");
            line.Add("@updated_by@", "1", "False");
            Assert.True(op.InsertConciliatedLines(line), dh.exception.Message);
            Hashtable reconciled = new Hashtable();
            reconciled.Add("@is_conciliated@", "1", "True");
            reconciled.Add("@treasury_incomes_id@", movement["id"].ToString(), "False");
            Assert.True(op.UpdateIncome(reconciled));
            Assert.True(dh.Commit());

            Assert.True(op.SearchERPBankMovs(filter));
            Assert.Equal(1, dh.DataTable.Rows.Count);
            Assert.Equal(50.0, Convert.ToDouble(dh.DataTable.Rows[0]["amount"]));

            // The reconciliation report finds it, and its detail shows the matched line
            Hashtable search = new Hashtable();
            search.Add("@company_id@", company.ToString(), "False");
            Assert.True(op.SearchBankConciliations(search));
            Assert.Equal(conciliation, Convert.ToInt32(dh.DataTable.Rows[0]["id"]));
            Assert.Equal(800.0, Convert.ToDouble(dh.DataTable.Rows[0]["erp_total"]));
            Hashtable detail = new Hashtable();
            detail.Add("@banking_conciliation_id@", conciliation.ToString(), "False");
            Assert.True(op.SearchBankConciliatedLines(detail));
            Assert.Equal(1, dh.DataTable.Rows.Count);
            Assert.Equal("Ingreso", dh.DataTable.Rows[0]["type"]);
        }
    }
}
