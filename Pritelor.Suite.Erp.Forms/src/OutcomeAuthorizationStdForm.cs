/*
 * Shows a treasury outcome in disabled controls and records an accept or reject decision on it
 * within an authorization workflow. InitializeControls gives the form's DataHelper to the three
 * treasury objects, fills the lookup combos, loads the outcome (and an optional linked income)
 * named by the workflow's parameters, then shows the available balance for the selected company
 * and bank account. The base form's BeforeAcceptWorkFlow and BeforeRejectWorkFlow events call
 * AcceptOutcome or RejectOutcome. Each of these writes a new status to the outcome and, when an
 * income was loaded, to that income. The combos must be filled before the outcome is loaded,
 * because loading selects items by value.
 */
using System;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Security;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class OutcomeAuthorizationStdForm : AuthForm
	{
		#region Members

		/// <summary>
		/// The outcome being authorized; LoadOutcome fills it, and its ID keys both status updates.
		/// </summary>
		private TreasuryOutcome treasuryOutcome = new TreasuryOutcome();
		/// <summary>
		/// Loaded only when the workflow parameters carry treasury_incomes_id; Accept and Reject
		/// update it only when its ID is above zero.
		/// </summary>
		private TreasuryIncome treasuryIncome = new TreasuryIncome();
		private TreasuryOperation treasuryOp = new TreasuryOperation();
		/// <summary>
		/// One parameter table reused by the balance search and both outcome updates; each user
		/// clears it first, so keys from an earlier call don't reach the next query.
		/// </summary>
		private Hashtable outcomeParams = new Hashtable();

		#endregion
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBeneficiary;
		private System.Windows.Forms.Label lblBeneficiary;
		private System.Windows.Forms.Label lblProject;
		private Pritelor.Next.Windows.Forms.ComboBox cmbProject;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReference;
		private System.Windows.Forms.Label lblReference;
		private System.Windows.Forms.GroupBox gbxGralInfo;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtApplicant;
		private System.Windows.Forms.Label lblApplicant;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtOutcomeAmt;
		private System.Windows.Forms.Label lblOutcomeAmt;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAffectedDocs;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtComments;
		private System.Windows.Forms.Label lblComments;
		private System.Windows.Forms.Label lblAffectedDocs;
		private Pritelor.Next.Windows.Forms.ComboBox cmbConcept;
		private System.Windows.Forms.Label lblConcept;
		private System.Windows.Forms.GroupBox gbxGralData;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCheckNum;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAvailableBalance;
		private System.Windows.Forms.Label lblOutcomeDate;
		private System.Windows.Forms.DateTimePicker dtPickerOutcomeDate;
		private System.Windows.Forms.Label lblStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbPaymentTypes;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
		private System.Windows.Forms.Label lblPaymentType;
		private System.Windows.Forms.Label lblCheckNum;
		private Pritelor.Next.Windows.Forms.ComboBox cmbEnterprise;
		private System.Windows.Forms.Label lblEnterprise;
		private System.Windows.Forms.Label lblAvailableBalance;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBanksAcc;
		private System.Windows.Forms.Label lblBanksAcc;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCurrency;
		private System.ComponentModel.IContainer components = null;

		public OutcomeAuthorizationStdForm() : base()
		{
			//Builds UI Controls
			InitializeComponent();
		}

		#region Methods

		/// <summary>
		/// Pulls the outcome id from the workflow's parameters, loads the record and copies each
		/// field into its control. Combos are matched by SelectedValue, so FillComboBoxes must
		/// already have bound them.
		/// </summary>
		private void LoadOutcomeInfo()
		{
			System.Collections.Hashtable @params = GetParameters(workFlowId);
			// A failed load shows the message, disposes the form and returns without filling the
			// controls.
			if (!treasuryOutcome.LoadOutcome(Convert.ToInt32(@params["treasury_outcomes_id"])))
			{
				MessageBox.Show("Error al cargar los datos del egreso.\nFavor intentarlo de nuevo.\nSi el error persiste contactar al administrador", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.Dispose(true);
				return;
			}

			// A linked income is optional; without the key, treasuryIncome stays unloaded and the
			// status updates skip it.
			if (@params.ContainsKey("treasury_incomes_id"))
                treasuryIncome.LoadIncome(Convert.ToInt32(@params["treasury_incomes_id"]));

            this.dtPickerOutcomeDate.Value = treasuryOutcome.OutcomeDate;
            // Company is set before bank account because a changed company selection raises
            // cmbEnterprise_SelectedIndexChanged. That handler rebinds cmbBanksAcc to this
            // company's accounts, so the account set next can then be matched.
            cmbEnterprise.SelectedValue = treasuryOutcome.CompanyID;
			cmbBanksAcc.SelectedValue = treasuryOutcome.BankAccountID;
			cmbPaymentTypes.SelectedValue = treasuryOutcome.PaymentTypeID;
			cmbProject.SelectedValue = treasuryOutcome.ProjectID;
			cmbStatus.SelectedValue = treasuryOutcome.StatusID;
            cmbCurrency.SelectedValue = treasuryOutcome.CurrencyID;
			cmbConcept.SelectedValue = treasuryOutcome.ConceptID;
			mskTxtCheckNum.Text = treasuryOutcome.CheckCode;
			mskTxtReference.Text = treasuryOutcome.Reference;
            // Formats with the current culture's currency pattern, e.g. 1500 shows as "$1,500.00"
            // under en-US.
            mskTxtOutcomeAmt.Text = treasuryOutcome.Amount.ToString("c");
            mskTxtBeneficiary.Text = treasuryOutcome.Beneficiary;
            mskTxtComments.Text = treasuryOutcome.Comments;

            // Joins the affected documents with trailing commas and splits them back into one line
            // each. For example, docs 101 and 102 give "101,102,", which becomes {"101","102"};
            // RemoveEmptyEntries drops the empty tail. An empty list leaves the box as it was.
            string affectedDocs = "";
            for (int i = 0; i < treasuryOutcome.AffectedDocs.Count; i++)
            {
                affectedDocs += treasuryOutcome.AffectedDocs[i].ToString() + ",";
            }
            if (affectedDocs != "")
                mskTxtAffectedDocs.Lines = affectedDocs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            // Requester's business-partner name for this workflow; a missing row gives null and a
            // null column gives DBNull, and both leave the applicant box blank.
            object applicantName = DataHelper.QueryScalar("SELECT bp.name FROM workflows w "
                                                + " INNER JOIN business_partners bp ON bp.bpartner_id = w.requester_bpartner_id "
                                                + " WHERE w.wrk_flw_id = " + workFlowId);
            if (applicantName != DBNull.Value && applicantName != null)
                mskTxtApplicant.Text = applicantName.ToString();
        }

		/// <summary>
		/// Binds each lookup combo to its activated, non-deleted rows. The company combo is bound
		/// first because the bank-account query reads its SelectedValue right after, using
		/// whichever company the binding left selected.
		/// </summary>
		private void FillComboBoxes()
		{
            SqlHelper.ComboBox(this.cmbEnterprise, "companies", "company_id", "name", "-1",
                                " activated LIKE '1' AND deleted <> '1' ", "ORDER BY name ASC");
			// COALESCE keeps the bank name in the display text when the account number is null,
			// since concatenating with NULL in SQL yields NULL.
			SqlHelper.ComboBoxDataRow(this.cmbBanksAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account "
													 + "FROM bank_accounts ba "
													 + "INNER JOIN banks b ON b.bank_id = ba.bank_id "
													 + "WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = "
                                                     + cmbEnterprise.SelectedValue.ToString(), "bank_account_id", "bank_account", "-1");
            SqlHelper.ComboBox(this.cmbStatus, "treasury_outcome_status", "treasury_outcome_status_id",
                                "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY treasury_outcome_status_id ASC");
            SqlHelper.ComboBox(this.cmbPaymentTypes, "payment_type", "payment_type_id", "name", "-1",
                                " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
            SqlHelper.ComboBox(this.cmbProject, "projects", "project_id", "name", "-1",
                                " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
            SqlHelper.ComboBox(this.cmbConcept, "treasury_outcome_concept", "treasury_outcome_concept_id",
                                "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
            SqlHelper.ComboBox(this.cmbCurrency, "currency", "currency_id",
                                "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
        }

		/// <summary>
		/// Fills the balance box in one of three ways. If the search succeeds and returns a row, it
		/// shows that available_balance as currency. If it succeeds with no rows, it shows "$
		/// 0.00". If the search itself fails, it shows "N/A".
		/// </summary>
		private void LoadAvailableBalance(string companyID, string bankAccountID)
		{
			this.outcomeParams.Clear();
            this.outcomeParams.Add("@company_id@", companyID, "False");
			this.outcomeParams.Add("@bank_account_id@", bankAccountID, "False");
			if (treasuryOp.SearchAvailableBalances(outcomeParams))
			{
				if (treasuryOp.DataHelper.Next())
					this.mskTxtAvailableBalance.Text = Convert.ToDouble(treasuryOp.DataHelper.FieldValue("available_balance")).ToString("c");
				else
					this.mskTxtAvailableBalance.Text = "$ 0.00";
			}
			else
				this.mskTxtAvailableBalance.Text = "N/A";
		}

		/// <summary>
		/// Moves the outcome to status 3 and stamps the session user as authorizer and updater.
		/// Only after that update succeeds is a linked income set to status 1 and saved. The
		/// success message follows once the outcome itself is updated, after any income error
		/// message.
		/// </summary>
		private void AcceptOutcome()
		{
            this.outcomeParams.Clear();
            this.outcomeParams.Add("@treasury_outcomes_id@", treasuryOutcome.ID, "False");
            this.outcomeParams.Add("@treasury_outcome_status_id@", 3, "False");
            this.outcomeParams.Add("@authorized_by@", this.AppSession.UserId, "False");
            this.outcomeParams.Add("@updated_by@", this.AppSession.UserId, "False");

            if (treasuryOp.UpdateOutcome(outcomeParams))
            {
                if (treasuryIncome.ID > 0)
                {
                    treasuryIncome.StatusID = 1;
                    if (!treasuryOp.UpdateIncome(treasuryIncome, this.AppSession.UserId))
                        MessageBox.Show("Error al tratar de autorizar el egreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                MessageBox.Show("El egreso ha sido autorizado exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show("Error al tratar de autorizar el egreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Same flow as AcceptOutcome but writes status 4 to both outcome and linked income and
		/// sets no authorizer.
		/// </summary>
		private void RejectOutcome()
		{
            this.outcomeParams.Clear();
            this.outcomeParams.Add("@treasury_outcomes_id@", treasuryOutcome.ID, "False");
            this.outcomeParams.Add("@treasury_outcome_status_id@", 4, "False");
            this.outcomeParams.Add("@updated_by@", this.AppSession.UserId, "False");

            if (treasuryOp.UpdateOutcome(outcomeParams))
            {
                if (treasuryIncome.ID > 0)
                {
                    treasuryIncome.StatusID = 4;
                    if (!treasuryOp.UpdateIncome(treasuryIncome, this.AppSession.UserId))
                        MessageBox.Show("Error al tratar de rechazar el egreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                MessageBox.Show("El egreso ha sido rechazado exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show("Error al tratar de rechazar el egreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Order matters here. The DataHelpers must be assigned before any query runs, combos must
		/// be filled before LoadOutcomeInfo selects by value, and the balance lookup reads the
		/// selections that loading made.
		/// </summary>
		protected override void InitializeControls()
		{
			//Initialize main WorkFlow Form
			base.InitializeControls();

            //Initializa controls and loading init values
            treasuryOp.DataHelper = this.DataHelper;
            // The outcome and income load their records through the same DataHelper as the form
            // and treasuryOp.
            treasuryOutcome.DataHelper = this.DataHelper;
			treasuryIncome.DataHelper = this.DataHelper;
			
            Cursor = Cursors.WaitCursor;
            FillComboBoxes();
            LoadOutcomeInfo();
            // LoadOutcomeInfo disposes the form when the outcome can't be loaded; returning here
            // keeps the balance lookup and button setup off a disposed form.
            if (this.IsDisposed)
                return;
            LoadAvailableBalance(this.cmbEnterprise.SelectedValue.ToString(), this.cmbBanksAcc.SelectedValue.ToString());
            // Accept/reject buttons stay disabled only for an outcome whose StatusID is 5; any
            // other status enables them.
            this.EnableButtons = (treasuryOutcome.StatusID == 5) ? false : true;
			Cursor = Cursors.Default;
		}

		#endregion

        #region Controls Events

        /// <summary>
        /// Rebinds bank accounts to the newly selected company. A null SelectedValue, possible
        /// while the combo is being bound, makes ToString throw; the empty catch absorbs that and
        /// any query error, leaving the previous list in place.
        /// </summary>
        private void cmbEnterprise_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SqlHelper.ComboBoxDataRow(this.cmbBanksAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account "
                                                         + "FROM bank_accounts ba "
                                                         + "INNER JOIN banks b ON b.bank_id = ba.bank_id "
                                                         + "WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = "
                                                         + cmbEnterprise.SelectedValue.ToString(), "bank_account_id", "bank_account", "-1");
            }
            catch { ;}
        }
        #endregion

        #region BaseEvents

        /// <summary>
        /// Raised by the base AuthForm before it accepts the workflow; the status change and its
        /// messages happen in AcceptOutcome, and nothing is passed back through the event
        /// arguments.
        /// </summary>
        private void OutcomeAuthorizationStdForm_BeforeAcceptWorkFlow(object sender, System.EventArgs e)
        {
            this.AcceptOutcome();
        }

        #endregion

        /// <summary>
        /// Reject counterpart of the accept handler, delegating the status change and messages to
        /// RejectOutcome.
        /// </summary>
        private void OutcomeAuthorizationStdForm_BeforeRejectWorkFlow(object sender, System.EventArgs e)
        {
            this.RejectOutcome();
        }
	}
}
