/*
 * Records a transfer between two bank accounts of one company as a pair of treasury records: an
 * outflow from the origin account and an inflow into the destination account. It then starts an
 * approval task that receives both record IDs. InitializeControls wires the form's DataHelper and
 * SqlHelper into the back-end objects, fills the combos and shows an exchange rate. After that,
 * the origin-side handlers keep the read-only destination controls in step. The outcome and income
 * objects are fields, so their IDs persist between button clicks: registration fills them, and
 * cancellation works only once both are set. Printing builds its parameters from what is on
 * screen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;


using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Core.General;
using Pritelor.Suite;
using Pritelor.Suite.Security;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Notifiers;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// This screen records a transfer between two bank accounts of one company as an outflow plus
	/// an inflow, starts an approval task, and can cancel or print it.
	/// </summary>
	public class TransferBtwnBankingAccountsStdForm : Pritelor.Suite.Forms.SuiteForm
	{
		#region Private fields declaration

		private System.Windows.Forms.GroupBox gbxGralData;
		private System.Windows.Forms.DateTimePicker dtPickerBankingCrossingDate;
		private System.Windows.Forms.Label lblBankingCrossingDate;
		/// <summary>
		/// Read-only. Its text is written only by GetExhcangeRate and is later passed unchanged to
		/// the voucher as the exchange-rate parameter.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExchangeRate;
		private System.Windows.Forms.Label lblExhcangeRate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtComments;
		private System.Windows.Forms.Label lblComments;
		private Pritelor.Next.Windows.Forms.ComboBox cmbEnterprise;
		private System.Windows.Forms.Label lblEnterprise;
		private System.Windows.Forms.GroupBox gbxOriginAcc;
		private System.Windows.Forms.Button btnRegistry;
		private System.Windows.Forms.Button btnCancelCrossing;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnClose;

		// Componentes cuenta origen
		private System.Windows.Forms.Label lblOriginBankAcc;
		private Pritelor.Next.Windows.Forms.ComboBox cmbOriginCurrency2;
		private Pritelor.Next.Windows.Forms.ComboBox cmbOriginConcept;
		private System.Windows.Forms.Label lblOriginConcept;
		/// <summary>
		/// Read-only display. The origin bank-account handler rewrites it with a currency-formatted
		/// balance each time the selection changes.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtOriginAvailableBalance;
		private System.Windows.Forms.Label lblOriginAvailableBalance;
		private Pritelor.Next.Windows.Forms.ComboBox cmbOriginCurrency;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtOriginAmt;
		private System.Windows.Forms.Label lblOriginAmount;
		private Pritelor.Next.Windows.Forms.ComboBox cmbOriginBankAcc;
		/// <summary>
		/// Opens the dialog class and method named in the designer from another assembly. It is
		/// disabled after a successful registration or cancellation.
		/// </summary>
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnOriginAccountantPolicy;

		// Componentes cuenta destino
		private System.Windows.Forms.GroupBox gbxDestinAcc;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnDestAccountantPolicy;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDestCurrency2;
		/// <summary>
		/// Disabled in the designer, so its selection only ever comes from the origin concept
		/// handler copying its index.
		/// </summary>
		private Pritelor.Next.Windows.Forms.ComboBox cmbDestConcept;
		private System.Windows.Forms.Label lblDestConcept;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDestAvailableBalance;
		private System.Windows.Forms.Label lblDestAvailableBalance;
		/// <summary>
		/// Disabled in the designer. Like the destination concept, it gets its index from the
		/// origin currency handler.
		/// </summary>
		private Pritelor.Next.Windows.Forms.ComboBox cmbDestCurrency;
		/// <summary>
		/// Read-only in the designer. Its text is always a copy of the origin amount text.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDestAmt;
		private System.Windows.Forms.Label lblDestAmount;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDestBankAcc;
		private System.Windows.Forms.Label lblDestBankAcc;

		// Elementos de BackEnd
		private TreasuryOperation treasuryOp = new TreasuryOperation();
		/// <summary>
		/// Print replaces this instance with a new one each time it runs.
		/// </summary>
		private TreasuryRep treasuryRep = new TreasuryRep();
		/// <summary>
		/// The outcome and income objects live as long as the form. Their ID values are what
		/// TransferRegistry checks to skip a repeated insert, and what TransferCancel checks before
		/// it updates anything.
		/// </summary>
		private TreasuryOutcome treasuryOutcome = new TreasuryOutcome();
		private TreasuryIncome treasuryIncome = new TreasuryIncome();

		/// <summary>
		/// The two currency IDs are read only by the single GetExhcangeRate call in
		/// InitializeControls. Nothing on the form changes them, so the currency combos don't
		/// affect the rate shown.
		/// </summary>
		private int baseCurrencyID = 2;
		private int destCurrencyID = 1;
		/// <summary>
		/// Passed as the point-of-sale argument to both InsertOutcome and InsertIncome.
		/// </summary>
		private int posID = 1;

		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Public constructors

		/// <summary>
		/// Only builds the controls. No data is queried here; that happens in InitializeControls.
		/// </summary>
		public TransferBtwnBankingAccountsStdForm()
			: base()
		{
			InitializeComponent();
		}

		#endregion

		#region Private methods

		private void LoadThemes()
		{
		}

		/// <summary>
		/// This fills every combo. Origin and destination pairs are loaded with identical queries
		/// so that selections can be mirrored by index.
		/// </summary>
		private void FillComboBoxes()
		{
			// The bank-account lists depend on the company selected at fill time. They are
			// reloaded whenever the company changes.
			base.SqlHelper.ComboBox(this.cmbEnterprise, "companies", "company_id", "name", "-1", " activated LIKE '1' AND deleted <> '1' ", "ORDER BY name ASC");
			// Each row's display text, in the bank_account column, joins the bank name and the
			// account number. COALESCE keeps a null account number from blanking the whole text.
			// GetPrintParameters later reads that same column from the selected row.
			base.SqlHelper.ComboBoxDataRow(this.cmbOriginBankAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + Convert.ToInt32(this.cmbEnterprise.SelectedValue).ToString(), "bank_account_id", "bank_account", "-1");
			base.SqlHelper.ComboBoxDataRow(this.cmbDestBankAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + Convert.ToInt32(this.cmbEnterprise.SelectedValue).ToString(), "bank_account_id", "bank_account", "-1");
			base.SqlHelper.ComboBox(this.cmbDestConcept, "treasury_outcome_concept", "treasury_outcome_concept_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
			base.SqlHelper.ComboBox(this.cmbOriginConcept, "treasury_outcome_concept", "treasury_outcome_concept_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
			base.SqlHelper.ComboBox(this.cmbDestCurrency, "currency", "currency_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
			base.SqlHelper.ComboBox(this.cmbDestCurrency2, "currency", "currency_id", "name", "1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
			base.SqlHelper.ComboBox(this.cmbOriginCurrency, "currency", "currency_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
			base.SqlHelper.ComboBox(this.cmbOriginCurrency2, "currency", "currency_id", "name", "1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
		}

		/// <summary>
		/// This returns the available balance of one account of one company, or 0 when none can be
		/// read.
		/// </summary>
		private double GetAvailableBalance(string companyID, string bankAccID)
		{
			Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
			parameters.Add("@company_id@", companyID, "False");
			parameters.Add("@bank_account_id@", bankAccID, "False");

			try
			{
				// This returns 0 when the search fails, when no row comes back, or when reading
				// the value throws. A 0 on screen can therefore also mean the lookup failed.
				return this.treasuryOp.SearchAvailableBalances(parameters) && this.treasuryOp.DataHelper.Next() ? Convert.ToDouble(this.treasuryOp.DataHelper.FieldValue("available_balance")) : 0;
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// This looks up the rate between two currencies and writes it, formatted, into the
		/// read-only rate box.
		/// </summary>
		private void GetExhcangeRate(int baseCurrencyID, int destCurrencyID)
		{
			Double exchangeRate;
			Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
			// With the field defaults, this asks for the rate with source currency 2 and target
			// currency 1.
			parameters.Add("@source_currency_id@", baseCurrencyID, "False");
			parameters.Add("@currency_id@", destCurrencyID, "False");

			// When there is no row or the rate is DB null, a rate of 1 is shown. The format adds a
			// leading space and four decimals, so 1234.5 becomes " 1,234.5000".
			if (this.treasuryOp.GetExchangeRate(parameters) && this.treasuryOp.DataHelper.Next() && this.DataHelper.FieldValue("exchange_rate") != DBNull.Value)
				exchangeRate = Convert.ToDouble(base.DataHelper.FieldValue("exchange_rate"));
			else
				exchangeRate = 1;

			this.mskTxtExchangeRate.Text = exchangeRate.ToString(" #,#0.0000");
		}

		/// <summary>
		/// This starts the approval workflow and passes the outcome and income IDs as its
		/// parameters. It returns false instead of throwing.
		/// </summary>
		private bool GenerateWorkFlow(string outcomeID, string incomeID)
		{
			Pritelor.Suite.Notifiers.Parameter item;
			// Parameters are added in a fixed order, outcome ID first and income ID second, each
			// with a name, a value and a Spanish description.
			ArrayList parameters = new ArrayList();
			try
			{
				item = new Pritelor.Suite.Notifiers.Parameter();
				item.Name = "treasury_outcomes_id";
				item.Value = outcomeID;
				item.Description = "Id del egreso que se requiere autorizar";
				parameters.Add(item);
				item = new Pritelor.Suite.Notifiers.Parameter();
				item.Name = "treasury_incomes_id";
				item.Value = incomeID;
				item.Description = "Id del ingreso de la transferencia";
				parameters.Add(item);
				// The session gets this form's DataHelper before the workflow starts.
				base.AppSession.DataHelper = this.DataHelper;
				// The workflow is started with the literals 10 and 1 around the session's
				// business-partner ID. int.Parse throws on a non-numeric BpartnerId, and that
				// exception reaches the catch below.
				base.StartWorkFlow(10, int.Parse(base.AppSession.BpartnerId), 1, parameters);
				return true;
			}
			catch (Exception err)
			{
				// Any exception turns into false, and the caller reports that as a failure to
				// create the task.
				err.ToString();
				return false;
			}
		}

		/// <summary>
		/// This saves the transfer. It runs only when validation passes and shows one message for
		/// success or failure.
		/// </summary>
		private void TransferRegistry()
		{
			// ValidateFields returns true when every field is valid, so the negated flag is false
			// exactly then, and the block below runs only for valid input.
			bool correct = !this.ValidateFields();

			if (!correct) {
				// The wait cursor is reset on both the success path and the catch path, in each
				// case before a message box appears.
				this.Cursor = Cursors.WaitCursor;

				try
				{

				//Campos egreso
				treasuryOutcome.Amount = Convert.ToDouble(this.mskTxtOriginAmt.Text);
				treasuryOutcome.BankAccountID = Convert.ToInt32(this.cmbOriginBankAcc.SelectedValue);
				// Both records take the session's business-partner ID as beneficiary. No on-screen
				// value feeds it.
				treasuryOutcome.BeneficiaryID = Convert.ToInt32(base.AppSession.BpartnerId);
				treasuryOutcome.Comments = this.mskTxtComments.Text;
				treasuryOutcome.CompanyID = Convert.ToInt32(this.cmbEnterprise.SelectedValue);
				treasuryOutcome.ConceptID = Convert.ToInt32(this.cmbOriginConcept.SelectedValue);
				treasuryOutcome.CurrencyID = Convert.ToInt32(this.cmbOriginCurrency.SelectedValue);
				// One picker value dates both records, so the outflow and inflow always share a
				// date.
				treasuryOutcome.OutcomeDate = dtPickerBankingCrossingDate.Value;
				// Payment type and status are literal values. The outcome and income get different
				// status literals here, and TransferCancel later overwrites both.
				treasuryOutcome.PaymentTypeID = 9;
				treasuryOutcome.StatusID = 2;

				//Campos ingreso
				treasuryIncome.Amount = Convert.ToDouble(this.mskTxtDestAmt.Text);
				treasuryIncome.BankAccountID = Convert.ToInt32(this.cmbDestBankAcc.SelectedValue);
				treasuryIncome.BeneficiaryID = Convert.ToInt32(base.AppSession.BpartnerId);
				treasuryIncome.Comments = this.mskTxtComments.Text;
				treasuryIncome.CompanyID = Convert.ToInt32(this.cmbEnterprise.SelectedValue);
				treasuryIncome.ConceptID = Convert.ToInt32(this.cmbDestConcept.SelectedValue);
				treasuryIncome.CurrencyID = Convert.ToInt32(this.cmbDestCurrency.SelectedValue);
				treasuryIncome.IncomeDate = dtPickerBankingCrossingDate.Value;
				treasuryIncome.PaymentTypeID = 9;
				treasuryIncome.StatusID = 3;

					// The outcome is inserted before the income. If the outcome insert fails, no
					// income is written. If the income insert fails, the outcome already stored is
					// left as it is, and a retry reuses it instead of inserting it again. A failed
					// insert still sets the id, so it is cleared for the retry to insert it.
					correct = this.treasuryOutcome.ID > 0 || this.treasuryOp.InsertOutcome(treasuryOutcome, this.posID, base.AppSession.UserId);
					if (!correct)
					{
						this.treasuryOutcome.ID = 0;
						throw new Exception("Error al generar el egreso.");
					}

					correct = this.treasuryIncome.ID > 0 || this.treasuryOp.InsertIncome(treasuryIncome, this.posID, base.AppSession.UserId);
					if (!correct)
					{
						this.treasuryIncome.ID = 0;
						throw new Exception("Error al generar el ingreso.");
					}

					// This runs after both inserts because it passes the outcome and income IDs
					// read back from the two records.
					correct = this.GenerateWorkFlow(treasuryOutcome.ID.ToString(), treasuryIncome.ID.ToString());
					if (!correct)
						throw new Exception("Error al generar la tarea.");

					// Registration and the policy buttons are turned off after success, so the
					// same transfer can't be saved a second time from this form.
					this.btnRegistry.Enabled = false;
					this.lblBtnDestAccountantPolicy.Enabled = false;
					this.lblBtnOriginAccountantPolicy.Enabled = false;

					this.Cursor = Cursors.Default;
					// Only after this message are the inputs locked. On any failure the fields
					// stay editable, so the user can correct them and press Register again.
					MessageBox.Show("La transferencia ha sido realizada correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.EnableComponents(false);
				}
				catch (Exception err)
				{
					this.Cursor = Cursors.Default;
					// Shows the text of whatever was thrown, with a warning icon. That is either
					// one of the three messages raised above or the message of a conversion
					// exception.
					MessageBox.Show(err.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// This shows a message and returns false at the first missing selection. It returns true
		/// only when all seven combos have a real entry.
		/// </summary>
		private bool ValidateFields()
		{
			// Index 0 counts as "nothing selected" in every check below. The checks run in screen
			// order and stop at the first gap, which then gets focus.
			bool correct = this.cmbEnterprise.SelectedIndex > 0;
			if (!correct)
			{
				MessageBox.Show("Favor de seleccionar una empresa.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.cmbEnterprise.Focus();
				return false;
			}

			correct = this.cmbOriginBankAcc.SelectedIndex > 0;
			if (!correct)
			{
				MessageBox.Show("Favor de seleccionar una cuenta bancaria origen.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.cmbOriginBankAcc.Focus();
				return false;
			}

			correct = this.cmbDestBankAcc.SelectedIndex > 0;
			if (!correct)
			{
				MessageBox.Show("Favor de seleccionar una cuenta bancaria destino.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.cmbDestBankAcc.Focus();
				return false;
			}

			correct = this.cmbOriginCurrency.SelectedIndex > 0;
			if (!correct)
			{
				MessageBox.Show("Favor de seleccionar el tipo de moneda origen.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.cmbOriginCurrency.Focus();
				return false;
			}

			// The destination currency and concept combos are disabled. These two checks pass only
			// because the origin handlers copied an index above zero into them.
			correct = this.cmbDestCurrency.SelectedIndex > 0;
			if (!correct)
			{
				MessageBox.Show("Favor de seleccionar el tipo de moneda destino.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.cmbDestCurrency.Focus();
				return false;
			}

			correct = this.cmbOriginConcept.SelectedIndex > 0;
			if (!correct)
			{
				MessageBox.Show("Favor de seleccionar un concepto origen.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.cmbOriginConcept.Focus();
				return false;
			}

			correct = this.cmbDestConcept.SelectedIndex > 0;
			if (!correct)
			{
				MessageBox.Show("Favor de seleccionar un concepto destino.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.cmbDestConcept.Focus();
				return false;
			}

			return true;
		}

		/// <summary>
		/// This cancels a transfer registered in this form instance by changing the status of both
		/// records.
		/// </summary>
		private void TransferCancel()
		{
			// Both IDs are above zero only after a successful registration in this form, so
			// cancelling is refused for anything not saved here.
			bool correct = this.treasuryIncome.ID > 0 && this.treasuryOutcome.ID > 0;
			if (!correct)
			{
				MessageBox.Show("No se puede cancelar una transferencia que no haya sido registrada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			
			this.Cursor = Cursors.WaitCursor;

			// The income is set to status 4 and the outcome to status 5. The outcome is updated
			// first, and because of && the income is updated only if that update succeeds.
			treasuryIncome.StatusID = 4;
			treasuryOutcome.StatusID = 5;
			correct = this.treasuryOp.UpdateOutcome(treasuryOutcome, base.AppSession.UserId) && treasuryOp.UpdateIncome(treasuryIncome, base.AppSession.UserId);
			
			// If the outcome update succeeds and the income update fails, the outcome is already
			// stored with status 5. The in-memory income still carries status 4. The form stays
			// editable and the Cancel button stays enabled, so Cancel can be pressed again.
			if (correct)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("La transferencia ha sido cancelada exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// This is the only place that disables the Cancel button. Print and Close remain
				// usable afterwards.
				this.btnCancelCrossing.Enabled = false;
				this.btnRegistry.Enabled = false;
				this.lblBtnDestAccountantPolicy.Enabled = false;
				this.lblBtnOriginAccountantPolicy.Enabled = false;
				this.EnableComponents(false);
			}
			else {
				this.Cursor = Cursors.Default;
				MessageBox.Show("Error al tratar de cancelar la transferencia.\nSi el error persiste favor de contactar al administrador.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// This collects the report parameters from the current screen values, not from the stored
		/// records.
		/// </summary>
		private Hashtable GetPrintParameters() {
			// This is the System.Collections Hashtable, not the Pritelor.Next.Collections one that
			// this form uses for query parameters.
			Hashtable parameters = new Hashtable();

			// A field with no selection is sent to the report as an empty string, so printing
			// never fails on an empty combo.
			parameters.Add("@company_name@", this.cmbEnterprise.SelectedIndex > 0 ? ((DataRowView)this.cmbEnterprise.SelectedItem).Row["key"].ToString() : "");
			parameters.Add("@src_bank_account@", this.cmbOriginBankAcc.SelectedIndex > 0 ? ((DataRowView)this.cmbOriginBankAcc.SelectedItem).Row["bank_account"].ToString() : "");
			parameters.Add("@dest_bank_account@", this.cmbDestBankAcc.SelectedIndex > 0 ? ((DataRowView)this.cmbDestBankAcc.SelectedItem).Row["bank_account"].ToString() : "");
			parameters.Add("@src_currency@", this.cmbOriginCurrency.SelectedIndex > 0 ? ((DataRowView)this.cmbOriginCurrency.SelectedItem).Row["key"].ToString() : "");
			parameters.Add("@dest_currency@", this.cmbDestCurrency.SelectedIndex > 0 ? ((DataRowView)this.cmbDestCurrency.SelectedItem).Row["key"].ToString() : "");
			parameters.Add("@src_concept@", this.cmbOriginConcept.SelectedIndex > 0 ? ((DataRowView)this.cmbOriginConcept.SelectedItem).Row["key"].ToString() : "");
			parameters.Add("@dest_concept@", this.cmbDestConcept.SelectedIndex > 0 ? ((DataRowView)this.cmbDestConcept.SelectedItem).Row["key"].ToString() : "");
			// The rate, the amounts and the comments go out as the raw box text, so the voucher
			// shows them exactly as they appear on screen.
			parameters.Add("@exchange_rate@", this.mskTxtExchangeRate.Text);
			parameters.Add("@src_amount@", this.mskTxtOriginAmt.Text);
			parameters.Add("@dest_amount@", this.mskTxtDestAmt.Text);
			parameters.Add("@comments@", this.mskTxtComments.Text);
			// The date goes out as two-digit day, two-digit month and four-digit year, separated
			// by dashes.
			parameters.Add("@date@", this.dtPickerBankingCrossingDate.Value.ToString("dd-MM-yyyy"));

			return parameters;
		}

		/// <summary>
		/// The user's name is read from the users table and printed on the voucher along with the
		/// screen values.
		/// </summary>
		private void Print() {
			string userName = this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + Convert.ToString(base.AppSession.UserId).Replace("'", "''") + "'").ToString();
			Pritelor.Suite.Decissions.Report rep = new Pritelor.Suite.Decissions.Report();
			// A fresh TreasuryRep is created for each print and given the form's DataHelper,
			// because the new instance has no helper of its own.
			this.treasuryRep = new TreasuryRep();
			this.treasuryRep.DataHelper = this.DataHelper;
			this.treasuryRep.PrintTransfer(this.GetPrintParameters(), userName);

			// PrintTransfer runs first. Then the Report loads TreasuryTransfer.html by name and
			// prints it once the user dismisses the notice.
			rep.LoadFile("TreasuryTransfer.html");

			MessageBox.Show("El documento de impresión esta siendo generado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			rep.Print();
		}

		/// <summary>
		/// This locks or unlocks the input fields. It is called with false after a successful save
		/// or cancel.
		/// </summary>
		private void EnableComponents(bool enable) {
			// The policy buttons, the disabled destination combos and the two second currency
			// combos are left untouched here. Callers switch the buttons separately.
			this.dtPickerBankingCrossingDate.Enabled = enable;
			this.cmbEnterprise.Enabled = enable;
			this.mskTxtComments.Enabled = enable;
			this.cmbOriginBankAcc.Enabled = enable;
			this.cmbDestBankAcc.Enabled = enable;
			this.mskTxtOriginAmt.Enabled = enable;
			this.cmbOriginCurrency.Enabled = enable;
			this.cmbOriginConcept.Enabled = enable;
			this.mskTxtExchangeRate.Enabled = enable;
			this.mskTxtOriginAvailableBalance.Enabled = enable;
			this.mskTxtDestAvailableBalance.Enabled = enable;
			this.mskTxtDestAmt.Enabled = enable;
		}

		#endregion

		#region Protected methods

		protected override void InitializeControls()
		{
			// The base form is set up first. Then the helpers are wired to the back-end objects,
			// because FillComboBoxes and the exchange-rate lookup both query through them.
			base.InitializeControls();

			// Asignación de DataHelpers a BackEnds
			this.SqlHelper.DataHelper = this.DataHelper;
			// SqlHelper is pointed at the same DataHelper just before this, so combo fills and
			// treasuryOp queries share one DataHelper. treasuryOp is the only back-end object that
			// gets both helpers.
			this.treasuryOp.SqlHelper = this.SqlHelper;
			this.treasuryOp.DataHelper = this.DataHelper;
			this.treasuryRep.DataHelper = this.DataHelper;
			this.treasuryIncome.DataHelper = this.DataHelper;
			this.treasuryOutcome.DataHelper = this.DataHelper;

			// The default of 1 set above is replaced by the session's "posID" value before any
			// insert uses it.
			this.posID = Convert.ToInt32(base.AppSession.EnvVariables["posID"]);

			LoadThemes();
			FillComboBoxes();

			// The rate is fetched once, here. Later currency changes on screen don't refresh the
			// box.
			GetExhcangeRate(baseCurrencyID, destCurrencyID);
		}
		#endregion

		#region Event handlers

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Closing disposes the form directly.
			Dispose(true);
		}

		/// <summary>
		/// Each button handler only forwards to its private method, so every state check lives in
		/// those methods.
		/// </summary>
		private void btnRegistry_Click(object sender, EventArgs e)
		{
			TransferRegistry();
		}

		private void btnCancelCrossing_Click(object sender, EventArgs e)
		{
			TransferCancel();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			Print();
		}

		/// <summary>
		/// Runs the same two account queries as FillComboBoxes, so after a company change the
		/// account lists match what a fresh load for that company would show.
		/// </summary>
		private void cmbEnterprise_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				// A failed reload is ignored, and the account lists keep whatever they held
				// before.
				base.SqlHelper.ComboBoxDataRow(this.cmbOriginBankAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + Convert.ToInt32(this.cmbEnterprise.SelectedValue).ToString(), "bank_account_id", "bank_account", "-1");
				base.SqlHelper.ComboBoxDataRow(this.cmbDestBankAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + Convert.ToInt32(this.cmbEnterprise.SelectedValue).ToString(), "bank_account_id", "bank_account", "-1");
			}
			catch {}
		}

		private void cmbOriginBankAcc_SelectedIndexChanged (object sender, EventArgs e)
		{
			// The balance is refreshed on every selection change, including the placeholder row.
			// GetAvailableBalance turns a failed lookup into 0.
			this.mskTxtOriginAvailableBalance.Text = GetAvailableBalance(this.cmbEnterprise.SelectedValue.ToString(), this.cmbOriginBankAcc.SelectedValue.ToString()).ToString("c");
		}

		/// <summary>
		/// Same as the origin handler, but for the destination account. Each balance is looked up
		/// independently with the selected company.
		/// </summary>
		private void cmbDestBankAcc_SelectedIndexChanged (object sender, EventArgs e)
		{
			this.mskTxtDestAvailableBalance.Text = GetAvailableBalance(this.cmbEnterprise.SelectedValue.ToString(), this.cmbDestBankAcc.SelectedValue.ToString()).ToString("c");
		}

		private void cmbOriginCurrency_SelectedIndexChanged (object sender, EventArgs e)
		{
			// Currencies are mirrored by position, not by ID. This works because both combos are
			// filled by the same query with the same order and the same placeholder.
			this.cmbDestCurrency.SelectedIndex = this.cmbOriginCurrency.SelectedIndex;
		}

		private void cmbOriginConcept_SelectedIndexChanged (object sender, EventArgs e)
		{
			// Concepts are mirrored by position. Both concept combos come from the same table,
			// filter and order.
			this.cmbDestConcept.SelectedIndex = this.cmbOriginConcept.SelectedIndex;
		}

		private void mskTxtOriginAmt_TextChanged (object sender, EventArgs e)
		{
			// The destination amount is read-only and always takes the origin text as typed, so
			// both records carry the same amount with no exchange-rate conversion.
			this.mskTxtDestAmt.Text = this.mskTxtOriginAmt.Text;
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container, when there is one, only on an explicit dispose,
			// then lets the base form release the rest.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pritelor.Suite.Erp.Forms.TransferBtwnBankingAccountsStdForm));
			this.gbxGralData = new System.Windows.Forms.GroupBox();
			this.mskTxtExchangeRate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblExhcangeRate = new System.Windows.Forms.Label();
			this.mskTxtComments = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblComments = new System.Windows.Forms.Label();
			this.cmbEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblEnterprise = new System.Windows.Forms.Label();
			this.dtPickerBankingCrossingDate = new System.Windows.Forms.DateTimePicker();
			this.lblBankingCrossingDate = new System.Windows.Forms.Label();
			this.gbxOriginAcc = new System.Windows.Forms.GroupBox();
			this.lblBtnOriginAccountantPolicy = new Pritelor.Next.Windows.Forms.LabelButton();
			this.cmbOriginCurrency2 = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbOriginConcept = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblOriginConcept = new System.Windows.Forms.Label();
			this.mskTxtOriginAvailableBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblOriginAvailableBalance = new System.Windows.Forms.Label();
			this.cmbOriginCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtOriginAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblOriginAmount = new System.Windows.Forms.Label();
			this.cmbOriginBankAcc = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblOriginBankAcc = new System.Windows.Forms.Label();
			this.btnRegistry = new System.Windows.Forms.Button();
			this.btnCancelCrossing = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.gbxDestinAcc = new System.Windows.Forms.GroupBox();
			this.lblBtnDestAccountantPolicy = new Pritelor.Next.Windows.Forms.LabelButton();
			this.cmbDestCurrency2 = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbDestConcept = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDestConcept = new System.Windows.Forms.Label();
			this.mskTxtDestAvailableBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDestAvailableBalance = new System.Windows.Forms.Label();
			this.cmbDestCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtDestAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDestAmount = new System.Windows.Forms.Label();
			this.cmbDestBankAcc = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDestBankAcc = new System.Windows.Forms.Label();
			this.gbxGralData.SuspendLayout();
			this.gbxOriginAcc.SuspendLayout();
			this.gbxDestinAcc.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxGralData
			// 
			this.gbxGralData.Controls.Add(this.mskTxtExchangeRate);
			this.gbxGralData.Controls.Add(this.lblExhcangeRate);
			this.gbxGralData.Controls.Add(this.mskTxtComments);
			this.gbxGralData.Controls.Add(this.lblComments);
			this.gbxGralData.Controls.Add(this.cmbEnterprise);
			this.gbxGralData.Controls.Add(this.lblEnterprise);
			this.gbxGralData.Controls.Add(this.dtPickerBankingCrossingDate);
			this.gbxGralData.Controls.Add(this.lblBankingCrossingDate);
			this.gbxGralData.Location = new System.Drawing.Point(10, 6);
			this.gbxGralData.Name = "gbxGralData";
			this.gbxGralData.Size = new System.Drawing.Size(770, 130);
			this.gbxGralData.TabIndex = 0;
			this.gbxGralData.TabStop = false;
			this.gbxGralData.Text = "Datos Generales";
			// 
			// mskTxtExchangeRate
			// 
			this.mskTxtExchangeRate.AllowBlank = true;
			this.mskTxtExchangeRate.AllowQuotes = false;
			this.mskTxtExchangeRate.ExpErrorMessage = "";
			this.mskTxtExchangeRate.Expression = "";
			this.mskTxtExchangeRate.ForceValidation = false;
			this.mskTxtExchangeRate.Location = new System.Drawing.Point(596, 22);
			this.mskTxtExchangeRate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtExchangeRate.Max = 1.7976931348623157E+308;
			this.mskTxtExchangeRate.Min = 0;
			this.mskTxtExchangeRate.Name = "mskTxtExchangeRate";
			this.mskTxtExchangeRate.RangeValidator = false;
			this.mskTxtExchangeRate.ReadOnly = true;
			this.mskTxtExchangeRate.Size = new System.Drawing.Size(140, 20);
			this.mskTxtExchangeRate.TabIndex = 7;
			// 
			// lblExhcangeRate
			// 
			this.lblExhcangeRate.AutoSize = true;
			this.lblExhcangeRate.Location = new System.Drawing.Point(506, 25);
			this.lblExhcangeRate.Name = "lblExhcangeRate";
			this.lblExhcangeRate.Size = new System.Drawing.Size(84, 13);
			this.lblExhcangeRate.TabIndex = 6;
			this.lblExhcangeRate.Text = "Tipo de Cambio:";
			// 
			// mskTxtComments
			// 
			this.mskTxtComments.AllowBlank = true;
			this.mskTxtComments.AllowQuotes = false;
			this.mskTxtComments.ExpErrorMessage = "";
			this.mskTxtComments.Expression = "";
			this.mskTxtComments.ForceValidation = false;
			this.mskTxtComments.Location = new System.Drawing.Point(128, 56);
			this.mskTxtComments.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtComments.Max = 1.7976931348623157E+308;
			this.mskTxtComments.Min = 0;
			this.mskTxtComments.Multiline = true;
			this.mskTxtComments.Name = "mskTxtComments";
			this.mskTxtComments.RangeValidator = false;
			this.mskTxtComments.Size = new System.Drawing.Size(608, 53);
			this.mskTxtComments.TabIndex = 5;
			// 
			// lblComments
			// 
			this.lblComments.AutoSize = true;
			this.lblComments.Location = new System.Drawing.Point(20, 59);
			this.lblComments.Name = "lblComments";
			this.lblComments.Size = new System.Drawing.Size(68, 13);
			this.lblComments.TabIndex = 4;
			this.lblComments.Text = "Comentarios:";
			// 
			// cmbEnterprise
			// 
			this.cmbEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbEnterprise.FormattingEnabled = true;
			this.cmbEnterprise.Location = new System.Drawing.Point(345, 22);
			this.cmbEnterprise.Name = "cmbEnterprise";
			this.cmbEnterprise.Size = new System.Drawing.Size(140, 21);
			this.cmbEnterprise.TabIndex = 3;
			this.cmbEnterprise.SelectedIndexChanged += new System.EventHandler(this.cmbEnterprise_SelectedIndexChanged);
			// 
			// lblEnterprise
			// 
			this.lblEnterprise.AutoSize = true;
			this.lblEnterprise.Location = new System.Drawing.Point(288, 25);
			this.lblEnterprise.Name = "lblEnterprise";
			this.lblEnterprise.Size = new System.Drawing.Size(51, 13);
			this.lblEnterprise.TabIndex = 2;
			this.lblEnterprise.Text = "Empresa:";
			// 
			// dtPickerBankingCrossingDate
			// 
			this.dtPickerBankingCrossingDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerBankingCrossingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerBankingCrossingDate.Location = new System.Drawing.Point(128, 21);
			this.dtPickerBankingCrossingDate.Name = "dtPickerBankingCrossingDate";
			this.dtPickerBankingCrossingDate.Size = new System.Drawing.Size(140, 20);
			this.dtPickerBankingCrossingDate.TabIndex = 1;
			// 
			// lblBankingCrossingDate
			// 
			this.lblBankingCrossingDate.AutoSize = true;
			this.lblBankingCrossingDate.Location = new System.Drawing.Point(20, 25);
			this.lblBankingCrossingDate.Name = "lblBankingCrossingDate";
			this.lblBankingCrossingDate.Size = new System.Drawing.Size(102, 13);
			this.lblBankingCrossingDate.TabIndex = 0;
			this.lblBankingCrossingDate.Text = "Fecha de Traspaso:";
			// 
			// gbxOriginAcc
			// 
			this.gbxOriginAcc.Controls.Add(this.lblBtnOriginAccountantPolicy);
			this.gbxOriginAcc.Controls.Add(this.cmbOriginCurrency2);
			this.gbxOriginAcc.Controls.Add(this.cmbOriginConcept);
			this.gbxOriginAcc.Controls.Add(this.lblOriginConcept);
			this.gbxOriginAcc.Controls.Add(this.mskTxtOriginAvailableBalance);
			this.gbxOriginAcc.Controls.Add(this.lblOriginAvailableBalance);
			this.gbxOriginAcc.Controls.Add(this.cmbOriginCurrency);
			this.gbxOriginAcc.Controls.Add(this.mskTxtOriginAmt);
			this.gbxOriginAcc.Controls.Add(this.lblOriginAmount);
			this.gbxOriginAcc.Controls.Add(this.cmbOriginBankAcc);
			this.gbxOriginAcc.Controls.Add(this.lblOriginBankAcc);
			this.gbxOriginAcc.Location = new System.Drawing.Point(10, 142);
			this.gbxOriginAcc.Name = "gbxOriginAcc";
			this.gbxOriginAcc.Size = new System.Drawing.Size(380, 228);
			this.gbxOriginAcc.TabIndex = 1;
			this.gbxOriginAcc.TabStop = false;
			this.gbxOriginAcc.Text = "Cuenta Origen";
			// 
			// lblBtnOriginAccountantPolicy
			// 
			this.lblBtnOriginAccountantPolicy.Cancel = false;
			this.lblBtnOriginAccountantPolicy.Control = null;
			this.lblBtnOriginAccountantPolicy.DialogAssemblyClass = "PolicyIntegrationForm";
			this.lblBtnOriginAccountantPolicy.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnOriginAccountantPolicy.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnOriginAccountantPolicy.Location = new System.Drawing.Point(28, 189);
			this.lblBtnOriginAccountantPolicy.Name = "lblBtnOriginAccountantPolicy";
			this.lblBtnOriginAccountantPolicy.ParentForm = this;
			this.lblBtnOriginAccountantPolicy.Size = new System.Drawing.Size(120, 23);
			this.lblBtnOriginAccountantPolicy.TabIndex = 10;
			this.lblBtnOriginAccountantPolicy.Text = "Poliza Contable";
			this.lblBtnOriginAccountantPolicy.UseVisualStyleBackColor = true;
			// 
			// cmbOriginCurrency2
			// 
			this.cmbOriginCurrency2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOriginCurrency2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOriginCurrency2.Enabled = false;
			this.cmbOriginCurrency2.FormattingEnabled = true;
			this.cmbOriginCurrency2.Location = new System.Drawing.Point(270, 151);
			this.cmbOriginCurrency2.Name = "cmbOriginCurrency2";
			this.cmbOriginCurrency2.Size = new System.Drawing.Size(69, 21);
			this.cmbOriginCurrency2.TabIndex = 9;
			// 
			// cmbOriginConcept
			// 
			this.cmbOriginConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOriginConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOriginConcept.FormattingEnabled = true;
			this.cmbOriginConcept.Location = new System.Drawing.Point(127, 112);
			this.cmbOriginConcept.Name = "cmbOriginConcept";
			this.cmbOriginConcept.Size = new System.Drawing.Size(211, 21);
			this.cmbOriginConcept.TabIndex = 8;
			this.cmbOriginConcept.SelectedIndexChanged += new System.EventHandler(this.cmbOriginConcept_SelectedIndexChanged);
			// 
			// lblOriginConcept
			// 
			this.lblOriginConcept.AutoSize = true;
			this.lblOriginConcept.Location = new System.Drawing.Point(24, 115);
			this.lblOriginConcept.Name = "lblOriginConcept";
			this.lblOriginConcept.Size = new System.Drawing.Size(56, 13);
			this.lblOriginConcept.TabIndex = 7;
			this.lblOriginConcept.Text = "Concepto:";
			// 
			// mskTxtOriginAvailableBalance
			// 
			this.mskTxtOriginAvailableBalance.AllowBlank = true;
			this.mskTxtOriginAvailableBalance.AllowQuotes = false;
			this.mskTxtOriginAvailableBalance.ExpErrorMessage = "";
			this.mskTxtOriginAvailableBalance.Expression = "";
			this.mskTxtOriginAvailableBalance.ForceValidation = false;
			this.mskTxtOriginAvailableBalance.Location = new System.Drawing.Point(128, 151);
			this.mskTxtOriginAvailableBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtOriginAvailableBalance.Max = 1.7976931348623157E+308;
			this.mskTxtOriginAvailableBalance.Min = 0;
			this.mskTxtOriginAvailableBalance.Name = "mskTxtOriginAvailableBalance";
			this.mskTxtOriginAvailableBalance.RangeValidator = false;
			this.mskTxtOriginAvailableBalance.ReadOnly = true;
			this.mskTxtOriginAvailableBalance.Size = new System.Drawing.Size(120, 20);
			this.mskTxtOriginAvailableBalance.TabIndex = 6;
			// 
			// lblOriginAvailableBalance
			// 
			this.lblOriginAvailableBalance.AutoSize = true;
			this.lblOriginAvailableBalance.Location = new System.Drawing.Point(25, 154);
			this.lblOriginAvailableBalance.Name = "lblOriginAvailableBalance";
			this.lblOriginAvailableBalance.Size = new System.Drawing.Size(89, 13);
			this.lblOriginAvailableBalance.TabIndex = 5;
			this.lblOriginAvailableBalance.Text = "Saldo Disponible:";
			// 
			// cmbOriginCurrency
			// 
			this.cmbOriginCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOriginCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOriginCurrency.FormattingEnabled = true;
			this.cmbOriginCurrency.Location = new System.Drawing.Point(270, 72);
			this.cmbOriginCurrency.Name = "cmbOriginCurrency";
			this.cmbOriginCurrency.Size = new System.Drawing.Size(69, 21);
			this.cmbOriginCurrency.TabIndex = 4;
			this.cmbOriginCurrency.SelectedIndexChanged += new System.EventHandler(this.cmbOriginCurrency_SelectedIndexChanged);
			// 
			// mskTxtOriginAmt
			// 
			this.mskTxtOriginAmt.AllowBlank = true;
			this.mskTxtOriginAmt.AllowQuotes = false;
			this.mskTxtOriginAmt.ExpErrorMessage = "";
			this.mskTxtOriginAmt.Expression = "";
			this.mskTxtOriginAmt.ForceValidation = false;
			this.mskTxtOriginAmt.Location = new System.Drawing.Point(128, 72);
			this.mskTxtOriginAmt.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
			this.mskTxtOriginAmt.Max = 1.7976931348623157E+308;
			this.mskTxtOriginAmt.Min = 0;
			this.mskTxtOriginAmt.Name = "mskTxtOriginAmt";
			this.mskTxtOriginAmt.RangeValidator = false;
			this.mskTxtOriginAmt.Size = new System.Drawing.Size(120, 20);
			this.mskTxtOriginAmt.TabIndex = 3;
			this.mskTxtOriginAmt.TextChanged += new System.EventHandler(this.mskTxtOriginAmt_TextChanged);
			// 
			// lblOriginAmount
			// 
			this.lblOriginAmount.AutoSize = true;
			this.lblOriginAmount.Location = new System.Drawing.Point(25, 75);
			this.lblOriginAmount.Name = "lblOriginAmount";
			this.lblOriginAmount.Size = new System.Drawing.Size(40, 13);
			this.lblOriginAmount.TabIndex = 2;
			this.lblOriginAmount.Text = "Monto:";
			// 
			// cmbOriginBankAcc
			// 
			this.cmbOriginBankAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOriginBankAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOriginBankAcc.FormattingEnabled = true;
			this.cmbOriginBankAcc.Location = new System.Drawing.Point(128, 35);
			this.cmbOriginBankAcc.Name = "cmbOriginBankAcc";
			this.cmbOriginBankAcc.Size = new System.Drawing.Size(210, 21);
			this.cmbOriginBankAcc.TabIndex = 1;
			this.cmbOriginBankAcc.SelectedIndexChanged += new System.EventHandler(this.cmbOriginBankAcc_SelectedIndexChanged);
			// 
			// lblOriginBankAcc
			// 
			this.lblOriginBankAcc.AutoSize = true;
			this.lblOriginBankAcc.Location = new System.Drawing.Point(25, 38);
			this.lblOriginBankAcc.Name = "lblOriginBankAcc";
			this.lblOriginBankAcc.Size = new System.Drawing.Size(89, 13);
			this.lblOriginBankAcc.TabIndex = 0;
			this.lblOriginBankAcc.Text = "Cuenta Bancaria:";
			// 
			// btnRegistry
			// 
			this.btnRegistry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRegistry.Location = new System.Drawing.Point(415, 379);
			this.btnRegistry.Name = "btnRegistry";
			this.btnRegistry.Size = new System.Drawing.Size(75, 23);
			this.btnRegistry.TabIndex = 3;
			this.btnRegistry.Text = "Registrar";
			this.btnRegistry.UseVisualStyleBackColor = true;
			this.btnRegistry.Click += new System.EventHandler(this.btnRegistry_Click);
			// 
			// btnCancelCrossing
			// 
			this.btnCancelCrossing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancelCrossing.Location = new System.Drawing.Point(496, 379);
			this.btnCancelCrossing.Name = "btnCancelCrossing";
			this.btnCancelCrossing.Size = new System.Drawing.Size(122, 23);
			this.btnCancelCrossing.TabIndex = 4;
			this.btnCancelCrossing.Text = "Cancelar Traspaso";
			this.btnCancelCrossing.UseVisualStyleBackColor = true;
			this.btnCancelCrossing.Click += new System.EventHandler(this.btnCancelCrossing_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Location = new System.Drawing.Point(624, 379);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 5;
			this.btnPrint.Text = "Imprimir";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(705, 379);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "Cerrar";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// gbxDestinAcc
			// 
			this.gbxDestinAcc.Controls.Add(this.lblBtnDestAccountantPolicy);
			this.gbxDestinAcc.Controls.Add(this.cmbDestCurrency2);
			this.gbxDestinAcc.Controls.Add(this.cmbDestConcept);
			this.gbxDestinAcc.Controls.Add(this.lblDestConcept);
			this.gbxDestinAcc.Controls.Add(this.mskTxtDestAvailableBalance);
			this.gbxDestinAcc.Controls.Add(this.lblDestAvailableBalance);
			this.gbxDestinAcc.Controls.Add(this.cmbDestCurrency);
			this.gbxDestinAcc.Controls.Add(this.mskTxtDestAmt);
			this.gbxDestinAcc.Controls.Add(this.lblDestAmount);
			this.gbxDestinAcc.Controls.Add(this.cmbDestBankAcc);
			this.gbxDestinAcc.Controls.Add(this.lblDestBankAcc);
			this.gbxDestinAcc.Location = new System.Drawing.Point(400, 142);
			this.gbxDestinAcc.Name = "gbxDestinAcc";
			this.gbxDestinAcc.Size = new System.Drawing.Size(380, 228);
			this.gbxDestinAcc.TabIndex = 7;
			this.gbxDestinAcc.TabStop = false;
			this.gbxDestinAcc.Text = "Cuenta Destino";
			// 
			// lblBtnDestAccountantPolicy
			// 
			this.lblBtnDestAccountantPolicy.Cancel = false;
			this.lblBtnDestAccountantPolicy.Control = null;
			this.lblBtnDestAccountantPolicy.DialogAssemblyClass = "PolicyIntegrationForm";
			this.lblBtnDestAccountantPolicy.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnDestAccountantPolicy.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnDestAccountantPolicy.Location = new System.Drawing.Point(28, 189);
			this.lblBtnDestAccountantPolicy.Name = "lblBtnDestAccountantPolicy";
			this.lblBtnDestAccountantPolicy.ParentForm = this;
			this.lblBtnDestAccountantPolicy.Size = new System.Drawing.Size(120, 23);
			this.lblBtnDestAccountantPolicy.TabIndex = 10;
			this.lblBtnDestAccountantPolicy.Text = "Poliza Contable";
			this.lblBtnDestAccountantPolicy.UseVisualStyleBackColor = true;
			// 
			// cmbDestCurrency2
			// 
			this.cmbDestCurrency2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDestCurrency2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDestCurrency2.Enabled = false;
			this.cmbDestCurrency2.FormattingEnabled = true;
			this.cmbDestCurrency2.Location = new System.Drawing.Point(270, 151);
			this.cmbDestCurrency2.Name = "cmbDestCurrency2";
			this.cmbDestCurrency2.Size = new System.Drawing.Size(69, 21);
			this.cmbDestCurrency2.TabIndex = 9;
			// 
			// cmbDestConcept
			// 
			this.cmbDestConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDestConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDestConcept.Enabled = false;
			this.cmbDestConcept.FormattingEnabled = true;
			this.cmbDestConcept.Location = new System.Drawing.Point(127, 112);
			this.cmbDestConcept.Name = "cmbDestConcept";
			this.cmbDestConcept.Size = new System.Drawing.Size(211, 21);
			this.cmbDestConcept.TabIndex = 8;
			// 
			// lblDestConcept
			// 
			this.lblDestConcept.AutoSize = true;
			this.lblDestConcept.Location = new System.Drawing.Point(24, 115);
			this.lblDestConcept.Name = "lblDestConcept";
			this.lblDestConcept.Size = new System.Drawing.Size(56, 13);
			this.lblDestConcept.TabIndex = 7;
			this.lblDestConcept.Text = "Concepto:";
			// 
			// mskTxtDestAvailableBalance
			// 
			this.mskTxtDestAvailableBalance.AllowBlank = true;
			this.mskTxtDestAvailableBalance.AllowQuotes = false;
			this.mskTxtDestAvailableBalance.ExpErrorMessage = "";
			this.mskTxtDestAvailableBalance.Expression = "";
			this.mskTxtDestAvailableBalance.ForceValidation = false;
			this.mskTxtDestAvailableBalance.Location = new System.Drawing.Point(128, 151);
			this.mskTxtDestAvailableBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDestAvailableBalance.Max = 1.7976931348623157E+308;
			this.mskTxtDestAvailableBalance.Min = 0;
			this.mskTxtDestAvailableBalance.Name = "mskTxtDestAvailableBalance";
			this.mskTxtDestAvailableBalance.RangeValidator = false;
			this.mskTxtDestAvailableBalance.ReadOnly = true;
			this.mskTxtDestAvailableBalance.Size = new System.Drawing.Size(120, 20);
			this.mskTxtDestAvailableBalance.TabIndex = 6;
			// 
			// lblDestAvailableBalance
			// 
			this.lblDestAvailableBalance.AutoSize = true;
			this.lblDestAvailableBalance.Location = new System.Drawing.Point(25, 154);
			this.lblDestAvailableBalance.Name = "lblDestAvailableBalance";
			this.lblDestAvailableBalance.Size = new System.Drawing.Size(89, 13);
			this.lblDestAvailableBalance.TabIndex = 5;
			this.lblDestAvailableBalance.Text = "Saldo Disponible:";
			// 
			// cmbDestCurrency
			// 
			this.cmbDestCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDestCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDestCurrency.Enabled = false;
			this.cmbDestCurrency.FormattingEnabled = true;
			this.cmbDestCurrency.Location = new System.Drawing.Point(270, 72);
			this.cmbDestCurrency.Name = "cmbDestCurrency";
			this.cmbDestCurrency.Size = new System.Drawing.Size(69, 21);
			this.cmbDestCurrency.TabIndex = 4;
			// 
			// mskTxtDestAmt
			// 
			this.mskTxtDestAmt.AllowBlank = true;
			this.mskTxtDestAmt.AllowQuotes = false;
			this.mskTxtDestAmt.ExpErrorMessage = "";
			this.mskTxtDestAmt.Expression = "";
			this.mskTxtDestAmt.ForceValidation = false;
			this.mskTxtDestAmt.Location = new System.Drawing.Point(128, 72);
			this.mskTxtDestAmt.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
			this.mskTxtDestAmt.Max = 1.7976931348623157E+308;
			this.mskTxtDestAmt.Min = 0;
			this.mskTxtDestAmt.Name = "mskTxtDestAmt";
			this.mskTxtDestAmt.RangeValidator = false;
			this.mskTxtDestAmt.ReadOnly = true;
			this.mskTxtDestAmt.Size = new System.Drawing.Size(120, 20);
			this.mskTxtDestAmt.TabIndex = 3;
			// 
			// lblDestAmount
			// 
			this.lblDestAmount.AutoSize = true;
			this.lblDestAmount.Location = new System.Drawing.Point(25, 75);
			this.lblDestAmount.Name = "lblDestAmount";
			this.lblDestAmount.Size = new System.Drawing.Size(40, 13);
			this.lblDestAmount.TabIndex = 2;
			this.lblDestAmount.Text = "Monto:";
			// 
			// cmbDestBankAcc
			// 
			this.cmbDestBankAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDestBankAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDestBankAcc.FormattingEnabled = true;
			this.cmbDestBankAcc.Location = new System.Drawing.Point(128, 35);
			this.cmbDestBankAcc.Name = "cmbDestBankAcc";
			this.cmbDestBankAcc.Size = new System.Drawing.Size(210, 21);
			this.cmbDestBankAcc.TabIndex = 1;
			this.cmbDestBankAcc.SelectedIndexChanged += new System.EventHandler(this.cmbDestBankAcc_SelectedIndexChanged);
			// 
			// lblDestBankAcc
			// 
			this.lblDestBankAcc.AutoSize = true;
			this.lblDestBankAcc.Location = new System.Drawing.Point(25, 38);
			this.lblDestBankAcc.Name = "lblDestBankAcc";
			this.lblDestBankAcc.Size = new System.Drawing.Size(89, 13);
			this.lblDestBankAcc.TabIndex = 0;
			this.lblDestBankAcc.Text = "Cuenta Bancaria:";
			// 
			// TransferBtwnBankingAccountsStdForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 411);
			this.Controls.Add(this.gbxDestinAcc);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnCancelCrossing);
			this.Controls.Add(this.btnRegistry);
			this.Controls.Add(this.gbxOriginAcc);
			this.Controls.Add(this.gbxGralData);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(800, 445);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(800, 445);
			this.Name = "TransferBtwnBankingAccountsStdForm";
			this.Share = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Traspaso entre Cuentas Bancarias";
			this.gbxGralData.ResumeLayout(false);
			this.gbxGralData.PerformLayout();
			this.gbxOriginAcc.ResumeLayout(false);
			this.gbxOriginAcc.PerformLayout();
			this.gbxDestinAcc.ResumeLayout(false);
			this.gbxDestinAcc.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
