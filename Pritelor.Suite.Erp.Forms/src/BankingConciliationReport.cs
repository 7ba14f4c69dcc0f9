/*
 * Runs a search screen for bank reconciliations. The company, bank account, reconciliation code
 * and date filters are gathered into a parameter table and passed to a TreasuryOperation. On
 * success, that operation's result table and column map are bound to the inherited grid.
 * InitializeControls sets things up in order: it shares the form's DataHelper with SqlHelper and
 * the operation, fills the company list, then fills the account list for the selected company, and
 * only then subscribes to company changes. The detail button opens the single selected grid row in
 * a modal detail form that receives this form's helpers and session.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The grid, the buttons, the panels and the SqlHelper, DataHelper and AppSession members come
	/// from TemplateForm. This class adds the filter controls inside gbxGralData.
	/// </summary>
	public class BankingConciliationReport : TemplateForm
	{
		#region Variable Declarations

		private GroupBox gbxGralData;
		private Pritelor.Next.Windows.Forms.ComboBox cmbEnterprise;
		private System.Windows.Forms.Label lblEnterprise;
		private System.Windows.Forms.DateTimePicker dtPickerCreatedDate;
		private System.Windows.Forms.Label lblCreatedDate;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBanksAcc;
		private System.Windows.Forms.Label lblBanksAcc;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtConciliationCode;
		private System.Windows.Forms.Label lblConciliationCode;

		/// <summary>
		/// After InitializeControls it reads through the form's DataHelper, and that same
		/// DataHelper then holds the table and column map that Search binds.
		/// </summary>
		private TreasuryOperation treasuryOp = new TreasuryOperation();
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructors
		public BankingConciliationReport()
		{
			// 
			// Required for Designer support
			// 
			InitializeComponent();
		}
		#endregion

		#region General Functions
		private void LoadThemes()
		{
        
		}

		/// <summary>
		/// The company list is filled before the bank-account query because that query reads the
		/// company combo's SelectedValue.
		/// </summary>
		private void FillComboBoxes()
		{
			// Selección de empresas.
			SqlHelper.ComboBox(cmbEnterprise, "companies", "company_id", "name", "-1", " activated LIKE '1' AND deleted <> '1' ", "ORDER BY name ASC");

			// Selección de cuentas bancarias.
			FillBankAccounts();
		}

		/// <summary>
		/// Loads the bank accounts of the company currently selected.
		/// </summary>
		private void FillBankAccounts()
		{
			// The selected company id is inserted as text into the WHERE clause, so SelectedValue
			// must be non-null here or ToString throws. The label joins the bank name and the
			// account with a space, and COALESCE keeps the name when the account is null. For
			// example, a bank with no account number shows its name followed by one space.
			SqlHelper.ComboBoxDataRow(cmbBanksAcc,
                                                            "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account " +
															"FROM bank_accounts ba " +
															"INNER JOIN banks b ON b.bank_id = ba.bank_id " +
															"WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + this.cmbEnterprise.SelectedValue.ToString(),
															"bank_account_id",
															"bank_account",
															"-1");
		}

		/// <summary>
		/// Runs the search with the current filters and binds the result to the grid. A failed
		/// search only shows a message and leaves the previous result in the grid.
		/// </summary>
		private void Search()
		{
            // GetParameters builds a new table on every call, so the search always uses the
            // filters as they stand at the moment of the click.
            if (treasuryOp.SearchBankConciliations(GetParameters()))
			{
				// The grid takes the operation's table and column map only after a successful
				// search.
				this.dataGridResult.DataSource = treasuryOp.DataHelper.DataTable;
				this.dataGridResult.ColumnHashTable = treasuryOp.DataHelper.ColumnHashTable;

				// Runs after both assignments so the formatting applies to the newly bound table
				// and column map.
				this.dataGridResult.SetColumnFormat();

				// Inhabilitar la adición de registros en el grid
				this.dataGridResult.AllowNewRow = false;
				this.dataGridResult.VoidEdit = true;
			}
			else
			{
				MessageBox.Show("Error en la búsqueda de conciliaciones bancarias." +
								"\n" +
								"Favor de contactar al administrador.", 
								"Aviso", 
								MessageBoxButtons.OK, 
								MessageBoxIcon.Exclamation);
			}
		}

        /// <summary>
        /// Builds the filter set. A filter left empty or at its first entry is left out, so the
        /// search is not narrowed by it.
        /// </summary>
        private Hashtable GetParameters()
        {
            // Keys are placeholder names wrapped in @. The third argument is "False" for every
            // filter except the date, which passes "True".
            Hashtable hashtableParameters = new Hashtable();

            // Index 0 is treated as "no company selected".
            if (this.cmbEnterprise.SelectedIndex > 0)
            {
                // SelectedValue is the company_id value of the chosen row, as set up in
                // FillComboBoxes.
                hashtableParameters.Add("@company_id@", this.cmbEnterprise.SelectedValue.ToString(), "False");
            }

            // Index 0 is treated as "no bank account selected".
            if (this.cmbBanksAcc.SelectedIndex > 0)
            {
                hashtableParameters.Add("@bank_account_id@", this.cmbBanksAcc.SelectedValue.ToString(), "False");
            }

            // A code of only spaces counts as empty, but a non-empty code is sent untrimmed.
            if (this.mskTxtConciliationCode.Text.Trim() != "")
            {
                // The code is sent as the raw text, so any leading or trailing spaces stay in the
                // filter.
                hashtableParameters.Add("@banking_conciliation_id@", this.mskTxtConciliationCode.Text, "False");
            }

            // The date filter applies only while the picker's checkbox is ticked. The value is
            // sent as text, e.g. 5 March 2024 becomes "2024-03-05".
            if (this.dtPickerCreatedDate.Checked)
            {
                hashtableParameters.Add("@conciliation_date@", this.dtPickerCreatedDate.Value.ToString("yyyy-MM-dd"), "True");
            }

            return hashtableParameters;
        }

		/// <summary>
		/// Puts every filter back to its "no filter" state.
		/// </summary>
		private void ClearSearchFilters()
		{
			// If the index actually changes, the company handler reloads the account list. The
			// account reset on the next line comes after that reload and lands on the first entry
			// of the reloaded list, so this order matters.
			this.cmbEnterprise.SelectedIndex				= 0;
			this.cmbBanksAcc.SelectedIndex					= 0 ;
			this.mskTxtConciliationCode.Text				= "";
            // Unticking the checkbox is what removes the date filter. Resetting the value only
            // changes what the picker shows.
            this.dtPickerCreatedDate.Value                  = System.DateTime.Now;
            this.dtPickerCreatedDate.Checked                = false;
		}

		/// <summary>
		/// Opens the selected reconciliation in the detail form as a modal dialog.
		/// </summary>
		private void BankConciliationDetail()
		{
            // Both checks are needed: a current row index alone does not prove a row is selected.
            if (this.dataGridResult.CurrentRowIndex < 0 || this.dataGridResult.SelectedDataRows.Count == 0)
            {
                MessageBox.Show("Favor de seleccionar un registro.",
								"Aviso",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);
                // Focus returns to the grid so the user can pick a row right away.
                this.dataGridResult.Focus();
            }
            else
            {
                // The detail form receives this form's SqlHelper, DataHelper and AppSession, so it
                // reads data through the same helpers.
                BankingConciliationStdForm conciliationForm = new BankingConciliationStdForm();
                conciliationForm.SqlHelper = this.SqlHelper;
                conciliationForm.DataHelper = this.DataHelper;
                conciliationForm.AppSession = this.AppSession;
                conciliationForm.Variables.Add("is_detail", true);
                // The grid is single-select, so the first selected row is the chosen record.
                conciliationForm.Variables.Add("dataRow", (DataRow)this.dataGridResult.SelectedDataRows[0]);
                // ShowDialog blocks until the detail form closes, and the grid is not searched
                // again afterwards.
                conciliationForm.ShowDialog();
            }
		}
		#endregion

		#region Overriden Functions
		/// <summary>
		/// Sets customized behavior for the Form
		/// </summary>
		protected override void InitializeControls()
		{
            // Base setup runs first, and the visibility changes below are applied on top of it.
            base.InitializeControls();

            //Habilitar o deshabilitar botones
            this.buttonAdd.Visible = false;
            this.buttonApply.Visible = false;
            this.buttonDelete.Visible = false;
            this.buttonEdit.Visible = false;
            this.buttonRefresh.Visible = false;

			// Both helpers must share the form's DataHelper before the combos are filled and
			// before any search, because both read their data through it.
			this.SqlHelper.DataHelper = this.DataHelper;
			this.treasuryOp.DataHelper = this.DataHelper;
		
			// Cargar los temas de Ayuda
			LoadThemes();

			// Llena los combos de búsqueda
			FillComboBoxes(); 	
			// Subscribed only after the first fill, so loading the company list does not set off
			// an account reload. From here on, each company change reloads the accounts.
			this.cmbEnterprise.SelectedIndexChanged += new System.EventHandler(this.cmbEnterprise_SelectedIndexChanged);
		}
		#endregion

		#region EventHandling
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Closing the screen disposes the form directly.
            Dispose(true);
        }

        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            Search();
        }

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            ClearSearchFilters();
        }

        private void buttonDetail_Click(object sender, System.EventArgs e)
        {
            BankConciliationDetail();
        }

		private void cmbEnterprise_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedValue can be null while the combo is being rebound. Without this check,
			// FillBankAccounts would throw when it calls ToString on the value.
			if (this.cmbEnterprise.SelectedValue != null)
			{
				FillBankAccounts();
			}
		}

		/// <summary>
		/// Wired to the account combo in InitializeComponent but empty, so a new account choice
		/// only takes effect at the next search.
		/// </summary>
		private void cmbBanksAcc_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}
		#endregion

		#region Windows Forms Designer Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is only disposed on an explicit dispose, not when called from
			// finalization, and only if something was created in it.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			// The base form is disposed in every case, whatever the disposing flag.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankingConciliationReport));
            this.gbxGralData = new System.Windows.Forms.GroupBox();
            this.dtPickerCreatedDate = new System.Windows.Forms.DateTimePicker();
            this.lblCreatedDate = new System.Windows.Forms.Label();
            this.cmbBanksAcc = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblBanksAcc = new System.Windows.Forms.Label();
            this.mskTxtConciliationCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblConciliationCode = new System.Windows.Forms.Label();
            this.cmbEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEnterprise = new System.Windows.Forms.Label();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.gbxGralData.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 531);
            this.panelBottom.Size = new System.Drawing.Size(792, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(776, 88);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(792, 411);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(704, 8);
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.gbxGralData);
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(792, 88);
            this.panelFilterTop.Controls.SetChildIndex(this.panelFilterGeneral, 0);
            this.panelFilterTop.Controls.SetChildIndex(this.gbxGralData, 0);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 379);
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.SingleSelect = true;
            this.dataGridResult.Size = new System.Drawing.Size(776, 355);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Visible = false;
            // 
            // buttonApply
            // 
            this.buttonApply.Visible = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(608, 8);
            this.buttonCancel.Text = "Cerrar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Size = new System.Drawing.Size(792, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Visible = false;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Visible = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Visible = false;
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(704, 8);
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // gbxGralData
            // 
            this.gbxGralData.Controls.Add(this.dtPickerCreatedDate);
            this.gbxGralData.Controls.Add(this.lblCreatedDate);
            this.gbxGralData.Controls.Add(this.cmbBanksAcc);
            this.gbxGralData.Controls.Add(this.lblBanksAcc);
            this.gbxGralData.Controls.Add(this.mskTxtConciliationCode);
            this.gbxGralData.Controls.Add(this.lblConciliationCode);
            this.gbxGralData.Controls.Add(this.cmbEnterprise);
            this.gbxGralData.Controls.Add(this.lblEnterprise);
            this.gbxGralData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxGralData.Location = new System.Drawing.Point(8, 0);
            this.gbxGralData.Name = "gbxGralData";
            this.gbxGralData.Size = new System.Drawing.Size(776, 88);
            this.gbxGralData.TabIndex = 0;
            this.gbxGralData.TabStop = false;
            this.gbxGralData.Text = "Datos Generales";
            // 
            // dtPickerCreatedDate
            // 
            this.dtPickerCreatedDate.Checked = false;
            this.dtPickerCreatedDate.CustomFormat = "  dd / MMM / yyyy";
            this.dtPickerCreatedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickerCreatedDate.Location = new System.Drawing.Point(513, 48);
            this.dtPickerCreatedDate.Name = "dtPickerCreatedDate";
            this.dtPickerCreatedDate.ShowCheckBox = true;
            this.dtPickerCreatedDate.Size = new System.Drawing.Size(155, 20);
            this.dtPickerCreatedDate.TabIndex = 7;
            // 
            // lblCreatedDate
            // 
            this.lblCreatedDate.AutoSize = true;
            this.lblCreatedDate.Location = new System.Drawing.Point(403, 52);
            this.lblCreatedDate.Name = "lblCreatedDate";
            this.lblCreatedDate.Size = new System.Drawing.Size(100, 13);
            this.lblCreatedDate.TabIndex = 6;
            this.lblCreatedDate.Text = "Fecha de Creación:";
            // 
            // cmbBanksAcc
            // 
            this.cmbBanksAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBanksAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBanksAcc.FormattingEnabled = true;
            this.cmbBanksAcc.Location = new System.Drawing.Point(513, 22);
            this.cmbBanksAcc.Name = "cmbBanksAcc";
            this.cmbBanksAcc.Size = new System.Drawing.Size(155, 21);
            this.cmbBanksAcc.TabIndex = 5;
            this.cmbBanksAcc.SelectedIndexChanged += new System.EventHandler(this.cmbBanksAcc_SelectedIndexChanged);
            // 
            // lblBanksAcc
            // 
            this.lblBanksAcc.AutoSize = true;
            this.lblBanksAcc.Location = new System.Drawing.Point(403, 25);
            this.lblBanksAcc.Name = "lblBanksAcc";
            this.lblBanksAcc.Size = new System.Drawing.Size(89, 13);
            this.lblBanksAcc.TabIndex = 4;
            this.lblBanksAcc.Text = "Cuenta Bancaria:";
            // 
            // mskTxtConciliationCode
            // 
            this.mskTxtConciliationCode.AllowBlank = true;
            this.mskTxtConciliationCode.AllowQuotes = false;
            this.mskTxtConciliationCode.ExpErrorMessage = "";
            this.mskTxtConciliationCode.Expression = "";
            this.mskTxtConciliationCode.ForceValidation = false;
            this.mskTxtConciliationCode.Location = new System.Drawing.Point(147, 49);
            this.mskTxtConciliationCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtConciliationCode.Max = 1.7976931348623157E+308;
            this.mskTxtConciliationCode.Min = 0;
            this.mskTxtConciliationCode.Name = "mskTxtConciliationCode";
            this.mskTxtConciliationCode.RangeValidator = false;
            this.mskTxtConciliationCode.Size = new System.Drawing.Size(155, 20);
            this.mskTxtConciliationCode.TabIndex = 3;
            // 
            // lblConciliationCode
            // 
            this.lblConciliationCode.AutoSize = true;
            this.lblConciliationCode.Location = new System.Drawing.Point(25, 52);
            this.lblConciliationCode.Name = "lblConciliationCode";
            this.lblConciliationCode.Size = new System.Drawing.Size(81, 13);
            this.lblConciliationCode.TabIndex = 2;
            this.lblConciliationCode.Text = "ID Conciliación:";
            // 
            // cmbEnterprise
            // 
            this.cmbEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEnterprise.FormattingEnabled = true;
            this.cmbEnterprise.Location = new System.Drawing.Point(147, 22);
            this.cmbEnterprise.Name = "cmbEnterprise";
            this.cmbEnterprise.Size = new System.Drawing.Size(155, 21);
            this.cmbEnterprise.TabIndex = 1;
            // 
            // lblEnterprise
            // 
            this.lblEnterprise.AutoSize = true;
            this.lblEnterprise.Location = new System.Drawing.Point(25, 25);
            this.lblEnterprise.Name = "lblEnterprise";
            this.lblEnterprise.Size = new System.Drawing.Size(51, 13);
            this.lblEnterprise.TabIndex = 0;
            this.lblEnterprise.Text = "Empresa:";
            // 
            // BankingConciliationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightFilter = 120;
            this.Name = "BankingConciliationReport";
            this.Share = true;
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonDelete = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reportes de Conciliación Bancaria";
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.gbxGralData.ResumeLayout(false);
            this.gbxGralData.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
