/*
 * Runs a bank treasury screen whose three tabs share one database helper: InitializeControls hands
 * the form's DataHelper to the treasury operation, the SQL helper and both report objects, then
 * loads theme settings, combo lists and empty print keys. Searches go through the shared
 * TreasuryOperation, bind DataHelper.DataTable to a grid, and then run follow-up totals or balance
 * queries on that same helper. That is why each search saves the result table before those queries
 * replace it. The outcomes tab also saves delivery flags for authorized rows and prints a check
 * after a validation dialog. That dialog, and the income and outcome dialogs, exchange data with
 * this form through the shared Variables dictionary.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Three-tab treasury screen (balances, incomes, outgoing payments). Each tab builds its own
	/// query parameters and its own print parameters from its filters, and keeps the last result
	/// table so the matching report prints what was last searched.
	/// </summary>
	public class TreasuryBanksStdForm : SuiteForm
	{
		private System.Windows.Forms.TabControl tabCtrlTreasuryBanks;
		private System.Windows.Forms.TabPage tabPageBalances;
		private System.Windows.Forms.TabPage tabPageIncomes;
		private System.Windows.Forms.TabPage tabPageOutcomes;
		private System.Windows.Forms.GroupBox gbxBanksBalances;
		private System.Windows.Forms.GroupBox gbxBalancesGralData;
		/// <summary>
		/// Read-only display box. SearchBalances writes the formatted available balance here and
		/// copies the same text into the balances print parameters.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBalAvailableBalance;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBalBanksAcc;
		private System.Windows.Forms.Label lblBalBanksAcc;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBalEnterprise;
		private System.Windows.Forms.Label lblBalEndDate;
		private System.Windows.Forms.Label lblBalInitialDate;
		private System.Windows.Forms.Label lblBalEnterprise;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.DateTimePicker dtPickerBalEndDate;
		private System.Windows.Forms.DateTimePicker dtPickerBalInitialDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBalAccToReceive;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBalAccToPay;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBalVirtualBalance;
		private System.Windows.Forms.Label lblBalVirtualBalance;
		private System.Windows.Forms.Label lblBalAvailableBalance;
		private System.Windows.Forms.Label lblBalAccToReceive;
		private System.Windows.Forms.Label lblBalAccToPay;
		private System.Windows.Forms.Button btnClearBalancesFilters;
		private System.Windows.Forms.Button btnSearchBalances;
		/// <summary>
		/// Read by SearchBalances into showAccum, which picks the accumulated or the plain balances
		/// query and is later passed to the balances report.
		/// </summary>
		private System.Windows.Forms.CheckBox chkAccumulatedBalances;
		private System.Windows.Forms.Button btnPrintBalances;
		/// <summary>
		/// Balances result grid. SearchBalances binds it to the shared DataHelper table and makes
		/// it read-only. ClearFilterBalances(true) unbinds it.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdBalances;
		/// <summary>
		/// The numbered table styles below are only attached to a grid and given a header colour in
		/// InitializeComponent. Column layout comes from SetColumnFormat when a search binds data.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.GroupBox gbxIncomes;
		private System.Windows.Forms.GroupBox gbxIncomeGralData;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtIncAvailableBalance;
		private System.Windows.Forms.Label lblAvailableBalance;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtIncVirtualBalance;
		private System.Windows.Forms.Label lblIncVirtualBalance;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtIncTotalPaid;
		private System.Windows.Forms.Label lblIncTotalPaid;
		private Pritelor.Next.Windows.Forms.ComboBox cmbIncPaymentTypes;
		private System.Windows.Forms.Label lblIncPaymentTypes;
		private Pritelor.Next.Windows.Forms.ComboBox cmbIncStatus;
		private System.Windows.Forms.Label lblIncStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbIncConcept;
		private System.Windows.Forms.Label lblIncConcept;
		private System.Windows.Forms.DateTimePicker dtPickerIncEndDate;
		private System.Windows.Forms.DateTimePicker dtPickerIncInitialDate;
		private Pritelor.Next.Windows.Forms.ComboBox cmbIncBanksAcc;
		private System.Windows.Forms.Label lblIncBanksAcc;
		private Pritelor.Next.Windows.Forms.ComboBox cmbIncEnterprise;
		private System.Windows.Forms.Label lblIncEndDate;
		private System.Windows.Forms.Label lblIncInitialDate;
		private System.Windows.Forms.Label lblIncEnterprise;
		private System.Windows.Forms.Button btnClearIncomesFilters;
		private System.Windows.Forms.GroupBox gbxIncSeparator;
		private System.Windows.Forms.Button btnSearchIncomes;
		private System.Windows.Forms.Button btnIncPrintReport;
		private Pritelor.Next.Windows.Forms.DataGrid dgdIncomes;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.GroupBox gbxOutcomes;
		/// <summary>
		/// The outcomes grid is built with UseCheckBoxColumn set. lblBtnOutcPrintCheck_Click reads
		/// the ticked rows, and chkBoxSelectAll writes the "bool" column of the bound rows.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdOutcomes;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.GroupBox gbxOutcGralData;
		private System.Windows.Forms.GroupBox gbxOutcSeparator;
		private System.Windows.Forms.Button btnSearchOutcomes;
		private System.Windows.Forms.Label lblOutcAuthorizedBy;
		private Pritelor.Next.Windows.Forms.ComboBox cmbOutcStatus;
		private System.Windows.Forms.Label lblOutcStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbOutcBanksAcc;
		private System.Windows.Forms.Label lblOutBanksAcc;
		private Pritelor.Next.Windows.Forms.ComboBox cmbOutcProject;
		private System.Windows.Forms.Label lblOutcProject;
		private System.Windows.Forms.DateTimePicker dtPickerOutcEndDate;
		private System.Windows.Forms.DateTimePicker dtPickerOutcInitialDate;
		private System.Windows.Forms.Label lblOutcBeneficiary;
		private Pritelor.Next.Windows.Forms.ComboBox cmbOutcEnterprise;
		private System.Windows.Forms.Label lblOutcEndDate;
		private System.Windows.Forms.Label lblOutcInitialDate;
		private System.Windows.Forms.Label lblOutcEnterprise;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtOutcAvailableBalance;
		private System.Windows.Forms.Label lblOutcAvailableBalance;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtOutVirtualBalance;
		private System.Windows.Forms.Label lblOutcVirtualBalance;
		/// <summary>
		/// Its CheckedChanged handler ticks or unticks all loaded outcome rows. SearchOutcomes also
		/// reads it so that freshly loaded rows follow its state.
		/// </summary>
		private System.Windows.Forms.CheckBox chkBoxSelectAll;
		private Pritelor.Next.Windows.Forms.ComboBox cmbOutcPaymentTypes;
		private System.Windows.Forms.Label lblOutcPaymentTypes;
		private Pritelor.Next.Windows.Forms.ComboBox cmbOutcAuthorizedBy;
		/// <summary>
		/// Shows the four summary rows that SearchOutcomes builds in dtTotalOutcomes. It is not
		/// bound to a query.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdOutcomesTotals;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.Button btnOutcPrintReport;
		private System.Windows.Forms.GroupBox gbxOutcomesTotals;
		/// <summary>
		/// Opens the check validation dialog. Its Click handler checks the selection and its
		/// OpenToReturn handler does the printing.
		/// </summary>
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnOutcPrintCheck;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		/// <summary>
		/// The LabelButtons open the dialog class and file named in their properties. Their Click
		/// handlers fill Variables or set Cancel, and their OpenToReturn handlers refresh the grid
		/// afterwards.
		/// </summary>
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnIncDetail;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnIncAdd;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnIncEdit;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnOutcDetail;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnOutcAdd;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		/// <summary>
		/// This is the only editable masked box on the outcomes tab. GetOutcomesParameters uses its
		/// text as the beneficiary filter.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtOutcBeneficiary;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
		private System.Windows.Forms.Button btnClearOutcomesFilters;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
		private System.Windows.Forms.Button btnOutcSaveChanges;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;

		/// <summary>
		/// Limpia los recursos que se estén usando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when Dispose is called explicitly, as btnClose_Click does. Only
			// then are managed components released.
			if( disposing )
			{
				// components is created in InitializeComponent. The three DataGrids are
				// constructed with it, so disposing the container also disposes them.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form is disposed last, after the components it hosts.
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Builds the layout of the three tabs. Each grid gets its own DataHelper instance here
		/// with an empty query, but the searches later replace each grid's DataSource with tables
		/// from the form's shared DataHelper.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreasuryBanksStdForm));
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
			this.tabCtrlTreasuryBanks = new System.Windows.Forms.TabControl();
			this.tabPageBalances = new System.Windows.Forms.TabPage();
			this.btnPrintBalances = new System.Windows.Forms.Button();
			this.gbxBanksBalances = new System.Windows.Forms.GroupBox();
			this.dgdBalances = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.gbxBalancesGralData = new System.Windows.Forms.GroupBox();
			this.btnClearBalancesFilters = new System.Windows.Forms.Button();
			this.btnSearchBalances = new System.Windows.Forms.Button();
			this.chkAccumulatedBalances = new System.Windows.Forms.CheckBox();
			this.mskTxtBalAccToReceive = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtBalAccToPay = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtBalVirtualBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBalVirtualBalance = new System.Windows.Forms.Label();
			this.lblBalAvailableBalance = new System.Windows.Forms.Label();
			this.lblBalAccToReceive = new System.Windows.Forms.Label();
			this.lblBalAccToPay = new System.Windows.Forms.Label();
			this.dtPickerBalEndDate = new System.Windows.Forms.DateTimePicker();
			this.dtPickerBalInitialDate = new System.Windows.Forms.DateTimePicker();
			this.mskTxtBalAvailableBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbBalBanksAcc = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblBalBanksAcc = new System.Windows.Forms.Label();
			this.cmbBalEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblBalEndDate = new System.Windows.Forms.Label();
			this.lblBalInitialDate = new System.Windows.Forms.Label();
			this.lblBalEnterprise = new System.Windows.Forms.Label();
			this.tabPageIncomes = new System.Windows.Forms.TabPage();
			this.lblBtnIncDetail = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnIncAdd = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnIncEdit = new Pritelor.Next.Windows.Forms.LabelButton();
			this.btnIncPrintReport = new System.Windows.Forms.Button();
			this.gbxIncomes = new System.Windows.Forms.GroupBox();
			this.dgdIncomes = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdOutcomesTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.gbxIncomeGralData = new System.Windows.Forms.GroupBox();
			this.btnClearIncomesFilters = new System.Windows.Forms.Button();
			this.gbxIncSeparator = new System.Windows.Forms.GroupBox();
			this.btnSearchIncomes = new System.Windows.Forms.Button();
			this.mskTxtIncTotalPaid = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblIncTotalPaid = new System.Windows.Forms.Label();
			this.cmbIncPaymentTypes = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblIncPaymentTypes = new System.Windows.Forms.Label();
			this.cmbIncStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblIncStatus = new System.Windows.Forms.Label();
			this.cmbIncConcept = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblIncConcept = new System.Windows.Forms.Label();
			this.dtPickerIncEndDate = new System.Windows.Forms.DateTimePicker();
			this.dtPickerIncInitialDate = new System.Windows.Forms.DateTimePicker();
			this.cmbIncBanksAcc = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblIncBanksAcc = new System.Windows.Forms.Label();
			this.cmbIncEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblIncEndDate = new System.Windows.Forms.Label();
			this.lblIncInitialDate = new System.Windows.Forms.Label();
			this.lblIncEnterprise = new System.Windows.Forms.Label();
			this.mskTxtIncAvailableBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblAvailableBalance = new System.Windows.Forms.Label();
			this.mskTxtIncVirtualBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblIncVirtualBalance = new System.Windows.Forms.Label();
			this.tabPageOutcomes = new System.Windows.Forms.TabPage();
			this.btnOutcSaveChanges = new System.Windows.Forms.Button();
			this.lblBtnOutcDetail = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnOutcAdd = new Pritelor.Next.Windows.Forms.LabelButton();
			this.lblBtnOutcPrintCheck = new Pritelor.Next.Windows.Forms.LabelButton();
			this.btnOutcPrintReport = new System.Windows.Forms.Button();
			this.gbxOutcomesTotals = new System.Windows.Forms.GroupBox();
			this.gbxOutcomes = new System.Windows.Forms.GroupBox();
			this.dgdOutcomes = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.gbxOutcGralData = new System.Windows.Forms.GroupBox();
			this.btnClearOutcomesFilters = new System.Windows.Forms.Button();
			this.mskTxtOutcBeneficiary = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.chkBoxSelectAll = new System.Windows.Forms.CheckBox();
			this.cmbOutcPaymentTypes = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblOutcPaymentTypes = new System.Windows.Forms.Label();
			this.cmbOutcAuthorizedBy = new Pritelor.Next.Windows.Forms.ComboBox();
			this.gbxOutcSeparator = new System.Windows.Forms.GroupBox();
			this.btnSearchOutcomes = new System.Windows.Forms.Button();
			this.lblOutcAuthorizedBy = new System.Windows.Forms.Label();
			this.cmbOutcStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblOutcStatus = new System.Windows.Forms.Label();
			this.cmbOutcBanksAcc = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblOutBanksAcc = new System.Windows.Forms.Label();
			this.cmbOutcProject = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblOutcProject = new System.Windows.Forms.Label();
			this.dtPickerOutcEndDate = new System.Windows.Forms.DateTimePicker();
			this.dtPickerOutcInitialDate = new System.Windows.Forms.DateTimePicker();
			this.lblOutcBeneficiary = new System.Windows.Forms.Label();
			this.cmbOutcEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblOutcEndDate = new System.Windows.Forms.Label();
			this.lblOutcInitialDate = new System.Windows.Forms.Label();
			this.lblOutcEnterprise = new System.Windows.Forms.Label();
			this.mskTxtOutcAvailableBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblOutcAvailableBalance = new System.Windows.Forms.Label();
			this.mskTxtOutVirtualBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblOutcVirtualBalance = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.tabCtrlTreasuryBanks.SuspendLayout();
			this.tabPageBalances.SuspendLayout();
			this.gbxBanksBalances.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdBalances)).BeginInit();
			this.gbxBalancesGralData.SuspendLayout();
			this.tabPageIncomes.SuspendLayout();
			this.gbxIncomes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdIncomes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdOutcomesTotals)).BeginInit();
			this.gbxIncomeGralData.SuspendLayout();
			this.tabPageOutcomes.SuspendLayout();
			this.gbxOutcomesTotals.SuspendLayout();
			this.gbxOutcomes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdOutcomes)).BeginInit();
			this.gbxOutcGralData.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabCtrlTreasuryBanks
			// 
			this.tabCtrlTreasuryBanks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabCtrlTreasuryBanks.Controls.Add(this.tabPageBalances);
			this.tabCtrlTreasuryBanks.Controls.Add(this.tabPageIncomes);
			this.tabCtrlTreasuryBanks.Controls.Add(this.tabPageOutcomes);
			this.tabCtrlTreasuryBanks.Location = new System.Drawing.Point(0, 0);
			this.tabCtrlTreasuryBanks.Name = "tabCtrlTreasuryBanks";
			this.tabCtrlTreasuryBanks.SelectedIndex = 0;
			this.tabCtrlTreasuryBanks.Size = new System.Drawing.Size(795, 520);
			this.tabCtrlTreasuryBanks.TabIndex = 0;
			this.tabCtrlTreasuryBanks.SelectedIndexChanged += new System.EventHandler(this.tabCtrlTreasuryBanks_SelectedIndexChanged);
			// 
			// tabPageBalances
			// 
			this.tabPageBalances.Controls.Add(this.btnPrintBalances);
			this.tabPageBalances.Controls.Add(this.gbxBanksBalances);
			this.tabPageBalances.Controls.Add(this.gbxBalancesGralData);
			this.tabPageBalances.Location = new System.Drawing.Point(4, 22);
			this.tabPageBalances.Name = "tabPageBalances";
			this.tabPageBalances.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageBalances.Size = new System.Drawing.Size(787, 494);
			this.tabPageBalances.TabIndex = 0;
			this.tabPageBalances.Text = "Saldos";
			this.tabPageBalances.UseVisualStyleBackColor = true;
			// 
			// btnPrintBalances
			// 
			this.btnPrintBalances.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrintBalances.Location = new System.Drawing.Point(691, 465);
			this.btnPrintBalances.Name = "btnPrintBalances";
			this.btnPrintBalances.Size = new System.Drawing.Size(75, 23);
			this.btnPrintBalances.TabIndex = 0;
			this.btnPrintBalances.Text = "Imprimir";
			this.btnPrintBalances.UseVisualStyleBackColor = true;
			this.btnPrintBalances.Click += new System.EventHandler(this.btnPrintBalances_Click);
			// 
			// gbxBanksBalances
			// 
			this.gbxBanksBalances.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxBanksBalances.Controls.Add(this.dgdBalances);
			this.gbxBanksBalances.Location = new System.Drawing.Point(8, 187);
			this.gbxBanksBalances.Name = "gbxBanksBalances";
			this.gbxBanksBalances.Size = new System.Drawing.Size(773, 272);
			this.gbxBanksBalances.TabIndex = 1;
			this.gbxBanksBalances.TabStop = false;
			this.gbxBanksBalances.Text = "Movimientos en Bancos";
			// 
			// dgdBalances
			// 
			this.dgdBalances.AllowExport = true;
			this.dgdBalances.AllowImport = false;
			this.dgdBalances.AllowNewRow = true;
			this.dgdBalances.AllowPrint = false;
			this.dgdBalances.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdBalances.BackgroundColor = System.Drawing.Color.White;
			this.dgdBalances.CaptionVisible = false;
			this.dgdBalances.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
			dataHelper1.Status = Pritelor.Api.Database.Status.Select;
			this.dgdBalances.DataHelper = dataHelper1;
			this.dgdBalances.DataMember = "";
			this.dgdBalances.DefaultName = null;
			this.dgdBalances.DeleteCommand = null;
			this.dgdBalances.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdBalances.InsertCommand = null;
			this.dgdBalances.KeyColumnIndex = 0;
			this.dgdBalances.Location = new System.Drawing.Point(15, 19);
			this.dgdBalances.Name = "dgdBalances";
			this.dgdBalances.PrintTemplate = null;
			this.dgdBalances.SingleSelect = true;
			this.dgdBalances.Size = new System.Drawing.Size(743, 247);
			this.dgdBalances.SqlCommand = null;
			this.dgdBalances.TabIndex = 0;
			this.dgdBalances.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                 this.dataGridTableStyle74,
                                                                                                 this.dataGridTableStyle70,
                                                                                                 this.dataGridTableStyle66,
                                                                                                 this.dataGridTableStyle62,
                                                                                                 this.dataGridTableStyle58,
                                                                                                 this.dataGridTableStyle54,
                                                                                                 this.dataGridTableStyle50,
                                                                                                 this.dataGridTableStyle46,
                                                                                                 this.dataGridTableStyle42,
                                                                                                 this.dataGridTableStyle38,
                                                                                                 this.dataGridTableStyle34,
                                                                                                 this.dataGridTableStyle30,
                                                                                                 this.dataGridTableStyle26,
                                                                                                 this.dataGridTableStyle22,
                                                                                                 this.dataGridTableStyle18,
                                                                                                 this.dataGridTableStyle14,
                                                                                                 this.dataGridTableStyle10,
                                                                                                 this.dataGridTableStyle6,
                                                                                                 this.dataGridTableStyle4,
                                                                                                 this.dataGridTableStyle2,
                                                                                                 this.dataGridTableStyle1});
			this.dgdBalances.UpdateCommand = null;
			this.dgdBalances.UseCheckBoxColumn = false;
			this.dgdBalances.VoidEdit = false;
			// 
			// dataGridTableStyle74
			// 
			this.dataGridTableStyle74.DataGrid = this.dgdBalances;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle70
			// 
			this.dataGridTableStyle70.DataGrid = this.dgdBalances;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle66
			// 
			this.dataGridTableStyle66.DataGrid = this.dgdBalances;
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle62
			// 
			this.dataGridTableStyle62.DataGrid = this.dgdBalances;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle58
			// 
			this.dataGridTableStyle58.DataGrid = this.dgdBalances;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle54
			// 
			this.dataGridTableStyle54.DataGrid = this.dgdBalances;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle50
			// 
			this.dataGridTableStyle50.DataGrid = this.dgdBalances;
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle46
			// 
			this.dataGridTableStyle46.DataGrid = this.dgdBalances;
			this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle42
			// 
			this.dataGridTableStyle42.DataGrid = this.dgdBalances;
			this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle38
			// 
			this.dataGridTableStyle38.DataGrid = this.dgdBalances;
			this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle34
			// 
			this.dataGridTableStyle34.DataGrid = this.dgdBalances;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.DataGrid = this.dgdBalances;
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgdBalances;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdBalances;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdBalances;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdBalances;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdBalances;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdBalances;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdBalances;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdBalances;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdBalances;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// gbxBalancesGralData
			// 
			this.gbxBalancesGralData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxBalancesGralData.Controls.Add(this.btnClearBalancesFilters);
			this.gbxBalancesGralData.Controls.Add(this.btnSearchBalances);
			this.gbxBalancesGralData.Controls.Add(this.chkAccumulatedBalances);
			this.gbxBalancesGralData.Controls.Add(this.mskTxtBalAccToReceive);
			this.gbxBalancesGralData.Controls.Add(this.mskTxtBalAccToPay);
			this.gbxBalancesGralData.Controls.Add(this.mskTxtBalVirtualBalance);
			this.gbxBalancesGralData.Controls.Add(this.lblBalVirtualBalance);
			this.gbxBalancesGralData.Controls.Add(this.lblBalAvailableBalance);
			this.gbxBalancesGralData.Controls.Add(this.lblBalAccToReceive);
			this.gbxBalancesGralData.Controls.Add(this.lblBalAccToPay);
			this.gbxBalancesGralData.Controls.Add(this.dtPickerBalEndDate);
			this.gbxBalancesGralData.Controls.Add(this.dtPickerBalInitialDate);
			this.gbxBalancesGralData.Controls.Add(this.mskTxtBalAvailableBalance);
			this.gbxBalancesGralData.Controls.Add(this.cmbBalBanksAcc);
			this.gbxBalancesGralData.Controls.Add(this.lblBalBanksAcc);
			this.gbxBalancesGralData.Controls.Add(this.cmbBalEnterprise);
			this.gbxBalancesGralData.Controls.Add(this.lblBalEndDate);
			this.gbxBalancesGralData.Controls.Add(this.lblBalInitialDate);
			this.gbxBalancesGralData.Controls.Add(this.lblBalEnterprise);
			this.gbxBalancesGralData.Location = new System.Drawing.Point(8, 6);
			this.gbxBalancesGralData.Name = "gbxBalancesGralData";
			this.gbxBalancesGralData.Size = new System.Drawing.Size(773, 175);
			this.gbxBalancesGralData.TabIndex = 0;
			this.gbxBalancesGralData.TabStop = false;
			this.gbxBalancesGralData.Text = "Datos Generales";
			// 
			// btnClearBalancesFilters
			// 
			this.btnClearBalancesFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnClearBalancesFilters.Location = new System.Drawing.Point(15, 143);
			this.btnClearBalancesFilters.Name = "btnClearBalancesFilters";
			this.btnClearBalancesFilters.Size = new System.Drawing.Size(75, 23);
			this.btnClearBalancesFilters.TabIndex = 6;
			this.btnClearBalancesFilters.Text = "Limpiar";
			this.btnClearBalancesFilters.UseVisualStyleBackColor = true;
			this.btnClearBalancesFilters.Click += new System.EventHandler(this.btnClearBalancesFilters_Click);
			// 
			// btnSearchBalances
			// 
			this.btnSearchBalances.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearchBalances.Location = new System.Drawing.Point(683, 143);
			this.btnSearchBalances.Name = "btnSearchBalances";
			this.btnSearchBalances.Size = new System.Drawing.Size(75, 23);
			this.btnSearchBalances.TabIndex = 5;
			this.btnSearchBalances.Text = "Buscar";
			this.btnSearchBalances.UseVisualStyleBackColor = true;
			this.btnSearchBalances.Click += new System.EventHandler(this.btnSearchBalances_Click);
			// 
			// chkAccumulatedBalances
			// 
			this.chkAccumulatedBalances.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkAccumulatedBalances.AutoSize = true;
			this.chkAccumulatedBalances.Location = new System.Drawing.Point(105, 147);
			this.chkAccumulatedBalances.Name = "chkAccumulatedBalances";
			this.chkAccumulatedBalances.Size = new System.Drawing.Size(103, 17);
			this.chkAccumulatedBalances.TabIndex = 4;
			this.chkAccumulatedBalances.Text = "Ver Acumulados";
			this.chkAccumulatedBalances.UseVisualStyleBackColor = true;
			// 
			// mskTxtBalAccToReceive
			// 
			this.mskTxtBalAccToReceive.AllowBlank = true;
			this.mskTxtBalAccToReceive.AllowQuotes = false;
			this.mskTxtBalAccToReceive.ExpErrorMessage = "";
			this.mskTxtBalAccToReceive.Expression = "";
			this.mskTxtBalAccToReceive.ForceValidation = false;
			this.mskTxtBalAccToReceive.Location = new System.Drawing.Point(394, 51);
			this.mskTxtBalAccToReceive.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBalAccToReceive.Max = 1.7976931348623157E+308;
			this.mskTxtBalAccToReceive.Min = 0;
			this.mskTxtBalAccToReceive.Name = "mskTxtBalAccToReceive";
			this.mskTxtBalAccToReceive.RangeValidator = false;
			this.mskTxtBalAccToReceive.ReadOnly = true;
			this.mskTxtBalAccToReceive.Size = new System.Drawing.Size(120, 20);
			this.mskTxtBalAccToReceive.TabIndex = 15;
			this.mskTxtBalAccToReceive.TabStop = false;
			// 
			// mskTxtBalAccToPay
			// 
			this.mskTxtBalAccToPay.AllowBlank = true;
			this.mskTxtBalAccToPay.AllowQuotes = false;
			this.mskTxtBalAccToPay.ExpErrorMessage = "";
			this.mskTxtBalAccToPay.Expression = "";
			this.mskTxtBalAccToPay.ForceValidation = false;
			this.mskTxtBalAccToPay.Location = new System.Drawing.Point(394, 23);
			this.mskTxtBalAccToPay.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBalAccToPay.Max = 1.7976931348623157E+308;
			this.mskTxtBalAccToPay.Min = 0;
			this.mskTxtBalAccToPay.Name = "mskTxtBalAccToPay";
			this.mskTxtBalAccToPay.RangeValidator = false;
			this.mskTxtBalAccToPay.ReadOnly = true;
			this.mskTxtBalAccToPay.Size = new System.Drawing.Size(120, 20);
			this.mskTxtBalAccToPay.TabIndex = 4;
			this.mskTxtBalAccToPay.TabStop = false;
			// 
			// mskTxtBalVirtualBalance
			// 
			this.mskTxtBalVirtualBalance.AllowBlank = true;
			this.mskTxtBalVirtualBalance.AllowQuotes = false;
			this.mskTxtBalVirtualBalance.ExpErrorMessage = "";
			this.mskTxtBalVirtualBalance.Expression = "";
			this.mskTxtBalVirtualBalance.ForceValidation = false;
			this.mskTxtBalVirtualBalance.Location = new System.Drawing.Point(638, 51);
			this.mskTxtBalVirtualBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBalVirtualBalance.Max = 1.7976931348623157E+308;
			this.mskTxtBalVirtualBalance.Min = 0;
			this.mskTxtBalVirtualBalance.Name = "mskTxtBalVirtualBalance";
			this.mskTxtBalVirtualBalance.RangeValidator = false;
			this.mskTxtBalVirtualBalance.ReadOnly = true;
			this.mskTxtBalVirtualBalance.Size = new System.Drawing.Size(120, 20);
			this.mskTxtBalVirtualBalance.TabIndex = 13;
			this.mskTxtBalVirtualBalance.TabStop = false;
			// 
			// lblBalVirtualBalance
			// 
			this.lblBalVirtualBalance.AutoSize = true;
			this.lblBalVirtualBalance.Location = new System.Drawing.Point(543, 54);
			this.lblBalVirtualBalance.Name = "lblBalVirtualBalance";
			this.lblBalVirtualBalance.Size = new System.Drawing.Size(76, 13);
			this.lblBalVirtualBalance.TabIndex = 12;
			this.lblBalVirtualBalance.Text = "Saldo Teórico:";
			// 
			// lblBalAvailableBalance
			// 
			this.lblBalAvailableBalance.AutoSize = true;
			this.lblBalAvailableBalance.Location = new System.Drawing.Point(543, 26);
			this.lblBalAvailableBalance.Name = "lblBalAvailableBalance";
			this.lblBalAvailableBalance.Size = new System.Drawing.Size(89, 13);
			this.lblBalAvailableBalance.TabIndex = 11;
			this.lblBalAvailableBalance.Text = "Saldo Disponible:";
			// 
			// lblBalAccToReceive
			// 
			this.lblBalAccToReceive.AutoSize = true;
			this.lblBalAccToReceive.Location = new System.Drawing.Point(289, 54);
			this.lblBalAccToReceive.Name = "lblBalAccToReceive";
			this.lblBalAccToReceive.Size = new System.Drawing.Size(101, 13);
			this.lblBalAccToReceive.TabIndex = 10;
			this.lblBalAccToReceive.Text = "Cuentas por Cobrar:";
			// 
			// lblBalAccToPay
			// 
			this.lblBalAccToPay.AutoSize = true;
			this.lblBalAccToPay.Location = new System.Drawing.Point(289, 26);
			this.lblBalAccToPay.Name = "lblBalAccToPay";
			this.lblBalAccToPay.Size = new System.Drawing.Size(98, 13);
			this.lblBalAccToPay.TabIndex = 9;
			this.lblBalAccToPay.Text = "Cuentas por Pagar:";
			// 
			// dtPickerBalEndDate
			// 
			this.dtPickerBalEndDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerBalEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerBalEndDate.Location = new System.Drawing.Point(105, 78);
			this.dtPickerBalEndDate.Name = "dtPickerBalEndDate";
			this.dtPickerBalEndDate.ShowCheckBox = true;
			this.dtPickerBalEndDate.Size = new System.Drawing.Size(155, 20);
			this.dtPickerBalEndDate.TabIndex = 2;
			// 
			// dtPickerBalInitialDate
			// 
			this.dtPickerBalInitialDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerBalInitialDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerBalInitialDate.Location = new System.Drawing.Point(105, 50);
			this.dtPickerBalInitialDate.Name = "dtPickerBalInitialDate";
			this.dtPickerBalInitialDate.ShowCheckBox = true;
			this.dtPickerBalInitialDate.Size = new System.Drawing.Size(155, 20);
			this.dtPickerBalInitialDate.TabIndex = 1;
			// 
			// mskTxtBalAvailableBalance
			// 
			this.mskTxtBalAvailableBalance.AllowBlank = true;
			this.mskTxtBalAvailableBalance.AllowQuotes = false;
			this.mskTxtBalAvailableBalance.ExpErrorMessage = "";
			this.mskTxtBalAvailableBalance.Expression = "";
			this.mskTxtBalAvailableBalance.ForceValidation = false;
			this.mskTxtBalAvailableBalance.Location = new System.Drawing.Point(638, 23);
			this.mskTxtBalAvailableBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBalAvailableBalance.Max = 1.7976931348623157E+308;
			this.mskTxtBalAvailableBalance.Min = 0;
			this.mskTxtBalAvailableBalance.Name = "mskTxtBalAvailableBalance";
			this.mskTxtBalAvailableBalance.RangeValidator = false;
			this.mskTxtBalAvailableBalance.ReadOnly = true;
			this.mskTxtBalAvailableBalance.Size = new System.Drawing.Size(120, 20);
			this.mskTxtBalAvailableBalance.TabIndex = 6;
			this.mskTxtBalAvailableBalance.TabStop = false;
			// 
			// cmbBalBanksAcc
			// 
			this.cmbBalBanksAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbBalBanksAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBalBanksAcc.FormattingEnabled = true;
			this.cmbBalBanksAcc.Location = new System.Drawing.Point(105, 107);
			this.cmbBalBanksAcc.Name = "cmbBalBanksAcc";
			this.cmbBalBanksAcc.Size = new System.Drawing.Size(155, 21);
			this.cmbBalBanksAcc.TabIndex = 3;
			// 
			// lblBalBanksAcc
			// 
			this.lblBalBanksAcc.AutoSize = true;
			this.lblBalBanksAcc.Location = new System.Drawing.Point(12, 110);
			this.lblBalBanksAcc.Name = "lblBalBanksAcc";
			this.lblBalBanksAcc.Size = new System.Drawing.Size(89, 13);
			this.lblBalBanksAcc.TabIndex = 4;
			this.lblBalBanksAcc.Text = "Cuenta Bancaria:";
			// 
			// cmbBalEnterprise
			// 
			this.cmbBalEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbBalEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBalEnterprise.FormattingEnabled = true;
			this.cmbBalEnterprise.Location = new System.Drawing.Point(105, 23);
			this.cmbBalEnterprise.Name = "cmbBalEnterprise";
			this.cmbBalEnterprise.Size = new System.Drawing.Size(155, 21);
			this.cmbBalEnterprise.TabIndex = 0;
			this.cmbBalEnterprise.SelectedIndexChanged += new System.EventHandler(this.cmbBalEnterprise_SelectedIndexChanged);
			// 
			// lblBalEndDate
			// 
			this.lblBalEndDate.AutoSize = true;
			this.lblBalEndDate.Location = new System.Drawing.Point(12, 82);
			this.lblBalEndDate.Name = "lblBalEndDate";
			this.lblBalEndDate.Size = new System.Drawing.Size(65, 13);
			this.lblBalEndDate.TabIndex = 2;
			this.lblBalEndDate.Text = "Fecha Final:";
			// 
			// lblBalInitialDate
			// 
			this.lblBalInitialDate.AutoSize = true;
			this.lblBalInitialDate.Location = new System.Drawing.Point(12, 54);
			this.lblBalInitialDate.Name = "lblBalInitialDate";
			this.lblBalInitialDate.Size = new System.Drawing.Size(68, 13);
			this.lblBalInitialDate.TabIndex = 1;
			this.lblBalInitialDate.Text = "Fecha Inicio:";
			// 
			// lblBalEnterprise
			// 
			this.lblBalEnterprise.AutoSize = true;
			this.lblBalEnterprise.Location = new System.Drawing.Point(12, 26);
			this.lblBalEnterprise.Name = "lblBalEnterprise";
			this.lblBalEnterprise.Size = new System.Drawing.Size(51, 13);
			this.lblBalEnterprise.TabIndex = 0;
			this.lblBalEnterprise.Text = "Empresa:";
			// 
			// tabPageIncomes
			// 
			this.tabPageIncomes.Controls.Add(this.lblBtnIncDetail);
			this.tabPageIncomes.Controls.Add(this.lblBtnIncAdd);
			this.tabPageIncomes.Controls.Add(this.lblBtnIncEdit);
			this.tabPageIncomes.Controls.Add(this.btnIncPrintReport);
			this.tabPageIncomes.Controls.Add(this.gbxIncomes);
			this.tabPageIncomes.Controls.Add(this.gbxIncomeGralData);
			this.tabPageIncomes.Location = new System.Drawing.Point(4, 22);
			this.tabPageIncomes.Name = "tabPageIncomes";
			this.tabPageIncomes.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageIncomes.Size = new System.Drawing.Size(787, 494);
			this.tabPageIncomes.TabIndex = 1;
			this.tabPageIncomes.Text = "Ingresos";
			this.tabPageIncomes.UseVisualStyleBackColor = true;
			// 
			// lblBtnIncDetail
			// 
			this.lblBtnIncDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBtnIncDetail.Cancel = false;
			this.lblBtnIncDetail.Control = null;
			this.lblBtnIncDetail.DialogAssemblyClass = "IncomeStdForm";
			this.lblBtnIncDetail.DialogAssemblyFile = "Pritelor.Suite.Business.Treasury.Forms.dll";
			this.lblBtnIncDetail.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnIncDetail.Location = new System.Drawing.Point(691, 465);
			this.lblBtnIncDetail.Name = "lblBtnIncDetail";
			this.lblBtnIncDetail.ParentForm = this;
			this.lblBtnIncDetail.Size = new System.Drawing.Size(75, 23);
			this.lblBtnIncDetail.TabIndex = 3;
			this.lblBtnIncDetail.Text = "Detalle";
			this.lblBtnIncDetail.UseVisualStyleBackColor = true;
			this.lblBtnIncDetail.OpenToReturn += new System.EventHandler(this.lblBtnIncDetail_OpenToReturn);
			this.lblBtnIncDetail.Click += new System.EventHandler(this.lblBtnIncDetail_Click);
			// 
			// lblBtnIncAdd
			// 
			this.lblBtnIncAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBtnIncAdd.Cancel = false;
			this.lblBtnIncAdd.Control = null;
			this.lblBtnIncAdd.DialogAssemblyClass = "IncomeStdForm";
			this.lblBtnIncAdd.DialogAssemblyFile = "Pritelor.Suite.Business.Treasury.Forms.dll";
			this.lblBtnIncAdd.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnIncAdd.Location = new System.Drawing.Point(610, 465);
			this.lblBtnIncAdd.Name = "lblBtnIncAdd";
			this.lblBtnIncAdd.ParentForm = this;
			this.lblBtnIncAdd.Size = new System.Drawing.Size(75, 23);
			this.lblBtnIncAdd.TabIndex = 2;
			this.lblBtnIncAdd.Text = "Agregar";
			this.lblBtnIncAdd.UseVisualStyleBackColor = true;
			this.lblBtnIncAdd.OpenToReturn += new System.EventHandler(this.lblBtnIncAdd_OpenToReturn);
			this.lblBtnIncAdd.Click += new System.EventHandler(this.lblBtnIncAdd_Click);
			// 
			// lblBtnIncEdit
			// 
			this.lblBtnIncEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBtnIncEdit.Cancel = false;
			this.lblBtnIncEdit.Control = null;
			this.lblBtnIncEdit.DialogAssemblyClass = "IncomeStdForm";
			this.lblBtnIncEdit.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnIncEdit.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnIncEdit.Location = new System.Drawing.Point(529, 465);
			this.lblBtnIncEdit.Name = "lblBtnIncEdit";
			this.lblBtnIncEdit.ParentForm = this;
			this.lblBtnIncEdit.Size = new System.Drawing.Size(75, 23);
			this.lblBtnIncEdit.TabIndex = 1;
			this.lblBtnIncEdit.Text = "Editar";
			this.lblBtnIncEdit.UseVisualStyleBackColor = true;
			this.lblBtnIncEdit.OpenToReturn += new System.EventHandler(this.lblBtnIncEdit_OpenToReturn);
			this.lblBtnIncEdit.Click += new System.EventHandler(this.lblBtnIncEdit_Click);
			// 
			// btnIncPrintReport
			// 
			this.btnIncPrintReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnIncPrintReport.Location = new System.Drawing.Point(413, 465);
			this.btnIncPrintReport.Name = "btnIncPrintReport";
			this.btnIncPrintReport.Size = new System.Drawing.Size(110, 23);
			this.btnIncPrintReport.TabIndex = 0;
			this.btnIncPrintReport.Text = "Imprimir Reporte";
			this.btnIncPrintReport.UseVisualStyleBackColor = true;
			this.btnIncPrintReport.Click += new System.EventHandler(this.btnIncPrintReport_Click);
			// 
			// gbxIncomes
			// 
			this.gbxIncomes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxIncomes.Controls.Add(this.dgdIncomes);
			this.gbxIncomes.Location = new System.Drawing.Point(8, 187);
			this.gbxIncomes.Name = "gbxIncomes";
			this.gbxIncomes.Size = new System.Drawing.Size(773, 272);
			this.gbxIncomes.TabIndex = 1;
			this.gbxIncomes.TabStop = false;
			this.gbxIncomes.Text = "Ingresos";
			// 
			// dgdIncomes
			// 
			this.dgdIncomes.AllowExport = true;
			this.dgdIncomes.AllowImport = false;
			this.dgdIncomes.AllowNewRow = true;
			this.dgdIncomes.AllowPrint = false;
			this.dgdIncomes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdIncomes.BackgroundColor = System.Drawing.Color.White;
			this.dgdIncomes.CaptionVisible = false;
			this.dgdIncomes.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
			dataHelper2.Status = Pritelor.Api.Database.Status.Select;
			this.dgdIncomes.DataHelper = dataHelper2;
			this.dgdIncomes.DataMember = "";
			this.dgdIncomes.DefaultName = null;
			this.dgdIncomes.DeleteCommand = null;
			this.dgdIncomes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdIncomes.InsertCommand = null;
			this.dgdIncomes.KeyColumnIndex = 0;
			this.dgdIncomes.Location = new System.Drawing.Point(15, 19);
			this.dgdIncomes.Name = "dgdIncomes";
			this.dgdIncomes.PrintTemplate = null;
			this.dgdIncomes.SingleSelect = true;
			this.dgdIncomes.Size = new System.Drawing.Size(743, 247);
			this.dgdIncomes.SqlCommand = null;
			this.dgdIncomes.TabIndex = 0;
			this.dgdIncomes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                this.dataGridTableStyle75,
                                                                                                this.dataGridTableStyle71,
                                                                                                this.dataGridTableStyle67,
                                                                                                this.dataGridTableStyle63,
                                                                                                this.dataGridTableStyle59,
                                                                                                this.dataGridTableStyle55,
                                                                                                this.dataGridTableStyle51,
                                                                                                this.dataGridTableStyle47,
                                                                                                this.dataGridTableStyle43,
                                                                                                this.dataGridTableStyle39,
                                                                                                this.dataGridTableStyle35,
                                                                                                this.dataGridTableStyle31,
                                                                                                this.dataGridTableStyle27,
                                                                                                this.dataGridTableStyle23,
                                                                                                this.dataGridTableStyle19,
                                                                                                this.dataGridTableStyle15,
                                                                                                this.dataGridTableStyle11,
                                                                                                this.dataGridTableStyle7,
                                                                                                this.dataGridTableStyle5,
                                                                                                this.dataGridTableStyle3});
			this.dgdIncomes.UpdateCommand = null;
			this.dgdIncomes.UseCheckBoxColumn = false;
			this.dgdIncomes.VoidEdit = false;
			// 
			// dataGridTableStyle75
			// 
			this.dataGridTableStyle75.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle71
			// 
			this.dataGridTableStyle71.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle67
			// 
			this.dataGridTableStyle67.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle63
			// 
			this.dataGridTableStyle63.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle59
			// 
			this.dataGridTableStyle59.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle55
			// 
			this.dataGridTableStyle55.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle47
			// 
			this.dataGridTableStyle47.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle43
			// 
			this.dataGridTableStyle43.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle35
			// 
			this.dataGridTableStyle35.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdIncomes;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdOutcomesTotals
			// 
			this.dgdOutcomesTotals.AllowExport = true;
			this.dgdOutcomesTotals.AllowImport = false;
			this.dgdOutcomesTotals.AllowNewRow = true;
			this.dgdOutcomesTotals.AllowPrint = false;
			this.dgdOutcomesTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdOutcomesTotals.BackgroundColor = System.Drawing.Color.White;
			this.dgdOutcomesTotals.CaptionVisible = false;
			this.dgdOutcomesTotals.ColumnHashTable = null;
			dataHelper3.BxsqlDocument = null;
			dataHelper3.BxsqlFile = null;
			dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper3.ConnectionUrl = null;
			dataHelper3.Description = null;
			dataHelper3.QueryCommand = "";
			dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
			dataHelper3.Status = Pritelor.Api.Database.Status.Select;
			this.dgdOutcomesTotals.DataHelper = dataHelper3;
			this.dgdOutcomesTotals.DataMember = "";
			this.dgdOutcomesTotals.DefaultName = null;
			this.dgdOutcomesTotals.DeleteCommand = null;
			this.dgdOutcomesTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdOutcomesTotals.InsertCommand = null;
			this.dgdOutcomesTotals.KeyColumnIndex = 0;
			this.dgdOutcomesTotals.Location = new System.Drawing.Point(15, 19);
			this.dgdOutcomesTotals.Name = "dgdOutcomesTotals";
			this.dgdOutcomesTotals.PrintTemplate = null;
			this.dgdOutcomesTotals.SingleSelect = true;
			this.dgdOutcomesTotals.Size = new System.Drawing.Size(743, 80);
			this.dgdOutcomesTotals.SqlCommand = null;
			this.dgdOutcomesTotals.TabIndex = 0;
			this.dgdOutcomesTotals.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                      this.dataGridTableStyle76,
                                                                                                      this.dataGridTableStyle73,
                                                                                                      this.dataGridTableStyle68,
                                                                                                      this.dataGridTableStyle65,
                                                                                                      this.dataGridTableStyle60,
                                                                                                      this.dataGridTableStyle57,
                                                                                                      this.dataGridTableStyle52,
                                                                                                      this.dataGridTableStyle49,
                                                                                                      this.dataGridTableStyle44,
                                                                                                      this.dataGridTableStyle41,
                                                                                                      this.dataGridTableStyle36,
                                                                                                      this.dataGridTableStyle33,
                                                                                                      this.dataGridTableStyle28,
                                                                                                      this.dataGridTableStyle25,
                                                                                                      this.dataGridTableStyle20,
                                                                                                      this.dataGridTableStyle17,
                                                                                                      this.dataGridTableStyle12,
                                                                                                      this.dataGridTableStyle9,
                                                                                                      this.dataGridTableStyle8,
                                                                                                      this.dataGridTableStyle7,
                                                                                                      this.dataGridTableStyle5,
                                                                                                      this.dataGridTableStyle3});
			this.dgdOutcomesTotals.UpdateCommand = null;
			this.dgdOutcomesTotals.UseCheckBoxColumn = false;
			this.dgdOutcomesTotals.VoidEdit = false;
			// 
			// dataGridTableStyle76
			// 
			this.dataGridTableStyle76.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle73
			// 
			this.dataGridTableStyle73.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle68
			// 
			this.dataGridTableStyle68.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle65
			// 
			this.dataGridTableStyle65.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle60
			// 
			this.dataGridTableStyle60.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle57
			// 
			this.dataGridTableStyle57.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle52
			// 
			this.dataGridTableStyle52.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle49
			// 
			this.dataGridTableStyle49.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle44
			// 
			this.dataGridTableStyle44.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle41
			// 
			this.dataGridTableStyle41.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle33
			// 
			this.dataGridTableStyle33.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdOutcomesTotals;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// gbxIncomeGralData
			// 
			this.gbxIncomeGralData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxIncomeGralData.Controls.Add(this.btnClearIncomesFilters);
			this.gbxIncomeGralData.Controls.Add(this.gbxIncSeparator);
			this.gbxIncomeGralData.Controls.Add(this.btnSearchIncomes);
			this.gbxIncomeGralData.Controls.Add(this.mskTxtIncTotalPaid);
			this.gbxIncomeGralData.Controls.Add(this.lblIncTotalPaid);
			this.gbxIncomeGralData.Controls.Add(this.cmbIncPaymentTypes);
			this.gbxIncomeGralData.Controls.Add(this.lblIncPaymentTypes);
			this.gbxIncomeGralData.Controls.Add(this.cmbIncStatus);
			this.gbxIncomeGralData.Controls.Add(this.lblIncStatus);
			this.gbxIncomeGralData.Controls.Add(this.cmbIncConcept);
			this.gbxIncomeGralData.Controls.Add(this.lblIncConcept);
			this.gbxIncomeGralData.Controls.Add(this.dtPickerIncEndDate);
			this.gbxIncomeGralData.Controls.Add(this.dtPickerIncInitialDate);
			this.gbxIncomeGralData.Controls.Add(this.cmbIncBanksAcc);
			this.gbxIncomeGralData.Controls.Add(this.lblIncBanksAcc);
			this.gbxIncomeGralData.Controls.Add(this.cmbIncEnterprise);
			this.gbxIncomeGralData.Controls.Add(this.lblIncEndDate);
			this.gbxIncomeGralData.Controls.Add(this.lblIncInitialDate);
			this.gbxIncomeGralData.Controls.Add(this.lblIncEnterprise);
			this.gbxIncomeGralData.Controls.Add(this.mskTxtIncAvailableBalance);
			this.gbxIncomeGralData.Controls.Add(this.lblAvailableBalance);
			this.gbxIncomeGralData.Controls.Add(this.mskTxtIncVirtualBalance);
			this.gbxIncomeGralData.Controls.Add(this.lblIncVirtualBalance);
			this.gbxIncomeGralData.Location = new System.Drawing.Point(8, 6);
			this.gbxIncomeGralData.Name = "gbxIncomeGralData";
			this.gbxIncomeGralData.Size = new System.Drawing.Size(773, 175);
			this.gbxIncomeGralData.TabIndex = 0;
			this.gbxIncomeGralData.TabStop = false;
			this.gbxIncomeGralData.Text = "Datos Generales";
			// 
			// btnClearIncomesFilters
			// 
			this.btnClearIncomesFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnClearIncomesFilters.Location = new System.Drawing.Point(15, 143);
			this.btnClearIncomesFilters.Name = "btnClearIncomesFilters";
			this.btnClearIncomesFilters.Size = new System.Drawing.Size(75, 23);
			this.btnClearIncomesFilters.TabIndex = 8;
			this.btnClearIncomesFilters.Text = "Limpiar";
			this.btnClearIncomesFilters.UseVisualStyleBackColor = true;
			this.btnClearIncomesFilters.Click += new System.EventHandler(this.btnClearIncomesFilters_Click);
			// 
			// gbxIncSeparator
			// 
			this.gbxIncSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxIncSeparator.Location = new System.Drawing.Point(6, 42);
			this.gbxIncSeparator.Name = "gbxIncSeparator";
			this.gbxIncSeparator.Size = new System.Drawing.Size(761, 10);
			this.gbxIncSeparator.TabIndex = 26;
			this.gbxIncSeparator.TabStop = false;
			// 
			// btnSearchIncomes
			// 
			this.btnSearchIncomes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearchIncomes.Location = new System.Drawing.Point(683, 143);
			this.btnSearchIncomes.Name = "btnSearchIncomes";
			this.btnSearchIncomes.Size = new System.Drawing.Size(75, 23);
			this.btnSearchIncomes.TabIndex = 7;
			this.btnSearchIncomes.Text = "Buscar";
			this.btnSearchIncomes.UseVisualStyleBackColor = true;
			this.btnSearchIncomes.Click += new System.EventHandler(this.btnSearchIncomes_Click);
			// 
			// mskTxtIncTotalPaid
			// 
			this.mskTxtIncTotalPaid.AllowBlank = true;
			this.mskTxtIncTotalPaid.AllowQuotes = false;
			this.mskTxtIncTotalPaid.ExpErrorMessage = "";
			this.mskTxtIncTotalPaid.Expression = "";
			this.mskTxtIncTotalPaid.ForceValidation = false;
			this.mskTxtIncTotalPaid.Location = new System.Drawing.Point(618, 88);
			this.mskTxtIncTotalPaid.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtIncTotalPaid.Max = 1.7976931348623157E+308;
			this.mskTxtIncTotalPaid.Min = 0;
			this.mskTxtIncTotalPaid.Name = "mskTxtIncTotalPaid";
			this.mskTxtIncTotalPaid.RangeValidator = false;
			this.mskTxtIncTotalPaid.ReadOnly = true;
			this.mskTxtIncTotalPaid.Size = new System.Drawing.Size(140, 20);
			this.mskTxtIncTotalPaid.TabIndex = 24;
			this.mskTxtIncTotalPaid.TabStop = false;
			// 
			// lblIncTotalPaid
			// 
			this.lblIncTotalPaid.AutoSize = true;
			this.lblIncTotalPaid.Location = new System.Drawing.Point(523, 91);
			this.lblIncTotalPaid.Name = "lblIncTotalPaid";
			this.lblIncTotalPaid.Size = new System.Drawing.Size(91, 13);
			this.lblIncTotalPaid.TabIndex = 23;
			this.lblIncTotalPaid.Text = "Total Depositado:";
			// 
			// cmbIncPaymentTypes
			// 
			this.cmbIncPaymentTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbIncPaymentTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbIncPaymentTypes.FormattingEnabled = true;
			this.cmbIncPaymentTypes.Location = new System.Drawing.Point(618, 60);
			this.cmbIncPaymentTypes.Name = "cmbIncPaymentTypes";
			this.cmbIncPaymentTypes.Size = new System.Drawing.Size(140, 21);
			this.cmbIncPaymentTypes.TabIndex = 6;
			// 
			// lblIncPaymentTypes
			// 
			this.lblIncPaymentTypes.AutoSize = true;
			this.lblIncPaymentTypes.Location = new System.Drawing.Point(523, 63);
			this.lblIncPaymentTypes.Name = "lblIncPaymentTypes";
			this.lblIncPaymentTypes.Size = new System.Drawing.Size(82, 13);
			this.lblIncPaymentTypes.TabIndex = 21;
			this.lblIncPaymentTypes.Text = "Forma de Pago:";
			// 
			// cmbIncStatus
			// 
			this.cmbIncStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbIncStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbIncStatus.FormattingEnabled = true;
			this.cmbIncStatus.Location = new System.Drawing.Point(351, 88);
			this.cmbIncStatus.Name = "cmbIncStatus";
			this.cmbIncStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbIncStatus.TabIndex = 4;
			// 
			// lblIncStatus
			// 
			this.lblIncStatus.AutoSize = true;
			this.lblIncStatus.Location = new System.Drawing.Point(258, 91);
			this.lblIncStatus.Name = "lblIncStatus";
			this.lblIncStatus.Size = new System.Drawing.Size(45, 13);
			this.lblIncStatus.TabIndex = 19;
			this.lblIncStatus.Text = "Estatus:";
			// 
			// cmbIncConcept
			// 
			this.cmbIncConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbIncConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbIncConcept.FormattingEnabled = true;
			this.cmbIncConcept.Location = new System.Drawing.Point(351, 116);
			this.cmbIncConcept.Name = "cmbIncConcept";
			this.cmbIncConcept.Size = new System.Drawing.Size(140, 21);
			this.cmbIncConcept.TabIndex = 3;
			// 
			// lblIncConcept
			// 
			this.lblIncConcept.AutoSize = true;
			this.lblIncConcept.Location = new System.Drawing.Point(258, 119);
			this.lblIncConcept.Name = "lblIncConcept";
			this.lblIncConcept.Size = new System.Drawing.Size(56, 13);
			this.lblIncConcept.TabIndex = 17;
			this.lblIncConcept.Text = "Concepto:";
			// 
			// dtPickerIncEndDate
			// 
			this.dtPickerIncEndDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerIncEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerIncEndDate.Location = new System.Drawing.Point(85, 115);
			this.dtPickerIncEndDate.Name = "dtPickerIncEndDate";
			this.dtPickerIncEndDate.ShowCheckBox = true;
			this.dtPickerIncEndDate.Size = new System.Drawing.Size(140, 20);
			this.dtPickerIncEndDate.TabIndex = 2;
			// 
			// dtPickerIncInitialDate
			// 
			this.dtPickerIncInitialDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerIncInitialDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerIncInitialDate.Location = new System.Drawing.Point(85, 87);
			this.dtPickerIncInitialDate.Name = "dtPickerIncInitialDate";
			this.dtPickerIncInitialDate.ShowCheckBox = true;
			this.dtPickerIncInitialDate.Size = new System.Drawing.Size(140, 20);
			this.dtPickerIncInitialDate.TabIndex = 1;
			// 
			// cmbIncBanksAcc
			// 
			this.cmbIncBanksAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbIncBanksAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbIncBanksAcc.FormattingEnabled = true;
			this.cmbIncBanksAcc.Location = new System.Drawing.Point(351, 60);
			this.cmbIncBanksAcc.Name = "cmbIncBanksAcc";
			this.cmbIncBanksAcc.Size = new System.Drawing.Size(140, 21);
			this.cmbIncBanksAcc.TabIndex = 5;
			// 
			// lblIncBanksAcc
			// 
			this.lblIncBanksAcc.AutoSize = true;
			this.lblIncBanksAcc.Location = new System.Drawing.Point(258, 63);
			this.lblIncBanksAcc.Name = "lblIncBanksAcc";
			this.lblIncBanksAcc.Size = new System.Drawing.Size(89, 13);
			this.lblIncBanksAcc.TabIndex = 13;
			this.lblIncBanksAcc.Text = "Cuenta Bancaria:";
			// 
			// cmbIncEnterprise
			// 
			this.cmbIncEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbIncEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbIncEnterprise.FormattingEnabled = true;
			this.cmbIncEnterprise.Location = new System.Drawing.Point(85, 60);
			this.cmbIncEnterprise.Name = "cmbIncEnterprise";
			this.cmbIncEnterprise.Size = new System.Drawing.Size(140, 21);
			this.cmbIncEnterprise.TabIndex = 0;
			this.cmbIncEnterprise.SelectedIndexChanged += new System.EventHandler(this.cmbIncEnterprise_SelectedIndexChanged);
			// 
			// lblIncEndDate
			// 
			this.lblIncEndDate.AutoSize = true;
			this.lblIncEndDate.Location = new System.Drawing.Point(12, 119);
			this.lblIncEndDate.Name = "lblIncEndDate";
			this.lblIncEndDate.Size = new System.Drawing.Size(65, 13);
			this.lblIncEndDate.TabIndex = 11;
			this.lblIncEndDate.Text = "Fecha Final:";
			// 
			// lblIncInitialDate
			// 
			this.lblIncInitialDate.AutoSize = true;
			this.lblIncInitialDate.Location = new System.Drawing.Point(12, 91);
			this.lblIncInitialDate.Name = "lblIncInitialDate";
			this.lblIncInitialDate.Size = new System.Drawing.Size(68, 13);
			this.lblIncInitialDate.TabIndex = 10;
			this.lblIncInitialDate.Text = "Fecha Inicio:";
			// 
			// lblIncEnterprise
			// 
			this.lblIncEnterprise.AutoSize = true;
			this.lblIncEnterprise.Location = new System.Drawing.Point(12, 63);
			this.lblIncEnterprise.Name = "lblIncEnterprise";
			this.lblIncEnterprise.Size = new System.Drawing.Size(51, 13);
			this.lblIncEnterprise.TabIndex = 9;
			this.lblIncEnterprise.Text = "Empresa:";
			// 
			// mskTxtIncAvailableBalance
			// 
			this.mskTxtIncAvailableBalance.AllowBlank = true;
			this.mskTxtIncAvailableBalance.AllowQuotes = false;
			this.mskTxtIncAvailableBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mskTxtIncAvailableBalance.ExpErrorMessage = "";
			this.mskTxtIncAvailableBalance.Expression = "";
			this.mskTxtIncAvailableBalance.ForceValidation = false;
			this.mskTxtIncAvailableBalance.Location = new System.Drawing.Point(351, 19);
			this.mskTxtIncAvailableBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtIncAvailableBalance.Max = 1.7976931348623157E+308;
			this.mskTxtIncAvailableBalance.Min = 0;
			this.mskTxtIncAvailableBalance.Name = "mskTxtIncAvailableBalance";
			this.mskTxtIncAvailableBalance.RangeValidator = false;
			this.mskTxtIncAvailableBalance.ReadOnly = true;
			this.mskTxtIncAvailableBalance.Size = new System.Drawing.Size(140, 20);
			this.mskTxtIncAvailableBalance.TabIndex = 3;
			this.mskTxtIncAvailableBalance.TabStop = false;
			// 
			// lblAvailableBalance
			// 
			this.lblAvailableBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAvailableBalance.AutoSize = true;
			this.lblAvailableBalance.Location = new System.Drawing.Point(258, 22);
			this.lblAvailableBalance.Name = "lblAvailableBalance";
			this.lblAvailableBalance.Size = new System.Drawing.Size(89, 13);
			this.lblAvailableBalance.TabIndex = 2;
			this.lblAvailableBalance.Text = "Saldo Disponible:";
			// 
			// mskTxtIncVirtualBalance
			// 
			this.mskTxtIncVirtualBalance.AllowBlank = true;
			this.mskTxtIncVirtualBalance.AllowQuotes = false;
			this.mskTxtIncVirtualBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mskTxtIncVirtualBalance.ExpErrorMessage = "";
			this.mskTxtIncVirtualBalance.Expression = "";
			this.mskTxtIncVirtualBalance.ForceValidation = false;
			this.mskTxtIncVirtualBalance.Location = new System.Drawing.Point(618, 19);
			this.mskTxtIncVirtualBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtIncVirtualBalance.Max = 1.7976931348623157E+308;
			this.mskTxtIncVirtualBalance.Min = 0;
			this.mskTxtIncVirtualBalance.Name = "mskTxtIncVirtualBalance";
			this.mskTxtIncVirtualBalance.RangeValidator = false;
			this.mskTxtIncVirtualBalance.ReadOnly = true;
			this.mskTxtIncVirtualBalance.Size = new System.Drawing.Size(140, 20);
			this.mskTxtIncVirtualBalance.TabIndex = 1;
			this.mskTxtIncVirtualBalance.TabStop = false;
			// 
			// lblIncVirtualBalance
			// 
			this.lblIncVirtualBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblIncVirtualBalance.AutoSize = true;
			this.lblIncVirtualBalance.Location = new System.Drawing.Point(523, 22);
			this.lblIncVirtualBalance.Name = "lblIncVirtualBalance";
			this.lblIncVirtualBalance.Size = new System.Drawing.Size(76, 13);
			this.lblIncVirtualBalance.TabIndex = 0;
			this.lblIncVirtualBalance.Text = "Saldo Teórico:";
			// 
			// tabPageOutcomes
			// 
			this.tabPageOutcomes.Controls.Add(this.btnOutcSaveChanges);
			this.tabPageOutcomes.Controls.Add(this.lblBtnOutcDetail);
			this.tabPageOutcomes.Controls.Add(this.lblBtnOutcAdd);
			this.tabPageOutcomes.Controls.Add(this.lblBtnOutcPrintCheck);
			this.tabPageOutcomes.Controls.Add(this.btnOutcPrintReport);
			this.tabPageOutcomes.Controls.Add(this.gbxOutcomesTotals);
			this.tabPageOutcomes.Controls.Add(this.gbxOutcomes);
			this.tabPageOutcomes.Controls.Add(this.gbxOutcGralData);
			this.tabPageOutcomes.Location = new System.Drawing.Point(4, 22);
			this.tabPageOutcomes.Name = "tabPageOutcomes";
			this.tabPageOutcomes.Size = new System.Drawing.Size(787, 494);
			this.tabPageOutcomes.TabIndex = 2;
			this.tabPageOutcomes.Text = "Egresos";
			this.tabPageOutcomes.UseVisualStyleBackColor = true;
			// 
			// btnOutcSaveChanges
			// 
			this.btnOutcSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOutcSaveChanges.Location = new System.Drawing.Point(23, 465);
			this.btnOutcSaveChanges.Name = "btnOutcSaveChanges";
			this.btnOutcSaveChanges.Size = new System.Drawing.Size(110, 23);
			this.btnOutcSaveChanges.TabIndex = 5;
			this.btnOutcSaveChanges.Text = "Guardar Cambios";
			this.btnOutcSaveChanges.UseVisualStyleBackColor = true;
			this.btnOutcSaveChanges.Click += new System.EventHandler(this.btnOutcSaveChanges_Click);
			// 
			// lblBtnOutcDetail
			// 
			this.lblBtnOutcDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBtnOutcDetail.Cancel = false;
			this.lblBtnOutcDetail.Control = null;
			this.lblBtnOutcDetail.DialogAssemblyClass = "OutcomeStdForm";
			this.lblBtnOutcDetail.DialogAssemblyFile = "Pritelor.Suite.Business.Treasury.Forms.dll";
			this.lblBtnOutcDetail.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnOutcDetail.Location = new System.Drawing.Point(691, 465);
			this.lblBtnOutcDetail.Name = "lblBtnOutcDetail";
			this.lblBtnOutcDetail.ParentForm = this;
			this.lblBtnOutcDetail.Size = new System.Drawing.Size(75, 23);
			this.lblBtnOutcDetail.TabIndex = 3;
			this.lblBtnOutcDetail.Text = "Detalle";
			this.lblBtnOutcDetail.UseVisualStyleBackColor = true;
			this.lblBtnOutcDetail.OpenToReturn += new System.EventHandler(this.lblBtnOutcDetail_OpenToReturn);
			this.lblBtnOutcDetail.Click += new System.EventHandler(this.lblBtnOutcDetail_Click);
			// 
			// lblBtnOutcAdd
			// 
			this.lblBtnOutcAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBtnOutcAdd.Cancel = false;
			this.lblBtnOutcAdd.Control = null;
			this.lblBtnOutcAdd.DialogAssemblyClass = "OutcomeStdForm";
			this.lblBtnOutcAdd.DialogAssemblyFile = "Pritelor.Suite.Business.Treasury.Forms.dll";
			this.lblBtnOutcAdd.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnOutcAdd.Location = new System.Drawing.Point(610, 465);
			this.lblBtnOutcAdd.Name = "lblBtnOutcAdd";
			this.lblBtnOutcAdd.ParentForm = this;
			this.lblBtnOutcAdd.Size = new System.Drawing.Size(75, 23);
			this.lblBtnOutcAdd.TabIndex = 2;
			this.lblBtnOutcAdd.Text = "Agregar";
			this.lblBtnOutcAdd.UseVisualStyleBackColor = true;
			this.lblBtnOutcAdd.OpenToReturn += new System.EventHandler(this.lblBtnOutcAdd_OpenToReturn);
			this.lblBtnOutcAdd.Click += new System.EventHandler(this.lblBtnOutcAdd_Click);
			// 
			// lblBtnOutcPrintCheck
			// 
			this.lblBtnOutcPrintCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBtnOutcPrintCheck.Cancel = false;
			this.lblBtnOutcPrintCheck.Control = null;
			this.lblBtnOutcPrintCheck.DialogAssemblyClass = "SerialCheckValidationStdForm";
			this.lblBtnOutcPrintCheck.DialogAssemblyFile = "Pritelor.Suite.Business.Treasury.Forms.dll";
			this.lblBtnOutcPrintCheck.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnOutcPrintCheck.Location = new System.Drawing.Point(378, 465);
			this.lblBtnOutcPrintCheck.Name = "lblBtnOutcPrintCheck";
			this.lblBtnOutcPrintCheck.ParentForm = this;
			this.lblBtnOutcPrintCheck.Size = new System.Drawing.Size(110, 23);
			this.lblBtnOutcPrintCheck.TabIndex = 0;
			this.lblBtnOutcPrintCheck.Text = "Imprimir Cheque";
			this.lblBtnOutcPrintCheck.UseVisualStyleBackColor = true;
			this.lblBtnOutcPrintCheck.OpenToReturn += new System.EventHandler(this.lblBtnOutcPrintCheck_OpenToReturn);
			this.lblBtnOutcPrintCheck.Click += new System.EventHandler(this.lblBtnOutcPrintCheck_Click);
			// 
			// btnOutcPrintReport
			// 
			this.btnOutcPrintReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOutcPrintReport.Location = new System.Drawing.Point(494, 465);
			this.btnOutcPrintReport.Name = "btnOutcPrintReport";
			this.btnOutcPrintReport.Size = new System.Drawing.Size(110, 23);
			this.btnOutcPrintReport.TabIndex = 1;
			this.btnOutcPrintReport.Text = "Imprimir Reporte";
			this.btnOutcPrintReport.UseVisualStyleBackColor = true;
			this.btnOutcPrintReport.Click += new System.EventHandler(this.btnOutcPrintReport_Click);
			// 
			// gbxOutcomesTotals
			// 
			this.gbxOutcomesTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxOutcomesTotals.Controls.Add(this.dgdOutcomesTotals);
			this.gbxOutcomesTotals.Location = new System.Drawing.Point(7, 354);
			this.gbxOutcomesTotals.Name = "gbxOutcomesTotals";
			this.gbxOutcomesTotals.Size = new System.Drawing.Size(773, 105);
			this.gbxOutcomesTotals.TabIndex = 4;
			this.gbxOutcomesTotals.TabStop = false;
			this.gbxOutcomesTotals.Text = "Totales";
			// 
			// gbxOutcomes
			// 
			this.gbxOutcomes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxOutcomes.Controls.Add(this.dgdOutcomes);
			this.gbxOutcomes.Location = new System.Drawing.Point(7, 187);
			this.gbxOutcomes.Name = "gbxOutcomes";
			this.gbxOutcomes.Size = new System.Drawing.Size(773, 161);
			this.gbxOutcomes.TabIndex = 3;
			this.gbxOutcomes.TabStop = false;
			this.gbxOutcomes.Text = "Egresos";
			// 
			// dgdOutcomes
			// 
			this.dgdOutcomes.AllowExport = true;
			this.dgdOutcomes.AllowImport = false;
			this.dgdOutcomes.AllowNewRow = true;
			this.dgdOutcomes.AllowPrint = false;
			this.dgdOutcomes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdOutcomes.BackgroundColor = System.Drawing.Color.White;
			this.dgdOutcomes.CaptionVisible = false;
			this.dgdOutcomes.ColumnHashTable = null;
			dataHelper4.BxsqlDocument = null;
			dataHelper4.BxsqlFile = null;
			dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper4.ConnectionUrl = null;
			dataHelper4.Description = null;
			dataHelper4.QueryCommand = "";
			dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
			dataHelper4.Status = Pritelor.Api.Database.Status.Select;
			this.dgdOutcomes.DataHelper = dataHelper4;
			this.dgdOutcomes.DataMember = "";
			this.dgdOutcomes.DefaultName = null;
			this.dgdOutcomes.DeleteCommand = null;
			this.dgdOutcomes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdOutcomes.InsertCommand = null;
			this.dgdOutcomes.KeyColumnIndex = 0;
			this.dgdOutcomes.Location = new System.Drawing.Point(15, 19);
			this.dgdOutcomes.Name = "dgdOutcomes";
			this.dgdOutcomes.PrintTemplate = null;
			this.dgdOutcomes.SingleSelect = true;
			this.dgdOutcomes.Size = new System.Drawing.Size(743, 136);
			this.dgdOutcomes.SqlCommand = null;
			this.dgdOutcomes.TabIndex = 0;
			this.dgdOutcomes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                                 this.dataGridTableStyle77,
                                                                                                 this.dataGridTableStyle72,
                                                                                                 this.dataGridTableStyle69,
                                                                                                 this.dataGridTableStyle64,
                                                                                                 this.dataGridTableStyle61,
                                                                                                 this.dataGridTableStyle56,
                                                                                                 this.dataGridTableStyle53,
                                                                                                 this.dataGridTableStyle48,
                                                                                                 this.dataGridTableStyle45,
                                                                                                 this.dataGridTableStyle40,
                                                                                                 this.dataGridTableStyle37,
                                                                                                 this.dataGridTableStyle32,
                                                                                                 this.dataGridTableStyle29,
                                                                                                 this.dataGridTableStyle24,
                                                                                                 this.dataGridTableStyle21,
                                                                                                 this.dataGridTableStyle16,
                                                                                                 this.dataGridTableStyle13,
                                                                                                 this.dataGridTableStyle8,
                                                                                                 this.dataGridTableStyle7,
                                                                                                 this.dataGridTableStyle5,
                                                                                                 this.dataGridTableStyle3});
			this.dgdOutcomes.UpdateCommand = null;
			this.dgdOutcomes.UseCheckBoxColumn = true;
			this.dgdOutcomes.VoidEdit = false;
			// 
			// dataGridTableStyle77
			// 
			this.dataGridTableStyle77.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle72
			// 
			this.dataGridTableStyle72.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle69
			// 
			this.dataGridTableStyle69.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle64
			// 
			this.dataGridTableStyle64.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle61
			// 
			this.dataGridTableStyle61.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle56
			// 
			this.dataGridTableStyle56.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle53
			// 
			this.dataGridTableStyle53.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle48
			// 
			this.dataGridTableStyle48.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle40
			// 
			this.dataGridTableStyle40.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle37
			// 
			this.dataGridTableStyle37.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle32
			// 
			this.dataGridTableStyle32.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle29
			// 
			this.dataGridTableStyle29.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdOutcomes;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// gbxOutcGralData
			// 
			this.gbxOutcGralData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxOutcGralData.Controls.Add(this.btnClearOutcomesFilters);
			this.gbxOutcGralData.Controls.Add(this.mskTxtOutcBeneficiary);
			this.gbxOutcGralData.Controls.Add(this.chkBoxSelectAll);
			this.gbxOutcGralData.Controls.Add(this.cmbOutcPaymentTypes);
			this.gbxOutcGralData.Controls.Add(this.lblOutcPaymentTypes);
			this.gbxOutcGralData.Controls.Add(this.cmbOutcAuthorizedBy);
			this.gbxOutcGralData.Controls.Add(this.gbxOutcSeparator);
			this.gbxOutcGralData.Controls.Add(this.btnSearchOutcomes);
			this.gbxOutcGralData.Controls.Add(this.lblOutcAuthorizedBy);
			this.gbxOutcGralData.Controls.Add(this.cmbOutcStatus);
			this.gbxOutcGralData.Controls.Add(this.lblOutcStatus);
			this.gbxOutcGralData.Controls.Add(this.cmbOutcBanksAcc);
			this.gbxOutcGralData.Controls.Add(this.lblOutBanksAcc);
			this.gbxOutcGralData.Controls.Add(this.cmbOutcProject);
			this.gbxOutcGralData.Controls.Add(this.lblOutcProject);
			this.gbxOutcGralData.Controls.Add(this.dtPickerOutcEndDate);
			this.gbxOutcGralData.Controls.Add(this.dtPickerOutcInitialDate);
			this.gbxOutcGralData.Controls.Add(this.lblOutcBeneficiary);
			this.gbxOutcGralData.Controls.Add(this.cmbOutcEnterprise);
			this.gbxOutcGralData.Controls.Add(this.lblOutcEndDate);
			this.gbxOutcGralData.Controls.Add(this.lblOutcInitialDate);
			this.gbxOutcGralData.Controls.Add(this.lblOutcEnterprise);
			this.gbxOutcGralData.Controls.Add(this.mskTxtOutcAvailableBalance);
			this.gbxOutcGralData.Controls.Add(this.lblOutcAvailableBalance);
			this.gbxOutcGralData.Controls.Add(this.mskTxtOutVirtualBalance);
			this.gbxOutcGralData.Controls.Add(this.lblOutcVirtualBalance);
			this.gbxOutcGralData.Location = new System.Drawing.Point(8, 6);
			this.gbxOutcGralData.Name = "gbxOutcGralData";
			this.gbxOutcGralData.Size = new System.Drawing.Size(773, 175);
			this.gbxOutcGralData.TabIndex = 2;
			this.gbxOutcGralData.TabStop = false;
			this.gbxOutcGralData.Text = "Datos Generales";
			// 
			// btnClearOutcomesFilters
			// 
			this.btnClearOutcomesFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnClearOutcomesFilters.Location = new System.Drawing.Point(15, 143);
			this.btnClearOutcomesFilters.Name = "btnClearOutcomesFilters";
			this.btnClearOutcomesFilters.Size = new System.Drawing.Size(75, 23);
			this.btnClearOutcomesFilters.TabIndex = 11;
			this.btnClearOutcomesFilters.Text = "Limpiar";
			this.btnClearOutcomesFilters.UseVisualStyleBackColor = true;
			this.btnClearOutcomesFilters.Click += new System.EventHandler(this.btnClearOutcomesFilters_Click);
			// 
			// mskTxtOutcBeneficiary
			// 
			this.mskTxtOutcBeneficiary.AllowBlank = true;
			this.mskTxtOutcBeneficiary.AllowQuotes = false;
			this.mskTxtOutcBeneficiary.ExpErrorMessage = "";
			this.mskTxtOutcBeneficiary.Expression = "";
			this.mskTxtOutcBeneficiary.ForceValidation = false;
			this.mskTxtOutcBeneficiary.Location = new System.Drawing.Point(351, 116);
			this.mskTxtOutcBeneficiary.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtOutcBeneficiary.Max = 1.7976931348623157E+308;
			this.mskTxtOutcBeneficiary.Min = 0;
			this.mskTxtOutcBeneficiary.Name = "mskTxtOutcBeneficiary";
			this.mskTxtOutcBeneficiary.RangeValidator = false;
			this.mskTxtOutcBeneficiary.Size = new System.Drawing.Size(140, 20);
			this.mskTxtOutcBeneficiary.TabIndex = 5;
			// 
			// chkBoxSelectAll
			// 
			this.chkBoxSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkBoxSelectAll.AutoSize = true;
			this.chkBoxSelectAll.Location = new System.Drawing.Point(105, 147);
			this.chkBoxSelectAll.Name = "chkBoxSelectAll";
			this.chkBoxSelectAll.Size = new System.Drawing.Size(106, 17);
			this.chkBoxSelectAll.TabIndex = 9;
			this.chkBoxSelectAll.Text = "Seleccionar todo";
			this.chkBoxSelectAll.UseVisualStyleBackColor = true;
			this.chkBoxSelectAll.CheckedChanged += new System.EventHandler(this.chkBoxSelectAll_CheckedChanged);
			// 
			// cmbOutcPaymentTypes
			// 
			this.cmbOutcPaymentTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOutcPaymentTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOutcPaymentTypes.FormattingEnabled = true;
			this.cmbOutcPaymentTypes.Location = new System.Drawing.Point(618, 116);
			this.cmbOutcPaymentTypes.Name = "cmbOutcPaymentTypes";
			this.cmbOutcPaymentTypes.Size = new System.Drawing.Size(140, 21);
			this.cmbOutcPaymentTypes.TabIndex = 8;
			// 
			// lblOutcPaymentTypes
			// 
			this.lblOutcPaymentTypes.AutoSize = true;
			this.lblOutcPaymentTypes.Location = new System.Drawing.Point(523, 120);
			this.lblOutcPaymentTypes.Name = "lblOutcPaymentTypes";
			this.lblOutcPaymentTypes.Size = new System.Drawing.Size(82, 13);
			this.lblOutcPaymentTypes.TabIndex = 28;
			this.lblOutcPaymentTypes.Text = "Forma de Pago:";
			// 
			// cmbOutcAuthorizedBy
			// 
			this.cmbOutcAuthorizedBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOutcAuthorizedBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOutcAuthorizedBy.FormattingEnabled = true;
			this.cmbOutcAuthorizedBy.Location = new System.Drawing.Point(618, 88);
			this.cmbOutcAuthorizedBy.Name = "cmbOutcAuthorizedBy";
			this.cmbOutcAuthorizedBy.Size = new System.Drawing.Size(140, 21);
			this.cmbOutcAuthorizedBy.TabIndex = 7;
			// 
			// gbxOutcSeparator
			// 
			this.gbxOutcSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxOutcSeparator.Location = new System.Drawing.Point(6, 42);
			this.gbxOutcSeparator.Name = "gbxOutcSeparator";
			this.gbxOutcSeparator.Size = new System.Drawing.Size(761, 10);
			this.gbxOutcSeparator.TabIndex = 26;
			this.gbxOutcSeparator.TabStop = false;
			// 
			// btnSearchOutcomes
			// 
			this.btnSearchOutcomes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearchOutcomes.Location = new System.Drawing.Point(683, 143);
			this.btnSearchOutcomes.Name = "btnSearchOutcomes";
			this.btnSearchOutcomes.Size = new System.Drawing.Size(75, 23);
			this.btnSearchOutcomes.TabIndex = 10;
			this.btnSearchOutcomes.Text = "Buscar";
			this.btnSearchOutcomes.UseVisualStyleBackColor = true;
			this.btnSearchOutcomes.Click += new System.EventHandler(this.btnSearchOutcomes_Click);
			// 
			// lblOutcAuthorizedBy
			// 
			this.lblOutcAuthorizedBy.AutoSize = true;
			this.lblOutcAuthorizedBy.Location = new System.Drawing.Point(523, 91);
			this.lblOutcAuthorizedBy.Name = "lblOutcAuthorizedBy";
			this.lblOutcAuthorizedBy.Size = new System.Drawing.Size(70, 13);
			this.lblOutcAuthorizedBy.TabIndex = 23;
			this.lblOutcAuthorizedBy.Text = "Autorizado X:";
			// 
			// cmbOutcStatus
			// 
			this.cmbOutcStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOutcStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOutcStatus.FormattingEnabled = true;
			this.cmbOutcStatus.Location = new System.Drawing.Point(618, 60);
			this.cmbOutcStatus.Name = "cmbOutcStatus";
			this.cmbOutcStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbOutcStatus.TabIndex = 6;
			// 
			// lblOutcStatus
			// 
			this.lblOutcStatus.AutoSize = true;
			this.lblOutcStatus.Location = new System.Drawing.Point(523, 63);
			this.lblOutcStatus.Name = "lblOutcStatus";
			this.lblOutcStatus.Size = new System.Drawing.Size(45, 13);
			this.lblOutcStatus.TabIndex = 21;
			this.lblOutcStatus.Text = "Estatus:";
			// 
			// cmbOutcBanksAcc
			// 
			this.cmbOutcBanksAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOutcBanksAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOutcBanksAcc.FormattingEnabled = true;
			this.cmbOutcBanksAcc.Location = new System.Drawing.Point(351, 88);
			this.cmbOutcBanksAcc.Name = "cmbOutcBanksAcc";
			this.cmbOutcBanksAcc.Size = new System.Drawing.Size(140, 21);
			this.cmbOutcBanksAcc.TabIndex = 4;
			// 
			// lblOutBanksAcc
			// 
			this.lblOutBanksAcc.AutoSize = true;
			this.lblOutBanksAcc.Location = new System.Drawing.Point(258, 91);
			this.lblOutBanksAcc.Name = "lblOutBanksAcc";
			this.lblOutBanksAcc.Size = new System.Drawing.Size(89, 13);
			this.lblOutBanksAcc.TabIndex = 19;
			this.lblOutBanksAcc.Text = "Cuenta Bancaria:";
			// 
			// cmbOutcProject
			// 
			this.cmbOutcProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOutcProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOutcProject.FormattingEnabled = true;
			this.cmbOutcProject.Location = new System.Drawing.Point(351, 60);
			this.cmbOutcProject.Name = "cmbOutcProject";
			this.cmbOutcProject.Size = new System.Drawing.Size(140, 21);
			this.cmbOutcProject.TabIndex = 3;
			// 
			// lblOutcProject
			// 
			this.lblOutcProject.AutoSize = true;
			this.lblOutcProject.Location = new System.Drawing.Point(258, 63);
			this.lblOutcProject.Name = "lblOutcProject";
			this.lblOutcProject.Size = new System.Drawing.Size(52, 13);
			this.lblOutcProject.TabIndex = 17;
			this.lblOutcProject.Text = "Proyecto:";
			// 
			// dtPickerOutcEndDate
			// 
			this.dtPickerOutcEndDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerOutcEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerOutcEndDate.Location = new System.Drawing.Point(85, 115);
			this.dtPickerOutcEndDate.Name = "dtPickerOutcEndDate";
			this.dtPickerOutcEndDate.ShowCheckBox = true;
			this.dtPickerOutcEndDate.Size = new System.Drawing.Size(140, 20);
			this.dtPickerOutcEndDate.TabIndex = 2;
			// 
			// dtPickerOutcInitialDate
			// 
			this.dtPickerOutcInitialDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerOutcInitialDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerOutcInitialDate.Location = new System.Drawing.Point(85, 87);
			this.dtPickerOutcInitialDate.Name = "dtPickerOutcInitialDate";
			this.dtPickerOutcInitialDate.ShowCheckBox = true;
			this.dtPickerOutcInitialDate.Size = new System.Drawing.Size(140, 20);
			this.dtPickerOutcInitialDate.TabIndex = 1;
			// 
			// lblOutcBeneficiary
			// 
			this.lblOutcBeneficiary.AutoSize = true;
			this.lblOutcBeneficiary.Location = new System.Drawing.Point(258, 119);
			this.lblOutcBeneficiary.Name = "lblOutcBeneficiary";
			this.lblOutcBeneficiary.Size = new System.Drawing.Size(65, 13);
			this.lblOutcBeneficiary.TabIndex = 13;
			this.lblOutcBeneficiary.Text = "Beneficiario:";
			// 
			// cmbOutcEnterprise
			// 
			this.cmbOutcEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOutcEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOutcEnterprise.FormattingEnabled = true;
			this.cmbOutcEnterprise.Location = new System.Drawing.Point(85, 60);
			this.cmbOutcEnterprise.Name = "cmbOutcEnterprise";
			this.cmbOutcEnterprise.Size = new System.Drawing.Size(140, 21);
			this.cmbOutcEnterprise.TabIndex = 0;
			this.cmbOutcEnterprise.SelectedIndexChanged += new System.EventHandler(this.cmbOutcEnterprise_SelectedIndexChanged);
			// 
			// lblOutcEndDate
			// 
			this.lblOutcEndDate.AutoSize = true;
			this.lblOutcEndDate.Location = new System.Drawing.Point(12, 119);
			this.lblOutcEndDate.Name = "lblOutcEndDate";
			this.lblOutcEndDate.Size = new System.Drawing.Size(65, 13);
			this.lblOutcEndDate.TabIndex = 11;
			this.lblOutcEndDate.Text = "Fecha Final:";
			// 
			// lblOutcInitialDate
			// 
			this.lblOutcInitialDate.AutoSize = true;
			this.lblOutcInitialDate.Location = new System.Drawing.Point(12, 91);
			this.lblOutcInitialDate.Name = "lblOutcInitialDate";
			this.lblOutcInitialDate.Size = new System.Drawing.Size(68, 13);
			this.lblOutcInitialDate.TabIndex = 10;
			this.lblOutcInitialDate.Text = "Fecha Inicio:";
			// 
			// lblOutcEnterprise
			// 
			this.lblOutcEnterprise.AutoSize = true;
			this.lblOutcEnterprise.Location = new System.Drawing.Point(12, 63);
			this.lblOutcEnterprise.Name = "lblOutcEnterprise";
			this.lblOutcEnterprise.Size = new System.Drawing.Size(51, 13);
			this.lblOutcEnterprise.TabIndex = 9;
			this.lblOutcEnterprise.Text = "Empresa:";
			// 
			// mskTxtOutcAvailableBalance
			// 
			this.mskTxtOutcAvailableBalance.AllowBlank = true;
			this.mskTxtOutcAvailableBalance.AllowQuotes = false;
			this.mskTxtOutcAvailableBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mskTxtOutcAvailableBalance.ExpErrorMessage = "";
			this.mskTxtOutcAvailableBalance.Expression = "";
			this.mskTxtOutcAvailableBalance.ForceValidation = false;
			this.mskTxtOutcAvailableBalance.Location = new System.Drawing.Point(351, 19);
			this.mskTxtOutcAvailableBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtOutcAvailableBalance.Max = 1.7976931348623157E+308;
			this.mskTxtOutcAvailableBalance.Min = 0;
			this.mskTxtOutcAvailableBalance.Name = "mskTxtOutcAvailableBalance";
			this.mskTxtOutcAvailableBalance.RangeValidator = false;
			this.mskTxtOutcAvailableBalance.ReadOnly = true;
			this.mskTxtOutcAvailableBalance.Size = new System.Drawing.Size(140, 20);
			this.mskTxtOutcAvailableBalance.TabIndex = 3;
			this.mskTxtOutcAvailableBalance.TabStop = false;
			// 
			// lblOutcAvailableBalance
			// 
			this.lblOutcAvailableBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblOutcAvailableBalance.AutoSize = true;
			this.lblOutcAvailableBalance.Location = new System.Drawing.Point(258, 22);
			this.lblOutcAvailableBalance.Name = "lblOutcAvailableBalance";
			this.lblOutcAvailableBalance.Size = new System.Drawing.Size(89, 13);
			this.lblOutcAvailableBalance.TabIndex = 2;
			this.lblOutcAvailableBalance.Text = "Saldo Disponible:";
			// 
			// mskTxtOutVirtualBalance
			// 
			this.mskTxtOutVirtualBalance.AllowBlank = true;
			this.mskTxtOutVirtualBalance.AllowQuotes = false;
			this.mskTxtOutVirtualBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mskTxtOutVirtualBalance.ExpErrorMessage = "";
			this.mskTxtOutVirtualBalance.Expression = "";
			this.mskTxtOutVirtualBalance.ForceValidation = false;
			this.mskTxtOutVirtualBalance.Location = new System.Drawing.Point(618, 19);
			this.mskTxtOutVirtualBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtOutVirtualBalance.Max = 1.7976931348623157E+308;
			this.mskTxtOutVirtualBalance.Min = 0;
			this.mskTxtOutVirtualBalance.Name = "mskTxtOutVirtualBalance";
			this.mskTxtOutVirtualBalance.RangeValidator = false;
			this.mskTxtOutVirtualBalance.ReadOnly = true;
			this.mskTxtOutVirtualBalance.Size = new System.Drawing.Size(140, 20);
			this.mskTxtOutVirtualBalance.TabIndex = 1;
			this.mskTxtOutVirtualBalance.TabStop = false;
			// 
			// lblOutcVirtualBalance
			// 
			this.lblOutcVirtualBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblOutcVirtualBalance.AutoSize = true;
			this.lblOutcVirtualBalance.Location = new System.Drawing.Point(523, 22);
			this.lblOutcVirtualBalance.Name = "lblOutcVirtualBalance";
			this.lblOutcVirtualBalance.Size = new System.Drawing.Size(76, 13);
			this.lblOutcVirtualBalance.TabIndex = 0;
			this.lblOutcVirtualBalance.Text = "Saldo Teórico:";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(695, 524);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "Cerrar";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// TreasuryBanksStdForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.tabCtrlTreasuryBanks);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TreasuryBanksStdForm";
			this.Share = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bancos";
			this.tabCtrlTreasuryBanks.ResumeLayout(false);
			this.tabPageBalances.ResumeLayout(false);
			this.gbxBanksBalances.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdBalances)).EndInit();
			this.gbxBalancesGralData.ResumeLayout(false);
			this.gbxBalancesGralData.PerformLayout();
			this.tabPageIncomes.ResumeLayout(false);
			this.gbxIncomes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdIncomes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdOutcomesTotals)).EndInit();
			this.gbxIncomeGralData.ResumeLayout(false);
			this.gbxIncomeGralData.PerformLayout();
			this.tabPageOutcomes.ResumeLayout(false);
			this.gbxOutcomesTotals.ResumeLayout(false);
			this.gbxOutcomes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdOutcomes)).EndInit();
			this.gbxOutcGralData.ResumeLayout(false);
			this.gbxOutcGralData.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Attributes
		/// <summary>
		/// Container for designer components. It stays null until InitializeComponent runs, which
		/// is why Dispose checks it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Runs every search and totals query. InitializeControls points its DataHelper at the
		/// form's, so its results appear in DataHelper.DataTable.
		/// </summary>
		private TreasuryOperation objTreasury = new TreasuryOperation();
		/// <summary>
		/// Print parameter tables are plain Hashtables whose Add throws on a duplicate key. They
		/// are filled in two steps: the Get*Parameters method clears them and adds filter keys,
		/// then the matching Search* method adds the amount keys.
		/// </summary>
		private Hashtable printBalancesParams = new Hashtable();
		/// <summary>
		/// Outcome print keys. Besides filters and balances, PrintOutcomeReport also sends
		/// dtTotalOutcomes.
		/// </summary>
		private Hashtable printOutcomesParams = new Hashtable();
		private Hashtable printIncomesParams = new Hashtable();
		/// <summary>
		/// Replaced with a fresh instance by each Print*Report method. The instance created here
		/// only receives the DataHelper in InitializeControls.
		/// </summary>
		private TreasuryRep repTreasury = new TreasuryRep();
		/// <summary>
		/// Snapshot of the last successful balances search. It starts as an empty table, so
		/// printing before any search passes no rows.
		/// </summary>
		private DataTable dtBalances = new DataTable();
		/// <summary>
		/// Snapshot of the last successful outcomes search, used by PrintOutcomeReport.
		/// </summary>
		private DataTable dtOutcomes = new DataTable();
		/// <summary>
		/// Reused across searches. SearchOutcomes clears it and adds four summary rows on each
		/// successful search.
		/// </summary>
		private DataTable dtTotalOutcomes = new DataTable();
		/// <summary>
		/// Snapshot of the last successful incomes search, used by PrintIncomesReport.
		/// </summary>
		private DataTable dtIncomes = new DataTable();
		/// <summary>
		/// Holds the outcome chosen for check printing from the print-check click until the dialog
		/// returns. It is then loaded by id and cleared.
		/// </summary>
		private TreasuryOutcome outcomeToPrint = new TreasuryOutcome();

		/// <summary>
		/// Balances display mode captured by SearchBalances and passed to PrintBalancesReport.
		/// </summary>
		private bool showAccum = false;
		/// <summary>
		/// Default check date format, passed to the check report unless ThemeVariables replaces it.
		/// </summary>
		private string checkDateStringFormat = "dd-MM-yyyy";
		/// <summary>
		/// Default copies per check and default spacing, passed to the check report together with
		/// the date format.
		/// </summary>
		private int checksQtyToPrint = 1;
		private int pixelsBtwnPrintingChecks = 300;
		#endregion

		#region General
		/// <summary>
		/// Constructor de la clase TreasuryBanksStdForm.
		/// </summary>
		public TreasuryBanksStdForm() : base()
		{
			// Creates the controls only. Database-backed setup waits for InitializeControls, which
			// needs the DataHelper.
			InitializeComponent();
		}

		/// <summary>
		/// Each setting is read in its own try block, so a missing or non-numeric value keeps only
		/// that setting's default ("dd-MM-yyyy", 1 copy, 300 pixels).
		/// </summary>
		private void ThemeVariables()
		{
			try
			{
				// The configured text is used as is, with no check that it is a valid date format.
				checkDateStringFormat = ThemeConfig.GetValue("checkDateStringFormat");
			}
			catch{}

			try
			{
				// A non-numeric value makes Convert.ToInt32 throw a FormatException, which is
				// caught, so the default of 1 stays.
				checksQtyToPrint = Convert.ToInt32(ThemeConfig.GetValue("checksQtyToPrint"));
			}
			catch{}

			try
			{
				// Same handling as the copy count. The value ends up in the check report's
				// PixelsBtwnPrintingChecks.
				pixelsBtwnPrintingChecks = Convert.ToInt32(ThemeConfig.GetValue("pixelsBtwnPrintingChecks"));
			}
			catch{}
		}

		/// <summary>
		/// FillComboBoxes
		/// </summary>
		private void FillComboBoxes()
		{
			// The bank account lists are filtered by company id, so the company list must be
			// filled before they are.
			SqlHelper.ComboBox(cmbBalEnterprise, "companies", "company_id", "name", "-1", " activated LIKE '1' AND deleted <> '1' ", "ORDER BY name ASC");
			// The company id is concatenated into the SQL. The display text joins bank name and
			// account with a space, so a null account leaves the name plus a trailing space.
			// cmbBalEnterprise_SelectedIndexChanged rebuilds this list when the company changes.
			SqlHelper.ComboBoxDataRow(cmbBalBanksAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + cmbBalEnterprise.SelectedValue.ToString(),
				"bank_account_id", "bank_account", "-1");
			
			// Incomes company list. Its "-1" argument matches the value ClearFilterIncomes selects
			// to reset the combo.
			SqlHelper.ComboBox(cmbIncEnterprise, "companies", "company_id", "name", "-1", " activated LIKE '1' AND deleted <> '1' ", "ORDER BY name ASC");
			// Initial incomes bank list. cmbIncEnterprise_SelectedIndexChanged rebuilds it from
			// the incomes company selection.
			SqlHelper.ComboBoxDataRow(cmbIncBanksAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + cmbBalEnterprise.SelectedValue.ToString(),
				"bank_account_id", "bank_account", "-1");
			// Status and concept lists are ordered by id, while payment types, projects and users
			// are ordered by name.
			SqlHelper.ComboBox(cmbIncStatus, "treasury_income_status", "treasury_income_status_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY treasury_income_status_id ASC");
			SqlHelper.ComboBox(cmbIncPaymentTypes, "payment_type", "payment_type_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
			SqlHelper.ComboBox(cmbIncConcept, "treasury_income_concept", "treasury_income_concept_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY treasury_income_concept_id ASC");

			SqlHelper.ComboBox(cmbOutcEnterprise, "companies", "company_id", "name", "-1", " activated LIKE '1' AND deleted <> '1' ", "ORDER BY name ASC");
			// Initial outcomes bank list. cmbOutcEnterprise_SelectedIndexChanged rebuilds it from
			// the outcomes company selection.
			SqlHelper.ComboBoxDataRow(cmbOutcBanksAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + cmbBalEnterprise.SelectedValue.ToString(),
				"bank_account_id", "bank_account", "-1");
			SqlHelper.ComboBox(cmbOutcStatus, "treasury_outcome_status", "treasury_outcome_status_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY treasury_outcome_status_id ASC");
			SqlHelper.ComboBox(cmbOutcPaymentTypes, "payment_type", "payment_type_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
			SqlHelper.ComboBox(cmbOutcProject, "projects", "project_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
			// The user id selected here becomes the @authorized_by@ query value. The row's "key"
			// column becomes the printed name.
			SqlHelper.ComboBox(cmbOutcAuthorizedBy, "users", "usr_id", "name", "-1", " activated LIKE '1' AND deleted LIKE '0' ", " ORDER BY name ASC");
		}
		#endregion
		#region Header

		/// <summary>
		/// InitializeControls
		/// </summary>
		protected override void InitializeControls()
		{
			// DataHelper must be handed to every helper before FillComboBoxes and the searches
			// run, because they all query through it.
			base.InitializeControls ();
			// Must be set before FillComboBoxes and any search, because objTreasury reads results
			// through this helper.
			objTreasury.DataHelper = DataHelper;
			SqlHelper.DataHelper = DataHelper;
			repTreasury.DataHelper = DataHelper;
			outcomeToPrint.DataHelper = DataHelper;
			// Runs before any check can be printed, so PrintOutcomeCheck sees either the
			// configured values or the field defaults.
			ThemeVariables();
			// Runs after SqlHelper.DataHelper is assigned, because every combo list is loaded
			// through SqlHelper.
			FillComboBoxes();
			// Seeds every print key with an empty string, so a report printed before any search
			// still finds all of its keys.
			InitializePrintParams();
		}

		/// <summary>
		/// InitializePrintParams
		/// </summary>
		private void InitializePrintParams()
		{
			// Clearing first lets this method run more than once without Add throwing on existing
			// keys.
			printBalancesParams.Clear();
			printBalancesParams.Add("@company_name@","");
			printBalancesParams.Add("@initial_date@","");
			printBalancesParams.Add("@end_date@","");
			printBalancesParams.Add("@bank_account@","");
			// These amount keys are only placeholders. GetBalancesParameters clears them, and
			// SearchBalances adds them again with computed text.
			printBalancesParams.Add("@acc_to_receive@","");
			printBalancesParams.Add("@acc_to_pay@","");
			printBalancesParams.Add("@available_balance@","");
			printBalancesParams.Add("@virtual_balance@","");
			
			printIncomesParams.Clear();
			printIncomesParams.Add("@company_name@","");
			printIncomesParams.Add("@initial_date@","");
			printIncomesParams.Add("@end_date@","");
			printIncomesParams.Add("@bank_account@","");
			printIncomesParams.Add("@status@","");
			printIncomesParams.Add("@type@","");
			printIncomesParams.Add("@concept@","");
			printIncomesParams.Add("@available_balance@","");
			printIncomesParams.Add("@virtual_balance@","");
			// Only the incomes report has a received-total key. SearchIncomes fills it from the
			// balances query.
			printIncomesParams.Add("@total_incomes_received@","");
			
			printOutcomesParams.Clear();
			printOutcomesParams.Add("@company_name@","");
			printOutcomesParams.Add("@initial_date@","");
			printOutcomesParams.Add("@end_date@","");
			printOutcomesParams.Add("@bank_account@","");
			printOutcomesParams.Add("@project_name@","");
			printOutcomesParams.Add("@status@","");
			printOutcomesParams.Add("@type@","");
			printOutcomesParams.Add("@authorized_by@","");
			printOutcomesParams.Add("@beneficiary_name@","");
			printOutcomesParams.Add("@available_balance@","");
			// The outcomes print table has no key for the totals. Those travel separately as
			// dtTotalOutcomes.
			printOutcomesParams.Add("@virtual_balance@","");
		}
		#endregion
		#region Balances
		/// <summary>
		/// SearchBalances
		/// </summary>
		private void SearchBalances()
		{
			// The wait cursor is reset to Default on both failure returns and at the end of the
			// method.
			this.Cursor = Cursors.WaitCursor;
			Pritelor.Next.Collections.Hashtable objHashParameters = new Pritelor.Next.Collections.Hashtable();
			// This also rebuilds printBalancesParams with the filter keys, which must happen
			// before the amount keys are added below.
			objHashParameters = GetBalancesParameters();
			// The mode is captured at search time so PrintBalances formats the report for the data
			// actually loaded, even if the checkbox is toggled afterwards.
			showAccum = chkAccumulatedBalances.Checked;
			if(showAccum)
			{
				// On failure the method returns before binding, so the grid, dtBalances and the
				// amount boxes keep the previous search's values.
				if(!objTreasury.SearchAccumulatedBalances(objHashParameters))
				{
					this.Cursor = Cursors.Default;
					MessageBox.Show("Error en la búsqueda de movimientos bancarios acumulados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			else
			{
				if(!objTreasury.SearchBalances(objHashParameters))
				{
					this.Cursor = Cursors.Default;
					MessageBox.Show("Error en la búsqueda de movimientos bancarios.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			// The result table is taken before the totals queries below run. objTreasury shares
			// this same DataHelper (see InitializeControls), so those queries replace
			// DataHelper.DataTable.
			dtBalances = DataHelper.DataTable;
			// The grid shows the same table that dtBalances keeps for printing.
			dgdBalances.DataSource = DataHelper.DataTable;
			dgdBalances.ColumnHashTable = DataHelper.ColumnHashTable;
			dgdBalances.SetColumnFormat();
			// Turns off the blank entry row and editing, so the balances grid is display-only.
			dgdBalances.AllowNewRow = false;
			dgdBalances.ReadOnly = true;
			dgdBalances.VoidEdit = true;

			// Receivables are notes plus sale invoices. A null invoice total adds nothing.
			// Example: notes 1500 and invoices null give "$ 1,500.00".
			double accToReceive = 0;
			// The same filter hashtable feeds the totals queries, so receivables match the filters
			// used for the grid.
			if(objTreasury.SearchTotalNotes(objHashParameters))
			{
				if(objTreasury.DataHelper.Next()) accToReceive += Convert.ToDouble(objTreasury.DataHelper.FieldValue("total_notes"));
			}
			if(objTreasury.SearchTotalSaleInvoices(objHashParameters))
			{
				if(objTreasury.DataHelper.Next())
				{
					if(objTreasury.DataHelper.FieldValue("total_sale_invoices") != DBNull.Value) accToReceive += Convert.ToDouble(objTreasury.DataHelper.FieldValue("total_sale_invoices"));
				}
			}
			// "$ #,#0.00" writes a literal "$ ", grouped digits and two decimals. For example, 0.5
			// becomes "$ 0.50", with separators following the current culture.
			mskTxtBalAccToReceive.Text = accToReceive.ToString("$ #,#0.00");
			// These keys must not already be present, because Hashtable.Add throws on a duplicate.
			// GetBalancesParameters clears the table and adds only the filter keys, so it must run
			// before these adds.
			printBalancesParams.Add("@acc_to_receive@", mskTxtBalAccToReceive.Text);
			double accToPay = 0;
			// Payables are always shown as zero on this tab.
			mskTxtBalAccToPay.Text = accToPay.ToString("$ #,#0.00");
			printBalancesParams.Add("@acc_to_pay@", mskTxtBalAccToPay.Text);
			double balance = 0;
			// Next() is evaluated only when the search succeeded. A failed search or an empty
			// result both show "$ 0.00" for both balances.
			if(objTreasury.SearchAvailableBalances(objHashParameters) && objTreasury.DataHelper.Next())
			{
				// Available and virtual balance come from the same result row.
				balance = Convert.ToDouble(objTreasury.DataHelper.FieldValue("available_balance"));
				mskTxtBalAvailableBalance.Text = balance.ToString("$ #,#0.00");
				balance = Convert.ToDouble(objTreasury.DataHelper.FieldValue("virtual_balance"));
				mskTxtBalVirtualBalance.Text = balance.ToString("$ #,#0.00");
			}
			else
			{
				mskTxtBalAvailableBalance.Text = "$ 0.00";
				mskTxtBalVirtualBalance.Text = "$ 0.00";
			}
			// Both keys are added in either branch, so the report finds them even when the
			// balances query fails.
			printBalancesParams.Add("@available_balance@", mskTxtBalAvailableBalance.Text);
			printBalancesParams.Add("@virtual_balance@", mskTxtBalVirtualBalance.Text);
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Each filter adds a query parameter only when it is set, but always adds its print key,
		/// empty when unset. The report therefore always finds every filter key.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable GetBalancesParameters()
		{
			// DateTimePicker with no valid date equals minValue 31/DEC/1899
			Pritelor.Next.Collections.Hashtable pHash = new Pritelor.Next.Collections.Hashtable();
			// The clear makes each search start from fresh print keys, so repeated searches do not
			// hit duplicate-key errors on Add.
			printBalancesParams.Clear();

			// Index 0 is the first list entry, which is treated as "no filter"
			// (ClearFilterBalances selects value -1). Only later entries restrict the query.
			if(cmbBalEnterprise.SelectedIndex > 0)
			{
				// Ids are passed with "False" and dates with "True". The query side interprets
				// that flag.
				pHash.Add("@company_id@", cmbBalEnterprise.SelectedValue.ToString(), "False");
				// The report gets the combo's SelectedText. The other tabs read the display text
				// from the bound row instead.
				printBalancesParams.Add("@company_name@", cmbBalEnterprise.SelectedText);
			}
			else printBalancesParams.Add("@company_name@","");

			if(dtPickerBalInitialDate.Checked)
			{
				// The query gets an ISO date and the report gets a display date. Both are taken
				// only when the picker's checkbox is ticked.
				pHash.Add("@initial_date@",dtPickerBalInitialDate.Value.ToString("yyyy-MM-dd"), "True");
				// The query value uses four-digit year, month and day separated by dashes. The
				// printed value uses day, abbreviated month name and year.
				printBalancesParams.Add("@initial_date@",dtPickerBalInitialDate.Value.ToString("dd-MMM-yyyy"));
			}
			else printBalancesParams.Add("@initial_date@","");

			if(dtPickerBalEndDate.Checked)
			{
				pHash.Add("@end_date@",dtPickerBalEndDate.Value.ToString("yyyy-MM-dd"), "True");
				printBalancesParams.Add("@end_date@",dtPickerBalEndDate.Value.ToString("dd-MMM-yyyy"));
			}
			else printBalancesParams.Add("@end_date@","");

			// The bank account filter follows the same index-0 rule as the company filter.
			if(cmbBalBanksAcc.SelectedIndex > 0)
			{
				pHash.Add("@bank_account_id@", cmbBalBanksAcc.SelectedValue.ToString(), "False");
				printBalancesParams.Add("@bank_account@",cmbBalBanksAcc.SelectedText);
			}
			else printBalancesParams.Add("@bank_account@","");

			// Only the set filters are in the returned table. The print table, by contrast, holds
			// all four filter keys.
			return pHash;
		}

		/// <summary>
		/// PrintBalances
		/// </summary>
		private void PrintBalances()
		{
			// Quotes in the user id are doubled before being embedded in the SQL literal.
			string strUserName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + Convert.ToString(AppSession.UserId).Replace("'", "''") + "'").ToString();
			// The report object prints the HTML template loaded below.
			Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();
			// A fresh report helper is created and given the shared DataHelper for each print.
			repTreasury = new Pritelor.Suite.Core.Reports.TreasuryRep();
			repTreasury.DataHelper = DataHelper;
			// Prints the rows and parameters from the last search. Filters changed since then are
			// not reflected until the user searches again.
			repTreasury.PrintBalancesReport(dtBalances, printBalancesParams, strUserName, showAccum);
			// The HTML template is loaded only after PrintBalancesReport has run with the current
			// rows and parameters.
			report.LoadFile("TreasuryBalances.html");
			// The modal message blocks until the user clicks OK, and only then is Print called.
			MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			report.Print();
		}

		/// <summary>
		/// ClearFilterBalances
		/// </summary>
		/// <param name="clearAllData"></param>
		private void ClearFilterBalances(bool clearAllData)
		{
			// Clearing restores the defaults: no company or account selected, and both date
			// filters switched on.
			cmbBalEnterprise.SelectedValue = -1;
			// The company is reset first. If that changes its index, its handler rebuilds the bank
			// list before the bank is reset to -1 here.
			cmbBalBanksAcc.SelectedValue = -1;
			// A ticked date picker filters by whatever date it currently holds. Clearing does not
			// reset the dates themselves.
			dtPickerBalInitialDate.Checked = true;
			dtPickerBalEndDate.Checked = true;
			// Unticking returns the next search to the plain, non-accumulated balances query.
			chkAccumulatedBalances.Checked = false;
			
			// Passing false resets only the filters. Passing true also empties the totals and
			// unbinds the grid.
			if(clearAllData)
			{
				mskTxtBalAccToPay.Text = "";
				mskTxtBalAccToReceive.Text = "";
				mskTxtBalAvailableBalance.Text = "";
				mskTxtBalVirtualBalance.Text = "";
				// Unbinding empties the grid, but dtBalances still holds the last rows for
				// printing.
				dgdBalances.DataSource = null;
			}

		}
		#endregion
		#region Incomes
		/// <summary>
		/// ClearFilterIncomes
		/// </summary>
		/// <param name="clearAllData"></param>
		private void ClearFilterIncomes(bool clearAllData)
		{
			// The company is reset before the bank account so the reloaded bank list is the one
			// that gets reset.
			cmbIncEnterprise.SelectedValue = -1;
			cmbIncBanksAcc.SelectedValue = -1;
			cmbIncConcept.SelectedValue = -1;
			cmbIncPaymentTypes.SelectedValue = -1;
			cmbIncStatus.SelectedValue = -1;
			// Both date filters are switched on again without changing their dates.
			dtPickerIncInitialDate.Checked = true;
			dtPickerIncEndDate.Checked = true;
			
			if(clearAllData)
			{
				mskTxtIncTotalPaid.Text = "";
				mskTxtIncAvailableBalance.Text = "";
				mskTxtIncVirtualBalance.Text = "";
				// The grid is unbound, but dtIncomes keeps the last search for the incomes report.
				dgdIncomes.DataSource = null;
			}
		}
		#endregion
		#region Outcomes
		/// <summary>
		/// ClearFilterOutcomes
		/// </summary>
		/// <param name="clearAllData"></param>
		private void ClearFilterOutcomes(bool clearAllData)
		{
			// As on the other tabs, the company is reset before its dependent bank list.
			cmbOutcEnterprise.SelectedValue = -1;
			cmbOutcBanksAcc.SelectedValue = -1;
			cmbOutcAuthorizedBy.SelectedValue = -1;
			cmbOutcProject.SelectedValue = -1;
			cmbOutcStatus.SelectedValue = -1;
			cmbOutcPaymentTypes.SelectedValue = -1;
			dtPickerOutcInitialDate.Checked = true;
			dtPickerOutcEndDate.Checked = true;
			// An empty beneficiary means GetOutcomesParameters adds no beneficiary filter.
			mskTxtOutcBeneficiary.Text="";
			// If the grid is still bound, unticking fires chkBoxSelectAll_CheckedChanged, which
			// clears the "bool" flag on all loaded rows.
			chkBoxSelectAll.Checked=false;
			if(clearAllData)
			{
				mskTxtOutcAvailableBalance.Text = "";
				mskTxtOutVirtualBalance.Text = "";
				// Both grids are unbound. dtOutcomes and dtTotalOutcomes still hold the last
				// search for the report.
				dgdOutcomes.DataSource = null;
				dgdOutcomesTotals.DataSource = null;
			}
		}
		#endregion
		#region Outcomes
		/// <summary>
		/// SearchOutcomes
		/// </summary>
		private void SearchOutcomes()
		{
			this.Cursor = Cursors.WaitCursor;
			Pritelor.Next.Collections.Hashtable objHashParameters = new Pritelor.Next.Collections.Hashtable();
			objHashParameters = GetOutcomesParameters();
			// On failure, the grids, tables and print keys stay as they were after the previous
			// search, except that the print table now holds only the new filter keys.
			if(!objTreasury.SearchOutcomes(objHashParameters))
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("Error en la búsqueda de egresos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Saved before SearchAvailableBalances below replaces DataHelper's table.
			dtOutcomes = DataHelper.DataTable;
			dgdOutcomes.DataSource = DataHelper.DataTable;
			dgdOutcomes.ColumnHashTable = DataHelper.ColumnHashTable;
			dgdOutcomes.SetColumnFormat();
			dgdOutcomes.AllowNewRow = false;
			dgdOutcomes.VoidEdit = true;
			// is_delivered and delivered_to are the only editable columns. These are the two
			// values SaveDataGridChanges writes back.
			dgdOutcomes.MappingBoolColumn("is_delivered", "Entregado", "0", "1", true, null);
			dgdOutcomes.SetColumnSize("is_delivered", 80);
			dgdOutcomes.SetColumnEditable("is_delivered", true);
			dgdOutcomes.SetColumnEditable("delivered_to", true);
			

			// Example: rows (status 3, currency 1, 100), (status 2, currency 2, 50) and (status 3,
			// currency 1, 25.5) give 2 authorized, 1 pending, 125.50 pesos and 50.00 dollars.
			int authorized = 0, notAuthorized = 0;
			double pesoTotal = 0;
			double dolarTotal = 0;
			// The loop runs over the whole underlying table, not only the rows the view shows.
			foreach(DataRow dr in ((DataView)dgdOutcomes.DataSource).Table.Rows)
			{
				// Status "3" counts as authorized and "2" as pending. Other statuses are counted
				// in neither total.
				if(dr["status_id"].ToString() == "3") authorized++;
				if(dr["status_id"].ToString() == "2") notAuthorized++;
				// Currency "1" adds to the peso total and "2" to the dollar total. Rows in any
				// other currency are left out of both amounts.
				if(dr["currency_id"].ToString() == "1") pesoTotal += Convert.ToDouble(dr["amount"]);
				if(dr["currency_id"].ToString() == "2") dolarTotal += Convert.ToDouble(dr["amount"]);
				// A search re-applies "select all" so new rows match the checkbox state.
				if(chkBoxSelectAll.Checked) dr["bool"] = 1;
				// Only authorized rows keep a delivery flag. Every other row shows it empty, and
				// SaveDataGridChanges skips those rows.
				if(dr["status_id"].ToString() != "3") dr["is_delivered"] = null;
			}

			// Clear removes rows but keeps the columns, so the columns are created only on the
			// first search.
			dtTotalOutcomes.Clear();
			if(dtTotalOutcomes.Columns.Count == 0)
			{
				dtTotalOutcomes.Columns.Add("Movimientos");
				dtTotalOutcomes.Columns.Add("Total");
			}
			DataRow totalsRow;
			// The four summary rows are added in a fixed order: authorized count, pending count,
			// peso amount, dollar amount.
			totalsRow = dtTotalOutcomes.NewRow();
			totalsRow["Movimientos"] = "Cantidad de Egresos Autorizados";
			// The columns were added without a type, so they hold strings, and the count is stored
			// as its text.
			totalsRow["Total"] = authorized;
			dtTotalOutcomes.Rows.Add(totalsRow);
			totalsRow = dtTotalOutcomes.NewRow();
			totalsRow["Movimientos"] = "Cantidad de Egresos Por Autorizar";
			totalsRow["Total"] = notAuthorized;
			dtTotalOutcomes.Rows.Add(totalsRow);
			totalsRow = dtTotalOutcomes.NewRow();
			totalsRow["Movimientos"] = "Monto de Egresos en Pesos";
			// Amounts are stored as preformatted text. Example: 12345.6 becomes "12,345.60".
			totalsRow["Total"] = pesoTotal.ToString("#,#0.00");
			dtTotalOutcomes.Rows.Add(totalsRow);
			totalsRow = dtTotalOutcomes.NewRow();
			totalsRow["Movimientos"] = "Monto de Egresos en Dólares";
			totalsRow["Total"] = dolarTotal.ToString("#,#0.00");
			dtTotalOutcomes.Rows.Add(totalsRow);

			// The totals grid binds to the reused table, not to DataHelper, so the balances query
			// below does not affect it.
			dgdOutcomesTotals.DataSource = dtTotalOutcomes;

			dgdOutcomesTotals.AllowNewRow = false;
			dgdOutcomesTotals.VoidEdit = true;
			dgdOutcomesTotals.SetColumnSize("Movimientos", 200);
			dgdOutcomesTotals.SetColumnSize("Total", 480);

			double balance = 0;
			// The balances query reuses the outcome filters. On failure or no row both boxes show
			// "$ 0.00".
			if(objTreasury.SearchAvailableBalances(objHashParameters) && objTreasury.DataHelper.Next())
			{
				balance = Convert.ToDouble(objTreasury.DataHelper.FieldValue("available_balance"));
				mskTxtOutcAvailableBalance.Text = balance.ToString("$ #,#0.00");
				balance = Convert.ToDouble(objTreasury.DataHelper.FieldValue("virtual_balance"));
				mskTxtOutVirtualBalance.Text = balance.ToString("$ #,#0.00");
			}
			else
			{
				mskTxtOutcAvailableBalance.Text = "$ 0.00";
				mskTxtOutVirtualBalance.Text = "$ 0.00";
			}
			// GetOutcomesParameters cleared this table, so these keys are new on each search.
			printOutcomesParams.Add("@available_balance@", mskTxtOutcAvailableBalance.Text);
			printOutcomesParams.Add("@virtual_balance@", mskTxtOutVirtualBalance.Text);

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same pattern as GetBalancesParameters, but display names come from the selected
		/// DataRowView, and printed dates use day-month-year digits.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable GetOutcomesParameters()
		{
			// DateTimePicker with no valid date equals minValue 31/DEC/1899
			Pritelor.Next.Collections.Hashtable pHash = new Pritelor.Next.Collections.Hashtable();
			// Clearing here is what allows SearchOutcomes to Add the balance keys again without a
			// duplicate-key error.
			printOutcomesParams.Clear();

			if(cmbOutcEnterprise.SelectedIndex > 0)
			{
				// Index 0 is treated as "no filter", as on the balances tab.
				pHash.Add("@company_id@", cmbOutcEnterprise.SelectedValue.ToString(), "False");
				// The display text is read from the bound row's "key" column rather than
				// SelectedText.
				printOutcomesParams.Add("@company_name@", ((System.Data.DataRowView)cmbOutcEnterprise.SelectedItem).Row["key"].ToString());
			}
			else printOutcomesParams.Add("@company_name@","");

			if(dtPickerOutcInitialDate.Checked)
			{
				// The query date uses year-month-day. The printed date uses day-month-year.
				pHash.Add("@initial_date@",dtPickerOutcInitialDate.Value.ToString("yyyy-MM-dd"), "True");
				printOutcomesParams.Add("@initial_date@",dtPickerOutcInitialDate.Value.ToString("dd-MM-yyyy"));
			}
			else printOutcomesParams.Add("@initial_date@","");

			if(dtPickerOutcEndDate.Checked)
			{
				pHash.Add("@end_date@",dtPickerOutcEndDate.Value.ToString("yyyy-MM-dd"), "True");
				printOutcomesParams.Add("@end_date@",dtPickerOutcEndDate.Value.ToString("dd-MM-yyyy"));
			}
			else printOutcomesParams.Add("@end_date@","");

			if(cmbOutcBanksAcc.SelectedIndex > 0)
			{
				pHash.Add("@bank_account_id@", cmbOutcBanksAcc.SelectedValue.ToString(), "False");
				// "bank_account" is the alias built in the bank list SELECT: bank name plus
				// account.
				printOutcomesParams.Add("@bank_account@", ((System.Data.DataRowView)cmbOutcBanksAcc.SelectedItem).Row["bank_account"].ToString());
			}
			else printOutcomesParams.Add("@bank_account@","");

			if(cmbOutcProject.SelectedIndex > 0)
			{
				pHash.Add("@project_id@", cmbOutcProject.SelectedValue.ToString(), "False");
				printOutcomesParams.Add("@project_name@",((System.Data.DataRowView)cmbOutcProject.SelectedItem).Row["key"].ToString());
			}
			else printOutcomesParams.Add("@project_name@","");

			if(cmbOutcStatus.SelectedIndex > 0)
			{
				// The status id sent here is the treasury_outcome_status_id from the status combo.
				pHash.Add("@treasury_outcome_status_id@", cmbOutcStatus.SelectedValue.ToString(), "False");
				printOutcomesParams.Add("@status@", ((System.Data.DataRowView)cmbOutcStatus.SelectedItem).Row["key"].ToString());
			}
			else printOutcomesParams.Add("@status@","");

			if(cmbOutcPaymentTypes.SelectedIndex > 0)
			{
				pHash.Add("@payment_type_id@", cmbOutcPaymentTypes.SelectedValue.ToString(), "False");
				printOutcomesParams.Add("@type@", ((System.Data.DataRowView)cmbOutcPaymentTypes.SelectedItem).Row["key"].ToString());
			}
			else printOutcomesParams.Add("@type@","");

			if(cmbOutcAuthorizedBy.SelectedIndex > 0)
			{
				// The selected user id is sent as the authorized-by filter.
				pHash.Add("@authorized_by@", cmbOutcAuthorizedBy.SelectedValue.ToString(), "False");
				printOutcomesParams.Add("@authorized_by@", ((System.Data.DataRowView)cmbOutcAuthorizedBy.SelectedItem).Row["key"].ToString());
			}
			else printOutcomesParams.Add("@authorized_by@","");

			// The beneficiary filter applies only to non-empty text. The text is passed with
			// "True", like the dates, while ids pass "False".
			if(mskTxtOutcBeneficiary.Text != "")
			{
				pHash.Add("@beneficiary_name@",mskTxtOutcBeneficiary.Text, "True");
				printOutcomesParams.Add("@beneficiary_name@",mskTxtOutcBeneficiary.Text);
			}			
			else printOutcomesParams.Add("@beneficiary_name@","");

			// Like the other parameter builders, the print table now holds every filter key, while
			// the query table holds only the set filters.
			return pHash;
		}

		/// <summary>
		/// SaveDataGridChanges
		/// </summary>
		private void SaveDataGridChanges()
		{
			// With nothing loaded there is nothing to save.
			if(dgdOutcomes.DataSource == null) return;
			// One hashtable is reused and cleared for each authorized row before its values are
			// added.
			Pritelor.Next.Collections.Hashtable changes = new Pritelor.Next.Collections.Hashtable();
			foreach(DataRow dr in ((DataView)dgdOutcomes.DataSource).Table.Rows)
			{
				// Only authorized rows are written, and each one is rewritten whether it changed
				// or not.
				if(dr["status_id"].ToString() == "3")
				{
					changes.Clear();
					// The outcome id identifies the row that UpdateOutcome writes.
					changes.Add("@treasury_outcomes_id@", dr["outcome_id"].ToString(), "False");
					
					// The comparison is on text, so a null flag becomes "" and takes the
					// not-delivered branch.
					if(dr["is_delivered"].ToString() == "1")
					{
						// A delivered row records the flag, the database's current timestamp and
						// the delivered_to text from the grid.
						changes.Add("@is_delivered@", 1, "True");
						// CURRENT_TIMESTAMP and null are passed with "False", in the same way as
						// the numeric ids.
						changes.Add("@delivered_date@", "CURRENT_TIMESTAMP", "False");
						changes.Add("@delivered_to@", dr["delivered_to"].ToString(), "True");
					}
					else
					{
						// An undelivered row resets the flag to 0 and writes the text "null" for
						// date and recipient.
						changes.Add("@is_delivered@", 0, "True");
						changes.Add("@delivered_date@", "null", "False");
						changes.Add("@delivered_to@", "null", "False");
					}
					// The first failure stops the loop. Rows already updated stay saved, and the
					// grid is not reloaded on that path.
					if(!objTreasury.UpdateOutcome(changes))
					{
						MessageBox.Show("Error al guardar los cambios en los egresos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
			}
			// The grid is reloaded so counts, totals and delivery flags reflect what was stored.
			SearchOutcomes();
		}

		/// <summary>
		/// PrintOutcomeCheck
		/// </summary>
		private void PrintOutcomeCheck(int outcomeID, string codeToPrint)
		{

			// A new check report is created for each print, configured from the fields below.
			Pritelor.Suite.Core.Reports.TreasuryOutcomeRep report = new TreasuryOutcomeRep();
			// The user's name is looked up and passed to the check report's Print.
			string strUserName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + Convert.ToString(AppSession.UserId).Replace("'", "''") + "'").ToString();
			// The outcome is loaded by id, and the check settings come from ThemeVariables or its
			// defaults.
			outcomeToPrint.LoadOutcome(outcomeID);
			report.DataHelper = DataHelper;

			report.CheckDateStringFormat = checkDateStringFormat;
			report.ChecksQtyToPrint = checksQtyToPrint;
			report.PixelsBtwnPrintingChecks = pixelsBtwnPrintingChecks;
			// The code comes from the validation dialog's "nextCodeToPrint" value.
			report.CheckCodeToPrint = codeToPrint;
			report.TreasuryOutcome = outcomeToPrint;
			// Prints using the outcome loaded above and the check settings.
			report.Print(strUserName);
		}

		/// <summary>
		/// PrintOutcomeReport
		/// </summary>
		private void PrintOutcomeReport()
		{
			// Same flow as PrintBalances, with the outcomes template.
			string strUserName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + Convert.ToString(AppSession.UserId).Replace("'", "''") + "'").ToString();
			Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();
			repTreasury = new Pritelor.Suite.Core.Reports.TreasuryRep();
			repTreasury.DataHelper = DataHelper;
			// Both the row snapshot and the four-row totals table from the last search are passed.
			repTreasury.PrintOutcomesReport(dtOutcomes, dtTotalOutcomes, printOutcomesParams, strUserName);
			report.LoadFile("TreasuryOutcomes.html");
			MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			report.Print();
		}

		#endregion
		#region Incomes
		/// <summary>
		/// Builds the incomes query filters and print keys in the same way as
		/// GetOutcomesParameters, with concept in place of project, authorizer and beneficiary.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable GetIncomesParameters()
		{
			// DateTimePicker with no valid date equals minValue 31/DEC/1899
			Pritelor.Next.Collections.Hashtable pHash = new Pritelor.Next.Collections.Hashtable();
			// Clearing here lets SearchIncomes Add the three amount keys afresh on each search.
			printIncomesParams.Clear();

			if(cmbIncEnterprise.SelectedIndex > 0)
			{
				pHash.Add("@company_id@", cmbIncEnterprise.SelectedValue.ToString(), "False");
				// Display text comes from the bound row's "key" column.
				printIncomesParams.Add("@company_name@", ((System.Data.DataRowView)cmbIncEnterprise.SelectedItem).Row["key"].ToString());
			}
			else printIncomesParams.Add("@company_name@","");

			if(dtPickerIncInitialDate.Checked)
			{
				pHash.Add("@initial_date@",dtPickerIncInitialDate.Value.ToString("yyyy-MM-dd"), "True");
				printIncomesParams.Add("@initial_date@",dtPickerIncInitialDate.Value.ToString("dd-MM-yyyy"));
			}
			else printIncomesParams.Add("@initial_date@","");

			if(dtPickerIncEndDate.Checked)
			{
				pHash.Add("@end_date@",dtPickerIncEndDate.Value.ToString("yyyy-MM-dd"), "True");
				printIncomesParams.Add("@end_date@",dtPickerIncEndDate.Value.ToString("dd-MM-yyyy"));
			}
			else printIncomesParams.Add("@end_date@","");

			if(cmbIncBanksAcc.SelectedIndex > 0)
			{
				pHash.Add("@bank_account_id@", cmbIncBanksAcc.SelectedValue.ToString(), "False");
				// Uses the "bank_account" alias from the bank list query as the printed account.
				printIncomesParams.Add("@bank_account@", ((System.Data.DataRowView)cmbIncBanksAcc.SelectedItem).Row["bank_account"].ToString());
			}
			else printIncomesParams.Add("@bank_account@","");

			if(cmbIncStatus.SelectedIndex > 0)
			{
				pHash.Add("@treasury_income_status_id@", cmbIncStatus.SelectedValue.ToString(), "False");
				printIncomesParams.Add("@status@",((System.Data.DataRowView)cmbIncStatus.SelectedItem).Row["key"].ToString());
			}
			else printIncomesParams.Add("@status@","");

			if(cmbIncPaymentTypes.SelectedIndex > 0)
			{
				pHash.Add("@payment_type_id@", cmbIncPaymentTypes.SelectedValue.ToString(), "False");
				printIncomesParams.Add("@type@",((System.Data.DataRowView)cmbIncPaymentTypes.SelectedItem).Row["key"].ToString());
			}
			else printIncomesParams.Add("@type@","");

			if(cmbIncConcept.SelectedIndex > 0)
			{
				pHash.Add("@treasury_income_concept_id@", cmbIncConcept.SelectedValue.ToString(), "False");
				// The concept filter sends the concept id. Its name goes to the report.
				printIncomesParams.Add("@concept@",((System.Data.DataRowView)cmbIncConcept.SelectedItem).Row["key"].ToString());
			}
			else printIncomesParams.Add("@concept@","");

			return pHash;
		}

		/// <summary>
		/// SearchIncomes
		/// </summary>
		private void SearchIncomes()
		{
			// The cursor is restored on the failure return and at the end.
			this.Cursor = Cursors.WaitCursor;
			Pritelor.Next.Collections.Hashtable objHashParameters = new Pritelor.Next.Collections.Hashtable();
			objHashParameters = GetIncomesParameters();
			// On failure, the grid and dtIncomes keep the previous search.
			if(!objTreasury.SearchIncomes(objHashParameters))
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("Error en la búsqueda de ingresos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Saved before SearchAvailableBalances replaces DataHelper's table.
			dtIncomes = DataHelper.DataTable;
			dgdIncomes.DataSource = DataHelper.DataTable;
			dgdIncomes.ColumnHashTable = DataHelper.ColumnHashTable;
			dgdIncomes.SetColumnFormat();
			dgdIncomes.AllowNewRow = false;
			dgdIncomes.VoidEdit = true;

			double balance = 0;
			// One balances query fills all three boxes. If it fails or returns no row, all three
			// show "$ 0.00".
			if(objTreasury.SearchAvailableBalances(objHashParameters) && objTreasury.DataHelper.Next())
			{
				balance = Convert.ToDouble(objTreasury.DataHelper.FieldValue("available_balance"));
				mskTxtIncAvailableBalance.Text = balance.ToString("$ #,#0.00");
				balance = Convert.ToDouble(objTreasury.DataHelper.FieldValue("virtual_balance"));
				mskTxtIncVirtualBalance.Text = balance.ToString("$ #,#0.00");
				// The deposited total comes from the same balances row as the two balances.
				balance = Convert.ToDouble(objTreasury.DataHelper.FieldValue("total_incomes_received"));
				mskTxtIncTotalPaid.Text = balance.ToString("$ #,#0.00");
			}
			else
			{
				mskTxtIncAvailableBalance.Text = "$ 0.00";
				mskTxtIncVirtualBalance.Text = "$ 0.00";
				mskTxtIncTotalPaid.Text = "$ 0.00";
			}
			// Each search ends with these keys freshly added after GetIncomesParameters cleared
			// the table.
			printIncomesParams.Add("@available_balance@", mskTxtIncAvailableBalance.Text);
			printIncomesParams.Add("@virtual_balance@", mskTxtIncVirtualBalance.Text);
			printIncomesParams.Add("@total_incomes_received@", mskTxtIncTotalPaid.Text);
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// PrintIncomesReport
		/// </summary>
		private void PrintIncomesReport()
		{
			// Same flow as the other print methods, with the incomes template and the last income
			// rows.
			string strUserName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + Convert.ToString(AppSession.UserId).Replace("'", "''") + "'").ToString();
			Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();
			repTreasury = new Pritelor.Suite.Core.Reports.TreasuryRep();
			repTreasury.DataHelper = DataHelper;
			// Passes dtIncomes and printIncomesParams as they stood after the last search.
			repTreasury.PrintIncomesReport(dtIncomes, printIncomesParams, strUserName);
			report.LoadFile("TreasuryIncomes.html");
			MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			report.Print();
		}
		#endregion
		#region Events
		/// <summary>
		/// btnClose_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closing disposes the form directly.
			this.Dispose(true);
		}
		/// <summary>
		/// btnSearchBalances_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnSearchBalances_Click(object sender, System.EventArgs e)
		{
			// Runs the query chosen by the accumulated checkbox and fills the grid and amount
			// boxes.
			SearchBalances();
		}

		/// <summary>
		/// btnPrintBalances_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnPrintBalances_Click(object sender, System.EventArgs e)
		{
			// Prints the last search's snapshot. Clicking before any search prints an empty table
			// with the seeded parameters.
			PrintBalances();
		}
		/// <summary>
		/// btnSearchOutcomes_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnSearchOutcomes_Click(object sender, System.EventArgs e)
		{
			// Reloads the grid and recomputes the totals and balances.
			SearchOutcomes();
		}

		/// <summary>
		/// btnClearOutcomesFilters_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnClearOutcomesFilters_Click(object sender, System.EventArgs e)
		{
			// Passing false keeps the loaded results and resets only the filters.
			ClearFilterOutcomes(false);
		}

		/// <summary>
		/// btnClearBalancesFilters_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnClearBalancesFilters_Click(object sender, System.EventArgs e)
		{
			// Resets the filters only. The grid and amount boxes stay as they are.
			ClearFilterBalances(false);
		}

		/// <summary>
		/// btnClearIncomesFilters_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnClearIncomesFilters_Click(object sender, System.EventArgs e)
		{
			// Resets the filters only. The grid and amount boxes stay as they are.
			ClearFilterIncomes(false);
		}

		/// <summary>
		/// btnOutcSaveChanges_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnOutcSaveChanges_Click(object sender, System.EventArgs e)
		{
			// Writes the delivery flags and then reloads the outcomes when every update succeeds.
			SaveDataGridChanges();
		}

		/// <summary>
		/// btnOutcPrintReport_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnOutcPrintReport_Click(object sender, System.EventArgs e)
		{
			// Prints the last outcomes search together with its totals.
			PrintOutcomeReport();
		}
		/// <summary>
		/// btnSearchIncomes_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnSearchIncomes_Click(object sender, System.EventArgs e)
		{
			// Runs the incomes search with the current filters.
			SearchIncomes();
		}

		/// <summary>
		/// btnIncPrintReport_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnIncPrintReport_Click(object sender, System.EventArgs e)
		{
			// Prints the last incomes search.
			PrintIncomesReport();
		}

		/// <summary>
		/// cmbBalEnterprise_SelectedIndexChanged
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void cmbBalEnterprise_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Errors are swallowed. This handler can fire while the list is still being bound and
			// SelectedValue is not yet usable.
			try
			{
				// The selected company id is concatenated into the bank list query, which keeps
				// this list in step with the company.
				SqlHelper.ComboBoxDataRow(cmbBalBanksAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + cmbBalEnterprise.SelectedValue.ToString(),
					"bank_account_id", "bank_account", "-1");
			}
			catch{}
		}

		/// <summary>
		/// cmbIncEnterprise_SelectedIndexChanged
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void cmbIncEnterprise_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Rebuilds the incomes bank list from the incomes company selection.
				SqlHelper.ComboBoxDataRow(cmbIncBanksAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + cmbIncEnterprise.SelectedValue.ToString(),
					"bank_account_id", "bank_account", "-1");
			}
			catch{}
		}

		/// <summary>
		/// cmbOutcEnterprise_SelectedIndexChanged
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void cmbOutcEnterprise_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Rebuilds the outcomes bank list from the outcomes company selection.
				SqlHelper.ComboBoxDataRow(cmbOutcBanksAcc, "SELECT ba.bank_account_id,ba.account,(b.name||' '||COALESCE(ba.account,'')) AS bank_account FROM bank_accounts ba INNER JOIN banks b ON b.bank_id = ba.bank_id WHERE ba.activated = '1' AND ba.deleted <> '1' AND ba.company_id = " + cmbOutcEnterprise.SelectedValue.ToString(),
					"bank_account_id", "bank_account", "-1");
			}
			catch{}
		}

		/// <summary>
		/// chkBoxSelectAll_CheckedChanged
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void chkBoxSelectAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// The grid is unbound before the first search and after a full clear. Then there are
			// no rows to tick.
			if(dgdOutcomes.DataSource != null)
			{
				// The flag is set on every row of the underlying table, including rows filtered
				// out of view.
				foreach(DataRow dr in ((DataView)dgdOutcomes.DataSource).Table.Rows)
				{
					// Writes 1 or 0 to match the checkbox state.
					if(chkBoxSelectAll.Checked) dr["bool"] = 1;
					else dr["bool"] = 0;
				}
			}
		}

		/// <summary>
		/// lblBtnOutcAdd_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnOutcAdd_Click(object sender, System.EventArgs e)
		{
			// The add dialog has no row check and no Cancel, so it opens every time it is clicked.
			Variables.Clear();
			// The dialog reads the available balance from Variables, so the shared Variables are
			// cleared first to drop the previous dialog's entries.
			if(mskTxtOutcAvailableBalance.Text != "") Variables.Add("available_balance", mskTxtOutcAvailableBalance.Text);
			else Variables.Add("available_balance", "$ 0.0000");
		}

		/// <summary>
		/// lblBtnOutcDetail_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnOutcDetail_Click(object sender, System.EventArgs e)
		{
			// Cancel stops the dialog from opening. It is reset to false on success because the
			// flag stays set between clicks.
			if(dgdOutcomes.CurrentRowIndex < 0)
			{
				MessageBox.Show("Favor de seleccionar un registro para ver su detalle.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				lblBtnOutcDetail.Cancel = true;
				return;
			}
			lblBtnOutcDetail.Cancel = false;
			Variables.Clear();
			if(mskTxtOutcAvailableBalance.Text != "") Variables.Add("available_balance", mskTxtOutcAvailableBalance.Text);
			else Variables.Add("available_balance", "$ 0.00");
			// The id comes from the grid's current row, which the check above requires to exist.
			Variables.Add("outcome_id", dgdOutcomes.GetCurrentCellValue("outcome_id").ToString());
		}

		/// <summary>
		/// lblBtnOutcPrintCheck_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnOutcPrintCheck_Click(object sender, System.EventArgs e)
		{
			// Check printing needs exactly one ticked row, and that row must be authorized (status
			// "3").
			if(dgdOutcomes.VisibleRowCount <= 0)
			{
				// With no visible rows the dialog is cancelled without a message.
				lblBtnOutcPrintCheck.Cancel = true;
				return;
			}
			// The ticked rows are returned as DataRows, which the status and id reads below rely
			// on.
			ArrayList rows = dgdOutcomes.GetSelectedCheckBoxColumnRows();
			if(rows.Count <= 0)
			{
				MessageBox.Show("Favor de seleccionar un egreso para poder imprimir su cheque.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				lblBtnOutcPrintCheck.Cancel = true;
				return;
			}
			if(rows.Count > 1)
			{
				MessageBox.Show("Favor de seleccionar solamente un egreso para poder imprimir su cheque.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				lblBtnOutcPrintCheck.Cancel = true;
				return;
			}
			// Only status "3", the same value counted as authorized in SearchOutcomes, may be
			// printed.
			if(((DataRow)rows[0])["status_id"].ToString() != "3")
			{
				MessageBox.Show("El egreso debe tener estatus de 'Autorizado' para poder ser impreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				lblBtnOutcPrintCheck.Cancel = true;
				return;
			}
			// The id is stored here because the OpenToReturn handler runs after the dialog closes
			// and needs it.
			outcomeToPrint.ID = Convert.ToInt32(((DataRow)rows[0])["outcome_id"]);
			lblBtnOutcPrintCheck.Cancel = false;
			// Clearing Variables removes any "accept" left over from an earlier dialog, which
			// could otherwise trigger a print.
			Variables.Clear();
		}

		/// <summary>
		/// lblBtnOutcPrintCheck_OpenToReturn
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnOutcPrintCheck_OpenToReturn(object sender, System.EventArgs e)
		{
			// The check prints only when the dialog returned a true "accept" together with the
			// next code. The selected outcome is reset either way.
			if(Variables.ContainsKey("accept"))
			{
				// "nextCodeToPrint" is read only when accept is true, and it becomes the code
				// printed on the check.
				if(Convert.ToBoolean(Variables["accept"])) PrintOutcomeCheck(this.outcomeToPrint.ID, Variables["nextCodeToPrint"].ToString());
			}
			// Clearing the outcome means a later dialog return cannot print a stale selection.
			outcomeToPrint.Clear();
		}

		/// <summary>
		/// lblBtnOutcDetail_OpenToReturn
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnOutcDetail_OpenToReturn(object sender, System.EventArgs e)
		{
			// The list is reloaded after the dialog closes so any changes made in it show up.
			SearchOutcomes();
		}

		/// <summary>
		/// lblBtnOutcAdd_OpenToReturn
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnOutcAdd_OpenToReturn(object sender, System.EventArgs e)
		{
			// Reloads the outcomes so a newly added outcome appears with updated totals.
			SearchOutcomes();
		}

		/// <summary>
		/// lblBtnIncDetail_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnIncDetail_Click(object sender, System.EventArgs e)
		{
			// A current row is needed because the income id is read from it below.
			if(dgdIncomes.CurrentRowIndex < 0)
			{
				MessageBox.Show("Favor de seleccionar un registro para ver su detalle.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				lblBtnIncDetail.Cancel = true;
				return;
			}
			lblBtnIncDetail.Cancel = false;
			Variables.Clear();
			if(mskTxtIncAvailableBalance.Text != "") Variables.Add("available_balance", mskTxtIncAvailableBalance.Text);
			else Variables.Add("available_balance", "$ 0.00");
			if(mskTxtIncVirtualBalance.Text != "") Variables.Add("virtual_balance", mskTxtIncVirtualBalance.Text);
			else Variables.Add("virtual_balance", "$ 0.00");
			// The income id is taken from the current row of the incomes grid.
			Variables.Add("income_id", dgdIncomes.GetCurrentCellValue("income_id").ToString());
			// The detail and edit buttons open the same form and differ only in is_detail ("1" for
			// detail, "0" for edit).
			Variables.Add("is_detail", "1");
		}

		/// <summary>
		/// lblBtnIncEdit_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnIncEdit_Click(object sender, System.EventArgs e)
		{
			if(dgdIncomes.CurrentRowIndex < 0)
			{
				MessageBox.Show("Favor de seleccionar un registro para ver su detalle.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				lblBtnIncEdit.Cancel = true;
				return;
			}
			lblBtnIncEdit.Cancel = false;
			Variables.Clear();
			if(mskTxtIncAvailableBalance.Text != "") Variables.Add("available_balance", mskTxtIncAvailableBalance.Text);
			else Variables.Add("available_balance", "$ 0.00");
			if(mskTxtIncVirtualBalance.Text != "") Variables.Add("virtual_balance", mskTxtIncVirtualBalance.Text);
			else Variables.Add("virtual_balance", "$ 0.00");
			Variables.Add("income_id", dgdIncomes.GetCurrentCellValue("income_id").ToString());
			// Same payload as the detail button, but "0" tells the dialog to open in edit mode.
			Variables.Add("is_detail", "0");
		}

		/// <summary>
		/// lblBtnIncEdit_OpenToReturn
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnIncEdit_OpenToReturn(object sender, System.EventArgs e)
		{
			// Reloads the incomes after editing so the grid and balances match the stored data.
			SearchIncomes();
		}

		/// <summary>
		/// lblBtnIncDetail_OpenToReturn
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnIncDetail_OpenToReturn(object sender, System.EventArgs e)
		{
			// Reloads the incomes after the detail dialog closes.
			SearchIncomes();
		}

		/// <summary>
		/// lblBtnIncAdd_OpenToReturn
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnIncAdd_OpenToReturn(object sender, System.EventArgs e)
		{
			// Reloads the incomes so a newly added income appears.
			SearchIncomes();
		}
 
		/// <summary>
		/// lblBtnIncAdd_Click
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void lblBtnIncAdd_Click(object sender, System.EventArgs e)
		{
			// The add dialog gets only the two balances and no income id.
			Variables.Clear();
			if(mskTxtIncAvailableBalance.Text != "") Variables.Add("available_balance", mskTxtIncAvailableBalance.Text);
			else Variables.Add("available_balance", "$ 0.00");
			if(mskTxtIncVirtualBalance.Text != "") Variables.Add("virtual_balance", mskTxtIncVirtualBalance.Text);
			else Variables.Add("virtual_balance", "$ 0.00");
		}

		/// <summary>
		/// tabCtrlTreasuryBanks_SelectedIndexChanged
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void tabCtrlTreasuryBanks_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Switching tabs resets the filters and discards the results of the tab being entered.
			switch(tabCtrlTreasuryBanks.SelectedIndex)
			{
				// Tab 0 is balances. A full clear also empties its amount boxes and grid.
				case 0:
					ClearFilterBalances(true);	
					break;
				// Tab 1 is incomes.
				case 1:
					ClearFilterIncomes(true);
					break;
				// Tab 2 is outcomes. Its full clear also unbinds the totals grid.
				case 2:
					ClearFilterOutcomes(true);
					break;
				// Any other index, such as -1 when no tab is selected, clears all three tabs.
				default:
					ClearFilterBalances(true);
					ClearFilterIncomes(true);
					ClearFilterOutcomes(true);
					break;
			}
		}
		#endregion
	}
}
