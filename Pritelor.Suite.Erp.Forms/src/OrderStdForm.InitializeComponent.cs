using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Api.Database;


#pragma warning disable 108, 114

namespace Pritelor.Suite.Erp.Forms
{
	public partial class OrderStdForm:Pritelor.Suite.Forms.TemplateForm2
	{
		#region Código generado por el Diseñador de Windows Forms
		/// <summary> 
		/// Requerido por el Diseñador de Windows Forms
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
			Pritelor.Api.Database.DataHelper dataHelper20 = new Pritelor.Api.Database.DataHelper();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();


			panelOrderSearch = new System.Windows.Forms.Panel();
			dteToDate = new System.Windows.Forms.DateTimePicker();
			dteInitDate = new System.Windows.Forms.DateTimePicker();
			lblBtnCustomer = new Pritelor.Next.Windows.Forms.LabelButton();
			mskCustomer = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblBtnProduct = new Pritelor.Next.Windows.Forms.LabelButton();
			mskProduct = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
			cmbPOS = new Pritelor.Next.Windows.Forms.ComboBox();
			lblPOS = new System.Windows.Forms.Label();
			lblStore = new System.Windows.Forms.Label();
			lblToDate = new System.Windows.Forms.Label();
			cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			lblStatus = new System.Windows.Forms.Label();
			lblOptions = new System.Windows.Forms.Label();
			lblKeyWord = new System.Windows.Forms.Label();
			cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
			mskKeyWord = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblType = new System.Windows.Forms.Label();
			lblInitDate = new System.Windows.Forms.Label();
			mskName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblName = new System.Windows.Forms.Label();
			mskCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblCode = new System.Windows.Forms.Label();
			mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblID = new System.Windows.Forms.Label();
			lblOrder = new System.Windows.Forms.Label();
			groupBox2 = new System.Windows.Forms.GroupBox();
			groupBox3 = new System.Windows.Forms.GroupBox();
			panelDetailHeader = new System.Windows.Forms.Panel();
			label10 = new System.Windows.Forms.Label();
			mskPersNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			mskNameDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			label9 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			cmbProduct = new Pritelor.Next.Windows.Forms.ComboBox();
			chkIsProcessable = new System.Windows.Forms.CheckBox();
			chkDelivered = new System.Windows.Forms.CheckBox();
			mskPchOrder = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			mskQty = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			mskProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			label1 = new System.Windows.Forms.Label();
			mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblProdID = new Pritelor.Next.Windows.Forms.LabelButton();
			mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			btnSaveProd = new System.Windows.Forms.Button();
			lblPaymentCondition = new System.Windows.Forms.Label();
			comboBox1 = new Pritelor.Next.Windows.Forms.ComboBox();
			mskCustomerName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblBtnCustomerDet = new Pritelor.Next.Windows.Forms.LabelButton();
			mskCustomerDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			cmbSalesRepDet = new Pritelor.Next.Windows.Forms.ComboBox();
			mskCommentsDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblCommentDet = new System.Windows.Forms.Label();
			lblPriceList = new System.Windows.Forms.Label();
			cmbPriceListDet = new Pritelor.Next.Windows.Forms.ComboBox();
			lblCurrencyDet = new System.Windows.Forms.Label();
			cmbCurrencyTypeDet = new Pritelor.Next.Windows.Forms.ComboBox();
			lblTaxTypeDet = new System.Windows.Forms.Label();
			cmbTaxTypeDet = new Pritelor.Next.Windows.Forms.ComboBox();
			lblSalesRepDet = new System.Windows.Forms.Label();
			lblOrderDateDet = new System.Windows.Forms.Label();
			lblTypeDet = new System.Windows.Forms.Label();
			lblProjectDet = new System.Windows.Forms.Label();
			lblStatusDet = new System.Windows.Forms.Label();
			mskCodeDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			mskIDDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblIDDet = new System.Windows.Forms.Label();
			lblWarehouseDet = new System.Windows.Forms.Label();
			lblCodeDet = new System.Windows.Forms.Label();
			lblGeneralData = new System.Windows.Forms.Label();
			cmbStatusDet = new Pritelor.Next.Windows.Forms.ComboBox();
			cmbTypeDet = new Pritelor.Next.Windows.Forms.ComboBox();
			dteOrderDateDet = new System.Windows.Forms.DateTimePicker();
			cmbProjectDet = new Pritelor.Next.Windows.Forms.ComboBox();
			cmbWareHouseDet = new Pritelor.Next.Windows.Forms.ComboBox();
			groupBox4 = new System.Windows.Forms.GroupBox();
			panel6 = new System.Windows.Forms.Panel();
			tabControl3 = new System.Windows.Forms.TabControl();
			tabPage3 = new System.Windows.Forms.TabPage();
			panelOrderLineList = new System.Windows.Forms.Panel();
			panel2 = new System.Windows.Forms.Panel();
			btnSendMail = new System.Windows.Forms.Button();
			mskEmail = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			label15 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			mskReference = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			mskPaidAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			label6 = new System.Windows.Forms.Label();
			btnAddPayType = new System.Windows.Forms.Button();
			label5 = new System.Windows.Forms.Label();
			cmbPayType = new Pritelor.Next.Windows.Forms.ComboBox();
			mskPayment = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			label4 = new System.Windows.Forms.Label();
			btnPrint = new System.Windows.Forms.Button();
			btnClean = new System.Windows.Forms.Button();
			btnDelProd = new System.Windows.Forms.Button();
			buttonSaveNew = new System.Windows.Forms.Button();
			maskedTextBox7 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblCharges = new System.Windows.Forms.Label();
			maskedTextBox6 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblDiscounts = new System.Windows.Forms.Label();
			mskTotalDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblGranTotal = new System.Windows.Forms.Label();
			mskSubTotalDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblSubTotalDet = new System.Windows.Forms.Label();
			mskTaxDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblTaxDet2 = new System.Windows.Forms.Label();
			panel1 = new System.Windows.Forms.Panel();
			lblProductList = new System.Windows.Forms.Label();
			groupBox5 = new System.Windows.Forms.GroupBox();
			dgdOrderLineList = new Pritelor.Next.Windows.Forms.DataGridView(components);
			tabPage4 = new System.Windows.Forms.TabPage();
			panelInfoDet = new System.Windows.Forms.Panel();
			lblPaymentsDet = new System.Windows.Forms.Label();
			groupBox16 = new System.Windows.Forms.GroupBox();
			dgdPaymentsDet = new Pritelor.Next.Windows.Forms.DataGrid(components);
			dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			lblChargesDet = new System.Windows.Forms.Label();
			groupBox17 = new System.Windows.Forms.GroupBox();
			dgdChargesDet = new Pritelor.Next.Windows.Forms.DataGrid(components);
			dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			tabPage5 = new System.Windows.Forms.TabPage();
			panelOrderAdvancedFilter = new System.Windows.Forms.Panel();
			cmbSalesRep = new Pritelor.Next.Windows.Forms.ComboBox();
			cmbCashier = new Pritelor.Next.Windows.Forms.ComboBox();
			lblBtnSupplier = new Pritelor.Next.Windows.Forms.LabelButton();
			cmbTypeOfPayment = new Pritelor.Next.Windows.Forms.ComboBox();
			lblOptionsAdv = new System.Windows.Forms.Label();
			lblOrderAdv = new System.Windows.Forms.Label();
			groupBox18 = new System.Windows.Forms.GroupBox();
			groupBox19 = new System.Windows.Forms.GroupBox();
			lblDeliveryToDate = new System.Windows.Forms.Label();
			dteDeliveryToDate = new System.Windows.Forms.DateTimePicker();
			dteDeliveryInitDate = new System.Windows.Forms.DateTimePicker();
			lblDeliveryInitDate = new System.Windows.Forms.Label();
			lblPromisedToDate = new System.Windows.Forms.Label();
			dtePromisedToDate = new System.Windows.Forms.DateTimePicker();
			dtePromisedInitDate = new System.Windows.Forms.DateTimePicker();
			lblPromisedInitDate = new System.Windows.Forms.Label();
			lblCashier = new System.Windows.Forms.Label();
			lblSalesRep = new System.Windows.Forms.Label();
			mskSupplier = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblToToPay = new System.Windows.Forms.Label();
			mskToPay = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			mskInitToPay = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblToPay = new System.Windows.Forms.Label();
			lblToTotalPayed = new System.Windows.Forms.Label();
			mskToTotalPayed = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			mskInitTotalPayed = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblTotalPayed = new System.Windows.Forms.Label();
			lblToTotalSale = new System.Windows.Forms.Label();
			mskToTotalSale = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			mskInitTotalSale = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblTotalSale = new System.Windows.Forms.Label();
			lblTypeOfPaymentDate = new System.Windows.Forms.Label();
			lblToDiscount = new System.Windows.Forms.Label();
			mskToDiscount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			mskInitDiscount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			lblDiscount = new System.Windows.Forms.Label();
			panelFilterTop.SuspendLayout();
			tabControlFilter.SuspendLayout();
			tabPageFilterGeneral.SuspendLayout();
			panelFilterGeneral.SuspendLayout();
			panelDetailContent.SuspendLayout();
			tabPageDetail.SuspendLayout();
			panelResultContent.SuspendLayout();
			panelResultContentBottom.SuspendLayout();
			tabControlContent.SuspendLayout();
			panelOrderSearch.SuspendLayout();
			panelDetailHeader.SuspendLayout();
			panel6.SuspendLayout();
			tabControl3.SuspendLayout();
			tabPage3.SuspendLayout();
			panelOrderLineList.SuspendLayout();
			panel2.SuspendLayout();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdOrderLineList)).BeginInit();
			tabPage4.SuspendLayout();
			panelInfoDet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdPaymentsDet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdChargesDet)).BeginInit();
			tabPage5.SuspendLayout();
			panelOrderAdvancedFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 664);
			this.panelBottom.Size = new System.Drawing.Size(996, 0);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Size = new System.Drawing.Size(996, 153);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Controls.Add(this.tabPage5);
			this.tabControlFilter.Size = new System.Drawing.Size(980, 153);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPage5, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(972, 127);
			this.tabPageFilterGeneral.Text = "Filtro de Ordenes";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.panelOrderSearch);
			this.panelFilterGeneral.Size = new System.Drawing.Size(972, 127);
			// 
			// buttonClear
			// 
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(908, 8);
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(716, 8);
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(812, 8);
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Text = "Detalle";
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(908, 8);
			this.buttonApply.Text = "Facturar";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panel6);
			this.panelDetailContent.Controls.Add(this.panelDetailHeader);
			this.panelDetailContent.Size = new System.Drawing.Size(996, 664);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(620, 8);
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Size = new System.Drawing.Size(996, 664);
			this.tabPageMaster.Text = "Busqueda";
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(996, 479);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(60, 13);
			this.labelResult.Text = "Resultados";
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 447);
			this.panelResultContentBottom.Size = new System.Drawing.Size(996, 32);
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Size = new System.Drawing.Size(996, 664);
			this.tabPageDetail.Text = "Nueva";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Text = "Recargar";
			// 
			// tabControlContent
			// 
			this.tabControlContent.Size = new System.Drawing.Size(1004, 690);
			// 
			// panelResultContentCenter
			// 
			this.panelResultContentCenter.Size = new System.Drawing.Size(996, 423);
			// 
			// panelOrderSearch
			// 
			this.panelOrderSearch.Controls.Add(this.dteToDate);
			this.panelOrderSearch.Controls.Add(this.dteInitDate);
			this.panelOrderSearch.Controls.Add(this.lblBtnCustomer);
			this.panelOrderSearch.Controls.Add(this.lblBtnProduct);
			this.panelOrderSearch.Controls.Add(this.mskProduct);
			this.panelOrderSearch.Controls.Add(this.cmbStore);
			this.panelOrderSearch.Controls.Add(this.cmbPOS);
			this.panelOrderSearch.Controls.Add(this.mskCustomer);
			this.panelOrderSearch.Controls.Add(this.lblPOS);
			this.panelOrderSearch.Controls.Add(this.lblStore);
			this.panelOrderSearch.Controls.Add(this.lblToDate);
			this.panelOrderSearch.Controls.Add(this.cmbStatus);
			this.panelOrderSearch.Controls.Add(this.lblStatus);
			this.panelOrderSearch.Controls.Add(this.lblOptions);
			this.panelOrderSearch.Controls.Add(this.lblKeyWord);
			this.panelOrderSearch.Controls.Add(this.cmbType);
			this.panelOrderSearch.Controls.Add(this.mskKeyWord);
			this.panelOrderSearch.Controls.Add(this.lblType);
			this.panelOrderSearch.Controls.Add(this.lblInitDate);
			this.panelOrderSearch.Controls.Add(this.mskName);
			this.panelOrderSearch.Controls.Add(this.lblName);
			this.panelOrderSearch.Controls.Add(this.mskCode);
			this.panelOrderSearch.Controls.Add(this.lblCode);
			this.panelOrderSearch.Controls.Add(this.mskID);
			this.panelOrderSearch.Controls.Add(this.lblID);
			this.panelOrderSearch.Controls.Add(this.lblOrder);
			this.panelOrderSearch.Controls.Add(this.groupBox2);
			this.panelOrderSearch.Controls.Add(this.groupBox3);
			this.panelOrderSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelOrderSearch.Location = new System.Drawing.Point(0, 0);
			this.panelOrderSearch.Name = "panelOrderSearch";
			this.panelOrderSearch.Size = new System.Drawing.Size(972, 127);
			this.panelOrderSearch.TabIndex = 3;
			// 
			// dteToDate
			// 
			this.dteToDate.CustomFormat = "dd/MMM/yyyy hh:mm tt";
			this.dteToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dteToDate.Location = new System.Drawing.Point(364, 98);
			this.dteToDate.Name = "dteToDate";
			this.dteToDate.ShowCheckBox = true;
			this.dteToDate.Size = new System.Drawing.Size(140, 20);
			this.dteToDate.TabIndex = 356;
			// 
			// dteInitDate
			// 
			this.dteInitDate.CustomFormat = "dd/MMM/yyyy hh:mm tt";
			this.dteInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dteInitDate.Location = new System.Drawing.Point(112, 98);
			this.dteInitDate.Name = "dteInitDate";
			this.dteInitDate.ShowCheckBox = true;
			this.dteInitDate.Size = new System.Drawing.Size(140, 20);
			this.dteInitDate.TabIndex = 355;
			this.dteInitDate.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
			// 
			// lblBtnCustomer
			// 
			this.lblBtnCustomer.Cancel = false;
			this.lblBtnCustomer.Control = this.mskCustomer;
			this.lblBtnCustomer.DialogAssemblyClass = "CustomerSearchForm";
			this.lblBtnCustomer.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnCustomer.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnCustomer.Location = new System.Drawing.Point(512, 25);
			this.lblBtnCustomer.Name = "lblBtnCustomer";
			this.lblBtnCustomer.ParentForm = this;
			this.lblBtnCustomer.Size = new System.Drawing.Size(90, 21);
			this.lblBtnCustomer.TabIndex = 354;
			this.lblBtnCustomer.Text = "Id Cliente";
			// 
			// mskCustomer
			// 
			this.mskCustomer.AllowBlank = true;
			this.mskCustomer.AllowQuotes = false;
			this.mskCustomer.ExpErrorMessage = "";
			this.mskCustomer.Expression = "";
			this.mskCustomer.ForceValidation = false;
			this.mskCustomer.Location = new System.Drawing.Point(611, 25);
			this.mskCustomer.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskCustomer.Max = 1.7976931348623157E+308;
			this.mskCustomer.Min = 0;
			this.mskCustomer.Name = "mskCustomer";
			this.mskCustomer.RangeValidator = false;
			this.mskCustomer.Size = new System.Drawing.Size(140, 20);
			this.mskCustomer.TabIndex = 330;
			// 
			// lblBtnProduct
			// 
			this.lblBtnProduct.Cancel = false;
			this.lblBtnProduct.Control = this.mskProduct;
			this.lblBtnProduct.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnProduct.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnProduct.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnProduct.Location = new System.Drawing.Point(512, 96);
			this.lblBtnProduct.Name = "lblBtnProduct";
			this.lblBtnProduct.ParentForm = this;
			this.lblBtnProduct.Size = new System.Drawing.Size(90, 21);
			this.lblBtnProduct.TabIndex = 337;
			this.lblBtnProduct.Text = "Id Producto";
			this.lblBtnProduct.Visible = false;
			// 
			// mskProduct
			// 
			this.mskProduct.AllowBlank = true;
			this.mskProduct.AllowQuotes = false;
			this.mskProduct.ExpErrorMessage = "";
			this.mskProduct.Expression = "";
			this.mskProduct.ForceValidation = false;
			this.mskProduct.Location = new System.Drawing.Point(611, 97);
			this.mskProduct.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskProduct.Max = 1.7976931348623157E+308;
			this.mskProduct.Min = 0;
			this.mskProduct.Name = "mskProduct";
			this.mskProduct.RangeValidator = false;
			this.mskProduct.Size = new System.Drawing.Size(141, 20);
			this.mskProduct.TabIndex = 335;
			this.mskProduct.Visible = false;
			// 
			// cmbStore
			// 
			this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStore.Location = new System.Drawing.Point(611, 49);
			this.cmbStore.Name = "cmbStore";
			this.cmbStore.Size = new System.Drawing.Size(140, 21);
			this.cmbStore.TabIndex = 334;
			// 
			// cmbPOS
			// 
			this.cmbPOS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPOS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPOS.DropDownWidth = 200;
			this.cmbPOS.Location = new System.Drawing.Point(611, 73);
			this.cmbPOS.Name = "cmbPOS";
			this.cmbPOS.Size = new System.Drawing.Size(140, 21);
			this.cmbPOS.TabIndex = 333;
			// 
			// lblPOS
			// 
			this.lblPOS.AutoSize = true;
			this.lblPOS.Location = new System.Drawing.Point(514, 78);
			this.lblPOS.Name = "lblPOS";
			this.lblPOS.Size = new System.Drawing.Size(84, 13);
			this.lblPOS.TabIndex = 328;
			this.lblPOS.Text = "Punto de Venta:";
			// 
			// lblStore
			// 
			this.lblStore.AutoSize = true;
			this.lblStore.Location = new System.Drawing.Point(513, 53);
			this.lblStore.Name = "lblStore";
			this.lblStore.Size = new System.Drawing.Size(51, 13);
			this.lblStore.TabIndex = 325;
			this.lblStore.Text = "Sucursal:";
			// 
			// lblToDate
			// 
			this.lblToDate.AutoSize = true;
			this.lblToDate.Location = new System.Drawing.Point(265, 100);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(13, 13);
			this.lblToDate.TabIndex = 324;
			this.lblToDate.Text = "a";
			// 
			// cmbStatus
			// 
			this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.Location = new System.Drawing.Point(364, 49);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbStatus.TabIndex = 321;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(263, 53);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(40, 13);
			this.lblStatus.TabIndex = 320;
			this.lblStatus.Text = "Status:";
			// 
			// lblOptions
			// 
			this.lblOptions.AutoSize = true;
			this.lblOptions.Location = new System.Drawing.Point(258, 7);
			this.lblOptions.Name = "lblOptions";
			this.lblOptions.Size = new System.Drawing.Size(78, 13);
			this.lblOptions.TabIndex = 318;
			this.lblOptions.Text = "Características";
			// 
			// lblKeyWord
			// 
			this.lblKeyWord.AutoSize = true;
			this.lblKeyWord.Location = new System.Drawing.Point(264, 76);
			this.lblKeyWord.Name = "lblKeyWord";
			this.lblKeyWord.Size = new System.Drawing.Size(76, 13);
			this.lblKeyWord.TabIndex = 317;
			this.lblKeyWord.Text = "Palabra Clave:";
			// 
			// cmbType
			// 
			this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbType.Items.AddRange(new object[] {
									"Cotización",
									"Venta"});
			this.cmbType.Location = new System.Drawing.Point(364, 25);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(140, 21);
			this.cmbType.TabIndex = 316;
			this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
			// 
			// mskKeyWord
			// 
			this.mskKeyWord.AllowBlank = true;
			this.mskKeyWord.AllowQuotes = false;
			this.mskKeyWord.ExpErrorMessage = "";
			this.mskKeyWord.Expression = "";
			this.mskKeyWord.ForceValidation = false;
			this.mskKeyWord.Location = new System.Drawing.Point(364, 73);
			this.mskKeyWord.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskKeyWord.Max = 1.7976931348623157E+308;
			this.mskKeyWord.Min = 0;
			this.mskKeyWord.Name = "mskKeyWord";
			this.mskKeyWord.RangeValidator = false;
			this.mskKeyWord.Size = new System.Drawing.Size(140, 20);
			this.mskKeyWord.TabIndex = 315;
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.Location = new System.Drawing.Point(264, 28);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(31, 13);
			this.lblType.TabIndex = 314;
			this.lblType.Text = "Tipo:";
			// 
			// lblInitDate
			// 
			this.lblInitDate.AutoSize = true;
			this.lblInitDate.Location = new System.Drawing.Point(12, 100);
			this.lblInitDate.Name = "lblInitDate";
			this.lblInitDate.Size = new System.Drawing.Size(90, 13);
			this.lblInitDate.TabIndex = 313;
			this.lblInitDate.Text = "Fecha Realizada:";
			// 
			// mskName
			// 
			this.mskName.AllowBlank = true;
			this.mskName.AllowQuotes = false;
			this.mskName.ExpErrorMessage = "";
			this.mskName.Expression = "";
			this.mskName.ForceValidation = false;
			this.mskName.Location = new System.Drawing.Point(112, 73);
			this.mskName.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskName.Max = 1.7976931348623157E+308;
			this.mskName.Min = 0;
			this.mskName.Name = "mskName";
			this.mskName.RangeValidator = false;
			this.mskName.Size = new System.Drawing.Size(140, 20);
			this.mskName.TabIndex = 312;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(12, 76);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(47, 13);
			this.lblName.TabIndex = 311;
			this.lblName.Text = "Nombre:";
			// 
			// mskCode
			// 
			this.mskCode.AllowBlank = true;
			this.mskCode.AllowQuotes = false;
			this.mskCode.ExpErrorMessage = "";
			this.mskCode.Expression = "";
			this.mskCode.ForceValidation = false;
			this.mskCode.Location = new System.Drawing.Point(112, 49);
			this.mskCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskCode.Max = 1.7976931348623157E+308;
			this.mskCode.Min = 0;
			this.mskCode.Name = "mskCode";
			this.mskCode.RangeValidator = false;
			this.mskCode.Size = new System.Drawing.Size(140, 20);
			this.mskCode.TabIndex = 310;
			// 
			// lblCode
			// 
			this.lblCode.AutoSize = true;
			this.lblCode.Location = new System.Drawing.Point(12, 52);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(43, 13);
			this.lblCode.TabIndex = 309;
			this.lblCode.Text = "Código:";
			// 
			// mskID
			// 
			this.mskID.AllowBlank = true;
			this.mskID.AllowQuotes = false;
			this.mskID.ExpErrorMessage = "";
			this.mskID.Expression = "";
			this.mskID.ForceValidation = false;
			this.mskID.Location = new System.Drawing.Point(112, 25);
			this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskID.Max = 1.7976931348623157E+308;
			this.mskID.Min = 0;
			this.mskID.Name = "mskID";
			this.mskID.RangeValidator = false;
			this.mskID.Size = new System.Drawing.Size(140, 20);
			this.mskID.TabIndex = 308;
			// 
			// lblID
			// 
			this.lblID.AutoSize = true;
			this.lblID.Location = new System.Drawing.Point(13, 28);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(21, 13);
			this.lblID.TabIndex = 307;
			this.lblID.Text = "ID:";
			// 
			// lblOrder
			// 
			this.lblOrder.AutoSize = true;
			this.lblOrder.Location = new System.Drawing.Point(7, 7);
			this.lblOrder.Name = "lblOrder";
			this.lblOrder.Size = new System.Drawing.Size(36, 13);
			this.lblOrder.TabIndex = 305;
			this.lblOrder.Text = "Orden";
			this.lblOrder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(276, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(484, 4);
			this.groupBox2.TabIndex = 319;
			this.groupBox2.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(20, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(232, 4);
			this.groupBox3.TabIndex = 306;
			this.groupBox3.TabStop = false;
			// 
			// panelDetailHeader
			// 
			this.panelDetailHeader.Controls.Add(this.label10);
			this.panelDetailHeader.Controls.Add(this.mskPersNum);
			this.panelDetailHeader.Controls.Add(this.mskNameDet);
			this.panelDetailHeader.Controls.Add(this.label9);
			this.panelDetailHeader.Controls.Add(this.label8);
			this.panelDetailHeader.Controls.Add(this.cmbProduct);
			this.panelDetailHeader.Controls.Add(this.chkIsProcessable);
			this.panelDetailHeader.Controls.Add(this.chkDelivered);
			this.panelDetailHeader.Controls.Add(this.mskPchOrder);
			this.panelDetailHeader.Controls.Add(this.label3);
			this.panelDetailHeader.Controls.Add(this.label2);
			this.panelDetailHeader.Controls.Add(this.mskQty);
			this.panelDetailHeader.Controls.Add(this.mskProductName);
			this.panelDetailHeader.Controls.Add(this.label1);
			this.panelDetailHeader.Controls.Add(this.mskTxtProductCode);
			this.panelDetailHeader.Controls.Add(this.lblProdID);
			this.panelDetailHeader.Controls.Add(this.mskTxtProductID);
			this.panelDetailHeader.Controls.Add(this.btnSaveProd);
			this.panelDetailHeader.Controls.Add(this.lblPaymentCondition);
			this.panelDetailHeader.Controls.Add(this.comboBox1);
			this.panelDetailHeader.Controls.Add(this.mskCustomerName);
			this.panelDetailHeader.Controls.Add(this.lblBtnCustomerDet);
			this.panelDetailHeader.Controls.Add(this.cmbSalesRepDet);
			this.panelDetailHeader.Controls.Add(this.mskCustomerDet);
			this.panelDetailHeader.Controls.Add(this.mskCommentsDet);
			this.panelDetailHeader.Controls.Add(this.lblCommentDet);
			this.panelDetailHeader.Controls.Add(this.lblPriceList);
			this.panelDetailHeader.Controls.Add(this.cmbPriceListDet);
			this.panelDetailHeader.Controls.Add(this.lblCurrencyDet);
			this.panelDetailHeader.Controls.Add(this.cmbCurrencyTypeDet);
			this.panelDetailHeader.Controls.Add(this.lblTaxTypeDet);
			this.panelDetailHeader.Controls.Add(this.cmbTaxTypeDet);
			this.panelDetailHeader.Controls.Add(this.lblSalesRepDet);
			this.panelDetailHeader.Controls.Add(this.lblOrderDateDet);
			this.panelDetailHeader.Controls.Add(this.lblTypeDet);
			this.panelDetailHeader.Controls.Add(this.lblProjectDet);
			this.panelDetailHeader.Controls.Add(this.lblStatusDet);
			this.panelDetailHeader.Controls.Add(this.mskCodeDet);
			this.panelDetailHeader.Controls.Add(this.mskIDDet);
			this.panelDetailHeader.Controls.Add(this.lblIDDet);
			this.panelDetailHeader.Controls.Add(this.lblWarehouseDet);
			this.panelDetailHeader.Controls.Add(this.lblCodeDet);
			this.panelDetailHeader.Controls.Add(this.lblGeneralData);
			this.panelDetailHeader.Controls.Add(this.cmbStatusDet);
			this.panelDetailHeader.Controls.Add(this.cmbTypeDet);
			this.panelDetailHeader.Controls.Add(this.dteOrderDateDet);
			this.panelDetailHeader.Controls.Add(this.cmbProjectDet);
			this.panelDetailHeader.Controls.Add(this.cmbWareHouseDet);
			this.panelDetailHeader.Controls.Add(this.groupBox4);
			this.panelDetailHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelDetailHeader.Location = new System.Drawing.Point(0, 0);
			this.panelDetailHeader.Name = "panelDetailHeader";
			this.panelDetailHeader.Size = new System.Drawing.Size(996, 214);
			this.panelDetailHeader.TabIndex = 61;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(518, 59);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(82, 13);
			this.label10.TabIndex = 387;
			this.label10.Tag = "Llave";
			this.label10.Text = "Num. Personas:";
			// 
			// mskPersNum
			// 
			this.mskPersNum.AllowBlank = true;
			this.mskPersNum.AllowQuotes = false;
			this.mskPersNum.ExpErrorMessage = "";
			this.mskPersNum.Expression = "";
			this.mskPersNum.ForceValidation = false;
			this.mskPersNum.Location = new System.Drawing.Point(616, 56);
			this.mskPersNum.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskPersNum.Max = 1.7976931348623157E+308;
			this.mskPersNum.Min = 0;
			this.mskPersNum.Name = "mskPersNum";
			this.mskPersNum.RangeValidator = false;
			this.mskPersNum.Size = new System.Drawing.Size(139, 20);
			this.mskPersNum.TabIndex = 386;
			// 
			// mskNameDet
			// 
			this.mskNameDet.AllowBlank = true;
			this.mskNameDet.AllowQuotes = false;
			this.mskNameDet.ExpErrorMessage = "";
			this.mskNameDet.Expression = "";
			this.mskNameDet.ForceValidation = false;
			this.mskNameDet.Location = new System.Drawing.Point(112, 104);
			this.mskNameDet.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskNameDet.Max = 1.7976931348623157E+308;
			this.mskNameDet.Min = 0;
			this.mskNameDet.Name = "mskNameDet";
			this.mskNameDet.RangeValidator = false;
			this.mskNameDet.Size = new System.Drawing.Size(392, 20);
			this.mskNameDet.TabIndex = 385;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 106);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(84, 13);
			this.label9.TabIndex = 384;
			this.label9.Tag = "Datos Generales";
			this.label9.Text = "Nombre Evento:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(768, 108);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 13);
			this.label8.TabIndex = 383;
			this.label8.Tag = "Llave";
			this.label8.Text = "Producto:";
			// 
			// cmbProduct
			// 
			this.cmbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProduct.Location = new System.Drawing.Point(765, 129);
			this.cmbProduct.Name = "cmbProduct";
			this.cmbProduct.Size = new System.Drawing.Size(224, 21);
			this.cmbProduct.TabIndex = 382;
			this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
			// 
			// chkIsProcessable
			// 
			this.chkIsProcessable.AutoSize = true;
			this.chkIsProcessable.Location = new System.Drawing.Point(267, 82);
			this.chkIsProcessable.Name = "chkIsProcessable";
			this.chkIsProcessable.Size = new System.Drawing.Size(111, 17);
			this.chkIsProcessable.TabIndex = 381;
			this.chkIsProcessable.Text = "Requiere Proceso";
			this.chkIsProcessable.UseVisualStyleBackColor = true;
			this.chkIsProcessable.Visible = false;
			// 
			// chkDelivered
			// 
			this.chkDelivered.AutoSize = true;
			this.chkDelivered.Enabled = false;
			this.chkDelivered.Location = new System.Drawing.Point(424, 83);
			this.chkDelivered.Name = "chkDelivered";
			this.chkDelivered.Size = new System.Drawing.Size(73, 17);
			this.chkDelivered.TabIndex = 380;
			this.chkDelivered.Text = "Realizada";
			this.chkDelivered.UseVisualStyleBackColor = true;
			// 
			// mskPchOrder
			// 
			this.mskPchOrder.AllowBlank = true;
			this.mskPchOrder.AllowQuotes = false;
			this.mskPchOrder.ExpErrorMessage = "";
			this.mskPchOrder.Expression = "";
			this.mskPchOrder.ForceValidation = false;
			this.mskPchOrder.Location = new System.Drawing.Point(618, 160);
			this.mskPchOrder.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskPchOrder.Max = 1.7976931348623157E+308;
			this.mskPchOrder.Min = 0;
			this.mskPchOrder.Name = "mskPchOrder";
			this.mskPchOrder.RangeValidator = false;
			this.mskPchOrder.Size = new System.Drawing.Size(140, 20);
			this.mskPchOrder.TabIndex = 379;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(516, 164);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(93, 13);
			this.label3.TabIndex = 378;
			this.label3.Tag = "Llave";
			this.label3.Text = "Orden de Compra:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(773, 156);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 13);
			this.label2.TabIndex = 377;
			this.label2.Tag = "Llave";
			this.label2.Text = "Cantidad:";
			// 
			// mskQty
			// 
			this.mskQty.AllowBlank = true;
			this.mskQty.AllowQuotes = false;
			this.mskQty.ExpErrorMessage = "";
			this.mskQty.Expression = "";
			this.mskQty.ForceValidation = false;
			this.mskQty.Location = new System.Drawing.Point(854, 153);
			this.mskQty.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskQty.Max = 1.7976931348623157E+308;
			this.mskQty.Min = 0;
			this.mskQty.Name = "mskQty";
			this.mskQty.RangeValidator = false;
			this.mskQty.Size = new System.Drawing.Size(133, 20);
			this.mskQty.TabIndex = 376;
			// 
			// mskProductName
			// 
			this.mskProductName.AllowBlank = true;
			this.mskProductName.AllowQuotes = false;
			this.mskProductName.ExpErrorMessage = "";
			this.mskProductName.Expression = "";
			this.mskProductName.ForceValidation = false;
			this.mskProductName.Location = new System.Drawing.Point(853, 99);
			this.mskProductName.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskProductName.Max = 1.7976931348623157E+308;
			this.mskProductName.Min = 0;
			this.mskProductName.Name = "mskProductName";
			this.mskProductName.RangeValidator = false;
			this.mskProductName.Size = new System.Drawing.Size(134, 20);
			this.mskProductName.TabIndex = 375;
			this.mskProductName.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(768, 81);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 13);
			this.label1.TabIndex = 374;
			this.label1.Tag = "Llave";
			this.label1.Text = "Código:";
			this.label1.Visible = false;
			// 
			// mskTxtProductCode
			// 
			this.mskTxtProductCode.AllowBlank = true;
			this.mskTxtProductCode.AllowQuotes = false;
			this.mskTxtProductCode.ExpErrorMessage = "";
			this.mskTxtProductCode.Expression = "";
			this.mskTxtProductCode.ForceValidation = false;
			this.mskTxtProductCode.Location = new System.Drawing.Point(854, 76);
			this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskTxtProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtProductCode.Min = 0;
			this.mskTxtProductCode.Name = "mskTxtProductCode";
			this.mskTxtProductCode.RangeValidator = false;
			this.mskTxtProductCode.Size = new System.Drawing.Size(132, 20);
			this.mskTxtProductCode.TabIndex = 373;
			this.mskTxtProductCode.Visible = false;
			this.mskTxtProductCode.Leave += new System.EventHandler(this.mskProdCode_Leave);
			// 
			// lblProdID
			// 
			this.lblProdID.Cancel = false;
			this.lblProdID.Control = this.mskTxtProductID;
			this.lblProdID.DialogAssemblyClass = "ProductSearchForm";
			this.lblProdID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblProdID.DialogAssemblyMethod = "OpenToReturn";
			this.lblProdID.Location = new System.Drawing.Point(762, 53);
			this.lblProdID.Name = "lblProdID";
			this.lblProdID.ParentForm = this;
			this.lblProdID.Size = new System.Drawing.Size(82, 21);
			this.lblProdID.TabIndex = 372;
			this.lblProdID.Text = "Id Producto";
			this.lblProdID.Visible = false;
			// 
			// mskTxtProductID
			// 
			this.mskTxtProductID.AllowBlank = true;
			this.mskTxtProductID.AllowQuotes = false;
			this.mskTxtProductID.ExpErrorMessage = "";
			this.mskTxtProductID.Expression = "";
			this.mskTxtProductID.ForceValidation = false;
			this.mskTxtProductID.Location = new System.Drawing.Point(853, 53);
			this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskTxtProductID.Max = 1.7976931348623157E+308;
			this.mskTxtProductID.Min = 0;
			this.mskTxtProductID.Name = "mskTxtProductID";
			this.mskTxtProductID.RangeValidator = false;
			this.mskTxtProductID.Size = new System.Drawing.Size(134, 20);
			this.mskTxtProductID.TabIndex = 371;
			this.mskTxtProductID.Visible = false;
			this.mskTxtProductID.Leave += new System.EventHandler(this.mskProdID_Leave);
			// 
			// btnSaveProd
			// 
			this.btnSaveProd.Location = new System.Drawing.Point(855, 180);
			this.btnSaveProd.Name = "btnSaveProd";
			this.btnSaveProd.Size = new System.Drawing.Size(131, 24);
			this.btnSaveProd.TabIndex = 369;
			this.btnSaveProd.Text = "Agregar Produdcto";
			this.btnSaveProd.Click += new System.EventHandler(this.btnSaveProd_Click);
			// 
			// lblPaymentCondition
			// 
			this.lblPaymentCondition.AutoSize = true;
			this.lblPaymentCondition.Location = new System.Drawing.Point(761, 33);
			this.lblPaymentCondition.Name = "lblPaymentCondition";
			this.lblPaymentCondition.Size = new System.Drawing.Size(81, 13);
			this.lblPaymentCondition.TabIndex = 367;
			this.lblPaymentCondition.Tag = "Datos Generales";
			this.lblPaymentCondition.Text = "Cond. de Pago:";
			this.lblPaymentCondition.Visible = false;
			// 
			// comboBox1
			// 
			this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Location = new System.Drawing.Point(853, 29);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(129, 21);
			this.comboBox1.TabIndex = 368;
			this.comboBox1.Visible = false;
			// 
			// mskCustomerName
			// 
			this.mskCustomerName.AllowBlank = true;
			this.mskCustomerName.AllowQuotes = false;
			this.mskCustomerName.Enabled = false;
			this.mskCustomerName.ExpErrorMessage = "";
			this.mskCustomerName.Expression = "";
			this.mskCustomerName.ForceValidation = false;
			this.mskCustomerName.Location = new System.Drawing.Point(264, 131);
			this.mskCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskCustomerName.Max = 1.7976931348623157E+308;
			this.mskCustomerName.Min = 0;
			this.mskCustomerName.Name = "mskCustomerName";
			this.mskCustomerName.RangeValidator = false;
			this.mskCustomerName.ReadOnly = true;
			this.mskCustomerName.Size = new System.Drawing.Size(240, 20);
			this.mskCustomerName.TabIndex = 355;
			// 
			// lblBtnCustomerDet
			// 
			this.lblBtnCustomerDet.Cancel = false;
			this.lblBtnCustomerDet.Control = this.mskCustomerDet;
			this.lblBtnCustomerDet.DialogAssemblyClass = "CustomerSearchForm";
			this.lblBtnCustomerDet.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnCustomerDet.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnCustomerDet.Location = new System.Drawing.Point(8, 130);
			this.lblBtnCustomerDet.Name = "lblBtnCustomerDet";
			this.lblBtnCustomerDet.ParentForm = this;
			this.lblBtnCustomerDet.Size = new System.Drawing.Size(90, 21);
			this.lblBtnCustomerDet.TabIndex = 354;
			this.lblBtnCustomerDet.Text = "Id Cliente";
			this.lblBtnCustomerDet.OpenToReturn += new System.EventHandler(this.lblBtnCustomerDet_OpenToReturn);
			// 
			// mskCustomerDet
			// 
			this.mskCustomerDet.AllowBlank = true;
			this.mskCustomerDet.AllowQuotes = false;
			this.mskCustomerDet.ExpErrorMessage = "";
			this.mskCustomerDet.Expression = "";
			this.mskCustomerDet.ForceValidation = false;
			this.mskCustomerDet.Location = new System.Drawing.Point(112, 131);
			this.mskCustomerDet.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskCustomerDet.Max = 1.7976931348623157E+308;
			this.mskCustomerDet.Min = 0;
			this.mskCustomerDet.Name = "mskCustomerDet";
			this.mskCustomerDet.RangeValidator = false;
			this.mskCustomerDet.Size = new System.Drawing.Size(140, 20);
			this.mskCustomerDet.TabIndex = 112;
			this.mskCustomerDet.Leave += new System.EventHandler(this.mskCustomerDet_Leave);
			// 
			// cmbSalesRepDet
			// 
			this.cmbSalesRepDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSalesRepDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSalesRepDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSalesRepDet.Location = new System.Drawing.Point(617, 81);
			this.cmbSalesRepDet.Name = "cmbSalesRepDet";
			this.cmbSalesRepDet.Size = new System.Drawing.Size(140, 21);
			this.cmbSalesRepDet.TabIndex = 341;
			this.cmbSalesRepDet.Visible = false;
			// 
			// mskCommentsDet
			// 
			this.mskCommentsDet.AllowBlank = true;
			this.mskCommentsDet.AllowQuotes = false;
			this.mskCommentsDet.ExpErrorMessage = "";
			this.mskCommentsDet.Expression = "";
			this.mskCommentsDet.ForceValidation = false;
			this.mskCommentsDet.Location = new System.Drawing.Point(112, 157);
			this.mskCommentsDet.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskCommentsDet.Max = 1.7976931348623157E+308;
			this.mskCommentsDet.Min = 0;
			this.mskCommentsDet.Name = "mskCommentsDet";
			this.mskCommentsDet.RangeValidator = false;
			this.mskCommentsDet.Size = new System.Drawing.Size(392, 20);
			this.mskCommentsDet.TabIndex = 111;
			// 
			// lblCommentDet
			// 
			this.lblCommentDet.AutoSize = true;
			this.lblCommentDet.Location = new System.Drawing.Point(12, 159);
			this.lblCommentDet.Name = "lblCommentDet";
			this.lblCommentDet.Size = new System.Drawing.Size(68, 13);
			this.lblCommentDet.TabIndex = 110;
			this.lblCommentDet.Tag = "Datos Generales";
			this.lblCommentDet.Text = "Comentarios:";
			// 
			// lblPriceList
			// 
			this.lblPriceList.AutoSize = true;
			this.lblPriceList.Location = new System.Drawing.Point(264, 130);
			this.lblPriceList.Name = "lblPriceList";
			this.lblPriceList.Size = new System.Drawing.Size(84, 13);
			this.lblPriceList.TabIndex = 106;
			this.lblPriceList.Tag = "Datos Generales";
			this.lblPriceList.Text = "Lista de precios:";
			this.lblPriceList.Visible = false;
			// 
			// cmbPriceListDet
			// 
			this.cmbPriceListDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPriceListDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPriceListDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPriceListDet.Location = new System.Drawing.Point(364, 128);
			this.cmbPriceListDet.Name = "cmbPriceListDet";
			this.cmbPriceListDet.Size = new System.Drawing.Size(140, 21);
			this.cmbPriceListDet.TabIndex = 107;
			this.cmbPriceListDet.Visible = false;
			// 
			// lblCurrencyDet
			// 
			this.lblCurrencyDet.AutoSize = true;
			this.lblCurrencyDet.Location = new System.Drawing.Point(517, 109);
			this.lblCurrencyDet.Name = "lblCurrencyDet";
			this.lblCurrencyDet.Size = new System.Drawing.Size(49, 13);
			this.lblCurrencyDet.TabIndex = 104;
			this.lblCurrencyDet.Tag = "Datos Generales";
			this.lblCurrencyDet.Text = "Moneda:";
			this.lblCurrencyDet.Visible = false;
			// 
			// cmbCurrencyTypeDet
			// 
			this.cmbCurrencyTypeDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCurrencyTypeDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCurrencyTypeDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrencyTypeDet.Location = new System.Drawing.Point(617, 107);
			this.cmbCurrencyTypeDet.Name = "cmbCurrencyTypeDet";
			this.cmbCurrencyTypeDet.Size = new System.Drawing.Size(140, 21);
			this.cmbCurrencyTypeDet.TabIndex = 105;
			this.cmbCurrencyTypeDet.Visible = false;
			// 
			// lblTaxTypeDet
			// 
			this.lblTaxTypeDet.AutoSize = true;
			this.lblTaxTypeDet.Location = new System.Drawing.Point(513, 58);
			this.lblTaxTypeDet.Name = "lblTaxTypeDet";
			this.lblTaxTypeDet.Size = new System.Drawing.Size(97, 13);
			this.lblTaxTypeDet.TabIndex = 102;
			this.lblTaxTypeDet.Tag = "Datos Generales";
			this.lblTaxTypeDet.Text = "Tipo de Impuestos:";
			this.lblTaxTypeDet.Visible = false;
			// 
			// cmbTaxTypeDet
			// 
			this.cmbTaxTypeDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbTaxTypeDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTaxTypeDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTaxTypeDet.Location = new System.Drawing.Point(617, 56);
			this.cmbTaxTypeDet.Name = "cmbTaxTypeDet";
			this.cmbTaxTypeDet.Size = new System.Drawing.Size(140, 21);
			this.cmbTaxTypeDet.TabIndex = 103;
			this.cmbTaxTypeDet.Visible = false;
			// 
			// lblSalesRepDet
			// 
			this.lblSalesRepDet.AutoSize = true;
			this.lblSalesRepDet.Location = new System.Drawing.Point(517, 82);
			this.lblSalesRepDet.Name = "lblSalesRepDet";
			this.lblSalesRepDet.Size = new System.Drawing.Size(69, 13);
			this.lblSalesRepDet.TabIndex = 88;
			this.lblSalesRepDet.Tag = "Datos Generales";
			this.lblSalesRepDet.Text = "Rep. Ventas:";
			this.lblSalesRepDet.Visible = false;
			// 
			// lblOrderDateDet
			// 
			this.lblOrderDateDet.AutoSize = true;
			this.lblOrderDateDet.Location = new System.Drawing.Point(515, 34);
			this.lblOrderDateDet.Name = "lblOrderDateDet";
			this.lblOrderDateDet.Size = new System.Drawing.Size(93, 13);
			this.lblOrderDateDet.TabIndex = 78;
			this.lblOrderDateDet.Tag = "Llave";
			this.lblOrderDateDet.Text = "Fecha del evento:";
			// 
			// lblTypeDet
			// 
			this.lblTypeDet.AutoSize = true;
			this.lblTypeDet.Location = new System.Drawing.Point(264, 55);
			this.lblTypeDet.Name = "lblTypeDet";
			this.lblTypeDet.Size = new System.Drawing.Size(31, 13);
			this.lblTypeDet.TabIndex = 69;
			this.lblTypeDet.Tag = "Llave";
			this.lblTypeDet.Text = "Tipo:";
			// 
			// lblProjectDet
			// 
			this.lblProjectDet.AutoSize = true;
			this.lblProjectDet.Location = new System.Drawing.Point(518, 187);
			this.lblProjectDet.Name = "lblProjectDet";
			this.lblProjectDet.Size = new System.Drawing.Size(52, 13);
			this.lblProjectDet.TabIndex = 68;
			this.lblProjectDet.Tag = "Llave";
			this.lblProjectDet.Text = "Proyecto:";
			this.lblProjectDet.Visible = false;
			// 
			// lblStatusDet
			// 
			this.lblStatusDet.AutoSize = true;
			this.lblStatusDet.Location = new System.Drawing.Point(264, 31);
			this.lblStatusDet.Name = "lblStatusDet";
			this.lblStatusDet.Size = new System.Drawing.Size(45, 13);
			this.lblStatusDet.TabIndex = 66;
			this.lblStatusDet.Tag = "Llave";
			this.lblStatusDet.Text = "Estatus:";
			// 
			// mskCodeDet
			// 
			this.mskCodeDet.AllowBlank = true;
			this.mskCodeDet.AllowQuotes = false;
			this.mskCodeDet.ExpErrorMessage = "";
			this.mskCodeDet.Expression = "";
			this.mskCodeDet.ForceValidation = false;
			this.mskCodeDet.Location = new System.Drawing.Point(112, 53);
			this.mskCodeDet.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskCodeDet.Max = 1.7976931348623157E+308;
			this.mskCodeDet.Min = 0;
			this.mskCodeDet.Name = "mskCodeDet";
			this.mskCodeDet.RangeValidator = false;
			this.mskCodeDet.Size = new System.Drawing.Size(140, 20);
			this.mskCodeDet.TabIndex = 64;
			// 
			// mskIDDet
			// 
			this.mskIDDet.AllowBlank = true;
			this.mskIDDet.AllowQuotes = false;
			this.mskIDDet.ExpErrorMessage = "";
			this.mskIDDet.Expression = "";
			this.mskIDDet.ForceValidation = false;
			this.mskIDDet.Location = new System.Drawing.Point(112, 29);
			this.mskIDDet.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskIDDet.Max = 1.7976931348623157E+308;
			this.mskIDDet.Min = 0;
			this.mskIDDet.Name = "mskIDDet";
			this.mskIDDet.RangeValidator = false;
			this.mskIDDet.ReadOnly = true;
			this.mskIDDet.Size = new System.Drawing.Size(140, 20);
			this.mskIDDet.TabIndex = 63;
			// 
			// lblIDDet
			// 
			this.lblIDDet.AutoSize = true;
			this.lblIDDet.Location = new System.Drawing.Point(12, 31);
			this.lblIDDet.Name = "lblIDDet";
			this.lblIDDet.Size = new System.Drawing.Size(21, 13);
			this.lblIDDet.TabIndex = 61;
			this.lblIDDet.Tag = "Llave";
			this.lblIDDet.Text = "ID:";
			// 
			// lblWarehouseDet
			// 
			this.lblWarehouseDet.AutoSize = true;
			this.lblWarehouseDet.Location = new System.Drawing.Point(12, 79);
			this.lblWarehouseDet.Name = "lblWarehouseDet";
			this.lblWarehouseDet.Size = new System.Drawing.Size(85, 13);
			this.lblWarehouseDet.TabIndex = 60;
			this.lblWarehouseDet.Tag = "Datos Generales";
			this.lblWarehouseDet.Text = "Almacén Origen:";
			// 
			// lblCodeDet
			// 
			this.lblCodeDet.AutoSize = true;
			this.lblCodeDet.Location = new System.Drawing.Point(12, 55);
			this.lblCodeDet.Name = "lblCodeDet";
			this.lblCodeDet.Size = new System.Drawing.Size(43, 13);
			this.lblCodeDet.TabIndex = 59;
			this.lblCodeDet.Tag = "Datos Generales";
			this.lblCodeDet.Text = "Codigo:";
			// 
			// lblGeneralData
			// 
			this.lblGeneralData.AutoSize = true;
			this.lblGeneralData.Location = new System.Drawing.Point(7, 7);
			this.lblGeneralData.Name = "lblGeneralData";
			this.lblGeneralData.Size = new System.Drawing.Size(86, 13);
			this.lblGeneralData.TabIndex = 57;
			this.lblGeneralData.Tag = "Datos Generales";
			this.lblGeneralData.Text = "Datos Generales";
			// 
			// cmbStatusDet
			// 
			this.cmbStatusDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStatusDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStatusDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatusDet.Location = new System.Drawing.Point(364, 29);
			this.cmbStatusDet.Name = "cmbStatusDet";
			this.cmbStatusDet.Size = new System.Drawing.Size(140, 21);
			this.cmbStatusDet.TabIndex = 75;
			this.cmbStatusDet.SelectedIndexChanged += new System.EventHandler(this.cmbStatusDet_SelectedIndexChanged);
			// 
			// cmbTypeDet
			// 
			this.cmbTypeDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbTypeDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTypeDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTypeDet.Location = new System.Drawing.Point(364, 53);
			this.cmbTypeDet.Name = "cmbTypeDet";
			this.cmbTypeDet.Size = new System.Drawing.Size(140, 21);
			this.cmbTypeDet.TabIndex = 74;
			// 
			// dteOrderDateDet
			// 
			this.dteOrderDateDet.Checked = false;
			this.dteOrderDateDet.CustomFormat = "dd/MMM/yyyy ";
			this.dteOrderDateDet.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dteOrderDateDet.Location = new System.Drawing.Point(616, 32);
			this.dteOrderDateDet.Name = "dteOrderDateDet";
			this.dteOrderDateDet.ShowCheckBox = true;
			this.dteOrderDateDet.Size = new System.Drawing.Size(140, 20);
			this.dteOrderDateDet.TabIndex = 72;
			// 
			// cmbProjectDet
			// 
			this.cmbProjectDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProjectDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProjectDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProjectDet.Location = new System.Drawing.Point(618, 185);
			this.cmbProjectDet.Name = "cmbProjectDet";
			this.cmbProjectDet.Size = new System.Drawing.Size(140, 21);
			this.cmbProjectDet.TabIndex = 70;
			this.cmbProjectDet.Visible = false;
			// 
			// cmbWareHouseDet
			// 
			this.cmbWareHouseDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWareHouseDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWareHouseDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWareHouseDet.Location = new System.Drawing.Point(112, 77);
			this.cmbWareHouseDet.Name = "cmbWareHouseDet";
			this.cmbWareHouseDet.Size = new System.Drawing.Size(140, 21);
			this.cmbWareHouseDet.TabIndex = 65;
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Location = new System.Drawing.Point(58, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(930, 4);
			this.groupBox4.TabIndex = 58;
			this.groupBox4.TabStop = false;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.tabControl3);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(0, 214);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(996, 450);
			this.panel6.TabIndex = 62;
			// 
			// tabControl3
			// 
			this.tabControl3.Controls.Add(this.tabPage3);
			this.tabControl3.Controls.Add(this.tabPage4);
			this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl3.Location = new System.Drawing.Point(0, 0);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			this.tabControl3.Size = new System.Drawing.Size(996, 450);
			this.tabControl3.TabIndex = 0;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.panelOrderLineList);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(988, 424);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "Productos";
			// 
			// panelOrderLineList
			// 
			this.panelOrderLineList.Controls.Add(this.panel2);
			this.panelOrderLineList.Controls.Add(this.panel1);
			this.panelOrderLineList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelOrderLineList.Location = new System.Drawing.Point(0, 0);
			this.panelOrderLineList.Name = "panelOrderLineList";
			this.panelOrderLineList.Size = new System.Drawing.Size(988, 424);
			this.panelOrderLineList.TabIndex = 63;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btnSendMail);
			this.panel2.Controls.Add(this.mskEmail);
			this.panel2.Controls.Add(this.label15);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.mskReference);
			this.panel2.Controls.Add(this.mskPaidAmt);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.btnAddPayType);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.cmbPayType);
			this.panel2.Controls.Add(this.mskPayment);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.btnPrint);
			this.panel2.Controls.Add(this.btnClean);
			this.panel2.Controls.Add(this.btnDelProd);
			this.panel2.Controls.Add(this.buttonSaveNew);
			this.panel2.Controls.Add(this.maskedTextBox7);
			this.panel2.Controls.Add(this.lblCharges);
			this.panel2.Controls.Add(this.maskedTextBox6);
			this.panel2.Controls.Add(this.lblDiscounts);
			this.panel2.Controls.Add(this.mskTotalDet);
			this.panel2.Controls.Add(this.lblGranTotal);
			this.panel2.Controls.Add(this.mskSubTotalDet);
			this.panel2.Controls.Add(this.lblSubTotalDet);
			this.panel2.Controls.Add(this.mskTaxDet);
			this.panel2.Controls.Add(this.lblTaxDet2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 272);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(988, 152);
			this.panel2.TabIndex = 112;
			// 
			// btnSendMail
			// 
			this.btnSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSendMail.Location = new System.Drawing.Point(547, 119);
			this.btnSendMail.Name = "btnSendMail";
			this.btnSendMail.Size = new System.Drawing.Size(97, 23);
			this.btnSendMail.TabIndex = 1306;
			this.btnSendMail.Text = "Enviar";
			this.btnSendMail.UseVisualStyleBackColor = true;
			this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
			// 
			// mskEmail
			// 
			this.mskEmail.AllowBlank = true;
			this.mskEmail.AllowQuotes = false;
			this.mskEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mskEmail.BackColor = System.Drawing.SystemColors.Window;
			this.mskEmail.ExpErrorMessage = "";
			this.mskEmail.Expression = "";
			this.mskEmail.ForceValidation = false;
			this.mskEmail.Location = new System.Drawing.Point(476, 93);
			this.mskEmail.Masked = Pritelor.Next.Windows.Forms.Mask.Email;
			this.mskEmail.Max = 1.7976931348623157E+308;
			this.mskEmail.MaxLength = 128;
			this.mskEmail.Min = 0;
			this.mskEmail.Name = "mskEmail";
			this.mskEmail.RangeValidator = false;
			this.mskEmail.Size = new System.Drawing.Size(168, 20);
			this.mskEmail.TabIndex = 1305;
			// 
			// label15
			// 
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(476, 73);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(41, 13);
			this.label15.TabIndex = 1304;
			this.label15.Tag = "Llave";
			this.label15.Text = "Correo:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(259, 47);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(27, 13);
			this.label7.TabIndex = 381;
			this.label7.Tag = "Llave";
			this.label7.Text = "Ref:";
			// 
			// mskReference
			// 
			this.mskReference.AllowBlank = true;
			this.mskReference.AllowQuotes = false;
			this.mskReference.ExpErrorMessage = "";
			this.mskReference.Expression = "";
			this.mskReference.ForceValidation = false;
			this.mskReference.Location = new System.Drawing.Point(293, 44);
			this.mskReference.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskReference.Max = 1.7976931348623157E+308;
			this.mskReference.Min = 0;
			this.mskReference.Name = "mskReference";
			this.mskReference.RangeValidator = false;
			this.mskReference.Size = new System.Drawing.Size(75, 20);
			this.mskReference.TabIndex = 380;
			// 
			// mskPaidAmt
			// 
			this.mskPaidAmt.AllowBlank = true;
			this.mskPaidAmt.AllowQuotes = false;
			this.mskPaidAmt.ExpErrorMessage = "";
			this.mskPaidAmt.Expression = "";
			this.mskPaidAmt.ForceValidation = false;
			this.mskPaidAmt.Location = new System.Drawing.Point(113, 91);
			this.mskPaidAmt.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskPaidAmt.Max = 1.7976931348623157E+308;
			this.mskPaidAmt.Min = 0;
			this.mskPaidAmt.Name = "mskPaidAmt";
			this.mskPaidAmt.RangeValidator = false;
			this.mskPaidAmt.ReadOnly = true;
			this.mskPaidAmt.Size = new System.Drawing.Size(140, 20);
			this.mskPaidAmt.TabIndex = 379;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(11, 93);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 13);
			this.label6.TabIndex = 378;
			this.label6.Tag = "Datos Generales";
			this.label6.Text = "Monto Pagado:";
			// 
			// btnAddPayType
			// 
			this.btnAddPayType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAddPayType.Location = new System.Drawing.Point(289, 67);
			this.btnAddPayType.Name = "btnAddPayType";
			this.btnAddPayType.Size = new System.Drawing.Size(80, 24);
			this.btnAddPayType.TabIndex = 377;
			this.btnAddPayType.Text = "Agregar";
			this.btnAddPayType.Click += new System.EventHandler(this.btnAddPayType_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(11, 68);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 13);
			this.label5.TabIndex = 375;
			this.label5.Tag = "Llave";
			this.label5.Text = "Tipo Pago:";
			// 
			// cmbPayType
			// 
			this.cmbPayType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPayType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPayType.Location = new System.Drawing.Point(113, 65);
			this.cmbPayType.Name = "cmbPayType";
			this.cmbPayType.Size = new System.Drawing.Size(140, 21);
			this.cmbPayType.TabIndex = 376;
			// 
			// mskPayment
			// 
			this.mskPayment.AllowBlank = true;
			this.mskPayment.AllowQuotes = false;
			this.mskPayment.ExpErrorMessage = "";
			this.mskPayment.Expression = "";
			this.mskPayment.ForceValidation = false;
			this.mskPayment.Location = new System.Drawing.Point(113, 41);
			this.mskPayment.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskPayment.Max = 1.7976931348623157E+308;
			this.mskPayment.Min = 0;
			this.mskPayment.Name = "mskPayment";
			this.mskPayment.RangeValidator = false;
			this.mskPayment.Size = new System.Drawing.Size(140, 20);
			this.mskPayment.TabIndex = 374;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 13);
			this.label4.TabIndex = 373;
			this.label4.Tag = "Datos Generales";
			this.label4.Text = "Monto a Pagar:";
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Location = new System.Drawing.Point(811, 121);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(80, 24);
			this.btnPrint.TabIndex = 372;
			this.btnPrint.Text = "Imprimir";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClean
			// 
			this.btnClean.Location = new System.Drawing.Point(4, 123);
			this.btnClean.Name = "btnClean";
			this.btnClean.Size = new System.Drawing.Size(110, 24);
			this.btnClean.TabIndex = 371;
			this.btnClean.Text = "Limpiar";
			this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
			// 
			// btnDelProd
			// 
			this.btnDelProd.Location = new System.Drawing.Point(4, 6);
			this.btnDelProd.Name = "btnDelProd";
			this.btnDelProd.Size = new System.Drawing.Size(110, 24);
			this.btnDelProd.TabIndex = 370;
			this.btnDelProd.Text = "Eliminar Producto";
			this.btnDelProd.Click += new System.EventHandler(this.btnDelProd_Click);
			// 
			// buttonSaveNew
			// 
			this.buttonSaveNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSaveNew.Location = new System.Drawing.Point(900, 121);
			this.buttonSaveNew.Name = "buttonSaveNew";
			this.buttonSaveNew.Size = new System.Drawing.Size(80, 24);
			this.buttonSaveNew.TabIndex = 128;
			this.buttonSaveNew.Text = "Guardar";
			this.buttonSaveNew.Click += new System.EventHandler(this.buttonSaveNew_Click);
			// 
			// maskedTextBox7
			// 
			this.maskedTextBox7.AllowBlank = true;
			this.maskedTextBox7.AllowQuotes = false;
			this.maskedTextBox7.ExpErrorMessage = "";
			this.maskedTextBox7.Expression = "";
			this.maskedTextBox7.ForceValidation = false;
			this.maskedTextBox7.Location = new System.Drawing.Point(476, 12);
			this.maskedTextBox7.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.maskedTextBox7.Max = 1.7976931348623157E+308;
			this.maskedTextBox7.Min = 0;
			this.maskedTextBox7.Name = "maskedTextBox7";
			this.maskedTextBox7.RangeValidator = false;
			this.maskedTextBox7.ReadOnly = true;
			this.maskedTextBox7.Size = new System.Drawing.Size(140, 20);
			this.maskedTextBox7.TabIndex = 121;
			this.maskedTextBox7.Visible = false;
			// 
			// lblCharges
			// 
			this.lblCharges.AutoSize = true;
			this.lblCharges.Location = new System.Drawing.Point(372, 13);
			this.lblCharges.Name = "lblCharges";
			this.lblCharges.Size = new System.Drawing.Size(43, 13);
			this.lblCharges.TabIndex = 120;
			this.lblCharges.Tag = "Datos Generales";
			this.lblCharges.Text = "Cargos:";
			this.lblCharges.Visible = false;
			// 
			// maskedTextBox6
			// 
			this.maskedTextBox6.AllowBlank = true;
			this.maskedTextBox6.AllowQuotes = false;
			this.maskedTextBox6.ExpErrorMessage = "";
			this.maskedTextBox6.Expression = "";
			this.maskedTextBox6.ForceValidation = false;
			this.maskedTextBox6.Location = new System.Drawing.Point(476, 36);
			this.maskedTextBox6.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.maskedTextBox6.Max = 1.7976931348623157E+308;
			this.maskedTextBox6.Min = 0;
			this.maskedTextBox6.Name = "maskedTextBox6";
			this.maskedTextBox6.RangeValidator = false;
			this.maskedTextBox6.ReadOnly = true;
			this.maskedTextBox6.Size = new System.Drawing.Size(140, 20);
			this.maskedTextBox6.TabIndex = 119;
			this.maskedTextBox6.Visible = false;
			// 
			// lblDiscounts
			// 
			this.lblDiscounts.AutoSize = true;
			this.lblDiscounts.Location = new System.Drawing.Point(372, 37);
			this.lblDiscounts.Name = "lblDiscounts";
			this.lblDiscounts.Size = new System.Drawing.Size(67, 13);
			this.lblDiscounts.TabIndex = 118;
			this.lblDiscounts.Tag = "Datos Generales";
			this.lblDiscounts.Text = "Descuentos:";
			this.lblDiscounts.Visible = false;
			// 
			// mskTotalDet
			// 
			this.mskTotalDet.AllowBlank = true;
			this.mskTotalDet.AllowQuotes = false;
			this.mskTotalDet.ExpErrorMessage = "";
			this.mskTotalDet.Expression = "";
			this.mskTotalDet.ForceValidation = false;
			this.mskTotalDet.Location = new System.Drawing.Point(752, 59);
			this.mskTotalDet.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskTotalDet.Max = 1.7976931348623157E+308;
			this.mskTotalDet.Min = 0;
			this.mskTotalDet.Name = "mskTotalDet";
			this.mskTotalDet.RangeValidator = false;
			this.mskTotalDet.ReadOnly = true;
			this.mskTotalDet.Size = new System.Drawing.Size(140, 20);
			this.mskTotalDet.TabIndex = 117;
			// 
			// lblGranTotal
			// 
			this.lblGranTotal.AutoSize = true;
			this.lblGranTotal.Location = new System.Drawing.Point(648, 63);
			this.lblGranTotal.Name = "lblGranTotal";
			this.lblGranTotal.Size = new System.Drawing.Size(60, 13);
			this.lblGranTotal.TabIndex = 116;
			this.lblGranTotal.Tag = "Datos Generales";
			this.lblGranTotal.Text = "Gran Total:";
			// 
			// mskSubTotalDet
			// 
			this.mskSubTotalDet.AllowBlank = true;
			this.mskSubTotalDet.AllowQuotes = false;
			this.mskSubTotalDet.ExpErrorMessage = "";
			this.mskSubTotalDet.Expression = "";
			this.mskSubTotalDet.ForceValidation = false;
			this.mskSubTotalDet.Location = new System.Drawing.Point(752, 10);
			this.mskSubTotalDet.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskSubTotalDet.Max = 1.7976931348623157E+308;
			this.mskSubTotalDet.Min = 0;
			this.mskSubTotalDet.Name = "mskSubTotalDet";
			this.mskSubTotalDet.RangeValidator = false;
			this.mskSubTotalDet.ReadOnly = true;
			this.mskSubTotalDet.Size = new System.Drawing.Size(140, 20);
			this.mskSubTotalDet.TabIndex = 115;
			// 
			// lblSubTotalDet
			// 
			this.lblSubTotalDet.AutoSize = true;
			this.lblSubTotalDet.Location = new System.Drawing.Point(648, 12);
			this.lblSubTotalDet.Name = "lblSubTotalDet";
			this.lblSubTotalDet.Size = new System.Drawing.Size(56, 13);
			this.lblSubTotalDet.TabIndex = 114;
			this.lblSubTotalDet.Tag = "Datos Generales";
			this.lblSubTotalDet.Text = "Sub Total:";
			// 
			// mskTaxDet
			// 
			this.mskTaxDet.AllowBlank = true;
			this.mskTaxDet.AllowQuotes = false;
			this.mskTaxDet.ExpErrorMessage = "";
			this.mskTaxDet.Expression = "";
			this.mskTaxDet.ForceValidation = false;
			this.mskTaxDet.Location = new System.Drawing.Point(752, 35);
			this.mskTaxDet.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskTaxDet.Max = 1.7976931348623157E+308;
			this.mskTaxDet.Min = 0;
			this.mskTaxDet.Name = "mskTaxDet";
			this.mskTaxDet.RangeValidator = false;
			this.mskTaxDet.ReadOnly = true;
			this.mskTaxDet.Size = new System.Drawing.Size(140, 20);
			this.mskTaxDet.TabIndex = 113;
			// 
			// lblTaxDet2
			// 
			this.lblTaxDet2.AutoSize = true;
			this.lblTaxDet2.Location = new System.Drawing.Point(648, 37);
			this.lblTaxDet2.Name = "lblTaxDet2";
			this.lblTaxDet2.Size = new System.Drawing.Size(58, 13);
			this.lblTaxDet2.TabIndex = 112;
			this.lblTaxDet2.Tag = "Datos Generales";
			this.lblTaxDet2.Text = "Impuestos:";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblProductList);
			this.panel1.Controls.Add(this.groupBox5);
			this.panel1.Controls.Add(this.dgdOrderLineList);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(988, 272);
			this.panel1.TabIndex = 61;
			// 
			// lblProductList
			// 
			this.lblProductList.AutoSize = true;
			this.lblProductList.Location = new System.Drawing.Point(6, 8);
			this.lblProductList.Name = "lblProductList";
			this.lblProductList.Size = new System.Drawing.Size(94, 13);
			this.lblProductList.TabIndex = 62;
			this.lblProductList.Tag = "Datos Generales";
			this.lblProductList.Text = "Lista de productos";
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Location = new System.Drawing.Point(58, 13);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(922, 4);
			this.groupBox5.TabIndex = 63;
			this.groupBox5.TabStop = false;
			// 
			// dgdOrderLineList
			// 
			this.dgdOrderLineList.AllowExport = true;
			this.dgdOrderLineList.AllowNewRow = false;
			this.dgdOrderLineList.AllowUserToAddRows = false;
			this.dgdOrderLineList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdOrderLineList.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdOrderLineList.ColumnHashTable = null;
			dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgdOrderLineList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
			dataHelper20.BxsqlDocument = null;
			dataHelper20.BxsqlFile = null;
			dataHelper20.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper20.ConnectionUrl = null;
			dataHelper20.Description = null;
			dataHelper20.QueryCommand = "";
			dataHelper20.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
			dataHelper20.Status = Pritelor.Api.Database.Status.Ready;
			this.dgdOrderLineList.DataHelper = dataHelper20;
			dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgdOrderLineList.DefaultCellStyle = dataGridViewCellStyle34;
			this.dgdOrderLineList.DefaultName = null;
			this.dgdOrderLineList.DeleteCommand = null;
			this.dgdOrderLineList.InsertCommand = null;
			this.dgdOrderLineList.Location = new System.Drawing.Point(0, 24);
			this.dgdOrderLineList.Name = "dgdOrderLineList";
			this.dgdOrderLineList.PrintTemplate = null;
			dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgdOrderLineList.RowHeadersDefaultCellStyle = dataGridViewCellStyle35;
			this.dgdOrderLineList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgdOrderLineList.Size = new System.Drawing.Size(980, 238);
			this.dgdOrderLineList.TabIndex = 61;
			this.dgdOrderLineList.UpdateCommand = null;
			this.dgdOrderLineList.VoidEdit = false;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.panelInfoDet);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(776, 265);
			this.tabPage4.TabIndex = 1;
			// 
			// panelInfoDet
			// 
			this.panelInfoDet.Controls.Add(this.lblPaymentsDet);
			this.panelInfoDet.Controls.Add(this.groupBox16);
			this.panelInfoDet.Controls.Add(this.dgdPaymentsDet);
			this.panelInfoDet.Controls.Add(this.lblChargesDet);
			this.panelInfoDet.Controls.Add(this.groupBox17);
			this.panelInfoDet.Controls.Add(this.dgdChargesDet);
			this.panelInfoDet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelInfoDet.Location = new System.Drawing.Point(0, 0);
			this.panelInfoDet.Name = "panelInfoDet";
			this.panelInfoDet.Size = new System.Drawing.Size(776, 265);
			this.panelInfoDet.TabIndex = 130;
			// 
			// lblPaymentsDet
			// 
			this.lblPaymentsDet.AutoSize = true;
			this.lblPaymentsDet.Location = new System.Drawing.Point(391, 8);
			this.lblPaymentsDet.Name = "lblPaymentsDet";
			this.lblPaymentsDet.Size = new System.Drawing.Size(40, 13);
			this.lblPaymentsDet.TabIndex = 62;
			this.lblPaymentsDet.Tag = "Datos Generales";
			this.lblPaymentsDet.Text = "Pagos:";
			// 
			// groupBox16
			// 
			this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox16.Location = new System.Drawing.Point(410, 13);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(351, 4);
			this.groupBox16.TabIndex = 63;
			this.groupBox16.TabStop = false;
			// 
			// dgdPaymentsDet
			// 
			this.dgdPaymentsDet.AllowExport = true;
			this.dgdPaymentsDet.AllowImport = false;
			this.dgdPaymentsDet.AllowNewRow = true;
			this.dgdPaymentsDet.AllowPrint = false;
			this.dgdPaymentsDet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdPaymentsDet.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
			dataHelper1.Status = Pritelor.Api.Database.Status.Ready;
			this.dgdPaymentsDet.DataHelper = dataHelper1;
			this.dgdPaymentsDet.DataMember = "";
			this.dgdPaymentsDet.DefaultName = null;
			this.dgdPaymentsDet.DeleteCommand = null;
			this.dgdPaymentsDet.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdPaymentsDet.InsertCommand = null;
			this.dgdPaymentsDet.KeyColumnIndex = 0;
			this.dgdPaymentsDet.Location = new System.Drawing.Point(397, 25);
			this.dgdPaymentsDet.Name = "dgdPaymentsDet";
			this.dgdPaymentsDet.PrintTemplate = null;
			this.dgdPaymentsDet.SingleSelect = false;
			this.dgdPaymentsDet.Size = new System.Drawing.Size(368, 233);
			this.dgdPaymentsDet.SqlCommand = null;
			this.dgdPaymentsDet.TabIndex = 61;
			this.dgdPaymentsDet.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									   this.dataGridTableStyle80,
																									   this.dataGridTableStyle78,
																									   this.dataGridTableStyle76,
																									   this.dataGridTableStyle74,
																									   this.dataGridTableStyle72,
																									   this.dataGridTableStyle70,
																									   this.dataGridTableStyle68,
																									   this.dataGridTableStyle63,
																									   this.dataGridTableStyle58,
																									   this.dataGridTableStyle56,
																									   this.dataGridTableStyle54,
																									   this.dataGridTableStyle47,
																									   this.dataGridTableStyle45,
																									   this.dataGridTableStyle39,
																									   this.dataGridTableStyle35,
																									   this.dataGridTableStyle28,
																									   this.dataGridTableStyle22,
																									   this.dataGridTableStyle18,
																									   this.dataGridTableStyle12,
																									   this.dataGridTableStyle10,
																									   this.dataGridTableStyle8,
																									   this.dataGridTableStyle6,
																									   this.dataGridTableStyle4,
																									   this.dataGridTableStyle1,
																									   this.dataGridTableStyle52,
																									   this.dataGridTableStyle36,
																									   this.dataGridTableStyle33,
																									   this.dataGridTableStyle64,
																									   this.dataGridTableStyle60,
																									   this.dataGridTableStyle48,
																									   this.dataGridTableStyle42,
																									   this.dataGridTableStyle27,
																									   this.dataGridTableStyle24,
																									   this.dataGridTableStyle17,
																									   this.dataGridTableStyle14});
			this.dgdPaymentsDet.UpdateCommand = null;
			this.dgdPaymentsDet.UseCheckBoxColumn = false;
			this.dgdPaymentsDet.VoidEdit = false;
			// 
			// dataGridTableStyle80
			// 
			this.dataGridTableStyle80.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle78
			// 
			this.dataGridTableStyle78.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle76
			// 
			this.dataGridTableStyle76.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle74
			// 
			this.dataGridTableStyle74.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle72
			// 
			this.dataGridTableStyle72.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle70
			// 
			this.dataGridTableStyle70.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle68
			// 
			this.dataGridTableStyle68.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle63
			// 
			this.dataGridTableStyle63.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle58
			// 
			this.dataGridTableStyle58.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle56
			// 
			this.dataGridTableStyle56.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle54
			// 
			this.dataGridTableStyle54.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle47
			// 
			this.dataGridTableStyle47.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle35
			// 
			this.dataGridTableStyle35.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle52
			// 
			this.dataGridTableStyle52.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle33
			// 
			this.dataGridTableStyle33.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle64
			// 
			this.dataGridTableStyle64.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle60
			// 
			this.dataGridTableStyle60.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle48
			// 
			this.dataGridTableStyle48.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle42
			// 
			this.dataGridTableStyle42.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdPaymentsDet;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblChargesDet
			// 
			this.lblChargesDet.AutoSize = true;
			this.lblChargesDet.Location = new System.Drawing.Point(7, 274);
			this.lblChargesDet.Name = "lblChargesDet";
			this.lblChargesDet.Size = new System.Drawing.Size(43, 13);
			this.lblChargesDet.TabIndex = 59;
			this.lblChargesDet.Tag = "Datos Generales";
			this.lblChargesDet.Text = "Cargos:";
			// 
			// groupBox17
			// 
			this.groupBox17.Location = new System.Drawing.Point(16, 279);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(368, 4);
			this.groupBox17.TabIndex = 60;
			this.groupBox17.TabStop = false;
			// 
			// dgdChargesDet
			// 
			this.dgdChargesDet.AllowExport = true;
			this.dgdChargesDet.AllowImport = false;
			this.dgdChargesDet.AllowNewRow = true;
			this.dgdChargesDet.AllowPrint = false;
			this.dgdChargesDet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.dgdChargesDet.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
			dataHelper2.Status = Pritelor.Api.Database.Status.Ready;
			this.dgdChargesDet.DataHelper = dataHelper2;
			this.dgdChargesDet.DataMember = "";
			this.dgdChargesDet.DefaultName = null;
			this.dgdChargesDet.DeleteCommand = null;
			this.dgdChargesDet.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdChargesDet.InsertCommand = null;
			this.dgdChargesDet.KeyColumnIndex = 0;
			this.dgdChargesDet.Location = new System.Drawing.Point(11, 289);
			this.dgdChargesDet.Name = "dgdChargesDet";
			this.dgdChargesDet.PrintTemplate = null;
			this.dgdChargesDet.SingleSelect = false;
			this.dgdChargesDet.Size = new System.Drawing.Size(376, 0);
			this.dgdChargesDet.SqlCommand = null;
			this.dgdChargesDet.TabIndex = 1;
			this.dgdChargesDet.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									 this.dataGridTableStyle81,
																									 this.dataGridTableStyle79,
																									 this.dataGridTableStyle77,
																									 this.dataGridTableStyle75,
																									 this.dataGridTableStyle73,
																									 this.dataGridTableStyle71,
																									 this.dataGridTableStyle69,
																									 this.dataGridTableStyle65,
																									 this.dataGridTableStyle62,
																									 this.dataGridTableStyle57,
																									 this.dataGridTableStyle55,
																									 this.dataGridTableStyle49,
																									 this.dataGridTableStyle46,
																									 this.dataGridTableStyle40,
																									 this.dataGridTableStyle37,
																									 this.dataGridTableStyle31,
																									 this.dataGridTableStyle26,
																									 this.dataGridTableStyle21,
																									 this.dataGridTableStyle16,
																									 this.dataGridTableStyle11,
																									 this.dataGridTableStyle9,
																									 this.dataGridTableStyle7,
																									 this.dataGridTableStyle5,
																									 this.dataGridTableStyle3,
																									 this.dataGridTableStyle53,
																									 this.dataGridTableStyle38,
																									 this.dataGridTableStyle34,
																									 this.dataGridTableStyle66,
																									 this.dataGridTableStyle61,
																									 this.dataGridTableStyle50,
																									 this.dataGridTableStyle43,
																									 this.dataGridTableStyle29,
																									 this.dataGridTableStyle25,
																									 this.dataGridTableStyle19,
																									 this.dataGridTableStyle15});
			this.dgdChargesDet.UpdateCommand = null;
			this.dgdChargesDet.UseCheckBoxColumn = false;
			this.dgdChargesDet.VoidEdit = false;
			// 
			// dataGridTableStyle81
			// 
			this.dataGridTableStyle81.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle79
			// 
			this.dataGridTableStyle79.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle77
			// 
			this.dataGridTableStyle77.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle75
			// 
			this.dataGridTableStyle75.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle73
			// 
			this.dataGridTableStyle73.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle71
			// 
			this.dataGridTableStyle71.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle69
			// 
			this.dataGridTableStyle69.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle65
			// 
			this.dataGridTableStyle65.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle62
			// 
			this.dataGridTableStyle62.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle57
			// 
			this.dataGridTableStyle57.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle55
			// 
			this.dataGridTableStyle55.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle49
			// 
			this.dataGridTableStyle49.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle46
			// 
			this.dataGridTableStyle46.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle40
			// 
			this.dataGridTableStyle40.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle37
			// 
			this.dataGridTableStyle37.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle53
			// 
			this.dataGridTableStyle53.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle38
			// 
			this.dataGridTableStyle38.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle34
			// 
			this.dataGridTableStyle34.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle66
			// 
			this.dataGridTableStyle66.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle61
			// 
			this.dataGridTableStyle61.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle50
			// 
			this.dataGridTableStyle50.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle43
			// 
			this.dataGridTableStyle43.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle29
			// 
			this.dataGridTableStyle29.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdChargesDet;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.panelOrderAdvancedFilter);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(760, 110);
			this.tabPage5.TabIndex = 1;
			this.tabPage5.Text = "Filtro Avanzado";
			// 
			// panelOrderAdvancedFilter
			// 
			this.panelOrderAdvancedFilter.Controls.Add(this.cmbSalesRep);
			this.panelOrderAdvancedFilter.Controls.Add(this.cmbCashier);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblBtnSupplier);
			this.panelOrderAdvancedFilter.Controls.Add(this.cmbTypeOfPayment);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblOptionsAdv);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblOrderAdv);
			this.panelOrderAdvancedFilter.Controls.Add(this.groupBox18);
			this.panelOrderAdvancedFilter.Controls.Add(this.groupBox19);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblDeliveryToDate);
			this.panelOrderAdvancedFilter.Controls.Add(this.dteDeliveryToDate);
			this.panelOrderAdvancedFilter.Controls.Add(this.dteDeliveryInitDate);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblDeliveryInitDate);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblPromisedToDate);
			this.panelOrderAdvancedFilter.Controls.Add(this.dtePromisedToDate);
			this.panelOrderAdvancedFilter.Controls.Add(this.dtePromisedInitDate);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblPromisedInitDate);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblCashier);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblSalesRep);
			this.panelOrderAdvancedFilter.Controls.Add(this.mskSupplier);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblToToPay);
			this.panelOrderAdvancedFilter.Controls.Add(this.mskToPay);
			this.panelOrderAdvancedFilter.Controls.Add(this.mskInitToPay);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblToPay);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblToTotalPayed);
			this.panelOrderAdvancedFilter.Controls.Add(this.mskToTotalPayed);
			this.panelOrderAdvancedFilter.Controls.Add(this.mskInitTotalPayed);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblTotalPayed);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblToTotalSale);
			this.panelOrderAdvancedFilter.Controls.Add(this.mskToTotalSale);
			this.panelOrderAdvancedFilter.Controls.Add(this.mskInitTotalSale);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblTotalSale);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblTypeOfPaymentDate);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblToDiscount);
			this.panelOrderAdvancedFilter.Controls.Add(this.mskToDiscount);
			this.panelOrderAdvancedFilter.Controls.Add(this.mskInitDiscount);
			this.panelOrderAdvancedFilter.Controls.Add(this.lblDiscount);
			this.panelOrderAdvancedFilter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelOrderAdvancedFilter.Location = new System.Drawing.Point(0, 0);
			this.panelOrderAdvancedFilter.Name = "panelOrderAdvancedFilter";
			this.panelOrderAdvancedFilter.Size = new System.Drawing.Size(760, 110);
			this.panelOrderAdvancedFilter.TabIndex = 3;
			this.panelOrderAdvancedFilter.Visible = false;
			// 
			// cmbSalesRep
			// 
			this.cmbSalesRep.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSalesRep.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSalesRep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSalesRep.Location = new System.Drawing.Point(112, 25);
			this.cmbSalesRep.Name = "cmbSalesRep";
			this.cmbSalesRep.Size = new System.Drawing.Size(140, 21);
			this.cmbSalesRep.TabIndex = 348;
			// 
			// cmbCashier
			// 
			this.cmbCashier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCashier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCashier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCashier.Location = new System.Drawing.Point(112, 49);
			this.cmbCashier.Name = "cmbCashier";
			this.cmbCashier.Size = new System.Drawing.Size(140, 21);
			this.cmbCashier.TabIndex = 347;
			// 
			// lblBtnSupplier
			// 
			this.lblBtnSupplier.Cancel = false;
			this.lblBtnSupplier.Control = null;
			this.lblBtnSupplier.DialogAssemblyClass = null;
			this.lblBtnSupplier.DialogAssemblyFile = null;
			this.lblBtnSupplier.DialogAssemblyMethod = null;
			this.lblBtnSupplier.Location = new System.Drawing.Point(264, 24);
			this.lblBtnSupplier.Name = "lblBtnSupplier";
			this.lblBtnSupplier.ParentForm = null;
			this.lblBtnSupplier.Size = new System.Drawing.Size(91, 20);
			this.lblBtnSupplier.TabIndex = 345;
			this.lblBtnSupplier.Text = "Proveedor:";
			this.lblBtnSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbTypeOfPayment
			// 
			this.cmbTypeOfPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbTypeOfPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbTypeOfPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTypeOfPayment.Location = new System.Drawing.Point(359, 49);
			this.cmbTypeOfPayment.Name = "cmbTypeOfPayment";
			this.cmbTypeOfPayment.Size = new System.Drawing.Size(140, 21);
			this.cmbTypeOfPayment.TabIndex = 344;
			// 
			// lblOptionsAdv
			// 
			this.lblOptionsAdv.AutoSize = true;
			this.lblOptionsAdv.Location = new System.Drawing.Point(258, 7);
			this.lblOptionsAdv.Name = "lblOptionsAdv";
			this.lblOptionsAdv.Size = new System.Drawing.Size(78, 13);
			this.lblOptionsAdv.TabIndex = 342;
			this.lblOptionsAdv.Text = "Características";
			// 
			// lblOrderAdv
			// 
			this.lblOrderAdv.AutoSize = true;
			this.lblOrderAdv.Location = new System.Drawing.Point(7, 7);
			this.lblOrderAdv.Name = "lblOrderAdv";
			this.lblOrderAdv.Size = new System.Drawing.Size(36, 13);
			this.lblOrderAdv.TabIndex = 340;
			this.lblOrderAdv.Text = "Orden";
			this.lblOrderAdv.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// groupBox18
			// 
			this.groupBox18.Location = new System.Drawing.Point(276, 12);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(484, 4);
			this.groupBox18.TabIndex = 343;
			this.groupBox18.TabStop = false;
			// 
			// groupBox19
			// 
			this.groupBox19.Location = new System.Drawing.Point(20, 12);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(232, 4);
			this.groupBox19.TabIndex = 341;
			this.groupBox19.TabStop = false;
			// 
			// lblDeliveryToDate
			// 
			this.lblDeliveryToDate.AutoSize = true;
			this.lblDeliveryToDate.Location = new System.Drawing.Point(264, 97);
			this.lblDeliveryToDate.Name = "lblDeliveryToDate";
			this.lblDeliveryToDate.Size = new System.Drawing.Size(13, 13);
			this.lblDeliveryToDate.TabIndex = 339;
			this.lblDeliveryToDate.Text = "a";
			// 
			// dteDeliveryToDate
			// 
			this.dteDeliveryToDate.CustomFormat = "dd/MMM/yyyy";
			this.dteDeliveryToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dteDeliveryToDate.Location = new System.Drawing.Point(359, 97);
			this.dteDeliveryToDate.Name = "dteDeliveryToDate";
			this.dteDeliveryToDate.Size = new System.Drawing.Size(140, 20);
			this.dteDeliveryToDate.TabIndex = 338;
			// 
			// dteDeliveryInitDate
			// 
			this.dteDeliveryInitDate.CustomFormat = "dd/MMM/yyyy";
			this.dteDeliveryInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dteDeliveryInitDate.Location = new System.Drawing.Point(113, 97);
			this.dteDeliveryInitDate.Name = "dteDeliveryInitDate";
			this.dteDeliveryInitDate.Size = new System.Drawing.Size(140, 20);
			this.dteDeliveryInitDate.TabIndex = 337;
			this.dteDeliveryInitDate.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
			// 
			// lblDeliveryInitDate
			// 
			this.lblDeliveryInitDate.AutoSize = true;
			this.lblDeliveryInitDate.Location = new System.Drawing.Point(13, 101);
			this.lblDeliveryInitDate.Name = "lblDeliveryInitDate";
			this.lblDeliveryInitDate.Size = new System.Drawing.Size(80, 13);
			this.lblDeliveryInitDate.TabIndex = 336;
			this.lblDeliveryInitDate.Text = "Fecha Entrega:";
			// 
			// lblPromisedToDate
			// 
			this.lblPromisedToDate.AutoSize = true;
			this.lblPromisedToDate.Location = new System.Drawing.Point(264, 73);
			this.lblPromisedToDate.Name = "lblPromisedToDate";
			this.lblPromisedToDate.Size = new System.Drawing.Size(13, 13);
			this.lblPromisedToDate.TabIndex = 335;
			this.lblPromisedToDate.Text = "a";
			// 
			// dtePromisedToDate
			// 
			this.dtePromisedToDate.CustomFormat = "dd/MMM/yyyy";
			this.dtePromisedToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtePromisedToDate.Location = new System.Drawing.Point(359, 73);
			this.dtePromisedToDate.Name = "dtePromisedToDate";
			this.dtePromisedToDate.Size = new System.Drawing.Size(140, 20);
			this.dtePromisedToDate.TabIndex = 334;
			// 
			// dtePromisedInitDate
			// 
			this.dtePromisedInitDate.CustomFormat = "dd/MMM/yyyy";
			this.dtePromisedInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtePromisedInitDate.Location = new System.Drawing.Point(113, 73);
			this.dtePromisedInitDate.Name = "dtePromisedInitDate";
			this.dtePromisedInitDate.Size = new System.Drawing.Size(140, 20);
			this.dtePromisedInitDate.TabIndex = 333;
			this.dtePromisedInitDate.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
			// 
			// lblPromisedInitDate
			// 
			this.lblPromisedInitDate.AutoSize = true;
			this.lblPromisedInitDate.Location = new System.Drawing.Point(13, 80);
			this.lblPromisedInitDate.Name = "lblPromisedInitDate";
			this.lblPromisedInitDate.Size = new System.Drawing.Size(90, 13);
			this.lblPromisedInitDate.TabIndex = 332;
			this.lblPromisedInitDate.Text = "Fecha Prometida:";
			// 
			// lblCashier
			// 
			this.lblCashier.AutoSize = true;
			this.lblCashier.Location = new System.Drawing.Point(13, 52);
			this.lblCashier.Name = "lblCashier";
			this.lblCashier.Size = new System.Drawing.Size(40, 13);
			this.lblCashier.TabIndex = 330;
			this.lblCashier.Text = "Cajero:";
			// 
			// lblSalesRep
			// 
			this.lblSalesRep.AutoSize = true;
			this.lblSalesRep.Location = new System.Drawing.Point(13, 28);
			this.lblSalesRep.Name = "lblSalesRep";
			this.lblSalesRep.Size = new System.Drawing.Size(56, 13);
			this.lblSalesRep.TabIndex = 328;
			this.lblSalesRep.Text = "Vendedor:";
			// 
			// mskSupplier
			// 
			this.mskSupplier.AllowBlank = true;
			this.mskSupplier.AllowQuotes = false;
			this.mskSupplier.ExpErrorMessage = "";
			this.mskSupplier.Expression = "";
			this.mskSupplier.ForceValidation = false;
			this.mskSupplier.Location = new System.Drawing.Point(358, 25);
			this.mskSupplier.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskSupplier.Max = 1.7976931348623157E+308;
			this.mskSupplier.Min = 0;
			this.mskSupplier.Name = "mskSupplier";
			this.mskSupplier.RangeValidator = false;
			this.mskSupplier.Size = new System.Drawing.Size(140, 20);
			this.mskSupplier.TabIndex = 327;
			// 
			// lblToToPay
			// 
			this.lblToToPay.AutoSize = true;
			this.lblToToPay.Location = new System.Drawing.Point(682, 56);
			this.lblToToPay.Name = "lblToToPay";
			this.lblToToPay.Size = new System.Drawing.Size(13, 13);
			this.lblToToPay.TabIndex = 325;
			this.lblToToPay.Text = "a";
			// 
			// mskToPay
			// 
			this.mskToPay.AllowBlank = true;
			this.mskToPay.AllowQuotes = false;
			this.mskToPay.ExpErrorMessage = "";
			this.mskToPay.Expression = "";
			this.mskToPay.ForceValidation = false;
			this.mskToPay.Location = new System.Drawing.Point(696, 49);
			this.mskToPay.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskToPay.Max = 1.7976931348623157E+308;
			this.mskToPay.Min = 0;
			this.mskToPay.Name = "mskToPay";
			this.mskToPay.RangeValidator = false;
			this.mskToPay.Size = new System.Drawing.Size(62, 20);
			this.mskToPay.TabIndex = 324;
			// 
			// mskInitToPay
			// 
			this.mskInitToPay.AllowBlank = true;
			this.mskInitToPay.AllowQuotes = false;
			this.mskInitToPay.ExpErrorMessage = "";
			this.mskInitToPay.Expression = "";
			this.mskInitToPay.ForceValidation = false;
			this.mskInitToPay.Location = new System.Drawing.Point(616, 49);
			this.mskInitToPay.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskInitToPay.Max = 1.7976931348623157E+308;
			this.mskInitToPay.Min = 0;
			this.mskInitToPay.Name = "mskInitToPay";
			this.mskInitToPay.RangeValidator = false;
			this.mskInitToPay.Size = new System.Drawing.Size(62, 20);
			this.mskInitToPay.TabIndex = 323;
			// 
			// lblToPay
			// 
			this.lblToPay.AutoSize = true;
			this.lblToPay.Location = new System.Drawing.Point(520, 54);
			this.lblToPay.Name = "lblToPay";
			this.lblToPay.Size = new System.Drawing.Size(57, 13);
			this.lblToPay.TabIndex = 322;
			this.lblToPay.Text = "Por Pagar:";
			// 
			// lblToTotalPayed
			// 
			this.lblToTotalPayed.AutoSize = true;
			this.lblToTotalPayed.Location = new System.Drawing.Point(681, 27);
			this.lblToTotalPayed.Name = "lblToTotalPayed";
			this.lblToTotalPayed.Size = new System.Drawing.Size(13, 13);
			this.lblToTotalPayed.TabIndex = 321;
			this.lblToTotalPayed.Text = "a";
			// 
			// mskToTotalPayed
			// 
			this.mskToTotalPayed.AllowBlank = true;
			this.mskToTotalPayed.AllowQuotes = false;
			this.mskToTotalPayed.ExpErrorMessage = "";
			this.mskToTotalPayed.Expression = "";
			this.mskToTotalPayed.ForceValidation = false;
			this.mskToTotalPayed.Location = new System.Drawing.Point(696, 25);
			this.mskToTotalPayed.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskToTotalPayed.Max = 1.7976931348623157E+308;
			this.mskToTotalPayed.Min = 0;
			this.mskToTotalPayed.Name = "mskToTotalPayed";
			this.mskToTotalPayed.RangeValidator = false;
			this.mskToTotalPayed.Size = new System.Drawing.Size(62, 20);
			this.mskToTotalPayed.TabIndex = 320;
			// 
			// mskInitTotalPayed
			// 
			this.mskInitTotalPayed.AllowBlank = true;
			this.mskInitTotalPayed.AllowQuotes = false;
			this.mskInitTotalPayed.ExpErrorMessage = "";
			this.mskInitTotalPayed.Expression = "";
			this.mskInitTotalPayed.ForceValidation = false;
			this.mskInitTotalPayed.Location = new System.Drawing.Point(616, 25);
			this.mskInitTotalPayed.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskInitTotalPayed.Max = 1.7976931348623157E+308;
			this.mskInitTotalPayed.Min = 0;
			this.mskInitTotalPayed.Name = "mskInitTotalPayed";
			this.mskInitTotalPayed.RangeValidator = false;
			this.mskInitTotalPayed.Size = new System.Drawing.Size(62, 20);
			this.mskInitTotalPayed.TabIndex = 319;
			// 
			// lblTotalPayed
			// 
			this.lblTotalPayed.AutoSize = true;
			this.lblTotalPayed.Location = new System.Drawing.Point(519, 29);
			this.lblTotalPayed.Name = "lblTotalPayed";
			this.lblTotalPayed.Size = new System.Drawing.Size(74, 13);
			this.lblTotalPayed.TabIndex = 318;
			this.lblTotalPayed.Text = "Total Pagado:";
			// 
			// lblToTotalSale
			// 
			this.lblToTotalSale.AutoSize = true;
			this.lblToTotalSale.Location = new System.Drawing.Point(683, 103);
			this.lblToTotalSale.Name = "lblToTotalSale";
			this.lblToTotalSale.Size = new System.Drawing.Size(13, 13);
			this.lblToTotalSale.TabIndex = 317;
			this.lblToTotalSale.Text = "a";
			// 
			// mskToTotalSale
			// 
			this.mskToTotalSale.AllowBlank = true;
			this.mskToTotalSale.AllowQuotes = false;
			this.mskToTotalSale.ExpErrorMessage = "";
			this.mskToTotalSale.Expression = "";
			this.mskToTotalSale.ForceValidation = false;
			this.mskToTotalSale.Location = new System.Drawing.Point(696, 97);
			this.mskToTotalSale.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskToTotalSale.Max = 1.7976931348623157E+308;
			this.mskToTotalSale.Min = 0;
			this.mskToTotalSale.Name = "mskToTotalSale";
			this.mskToTotalSale.RangeValidator = false;
			this.mskToTotalSale.Size = new System.Drawing.Size(62, 20);
			this.mskToTotalSale.TabIndex = 316;
			// 
			// mskInitTotalSale
			// 
			this.mskInitTotalSale.AllowBlank = true;
			this.mskInitTotalSale.AllowQuotes = false;
			this.mskInitTotalSale.ExpErrorMessage = "";
			this.mskInitTotalSale.Expression = "";
			this.mskInitTotalSale.ForceValidation = false;
			this.mskInitTotalSale.Location = new System.Drawing.Point(616, 97);
			this.mskInitTotalSale.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskInitTotalSale.Max = 1.7976931348623157E+308;
			this.mskInitTotalSale.Min = 0;
			this.mskInitTotalSale.Name = "mskInitTotalSale";
			this.mskInitTotalSale.RangeValidator = false;
			this.mskInitTotalSale.Size = new System.Drawing.Size(62, 20);
			this.mskInitTotalSale.TabIndex = 315;
			// 
			// lblTotalSale
			// 
			this.lblTotalSale.AutoSize = true;
			this.lblTotalSale.Location = new System.Drawing.Point(521, 103);
			this.lblTotalSale.Name = "lblTotalSale";
			this.lblTotalSale.Size = new System.Drawing.Size(65, 13);
			this.lblTotalSale.TabIndex = 314;
			this.lblTotalSale.Text = "Total Venta:";
			// 
			// lblTypeOfPaymentDate
			// 
			this.lblTypeOfPaymentDate.AutoSize = true;
			this.lblTypeOfPaymentDate.Location = new System.Drawing.Point(263, 51);
			this.lblTypeOfPaymentDate.Name = "lblTypeOfPaymentDate";
			this.lblTypeOfPaymentDate.Size = new System.Drawing.Size(74, 13);
			this.lblTypeOfPaymentDate.TabIndex = 313;
			this.lblTypeOfPaymentDate.Text = "Tipo de Pago:";
			// 
			// lblToDiscount
			// 
			this.lblToDiscount.AutoSize = true;
			this.lblToDiscount.Location = new System.Drawing.Point(683, 81);
			this.lblToDiscount.Name = "lblToDiscount";
			this.lblToDiscount.Size = new System.Drawing.Size(13, 13);
			this.lblToDiscount.TabIndex = 312;
			this.lblToDiscount.Text = "a";
			// 
			// mskToDiscount
			// 
			this.mskToDiscount.AllowBlank = true;
			this.mskToDiscount.AllowQuotes = false;
			this.mskToDiscount.ExpErrorMessage = "";
			this.mskToDiscount.Expression = "";
			this.mskToDiscount.ForceValidation = false;
			this.mskToDiscount.Location = new System.Drawing.Point(696, 73);
			this.mskToDiscount.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskToDiscount.Max = 1.7976931348623157E+308;
			this.mskToDiscount.Min = 0;
			this.mskToDiscount.Name = "mskToDiscount";
			this.mskToDiscount.RangeValidator = false;
			this.mskToDiscount.Size = new System.Drawing.Size(62, 20);
			this.mskToDiscount.TabIndex = 311;
			// 
			// mskInitDiscount
			// 
			this.mskInitDiscount.AllowBlank = true;
			this.mskInitDiscount.AllowQuotes = false;
			this.mskInitDiscount.ExpErrorMessage = "";
			this.mskInitDiscount.Expression = "";
			this.mskInitDiscount.ForceValidation = false;
			this.mskInitDiscount.Location = new System.Drawing.Point(616, 73);
			this.mskInitDiscount.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
			this.mskInitDiscount.Max = 1.7976931348623157E+308;
			this.mskInitDiscount.Min = 0;
			this.mskInitDiscount.Name = "mskInitDiscount";
			this.mskInitDiscount.RangeValidator = false;
			this.mskInitDiscount.Size = new System.Drawing.Size(62, 20);
			this.mskInitDiscount.TabIndex = 310;
			// 
			// lblDiscount
			// 
			this.lblDiscount.AutoSize = true;
			this.lblDiscount.Location = new System.Drawing.Point(520, 78);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(62, 13);
			this.lblDiscount.TabIndex = 309;
			this.lblDiscount.Text = "Descuento:";
			// 
			// OrderStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1004, 712);
			this.HeightFilter = 185;
			this.Name = "OrderStdForm";
			this.Share = true;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.Text = "Ordenes de Venta";
			this.panelFilterTop.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.tabPageFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelDetailContent.ResumeLayout(false);
			this.tabPageDetail.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			this.tabControlContent.ResumeLayout(false);
			this.panelOrderSearch.ResumeLayout(false);
			this.panelOrderSearch.PerformLayout();
			this.panelDetailHeader.ResumeLayout(false);
			this.panelDetailHeader.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.tabControl3.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.panelOrderLineList.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdOrderLineList)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.panelInfoDet.ResumeLayout(false);
			this.panelInfoDet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdPaymentsDet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdChargesDet)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.panelOrderAdvancedFilter.ResumeLayout(false);
			this.panelOrderAdvancedFilter.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
