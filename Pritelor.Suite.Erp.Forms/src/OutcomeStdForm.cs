/*
 * Runs a single treasury outcome through its life on screen: new entry, editing, registration,
 * cancellation, authorization request and printing. InitializeControls hands the form's DataHelper
 * to the outcome object, the operation helper, SqlHelper and the report helper, fills the lookup
 * lists, and loads an existing outcome when the parent form passes "outcome_id". The button
 * handlers call private methods that check the in-memory treasuryOutcome and write it through
 * treasuryOp. Values returned from the lookup dialogs arrive through the Variables collection,
 * which the Click handlers empty before each dialog. Which buttons and fields stay enabled depends
 * on StatusID and HasAccountantPolicy.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Pritelor.Next.Windows.Forms;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Reports;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class OutcomeStdForm : SuiteForm
	{
		#region Atributos

		/// <summary>
		/// Holds the outcome being edited; its ID stays 0 until one is loaded, and the checks ID
		/// &gt; 0 below separate new outcomes from stored ones.
		/// </summary>
		private TreasuryOutcome treasuryOutcome = new TreasuryOutcome();
		private TreasuryOperation treasuryOp = new TreasuryOperation();
		private TreasuryRep repTreasury = new TreasuryRep();
		/// <summary>
		/// Starts at 1 but is overwritten from the session's "posID" variable in
		/// InitializeControls; it is only passed to InsertOutcome.
		/// </summary>
		private int posID = 1;

		#endregion

		#region Constructor

		public OutcomeStdForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Métodos

		private void ThemeVariables()
		{}
		private void FillComboBoxes()
		{
			// The "-1" argument pairs with the SelectedIndex > 0 checks in ValidateFields and
			// GetPrintParameters, which treat index 0 as no selection.
			SqlHelper.ComboBox( cmbEnterprise, "companies", "company_id", "name", "-1", " activated LIKE '1' AND deleted <> '1' ", "ORDER BY name ASC" );
			// The bank account list is filtered by whatever enterprise is selected at this point;
			// cmbEnterprise_SelectedIndexChanged runs the same query again whenever the enterprise
			// changes.
			SqlHelper.ComboBoxDataRow( cmbBankAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + Convert.ToInt32( cmbEnterprise.SelectedValue ).ToString(), "bank_account_id", "bank_account", "-1" );
			SqlHelper.ComboBox( cmbStatus, "treasury_outcome_status", "treasury_outcome_status_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY treasury_outcome_status_id ASC" );
			SqlHelper.ComboBox( cmbPaymentType, "payment_type", "payment_type_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC" );
			SqlHelper.ComboBox( cmbProject, "projects", "project_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC" );
			SqlHelper.ComboBox( cmbConcept, "invoice_concept", "invoice_concept_id", "name", null, "deleted != '1' AND activated = '1'", "order by name" );
			SqlHelper.ComboBox( cmbCurrency, "currency", "currency_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC" );
			
		}
		private void Registry()
		{
			// booleanFlag holds the inverse of validation, so true here means a field failed and
			// its message has already been shown.
			bool booleanFlag = !ValidateFields();
			
			if( booleanFlag ) return;
			
			// SetOutcomeProperties copies StatusID from the disabled cmbStatus, and the next line
			// then forces it to 1 for every registration, new or updated.
			SetOutcomeProperties();
			treasuryOutcome.StatusID = 1;
			booleanFlag = treasuryOutcome.ID > 0;
			
			if( booleanFlag )
			{
				// The result is negated again, so booleanFlag is true only when the update failed.
				booleanFlag = !treasuryOp.UpdateOutcome( treasuryOutcome, AppSession.UserId );
				
				if( !booleanFlag )
				{
					MessageBox.Show( "El egreso ha sido registrado exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				}
				else
				{
					MessageBox.Show( "Error al registrar el egreso.\nFavor intentarlo de nuevo.\nSi el problema persiste contactar al administrador.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					return;
				}
			}
			else
			{
				// posID is sent only on insert; updates of an already stored outcome do not use
				// it.
				booleanFlag = !treasuryOp.InsertOutcome( treasuryOutcome, posID, AppSession.UserId );
				
				if( !booleanFlag )
				{
					// After a successful insert the outcome is reloaded by its ID, so the object
					// matches the stored row before the later cancel, authorization and policy
					// actions read it.
					treasuryOutcome.LoadOutcome( treasuryOutcome.ID );
					MessageBox.Show( "El egreso ha sido registrado exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				}
				else
				{
					MessageBox.Show( "Error al registrar el egreso.\nFavor intentarlo de nuevo.\nSi el problema persiste contactar al administrador.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
					return;
				}
			}
			
			// Runs only on success because both failure branches return first.
			cmbStatus.SelectedValue = 1;
			
		}
		/// <summary>
		/// Checks fields top to bottom and stops at the first failure, showing its message and
		/// moving focus there; e.g. with no enterprise and no amount, only the enterprise message
		/// appears.
		/// </summary>
		private bool ValidateFields()
		{
			bool booleanFlag = cmbEnterprise.SelectedIndex > 0;
			
			if( !booleanFlag )
			{
				MessageBox.Show( "Favor de seleccionar una empresa.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				cmbEnterprise.Focus();
				return false;
			}
			
			booleanFlag = cmbBankAcc.SelectedIndex > 0;
			
			if( !booleanFlag )
			{
				MessageBox.Show( "Favor de seleccionar una cuenta bancaria.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				cmbBankAcc.Focus();
				return false;
			}
			
			booleanFlag = cmbProject.SelectedIndex > 0;
			
			if( !booleanFlag )
			{
				MessageBox.Show( "Favor de seleccionar un proyecto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				cmbProject.Focus();
				return false;
			}
			
			booleanFlag = cmbPaymentType.SelectedIndex > 0;
			
			if( !booleanFlag )
			{
				MessageBox.Show( "Favor de seleccionar la forma de pago.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				cmbPaymentType.Focus();
				return false;
			}
			
			booleanFlag = cmbCurrency.SelectedIndex > 0;
			
			if( !booleanFlag )
			{
				MessageBox.Show( "Favor de seleccionar el tipo de moneda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				cmbCurrency.Focus();
				return false;
			}
			
			booleanFlag = cmbConcept.SelectedIndex > 0;
			
			if( !booleanFlag )
			{
				MessageBox.Show( "Favor de seleccionar un concepto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				cmbConcept.Focus();
				return false;
			}
			
			booleanFlag = mskTxtOutcomeAmt.Text != "";
			
			if( !booleanFlag )
			{
				MessageBox.Show( "Favor de introducir la cantidad de egreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				mskTxtOutcomeAmt.Focus();
				return false;
			}
			
			booleanFlag = Convert.ToDouble( mskTxtOutcomeAmt.Text ) > 0;
			
			if( !booleanFlag )
			{
				MessageBox.Show( "Favor de introducir una cantidad mayor a cero.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				mskTxtOutcomeAmt.Focus();
				return false;
			}
			
			// The beneficiary box is read-only and filled only by lblBtnBeneficiary_OpenToReturn,
			// so focus goes to the button that opens the search dialog.
			booleanFlag = mskTxtBeneficiary.Text != "";
			
			if( !booleanFlag )
			{
				MessageBox.Show( "Favor de elegir al beneficiario.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				lblBtnBeneficiary.Focus();
				return false;
			}
			
			return true;
		}
		private void SetOutcomeProperties()
		{
			treasuryOutcome.CompanyID = Convert.ToInt32( cmbEnterprise.SelectedValue );
			treasuryOutcome.BankAccountID = Convert.ToInt32( cmbBankAcc.SelectedValue );
			treasuryOutcome.OutcomeDate = dtPickerDate.Value;
			treasuryOutcome.ProjectID = Convert.ToInt32( cmbProject.SelectedValue );
			treasuryOutcome.PaymentTypeID = Convert.ToInt32( cmbPaymentType.SelectedValue );
			treasuryOutcome.StatusID = Convert.ToInt32( cmbStatus.SelectedValue );
			treasuryOutcome.CheckCode = mskTxtCheckNumber.Text;
			treasuryOutcome.Reference = mskTxtReference.Text;
			// Rounded to two decimals before storing, e.g. 1234.567 is stored as 1234.57.
			treasuryOutcome.Amount = Math.Round( Convert.ToDouble( mskTxtOutcomeAmt.Text ), 2 );
			treasuryOutcome.CurrencyID = Convert.ToInt32( cmbCurrency.SelectedValue );
			treasuryOutcome.ConceptID = Convert.ToInt32( cmbConcept.SelectedValue );
			treasuryOutcome.Comments = mskTxtComments.Text;
			treasuryOutcome.Beneficiary = mskTxtBeneficiary.Text;
			
			// Clearing first keeps the list from growing on a second call; every row's "id" is
			// collected even though that column is hidden in the grid.
			treasuryOutcome.AffectedDocs.Clear();
			
			foreach( DataRow dr in ( ( DataView )dgdAffectedDocs.DataSource ).Table.Rows )
			{
				treasuryOutcome.AffectedDocs.Add( dr["id"].ToString() );
			}
			
		}
		/// <summary>
		/// Refuses, in order, outcomes never stored, those with an accounting policy, and those
		/// with rows shown in the affected documents grid.
		/// </summary>
		private void CancelOutcome()
		{
			bool booleanFlag = treasuryOutcome.ID <= 0;
			
			if( booleanFlag )
			{
				MessageBox.Show( "No se puede cancelar un egreso que no ha sido registrado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				return;
			}
			
			booleanFlag = treasuryOutcome.HasAccountantPolicy;
			
			if( booleanFlag )
			{
				MessageBox.Show( "No se puede cancelar un egreso que ya tenga una póliza contable generada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				return;
			}
			
			// The test uses the grid's visible row count, so any document attached through the
			// affected documents dialog blocks cancellation.
			booleanFlag = dgdAffectedDocs.VisibleRowCount > 0;
			
			if( booleanFlag )
			{
				MessageBox.Show( "No se puede cancelar un egreso que tenga facturas asignadas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				return;
			}
			
			// StatusID is set in memory before the write; on success the form becomes read-only
			// with the status shown as 5.
			treasuryOutcome.StatusID = 5;
			booleanFlag = treasuryOp.UpdateOutcome( treasuryOutcome, AppSession.UserId );
			
			if( booleanFlag )
			{
				ComponentsMode( false );
				cmbStatus.SelectedValue = 5;
				btnRegistry.Enabled = false;
				btnGetAuthorization.Enabled = false;
				btnCancelOutcome.Enabled = false;
				MessageBox.Show( "El egreso se canceló exitosamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
			}
			else
			{
				MessageBox.Show( "Error al cancelar el egreso.\nFavor intentarlo de nuevo.\nSi el problema persiste contactar al administrador.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
			}
		}
		
		/// <summary>
		/// Passing false makes the input fields read-only; cmbStatus, already disabled in the
		/// designer, and the action buttons are left to the callers.
		/// </summary>
		private void ComponentsMode( bool isDetail )
		{
			cmbEnterprise.Enabled = isDetail;
			cmbBankAcc.Enabled = isDetail;
			cmbConcept.Enabled = isDetail;
			cmbCurrency.Enabled = isDetail;
			cmbProject.Enabled = isDetail;
			cmbPaymentType.Enabled = isDetail;
			dtPickerDate.Enabled = isDetail;
			mskTxtCheckNumber.Enabled = isDetail;
			mskTxtReference.Enabled = isDetail;
			mskTxtOutcomeAmt.Enabled = isDetail;
			mskTxtComments.Enabled = isDetail;
			lblBtnAfectedDocs.Enabled = isDetail;
			lblBtnBeneficiary.Enabled = isDetail;
		}
		/// <summary>
		/// Sends the outcome ID as the only workflow parameter; any exception, including int.Parse
		/// failing on a non-numeric BpartnerId, is turned into a false result.
		/// </summary>
		private bool GenerateWorkFlow()
		{
			Parameter parameter = new Parameter();
			
			try
			{
				parameter.Name = "treasury_outcomes_id";
				parameter.Value = treasuryOutcome.ID.ToString();
				parameter.Description = "Id del egreso que se requiere autorizar";
				ArrayList parameters = new ArrayList();
				parameters.Add( parameter );
				// The session's DataHelper is replaced with this form's before the workflow
				// starts.
				AppSession.DataHelper = DataHelper;
				StartWorkFlow( 10, int.Parse( AppSession.BpartnerId ), 1, parameters );
				return true;
			}
			catch( Exception oException )
			{
				oException.ToString();
				return false;
			}
		}
		/// <summary>
		/// The reverse of CancelOutcome: authorization is only requested once an accounting policy
		/// exists, while cancellation is refused in that case.
		/// </summary>
		private void AskForAuthorization()
		{
			bool booleanFlag = treasuryOutcome.ID > 0;
			
			if( !booleanFlag )
			{
				MessageBox.Show( "No se puede solicitar autorización de un egreso que no ha sido registrado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				return;
			}
			
			booleanFlag = treasuryOutcome.HasAccountantPolicy;
			
			if( !booleanFlag )
			{
				MessageBox.Show( "No se puede solicitar autorización de un egreso sin haber generado una Póliza Contable.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
				return;
			}
			
			Cursor = Cursors.WaitCursor;
			// Example: an outcome at status 1 is written as 2; if the workflow then fails, 1 is
			// restored in memory and written again.
			int previousStatus = treasuryOutcome.StatusID;
			treasuryOutcome.StatusID = 2;
			// The status is written as 2 before the workflow starts. The && means the workflow
			// only starts if that update succeeded. If the workflow then fails, the previous
			// status is written back before the error message is shown.
			bool statusUpdated = treasuryOp.UpdateOutcome( treasuryOutcome, AppSession.UserId );
			booleanFlag = statusUpdated && GenerateWorkFlow();
			
			if( booleanFlag )
			{
				cmbStatus.SelectedValue = 2;
				btnGetAuthorization.Enabled = false;
				btnRegistry.Enabled = false;
				btnCancelOutcome.Enabled = false;
				Cursor = Cursors.Default;
				MessageBox.Show( "La autorización ha sido solicitada correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
			}
			else
			{
				treasuryOutcome.StatusID = previousStatus;
				// When the first update failed nothing was changed in storage, so only the
				// in-memory value is restored.
				if( statusUpdated ) treasuryOp.UpdateOutcome( treasuryOutcome, AppSession.UserId );
				Cursor = Cursors.Default;
				MessageBox.Show( "Error al solicitar la autorización del egreso.\nFavor intentarlo de nuevo.\nSi el problema persiste contactar al administrador.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
			}
		}
		/// <summary>
		/// Builds the placeholder-to-text map for the single-outcome report; a list left on index 0
		/// gives an empty string instead of reading the placeholder row.
		/// </summary>
		private Hashtable GetPrintParameters()
		{
			Hashtable parameters = new Hashtable();
			parameters.Add( "@company_name@", cmbEnterprise.SelectedIndex > 0 ? ( ( DataRowView ) cmbEnterprise.SelectedItem ).Row["key"].ToString() : "" );
			parameters.Add( "@project@", cmbProject.SelectedIndex > 0 ? ( ( DataRowView ) cmbProject.SelectedItem ).Row["key"].ToString() : "" );
			parameters.Add( "@type@", cmbPaymentType.SelectedIndex > 0 ? ( ( DataRowView ) cmbPaymentType.SelectedItem ).Row["key"].ToString() : "" );
			// The bank account list is filled by ComboBoxDataRow with the "bank_account" column as
			// its display text, so that column is read here instead of "key".
			parameters.Add( "@bank_account@", cmbBankAcc.SelectedIndex > 0 ? ( ( DataRowView ) cmbBankAcc.SelectedItem ).Row["bank_account"].ToString() : "" );
			parameters.Add( "@status@", cmbStatus.SelectedIndex > 0 ? ( ( DataRowView ) cmbStatus.SelectedItem ).Row["key"].ToString() : "" );
			parameters.Add( "@currency@", cmbCurrency.SelectedIndex > 0 ? ( ( DataRowView ) cmbCurrency.SelectedItem ).Row["key"].ToString() : "" );
			parameters.Add( "@concept@", cmbConcept.SelectedIndex > 0 ? ( ( DataRowView ) cmbConcept.SelectedItem ).Row["key"].ToString() : "" );
			parameters.Add( "@reference@", mskTxtReference.Text );
			parameters.Add( "@check_number@", mskTxtCheckNumber.Text );
			parameters.Add( "@available_balance@", mskTxtAvailableBalance.Text );
			// An empty amount prints as zero; "c" uses the current culture's currency format, e.g.
			// 1500 under en-US becomes $1,500.00.
			parameters.Add( "@amount@", Convert.ToDouble( mskTxtOutcomeAmt.Text == "" ? "0" : mskTxtOutcomeAmt.Text ).ToString( "c" ) );
			parameters.Add( "@beneficiary@", mskTxtBeneficiary.Text  );
			parameters.Add( "@comments@", mskTxtComments.Text );
			parameters.Add( "@date@", dtPickerDate.Value.ToString( "dd-MM-yyyy" ) );
			
			return parameters;
		}
		private void Print()
		{
			// Single quotes in the user id are doubled before it is placed in the SQL literal.
			string user = DataHelper.QueryScalar( "SELECT name FROM users WHERE usr_id = '" + ( "" + AppSession.UserId ).Replace( "'", "''" ) + "'" ).ToString();
			Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();
			// A fresh report helper is made for each print and given the form's DataHelper.
			repTreasury = new TreasuryRep();
			repTreasury.DataHelper = DataHelper;
			repTreasury.PrintSingleOutcome( GetPrintParameters(), user );
			// The HTML file is loaded only after PrintSingleOutcome has been given the parameters
			// and the user's name.
			report.LoadFile( "TreasurySingleOutcome.html" );
			MessageBox.Show( "El documento de impresión esta siendo generado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
			report.Print();
		}
		private void LoadOutcome()
		{
			// If loading fails, the form is disposed and the controls are left unfilled.
			if( !treasuryOutcome.LoadOutcome( treasuryOutcome.ID ) )
			{
				MessageBox.Show( "Error al cargar datos del egreso.\nFavor intentarlo de nuevo.\nSi el problema persiste contactar al administrador.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				Dispose(true);
				return;
			}
			
			// The enterprise is set before the bank account because changing it fires
			// cmbEnterprise_SelectedIndexChanged, which refills cmbBankAcc for that company;
			// reversing the order would lose the account selection.
			cmbEnterprise.SelectedValue = treasuryOutcome.CompanyID;
			cmbBankAcc.SelectedValue = treasuryOutcome.BankAccountID;
			cmbConcept.SelectedValue = treasuryOutcome.ConceptID;
			cmbCurrency.SelectedValue = treasuryOutcome.CurrencyID;
			cmbProject.SelectedValue = treasuryOutcome.ProjectID;
			cmbStatus.SelectedValue = treasuryOutcome.StatusID;
			cmbPaymentType.SelectedValue = treasuryOutcome.PaymentTypeID;
			mskTxtBeneficiary.Text = treasuryOutcome.Beneficiary;
			mskTxtCheckNumber.Text = treasuryOutcome.CheckCode;
			mskTxtComments.Text = treasuryOutcome.Comments;
			// Always two decimals, e.g. 1500 shows as "1500.00" with the culture's decimal
			// separator.
			mskTxtOutcomeAmt.Text = treasuryOutcome.Amount.ToString("0.00");
			mskTxtReference.Text = treasuryOutcome.Reference;
			dtPickerDate.Value = treasuryOutcome.OutcomeDate;
		}
		/// <summary>
		/// Stores the policy flag by itself; the in-memory HasAccountantPolicy changes only when
		/// that write succeeds, so the checks in CancelOutcome and AskForAuthorization follow what
		/// was stored.
		/// </summary>
		private void OutcomeAccPolicy( bool hasPolicy )
		{
			Pritelor.Next.Collections.Hashtable updates = new Pritelor.Next.Collections.Hashtable();
			updates.Add( "@treasury_outcomes_id@", treasuryOutcome.ID, "False" );
			updates.Add( "@has_accountant_policy@", hasPolicy ? "1" : "0", "True" );
			updates.Add( "@updated_by@", AppSession.UserId, "False" );
			
			if( treasuryOp.UpdateOutcome( updates ) ) treasuryOutcome.HasAccountantPolicy = hasPolicy;
			else MessageBox.Show( "Error al actualizar la póliza contable del egreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
		}

		#endregion

		#region Sobrescperituras

		protected override void InitializeControls()
		{
			// The base setup runs before anything here reads the DataHelper property.
			base.InitializeControls();
			
			Cursor = Cursors.WaitCursor;
			// Each helper gets the form's DataHelper before FillComboBoxes, which queries through
			// SqlHelper.
			treasuryOutcome.DataHelper = DataHelper;
			treasuryOp.DataHelper = DataHelper;
			SqlHelper.DataHelper = DataHelper;
			repTreasury.DataHelper = DataHelper;
			treasuryOp.SqlHelper = SqlHelper;
			
			// Convert.ToInt32 turns a missing (null) "posID" into 0.
			posID = Convert.ToInt32( AppSession.EnvVariables["posID"] );
			
			ThemeVariables();
			FillComboBoxes();
			
			// Without a value from the parent form the balance box shows "$ 0.00"; the box is
			// read-only, so this is display only.
			if( ParentForm.Variables.Contains( "available_balance" ) ) 
			mskTxtAvailableBalance.Text = ParentForm.Variables["available_balance"].ToString();
			else
			mskTxtAvailableBalance.Text = "$ 0.00";
			
			
			if( ParentForm.Variables.Contains( "outcome_id" ) )
			{
				treasuryOutcome.ID = Convert.ToInt32( ParentForm.Variables["outcome_id"] );
				LoadOutcome();
				// Every loaded outcome starts read-only; only status 1 without a policy is made
				// editable again.
				ComponentsMode( false );
				
				if( treasuryOutcome.StatusID == 1 )
				{
					// Status 1 with a policy leaves only authorization, print and close usable,
					// the same state lblBtnAccountantPolicy_OpenToReturn leaves behind.
					if( treasuryOutcome.HasAccountantPolicy )
					{
						btnRegistry.Enabled = false;
						btnCancelOutcome.Enabled = false;
					}
					else
					{
						ComponentsMode( true );
					}
				}
				else
				{
					// Any status other than 1 leaves the form view-only, with just print and
					// close.
					btnRegistry.Enabled = false;
					btnGetAuthorization.Enabled = false;
					btnCancelOutcome.Enabled = false;
				}
			}
			
			Cursor = Cursors.Default;
		}

		#endregion

		#region Eventos

		void btnClose_Click( object sender, EventArgs e )
		{
			// Disposes the form directly instead of calling Close.
			Dispose( true );
		}

		void btnRegistry_Click( object sender, EventArgs e )
		{
			Registry();
		}

		void btnCancelOutcome_Click( object sender, EventArgs e )
		{
			CancelOutcome();
		}

		void btnGetAuthorization_Click( object sender, EventArgs e )
		{
			AskForAuthorization();
		}

		void btnPrint_Click( object sender, EventArgs e )
		{
			Print();
		}

		void cmbEnterprise_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Any exception while reloading the bank accounts, e.g. during list filling when
			// SelectedValue is not yet a number, is caught and discarded.
			try{
				SqlHelper.ComboBoxDataRow( cmbBankAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + Convert.ToInt32( cmbEnterprise.SelectedValue ).ToString(), "bank_account_id", "bank_account", "-1" );
			}catch{}
		}
		
		/// <summary>
		/// Runs when the policy dialog returns; the form then matches the status 1 with policy
		/// state of InitializeControls, leaving only authorization, print and close.
		/// </summary>
		void lblBtnAccountantPolicy_OpenToReturn( object sender, EventArgs e )
		{
			OutcomeAccPolicy( true );
			btnRegistry.Enabled = false;
			btnCancelOutcome.Enabled = false;
			ComponentsMode( false );
		}
		
		void lblBtnBeneficiary_OpenToReturn( object sender, EventArgs e )
		{
			// The displayed name comes from the returned row's "name" column and is copied into
			// the outcome at once.
			if( Variables.ContainsKey( "bpartnerRow" ) ){
				mskTxtBeneficiary.Text = ( ( DataRow ) Variables["bpartnerRow"] )["name"].ToString();
				treasuryOutcome.Beneficiary = mskTxtBeneficiary.Text;
			}
			
			// BeneficiaryID is set only here; SetOutcomeProperties copies the name from the text
			// box but never the ID.
			if( Variables.ContainsKey( "bpartnerId" ) ){
				mskTxtBeneficiary.Tag = Variables["bpartnerId"].ToString();
				treasuryOutcome.BeneficiaryID = Convert.ToInt32( Variables["bpartnerId"] );
			}
		}
		
		void lblBtnBeneficiary_Click( object sender, EventArgs e )
		{
			// Emptying Variables before the dialog opens means OpenToReturn only sees keys written
			// by this dialog, not a "docsRows" or "bpartnerRow" left from an earlier one.
			Variables.Clear();
		}

		void lblBtnAfectedDocs_Click( object sender, EventArgs e )
		{
			Variables.Clear();
		}
		
		void lblBtnAfectedDocs_OpenToReturn( object sender, EventArgs e )
		{
			// Without "docsRows" the grid and its settings are left as they were.
			if( Variables.ContainsKey( "docsRows" ) )
			{
				dgdAffectedDocs.DataSource = ( DataTable ) Variables["docsRows"];
				// The grid is made read-only because its rows are replaced only as a whole through
				// this dialog.
				dgdAffectedDocs.AllowNewRow = false;
				dgdAffectedDocs.ReadOnly = true;
				dgdAffectedDocs.VoidEdit = true;
				
				// The column names assume the returned table has these columns; headers, widths
				// and hidden columns all address the first table style.
				dgdAffectedDocs.TableStyles[0].GridColumnStyles["code"].HeaderText = "Código";
				dgdAffectedDocs.TableStyles[0].GridColumnStyles["doc_date"].HeaderText = "Fecha";
				dgdAffectedDocs.TableStyles[0].GridColumnStyles["doc_exp_date"].HeaderText = "Fecha Venc.";
				dgdAffectedDocs.TableStyles[0].GridColumnStyles["concept"].HeaderText = "Concepto";
				dgdAffectedDocs.TableStyles[0].GridColumnStyles["amount"].HeaderText = "Monto";
				dgdAffectedDocs.TableStyles[0].GridColumnStyles["tax"].HeaderText = "Impuesto";
				dgdAffectedDocs.TableStyles[0].GridColumnStyles["total"].HeaderText = "Total";
				dgdAffectedDocs.TableStyles[0].GridColumnStyles["currency"].HeaderText = "Moneda";
				
				dgdAffectedDocs.SetColumnSize( "code", 60 );
				dgdAffectedDocs.SetColumnSize( "doc_date", 70 );
				dgdAffectedDocs.SetColumnSize( "doc_exp_date", 70 );
				dgdAffectedDocs.SetColumnSize( "concept", 100 );
				dgdAffectedDocs.SetColumnSize( "amount", 110 );
				dgdAffectedDocs.SetColumnSize( "tax", 100 );
				dgdAffectedDocs.SetColumnSize( "total", 110 );
				dgdAffectedDocs.SetColumnSize( "currency", 80 );
				
				// "id" is hidden but still read by SetOutcomeProperties to build AffectedDocs.
				dgdAffectedDocs.HideColumn( "id" );
				dgdAffectedDocs.HideColumn( "concept_id" );
				dgdAffectedDocs.HideColumn( "currency_id" );
				dgdAffectedDocs.HideColumn( "tax_perc" );
				dgdAffectedDocs.HideColumn( "bpartner_id" );
				dgdAffectedDocs.HideColumn( "comments" );
			}
		}
		#endregion
	}
}
