/*
 * A Windows Forms window that captures, edits, prints and changes the status of a single treasury
 * income. InitializeControls points the income, operation and report helpers at the form's
 * DataHelper and fills the lookup combos. When the parent passes an income ID, it loads that
 * income and decides whether it can still be edited. Each status button runs its own validator and
 * then Registry, which copies the controls into the TreasuryIncome object and inserts or updates
 * it through TreasuryOperation. Search windows opened by label buttons return their results
 * through the form's Variables table, and the OpenToReturn handlers copy those results back into
 * the controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Ventana para utilizarse en los ingresos de Tesorería.
	/// </summary>
	public class IncomeStdForm: Pritelor.Suite.Forms.SuiteForm
	{
		private System.Windows.Forms.GroupBox gbxGralData;
		private System.Windows.Forms.Label lblDate;
		private Pritelor.Next.Windows.Forms.ComboBox cmbEnterprise;
		private System.Windows.Forms.Label lblEnterprise;
		private System.Windows.Forms.GroupBox gbxSeparator;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtVirtualBalance;
		private System.Windows.Forms.Label lblVirtualBalance;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAvailableBalance;
		private System.Windows.Forms.Label lblAvailableBalance;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
		private System.Windows.Forms.Label lblStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbPayType;
		private System.Windows.Forms.Label lblPayType;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReference;
		private System.Windows.Forms.Label lblReference;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBankAcc;
		private System.Windows.Forms.Label lblBankAcc;
		private System.Windows.Forms.DateTimePicker dtPickerIncomeDate;
		private System.Windows.Forms.GroupBox gbxIncomes;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtComments;
		private System.Windows.Forms.Label lblComments;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAfectedDocs;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnAfectedDocs;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCustomers;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnCustomers;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCurrency;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtIncomeAmt;
		private System.Windows.Forms.Label lblIncomeAmt;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnAccountantPolicy;
		private System.Windows.Forms.Button btnRegistryWithoutIdentify;
		private System.Windows.Forms.Button btnRegistry;
		private System.Windows.Forms.Button btnStatusOnTransit;
		private System.Windows.Forms.Button btnCancelIncome;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblConcept;
		private Pritelor.Next.Windows.Forms.ComboBox cmbConcept;
		/// <summary>
		/// The income being edited. Its ID decides whether Registry inserts or updates, and its
		/// HasAccountantPolicy flag decides whether editing and cancelling are still allowed.
		/// </summary>
		private Pritelor.Suite.Core.General.TreasuryIncome treasuryIncome = new TreasuryIncome();
		/// <summary>
		/// Performs the insert and update calls. It is given the form's DataHelper and SqlHelper in
		/// InitializeControls, before any save can run.
		/// </summary>
		private Pritelor.Suite.Core.Operations.TreasuryOperation treasuryOp = new TreasuryOperation();
		/// <summary>
		/// Replaced by a new instance on every print, so this first instance serves only until the
		/// first print.
		/// </summary>
		private Core.Reports.TreasuryRep repTreasury = new TreasuryRep();
		/// <summary>
		/// Stays -1 until InitializeControls reads the session value. It is used only when
		/// InsertIncome creates a new income.
		/// </summary>
		private int posID = -1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor de la clase. 
		/// </summary>
		public IncomeStdForm()
		{
			// Inicializar
            InitializeComponent();
		}

		/// <summary>
		/// Inicializa los controles de la clase.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			// The wait cursor set here is restored only by the last statement of this method.
			Cursor = Cursors.WaitCursor;
			// Every helper must share the form's DataHelper before FillComboBoxes or LoadIncome
			// runs, because both query through them.
			treasuryIncome.DataHelper = DataHelper;
			treasuryOp.DataHelper = DataHelper;
			SqlHelper.DataHelper = DataHelper;
			repTreasury.DataHelper = DataHelper;
			// The operation object receives the same SqlHelper that fills the combos, after that
			// helper has been given the DataHelper.
			treasuryOp.SqlHelper = SqlHelper;

            // The point-of-sale ID from the session is passed to InsertIncome; a missing or
            // non-numeric value fails here before any combo is filled.
            posID = Convert.ToInt32(AppSession.EnvVariables["posID"]);

			// ThemeVariables has an empty body, so this call changes nothing.
			ThemeVariables();
			// The combos must be filled before LoadIncome, because LoadIncome selects items by
			// SelectedValue and that needs the items to exist.
			FillComboBoxes();

			// When the parent passes "income_id", the form opens on a saved income instead of
			// starting a new one; without that key every field stays empty and the ID stays unset,
			// so Registry inserts.
			if (ParentForm.Variables.ContainsKey("income_id"))
			{
				// Convert.ToInt32 throws if the parent's value is not numeric.
				treasuryIncome.ID = Convert.ToInt32(ParentForm.Variables["income_id"]);
				LoadIncome();
				// Editing is allowed only when the parent flags "is_detail" as "0" and the income
				// has no accounting entry yet. Once an entry exists, the fields and every status
				// button stay disabled whatever the parent asks.
				bool isDetail = ParentForm.Variables["is_detail"].ToString() == "0" && !treasuryIncome.HasAccountantPolicy;
				// ComponentsMode leaves cmbStatus alone. The designer already disables it, so the
				// status changes only through the buttons.
				ComponentsMode(isDetail);
				lblBtnAccountantPolicy.Enabled = isDetail;
				btnCancelIncome.Enabled = isDetail;
				btnRegistry.Enabled = isDetail;
				btnRegistryWithoutIdentify.Enabled = isDetail;
                btnStatusOnTransit.Enabled = isDetail;
			}

			// The balances arrive from the parent as already formatted text and are shown in
			// read-only boxes. When a key is missing, the box shows "$ 0.00".
			if (ParentForm.Variables.ContainsKey("available_balance"))
				mskTxtAvailableBalance.Text = ParentForm.Variables["available_balance"].ToString();
			else
				mskTxtAvailableBalance.Text = "$ 0.00";
			if (ParentForm.Variables.ContainsKey("virtual_balance"))
				mskTxtVirtualBalance.Text = ParentForm.Variables["virtual_balance"].ToString();
			else
				mskTxtVirtualBalance.Text = "$ 0.00";

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Fill variables of GUI in theme.
		/// </summary>
		private void ThemeVariables()
		{}

		/// <summary>
		/// Fill the combo boxes.
		/// </summary>
		private void FillComboBoxes()
		{
			// The company combo is filled first because the bank-account query below reads its
			// SelectedValue.
			SqlHelper.ComboBox( cmbEnterprise, "companies", "company_id", "name", "-1", " activated LIKE '1' AND deleted <> '1' ",
				"ORDER BY name ASC" );
			// Bank accounts are filtered by the selected company. On first fill the company combo
			// holds its placeholder, so the list is expected to be empty until a company is picked
			// and cmbEnterprise_SelectedIndexChanged refills it.
			SqlHelper.ComboBoxDataRow(cmbBankAcc,
				"SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba "+
				"INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = "+
				Convert.ToInt32(cmbEnterprise.SelectedValue).ToString(),
				"bank_account_id", "bank_account", "-1");
			// This filter keeps only rows whose deleted value is exactly '0', while the company
			// filter keeps any value other than '1'.
			SqlHelper.ComboBox( cmbStatus, "treasury_income_status", "treasury_income_status_id", "name", "-1",
				" activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC" );
			SqlHelper.ComboBox(cmbPayType, "payment_type", "payment_type_id",
				"name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
			SqlHelper.ComboBox(cmbConcept, "treasury_income_concept", "treasury_income_concept_id",
				"name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
			SqlHelper.ComboBox(cmbCurrency, "currency", "currency_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ",
				" ORDER BY name ASC");
		}

		/// <summary>
		/// Registry the income.
		/// </summary>
		private bool Registry( int incomeStatus )
		{
			SetIncomeProperties();
			// The status argument overrides the value SetIncomeProperties read from cmbStatus. The
			// buttons pass 1 (register), 2 (to be identified), 3 (in transit) and 4 (cancel).
			treasuryIncome.StatusID = incomeStatus;
			// An ID above zero means the income already exists and is updated; otherwise it is
			// inserted and then reloaded so the in-memory income picks up the stored data.
			if ( treasuryIncome.ID > 0 )
			{
				// The update sends the whole income object together with the current user's ID.
				if ( treasuryOp.UpdateIncome( treasuryIncome, AppSession.UserId ) )
				{
					MessageBox.Show("El ingreso ha sido registrado exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("Error al registrar el ingreso.\n" +
						"Favor intentarlo de nuevo.\nSi el problema persiste contactar al administrador.", 
						"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Returning false leaves the status buttons enabled in the click handler, so
					// the user can try again.
					return false;
				}
			}
			else
			{
				// Only new incomes pass posID. An update does not send it.
				if ( treasuryOp.InsertIncome( treasuryIncome, posID, AppSession.UserId ) )
				{
					treasuryIncome.LoadIncome(treasuryIncome.ID);
					MessageBox.Show("El ingreso ha sido registrado exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("Error al registrar el ingreso.\n" +
						"Favor intentarlo de nuevo.\nSi el problema persiste contactar al administrador.",
						"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			}
			// The status combo is only moved after a successful save, so a failed save leaves the
			// displayed status unchanged.
			cmbStatus.SelectedValue = incomeStatus;
			// True tells the click handler to disable the status buttons.
			return true;
		}

		/// <summary>
		/// Valida los campos genericos en un registro.
		/// </summary>
		private bool ValidateGenericFields()
		{
			// Index 0 is the placeholder row these combos get from the "-1" argument, so "<= 0"
			// means nothing real was chosen.
			if(cmbEnterprise.SelectedIndex <= 0)
			{
				// The checks run in a fixed order. The first failure shows one message, moves
				// focus to that control and stops, so later fields are not checked.
				MessageBox.Show("Favor de seleccionar una empresa.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				cmbEnterprise.Focus();
				return false;
			}
			if(cmbBankAcc.SelectedIndex <= 0)
			{
				MessageBox.Show("Favor de seleccionar una cuenta bancaria.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				cmbBankAcc.Focus();
				return false;
			}
			if(cmbPayType.SelectedIndex <= 0)
			{
				MessageBox.Show("Favor de seleccionar la forma de pago del ingreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				cmbPayType.Focus();
				return false;
			}
			if(cmbCurrency.SelectedIndex <= 0)
			{
				MessageBox.Show("Favor de seleccionar el tipo de moneda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				cmbCurrency.Focus();
				return false;
			}
			if(cmbConcept.SelectedIndex <= 0)
			{
				MessageBox.Show("Favor de seleccionar el concepto del ingreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				cmbConcept.Focus();
				return false;
			}
			if(mskTxtIncomeAmt.Text == "")
			{
				MessageBox.Show("Favor de introducir la cantidad del ingreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskTxtIncomeAmt.Focus();
				return false;
			}
			else if(Convert.ToDouble(mskTxtIncomeAmt.Text) <= 0)
			{
				MessageBox.Show("Favor de introducir una cantidad mayor a cero.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskTxtIncomeAmt.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Set the income properties.
		/// </summary>
		private void SetIncomeProperties()
		{
			// Convert.ToInt32 of a null SelectedValue gives 0, so an empty combo stores 0 instead
			// of throwing.
			treasuryIncome.CompanyID = Convert.ToInt32(cmbEnterprise.SelectedValue);
			treasuryIncome.BankAccountID = Convert.ToInt32(cmbBankAcc.SelectedValue);
			treasuryIncome.IncomeDate = dtPickerIncomeDate.Value;
			treasuryIncome.PaymentTypeID = Convert.ToInt32(cmbPayType.SelectedValue);
			treasuryIncome.StatusID = Convert.ToInt32(cmbStatus.SelectedValue);
			treasuryIncome.Reference = mskTxtReference.Text;
			// The amount is rounded to two decimals before saving, e.g. 1234.567 becomes 1234.57.
			treasuryIncome.Amount = Math.Round(Convert.ToDouble(mskTxtIncomeAmt.Text), 2);
			treasuryIncome.CurrencyID = Convert.ToInt32(cmbCurrency.SelectedValue);
			treasuryIncome.ConceptID = Convert.ToInt32(cmbConcept.SelectedValue);
			treasuryIncome.Comments = mskTxtComments.Text;
			// Only the displayed name is copied here. BeneficiaryID is set by the customer search
			// handler, not by this method.
			treasuryIncome.Beneficiary = mskTxtCustomers.Text;
			// The affected documents are rebuilt from the text box lines on every save, so removed
			// lines also disappear from the income.
			treasuryIncome.AffectedDocs.Clear();
			// An empty text box yields no lines, so the list stays empty. A blank line in the
			// middle of the text is added as an empty string.
			foreach (string doc in mskTxtAfectedDocs.Lines)
				treasuryIncome.AffectedDocs.Add(doc);
		}

		/// <summary>
		/// Validar los campos en un registro con "identificacion"
		/// </summary>
		private bool ValidateRegistryFields()
		{
			if(!ValidateGenericFields())
				return false;
			// Registering as identified (status 1) needs a customer name in the read-only customer
			// box, which only the search window can fill.
			if(mskTxtCustomers.Text == "")
			{
				MessageBox.Show("Favor de elegir al cliente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskTxtCustomers.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Validar los campos en un registro sin "identificacion"
		/// </summary>
		private bool ValidateRegistryWithoutIDFields()
		{
			if(!ValidateGenericFields())
				return false;
			// An income "to be identified" must have neither a customer nor affected documents;
			// both checks must pass before status 2 is saved.
			if(mskTxtCustomers.Text != "")
			{
				MessageBox.Show("No se puede guardar el ingreso con estatus de 'Por Identificar' \n" +
					"debido a que tiene un cliente asignado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskTxtCustomers.Focus();
				return false;
			}
			// Any text at all in the documents box, even whitespace, counts as an assigned
			// document.
			if(mskTxtAfectedDocs.Text != "")
			{
				MessageBox.Show("No se puede guardar el ingreso con estatus de 'Por Identificar' \n" +
					"debido a que tiene al menos un documento afectado asignado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskTxtAfectedDocs.Focus();
				return false;
			}
			return true;
		}

        /// <summary>
        /// The in-transit status needs only the generic checks. A customer and documents may be
        /// present or absent.
        /// </summary>
        private bool ValidateOnTransitFields()
        {
            if (!ValidateGenericFields())
                return false;
            return true;
        }

        /// <summary>
        /// Validar los campos de un ingreso a cancelar.
        /// </summary>
        private bool ValidateCancelIncome()
		{
			// Only a saved income with no affected documents and no accounting entry can be
			// cancelled.
			if (treasuryIncome.ID <= 0)
			{
				MessageBox.Show("No se puede cancelar un ingreso sin haber sido guardado.", "Aviso",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			if (mskTxtAfectedDocs.Text != "")
			{
				MessageBox.Show("No se puede cancelar un ingreso que tenga asignados documentos afectados.", "Aviso",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			// The flag reflects the loaded income, or the value set by IncomeAccPolicy during this
			// session.
			if (treasuryIncome.HasAccountantPolicy)
			{
				MessageBox.Show("No se puede cancelar un ingreso si ya tiene una póliza contable asignada.", "Aviso",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Components mode enabled.
		/// </summary>
		private void ComponentsMode(bool isDetail)
		{
			//General Data
			cmbEnterprise.Enabled = isDetail;
			cmbBankAcc.Enabled = isDetail;
			cmbConcept.Enabled = isDetail;
			cmbCurrency.Enabled = isDetail;
			cmbPayType.Enabled = isDetail;
			dtPickerIncomeDate.Enabled = isDetail;
			mskTxtReference.Enabled = isDetail;
			mskTxtIncomeAmt.Enabled = isDetail;
			mskTxtAfectedDocs.Enabled = isDetail;
			mskTxtComments.Enabled = isDetail;
			lblBtnAfectedDocs.Enabled = isDetail;
			// The customer box is read-only in the designer, so disabling its search button also
			// blocks any change to the customer.
			lblBtnCustomers.Enabled = isDetail;
		}

		/// <summary>
		/// Get parameters for print file.
		/// </summary>
		private Hashtable GetPrintParameters()
		{
			// Hashtable.Add throws on a duplicate key. Each placeholder below is added exactly
			// once.
			Hashtable parameters = new Hashtable();
			// Each combo's printed text comes from a "key" column of its selected row (the bank
			// account uses "bank_account"). A placeholder selection prints empty.
			parameters.Add("@company_name@", cmbEnterprise.SelectedIndex > 0 ?
				((DataRowView)cmbEnterprise.SelectedItem).Row["key"].ToString() : "");
			// The "@type@" placeholder carries the payment type.
			parameters.Add("@type@", cmbPayType.SelectedIndex > 0 ?
				((DataRowView)cmbPayType.SelectedItem).Row["key"].ToString() : "");
			parameters.Add("@bank_account@", cmbBankAcc.SelectedIndex > 0 ?
				((DataRowView)cmbBankAcc.SelectedItem).Row["bank_account"].ToString() : "");
			// The printed status is whatever cmbStatus shows, which Registry moves after a
			// successful save.
			parameters.Add("@status@", cmbStatus.SelectedIndex > 0 ?
				((DataRowView)cmbStatus.SelectedItem).Row["key"].ToString() : "");
			parameters.Add("@currency@", cmbCurrency.SelectedIndex > 0 ?
				((DataRowView)cmbCurrency.SelectedItem).Row["key"].ToString() : "");
			parameters.Add("@concept@", cmbConcept.SelectedIndex > 0 ?
				((DataRowView)cmbConcept.SelectedItem).Row["key"].ToString() : "");
			parameters.Add("@reference@", mskTxtReference.Text);
			parameters.Add("@available_balance@", mskTxtAvailableBalance.Text);
			parameters.Add("@virtual_balance@", mskTxtVirtualBalance.Text);
			// An empty amount prints as zero. Any other value is formatted as currency with the
			// current culture.
			parameters.Add("@amount@", Convert.ToDouble(mskTxtIncomeAmt.Text == "" ? "0" : mskTxtIncomeAmt.Text).ToString("c"));
			parameters.Add("@beneficiary@", mskTxtCustomers.Text );
			parameters.Add("@affected_docs@", mskTxtAfectedDocs.Text );
			parameters.Add("@comments@", mskTxtComments.Text );
			// The date is printed as two-digit day, two-digit month and four-digit year joined by
			// hyphens, whatever the picker's own display format.
			parameters.Add("@date@", dtPickerIncomeDate.Value.ToString("dd-MM-yyyy"));
			return parameters;
		}

		/// <summary>
		/// Print the income.
		/// </summary>
		private void Print()
		{
			// The user's ID is turned into text and its single quotes doubled before it goes
			// inside the SQL literal. The resulting name is passed to the report.
			string userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" +
				Convert.ToString(AppSession.UserId).Replace("'", "''") + "'").ToString();

			Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();

			// A new report object is created for each print, so nothing from an earlier print
			// carries over.
			repTreasury = new TreasuryRep();
			repTreasury.DataHelper = DataHelper;

			// The report receives the placeholder table built from the current controls, so
			// unsaved edits are printed as well.
			repTreasury.PrintSingleIncome(GetPrintParameters(), userName);

			// The HTML file is loaded after PrintSingleIncome has run, so the report reads what
			// that call produced.
			report.LoadFile("TreasurySingleIncome.html");
			// MessageBox.Show is modal, so printing starts only after the user closes this
			// message.
			MessageBox.Show("El documento de impresión esta siendo generado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			report.Print();
		}
	
		/// <summary>
		/// Save the accountant policy in the selected income.
		/// </summary>
		private bool IncomeAccPolicy(bool hasPolicy)
		{
			Pritelor.Next.Collections.Hashtable fieldsHash = new Pritelor.Next.Collections.Hashtable();
			// The income ID identifies which stored income the update applies to.
			fieldsHash.Add("@treasury_incomes_id@", treasuryIncome.ID, "False");
			// The third argument differs from the numeric fields; it is kept as "True" only for
			// this flag.
			fieldsHash.Add("@has_accountant_policy@", hasPolicy ? "1" : "0", "True");
			fieldsHash.Add("@updated_by@", AppSession.UserId, "False");
			if (treasuryOp.UpdateIncome(fieldsHash))
			{
				// The in-memory flag changes only after the store accepts the update. Later calls
				// to ValidateCancelIncome in this session then see it.
				treasuryIncome.HasAccountantPolicy = hasPolicy;
				return true;
			}
			else
				MessageBox.Show("Error al actualizar la póliza contable del ingreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// This return sits outside the else, but it is reached only when the update
				// failed, because the success branch has already returned.
				return false;
		}

		/// <summary>
		/// Load the income in the properties.
		/// </summary>
		private void LoadIncome()
		{
			//Cargando ingreso
			if (!treasuryIncome.LoadIncome(treasuryIncome.ID))
			{
				// On failure the user is told before the form is disposed.
				MessageBox.Show("Error al cargar datos del ingreso.\n" +
					"Favor intentarlo de nuevo.\nSi el problema persiste contactar al administrador.", "Aviso", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// If the load fails the form is disposed, but the rest of this method still runs
				// and copies the unloaded values into the disposed controls.
				Dispose(true);
			}

            // The company must be set before the bank account: the company change refills
            // cmbBankAcc, and setting the account first would lose it when the list is rebuilt.
            cmbEnterprise.SelectedValue = treasuryIncome.CompanyID;
            // Selecting the account after the company means it is chosen from the list rebuilt for
            // that company.
            cmbBankAcc.SelectedValue = treasuryIncome.BankAccountID;
            cmbConcept.SelectedValue = treasuryIncome.ConceptID;
            cmbCurrency.SelectedValue = treasuryIncome.CurrencyID;
            cmbStatus.SelectedValue = treasuryIncome.StatusID;
            cmbPayType.SelectedValue = treasuryIncome.PaymentTypeID;
            mskTxtCustomers.Text = treasuryIncome.Beneficiary;
            mskTxtComments.Text = treasuryIncome.Comments;
            // The amount is shown with two decimals. For example, 1234.5 becomes "1234.50", using
            // the culture's decimal separator.
            mskTxtIncomeAmt.Text = treasuryIncome.Amount.ToString("0.00");
            mskTxtReference.Text = treasuryIncome.Reference;
            dtPickerIncomeDate.Value = treasuryIncome.IncomeDate;
            // Documents are joined with commas and then split, with empty entries removed, so each
            // document ends up on its own line.
            string afectedDocs = "";
            // Each document's ToString is followed by a comma. For example, A1 and B2 become
            // "A1,B2,", which splits into two lines.
            for (int i = 0; i < treasuryIncome.AffectedDocs.Count; i++)
                afectedDocs += treasuryIncome.AffectedDocs[i].ToString() + ",";
            // With no documents the box keeps whatever it already held. A document whose text
            // contains a comma would be split across two lines.
            if(afectedDocs != "")
                mskTxtAfectedDocs.Lines = afectedDocs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Llamada cuando desde esta ventana se llama a la ventana de busqueda y esta se cierra.
		/// </summary>
		private void lblBtnCustomers_OpenToReturn(object sender, System.EventArgs e)
		{
			// The customer search window returns its choice through Variables. The name and ID are
			// read separately, so either one may be updated without the other.
			if ( Variables.ContainsKey("bpartnerRow") )
			{
				// The customer name is taken from the "name" column of the returned row.
				mskTxtCustomers.Text = ((DataRow)Variables["bpartnerRow"])["name"].ToString();
				treasuryIncome.Beneficiary = mskTxtCustomers.Text;
			}
			if ( Variables.ContainsKey("bpartnerId") )
			{
                // The ID is kept both as text in the box's Tag and as an integer on the income.
                // Convert.ToInt32 throws if the value is not numeric.
                mskTxtCustomers.Tag = Variables["bpartnerId"].ToString();
				treasuryIncome.BeneficiaryID = Convert.ToInt32( Variables["bpartnerId"] );
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closing only disposes the form. Unsaved edits are discarded without a prompt.
			Dispose(true);
		}

		private void btnRegistry_Click(object sender, System.EventArgs e)
		{
			// Registry(1) runs only when validation passes, and the buttons are disabled only when
			// the save succeeds.
			if( ValidateRegistryFields() )
				if( Registry(1) )
				{
					// After any successful status save, the status buttons are turned off, so a
					// second status change needs the form reopened.
					btnRegistry.Enabled = false;
					btnRegistryWithoutIdentify.Enabled = false;
					btnStatusOnTransit.Enabled = false;
				}
		}

		/// <summary>
		/// Status 2 is saved only when the income has neither a customer nor any documents.
		/// </summary>
		private void btnRegistryWithoutIdentify_Click(object sender, System.EventArgs e)
		{
			if ( ValidateRegistryWithoutIDFields() )
				if ( Registry(2) )
				{
					btnRegistry.Enabled = false;
					btnRegistryWithoutIdentify.Enabled = false;
					btnStatusOnTransit.Enabled = false;
				}
		}

		/// <summary>
		/// Status 3 needs only the generic field checks.
		/// </summary>
		private void btnStatusOnTransit_Click(object sender, System.EventArgs e)
		{
			if ( ValidateOnTransitFields() )
				if ( Registry(3) )
				{
					btnRegistry.Enabled = false;
					btnRegistryWithoutIdentify.Enabled = false;
					btnStatusOnTransit.Enabled = false;
				}
		}

		/// <summary>
		/// Cancelling requires a saved income, so Registry(4) always takes the update branch here.
		/// </summary>
		private void btnCancelIncome_Click(object sender, System.EventArgs e)
		{
			if ( ValidateCancelIncome() )
				if ( Registry(4) )
				{
					// A cancelled income is locked completely, including the accounting-entry
					// button.
					ComponentsMode(false);
					// The cancel button is disabled as well, so the cancellation cannot be
					// repeated from this window.
					btnCancelIncome.Enabled = false;
					btnRegistry.Enabled = false;
					btnRegistryWithoutIdentify.Enabled = false;
					btnStatusOnTransit.Enabled = false;
					lblBtnAccountantPolicy.Enabled = false;
				}
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// Printing needs no prior save. It uses the values currently on screen.
			Print();
		}

		/// <summary>
		/// This also runs when LoadIncome sets cmbEnterprise.SelectedValue, which is why LoadIncome
		/// sets the company before the bank account.
		/// </summary>
		private void cmbEnterprise_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Refills the bank accounts for the newly chosen company, so any previously chosen
				// account is replaced. Errors during the refill are swallowed, leaving the old
				// list in place.
				SqlHelper.ComboBoxDataRow(cmbBankAcc,
					"SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba "+
					"INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = "+
					Convert.ToInt32(cmbEnterprise.SelectedValue).ToString(),
					"bank_account_id", "bank_account", "-1");
			}
			catch{}
		}

		private void lblBtnAccountantPolicy_Click(object sender, EventArgs e)
		{
			// An accounting entry can be linked only after the income is saved. Setting Cancel
			// stops the button from opening the entry window.
			if(treasuryIncome.ID <= 0)
			{
				MessageBox.Show("Se debe haber registrado el ingreso para crear su póliza contable.", "Aviso",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				lblBtnAccountantPolicy.Cancel = true;
			}
			else
				lblBtnAccountantPolicy.Cancel = false;
		}

		/// <summary>
		/// This handler does not read Variables. Any return from the accounting-entry window sets
		/// the flag to true.
		/// </summary>
		private void lblBtnAccountantPolicy_OpenToReturn(object sender, System.EventArgs e)
		{
			// Once an entry is linked, the income is locked the same way as a cancelled one.
			if(IncomeAccPolicy(true))
			{
				// ComponentsMode(false) locks the fields, and the lines below disable every status
				// button and the accounting-entry button.
				ComponentsMode(false);
				lblBtnAccountantPolicy.Enabled = false;
				btnCancelIncome.Enabled = false;
				btnRegistry.Enabled = false;
				btnRegistryWithoutIdentify.Enabled = false;
                btnStatusOnTransit.Enabled = false;
            }
		}

		private void lblBtnCustomers_Click(object sender, EventArgs e)
		{
			// Variables is cleared before opening a search so leftover results from an earlier
			// search are not read on return.
			Variables.Clear();
		}

		/// <summary>
		/// The documents search gets the same cleared Variables, so an old "selected_rows" list is
		/// not read on return.
		/// </summary>
		private void lblBtnAfectedDocs_Click(object sender, EventArgs e)
		{
			Variables.Clear();
		}

		private void lblBtnAfectedDocs_OpenToReturn(object sender, EventArgs e)
		{
			string afectedDocs = "";
			// Without "selected_rows" the current document list is kept. When rows come back, each
			// one's "code" becomes a line.
			if( Variables.ContainsKey("selected_rows") )
			{
				// The returned value is treated as an ArrayList of DataRow, and each row's "code"
				// column is used.
				foreach (DataRow rowSelect in (ArrayList)Variables["selected_rows"])
				{
					afectedDocs += rowSelect["code"].ToString()+",";
				}
				// A non-empty result replaces the whole list instead of adding to it. An empty
				// selection leaves the current lines unchanged.
				if(afectedDocs != "")
					mskTxtAfectedDocs.Lines = afectedDocs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			}
		}

		/// <summary>
		/// Limpia los recursos que est&eacute;n usando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so here only the base call does any
			// work.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pritelor.Suite.Erp.Forms.IncomeStdForm));
			this.gbxGralData = new System.Windows.Forms.GroupBox();
			this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.cmbPayType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblPayType = new System.Windows.Forms.Label();
			this.mskTxtReference = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblReference = new System.Windows.Forms.Label();
			this.cmbBankAcc = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblBankAcc = new System.Windows.Forms.Label();
			this.dtPickerIncomeDate = new System.Windows.Forms.DateTimePicker();
			this.lblDate = new System.Windows.Forms.Label();
			this.cmbEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblEnterprise = new System.Windows.Forms.Label();
			this.gbxSeparator = new System.Windows.Forms.GroupBox();
			this.mskTxtVirtualBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblVirtualBalance = new System.Windows.Forms.Label();
			this.mskTxtAvailableBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAvailableBalance = new System.Windows.Forms.Label();
			this.gbxIncomes = new System.Windows.Forms.GroupBox();
			this.lblConcept = new System.Windows.Forms.Label();
			this.cmbConcept = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtComments = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblComments = new System.Windows.Forms.Label();
			this.mskTxtAfectedDocs = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBtnAfectedDocs = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtCustomers = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBtnCustomers = new Pritelor.Next.Windows.Forms.LabelButton();
			this.cmbCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtIncomeAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblIncomeAmt = new System.Windows.Forms.Label();
			this.lblBtnAccountantPolicy = new Pritelor.Next.Windows.Forms.LabelButton();
			this.btnRegistryWithoutIdentify = new System.Windows.Forms.Button();
			this.btnRegistry = new System.Windows.Forms.Button();
			this.btnStatusOnTransit = new System.Windows.Forms.Button();
			this.btnCancelIncome = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.gbxGralData.SuspendLayout();
			this.gbxIncomes.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxGralData
			// 
			this.gbxGralData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxGralData.Controls.Add(this.cmbStatus);
			this.gbxGralData.Controls.Add(this.lblStatus);
			this.gbxGralData.Controls.Add(this.cmbPayType);
			this.gbxGralData.Controls.Add(this.lblPayType);
			this.gbxGralData.Controls.Add(this.mskTxtReference);
			this.gbxGralData.Controls.Add(this.lblReference);
			this.gbxGralData.Controls.Add(this.cmbBankAcc);
			this.gbxGralData.Controls.Add(this.lblBankAcc);
			this.gbxGralData.Controls.Add(this.dtPickerIncomeDate);
			this.gbxGralData.Controls.Add(this.lblDate);
			this.gbxGralData.Controls.Add(this.cmbEnterprise);
			this.gbxGralData.Controls.Add(this.lblEnterprise);
			this.gbxGralData.Controls.Add(this.gbxSeparator);
			this.gbxGralData.Controls.Add(this.mskTxtVirtualBalance);
			this.gbxGralData.Controls.Add(this.lblVirtualBalance);
			this.gbxGralData.Controls.Add(this.mskTxtAvailableBalance);
			this.gbxGralData.Controls.Add(this.lblAvailableBalance);
			this.gbxGralData.Location = new System.Drawing.Point(12, 6);
			this.gbxGralData.Name = "gbxGralData";
			this.gbxGralData.Size = new System.Drawing.Size(768, 136);
			this.gbxGralData.TabIndex = 0;
			this.gbxGralData.TabStop = false;
			this.gbxGralData.Text = "Datos Generales";
			// 
			// cmbStatus
			// 
			this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStatus.Enabled = false;
			this.cmbStatus.FormattingEnabled = true;
			this.cmbStatus.Location = new System.Drawing.Point(599, 67);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbStatus.TabIndex = 16;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(504, 70);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(45, 13);
			this.lblStatus.TabIndex = 15;
			this.lblStatus.Text = "Estatus:";
			// 
			// cmbPayType
			// 
			this.cmbPayType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPayType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPayType.FormattingEnabled = true;
			this.cmbPayType.Location = new System.Drawing.Point(347, 94);
			this.cmbPayType.Name = "cmbPayType";
			this.cmbPayType.Size = new System.Drawing.Size(140, 21);
			this.cmbPayType.TabIndex = 14;
			// 
			// lblPayType
			// 
			this.lblPayType.AutoSize = true;
			this.lblPayType.Location = new System.Drawing.Point(252, 97);
			this.lblPayType.Name = "lblPayType";
			this.lblPayType.Size = new System.Drawing.Size(82, 13);
			this.lblPayType.TabIndex = 13;
			this.lblPayType.Text = "Forma de Pago:";
			// 
			// mskTxtReference
			// 
			this.mskTxtReference.AllowBlank = true;
			this.mskTxtReference.AllowQuotes = false;
			this.mskTxtReference.ExpErrorMessage = "";
			this.mskTxtReference.Expression = "";
			this.mskTxtReference.ForceValidation = false;
			this.mskTxtReference.Location = new System.Drawing.Point(599, 95);
			this.mskTxtReference.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtReference.Max = 1.7976931348623157E+308;
			this.mskTxtReference.Min = 0;
			this.mskTxtReference.Name = "mskTxtReference";
			this.mskTxtReference.RangeValidator = false;
			this.mskTxtReference.Size = new System.Drawing.Size(140, 20);
			this.mskTxtReference.TabIndex = 12;
			// 
			// lblReference
			// 
			this.lblReference.AutoSize = true;
			this.lblReference.Location = new System.Drawing.Point(504, 98);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(62, 13);
			this.lblReference.TabIndex = 11;
			this.lblReference.Text = "Referencia:";
			// 
			// cmbBankAcc
			// 
			this.cmbBankAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbBankAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBankAcc.FormattingEnabled = true;
			this.cmbBankAcc.Location = new System.Drawing.Point(347, 67);
			this.cmbBankAcc.Name = "cmbBankAcc";
			this.cmbBankAcc.Size = new System.Drawing.Size(140, 21);
			this.cmbBankAcc.TabIndex = 10;
			// 
			// lblBankAcc
			// 
			this.lblBankAcc.AutoSize = true;
			this.lblBankAcc.Location = new System.Drawing.Point(252, 70);
			this.lblBankAcc.Name = "lblBankAcc";
			this.lblBankAcc.Size = new System.Drawing.Size(89, 13);
			this.lblBankAcc.TabIndex = 9;
			this.lblBankAcc.Text = "Cuenta Bancaria:";
			// 
			// dtPickerIncomeDate
			// 
			this.dtPickerIncomeDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerIncomeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerIncomeDate.Location = new System.Drawing.Point(86, 94);
			this.dtPickerIncomeDate.Name = "dtPickerIncomeDate";
			this.dtPickerIncomeDate.Size = new System.Drawing.Size(140, 20);
			this.dtPickerIncomeDate.TabIndex = 8;
			// 
			// lblDate
			// 
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new System.Drawing.Point(20, 97);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(40, 13);
			this.lblDate.TabIndex = 7;
			this.lblDate.Text = "Fecha:";
			// 
			// cmbEnterprise
			// 
			this.cmbEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbEnterprise.FormattingEnabled = true;
			this.cmbEnterprise.Location = new System.Drawing.Point(86, 67);
			this.cmbEnterprise.Name = "cmbEnterprise";
			this.cmbEnterprise.Size = new System.Drawing.Size(140, 21);
			this.cmbEnterprise.TabIndex = 6;
			this.cmbEnterprise.SelectedIndexChanged += new System.EventHandler(this.cmbEnterprise_SelectedIndexChanged);
			// 
			// lblEnterprise
			// 
			this.lblEnterprise.AutoSize = true;
			this.lblEnterprise.Location = new System.Drawing.Point(20, 70);
			this.lblEnterprise.Name = "lblEnterprise";
			this.lblEnterprise.Size = new System.Drawing.Size(51, 13);
			this.lblEnterprise.TabIndex = 5;
			this.lblEnterprise.Text = "Empresa:";
			// 
			// gbxSeparator
			// 
			this.gbxSeparator.Location = new System.Drawing.Point(6, 46);
			this.gbxSeparator.Name = "gbxSeparator";
			this.gbxSeparator.Size = new System.Drawing.Size(756, 10);
			this.gbxSeparator.TabIndex = 4;
			this.gbxSeparator.TabStop = false;
			// 
			// mskTxtVirtualBalance
			// 
			this.mskTxtVirtualBalance.AllowBlank = true;
			this.mskTxtVirtualBalance.AllowQuotes = false;
			this.mskTxtVirtualBalance.ExpErrorMessage = "";
			this.mskTxtVirtualBalance.Expression = "";
			this.mskTxtVirtualBalance.ForceValidation = false;
			this.mskTxtVirtualBalance.Location = new System.Drawing.Point(599, 20);
			this.mskTxtVirtualBalance.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtVirtualBalance.Max = 1.7976931348623157E+308;
			this.mskTxtVirtualBalance.Min = 0;
			this.mskTxtVirtualBalance.Name = "mskTxtVirtualBalance";
			this.mskTxtVirtualBalance.RangeValidator = false;
			this.mskTxtVirtualBalance.ReadOnly = true;
			this.mskTxtVirtualBalance.Size = new System.Drawing.Size(140, 20);
			this.mskTxtVirtualBalance.TabIndex = 3;
			// 
			// lblVirtualBalance
			// 
			this.lblVirtualBalance.AutoSize = true;
			this.lblVirtualBalance.Location = new System.Drawing.Point(517, 23);
			this.lblVirtualBalance.Name = "lblVirtualBalance";
			this.lblVirtualBalance.Size = new System.Drawing.Size(76, 13);
			this.lblVirtualBalance.TabIndex = 2;
			this.lblVirtualBalance.Text = "Saldo Teórico:";
			// 
			// mskTxtAvailableBalance
			// 
			this.mskTxtAvailableBalance.AllowBlank = true;
			this.mskTxtAvailableBalance.AllowQuotes = false;
			this.mskTxtAvailableBalance.ExpErrorMessage = "";
			this.mskTxtAvailableBalance.Expression = "";
			this.mskTxtAvailableBalance.ForceValidation = false;
			this.mskTxtAvailableBalance.Location = new System.Drawing.Point(347, 20);
			this.mskTxtAvailableBalance.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtAvailableBalance.Max = 1.7976931348623157E+308;
			this.mskTxtAvailableBalance.Min = 0;
			this.mskTxtAvailableBalance.Name = "mskTxtAvailableBalance";
			this.mskTxtAvailableBalance.RangeValidator = false;
			this.mskTxtAvailableBalance.ReadOnly = true;
			this.mskTxtAvailableBalance.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAvailableBalance.TabIndex = 1;
			// 
			// lblAvailableBalance
			// 
			this.lblAvailableBalance.AutoSize = true;
			this.lblAvailableBalance.Location = new System.Drawing.Point(252, 23);
			this.lblAvailableBalance.Name = "lblAvailableBalance";
			this.lblAvailableBalance.Size = new System.Drawing.Size(89, 13);
			this.lblAvailableBalance.TabIndex = 0;
			this.lblAvailableBalance.Text = "Saldo Disponible:";
			// 
			// gbxIncomes
			// 
			this.gbxIncomes.Controls.Add(this.lblConcept);
			this.gbxIncomes.Controls.Add(this.cmbConcept);
			this.gbxIncomes.Controls.Add(this.mskTxtComments);
			this.gbxIncomes.Controls.Add(this.lblComments);
			this.gbxIncomes.Controls.Add(this.mskTxtAfectedDocs);
			this.gbxIncomes.Controls.Add(this.lblBtnAfectedDocs);
			this.gbxIncomes.Controls.Add(this.mskTxtCustomers);
			this.gbxIncomes.Controls.Add(this.lblBtnCustomers);
			this.gbxIncomes.Controls.Add(this.cmbCurrency);
			this.gbxIncomes.Controls.Add(this.mskTxtIncomeAmt);
			this.gbxIncomes.Controls.Add(this.lblIncomeAmt);
			this.gbxIncomes.Location = new System.Drawing.Point(12, 148);
			this.gbxIncomes.Name = "gbxIncomes";
			this.gbxIncomes.Size = new System.Drawing.Size(768, 183);
			this.gbxIncomes.TabIndex = 1;
			this.gbxIncomes.TabStop = false;
			// 
			// lblConcept
			// 
			this.lblConcept.AutoSize = true;
			this.lblConcept.Location = new System.Drawing.Point(20, 88);
			this.lblConcept.Name = "lblConcept";
			this.lblConcept.Size = new System.Drawing.Size(56, 13);
			this.lblConcept.TabIndex = 25;
			this.lblConcept.Text = "Concepto:";
			// 
			// cmbConcept
			// 
			this.cmbConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbConcept.FormattingEnabled = true;
			this.cmbConcept.Location = new System.Drawing.Point(115, 85);
			this.cmbConcept.Name = "cmbConcept";
			this.cmbConcept.Size = new System.Drawing.Size(236, 21);
			this.cmbConcept.TabIndex = 24;
			// 
			// mskTxtComments
			// 
			this.mskTxtComments.AllowBlank = true;
			this.mskTxtComments.AllowQuotes = false;
			this.mskTxtComments.ExpErrorMessage = "";
			this.mskTxtComments.Expression = "";
			this.mskTxtComments.ForceValidation = false;
			this.mskTxtComments.Location = new System.Drawing.Point(115, 115);
			this.mskTxtComments.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtComments.Max = 1.7976931348623157E+308;
			this.mskTxtComments.Min = 0;
			this.mskTxtComments.Multiline = true;
			this.mskTxtComments.Name = "mskTxtComments";
			this.mskTxtComments.RangeValidator = false;
			this.mskTxtComments.Size = new System.Drawing.Size(236, 52);
			this.mskTxtComments.TabIndex = 23;
			// 
			// lblComments
			// 
			this.lblComments.AutoSize = true;
			this.lblComments.Location = new System.Drawing.Point(20, 115);
			this.lblComments.Name = "lblComments";
			this.lblComments.Size = new System.Drawing.Size(68, 13);
			this.lblComments.TabIndex = 22;
			this.lblComments.Text = "Comentarios:";
			// 
			// mskTxtAfectedDocs
			// 
			this.mskTxtAfectedDocs.AllowBlank = true;
			this.mskTxtAfectedDocs.AllowQuotes = false;
			this.mskTxtAfectedDocs.ExpErrorMessage = "";
			this.mskTxtAfectedDocs.Expression = "";
			this.mskTxtAfectedDocs.ForceValidation = false;
			this.mskTxtAfectedDocs.Location = new System.Drawing.Point(526, 56);
			this.mskTxtAfectedDocs.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtAfectedDocs.Max = 1.7976931348623157E+308;
			this.mskTxtAfectedDocs.Min = 0;
			this.mskTxtAfectedDocs.Multiline = true;
			this.mskTxtAfectedDocs.Name = "mskTxtAfectedDocs";
			this.mskTxtAfectedDocs.RangeValidator = false;
			this.mskTxtAfectedDocs.ReadOnly = true;
			this.mskTxtAfectedDocs.Size = new System.Drawing.Size(213, 111);
			this.mskTxtAfectedDocs.TabIndex = 21;
			// 
			// lblBtnAfectedDocs
			// 
			this.lblBtnAfectedDocs.Cancel = false;
			this.lblBtnAfectedDocs.Control = this.mskTxtAfectedDocs;
			this.lblBtnAfectedDocs.DialogAssemblyClass = "SalesInvoiceSearchForm";
			this.lblBtnAfectedDocs.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnAfectedDocs.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnAfectedDocs.Location = new System.Drawing.Point(380, 53);
			this.lblBtnAfectedDocs.Name = "lblBtnAfectedDocs";
			this.lblBtnAfectedDocs.ParentForm = this;
			this.lblBtnAfectedDocs.Size = new System.Drawing.Size(140, 23);
			this.lblBtnAfectedDocs.TabIndex = 20;
			this.lblBtnAfectedDocs.Text = "Documentos Afectados";
			this.lblBtnAfectedDocs.UseVisualStyleBackColor = true;
			this.lblBtnAfectedDocs.OpenToReturn += new System.EventHandler(this.lblBtnAfectedDocs_OpenToReturn);
			this.lblBtnAfectedDocs.Click += new System.EventHandler(this.lblBtnAfectedDocs_Click);
			// 
			// mskTxtCustomers
			// 
			this.mskTxtCustomers.AllowBlank = true;
			this.mskTxtCustomers.AllowQuotes = false;
			this.mskTxtCustomers.ExpErrorMessage = "";
			this.mskTxtCustomers.Expression = "";
			this.mskTxtCustomers.ForceValidation = false;
			this.mskTxtCustomers.Location = new System.Drawing.Point(115, 56);
			this.mskTxtCustomers.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtCustomers.Max = 1.7976931348623157E+308;
			this.mskTxtCustomers.Min = 0;
			this.mskTxtCustomers.Name = "mskTxtCustomers";
			this.mskTxtCustomers.RangeValidator = false;
			this.mskTxtCustomers.ReadOnly = true;
			this.mskTxtCustomers.Size = new System.Drawing.Size(236, 20);
			this.mskTxtCustomers.TabIndex = 19;
			// 
			// lblBtnCustomers
			// 
			this.lblBtnCustomers.Cancel = false;
			this.lblBtnCustomers.Control = null;
			this.lblBtnCustomers.DialogAssemblyClass = "SearchBPartnerStdForm";
			this.lblBtnCustomers.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnCustomers.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnCustomers.Location = new System.Drawing.Point(23, 53);
			this.lblBtnCustomers.Name = "lblBtnCustomers";
			this.lblBtnCustomers.ParentForm = this;
			this.lblBtnCustomers.Size = new System.Drawing.Size(75, 23);
			this.lblBtnCustomers.TabIndex = 18;
			this.lblBtnCustomers.Text = "Clientes";
			this.lblBtnCustomers.UseVisualStyleBackColor = true;
			this.lblBtnCustomers.OpenToReturn += new System.EventHandler(this.lblBtnCustomers_OpenToReturn);
			this.lblBtnCustomers.Click += new System.EventHandler(this.lblBtnCustomers_Click);
			// 
			// cmbCurrency
			// 
			this.cmbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCurrency.FormattingEnabled = true;
			this.cmbCurrency.Location = new System.Drawing.Point(271, 22);
			this.cmbCurrency.Name = "cmbCurrency";
			this.cmbCurrency.Size = new System.Drawing.Size(80, 21);
			this.cmbCurrency.TabIndex = 17;
			// 
			// mskTxtIncomeAmt
			// 
			this.mskTxtIncomeAmt.AllowBlank = true;
			this.mskTxtIncomeAmt.AllowQuotes = false;
			this.mskTxtIncomeAmt.ExpErrorMessage = "";
			this.mskTxtIncomeAmt.Expression = "";
			this.mskTxtIncomeAmt.ForceValidation = false;
			this.mskTxtIncomeAmt.Location = new System.Drawing.Point(115, 22);
			this.mskTxtIncomeAmt.Masked = Pritelor.Next.Windows.Forms.Mask.MONEY;
			this.mskTxtIncomeAmt.Max = 1.7976931348623157E+308;
			this.mskTxtIncomeAmt.Min = 0;
			this.mskTxtIncomeAmt.Name = "mskTxtIncomeAmt";
			this.mskTxtIncomeAmt.RangeValidator = false;
			this.mskTxtIncomeAmt.Size = new System.Drawing.Size(140, 20);
			this.mskTxtIncomeAmt.TabIndex = 3;
			// 
			// lblIncomeAmt
			// 
			this.lblIncomeAmt.AutoSize = true;
			this.lblIncomeAmt.Location = new System.Drawing.Point(20, 25);
			this.lblIncomeAmt.Name = "lblIncomeAmt";
			this.lblIncomeAmt.Size = new System.Drawing.Size(82, 13);
			this.lblIncomeAmt.TabIndex = 2;
			this.lblIncomeAmt.Text = "La Cantidad de:";
			// 
			// lblBtnAccountantPolicy
			// 
			this.lblBtnAccountantPolicy.Cancel = false;
			this.lblBtnAccountantPolicy.Control = null;
			this.lblBtnAccountantPolicy.DialogAssemblyClass = "PolicyIntegrationForm";
			this.lblBtnAccountantPolicy.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnAccountantPolicy.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnAccountantPolicy.Location = new System.Drawing.Point(12, 337);
			this.lblBtnAccountantPolicy.Name = "lblBtnAccountantPolicy";
			this.lblBtnAccountantPolicy.ParentForm = this;
			this.lblBtnAccountantPolicy.Size = new System.Drawing.Size(110, 23);
			this.lblBtnAccountantPolicy.TabIndex = 2;
			this.lblBtnAccountantPolicy.Text = "Póliza Contable";
			this.lblBtnAccountantPolicy.UseVisualStyleBackColor = true;
			this.lblBtnAccountantPolicy.OpenToReturn += new System.EventHandler(this.lblBtnAccountantPolicy_OpenToReturn);
			this.lblBtnAccountantPolicy.Click += new System.EventHandler(this.lblBtnAccountantPolicy_Click);
			// 
			// btnRegistryWithoutIdentify
			// 
			this.btnRegistryWithoutIdentify.Location = new System.Drawing.Point(175, 337);
			this.btnRegistryWithoutIdentify.Name = "btnRegistryWithoutIdentify";
			this.btnRegistryWithoutIdentify.Size = new System.Drawing.Size(130, 23);
			this.btnRegistryWithoutIdentify.TabIndex = 3;
			this.btnRegistryWithoutIdentify.Text = "Registrar por Identificar";
			this.btnRegistryWithoutIdentify.UseVisualStyleBackColor = true;
			this.btnRegistryWithoutIdentify.Click += new System.EventHandler(this.btnRegistryWithoutIdentify_Click);
			// 
			// btnRegistry
			// 
			this.btnRegistry.Location = new System.Drawing.Point(311, 337);
			this.btnRegistry.Name = "btnRegistry";
			this.btnRegistry.Size = new System.Drawing.Size(75, 23);
			this.btnRegistry.TabIndex = 4;
			this.btnRegistry.Text = "Registrar";
			this.btnRegistry.UseVisualStyleBackColor = true;
			this.btnRegistry.Click += new System.EventHandler(this.btnRegistry_Click);
			// 
			// btnStatusOnTransit
			// 
			this.btnStatusOnTransit.Location = new System.Drawing.Point(392, 337);
			this.btnStatusOnTransit.Name = "btnStatusOnTransit";
			this.btnStatusOnTransit.Size = new System.Drawing.Size(110, 23);
			this.btnStatusOnTransit.TabIndex = 5;
			this.btnStatusOnTransit.Text = "Marcar en Tránsito";
			this.btnStatusOnTransit.UseVisualStyleBackColor = true;
			this.btnStatusOnTransit.Click += new System.EventHandler(this.btnStatusOnTransit_Click);
			// 
			// btnCancelIncome
			// 
			this.btnCancelIncome.Location = new System.Drawing.Point(508, 337);
			this.btnCancelIncome.Name = "btnCancelIncome";
			this.btnCancelIncome.Size = new System.Drawing.Size(110, 23);
			this.btnCancelIncome.TabIndex = 6;
			this.btnCancelIncome.Text = "Cancelar Ingreso";
			this.btnCancelIncome.UseVisualStyleBackColor = true;
			this.btnCancelIncome.Click += new System.EventHandler(this.btnCancelIncome_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(624, 337);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 7;
			this.btnPrint.Text = "Imprimir";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(705, 337);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "Cerrar";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// IncomeStdForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 366);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnCancelIncome);
			this.Controls.Add(this.btnStatusOnTransit);
			this.Controls.Add(this.btnRegistry);
			this.Controls.Add(this.btnRegistryWithoutIdentify);
			this.Controls.Add(this.lblBtnAccountantPolicy);
			this.Controls.Add(this.gbxIncomes);
			this.Controls.Add(this.gbxGralData);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(800, 400);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(800, 400);
			this.Name = "IncomeStdForm";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ingresos";
			this.gbxGralData.ResumeLayout(false);
			this.gbxGralData.PerformLayout();
			this.gbxIncomes.ResumeLayout(false);
			this.gbxIncomes.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
