/*
 * Builds the payment collection form: search filters, a new-payment tab with header fields and
 * line grids, and a mostly disabled detail panel, with events wired to handlers.
 */
#region Using directives

using System;
using System.Drawing;
using System.Resources;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Decissions;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Form que administra los movimientos de Cobranza.
	/// </summary>
	public partial class SalePaymentStdForm: TemplateForm
	{
        /// <summary>
        /// Layout stays suspended and each grid stays in BeginInit while properties are set; both
        /// are resumed at the end so controls are arranged once, not after every change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalePaymentStdForm));
            Pritelor.Api.Database.DataHelper dataHelper5 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper6 = new Pritelor.Api.Database.DataHelper();
            this.panelSchBasicInfo = new System.Windows.Forms.Panel();
            this.lblFilterStore = new System.Windows.Forms.Label();
            this.cmbFilterStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.cmbSchBankAccount = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchBankAccount = new System.Windows.Forms.Label();
            this.lblSchCreatedDateMax = new System.Windows.Forms.Label();
            this.dtpSchCreatedDateMax = new System.Windows.Forms.DateTimePicker();
            this.dtpSchCreatedDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchCreatedDateMin = new System.Windows.Forms.Label();
            this.cmbSchStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchStatus = new System.Windows.Forms.Label();
            this.lblBasicInfo = new System.Windows.Forms.Label();
            this.cmbSchType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchType = new System.Windows.Forms.Label();
            this.lblSchDocumentID = new System.Windows.Forms.Label();
            this.mskTxtSchDocumentID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnSchDocumentID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtAdmnCustomerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbSchDocumentTypeID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtSchReference = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchReference = new System.Windows.Forms.Label();
            this.lblSchDocumentTypeID = new System.Windows.Forms.Label();
            this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchCode = new System.Windows.Forms.Label();
            this.lblBtnSchCustomerID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSchCustomerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabPageSchAdvaceFilters = new System.Windows.Forms.TabPage();
            this.panelSchAdvancedFilter = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.tabPageNewPayment = new System.Windows.Forms.TabPage();
            this.panelAdmn = new System.Windows.Forms.Panel();
            this.panelAdmnButtom = new System.Windows.Forms.Panel();
            this.mskEmail = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblAdmnTotals = new System.Windows.Forms.Label();
            this.dgdTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnADMNSendMail = new System.Windows.Forms.Button();
            this.chkBoxAdmnSendMail = new System.Windows.Forms.CheckBox();
            this.btnAdmnCancel = new System.Windows.Forms.Button();
            this.btnAdmnSave = new System.Windows.Forms.Button();
            this.panelAdmnMain = new System.Windows.Forms.Panel();
            this.panelAdmnConcepts = new System.Windows.Forms.Panel();
            this.dgdAdmnPaymentLines = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.panelAdmnHeaderTop = new System.Windows.Forms.Panel();
            this.mskPostalCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mskTxtRfc = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.chkIncome = new System.Windows.Forms.CheckBox();
            this.cmbBank = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.chkMantain = new System.Windows.Forms.CheckBox();
            this.lblCurr2 = new System.Windows.Forms.Label();
            this.mskTotalBaseCurrency = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCurrAppy = new System.Windows.Forms.Label();
            this.cmbTotalCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblCurr = new System.Windows.Forms.Label();
            this.mskExchangeRate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblExchange = new System.Windows.Forms.Label();
            this.cmbAdmnBankAccount = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnBankAccount = new System.Windows.Forms.Label();
            this.mskTxtAdmnCustomerCreditBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnCustomerCreditBalance = new System.Windows.Forms.Label();
            this.chkBoxAutomaticCalc = new System.Windows.Forms.CheckBox();
            this.mskTxtAdmnAppTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnAppTotal = new System.Windows.Forms.Label();
            this.cmbAdmnType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnPaymenTypeID = new System.Windows.Forms.Label();
            this.mskTxtAdmnDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnDescription = new System.Windows.Forms.Label();
            this.mskTxtAdmnTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnTotal = new System.Windows.Forms.Label();
            this.cmbAdmnCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnCurrency = new System.Windows.Forms.Label();
            this.lblAdmnCreateDate = new System.Windows.Forms.Label();
            this.dtpAdmnCreateDate = new System.Windows.Forms.DateTimePicker();
            this.mskTxtAdmnReference = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnBasicInfo = new System.Windows.Forms.Label();
            this.lblAdmnReference = new System.Windows.Forms.Label();
            this.mskTxtAdmnCustomerBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnCustomerBalance = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.mskTxtAdmnCustomerName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnAdmnCustomerID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblAdmnStatus = new System.Windows.Forms.Label();
            this.mskTxtAdmnCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnCode = new System.Windows.Forms.Label();
            this.lblAdmnClientInfo = new System.Windows.Forms.Label();
            this.cmbAdmnStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.dgdDetPaymentLines = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdSchTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.tabPageEditPayment = new System.Windows.Forms.TabPage();
            this.panelDet = new System.Windows.Forms.Panel();
            this.panelDetButtom = new System.Windows.Forms.Panel();
            this.btnDetCancel = new System.Windows.Forms.Button();
            this.btnDetSendMail = new System.Windows.Forms.Button();
            this.btnDetPrint = new System.Windows.Forms.Button();
            this.btnDetOk = new System.Windows.Forms.Button();
            this.panelDetMain = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelDetHeaderTop = new System.Windows.Forms.Panel();
            this.cmbDetBank = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskDetExchangeRate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblExchge = new System.Windows.Forms.Label();
            this.mskDetTotalBaseCurrency = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDetBankAccount = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetBankAccount = new System.Windows.Forms.Label();
            this.mskTxtDetCustomerCreditBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetCustomerCreditBalance = new System.Windows.Forms.Label();
            this.mskTxtDetAppTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetAppTotal = new System.Windows.Forms.Label();
            this.cmbDetType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetPaymenTypeID = new System.Windows.Forms.Label();
            this.mskTxtDetDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetDescription = new System.Windows.Forms.Label();
            this.mskTxtDetTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetTotal = new System.Windows.Forms.Label();
            this.cmbDetCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetCurrency = new System.Windows.Forms.Label();
            this.lblDetCreateDate = new System.Windows.Forms.Label();
            this.dtpDetCreateDate = new System.Windows.Forms.DateTimePicker();
            this.mskTxtDetReference = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetBasicInfo = new System.Windows.Forms.Label();
            this.lblDetReference = new System.Windows.Forms.Label();
            this.mskTxtDetCustomerBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetCustomerBalance = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.mskTxtDetCustomerName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnDetCustomerID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtDetCustomerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetStatus = new System.Windows.Forms.Label();
            this.mskTxtDetCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetCode = new System.Windows.Forms.Label();
            this.lblADetClientInfo = new System.Windows.Forms.Label();
            this.cmbDetStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dataGrid1 = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGrid2 = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.btnSchDetail = new System.Windows.Forms.Button();
            this.btnSchAdd = new System.Windows.Forms.Button();
            this.btnSchCancel = new System.Windows.Forms.Button();
            this.lblSchTotals = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.mskEmailDetail = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCFDI = new System.Windows.Forms.Button();
            this.tabControlContent.SuspendLayout();
            this.tabPageDetail.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelSchBasicInfo.SuspendLayout();
            this.tabPageSchAdvaceFilters.SuspendLayout();
            this.panelSchAdvancedFilter.SuspendLayout();
            this.tabPageNewPayment.SuspendLayout();
            this.panelAdmn.SuspendLayout();
            this.panelAdmnButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTotals)).BeginInit();
            this.panelAdmnMain.SuspendLayout();
            this.panelAdmnConcepts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnPaymentLines)).BeginInit();
            this.panelAdmnHeaderTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetPaymentLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdSchTotals)).BeginInit();
            this.panelDet.SuspendLayout();
            this.panelDetButtom.SuspendLayout();
            this.panelDetMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelDetHeaderTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabPageNewPayment);
            this.tabControlContent.Controls.Add(this.tabPageEditPayment);
            this.tabControlContent.Size = new System.Drawing.Size(914, 546);
            this.tabControlContent.SelectedIndexChanged += new System.EventHandler(this.ChangeTab);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageEditPayment, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageNewPayment, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Size = new System.Drawing.Size(906, 520);
            this.tabPageMaster.Text = "Busqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Size = new System.Drawing.Size(906, 520);
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 520);
            this.panelBottom.Size = new System.Drawing.Size(906, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageSchAdvaceFilters);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageSchAdvaceFilters, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Text = "Datos Generales";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelSchBasicInfo);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(890, 128);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(906, 360);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 0;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(818, 8);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(906, 128);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.lblSchTotals);
            this.panelResultContentBottom.Controls.Add(this.groupBox2);
            this.panelResultContentBottom.Controls.Add(this.groupBox10);
            this.panelResultContentBottom.Controls.Add(this.dgdSchTotals);
            this.panelResultContentBottom.Controls.Add(this.btnSchCancel);
            this.panelResultContentBottom.Controls.Add(this.btnSchAdd);
            this.panelResultContentBottom.Controls.Add(this.btnSchDetail);
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 262);
            this.panelResultContentBottom.Size = new System.Drawing.Size(906, 98);
            this.panelResultContentBottom.Controls.SetChildIndex(this.btnSchDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.btnSchAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.btnSchCancel, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.dgdSchTotals, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.groupBox10, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.groupBox2, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblSchTotals, 0);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(890, 238);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(8, 74);
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(600, 8);
            this.buttonApply.Size = new System.Drawing.Size(80, 90);
            this.buttonApply.Text = "Aceptar";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(200, 8);
            this.buttonCancel.Size = new System.Drawing.Size(80, 90);
            this.buttonCancel.Text = "Cancelar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelDet);
            this.panelDetailContent.Size = new System.Drawing.Size(906, 520);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(360, 8);
            this.buttonEdit.Size = new System.Drawing.Size(80, 90);
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(280, 8);
            this.buttonDelete.Size = new System.Drawing.Size(80, 90);
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(440, 8);
            this.buttonAdd.Size = new System.Drawing.Size(80, 90);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "Agregar";
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(520, 8);
            this.buttonDetail.Size = new System.Drawing.Size(80, 90);
            this.buttonDetail.TabIndex = 2;
            this.buttonDetail.Text = "Detalle";
            // 
            // panelSchBasicInfo
            // 
            this.panelSchBasicInfo.Controls.Add(this.lblFilterStore);
            this.panelSchBasicInfo.Controls.Add(this.cmbFilterStore);
            this.panelSchBasicInfo.Controls.Add(this.cmbCurrency);
            this.panelSchBasicInfo.Controls.Add(this.lblCurrency);
            this.panelSchBasicInfo.Controls.Add(this.cmbSchBankAccount);
            this.panelSchBasicInfo.Controls.Add(this.lblSchBankAccount);
            this.panelSchBasicInfo.Controls.Add(this.lblSchCreatedDateMax);
            this.panelSchBasicInfo.Controls.Add(this.dtpSchCreatedDateMax);
            this.panelSchBasicInfo.Controls.Add(this.dtpSchCreatedDateMin);
            this.panelSchBasicInfo.Controls.Add(this.lblSchCreatedDateMin);
            this.panelSchBasicInfo.Controls.Add(this.cmbSchStatus);
            this.panelSchBasicInfo.Controls.Add(this.lblSchStatus);
            this.panelSchBasicInfo.Controls.Add(this.lblBasicInfo);
            this.panelSchBasicInfo.Controls.Add(this.cmbSchType);
            this.panelSchBasicInfo.Controls.Add(this.lblSchType);
            this.panelSchBasicInfo.Controls.Add(this.lblSchDocumentID);
            this.panelSchBasicInfo.Controls.Add(this.mskTxtSchDocumentID);
            this.panelSchBasicInfo.Controls.Add(this.lblBtnSchDocumentID);
            this.panelSchBasicInfo.Controls.Add(this.cmbSchDocumentTypeID);
            this.panelSchBasicInfo.Controls.Add(this.mskTxtSchReference);
            this.panelSchBasicInfo.Controls.Add(this.lblSchReference);
            this.panelSchBasicInfo.Controls.Add(this.lblSchDocumentTypeID);
            this.panelSchBasicInfo.Controls.Add(this.mskTxtSchCode);
            this.panelSchBasicInfo.Controls.Add(this.lblSchCode);
            this.panelSchBasicInfo.Controls.Add(this.lblBtnSchCustomerID);
            this.panelSchBasicInfo.Controls.Add(this.mskTxtSchCustomerID);
            this.panelSchBasicInfo.Controls.Add(this.groupBox4);
            this.panelSchBasicInfo.Controls.Add(this.groupBox3);
            this.panelSchBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSchBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.panelSchBasicInfo.Name = "panelSchBasicInfo";
            this.panelSchBasicInfo.Size = new System.Drawing.Size(890, 128);
            this.panelSchBasicInfo.TabIndex = 3;
            // 
            // lblFilterStore
            // 
            this.lblFilterStore.AutoSize = true;
            this.lblFilterStore.Location = new System.Drawing.Point(264, 108);
            this.lblFilterStore.Name = "lblFilterStore";
            this.lblFilterStore.Size = new System.Drawing.Size(51, 13);
            this.lblFilterStore.TabIndex = 1324;
            this.lblFilterStore.Tag = "Llave";
            this.lblFilterStore.Text = "Sucursal:";
            // 
            // cmbFilterStore
            // 
            this.cmbFilterStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFilterStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFilterStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterStore.DropDownWidth = 180;
            this.cmbFilterStore.Enabled = false;
            this.cmbFilterStore.ItemHeight = 13;
            this.cmbFilterStore.Location = new System.Drawing.Point(364, 102);
            this.cmbFilterStore.Name = "cmbFilterStore";
            this.cmbFilterStore.Size = new System.Drawing.Size(140, 21);
            this.cmbFilterStore.TabIndex = 1323;
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.ItemHeight = 13;
            this.cmbCurrency.Location = new System.Drawing.Point(364, 77);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(140, 21);
            this.cmbCurrency.TabIndex = 7;
            this.cmbCurrency.SelectedIndexChanged += new System.EventHandler(this.cmbCurrency_SelectedIndexChanged);
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(264, 79);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(49, 13);
            this.lblCurrency.TabIndex = 1307;
            this.lblCurrency.Text = "Moneda:";
            // 
            // cmbSchBankAccount
            // 
            this.cmbSchBankAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchBankAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchBankAccount.DropDownWidth = 250;
            this.cmbSchBankAccount.Location = new System.Drawing.Point(112, 53);
            this.cmbSchBankAccount.Name = "cmbSchBankAccount";
            this.cmbSchBankAccount.Size = new System.Drawing.Size(140, 21);
            this.cmbSchBankAccount.TabIndex = 3;
            // 
            // lblSchBankAccount
            // 
            this.lblSchBankAccount.AutoSize = true;
            this.lblSchBankAccount.Location = new System.Drawing.Point(12, 55);
            this.lblSchBankAccount.Name = "lblSchBankAccount";
            this.lblSchBankAccount.Size = new System.Drawing.Size(44, 13);
            this.lblSchBankAccount.TabIndex = 562;
            this.lblSchBankAccount.Text = "Cuenta:";
            // 
            // lblSchCreatedDateMax
            // 
            this.lblSchCreatedDateMax.AutoSize = true;
            this.lblSchCreatedDateMax.Location = new System.Drawing.Point(516, 55);
            this.lblSchCreatedDateMax.Name = "lblSchCreatedDateMax";
            this.lblSchCreatedDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblSchCreatedDateMax.TabIndex = 560;
            this.lblSchCreatedDateMax.Text = "Fecha Máxima:";
            // 
            // dtpSchCreatedDateMax
            // 
            this.dtpSchCreatedDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchCreatedDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchCreatedDateMax.Location = new System.Drawing.Point(616, 53);
            this.dtpSchCreatedDateMax.Name = "dtpSchCreatedDateMax";
            this.dtpSchCreatedDateMax.ShowCheckBox = true;
            this.dtpSchCreatedDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpSchCreatedDateMax.TabIndex = 5;
            // 
            // dtpSchCreatedDateMin
            // 
            this.dtpSchCreatedDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchCreatedDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchCreatedDateMin.Location = new System.Drawing.Point(616, 29);
            this.dtpSchCreatedDateMin.Name = "dtpSchCreatedDateMin";
            this.dtpSchCreatedDateMin.ShowCheckBox = true;
            this.dtpSchCreatedDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpSchCreatedDateMin.TabIndex = 2;
            // 
            // lblSchCreatedDateMin
            // 
            this.lblSchCreatedDateMin.AutoSize = true;
            this.lblSchCreatedDateMin.Location = new System.Drawing.Point(516, 31);
            this.lblSchCreatedDateMin.Name = "lblSchCreatedDateMin";
            this.lblSchCreatedDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblSchCreatedDateMin.TabIndex = 559;
            this.lblSchCreatedDateMin.Text = "Fecha Mínima:";
            // 
            // cmbSchStatus
            // 
            this.cmbSchStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchStatus.Location = new System.Drawing.Point(616, 77);
            this.cmbSchStatus.Name = "cmbSchStatus";
            this.cmbSchStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbSchStatus.TabIndex = 9;
            // 
            // lblSchStatus
            // 
            this.lblSchStatus.AutoSize = true;
            this.lblSchStatus.Location = new System.Drawing.Point(516, 79);
            this.lblSchStatus.Name = "lblSchStatus";
            this.lblSchStatus.Size = new System.Drawing.Size(45, 13);
            this.lblSchStatus.TabIndex = 556;
            this.lblSchStatus.Text = "Estatus:";
            // 
            // lblBasicInfo
            // 
            this.lblBasicInfo.AutoSize = true;
            this.lblBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblBasicInfo.Name = "lblBasicInfo";
            this.lblBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblBasicInfo.TabIndex = 535;
            this.lblBasicInfo.Text = "Datos Generales";
            // 
            // cmbSchType
            // 
            this.cmbSchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchType.Location = new System.Drawing.Point(364, 53);
            this.cmbSchType.Name = "cmbSchType";
            this.cmbSchType.Size = new System.Drawing.Size(140, 21);
            this.cmbSchType.TabIndex = 4;
            // 
            // lblSchType
            // 
            this.lblSchType.AutoSize = true;
            this.lblSchType.Location = new System.Drawing.Point(264, 55);
            this.lblSchType.Name = "lblSchType";
            this.lblSchType.Size = new System.Drawing.Size(82, 13);
            this.lblSchType.TabIndex = 554;
            this.lblSchType.Text = "Forma de Pago:";
            // 
            // lblSchDocumentID
            // 
            this.lblSchDocumentID.AutoSize = true;
            this.lblSchDocumentID.Location = new System.Drawing.Point(12, 103);
            this.lblSchDocumentID.Name = "lblSchDocumentID";
            this.lblSchDocumentID.Size = new System.Drawing.Size(46, 13);
            this.lblSchDocumentID.TabIndex = 550;
            this.lblSchDocumentID.Text = "Factura:";
            // 
            // mskTxtSchDocumentID
            // 
            this.mskTxtSchDocumentID.AllowBlank = true;
            this.mskTxtSchDocumentID.AllowQuotes = false;
            this.mskTxtSchDocumentID.ExpErrorMessage = "";
            this.mskTxtSchDocumentID.Expression = "";
            this.mskTxtSchDocumentID.ForceValidation = false;
            this.mskTxtSchDocumentID.Location = new System.Drawing.Point(112, 101);
            this.mskTxtSchDocumentID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchDocumentID.Max = 1.7976931348623157E+308;
            this.mskTxtSchDocumentID.Min = 0;
            this.mskTxtSchDocumentID.Name = "mskTxtSchDocumentID";
            this.mskTxtSchDocumentID.RangeValidator = false;
            this.mskTxtSchDocumentID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchDocumentID.TabIndex = 8;
            // 
            // lblBtnSchDocumentID
            // 
            this.lblBtnSchDocumentID.Cancel = false;
            this.lblBtnSchDocumentID.Control = this.mskTxtAdmnCustomerID;
            this.lblBtnSchDocumentID.DialogAssemblyClass = "CustomerSearchForm";
            this.lblBtnSchDocumentID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSchDocumentID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSchDocumentID.Enabled = false;
            this.lblBtnSchDocumentID.Location = new System.Drawing.Point(12, 101);
            this.lblBtnSchDocumentID.Name = "lblBtnSchDocumentID";
            this.lblBtnSchDocumentID.ParentForm = this;
            this.lblBtnSchDocumentID.Size = new System.Drawing.Size(76, 20);
            this.lblBtnSchDocumentID.TabIndex = 548;
            this.lblBtnSchDocumentID.Text = "Factura/Nota:";
            this.lblBtnSchDocumentID.Visible = false;
            // 
            // mskTxtAdmnCustomerID
            // 
            this.mskTxtAdmnCustomerID.AllowBlank = true;
            this.mskTxtAdmnCustomerID.AllowQuotes = false;
            this.mskTxtAdmnCustomerID.ExpErrorMessage = "";
            this.mskTxtAdmnCustomerID.Expression = "";
            this.mskTxtAdmnCustomerID.ForceValidation = false;
            this.mskTxtAdmnCustomerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAdmnCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.Int;
            this.mskTxtAdmnCustomerID.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnCustomerID.Min = 0;
            this.mskTxtAdmnCustomerID.Name = "mskTxtAdmnCustomerID";
            this.mskTxtAdmnCustomerID.RangeValidator = false;
            this.mskTxtAdmnCustomerID.Size = new System.Drawing.Size(60, 20);
            this.mskTxtAdmnCustomerID.TabIndex = 1;
            this.mskTxtAdmnCustomerID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtAdmnCustomerID_KeyDown);
            this.mskTxtAdmnCustomerID.Leave += new System.EventHandler(this.mskTxtAdmnCustomerID_Leave);
            // 
            // cmbSchDocumentTypeID
            // 
            this.cmbSchDocumentTypeID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchDocumentTypeID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchDocumentTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchDocumentTypeID.Location = new System.Drawing.Point(364, 77);
            this.cmbSchDocumentTypeID.Name = "cmbSchDocumentTypeID";
            this.cmbSchDocumentTypeID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchDocumentTypeID.TabIndex = 544;
            this.cmbSchDocumentTypeID.Visible = false;
            // 
            // mskTxtSchReference
            // 
            this.mskTxtSchReference.AllowBlank = false;
            this.mskTxtSchReference.AllowQuotes = false;
            this.mskTxtSchReference.ExpErrorMessage = "";
            this.mskTxtSchReference.Expression = "";
            this.mskTxtSchReference.ForceValidation = true;
            this.mskTxtSchReference.Location = new System.Drawing.Point(112, 77);
            this.mskTxtSchReference.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchReference.Max = 1.7976931348623157E+308;
            this.mskTxtSchReference.Min = 0;
            this.mskTxtSchReference.Name = "mskTxtSchReference";
            this.mskTxtSchReference.RangeValidator = false;
            this.mskTxtSchReference.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchReference.TabIndex = 6;
            // 
            // lblSchReference
            // 
            this.lblSchReference.AutoSize = true;
            this.lblSchReference.Location = new System.Drawing.Point(12, 79);
            this.lblSchReference.Name = "lblSchReference";
            this.lblSchReference.Size = new System.Drawing.Size(62, 13);
            this.lblSchReference.TabIndex = 547;
            this.lblSchReference.Text = "Referencia:";
            // 
            // lblSchDocumentTypeID
            // 
            this.lblSchDocumentTypeID.AutoSize = true;
            this.lblSchDocumentTypeID.Location = new System.Drawing.Point(264, 79);
            this.lblSchDocumentTypeID.Name = "lblSchDocumentTypeID";
            this.lblSchDocumentTypeID.Size = new System.Drawing.Size(65, 13);
            this.lblSchDocumentTypeID.TabIndex = 546;
            this.lblSchDocumentTypeID.Text = "Documento:";
            this.lblSchDocumentTypeID.Visible = false;
            // 
            // mskTxtSchCode
            // 
            this.mskTxtSchCode.AllowBlank = true;
            this.mskTxtSchCode.AllowQuotes = false;
            this.mskTxtSchCode.ExpErrorMessage = "";
            this.mskTxtSchCode.Expression = "";
            this.mskTxtSchCode.ForceValidation = false;
            this.mskTxtSchCode.Location = new System.Drawing.Point(364, 29);
            this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchCode.Max = 1.7976931348623157E+308;
            this.mskTxtSchCode.Min = 0;
            this.mskTxtSchCode.Name = "mskTxtSchCode";
            this.mskTxtSchCode.RangeValidator = false;
            this.mskTxtSchCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchCode.TabIndex = 1;
            // 
            // lblSchCode
            // 
            this.lblSchCode.AutoSize = true;
            this.lblSchCode.Location = new System.Drawing.Point(264, 31);
            this.lblSchCode.Name = "lblSchCode";
            this.lblSchCode.Size = new System.Drawing.Size(43, 13);
            this.lblSchCode.TabIndex = 539;
            this.lblSchCode.Text = "Código:";
            // 
            // lblBtnSchCustomerID
            // 
            this.lblBtnSchCustomerID.Cancel = false;
            this.lblBtnSchCustomerID.Control = this.mskTxtSchCustomerID;
            this.lblBtnSchCustomerID.DialogAssemblyClass = "CustomerSearchForm";
            this.lblBtnSchCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSchCustomerID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSchCustomerID.Location = new System.Drawing.Point(12, 29);
            this.lblBtnSchCustomerID.Name = "lblBtnSchCustomerID";
            this.lblBtnSchCustomerID.ParentForm = this;
            this.lblBtnSchCustomerID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnSchCustomerID.TabIndex = 538;
            this.lblBtnSchCustomerID.Text = "Id Cliente";
            // 
            // mskTxtSchCustomerID
            // 
            this.mskTxtSchCustomerID.AllowBlank = true;
            this.mskTxtSchCustomerID.AllowQuotes = false;
            this.mskTxtSchCustomerID.ExpErrorMessage = "";
            this.mskTxtSchCustomerID.Expression = "";
            this.mskTxtSchCustomerID.ForceValidation = false;
            this.mskTxtSchCustomerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtSchCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.Int;
            this.mskTxtSchCustomerID.Max = 1.7976931348623157E+308;
            this.mskTxtSchCustomerID.Min = 0;
            this.mskTxtSchCustomerID.Name = "mskTxtSchCustomerID";
            this.mskTxtSchCustomerID.RangeValidator = false;
            this.mskTxtSchCustomerID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchCustomerID.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(860, 4);
            this.groupBox4.TabIndex = 534;
            this.groupBox4.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(372, 4);
            this.groupBox3.TabIndex = 306;
            this.groupBox3.TabStop = false;
            // 
            // tabPageSchAdvaceFilters
            // 
            this.tabPageSchAdvaceFilters.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageSchAdvaceFilters.Controls.Add(this.panelSchAdvancedFilter);
            this.tabPageSchAdvaceFilters.Location = new System.Drawing.Point(4, 22);
            this.tabPageSchAdvaceFilters.Name = "tabPageSchAdvaceFilters";
            this.tabPageSchAdvaceFilters.Size = new System.Drawing.Size(760, 110);
            this.tabPageSchAdvaceFilters.TabIndex = 1;
            this.tabPageSchAdvaceFilters.Text = "Filtro Avanzado";
            // 
            // panelSchAdvancedFilter
            // 
            this.panelSchAdvancedFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelSchAdvancedFilter.Controls.Add(this.groupBox8);
            this.panelSchAdvancedFilter.Controls.Add(this.groupBox18);
            this.panelSchAdvancedFilter.Controls.Add(this.groupBox19);
            this.panelSchAdvancedFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSchAdvancedFilter.Location = new System.Drawing.Point(0, 0);
            this.panelSchAdvancedFilter.Name = "panelSchAdvancedFilter";
            this.panelSchAdvancedFilter.Size = new System.Drawing.Size(760, 110);
            this.panelSchAdvancedFilter.TabIndex = 3;
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(766, 12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(232, 4);
            this.groupBox8.TabIndex = 345;
            this.groupBox8.TabStop = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Location = new System.Drawing.Point(12, 12);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(496, 4);
            this.groupBox18.TabIndex = 343;
            this.groupBox18.TabStop = false;
            // 
            // groupBox19
            // 
            this.groupBox19.Location = new System.Drawing.Point(516, 12);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(232, 4);
            this.groupBox19.TabIndex = 341;
            this.groupBox19.TabStop = false;
            // 
            // tabPageNewPayment
            // 
            this.tabPageNewPayment.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageNewPayment.Controls.Add(this.panelAdmn);
            this.tabPageNewPayment.Location = new System.Drawing.Point(4, 22);
            this.tabPageNewPayment.Name = "tabPageNewPayment";
            this.tabPageNewPayment.Size = new System.Drawing.Size(906, 520);
            this.tabPageNewPayment.TabIndex = 2;
            this.tabPageNewPayment.Text = "Nueva";
            // 
            // panelAdmn
            // 
            this.panelAdmn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAdmn.Controls.Add(this.panelAdmnButtom);
            this.panelAdmn.Controls.Add(this.panelAdmnMain);
            this.panelAdmn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmn.Location = new System.Drawing.Point(0, 0);
            this.panelAdmn.Name = "panelAdmn";
            this.panelAdmn.Size = new System.Drawing.Size(906, 520);
            this.panelAdmn.TabIndex = 1;
            // 
            // panelAdmnButtom
            // 
            this.panelAdmnButtom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAdmnButtom.Controls.Add(this.mskEmail);
            this.panelAdmnButtom.Controls.Add(this.label7);
            this.panelAdmnButtom.Controls.Add(this.lblAdmnTotals);
            this.panelAdmnButtom.Controls.Add(this.dgdTotals);
            this.panelAdmnButtom.Controls.Add(this.groupBox6);
            this.panelAdmnButtom.Controls.Add(this.btnADMNSendMail);
            this.panelAdmnButtom.Controls.Add(this.chkBoxAdmnSendMail);
            this.panelAdmnButtom.Controls.Add(this.btnAdmnCancel);
            this.panelAdmnButtom.Controls.Add(this.btnAdmnSave);
            this.panelAdmnButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAdmnButtom.Location = new System.Drawing.Point(0, 430);
            this.panelAdmnButtom.Name = "panelAdmnButtom";
            this.panelAdmnButtom.Size = new System.Drawing.Size(906, 90);
            this.panelAdmnButtom.TabIndex = 0;
            // 
            // mskEmail
            // 
            this.mskEmail.AllowBlank = true;
            this.mskEmail.AllowQuotes = false;
            this.mskEmail.ExpErrorMessage = "";
            this.mskEmail.Expression = "";
            this.mskEmail.ForceValidation = false;
            this.mskEmail.Location = new System.Drawing.Point(414, 67);
            this.mskEmail.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskEmail.Max = 1.7976931348623157E+308;
            this.mskEmail.Min = 0;
            this.mskEmail.Name = "mskEmail";
            this.mskEmail.RangeValidator = false;
            this.mskEmail.Size = new System.Drawing.Size(201, 20);
            this.mskEmail.TabIndex = 1332;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(378, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 1331;
            this.label7.Tag = "Llave";
            this.label7.Text = "Email:";
            // 
            // lblAdmnTotals
            // 
            this.lblAdmnTotals.AutoSize = true;
            this.lblAdmnTotals.Location = new System.Drawing.Point(7, 4);
            this.lblAdmnTotals.Name = "lblAdmnTotals";
            this.lblAdmnTotals.Size = new System.Drawing.Size(42, 13);
            this.lblAdmnTotals.TabIndex = 1218;
            this.lblAdmnTotals.Text = "Totales";
            // 
            // dgdTotals
            // 
            this.dgdTotals.AllowExport = true;
            this.dgdTotals.AllowImport = false;
            this.dgdTotals.AllowNewRow = true;
            this.dgdTotals.AllowPrint = false;
            this.dgdTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdTotals.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdTotals.CaptionVisible = false;
            this.dgdTotals.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.File;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
            dataHelper1.Status = Pritelor.Api.Database.Status.Active;
            this.dgdTotals.DataHelper = dataHelper1;
            this.dgdTotals.DataMember = "";
            this.dgdTotals.DefaultName = null;
            this.dgdTotals.DeleteCommand = null;
            this.dgdTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdTotals.InsertCommand = null;
            this.dgdTotals.KeyColumnIndex = 0;
            this.dgdTotals.Location = new System.Drawing.Point(8, 20);
            this.dgdTotals.Name = "dgdTotals";
            this.dgdTotals.PrintTemplate = null;
            this.dgdTotals.ReadOnly = true;
            this.dgdTotals.SingleSelect = false;
            this.dgdTotals.Size = new System.Drawing.Size(890, 43);
            this.dgdTotals.SqlCommand = null;
            this.dgdTotals.TabIndex = 1217;
            this.dgdTotals.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle110,
            this.dataGridTableStyle104,
            this.dataGridTableStyle98,
            this.dataGridTableStyle92,
            this.dataGridTableStyle85,
            this.dataGridTableStyle79,
            this.dataGridTableStyle73,
            this.dataGridTableStyle67,
            this.dataGridTableStyle61,
            this.dataGridTableStyle55,
            this.dataGridTableStyle49,
            this.dataGridTableStyle43,
            this.dataGridTableStyle38,
            this.dataGridTableStyle33,
            this.dataGridTableStyle28,
            this.dataGridTableStyle23,
            this.dataGridTableStyle18});
            this.dgdTotals.UpdateCommand = null;
            this.dgdTotals.UseCheckBoxColumn = false;
            this.dgdTotals.VoidEdit = false;
            // 
            // dataGridTableStyle110
            // 
            this.dataGridTableStyle110.DataGrid = this.dgdTotals;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.DataGrid = this.dgdTotals;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.DataGrid = this.dgdTotals;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdTotals;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = this.dgdTotals;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = this.dgdTotals;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = this.dgdTotals;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdTotals;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = this.dgdTotals;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dgdTotals;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdTotals;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.dgdTotals;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdTotals;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdTotals;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdTotals;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdTotals;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdTotals;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Location = new System.Drawing.Point(12, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(890, 8);
            this.groupBox6.TabIndex = 1215;
            this.groupBox6.TabStop = false;
            // 
            // btnADMNSendMail
            // 
            this.btnADMNSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnADMNSendMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnADMNSendMail.Location = new System.Drawing.Point(618, 66);
            this.btnADMNSendMail.Name = "btnADMNSendMail";
            this.btnADMNSendMail.Size = new System.Drawing.Size(88, 24);
            this.btnADMNSendMail.TabIndex = 0;
            this.btnADMNSendMail.Text = "Enviar Correo";
            this.btnADMNSendMail.Click += new System.EventHandler(this.btnADMNSendMail_Click);
            // 
            // chkBoxAdmnSendMail
            // 
            this.chkBoxAdmnSendMail.Location = new System.Drawing.Point(8, 68);
            this.chkBoxAdmnSendMail.Name = "chkBoxAdmnSendMail";
            this.chkBoxAdmnSendMail.Size = new System.Drawing.Size(152, 16);
            this.chkBoxAdmnSendMail.TabIndex = 0;
            this.chkBoxAdmnSendMail.Text = "Enviar Correo Electrónico";
            this.chkBoxAdmnSendMail.Visible = false;
            // 
            // btnAdmnCancel
            // 
            this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnCancel.Location = new System.Drawing.Point(722, 66);
            this.btnAdmnCancel.Name = "btnAdmnCancel";
            this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCancel.TabIndex = 1;
            this.btnAdmnCancel.Text = "Cancelar";
            this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
            // 
            // btnAdmnSave
            // 
            this.btnAdmnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdmnSave.Location = new System.Drawing.Point(818, 66);
            this.btnAdmnSave.Name = "btnAdmnSave";
            this.btnAdmnSave.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnSave.TabIndex = 2;
            this.btnAdmnSave.Text = "Guardar";
            this.btnAdmnSave.Click += new System.EventHandler(this.btnAdmnSave_Click);
            // 
            // panelAdmnMain
            // 
            this.panelAdmnMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAdmnMain.Controls.Add(this.panelAdmnConcepts);
            this.panelAdmnMain.Controls.Add(this.panelAdmnHeaderTop);
            this.panelAdmnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmnMain.Location = new System.Drawing.Point(0, 0);
            this.panelAdmnMain.Name = "panelAdmnMain";
            this.panelAdmnMain.Size = new System.Drawing.Size(906, 520);
            this.panelAdmnMain.TabIndex = 1;
            // 
            // panelAdmnConcepts
            // 
            this.panelAdmnConcepts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAdmnConcepts.Controls.Add(this.dgdAdmnPaymentLines);
            this.panelAdmnConcepts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmnConcepts.Location = new System.Drawing.Point(0, 200);
            this.panelAdmnConcepts.Name = "panelAdmnConcepts";
            this.panelAdmnConcepts.Size = new System.Drawing.Size(906, 320);
            this.panelAdmnConcepts.TabIndex = 1;
            // 
            // dgdAdmnPaymentLines
            // 
            this.dgdAdmnPaymentLines.AllowExport = true;
            this.dgdAdmnPaymentLines.AllowImport = false;
            this.dgdAdmnPaymentLines.AllowNewRow = true;
            this.dgdAdmnPaymentLines.AllowPrint = false;
            this.dgdAdmnPaymentLines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdAdmnPaymentLines.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdAdmnPaymentLines.CaptionVisible = false;
            this.dgdAdmnPaymentLines.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.File;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
            dataHelper2.Status = Pritelor.Api.Database.Status.Active;
            this.dgdAdmnPaymentLines.DataHelper = dataHelper2;
            this.dgdAdmnPaymentLines.DataMember = "";
            this.dgdAdmnPaymentLines.DefaultName = null;
            this.dgdAdmnPaymentLines.DeleteCommand = null;
            this.dgdAdmnPaymentLines.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAdmnPaymentLines.InsertCommand = null;
            this.dgdAdmnPaymentLines.KeyColumnIndex = 0;
            this.dgdAdmnPaymentLines.Location = new System.Drawing.Point(8, 8);
            this.dgdAdmnPaymentLines.Name = "dgdAdmnPaymentLines";
            this.dgdAdmnPaymentLines.PrintTemplate = null;
            this.dgdAdmnPaymentLines.ReadOnly = true;
            this.dgdAdmnPaymentLines.SingleSelect = false;
            this.dgdAdmnPaymentLines.Size = new System.Drawing.Size(890, 208);
            this.dgdAdmnPaymentLines.SqlCommand = null;
            this.dgdAdmnPaymentLines.TabIndex = 0;
            this.dgdAdmnPaymentLines.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle111,
            this.dataGridTableStyle105,
            this.dataGridTableStyle99,
            this.dataGridTableStyle93,
            this.dataGridTableStyle86,
            this.dataGridTableStyle80,
            this.dataGridTableStyle74,
            this.dataGridTableStyle68,
            this.dataGridTableStyle62,
            this.dataGridTableStyle56,
            this.dataGridTableStyle50,
            this.dataGridTableStyle44,
            this.dataGridTableStyle39,
            this.dataGridTableStyle34,
            this.dataGridTableStyle29,
            this.dataGridTableStyle24,
            this.dataGridTableStyle19});
            this.dgdAdmnPaymentLines.UpdateCommand = null;
            this.dgdAdmnPaymentLines.UseCheckBoxColumn = false;
            this.dgdAdmnPaymentLines.VoidEdit = false;
            this.dgdAdmnPaymentLines.CurrentCellChanged += new System.EventHandler(this.dgdAdmnPaymentLines_CurrentCellChanged);
            this.dgdAdmnPaymentLines.Leave += new System.EventHandler(this.dgdAdmnPaymentLines_Leave);
            this.dgdAdmnPaymentLines.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdAdmnPaymentLines_MouseDown);
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle105
            // 
            this.dataGridTableStyle105.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle99
            // 
            this.dataGridTableStyle99.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle93
            // 
            this.dataGridTableStyle93.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle86
            // 
            this.dataGridTableStyle86.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle44
            // 
            this.dataGridTableStyle44.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdAdmnPaymentLines;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelAdmnHeaderTop
            // 
            this.panelAdmnHeaderTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAdmnHeaderTop.Controls.Add(this.mskPostalCode);
            this.panelAdmnHeaderTop.Controls.Add(this.label6);
            this.panelAdmnHeaderTop.Controls.Add(this.label5);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtRfc);
            this.panelAdmnHeaderTop.Controls.Add(this.label4);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbStore);
            this.panelAdmnHeaderTop.Controls.Add(this.chkIncome);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbBank);
            this.panelAdmnHeaderTop.Controls.Add(this.lblBank);
            this.panelAdmnHeaderTop.Controls.Add(this.chkMantain);
            this.panelAdmnHeaderTop.Controls.Add(this.lblCurr2);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTotalBaseCurrency);
            this.panelAdmnHeaderTop.Controls.Add(this.label1);
            this.panelAdmnHeaderTop.Controls.Add(this.lblCurrAppy);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbTotalCurrency);
            this.panelAdmnHeaderTop.Controls.Add(this.lblCurr);
            this.panelAdmnHeaderTop.Controls.Add(this.mskExchangeRate);
            this.panelAdmnHeaderTop.Controls.Add(this.lblExchange);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnBankAccount);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnBankAccount);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnCustomerCreditBalance);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnCustomerCreditBalance);
            this.panelAdmnHeaderTop.Controls.Add(this.chkBoxAutomaticCalc);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnAppTotal);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnAppTotal);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnType);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnPaymenTypeID);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnDescription);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnDescription);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnTotal);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnTotal);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnCurrency);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnCurrency);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnCreateDate);
            this.panelAdmnHeaderTop.Controls.Add(this.dtpAdmnCreateDate);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnReference);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnBasicInfo);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnReference);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnCustomerBalance);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnCustomerBalance);
            this.panelAdmnHeaderTop.Controls.Add(this.groupBox7);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnCustomerName);
            this.panelAdmnHeaderTop.Controls.Add(this.lblBtnAdmnCustomerID);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnCustomerID);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnStatus);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnCode);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnCode);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnClientInfo);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnStatus);
            this.panelAdmnHeaderTop.Controls.Add(this.groupBox14);
            this.panelAdmnHeaderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAdmnHeaderTop.Location = new System.Drawing.Point(0, 0);
            this.panelAdmnHeaderTop.Name = "panelAdmnHeaderTop";
            this.panelAdmnHeaderTop.Size = new System.Drawing.Size(906, 200);
            this.panelAdmnHeaderTop.TabIndex = 0;
            // 
            // mskPostalCode
            // 
            this.mskPostalCode.AllowBlank = true;
            this.mskPostalCode.AllowQuotes = false;
            this.mskPostalCode.ExpErrorMessage = "";
            this.mskPostalCode.Expression = "";
            this.mskPostalCode.ForceValidation = false;
            this.mskPostalCode.Location = new System.Drawing.Point(780, 53);
            this.mskPostalCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskPostalCode.Max = 1.7976931348623157E+308;
            this.mskPostalCode.Min = 0;
            this.mskPostalCode.Name = "mskPostalCode";
            this.mskPostalCode.RangeValidator = false;
            this.mskPostalCode.Size = new System.Drawing.Size(117, 20);
            this.mskPostalCode.TabIndex = 1330;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(749, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 1329;
            this.label6.Tag = "Llave";
            this.label6.Text = "CP:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(749, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 1328;
            this.label5.Tag = "Llave";
            this.label5.Text = "RFC:";
            // 
            // mskTxtRfc
            // 
            this.mskTxtRfc.AllowBlank = true;
            this.mskTxtRfc.AllowQuotes = false;
            this.mskTxtRfc.ExpErrorMessage = "";
            this.mskTxtRfc.Expression = "";
            this.mskTxtRfc.ForceValidation = false;
            this.mskTxtRfc.Location = new System.Drawing.Point(780, 30);
            this.mskTxtRfc.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtRfc.Max = 1.7976931348623157E+308;
            this.mskTxtRfc.Min = 0;
            this.mskTxtRfc.Name = "mskTxtRfc";
            this.mskTxtRfc.RangeValidator = false;
            this.mskTxtRfc.Size = new System.Drawing.Size(117, 20);
            this.mskTxtRfc.TabIndex = 1327;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(265, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 1326;
            this.label4.Tag = "Llave";
            this.label4.Text = "Sucursal:";
            // 
            // cmbStore
            // 
            this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.DropDownWidth = 180;
            this.cmbStore.Enabled = false;
            this.cmbStore.ItemHeight = 13;
            this.cmbStore.Location = new System.Drawing.Point(363, 58);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(140, 21);
            this.cmbStore.TabIndex = 1325;
            // 
            // chkIncome
            // 
            this.chkIncome.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIncome.Location = new System.Drawing.Point(790, 103);
            this.chkIncome.Name = "chkIncome";
            this.chkIncome.Size = new System.Drawing.Size(86, 44);
            this.chkIncome.TabIndex = 13;
            this.chkIncome.Text = "Generar Entrada de Tesorería";
            this.chkIncome.Visible = false;
            // 
            // cmbBank
            // 
            this.cmbBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(364, 125);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(140, 21);
            this.cmbBank.TabIndex = 7;
            this.cmbBank.SelectedIndexChanged += new System.EventHandler(this.cmbBank_SelectedIndexChanged);
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(264, 127);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(41, 13);
            this.lblBank.TabIndex = 1226;
            this.lblBank.Text = "Banco:";
            // 
            // chkMantain
            // 
            this.chkMantain.AutoSize = true;
            this.chkMantain.Location = new System.Drawing.Point(91, 128);
            this.chkMantain.Name = "chkMantain";
            this.chkMantain.Size = new System.Drawing.Size(15, 14);
            this.chkMantain.TabIndex = 577;
            this.chkMantain.UseVisualStyleBackColor = true;
            // 
            // lblCurr2
            // 
            this.lblCurr2.AutoSize = true;
            this.lblCurr2.Location = new System.Drawing.Point(214, 153);
            this.lblCurr2.Name = "lblCurr2";
            this.lblCurr2.Size = new System.Drawing.Size(23, 13);
            this.lblCurr2.TabIndex = 576;
            this.lblCurr2.Text = "MX";
            // 
            // mskTotalBaseCurrency
            // 
            this.mskTotalBaseCurrency.AllowBlank = false;
            this.mskTotalBaseCurrency.AllowQuotes = false;
            this.mskTotalBaseCurrency.ExpErrorMessage = "";
            this.mskTotalBaseCurrency.Expression = "";
            this.mskTotalBaseCurrency.ForceValidation = true;
            this.mskTotalBaseCurrency.Location = new System.Drawing.Point(112, 149);
            this.mskTotalBaseCurrency.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskTotalBaseCurrency.Max = 1.7976931348623157E+308;
            this.mskTotalBaseCurrency.Min = 0;
            this.mskTotalBaseCurrency.Multiline = true;
            this.mskTotalBaseCurrency.Name = "mskTotalBaseCurrency";
            this.mskTotalBaseCurrency.RangeValidator = false;
            this.mskTotalBaseCurrency.Size = new System.Drawing.Size(100, 20);
            this.mskTotalBaseCurrency.TabIndex = 5;
            this.mskTotalBaseCurrency.TextChanged += new System.EventHandler(this.mskTotalBaseCurrency_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 575;
            this.label1.Text = "Total Moneda Base:";
            // 
            // lblCurrAppy
            // 
            this.lblCurrAppy.AutoSize = true;
            this.lblCurrAppy.Location = new System.Drawing.Point(482, 153);
            this.lblCurrAppy.Name = "lblCurrAppy";
            this.lblCurrAppy.Size = new System.Drawing.Size(23, 13);
            this.lblCurrAppy.TabIndex = 573;
            this.lblCurrAppy.Text = "MX";
            // 
            // cmbTotalCurrency
            // 
            this.cmbTotalCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTotalCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTotalCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotalCurrency.Enabled = false;
            this.cmbTotalCurrency.Location = new System.Drawing.Point(213, 125);
            this.cmbTotalCurrency.Name = "cmbTotalCurrency";
            this.cmbTotalCurrency.Size = new System.Drawing.Size(39, 21);
            this.cmbTotalCurrency.TabIndex = 572;
            // 
            // lblCurr
            // 
            this.lblCurr.AutoSize = true;
            this.lblCurr.Location = new System.Drawing.Point(214, 177);
            this.lblCurr.Name = "lblCurr";
            this.lblCurr.Size = new System.Drawing.Size(23, 13);
            this.lblCurr.TabIndex = 571;
            this.lblCurr.Text = "MX";
            // 
            // mskExchangeRate
            // 
            this.mskExchangeRate.AllowBlank = false;
            this.mskExchangeRate.AllowQuotes = false;
            this.mskExchangeRate.ExpErrorMessage = "";
            this.mskExchangeRate.Expression = "";
            this.mskExchangeRate.ForceValidation = true;
            this.mskExchangeRate.Location = new System.Drawing.Point(112, 173);
            this.mskExchangeRate.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskExchangeRate.Max = 1.7976931348623157E+308;
            this.mskExchangeRate.Min = 1D;
            this.mskExchangeRate.Multiline = true;
            this.mskExchangeRate.Name = "mskExchangeRate";
            this.mskExchangeRate.RangeValidator = false;
            this.mskExchangeRate.Size = new System.Drawing.Size(100, 20);
            this.mskExchangeRate.TabIndex = 6;
            this.mskExchangeRate.Text = "1";
            this.mskExchangeRate.TextChanged += new System.EventHandler(this.mskExchangeRate_TextChanged);
            // 
            // lblExchange
            // 
            this.lblExchange.AutoSize = true;
            this.lblExchange.Location = new System.Drawing.Point(12, 175);
            this.lblExchange.Name = "lblExchange";
            this.lblExchange.Size = new System.Drawing.Size(84, 13);
            this.lblExchange.TabIndex = 569;
            this.lblExchange.Text = "Tipo de Cambio:";
            // 
            // cmbAdmnBankAccount
            // 
            this.cmbAdmnBankAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnBankAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnBankAccount.DropDownWidth = 250;
            this.cmbAdmnBankAccount.Location = new System.Drawing.Point(587, 125);
            this.cmbAdmnBankAccount.Name = "cmbAdmnBankAccount";
            this.cmbAdmnBankAccount.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnBankAccount.TabIndex = 10;
            this.cmbAdmnBankAccount.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnBankAccount_SelectedIndexChanged);
            // 
            // lblAdmnBankAccount
            // 
            this.lblAdmnBankAccount.AutoSize = true;
            this.lblAdmnBankAccount.Location = new System.Drawing.Point(516, 127);
            this.lblAdmnBankAccount.Name = "lblAdmnBankAccount";
            this.lblAdmnBankAccount.Size = new System.Drawing.Size(44, 13);
            this.lblAdmnBankAccount.TabIndex = 568;
            this.lblAdmnBankAccount.Text = "Cuenta:";
            // 
            // mskTxtAdmnCustomerCreditBalance
            // 
            this.mskTxtAdmnCustomerCreditBalance.AllowBlank = true;
            this.mskTxtAdmnCustomerCreditBalance.AllowQuotes = false;
            this.mskTxtAdmnCustomerCreditBalance.ExpErrorMessage = "";
            this.mskTxtAdmnCustomerCreditBalance.Expression = "";
            this.mskTxtAdmnCustomerCreditBalance.ForceValidation = false;
            this.mskTxtAdmnCustomerCreditBalance.Location = new System.Drawing.Point(112, 53);
            this.mskTxtAdmnCustomerCreditBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnCustomerCreditBalance.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnCustomerCreditBalance.Min = 0;
            this.mskTxtAdmnCustomerCreditBalance.Name = "mskTxtAdmnCustomerCreditBalance";
            this.mskTxtAdmnCustomerCreditBalance.RangeValidator = false;
            this.mskTxtAdmnCustomerCreditBalance.ReadOnly = true;
            this.mskTxtAdmnCustomerCreditBalance.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnCustomerCreditBalance.TabIndex = 566;
            // 
            // lblAdmnCustomerCreditBalance
            // 
            this.lblAdmnCustomerCreditBalance.AutoSize = true;
            this.lblAdmnCustomerCreditBalance.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnCustomerCreditBalance.Name = "lblAdmnCustomerCreditBalance";
            this.lblAdmnCustomerCreditBalance.Size = new System.Drawing.Size(77, 13);
            this.lblAdmnCustomerCreditBalance.TabIndex = 565;
            this.lblAdmnCustomerCreditBalance.Tag = "Llave";
            this.lblAdmnCustomerCreditBalance.Text = "Saldo A Favor:";
            // 
            // chkBoxAutomaticCalc
            // 
            this.chkBoxAutomaticCalc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBoxAutomaticCalc.Location = new System.Drawing.Point(364, 175);
            this.chkBoxAutomaticCalc.Name = "chkBoxAutomaticCalc";
            this.chkBoxAutomaticCalc.Size = new System.Drawing.Size(114, 16);
            this.chkBoxAutomaticCalc.TabIndex = 8;
            this.chkBoxAutomaticCalc.Text = "Pago Automático";
            this.chkBoxAutomaticCalc.Click += new System.EventHandler(this.chkBoxAutomaticCalc_Click);
            // 
            // mskTxtAdmnAppTotal
            // 
            this.mskTxtAdmnAppTotal.AllowBlank = false;
            this.mskTxtAdmnAppTotal.AllowQuotes = false;
            this.mskTxtAdmnAppTotal.ExpErrorMessage = "";
            this.mskTxtAdmnAppTotal.Expression = "";
            this.mskTxtAdmnAppTotal.ForceValidation = true;
            this.mskTxtAdmnAppTotal.Location = new System.Drawing.Point(364, 149);
            this.mskTxtAdmnAppTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnAppTotal.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnAppTotal.Min = 0;
            this.mskTxtAdmnAppTotal.Name = "mskTxtAdmnAppTotal";
            this.mskTxtAdmnAppTotal.RangeValidator = false;
            this.mskTxtAdmnAppTotal.ReadOnly = true;
            this.mskTxtAdmnAppTotal.Size = new System.Drawing.Size(116, 20);
            this.mskTxtAdmnAppTotal.TabIndex = 562;
            // 
            // lblAdmnAppTotal
            // 
            this.lblAdmnAppTotal.AutoSize = true;
            this.lblAdmnAppTotal.Location = new System.Drawing.Point(264, 151);
            this.lblAdmnAppTotal.Name = "lblAdmnAppTotal";
            this.lblAdmnAppTotal.Size = new System.Drawing.Size(78, 13);
            this.lblAdmnAppTotal.TabIndex = 563;
            this.lblAdmnAppTotal.Text = "Total a Aplicar:";
            // 
            // cmbAdmnType
            // 
            this.cmbAdmnType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnType.Location = new System.Drawing.Point(112, 101);
            this.cmbAdmnType.Name = "cmbAdmnType";
            this.cmbAdmnType.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnType.TabIndex = 3;
            this.cmbAdmnType.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnType_SelectedIndexChanged);
            // 
            // lblAdmnPaymenTypeID
            // 
            this.lblAdmnPaymenTypeID.AutoSize = true;
            this.lblAdmnPaymenTypeID.Location = new System.Drawing.Point(12, 103);
            this.lblAdmnPaymenTypeID.Name = "lblAdmnPaymenTypeID";
            this.lblAdmnPaymenTypeID.Size = new System.Drawing.Size(82, 13);
            this.lblAdmnPaymenTypeID.TabIndex = 561;
            this.lblAdmnPaymenTypeID.Text = "Forma de Pago:";
            // 
            // mskTxtAdmnDescription
            // 
            this.mskTxtAdmnDescription.AllowBlank = false;
            this.mskTxtAdmnDescription.AllowQuotes = false;
            this.mskTxtAdmnDescription.ExpErrorMessage = "";
            this.mskTxtAdmnDescription.Expression = "";
            this.mskTxtAdmnDescription.ForceValidation = true;
            this.mskTxtAdmnDescription.Location = new System.Drawing.Point(587, 173);
            this.mskTxtAdmnDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnDescription.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnDescription.Min = 0;
            this.mskTxtAdmnDescription.Name = "mskTxtAdmnDescription";
            this.mskTxtAdmnDescription.RangeValidator = false;
            this.mskTxtAdmnDescription.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnDescription.TabIndex = 12;
            // 
            // lblAdmnDescription
            // 
            this.lblAdmnDescription.AutoSize = true;
            this.lblAdmnDescription.Location = new System.Drawing.Point(516, 175);
            this.lblAdmnDescription.Name = "lblAdmnDescription";
            this.lblAdmnDescription.Size = new System.Drawing.Size(66, 13);
            this.lblAdmnDescription.TabIndex = 559;
            this.lblAdmnDescription.Text = "Descripción:";
            // 
            // mskTxtAdmnTotal
            // 
            this.mskTxtAdmnTotal.AllowBlank = false;
            this.mskTxtAdmnTotal.AllowQuotes = false;
            this.mskTxtAdmnTotal.ExpErrorMessage = "";
            this.mskTxtAdmnTotal.Expression = "";
            this.mskTxtAdmnTotal.ForceValidation = true;
            this.mskTxtAdmnTotal.Location = new System.Drawing.Point(112, 125);
            this.mskTxtAdmnTotal.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskTxtAdmnTotal.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnTotal.Min = 0;
            this.mskTxtAdmnTotal.Multiline = true;
            this.mskTxtAdmnTotal.Name = "mskTxtAdmnTotal";
            this.mskTxtAdmnTotal.RangeValidator = false;
            this.mskTxtAdmnTotal.Size = new System.Drawing.Size(100, 20);
            this.mskTxtAdmnTotal.TabIndex = 4;
            this.mskTxtAdmnTotal.TextChanged += new System.EventHandler(this.mskTxtAdmnTotal_TextChanged);
            this.mskTxtAdmnTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mskTxtAdmnTotal_KeyPress);
            // 
            // lblAdmnTotal
            // 
            this.lblAdmnTotal.AutoSize = true;
            this.lblAdmnTotal.Location = new System.Drawing.Point(12, 127);
            this.lblAdmnTotal.Name = "lblAdmnTotal";
            this.lblAdmnTotal.Size = new System.Drawing.Size(34, 13);
            this.lblAdmnTotal.TabIndex = 557;
            this.lblAdmnTotal.Text = "Total:";
            // 
            // cmbAdmnCurrency
            // 
            this.cmbAdmnCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnCurrency.Location = new System.Drawing.Point(587, 101);
            this.cmbAdmnCurrency.Name = "cmbAdmnCurrency";
            this.cmbAdmnCurrency.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnCurrency.TabIndex = 9;
            this.cmbAdmnCurrency.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnCurrency_SelectedIndexChanged);
            // 
            // lblAdmnCurrency
            // 
            this.lblAdmnCurrency.AutoSize = true;
            this.lblAdmnCurrency.Location = new System.Drawing.Point(516, 103);
            this.lblAdmnCurrency.Name = "lblAdmnCurrency";
            this.lblAdmnCurrency.Size = new System.Drawing.Size(49, 13);
            this.lblAdmnCurrency.TabIndex = 554;
            this.lblAdmnCurrency.Text = "Moneda:";
            // 
            // lblAdmnCreateDate
            // 
            this.lblAdmnCreateDate.AutoSize = true;
            this.lblAdmnCreateDate.Location = new System.Drawing.Point(516, 55);
            this.lblAdmnCreateDate.Name = "lblAdmnCreateDate";
            this.lblAdmnCreateDate.Size = new System.Drawing.Size(40, 13);
            this.lblAdmnCreateDate.TabIndex = 553;
            this.lblAdmnCreateDate.Tag = "Llave";
            this.lblAdmnCreateDate.Text = "Fecha:";
            // 
            // dtpAdmnCreateDate
            // 
            this.dtpAdmnCreateDate.CalendarMonthBackground = System.Drawing.SystemColors.ActiveCaptionText;
            this.dtpAdmnCreateDate.CustomFormat = "dd/MMM/yyyy hh:mm tt";
            this.dtpAdmnCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnCreateDate.Location = new System.Drawing.Point(603, 53);
            this.dtpAdmnCreateDate.Name = "dtpAdmnCreateDate";
            this.dtpAdmnCreateDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnCreateDate.TabIndex = 2;
            this.dtpAdmnCreateDate.Value = new System.DateTime(2005, 6, 5, 17, 18, 50, 859);
            this.dtpAdmnCreateDate.ValueChanged += new System.EventHandler(this.dtpAdmnCreateDate_ValueChanged);
            // 
            // mskTxtAdmnReference
            // 
            this.mskTxtAdmnReference.AllowBlank = false;
            this.mskTxtAdmnReference.AllowQuotes = false;
            this.mskTxtAdmnReference.ExpErrorMessage = "";
            this.mskTxtAdmnReference.Expression = "";
            this.mskTxtAdmnReference.ForceValidation = true;
            this.mskTxtAdmnReference.Location = new System.Drawing.Point(587, 149);
            this.mskTxtAdmnReference.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnReference.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnReference.Min = 0;
            this.mskTxtAdmnReference.Name = "mskTxtAdmnReference";
            this.mskTxtAdmnReference.RangeValidator = false;
            this.mskTxtAdmnReference.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnReference.TabIndex = 11;
            // 
            // lblAdmnBasicInfo
            // 
            this.lblAdmnBasicInfo.AutoSize = true;
            this.lblAdmnBasicInfo.Location = new System.Drawing.Point(7, 79);
            this.lblAdmnBasicInfo.Name = "lblAdmnBasicInfo";
            this.lblAdmnBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblAdmnBasicInfo.TabIndex = 546;
            this.lblAdmnBasicInfo.Text = "Datos Generales";
            // 
            // lblAdmnReference
            // 
            this.lblAdmnReference.AutoSize = true;
            this.lblAdmnReference.Location = new System.Drawing.Point(516, 151);
            this.lblAdmnReference.Name = "lblAdmnReference";
            this.lblAdmnReference.Size = new System.Drawing.Size(62, 13);
            this.lblAdmnReference.TabIndex = 547;
            this.lblAdmnReference.Text = "Referencia:";
            // 
            // mskTxtAdmnCustomerBalance
            // 
            this.mskTxtAdmnCustomerBalance.AllowBlank = true;
            this.mskTxtAdmnCustomerBalance.AllowQuotes = false;
            this.mskTxtAdmnCustomerBalance.ExpErrorMessage = "";
            this.mskTxtAdmnCustomerBalance.Expression = "";
            this.mskTxtAdmnCustomerBalance.ForceValidation = false;
            this.mskTxtAdmnCustomerBalance.Location = new System.Drawing.Point(603, 29);
            this.mskTxtAdmnCustomerBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnCustomerBalance.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnCustomerBalance.Min = 0;
            this.mskTxtAdmnCustomerBalance.Name = "mskTxtAdmnCustomerBalance";
            this.mskTxtAdmnCustomerBalance.RangeValidator = false;
            this.mskTxtAdmnCustomerBalance.ReadOnly = true;
            this.mskTxtAdmnCustomerBalance.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnCustomerBalance.TabIndex = 522;
            // 
            // lblAdmnCustomerBalance
            // 
            this.lblAdmnCustomerBalance.AutoSize = true;
            this.lblAdmnCustomerBalance.Location = new System.Drawing.Point(516, 31);
            this.lblAdmnCustomerBalance.Name = "lblAdmnCustomerBalance";
            this.lblAdmnCustomerBalance.Size = new System.Drawing.Size(72, 13);
            this.lblAdmnCustomerBalance.TabIndex = 521;
            this.lblAdmnCustomerBalance.Tag = "Llave";
            this.lblAdmnCustomerBalance.Text = "Saldo Cliente:";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Location = new System.Drawing.Point(12, 85);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(890, 4);
            this.groupBox7.TabIndex = 519;
            this.groupBox7.TabStop = false;
            // 
            // mskTxtAdmnCustomerName
            // 
            this.mskTxtAdmnCustomerName.AllowBlank = true;
            this.mskTxtAdmnCustomerName.AllowQuotes = false;
            this.mskTxtAdmnCustomerName.ExpErrorMessage = "";
            this.mskTxtAdmnCustomerName.Expression = "";
            this.mskTxtAdmnCustomerName.ForceValidation = false;
            this.mskTxtAdmnCustomerName.Location = new System.Drawing.Point(176, 29);
            this.mskTxtAdmnCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnCustomerName.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnCustomerName.Min = 0;
            this.mskTxtAdmnCustomerName.Name = "mskTxtAdmnCustomerName";
            this.mskTxtAdmnCustomerName.RangeValidator = false;
            this.mskTxtAdmnCustomerName.ReadOnly = true;
            this.mskTxtAdmnCustomerName.Size = new System.Drawing.Size(327, 20);
            this.mskTxtAdmnCustomerName.TabIndex = 506;
            // 
            // lblBtnAdmnCustomerID
            // 
            this.lblBtnAdmnCustomerID.Cancel = false;
            this.lblBtnAdmnCustomerID.Control = this.mskTxtAdmnCustomerID;
            this.lblBtnAdmnCustomerID.DialogAssemblyClass = "CustomerSearchForm";
            this.lblBtnAdmnCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnCustomerID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnCustomerID.Location = new System.Drawing.Point(12, 29);
            this.lblBtnAdmnCustomerID.Name = "lblBtnAdmnCustomerID";
            this.lblBtnAdmnCustomerID.ParentForm = this;
            this.lblBtnAdmnCustomerID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnAdmnCustomerID.TabIndex = 0;
            this.lblBtnAdmnCustomerID.Text = "Id Cliente";
            // 
            // lblAdmnStatus
            // 
            this.lblAdmnStatus.AutoSize = true;
            this.lblAdmnStatus.Location = new System.Drawing.Point(516, 175);
            this.lblAdmnStatus.Name = "lblAdmnStatus";
            this.lblAdmnStatus.Size = new System.Drawing.Size(43, 13);
            this.lblAdmnStatus.TabIndex = 500;
            this.lblAdmnStatus.Tag = "Llave";
            this.lblAdmnStatus.Text = "Estado:";
            this.lblAdmnStatus.Visible = false;
            // 
            // mskTxtAdmnCode
            // 
            this.mskTxtAdmnCode.AllowBlank = true;
            this.mskTxtAdmnCode.AllowQuotes = false;
            this.mskTxtAdmnCode.ExpErrorMessage = "";
            this.mskTxtAdmnCode.Expression = "";
            this.mskTxtAdmnCode.ForceValidation = false;
            this.mskTxtAdmnCode.Location = new System.Drawing.Point(364, 101);
            this.mskTxtAdmnCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnCode.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnCode.Min = 0;
            this.mskTxtAdmnCode.Name = "mskTxtAdmnCode";
            this.mskTxtAdmnCode.RangeValidator = false;
            this.mskTxtAdmnCode.ReadOnly = true;
            this.mskTxtAdmnCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnCode.TabIndex = 499;
            // 
            // lblAdmnCode
            // 
            this.lblAdmnCode.AutoSize = true;
            this.lblAdmnCode.Location = new System.Drawing.Point(264, 103);
            this.lblAdmnCode.Name = "lblAdmnCode";
            this.lblAdmnCode.Size = new System.Drawing.Size(43, 13);
            this.lblAdmnCode.TabIndex = 498;
            this.lblAdmnCode.Tag = "Datos Generales";
            this.lblAdmnCode.Text = "Codigo:";
            // 
            // lblAdmnClientInfo
            // 
            this.lblAdmnClientInfo.AutoSize = true;
            this.lblAdmnClientInfo.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnClientInfo.Name = "lblAdmnClientInfo";
            this.lblAdmnClientInfo.Size = new System.Drawing.Size(87, 13);
            this.lblAdmnClientInfo.TabIndex = 496;
            this.lblAdmnClientInfo.Tag = "";
            this.lblAdmnClientInfo.Text = "Datos del Cliente";
            // 
            // cmbAdmnStatus
            // 
            this.cmbAdmnStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnStatus.Enabled = false;
            this.cmbAdmnStatus.ItemHeight = 13;
            this.cmbAdmnStatus.Location = new System.Drawing.Point(588, 173);
            this.cmbAdmnStatus.Name = "cmbAdmnStatus";
            this.cmbAdmnStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnStatus.TabIndex = 12;
            this.cmbAdmnStatus.Visible = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox14.Location = new System.Drawing.Point(12, 12);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(890, 4);
            this.groupBox14.TabIndex = 497;
            this.groupBox14.TabStop = false;
            // 
            // dgdDetPaymentLines
            // 
            this.dgdDetPaymentLines.AllowExport = true;
            this.dgdDetPaymentLines.AllowImport = false;
            this.dgdDetPaymentLines.AllowNewRow = true;
            this.dgdDetPaymentLines.AllowPrint = false;
            this.dgdDetPaymentLines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetPaymentLines.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetPaymentLines.CaptionVisible = false;
            this.dgdDetPaymentLines.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.File;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
            dataHelper3.Status = Pritelor.Api.Database.Status.Active;
            this.dgdDetPaymentLines.DataHelper = dataHelper3;
            this.dgdDetPaymentLines.DataMember = "";
            this.dgdDetPaymentLines.DefaultName = null;
            this.dgdDetPaymentLines.DeleteCommand = null;
            this.dgdDetPaymentLines.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetPaymentLines.InsertCommand = null;
            this.dgdDetPaymentLines.KeyColumnIndex = 0;
            this.dgdDetPaymentLines.Location = new System.Drawing.Point(8, 8);
            this.dgdDetPaymentLines.Name = "dgdDetPaymentLines";
            this.dgdDetPaymentLines.PrintTemplate = null;
            this.dgdDetPaymentLines.ReadOnly = true;
            this.dgdDetPaymentLines.SingleSelect = false;
            this.dgdDetPaymentLines.Size = new System.Drawing.Size(890, 278);
            this.dgdDetPaymentLines.SqlCommand = null;
            this.dgdDetPaymentLines.TabIndex = 65;
            this.dgdDetPaymentLines.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle112,
            this.dataGridTableStyle106,
            this.dataGridTableStyle100,
            this.dataGridTableStyle94,
            this.dataGridTableStyle87,
            this.dataGridTableStyle81,
            this.dataGridTableStyle75,
            this.dataGridTableStyle69,
            this.dataGridTableStyle63,
            this.dataGridTableStyle57,
            this.dataGridTableStyle51,
            this.dataGridTableStyle45,
            this.dataGridTableStyle40,
            this.dataGridTableStyle35,
            this.dataGridTableStyle30,
            this.dataGridTableStyle25,
            this.dataGridTableStyle20});
            this.dgdDetPaymentLines.UpdateCommand = null;
            this.dgdDetPaymentLines.UseCheckBoxColumn = false;
            this.dgdDetPaymentLines.VoidEdit = false;
            // 
            // dataGridTableStyle112
            // 
            this.dataGridTableStyle112.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle106
            // 
            this.dataGridTableStyle106.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle100
            // 
            this.dataGridTableStyle100.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle81
            // 
            this.dataGridTableStyle81.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle75
            // 
            this.dataGridTableStyle75.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle69
            // 
            this.dataGridTableStyle69.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle63
            // 
            this.dataGridTableStyle63.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdSchTotals
            // 
            this.dgdSchTotals.AllowExport = true;
            this.dgdSchTotals.AllowImport = false;
            this.dgdSchTotals.AllowNewRow = true;
            this.dgdSchTotals.AllowPrint = false;
            this.dgdSchTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdSchTotals.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdSchTotals.CaptionVisible = false;
            this.dgdSchTotals.ColumnHashTable = null;
            dataHelper4.BxsqlDocument = null;
            dataHelper4.BxsqlFile = null;
            dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.File;
            dataHelper4.ConnectionUrl = null;
            dataHelper4.Description = null;
            dataHelper4.QueryCommand = "";
            dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
            dataHelper4.Status = Pritelor.Api.Database.Status.Active;
            this.dgdSchTotals.DataHelper = dataHelper4;
            this.dgdSchTotals.DataMember = "";
            this.dgdSchTotals.DefaultName = null;
            this.dgdSchTotals.DeleteCommand = null;
            this.dgdSchTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdSchTotals.InsertCommand = null;
            this.dgdSchTotals.KeyColumnIndex = 0;
            this.dgdSchTotals.Location = new System.Drawing.Point(8, 23);
            this.dgdSchTotals.Name = "dgdSchTotals";
            this.dgdSchTotals.PrintTemplate = null;
            this.dgdSchTotals.ReadOnly = true;
            this.dgdSchTotals.SingleSelect = false;
            this.dgdSchTotals.Size = new System.Drawing.Size(888, 40);
            this.dgdSchTotals.SqlCommand = null;
            this.dgdSchTotals.TabIndex = 539;
            this.dgdSchTotals.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle113,
            this.dataGridTableStyle107,
            this.dataGridTableStyle101,
            this.dataGridTableStyle95,
            this.dataGridTableStyle88,
            this.dataGridTableStyle82,
            this.dataGridTableStyle76,
            this.dataGridTableStyle70,
            this.dataGridTableStyle64,
            this.dataGridTableStyle58,
            this.dataGridTableStyle52,
            this.dataGridTableStyle48,
            this.dataGridTableStyle45,
            this.dataGridTableStyle40,
            this.dataGridTableStyle35,
            this.dataGridTableStyle30,
            this.dataGridTableStyle25,
            this.dataGridTableStyle20});
            this.dgdSchTotals.UpdateCommand = null;
            this.dgdSchTotals.UseCheckBoxColumn = false;
            this.dgdSchTotals.VoidEdit = false;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle107
            // 
            this.dataGridTableStyle107.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle82
            // 
            this.dataGridTableStyle82.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle76
            // 
            this.dataGridTableStyle76.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdSchTotals;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdDetPaymentLines;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPageEditPayment
            // 
            this.tabPageEditPayment.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageEditPayment.Location = new System.Drawing.Point(4, 22);
            this.tabPageEditPayment.Name = "tabPageEditPayment";
            this.tabPageEditPayment.Size = new System.Drawing.Size(784, 505);
            this.tabPageEditPayment.TabIndex = 3;
            this.tabPageEditPayment.Text = "Editar";
            // 
            // panelDet
            // 
            this.panelDet.Controls.Add(this.panelDetButtom);
            this.panelDet.Controls.Add(this.panelDetMain);
            this.panelDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDet.Location = new System.Drawing.Point(0, 0);
            this.panelDet.Name = "panelDet";
            this.panelDet.Size = new System.Drawing.Size(906, 520);
            this.panelDet.TabIndex = 1;
            // 
            // panelDetButtom
            // 
            this.panelDetButtom.Controls.Add(this.btnCFDI);
            this.panelDetButtom.Controls.Add(this.mskEmailDetail);
            this.panelDetButtom.Controls.Add(this.label8);
            this.panelDetButtom.Controls.Add(this.btnDetCancel);
            this.panelDetButtom.Controls.Add(this.btnDetSendMail);
            this.panelDetButtom.Controls.Add(this.btnDetPrint);
            this.panelDetButtom.Controls.Add(this.btnDetOk);
            this.panelDetButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetButtom.Location = new System.Drawing.Point(0, 492);
            this.panelDetButtom.Name = "panelDetButtom";
            this.panelDetButtom.Size = new System.Drawing.Size(906, 28);
            this.panelDetButtom.TabIndex = 2;
            // 
            // btnDetCancel
            // 
            this.btnDetCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetCancel.Location = new System.Drawing.Point(722, 4);
            this.btnDetCancel.Name = "btnDetCancel";
            this.btnDetCancel.Size = new System.Drawing.Size(80, 24);
            this.btnDetCancel.TabIndex = 1214;
            this.btnDetCancel.Text = "Cancelar";
            this.btnDetCancel.Click += new System.EventHandler(this.btnDetCancel_Click);
            // 
            // btnDetSendMail
            // 
            this.btnDetSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetSendMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetSendMail.Location = new System.Drawing.Point(448, 4);
            this.btnDetSendMail.Name = "btnDetSendMail";
            this.btnDetSendMail.Size = new System.Drawing.Size(88, 24);
            this.btnDetSendMail.TabIndex = 1213;
            this.btnDetSendMail.Text = "Enviar Correo";
            this.btnDetSendMail.Click += new System.EventHandler(this.btnDetSendMail_Click);
            // 
            // btnDetPrint
            // 
            this.btnDetPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetPrint.Location = new System.Drawing.Point(626, 4);
            this.btnDetPrint.Name = "btnDetPrint";
            this.btnDetPrint.Size = new System.Drawing.Size(80, 24);
            this.btnDetPrint.TabIndex = 1211;
            this.btnDetPrint.Text = "Imprimir";
            this.btnDetPrint.Visible = false;
            // 
            // btnDetOk
            // 
            this.btnDetOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetOk.Location = new System.Drawing.Point(818, 4);
            this.btnDetOk.Name = "btnDetOk";
            this.btnDetOk.Size = new System.Drawing.Size(80, 24);
            this.btnDetOk.TabIndex = 1209;
            this.btnDetOk.Text = "Aceptar";
            this.btnDetOk.Click += new System.EventHandler(this.btnDetOk_Click);
            // 
            // panelDetMain
            // 
            this.panelDetMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetMain.Controls.Add(this.panel1);
            this.panelDetMain.Location = new System.Drawing.Point(0, 0);
            this.panelDetMain.Name = "panelDetMain";
            this.panelDetMain.Size = new System.Drawing.Size(906, 492);
            this.panelDetMain.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panelDetHeaderTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(906, 492);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgdDetPaymentLines);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 200);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(906, 292);
            this.panel2.TabIndex = 1;
            // 
            // panelDetHeaderTop
            // 
            this.panelDetHeaderTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDetHeaderTop.Controls.Add(this.cmbDetBank);
            this.panelDetHeaderTop.Controls.Add(this.label3);
            this.panelDetHeaderTop.Controls.Add(this.mskDetExchangeRate);
            this.panelDetHeaderTop.Controls.Add(this.lblExchge);
            this.panelDetHeaderTop.Controls.Add(this.mskDetTotalBaseCurrency);
            this.panelDetHeaderTop.Controls.Add(this.label2);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetBankAccount);
            this.panelDetHeaderTop.Controls.Add(this.lblDetBankAccount);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetCustomerCreditBalance);
            this.panelDetHeaderTop.Controls.Add(this.lblDetCustomerCreditBalance);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetAppTotal);
            this.panelDetHeaderTop.Controls.Add(this.lblDetAppTotal);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetType);
            this.panelDetHeaderTop.Controls.Add(this.lblDetPaymenTypeID);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetDescription);
            this.panelDetHeaderTop.Controls.Add(this.lblDetDescription);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetTotal);
            this.panelDetHeaderTop.Controls.Add(this.lblDetTotal);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetCurrency);
            this.panelDetHeaderTop.Controls.Add(this.lblDetCurrency);
            this.panelDetHeaderTop.Controls.Add(this.lblDetCreateDate);
            this.panelDetHeaderTop.Controls.Add(this.dtpDetCreateDate);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetReference);
            this.panelDetHeaderTop.Controls.Add(this.lblDetBasicInfo);
            this.panelDetHeaderTop.Controls.Add(this.lblDetReference);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetCustomerBalance);
            this.panelDetHeaderTop.Controls.Add(this.lblDetCustomerBalance);
            this.panelDetHeaderTop.Controls.Add(this.groupBox5);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetCustomerName);
            this.panelDetHeaderTop.Controls.Add(this.lblBtnDetCustomerID);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetCustomerID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetStatus);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetCode);
            this.panelDetHeaderTop.Controls.Add(this.lblADetClientInfo);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetStatus);
            this.panelDetHeaderTop.Controls.Add(this.groupBox9);
            this.panelDetHeaderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetHeaderTop.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeaderTop.Name = "panelDetHeaderTop";
            this.panelDetHeaderTop.Size = new System.Drawing.Size(906, 200);
            this.panelDetHeaderTop.TabIndex = 0;
            // 
            // cmbDetBank
            // 
            this.cmbDetBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetBank.Enabled = false;
            this.cmbDetBank.FormattingEnabled = true;
            this.cmbDetBank.Location = new System.Drawing.Point(364, 125);
            this.cmbDetBank.Name = "cmbDetBank";
            this.cmbDetBank.Size = new System.Drawing.Size(140, 21);
            this.cmbDetBank.TabIndex = 1227;
            this.cmbDetBank.SelectedIndexChanged += new System.EventHandler(this.cmbDetBank_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(266, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 1226;
            this.label3.Text = "Banco:";
            // 
            // mskDetExchangeRate
            // 
            this.mskDetExchangeRate.AllowBlank = false;
            this.mskDetExchangeRate.AllowQuotes = false;
            this.mskDetExchangeRate.Enabled = false;
            this.mskDetExchangeRate.ExpErrorMessage = "";
            this.mskDetExchangeRate.Expression = "";
            this.mskDetExchangeRate.ForceValidation = true;
            this.mskDetExchangeRate.Location = new System.Drawing.Point(364, 173);
            this.mskDetExchangeRate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskDetExchangeRate.Max = 1.7976931348623157E+308;
            this.mskDetExchangeRate.Min = 0;
            this.mskDetExchangeRate.Name = "mskDetExchangeRate";
            this.mskDetExchangeRate.RangeValidator = false;
            this.mskDetExchangeRate.ReadOnly = true;
            this.mskDetExchangeRate.Size = new System.Drawing.Size(140, 20);
            this.mskDetExchangeRate.TabIndex = 573;
            // 
            // lblExchge
            // 
            this.lblExchge.AutoSize = true;
            this.lblExchge.Location = new System.Drawing.Point(264, 175);
            this.lblExchge.Name = "lblExchge";
            this.lblExchge.Size = new System.Drawing.Size(84, 13);
            this.lblExchge.TabIndex = 574;
            this.lblExchge.Text = "Tipo de Cambio:";
            // 
            // mskDetTotalBaseCurrency
            // 
            this.mskDetTotalBaseCurrency.AllowBlank = false;
            this.mskDetTotalBaseCurrency.AllowQuotes = false;
            this.mskDetTotalBaseCurrency.Enabled = false;
            this.mskDetTotalBaseCurrency.ExpErrorMessage = "";
            this.mskDetTotalBaseCurrency.Expression = "";
            this.mskDetTotalBaseCurrency.ForceValidation = true;
            this.mskDetTotalBaseCurrency.Location = new System.Drawing.Point(112, 173);
            this.mskDetTotalBaseCurrency.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskDetTotalBaseCurrency.Max = 1.7976931348623157E+308;
            this.mskDetTotalBaseCurrency.Min = 0;
            this.mskDetTotalBaseCurrency.Name = "mskDetTotalBaseCurrency";
            this.mskDetTotalBaseCurrency.RangeValidator = false;
            this.mskDetTotalBaseCurrency.ReadOnly = true;
            this.mskDetTotalBaseCurrency.Size = new System.Drawing.Size(140, 20);
            this.mskDetTotalBaseCurrency.TabIndex = 571;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 572;
            this.label2.Text = "Total Moneda Base:";
            // 
            // cmbDetBankAccount
            // 
            this.cmbDetBankAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetBankAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetBankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetBankAccount.Enabled = false;
            this.cmbDetBankAccount.Location = new System.Drawing.Point(616, 125);
            this.cmbDetBankAccount.Name = "cmbDetBankAccount";
            this.cmbDetBankAccount.Size = new System.Drawing.Size(264, 21);
            this.cmbDetBankAccount.TabIndex = 569;
            // 
            // lblDetBankAccount
            // 
            this.lblDetBankAccount.AutoSize = true;
            this.lblDetBankAccount.Location = new System.Drawing.Point(516, 127);
            this.lblDetBankAccount.Name = "lblDetBankAccount";
            this.lblDetBankAccount.Size = new System.Drawing.Size(44, 13);
            this.lblDetBankAccount.TabIndex = 570;
            this.lblDetBankAccount.Text = "Cuenta:";
            // 
            // mskTxtDetCustomerCreditBalance
            // 
            this.mskTxtDetCustomerCreditBalance.AllowBlank = true;
            this.mskTxtDetCustomerCreditBalance.AllowQuotes = false;
            this.mskTxtDetCustomerCreditBalance.ExpErrorMessage = "";
            this.mskTxtDetCustomerCreditBalance.Expression = "";
            this.mskTxtDetCustomerCreditBalance.ForceValidation = false;
            this.mskTxtDetCustomerCreditBalance.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDetCustomerCreditBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetCustomerCreditBalance.Max = 1.7976931348623157E+308;
            this.mskTxtDetCustomerCreditBalance.Min = 0;
            this.mskTxtDetCustomerCreditBalance.Name = "mskTxtDetCustomerCreditBalance";
            this.mskTxtDetCustomerCreditBalance.RangeValidator = false;
            this.mskTxtDetCustomerCreditBalance.ReadOnly = true;
            this.mskTxtDetCustomerCreditBalance.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetCustomerCreditBalance.TabIndex = 568;
            // 
            // lblDetCustomerCreditBalance
            // 
            this.lblDetCustomerCreditBalance.AutoSize = true;
            this.lblDetCustomerCreditBalance.Location = new System.Drawing.Point(12, 55);
            this.lblDetCustomerCreditBalance.Name = "lblDetCustomerCreditBalance";
            this.lblDetCustomerCreditBalance.Size = new System.Drawing.Size(77, 13);
            this.lblDetCustomerCreditBalance.TabIndex = 567;
            this.lblDetCustomerCreditBalance.Tag = "Llave";
            this.lblDetCustomerCreditBalance.Text = "Saldo A Favor:";
            // 
            // mskTxtDetAppTotal
            // 
            this.mskTxtDetAppTotal.AllowBlank = false;
            this.mskTxtDetAppTotal.AllowQuotes = false;
            this.mskTxtDetAppTotal.ExpErrorMessage = "";
            this.mskTxtDetAppTotal.Expression = "";
            this.mskTxtDetAppTotal.ForceValidation = true;
            this.mskTxtDetAppTotal.Location = new System.Drawing.Point(364, 149);
            this.mskTxtDetAppTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetAppTotal.Max = 1.7976931348623157E+308;
            this.mskTxtDetAppTotal.Min = 0;
            this.mskTxtDetAppTotal.Name = "mskTxtDetAppTotal";
            this.mskTxtDetAppTotal.RangeValidator = false;
            this.mskTxtDetAppTotal.ReadOnly = true;
            this.mskTxtDetAppTotal.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetAppTotal.TabIndex = 562;
            // 
            // lblDetAppTotal
            // 
            this.lblDetAppTotal.AutoSize = true;
            this.lblDetAppTotal.Location = new System.Drawing.Point(264, 151);
            this.lblDetAppTotal.Name = "lblDetAppTotal";
            this.lblDetAppTotal.Size = new System.Drawing.Size(78, 13);
            this.lblDetAppTotal.TabIndex = 563;
            this.lblDetAppTotal.Text = "Total Aplicado:";
            // 
            // cmbDetType
            // 
            this.cmbDetType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetType.Enabled = false;
            this.cmbDetType.Location = new System.Drawing.Point(112, 125);
            this.cmbDetType.Name = "cmbDetType";
            this.cmbDetType.Size = new System.Drawing.Size(140, 21);
            this.cmbDetType.TabIndex = 560;
            // 
            // lblDetPaymenTypeID
            // 
            this.lblDetPaymenTypeID.AutoSize = true;
            this.lblDetPaymenTypeID.Location = new System.Drawing.Point(12, 127);
            this.lblDetPaymenTypeID.Name = "lblDetPaymenTypeID";
            this.lblDetPaymenTypeID.Size = new System.Drawing.Size(82, 13);
            this.lblDetPaymenTypeID.TabIndex = 561;
            this.lblDetPaymenTypeID.Text = "Forma de Pago:";
            // 
            // mskTxtDetDescription
            // 
            this.mskTxtDetDescription.AllowBlank = false;
            this.mskTxtDetDescription.AllowQuotes = false;
            this.mskTxtDetDescription.Enabled = false;
            this.mskTxtDetDescription.ExpErrorMessage = "";
            this.mskTxtDetDescription.Expression = "";
            this.mskTxtDetDescription.ForceValidation = true;
            this.mskTxtDetDescription.Location = new System.Drawing.Point(616, 173);
            this.mskTxtDetDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetDescription.Max = 1.7976931348623157E+308;
            this.mskTxtDetDescription.Min = 0;
            this.mskTxtDetDescription.Name = "mskTxtDetDescription";
            this.mskTxtDetDescription.RangeValidator = false;
            this.mskTxtDetDescription.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetDescription.TabIndex = 558;
            // 
            // lblDetDescription
            // 
            this.lblDetDescription.AutoSize = true;
            this.lblDetDescription.Location = new System.Drawing.Point(516, 175);
            this.lblDetDescription.Name = "lblDetDescription";
            this.lblDetDescription.Size = new System.Drawing.Size(66, 13);
            this.lblDetDescription.TabIndex = 559;
            this.lblDetDescription.Text = "Descripción:";
            // 
            // mskTxtDetTotal
            // 
            this.mskTxtDetTotal.AllowBlank = false;
            this.mskTxtDetTotal.AllowQuotes = false;
            this.mskTxtDetTotal.Enabled = false;
            this.mskTxtDetTotal.ExpErrorMessage = "";
            this.mskTxtDetTotal.Expression = "";
            this.mskTxtDetTotal.ForceValidation = true;
            this.mskTxtDetTotal.Location = new System.Drawing.Point(112, 149);
            this.mskTxtDetTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetTotal.Max = 1.7976931348623157E+308;
            this.mskTxtDetTotal.Min = 0;
            this.mskTxtDetTotal.Name = "mskTxtDetTotal";
            this.mskTxtDetTotal.RangeValidator = false;
            this.mskTxtDetTotal.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetTotal.TabIndex = 556;
            // 
            // lblDetTotal
            // 
            this.lblDetTotal.AutoSize = true;
            this.lblDetTotal.Location = new System.Drawing.Point(12, 151);
            this.lblDetTotal.Name = "lblDetTotal";
            this.lblDetTotal.Size = new System.Drawing.Size(34, 13);
            this.lblDetTotal.TabIndex = 557;
            this.lblDetTotal.Text = "Total:";
            // 
            // cmbDetCurrency
            // 
            this.cmbDetCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetCurrency.Enabled = false;
            this.cmbDetCurrency.Location = new System.Drawing.Point(364, 101);
            this.cmbDetCurrency.Name = "cmbDetCurrency";
            this.cmbDetCurrency.Size = new System.Drawing.Size(140, 21);
            this.cmbDetCurrency.TabIndex = 555;
            // 
            // lblDetCurrency
            // 
            this.lblDetCurrency.AutoSize = true;
            this.lblDetCurrency.Location = new System.Drawing.Point(264, 103);
            this.lblDetCurrency.Name = "lblDetCurrency";
            this.lblDetCurrency.Size = new System.Drawing.Size(49, 13);
            this.lblDetCurrency.TabIndex = 554;
            this.lblDetCurrency.Text = "Moneda:";
            // 
            // lblDetCreateDate
            // 
            this.lblDetCreateDate.AutoSize = true;
            this.lblDetCreateDate.Location = new System.Drawing.Point(516, 103);
            this.lblDetCreateDate.Name = "lblDetCreateDate";
            this.lblDetCreateDate.Size = new System.Drawing.Size(40, 13);
            this.lblDetCreateDate.TabIndex = 553;
            this.lblDetCreateDate.Tag = "Llave";
            this.lblDetCreateDate.Text = "Fecha:";
            // 
            // dtpDetCreateDate
            // 
            this.dtpDetCreateDate.CalendarMonthBackground = System.Drawing.SystemColors.ActiveCaptionText;
            this.dtpDetCreateDate.CustomFormat = "dd/MMM/yyyy hh:mm tt";
            this.dtpDetCreateDate.Enabled = false;
            this.dtpDetCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetCreateDate.Location = new System.Drawing.Point(616, 101);
            this.dtpDetCreateDate.Name = "dtpDetCreateDate";
            this.dtpDetCreateDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDetCreateDate.TabIndex = 552;
            this.dtpDetCreateDate.Value = new System.DateTime(2005, 6, 5, 17, 18, 50, 859);
            // 
            // mskTxtDetReference
            // 
            this.mskTxtDetReference.AllowBlank = false;
            this.mskTxtDetReference.AllowQuotes = false;
            this.mskTxtDetReference.Enabled = false;
            this.mskTxtDetReference.ExpErrorMessage = "";
            this.mskTxtDetReference.Expression = "";
            this.mskTxtDetReference.ForceValidation = true;
            this.mskTxtDetReference.Location = new System.Drawing.Point(616, 149);
            this.mskTxtDetReference.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetReference.Max = 1.7976931348623157E+308;
            this.mskTxtDetReference.Min = 0;
            this.mskTxtDetReference.Name = "mskTxtDetReference";
            this.mskTxtDetReference.RangeValidator = false;
            this.mskTxtDetReference.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetReference.TabIndex = 544;
            // 
            // lblDetBasicInfo
            // 
            this.lblDetBasicInfo.AutoSize = true;
            this.lblDetBasicInfo.Location = new System.Drawing.Point(7, 79);
            this.lblDetBasicInfo.Name = "lblDetBasicInfo";
            this.lblDetBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblDetBasicInfo.TabIndex = 546;
            this.lblDetBasicInfo.Text = "Datos Generales";
            // 
            // lblDetReference
            // 
            this.lblDetReference.AutoSize = true;
            this.lblDetReference.Location = new System.Drawing.Point(516, 151);
            this.lblDetReference.Name = "lblDetReference";
            this.lblDetReference.Size = new System.Drawing.Size(62, 13);
            this.lblDetReference.TabIndex = 547;
            this.lblDetReference.Text = "Referencia:";
            // 
            // mskTxtDetCustomerBalance
            // 
            this.mskTxtDetCustomerBalance.AllowBlank = true;
            this.mskTxtDetCustomerBalance.AllowQuotes = false;
            this.mskTxtDetCustomerBalance.ExpErrorMessage = "";
            this.mskTxtDetCustomerBalance.Expression = "";
            this.mskTxtDetCustomerBalance.ForceValidation = false;
            this.mskTxtDetCustomerBalance.Location = new System.Drawing.Point(616, 29);
            this.mskTxtDetCustomerBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetCustomerBalance.Max = 1.7976931348623157E+308;
            this.mskTxtDetCustomerBalance.Min = 0;
            this.mskTxtDetCustomerBalance.Name = "mskTxtDetCustomerBalance";
            this.mskTxtDetCustomerBalance.RangeValidator = false;
            this.mskTxtDetCustomerBalance.ReadOnly = true;
            this.mskTxtDetCustomerBalance.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetCustomerBalance.TabIndex = 522;
            // 
            // lblDetCustomerBalance
            // 
            this.lblDetCustomerBalance.AutoSize = true;
            this.lblDetCustomerBalance.Location = new System.Drawing.Point(516, 31);
            this.lblDetCustomerBalance.Name = "lblDetCustomerBalance";
            this.lblDetCustomerBalance.Size = new System.Drawing.Size(72, 13);
            this.lblDetCustomerBalance.TabIndex = 521;
            this.lblDetCustomerBalance.Tag = "Llave";
            this.lblDetCustomerBalance.Text = "Saldo Cliente:";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Location = new System.Drawing.Point(12, 85);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(890, 4);
            this.groupBox5.TabIndex = 519;
            this.groupBox5.TabStop = false;
            // 
            // mskTxtDetCustomerName
            // 
            this.mskTxtDetCustomerName.AllowBlank = true;
            this.mskTxtDetCustomerName.AllowQuotes = false;
            this.mskTxtDetCustomerName.ExpErrorMessage = "";
            this.mskTxtDetCustomerName.Expression = "";
            this.mskTxtDetCustomerName.ForceValidation = false;
            this.mskTxtDetCustomerName.Location = new System.Drawing.Point(176, 29);
            this.mskTxtDetCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetCustomerName.Max = 1.7976931348623157E+308;
            this.mskTxtDetCustomerName.Min = 0;
            this.mskTxtDetCustomerName.Name = "mskTxtDetCustomerName";
            this.mskTxtDetCustomerName.RangeValidator = false;
            this.mskTxtDetCustomerName.ReadOnly = true;
            this.mskTxtDetCustomerName.Size = new System.Drawing.Size(327, 20);
            this.mskTxtDetCustomerName.TabIndex = 506;
            // 
            // lblBtnDetCustomerID
            // 
            this.lblBtnDetCustomerID.Cancel = false;
            this.lblBtnDetCustomerID.Control = this.mskTxtDetCustomerID;
            this.lblBtnDetCustomerID.DialogAssemblyClass = "CustomerSearchForm";
            this.lblBtnDetCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnDetCustomerID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnDetCustomerID.Location = new System.Drawing.Point(12, 29);
            this.lblBtnDetCustomerID.Name = "lblBtnDetCustomerID";
            this.lblBtnDetCustomerID.ParentForm = this;
            this.lblBtnDetCustomerID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnDetCustomerID.TabIndex = 508;
            this.lblBtnDetCustomerID.Text = "Id Cliente";
            // 
            // mskTxtDetCustomerID
            // 
            this.mskTxtDetCustomerID.AllowBlank = true;
            this.mskTxtDetCustomerID.AllowQuotes = false;
            this.mskTxtDetCustomerID.Enabled = false;
            this.mskTxtDetCustomerID.ExpErrorMessage = "";
            this.mskTxtDetCustomerID.Expression = "";
            this.mskTxtDetCustomerID.ForceValidation = false;
            this.mskTxtDetCustomerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtDetCustomerID.Masked = Pritelor.Next.Windows.Forms.Mask.Int;
            this.mskTxtDetCustomerID.Max = 1.7976931348623157E+308;
            this.mskTxtDetCustomerID.Min = 0;
            this.mskTxtDetCustomerID.Name = "mskTxtDetCustomerID";
            this.mskTxtDetCustomerID.RangeValidator = false;
            this.mskTxtDetCustomerID.Size = new System.Drawing.Size(60, 20);
            this.mskTxtDetCustomerID.TabIndex = 200;
            this.mskTxtDetCustomerID.TextChanged += new System.EventHandler(this.mskTxtDetCustomerID_TextChanged);
            // 
            // lblDetStatus
            // 
            this.lblDetStatus.AutoSize = true;
            this.lblDetStatus.Enabled = false;
            this.lblDetStatus.Location = new System.Drawing.Point(516, 175);
            this.lblDetStatus.Name = "lblDetStatus";
            this.lblDetStatus.Size = new System.Drawing.Size(45, 13);
            this.lblDetStatus.TabIndex = 500;
            this.lblDetStatus.Tag = "Llave";
            this.lblDetStatus.Text = "Estatus:";
            this.lblDetStatus.Visible = false;
            // 
            // mskTxtDetCode
            // 
            this.mskTxtDetCode.AllowBlank = true;
            this.mskTxtDetCode.AllowQuotes = false;
            this.mskTxtDetCode.ExpErrorMessage = "";
            this.mskTxtDetCode.Expression = "";
            this.mskTxtDetCode.ForceValidation = false;
            this.mskTxtDetCode.Location = new System.Drawing.Point(112, 101);
            this.mskTxtDetCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDetCode.Max = 1.7976931348623157E+308;
            this.mskTxtDetCode.Min = 0;
            this.mskTxtDetCode.Name = "mskTxtDetCode";
            this.mskTxtDetCode.RangeValidator = false;
            this.mskTxtDetCode.ReadOnly = true;
            this.mskTxtDetCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetCode.TabIndex = 499;
            // 
            // lblDetCode
            // 
            this.lblDetCode.AutoSize = true;
            this.lblDetCode.Location = new System.Drawing.Point(12, 103);
            this.lblDetCode.Name = "lblDetCode";
            this.lblDetCode.Size = new System.Drawing.Size(43, 13);
            this.lblDetCode.TabIndex = 498;
            this.lblDetCode.Tag = "Datos Generales";
            this.lblDetCode.Text = "Codigo:";
            // 
            // lblADetClientInfo
            // 
            this.lblADetClientInfo.AutoSize = true;
            this.lblADetClientInfo.Location = new System.Drawing.Point(7, 7);
            this.lblADetClientInfo.Name = "lblADetClientInfo";
            this.lblADetClientInfo.Size = new System.Drawing.Size(87, 13);
            this.lblADetClientInfo.TabIndex = 496;
            this.lblADetClientInfo.Tag = "";
            this.lblADetClientInfo.Text = "Datos del Cliente";
            // 
            // cmbDetStatus
            // 
            this.cmbDetStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetStatus.ItemHeight = 13;
            this.cmbDetStatus.Location = new System.Drawing.Point(616, 173);
            this.cmbDetStatus.Name = "cmbDetStatus";
            this.cmbDetStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbDetStatus.TabIndex = 511;
            this.cmbDetStatus.Visible = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Location = new System.Drawing.Point(12, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(890, 4);
            this.groupBox9.TabIndex = 497;
            this.groupBox9.TabStop = false;
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowExport = true;
            this.dataGrid1.AllowImport = false;
            this.dataGrid1.AllowNewRow = true;
            this.dataGrid1.AllowPrint = false;
            this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid1.CaptionVisible = false;
            this.dataGrid1.ColumnHashTable = null;
            dataHelper5.BxsqlDocument = null;
            dataHelper5.BxsqlFile = null;
            dataHelper5.ConnectionType = Pritelor.Api.Database.ConnectionType.File;
            dataHelper5.ConnectionUrl = null;
            dataHelper5.Description = null;
            dataHelper5.QueryCommand = "";
            dataHelper5.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
            dataHelper5.Status = Pritelor.Api.Database.Status.Active;
            this.dataGrid1.DataHelper = dataHelper5;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.DefaultName = null;
            this.dataGrid1.DeleteCommand = null;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.InsertCommand = null;
            this.dataGrid1.KeyColumnIndex = 0;
            this.dataGrid1.Location = new System.Drawing.Point(11, 8);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.PrintTemplate = null;
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.SingleSelect = false;
            this.dataGrid1.Size = new System.Drawing.Size(763, 236);
            this.dataGrid1.SqlCommand = null;
            this.dataGrid1.TabIndex = 62;
            this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle114,
            this.dataGridTableStyle108,
            this.dataGridTableStyle102,
            this.dataGridTableStyle96,
            this.dataGridTableStyle89,
            this.dataGridTableStyle83,
            this.dataGridTableStyle77,
            this.dataGridTableStyle71,
            this.dataGridTableStyle65,
            this.dataGridTableStyle59,
            this.dataGridTableStyle53,
            this.dataGridTableStyle46,
            this.dataGridTableStyle41,
            this.dataGridTableStyle36,
            this.dataGridTableStyle31,
            this.dataGridTableStyle26,
            this.dataGridTableStyle21});
            this.dataGrid1.UpdateCommand = null;
            this.dataGrid1.UseCheckBoxColumn = false;
            this.dataGrid1.VoidEdit = false;
            // 
            // dataGridTableStyle114
            // 
            this.dataGridTableStyle114.DataGrid = this.dataGrid1;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.DataGrid = this.dataGrid1;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.DataGrid = this.dataGrid1;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle96
            // 
            this.dataGridTableStyle96.DataGrid = this.dataGrid1;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dataGrid1;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle83
            // 
            this.dataGridTableStyle83.DataGrid = this.dataGrid1;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dataGrid1;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dataGrid1;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dataGrid1;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dataGrid1;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dataGrid1;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dataGrid1;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dataGrid1;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dataGrid1;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dataGrid1;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dataGrid1;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dataGrid1;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGrid2
            // 
            this.dataGrid2.AllowExport = true;
            this.dataGrid2.AllowImport = false;
            this.dataGrid2.AllowNewRow = true;
            this.dataGrid2.AllowPrint = false;
            this.dataGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid2.CaptionVisible = false;
            this.dataGrid2.ColumnHashTable = null;
            dataHelper6.BxsqlDocument = null;
            dataHelper6.BxsqlFile = null;
            dataHelper6.ConnectionType = Pritelor.Api.Database.ConnectionType.File;
            dataHelper6.ConnectionUrl = null;
            dataHelper6.Description = null;
            dataHelper6.QueryCommand = "";
            dataHelper6.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
            dataHelper6.Status = Pritelor.Api.Database.Status.Active;
            this.dataGrid2.DataHelper = dataHelper6;
            this.dataGrid2.DataMember = "";
            this.dataGrid2.DefaultName = null;
            this.dataGrid2.DeleteCommand = null;
            this.dataGrid2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid2.InsertCommand = null;
            this.dataGrid2.KeyColumnIndex = 0;
            this.dataGrid2.Location = new System.Drawing.Point(11, 8);
            this.dataGrid2.Name = "dataGrid2";
            this.dataGrid2.PrintTemplate = null;
            this.dataGrid2.ReadOnly = true;
            this.dataGrid2.SingleSelect = false;
            this.dataGrid2.Size = new System.Drawing.Size(763, 209);
            this.dataGrid2.SqlCommand = null;
            this.dataGrid2.TabIndex = 63;
            this.dataGrid2.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle115,
            this.dataGridTableStyle109,
            this.dataGridTableStyle103,
            this.dataGridTableStyle97,
            this.dataGridTableStyle90,
            this.dataGridTableStyle84,
            this.dataGridTableStyle78,
            this.dataGridTableStyle72,
            this.dataGridTableStyle66,
            this.dataGridTableStyle60,
            this.dataGridTableStyle54,
            this.dataGridTableStyle47,
            this.dataGridTableStyle42,
            this.dataGridTableStyle37,
            this.dataGridTableStyle32,
            this.dataGridTableStyle27,
            this.dataGridTableStyle22});
            this.dataGrid2.UpdateCommand = null;
            this.dataGrid2.UseCheckBoxColumn = false;
            this.dataGrid2.VoidEdit = false;
            // 
            // dataGridTableStyle115
            // 
            this.dataGridTableStyle115.DataGrid = this.dataGrid2;
            this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle109
            // 
            this.dataGridTableStyle109.DataGrid = this.dataGrid2;
            this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle103
            // 
            this.dataGridTableStyle103.DataGrid = this.dataGrid2;
            this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = this.dataGrid2;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle90
            // 
            this.dataGridTableStyle90.DataGrid = this.dataGrid2;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle84
            // 
            this.dataGridTableStyle84.DataGrid = this.dataGrid2;
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.DataGrid = this.dataGrid2;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dataGrid2;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dataGrid2;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dataGrid2;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = this.dataGrid2;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dataGrid2;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dataGrid2;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dataGrid2;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dataGrid2;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dataGrid2;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dataGrid2;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(12, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(980, 4);
            this.separator1.TabIndex = 1204;
            this.separator1.TabStop = false;
            // 
            // btnSchDetail
            // 
            this.btnSchDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchDetail.Location = new System.Drawing.Point(816, 73);
            this.btnSchDetail.Name = "btnSchDetail";
            this.btnSchDetail.Size = new System.Drawing.Size(80, 24);
            this.btnSchDetail.TabIndex = 20;
            this.btnSchDetail.Text = "Detalle";
            this.btnSchDetail.UseVisualStyleBackColor = true;
            this.btnSchDetail.Click += new System.EventHandler(this.btnSchDetail_Click);
            // 
            // btnSchAdd
            // 
            this.btnSchAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchAdd.Location = new System.Drawing.Point(724, 73);
            this.btnSchAdd.Name = "btnSchAdd";
            this.btnSchAdd.Size = new System.Drawing.Size(80, 24);
            this.btnSchAdd.TabIndex = 21;
            this.btnSchAdd.Text = "Agregar";
            this.btnSchAdd.UseVisualStyleBackColor = true;
            this.btnSchAdd.Click += new System.EventHandler(this.btnSchAdd_Click);
            // 
            // btnSchCancel
            // 
            this.btnSchCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchCancel.Location = new System.Drawing.Point(632, 73);
            this.btnSchCancel.Name = "btnSchCancel";
            this.btnSchCancel.Size = new System.Drawing.Size(80, 24);
            this.btnSchCancel.TabIndex = 22;
            this.btnSchCancel.Text = "Cancelar";
            this.btnSchCancel.UseVisualStyleBackColor = true;
            this.btnSchCancel.Click += new System.EventHandler(this.btnSchCancel_Click);
            // 
            // lblSchTotals
            // 
            this.lblSchTotals.AutoSize = true;
            this.lblSchTotals.Location = new System.Drawing.Point(7, 7);
            this.lblSchTotals.Name = "lblSchTotals";
            this.lblSchTotals.Size = new System.Drawing.Size(42, 13);
            this.lblSchTotals.TabIndex = 542;
            this.lblSchTotals.Text = "Totales";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(884, 4);
            this.groupBox2.TabIndex = 541;
            this.groupBox2.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Location = new System.Drawing.Point(12, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(370, 4);
            this.groupBox10.TabIndex = 540;
            this.groupBox10.TabStop = false;
            // 
            // mskEmailDetail
            // 
            this.mskEmailDetail.AllowBlank = true;
            this.mskEmailDetail.AllowQuotes = false;
            this.mskEmailDetail.ExpErrorMessage = "";
            this.mskEmailDetail.Expression = "";
            this.mskEmailDetail.ForceValidation = false;
            this.mskEmailDetail.Location = new System.Drawing.Point(241, 5);
            this.mskEmailDetail.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskEmailDetail.Max = 1.7976931348623157E+308;
            this.mskEmailDetail.Min = 0;
            this.mskEmailDetail.Name = "mskEmailDetail";
            this.mskEmailDetail.RangeValidator = false;
            this.mskEmailDetail.Size = new System.Drawing.Size(201, 20);
            this.mskEmailDetail.TabIndex = 1334;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(205, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 1333;
            this.label8.Tag = "Llave";
            this.label8.Text = "Email:";
            // 
            // btnCFDI
            // 
            this.btnCFDI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCFDI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCFDI.Location = new System.Drawing.Point(540, 4);
            this.btnCFDI.Name = "btnCFDI";
            this.btnCFDI.Size = new System.Drawing.Size(80, 24);
            this.btnCFDI.TabIndex = 1335;
            this.btnCFDI.Text = "Ver CFDI";
            this.btnCFDI.Click += new System.EventHandler(this.btnCFDI_Click);
            // 
            // SalePaymentStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(914, 568);
            this.HeightFilter = 160;
            this.Name = "SalePaymentStdForm";
            this.Share = true;
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowMultipleFilter = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cobranza";
            this.Load += new System.EventHandler(this.SalePaymentStdForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            this.panelResultContentBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelSchBasicInfo.ResumeLayout(false);
            this.panelSchBasicInfo.PerformLayout();
            this.tabPageSchAdvaceFilters.ResumeLayout(false);
            this.panelSchAdvancedFilter.ResumeLayout(false);
            this.tabPageNewPayment.ResumeLayout(false);
            this.panelAdmn.ResumeLayout(false);
            this.panelAdmnButtom.ResumeLayout(false);
            this.panelAdmnButtom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTotals)).EndInit();
            this.panelAdmnMain.ResumeLayout(false);
            this.panelAdmnConcepts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnPaymentLines)).EndInit();
            this.panelAdmnHeaderTop.ResumeLayout(false);
            this.panelAdmnHeaderTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetPaymentLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdSchTotals)).EndInit();
            this.panelDet.ResumeLayout(false);
            this.panelDetButtom.ResumeLayout(false);
            this.panelDetButtom.PerformLayout();
            this.panelDetMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelDetHeaderTop.ResumeLayout(false);
            this.panelDetHeaderTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
