#pragma warning disable 1591

namespace Pritelor.Suite.Erp.Forms
{
	partial class AdvInReportForm
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvInReportForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper5 = new Pritelor.Api.Database.DataHelper();
            this.tabPageProductInfo = new System.Windows.Forms.TabPage();
            this.panelDocumentProductsInt = new System.Windows.Forms.Panel();
            this.chkBoxSchShowProducts = new System.Windows.Forms.CheckBox();
            this.lblBtnSchProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSchProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbSchProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchProductStatusID = new System.Windows.Forms.Label();
            this.mskTxtSchSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchExpirationDate = new System.Windows.Forms.Label();
            this.separator4 = new System.Windows.Forms.GroupBox();
            this.mskTxtSchProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchProductBasicInfo = new System.Windows.Forms.Label();
            this.separator5 = new System.Windows.Forms.GroupBox();
            this.lblSchExpirationDateMin = new System.Windows.Forms.Label();
            this.dtpSchExpirationDateMax = new System.Windows.Forms.DateTimePicker();
            this.lblSchProductCode = new System.Windows.Forms.Label();
            this.lblSchSerialNumber = new System.Windows.Forms.Label();
            this.dtpSchExpirationDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchExpirationDateMax = new System.Windows.Forms.Label();
            this.panelBasicInfoInt = new System.Windows.Forms.Panel();
            this.mskTxtSchProject = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchProject = new System.Windows.Forms.Label();
            this.panelSchInternational = new System.Windows.Forms.Panel();
            this.mskTxtSchPedimento = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchPedimento = new System.Windows.Forms.Label();
            this.cmbSchIncomingPortID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchIncomingPort = new System.Windows.Forms.Label();
            this.mskTxtSchInternalDocument = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchInternalDocument = new System.Windows.Forms.Label();
            this.lblSchInvoiceCode = new System.Windows.Forms.Label();
            this.lblSchDestinatedWarehouse = new System.Windows.Forms.Label();
            this.lblBtnSchSourceID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSchSourceID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSchIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbSchType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchType = new System.Windows.Forms.Label();
            this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchBasicInfo = new System.Windows.Forms.Label();
            this.separator3 = new System.Windows.Forms.GroupBox();
            this.lblSchCreateDateMin = new System.Windows.Forms.Label();
            this.dtpSchPromRecepDateMax = new System.Windows.Forms.DateTimePicker();
            this.cmbSchStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchTransport = new System.Windows.Forms.Label();
            this.dtpSchPromRecepDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchCreateDateMax = new System.Windows.Forms.Label();
            this.lblSchCode = new System.Windows.Forms.Label();
            this.lblSchStatus = new System.Windows.Forms.Label();
            this.cmbSchTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSchSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchSourceWarehouseID = new System.Windows.Forms.Label();
            this.cmbSchDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchIODocCode = new System.Windows.Forms.Label();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle163 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle158 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle153 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle148 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle143 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetProductListTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle164 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle160 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle154 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle150 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle144 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle140 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle134 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle165 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle162 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle156 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle149 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle147 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle141 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle135 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle132 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetProductTotal = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle166 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle159 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle157 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle152 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle146 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle139 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle136 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdDetProductListTotalsTemp = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle167 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle161 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle155 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle151 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle145 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle142 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle137 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.panelDetAccept = new System.Windows.Forms.Panel();
            this.btnDetSendMail = new System.Windows.Forms.Button();
            this.btnDetPrint = new System.Windows.Forms.Button();
            this.btnDetAccept = new System.Windows.Forms.Button();
            this.panelDetHeader = new System.Windows.Forms.Panel();
            this.tabControlDet = new System.Windows.Forms.TabControl();
            this.tabPageDetHeader = new System.Windows.Forms.TabPage();
            this.panelDetHeaderButtom = new System.Windows.Forms.Panel();
            this.panelDetHeaderDet = new System.Windows.Forms.Panel();
            this.lblDetProductListTemp = new System.Windows.Forms.Label();
            this.lblDetProductListTotalsTemp = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panelDetHeaderTop = new System.Windows.Forms.Panel();
            this.mskTxtDetProjectName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetProjectName = new System.Windows.Forms.Label();
            this.lblDetInvoiceDate = new System.Windows.Forms.Label();
            this.dtpDetInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.panelDetInternational = new System.Windows.Forms.Panel();
            this.cmbDetIncomingPortID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetIncomingPort = new System.Windows.Forms.Label();
            this.mskTxtDetPedimento = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetPedimento = new System.Windows.Forms.Label();
            this.mskTxtDetInternalDocument = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetInternalDocument = new System.Windows.Forms.Label();
            this.mskTxtDetIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetDocumentNumber = new System.Windows.Forms.Label();
            this.mskTxtDetInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetInvoiceCode = new System.Windows.Forms.Label();
            this.cmbDetDestinatedWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetDestinatedWarehouseID = new System.Windows.Forms.Label();
            this.mskTxtDetRemark = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetComments = new System.Windows.Forms.Label();
            this.lblBtnDetSourceID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtDetSourceID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbDetType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetType = new System.Windows.Forms.Label();
            this.mskTxtDetCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDetBasicInfo = new System.Windows.Forms.Label();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.dtpDetPromissedReceptionDate = new System.Windows.Forms.DateTimePicker();
            this.cmbDetStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetTransportID = new System.Windows.Forms.Label();
            this.lblDetPromissedReceptionDate = new System.Windows.Forms.Label();
            this.lblDetCode = new System.Windows.Forms.Label();
            this.lblDetStatus = new System.Windows.Forms.Label();
            this.cmbDetTransportID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbDetSourceWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetSourceWarehouseID = new System.Windows.Forms.Label();
            this.tabPageDetProductDetail = new System.Windows.Forms.TabPage();
            this.panelDetItems = new System.Windows.Forms.Panel();
            this.panelDetItemsTop = new System.Windows.Forms.Panel();
            this.lblDetProductTotal = new System.Windows.Forms.Label();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.lblDetProductDetail = new System.Windows.Forms.Label();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSchDetail = new System.Windows.Forms.Button();
            this.btnSchPrint = new System.Windows.Forms.Button();
            this.lblSchInTotals = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControlContent.SuspendLayout();
            this.tabPageDetail.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.tabPageFilterGeneral.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.tabPageProductInfo.SuspendLayout();
            this.panelDocumentProductsInt.SuspendLayout();
            this.panelBasicInfoInt.SuspendLayout();
            this.panelSchInternational.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTotalsTemp)).BeginInit();
            this.panelDetAccept.SuspendLayout();
            this.panelDetHeader.SuspendLayout();
            this.tabControlDet.SuspendLayout();
            this.tabPageDetHeader.SuspendLayout();
            this.panelDetHeaderButtom.SuspendLayout();
            this.panelDetHeaderDet.SuspendLayout();
            this.panelDetHeaderTop.SuspendLayout();
            this.panelDetInternational.SuspendLayout();
            this.tabPageDetProductDetail.SuspendLayout();
            this.panelDetItems.SuspendLayout();
            this.panelDetItemsTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Size = new System.Drawing.Size(800, 525);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Size = new System.Drawing.Size(792, 499);
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Size = new System.Drawing.Size(792, 499);
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 499);
            this.panelBottom.Size = new System.Drawing.Size(792, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageProductInfo);
            this.tabControlFilter.Size = new System.Drawing.Size(776, 173);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageProductInfo, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 147);
            this.tabPageFilterGeneral.Text = "Datos Generales";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelBasicInfoInt);
            this.panelFilterGeneral.Size = new System.Drawing.Size(768, 147);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(792, 294);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(704, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(792, 173);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.panel1);
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 181);
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 113);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.panel1, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(776, 157);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(8, 121);
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(600, 120);
            this.buttonApply.Size = new System.Drawing.Size(80, 0);
            this.buttonApply.Text = "Aceptar";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(200, 120);
            this.buttonCancel.Size = new System.Drawing.Size(80, 0);
            this.buttonCancel.Text = "Cancelar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelDetHeader);
            this.panelDetailContent.Controls.Add(this.panelDetAccept);
            this.panelDetailContent.Size = new System.Drawing.Size(792, 499);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(360, 120);
            this.buttonEdit.Size = new System.Drawing.Size(80, 0);
            this.buttonEdit.TabIndex = 0;
            this.buttonEdit.Text = "Editar";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(280, 120);
            this.buttonDelete.Size = new System.Drawing.Size(80, 0);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "Borrar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(440, 120);
            this.buttonAdd.Size = new System.Drawing.Size(80, 0);
            this.buttonAdd.Text = "Imprimir";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(520, 120);
            this.buttonDetail.Size = new System.Drawing.Size(80, 0);
            this.buttonDetail.TabIndex = 3;
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // tabPageProductInfo
            // 
            this.tabPageProductInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageProductInfo.Controls.Add(this.panelDocumentProductsInt);
            this.tabPageProductInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageProductInfo.Name = "tabPageProductInfo";
            this.tabPageProductInfo.Size = new System.Drawing.Size(768, 147);
            this.tabPageProductInfo.TabIndex = 1;
            this.tabPageProductInfo.Text = "Productos del Documento";
            // 
            // panelDocumentProductsInt
            // 
            this.panelDocumentProductsInt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDocumentProductsInt.Controls.Add(this.chkBoxSchShowProducts);
            this.panelDocumentProductsInt.Controls.Add(this.lblBtnSchProductID);
            this.panelDocumentProductsInt.Controls.Add(this.cmbSchProductStatusID);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchProductStatusID);
            this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchSerialNumber);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchExpirationDate);
            this.panelDocumentProductsInt.Controls.Add(this.separator4);
            this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchProductCode);
            this.panelDocumentProductsInt.Controls.Add(this.mskTxtSchProductID);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchProductBasicInfo);
            this.panelDocumentProductsInt.Controls.Add(this.separator5);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchExpirationDateMin);
            this.panelDocumentProductsInt.Controls.Add(this.dtpSchExpirationDateMax);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchProductCode);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchSerialNumber);
            this.panelDocumentProductsInt.Controls.Add(this.dtpSchExpirationDateMin);
            this.panelDocumentProductsInt.Controls.Add(this.lblSchExpirationDateMax);
            this.panelDocumentProductsInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDocumentProductsInt.Location = new System.Drawing.Point(0, 0);
            this.panelDocumentProductsInt.Name = "panelDocumentProductsInt";
            this.panelDocumentProductsInt.Size = new System.Drawing.Size(768, 147);
            this.panelDocumentProductsInt.TabIndex = 2;
            // 
            // chkBoxSchShowProducts
            // 
            this.chkBoxSchShowProducts.Location = new System.Drawing.Point(519, 81);
            this.chkBoxSchShowProducts.Name = "chkBoxSchShowProducts";
            this.chkBoxSchShowProducts.Size = new System.Drawing.Size(184, 16);
            this.chkBoxSchShowProducts.TabIndex = 7;
            this.chkBoxSchShowProducts.Text = "Desglosar Oden por Productos";
            // 
            // lblBtnSchProductID
            // 
            this.lblBtnSchProductID.Cancel = false;
            this.lblBtnSchProductID.Control = this.mskTxtSchProductID;
            this.lblBtnSchProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnSchProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSchProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSchProductID.Location = new System.Drawing.Point(12, 28);
            this.lblBtnSchProductID.Name = "lblBtnSchProductID";
            this.lblBtnSchProductID.ParentForm = this;
            this.lblBtnSchProductID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnSchProductID.TabIndex = 0;
            this.lblBtnSchProductID.Text = "Id Producto";
            // 
            // mskTxtSchProductID
            // 
            this.mskTxtSchProductID.AllowBlank = true;
            this.mskTxtSchProductID.AllowQuotes = false;
            this.mskTxtSchProductID.ExpErrorMessage = "";
            this.mskTxtSchProductID.Expression = "";
            this.mskTxtSchProductID.ForceValidation = false;
            this.mskTxtSchProductID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtSchProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtSchProductID.Max = 1.7976931348623157E+308;
            this.mskTxtSchProductID.Min = 0;
            this.mskTxtSchProductID.Name = "mskTxtSchProductID";
            this.mskTxtSchProductID.RangeValidator = false;
            this.mskTxtSchProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchProductID.TabIndex = 1;
            this.mskTxtSchProductID.Leave += new System.EventHandler(this.mskTxtSchProductID_Leave);
            this.mskTxtSchProductID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchProductID_KeyDown);
            // 
            // cmbSchProductStatusID
            // 
            this.cmbSchProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchProductStatusID.Location = new System.Drawing.Point(364, 29);
            this.cmbSchProductStatusID.Name = "cmbSchProductStatusID";
            this.cmbSchProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchProductStatusID.TabIndex = 3;
            // 
            // lblSchProductStatusID
            // 
            this.lblSchProductStatusID.AutoSize = true;
            this.lblSchProductStatusID.Location = new System.Drawing.Point(264, 31);
            this.lblSchProductStatusID.Name = "lblSchProductStatusID";
            this.lblSchProductStatusID.Size = new System.Drawing.Size(45, 13);
            this.lblSchProductStatusID.TabIndex = 91;
            this.lblSchProductStatusID.Text = "Estatus:";
            // 
            // mskTxtSchSerialNumber
            // 
            this.mskTxtSchSerialNumber.AllowBlank = true;
            this.mskTxtSchSerialNumber.AllowQuotes = false;
            this.mskTxtSchSerialNumber.ExpErrorMessage = "";
            this.mskTxtSchSerialNumber.Expression = "";
            this.mskTxtSchSerialNumber.ForceValidation = false;
            this.mskTxtSchSerialNumber.Location = new System.Drawing.Point(364, 53);
            this.mskTxtSchSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSchSerialNumber.Max = 1.7976931348623157E+308;
            this.mskTxtSchSerialNumber.Min = 0;
            this.mskTxtSchSerialNumber.Name = "mskTxtSchSerialNumber";
            this.mskTxtSchSerialNumber.RangeValidator = false;
            this.mskTxtSchSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchSerialNumber.TabIndex = 4;
            // 
            // lblSchExpirationDate
            // 
            this.lblSchExpirationDate.AutoSize = true;
            this.lblSchExpirationDate.Location = new System.Drawing.Point(511, 7);
            this.lblSchExpirationDate.Name = "lblSchExpirationDate";
            this.lblSchExpirationDate.Size = new System.Drawing.Size(105, 13);
            this.lblSchExpirationDate.TabIndex = 81;
            this.lblSchExpirationDate.Text = "Fecha de caducidad";
            // 
            // separator4
            // 
            this.separator4.Location = new System.Drawing.Point(559, 12);
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(200, 4);
            this.separator4.TabIndex = 82;
            this.separator4.TabStop = false;
            // 
            // mskTxtSchProductCode
            // 
            this.mskTxtSchProductCode.AllowBlank = true;
            this.mskTxtSchProductCode.AllowQuotes = false;
            this.mskTxtSchProductCode.ExpErrorMessage = "";
            this.mskTxtSchProductCode.Expression = "";
            this.mskTxtSchProductCode.ForceValidation = false;
            this.mskTxtSchProductCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtSchProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSchProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtSchProductCode.Min = 0;
            this.mskTxtSchProductCode.Name = "mskTxtSchProductCode";
            this.mskTxtSchProductCode.RangeValidator = false;
            this.mskTxtSchProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchProductCode.TabIndex = 2;
            this.mskTxtSchProductCode.Leave += new System.EventHandler(this.mskTxtSchProductCode_Leave);
            this.mskTxtSchProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtSchProductCode_KeyDown);
            // 
            // lblSchProductBasicInfo
            // 
            this.lblSchProductBasicInfo.AutoSize = true;
            this.lblSchProductBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblSchProductBasicInfo.Name = "lblSchProductBasicInfo";
            this.lblSchProductBasicInfo.Size = new System.Drawing.Size(149, 13);
            this.lblSchProductBasicInfo.TabIndex = 72;
            this.lblSchProductBasicInfo.Text = "Datos Generales del Producto";
            // 
            // separator5
            // 
            this.separator5.Location = new System.Drawing.Point(55, 12);
            this.separator5.Name = "separator5";
            this.separator5.Size = new System.Drawing.Size(449, 4);
            this.separator5.TabIndex = 71;
            this.separator5.TabStop = false;
            // 
            // lblSchExpirationDateMin
            // 
            this.lblSchExpirationDateMin.AutoSize = true;
            this.lblSchExpirationDateMin.Location = new System.Drawing.Point(516, 31);
            this.lblSchExpirationDateMin.Name = "lblSchExpirationDateMin";
            this.lblSchExpirationDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblSchExpirationDateMin.TabIndex = 83;
            this.lblSchExpirationDateMin.Text = "Fecha Mínima:";
            // 
            // dtpSchExpirationDateMax
            // 
            this.dtpSchExpirationDateMax.Checked = false;
            this.dtpSchExpirationDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchExpirationDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchExpirationDateMax.Location = new System.Drawing.Point(616, 53);
            this.dtpSchExpirationDateMax.Name = "dtpSchExpirationDateMax";
            this.dtpSchExpirationDateMax.ShowCheckBox = true;
            this.dtpSchExpirationDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpSchExpirationDateMax.TabIndex = 6;
            // 
            // lblSchProductCode
            // 
            this.lblSchProductCode.AutoSize = true;
            this.lblSchProductCode.Location = new System.Drawing.Point(12, 55);
            this.lblSchProductCode.Name = "lblSchProductCode";
            this.lblSchProductCode.Size = new System.Drawing.Size(43, 13);
            this.lblSchProductCode.TabIndex = 76;
            this.lblSchProductCode.Text = "Código:";
            // 
            // lblSchSerialNumber
            // 
            this.lblSchSerialNumber.AutoSize = true;
            this.lblSchSerialNumber.Location = new System.Drawing.Point(264, 55);
            this.lblSchSerialNumber.Name = "lblSchSerialNumber";
            this.lblSchSerialNumber.Size = new System.Drawing.Size(77, 13);
            this.lblSchSerialNumber.TabIndex = 80;
            this.lblSchSerialNumber.Text = "Núm. de Serie:";
            // 
            // dtpSchExpirationDateMin
            // 
            this.dtpSchExpirationDateMin.Checked = false;
            this.dtpSchExpirationDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchExpirationDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchExpirationDateMin.Location = new System.Drawing.Point(616, 29);
            this.dtpSchExpirationDateMin.Name = "dtpSchExpirationDateMin";
            this.dtpSchExpirationDateMin.ShowCheckBox = true;
            this.dtpSchExpirationDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpSchExpirationDateMin.TabIndex = 5;
            this.dtpSchExpirationDateMin.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
            // 
            // lblSchExpirationDateMax
            // 
            this.lblSchExpirationDateMax.AutoSize = true;
            this.lblSchExpirationDateMax.Location = new System.Drawing.Point(516, 55);
            this.lblSchExpirationDateMax.Name = "lblSchExpirationDateMax";
            this.lblSchExpirationDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblSchExpirationDateMax.TabIndex = 84;
            this.lblSchExpirationDateMax.Text = "Fecha Máxima:";
            // 
            // panelBasicInfoInt
            // 
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchProject);
            this.panelBasicInfoInt.Controls.Add(this.lblSchProject);
            this.panelBasicInfoInt.Controls.Add(this.panelSchInternational);
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchInternalDocument);
            this.panelBasicInfoInt.Controls.Add(this.lblSchInternalDocument);
            this.panelBasicInfoInt.Controls.Add(this.lblSchInvoiceCode);
            this.panelBasicInfoInt.Controls.Add(this.lblSchDestinatedWarehouse);
            this.panelBasicInfoInt.Controls.Add(this.lblBtnSchSourceID);
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchInvoiceCode);
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchIODocCode);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchType);
            this.panelBasicInfoInt.Controls.Add(this.lblSchType);
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchSourceID);
            this.panelBasicInfoInt.Controls.Add(this.mskTxtSchCode);
            this.panelBasicInfoInt.Controls.Add(this.lblSchBasicInfo);
            this.panelBasicInfoInt.Controls.Add(this.separator3);
            this.panelBasicInfoInt.Controls.Add(this.lblSchCreateDateMin);
            this.panelBasicInfoInt.Controls.Add(this.dtpSchPromRecepDateMax);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchStatus);
            this.panelBasicInfoInt.Controls.Add(this.lblSchTransport);
            this.panelBasicInfoInt.Controls.Add(this.dtpSchPromRecepDateMin);
            this.panelBasicInfoInt.Controls.Add(this.lblSchCreateDateMax);
            this.panelBasicInfoInt.Controls.Add(this.lblSchCode);
            this.panelBasicInfoInt.Controls.Add(this.lblSchStatus);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchTransportID);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchSourceWarehouseID);
            this.panelBasicInfoInt.Controls.Add(this.lblSchSourceWarehouseID);
            this.panelBasicInfoInt.Controls.Add(this.cmbSchDestinatedWarehouseID);
            this.panelBasicInfoInt.Controls.Add(this.lblSchIODocCode);
            this.panelBasicInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicInfoInt.Location = new System.Drawing.Point(0, 0);
            this.panelBasicInfoInt.Name = "panelBasicInfoInt";
            this.panelBasicInfoInt.Size = new System.Drawing.Size(768, 147);
            this.panelBasicInfoInt.TabIndex = 49;
            // 
            // mskTxtSchProject
            // 
            this.mskTxtSchProject.AllowBlank = true;
            this.mskTxtSchProject.AllowQuotes = false;
            this.mskTxtSchProject.ExpErrorMessage = "";
            this.mskTxtSchProject.Expression = "";
            this.mskTxtSchProject.ForceValidation = false;
            this.mskTxtSchProject.Location = new System.Drawing.Point(616, 101);
            this.mskTxtSchProject.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSchProject.Max = 1.7976931348623157E+308;
            this.mskTxtSchProject.Min = 0;
            this.mskTxtSchProject.Name = "mskTxtSchProject";
            this.mskTxtSchProject.RangeValidator = false;
            this.mskTxtSchProject.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchProject.TabIndex = 12;
            // 
            // lblSchProject
            // 
            this.lblSchProject.AutoSize = true;
            this.lblSchProject.Location = new System.Drawing.Point(516, 103);
            this.lblSchProject.Name = "lblSchProject";
            this.lblSchProject.Size = new System.Drawing.Size(52, 13);
            this.lblSchProject.TabIndex = 210;
            this.lblSchProject.Text = "Proyecto:";
            // 
            // panelSchInternational
            // 
            this.panelSchInternational.Controls.Add(this.mskTxtSchPedimento);
            this.panelSchInternational.Controls.Add(this.lblSchPedimento);
            this.panelSchInternational.Controls.Add(this.cmbSchIncomingPortID);
            this.panelSchInternational.Controls.Add(this.lblSchIncomingPort);
            this.panelSchInternational.Enabled = false;
            this.panelSchInternational.Location = new System.Drawing.Point(514, 50);
            this.panelSchInternational.Name = "panelSchInternational";
            this.panelSchInternational.Size = new System.Drawing.Size(246, 48);
            this.panelSchInternational.TabIndex = 208;
            // 
            // mskTxtSchPedimento
            // 
            this.mskTxtSchPedimento.AllowBlank = true;
            this.mskTxtSchPedimento.AllowQuotes = false;
            this.mskTxtSchPedimento.ExpErrorMessage = "";
            this.mskTxtSchPedimento.Expression = "";
            this.mskTxtSchPedimento.ForceValidation = false;
            this.mskTxtSchPedimento.Location = new System.Drawing.Point(102, 1);
            this.mskTxtSchPedimento.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSchPedimento.Max = 1.7976931348623157E+308;
            this.mskTxtSchPedimento.Min = 0;
            this.mskTxtSchPedimento.Name = "mskTxtSchPedimento";
            this.mskTxtSchPedimento.RangeValidator = false;
            this.mskTxtSchPedimento.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchPedimento.TabIndex = 0;
            // 
            // lblSchPedimento
            // 
            this.lblSchPedimento.AutoSize = true;
            this.lblSchPedimento.Location = new System.Drawing.Point(2, 3);
            this.lblSchPedimento.Name = "lblSchPedimento";
            this.lblSchPedimento.Size = new System.Drawing.Size(60, 13);
            this.lblSchPedimento.TabIndex = 207;
            this.lblSchPedimento.Text = "Pedimento:";
            // 
            // cmbSchIncomingPortID
            // 
            this.cmbSchIncomingPortID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchIncomingPortID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchIncomingPortID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchIncomingPortID.Location = new System.Drawing.Point(102, 25);
            this.cmbSchIncomingPortID.Name = "cmbSchIncomingPortID";
            this.cmbSchIncomingPortID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchIncomingPortID.TabIndex = 1;
            // 
            // lblSchIncomingPort
            // 
            this.lblSchIncomingPort.AutoSize = true;
            this.lblSchIncomingPort.Location = new System.Drawing.Point(2, 27);
            this.lblSchIncomingPort.Name = "lblSchIncomingPort";
            this.lblSchIncomingPort.Size = new System.Drawing.Size(96, 13);
            this.lblSchIncomingPort.TabIndex = 204;
            this.lblSchIncomingPort.Text = "Puerto de Entrada:";
            // 
            // mskTxtSchInternalDocument
            // 
            this.mskTxtSchInternalDocument.AllowBlank = true;
            this.mskTxtSchInternalDocument.AllowQuotes = false;
            this.mskTxtSchInternalDocument.ExpErrorMessage = "";
            this.mskTxtSchInternalDocument.Expression = "";
            this.mskTxtSchInternalDocument.ForceValidation = false;
            this.mskTxtSchInternalDocument.Location = new System.Drawing.Point(112, 125);
            this.mskTxtSchInternalDocument.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSchInternalDocument.Max = 1.7976931348623157E+308;
            this.mskTxtSchInternalDocument.MaxLength = 32;
            this.mskTxtSchInternalDocument.Min = 0;
            this.mskTxtSchInternalDocument.Name = "mskTxtSchInternalDocument";
            this.mskTxtSchInternalDocument.RangeValidator = false;
            this.mskTxtSchInternalDocument.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchInternalDocument.TabIndex = 5;
            // 
            // lblSchInternalDocument
            // 
            this.lblSchInternalDocument.AutoSize = true;
            this.lblSchInternalDocument.Location = new System.Drawing.Point(12, 127);
            this.lblSchInternalDocument.Name = "lblSchInternalDocument";
            this.lblSchInternalDocument.Size = new System.Drawing.Size(101, 13);
            this.lblSchInternalDocument.TabIndex = 205;
            this.lblSchInternalDocument.Text = "Documento Interno:";
            // 
            // lblSchInvoiceCode
            // 
            this.lblSchInvoiceCode.AutoSize = true;
            this.lblSchInvoiceCode.Location = new System.Drawing.Point(516, 31);
            this.lblSchInvoiceCode.Name = "lblSchInvoiceCode";
            this.lblSchInvoiceCode.Size = new System.Drawing.Size(71, 13);
            this.lblSchInvoiceCode.TabIndex = 200;
            this.lblSchInvoiceCode.Text = "Folio Factura:";
            // 
            // lblSchDestinatedWarehouse
            // 
            this.lblSchDestinatedWarehouse.AutoSize = true;
            this.lblSchDestinatedWarehouse.Location = new System.Drawing.Point(12, 103);
            this.lblSchDestinatedWarehouse.Name = "lblSchDestinatedWarehouse";
            this.lblSchDestinatedWarehouse.Size = new System.Drawing.Size(90, 13);
            this.lblSchDestinatedWarehouse.TabIndex = 76;
            this.lblSchDestinatedWarehouse.Text = "Almacén Destino:";
            // 
            // lblBtnSchSourceID
            // 
            this.lblBtnSchSourceID.Cancel = false;
            this.lblBtnSchSourceID.Control = this.mskTxtSchSourceID;
            this.lblBtnSchSourceID.DialogAssemblyClass = null;
            this.lblBtnSchSourceID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSchSourceID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSchSourceID.Enabled = false;
            this.lblBtnSchSourceID.Location = new System.Drawing.Point(12, 77);
            this.lblBtnSchSourceID.Name = "lblBtnSchSourceID";
            this.lblBtnSchSourceID.ParentForm = this;
            this.lblBtnSchSourceID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnSchSourceID.TabIndex = 2;
            this.lblBtnSchSourceID.Text = "Id Origen";
            this.lblBtnSchSourceID.OpenToReturn += new System.EventHandler(this.lblBtnSchSourceID_OpenToReturn);
            this.lblBtnSchSourceID.Click += new System.EventHandler(this.lblBtnSchSourceID_Click);
            // 
            // mskTxtSchSourceID
            // 
            this.mskTxtSchSourceID.AllowBlank = true;
            this.mskTxtSchSourceID.AllowQuotes = false;
            this.mskTxtSchSourceID.ExpErrorMessage = "";
            this.mskTxtSchSourceID.Expression = "";
            this.mskTxtSchSourceID.ForceValidation = false;
            this.mskTxtSchSourceID.Location = new System.Drawing.Point(112, 77);
            this.mskTxtSchSourceID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtSchSourceID.Max = 1.7976931348623157E+308;
            this.mskTxtSchSourceID.Min = 0;
            this.mskTxtSchSourceID.Name = "mskTxtSchSourceID";
            this.mskTxtSchSourceID.RangeValidator = false;
            this.mskTxtSchSourceID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchSourceID.TabIndex = 3;
            // 
            // mskTxtSchInvoiceCode
            // 
            this.mskTxtSchInvoiceCode.AllowBlank = true;
            this.mskTxtSchInvoiceCode.AllowQuotes = false;
            this.mskTxtSchInvoiceCode.ExpErrorMessage = "";
            this.mskTxtSchInvoiceCode.Expression = "";
            this.mskTxtSchInvoiceCode.ForceValidation = false;
            this.mskTxtSchInvoiceCode.Location = new System.Drawing.Point(616, 29);
            this.mskTxtSchInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSchInvoiceCode.Max = 1.7976931348623157E+308;
            this.mskTxtSchInvoiceCode.Min = 0;
            this.mskTxtSchInvoiceCode.Name = "mskTxtSchInvoiceCode";
            this.mskTxtSchInvoiceCode.RangeValidator = false;
            this.mskTxtSchInvoiceCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchInvoiceCode.TabIndex = 11;
            // 
            // mskTxtSchIODocCode
            // 
            this.mskTxtSchIODocCode.AllowBlank = true;
            this.mskTxtSchIODocCode.AllowQuotes = false;
            this.mskTxtSchIODocCode.ExpErrorMessage = "";
            this.mskTxtSchIODocCode.Expression = "";
            this.mskTxtSchIODocCode.ForceValidation = false;
            this.mskTxtSchIODocCode.Location = new System.Drawing.Point(364, 77);
            this.mskTxtSchIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSchIODocCode.Max = 1.7976931348623157E+308;
            this.mskTxtSchIODocCode.Min = 0;
            this.mskTxtSchIODocCode.Name = "mskTxtSchIODocCode";
            this.mskTxtSchIODocCode.RangeValidator = false;
            this.mskTxtSchIODocCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchIODocCode.TabIndex = 8;
            // 
            // cmbSchType
            // 
            this.cmbSchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchType.DropDownWidth = 280;
            this.cmbSchType.Location = new System.Drawing.Point(112, 53);
            this.cmbSchType.Name = "cmbSchType";
            this.cmbSchType.Size = new System.Drawing.Size(140, 21);
            this.cmbSchType.TabIndex = 1;
            this.cmbSchType.SelectedIndexChanged += new System.EventHandler(this.cmbSchType_SelectedIndexChanged);
            // 
            // lblSchType
            // 
            this.lblSchType.AutoSize = true;
            this.lblSchType.Location = new System.Drawing.Point(12, 55);
            this.lblSchType.Name = "lblSchType";
            this.lblSchType.Size = new System.Drawing.Size(56, 13);
            this.lblSchType.TabIndex = 66;
            this.lblSchType.Text = "Concepto:";
            // 
            // mskTxtSchCode
            // 
            this.mskTxtSchCode.AllowBlank = true;
            this.mskTxtSchCode.AllowQuotes = false;
            this.mskTxtSchCode.ExpErrorMessage = "";
            this.mskTxtSchCode.Expression = "";
            this.mskTxtSchCode.ForceValidation = false;
            this.mskTxtSchCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtSchCode.Max = 1.7976931348623157E+308;
            this.mskTxtSchCode.Min = 0;
            this.mskTxtSchCode.Name = "mskTxtSchCode";
            this.mskTxtSchCode.RangeValidator = false;
            this.mskTxtSchCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchCode.TabIndex = 0;
            // 
            // lblSchBasicInfo
            // 
            this.lblSchBasicInfo.AutoSize = true;
            this.lblSchBasicInfo.Location = new System.Drawing.Point(6, 7);
            this.lblSchBasicInfo.Name = "lblSchBasicInfo";
            this.lblSchBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblSchBasicInfo.TabIndex = 49;
            this.lblSchBasicInfo.Text = "Datos Generales";
            // 
            // separator3
            // 
            this.separator3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separator3.Location = new System.Drawing.Point(44, 12);
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(716, 4);
            this.separator3.TabIndex = 48;
            this.separator3.TabStop = false;
            // 
            // lblSchCreateDateMin
            // 
            this.lblSchCreateDateMin.AutoSize = true;
            this.lblSchCreateDateMin.Location = new System.Drawing.Point(264, 103);
            this.lblSchCreateDateMin.Name = "lblSchCreateDateMin";
            this.lblSchCreateDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblSchCreateDateMin.TabIndex = 62;
            this.lblSchCreateDateMin.Text = "Fecha Mínima:";
            // 
            // dtpSchPromRecepDateMax
            // 
            this.dtpSchPromRecepDateMax.Checked = false;
            this.dtpSchPromRecepDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchPromRecepDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchPromRecepDateMax.Location = new System.Drawing.Point(364, 125);
            this.dtpSchPromRecepDateMax.Name = "dtpSchPromRecepDateMax";
            this.dtpSchPromRecepDateMax.ShowCheckBox = true;
            this.dtpSchPromRecepDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpSchPromRecepDateMax.TabIndex = 10;
            // 
            // cmbSchStatus
            // 
            this.cmbSchStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchStatus.Location = new System.Drawing.Point(364, 53);
            this.cmbSchStatus.Name = "cmbSchStatus";
            this.cmbSchStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbSchStatus.TabIndex = 7;
            // 
            // lblSchTransport
            // 
            this.lblSchTransport.AutoSize = true;
            this.lblSchTransport.Location = new System.Drawing.Point(264, 31);
            this.lblSchTransport.Name = "lblSchTransport";
            this.lblSchTransport.Size = new System.Drawing.Size(61, 13);
            this.lblSchTransport.TabIndex = 58;
            this.lblSchTransport.Text = "Transporte:";
            // 
            // dtpSchPromRecepDateMin
            // 
            this.dtpSchPromRecepDateMin.Checked = false;
            this.dtpSchPromRecepDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchPromRecepDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchPromRecepDateMin.Location = new System.Drawing.Point(364, 101);
            this.dtpSchPromRecepDateMin.Name = "dtpSchPromRecepDateMin";
            this.dtpSchPromRecepDateMin.ShowCheckBox = true;
            this.dtpSchPromRecepDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpSchPromRecepDateMin.TabIndex = 9;
            this.dtpSchPromRecepDateMin.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
            // 
            // lblSchCreateDateMax
            // 
            this.lblSchCreateDateMax.AutoSize = true;
            this.lblSchCreateDateMax.Location = new System.Drawing.Point(264, 127);
            this.lblSchCreateDateMax.Name = "lblSchCreateDateMax";
            this.lblSchCreateDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblSchCreateDateMax.TabIndex = 63;
            this.lblSchCreateDateMax.Text = "Fecha Máxima:";
            // 
            // lblSchCode
            // 
            this.lblSchCode.AutoSize = true;
            this.lblSchCode.Location = new System.Drawing.Point(12, 31);
            this.lblSchCode.Name = "lblSchCode";
            this.lblSchCode.Size = new System.Drawing.Size(94, 13);
            this.lblSchCode.TabIndex = 51;
            this.lblSchCode.Text = "Número de Orden:";
            // 
            // lblSchStatus
            // 
            this.lblSchStatus.AutoSize = true;
            this.lblSchStatus.Location = new System.Drawing.Point(264, 55);
            this.lblSchStatus.Name = "lblSchStatus";
            this.lblSchStatus.Size = new System.Drawing.Size(45, 13);
            this.lblSchStatus.TabIndex = 54;
            this.lblSchStatus.Text = "Estatus:";
            // 
            // cmbSchTransportID
            // 
            this.cmbSchTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchTransportID.Location = new System.Drawing.Point(364, 29);
            this.cmbSchTransportID.Name = "cmbSchTransportID";
            this.cmbSchTransportID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchTransportID.TabIndex = 6;
            // 
            // cmbSchSourceWarehouseID
            // 
            this.cmbSchSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchSourceWarehouseID.DropDownWidth = 280;
            this.cmbSchSourceWarehouseID.Location = new System.Drawing.Point(112, 77);
            this.cmbSchSourceWarehouseID.Name = "cmbSchSourceWarehouseID";
            this.cmbSchSourceWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchSourceWarehouseID.TabIndex = 4;
            this.cmbSchSourceWarehouseID.Visible = false;
            // 
            // lblSchSourceWarehouseID
            // 
            this.lblSchSourceWarehouseID.AutoSize = true;
            this.lblSchSourceWarehouseID.Location = new System.Drawing.Point(12, 79);
            this.lblSchSourceWarehouseID.Name = "lblSchSourceWarehouseID";
            this.lblSchSourceWarehouseID.Size = new System.Drawing.Size(85, 13);
            this.lblSchSourceWarehouseID.TabIndex = 198;
            this.lblSchSourceWarehouseID.Text = "Almacén Origen:";
            this.lblSchSourceWarehouseID.Visible = false;
            // 
            // cmbSchDestinatedWarehouseID
            // 
            this.cmbSchDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchDestinatedWarehouseID.DropDownWidth = 280;
            this.cmbSchDestinatedWarehouseID.Location = new System.Drawing.Point(112, 101);
            this.cmbSchDestinatedWarehouseID.Name = "cmbSchDestinatedWarehouseID";
            this.cmbSchDestinatedWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbSchDestinatedWarehouseID.TabIndex = 4;
            this.cmbSchDestinatedWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbSchDestinatedWarehouseID_SelectedIndexChanged);
            // 
            // lblSchIODocCode
            // 
            this.lblSchIODocCode.AutoSize = true;
            this.lblSchIODocCode.Location = new System.Drawing.Point(264, 79);
            this.lblSchIODocCode.Name = "lblSchIODocCode";
            this.lblSchIODocCode.Size = new System.Drawing.Size(96, 13);
            this.lblSchIODocCode.TabIndex = 199;
            this.lblSchIODocCode.Text = "Doc. Relacionado:";
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetProductDetail
            // 
            this.dgdDetProductDetail.AllowExport = true;
            this.dgdDetProductDetail.AllowImport = false;
            this.dgdDetProductDetail.AllowNewRow = true;
            this.dgdDetProductDetail.AllowPrint = false;
            this.dgdDetProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductDetail.CaptionVisible = false;
            this.dgdDetProductDetail.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Inline;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Complete;
            dataHelper1.Status = Pritelor.Api.Database.Status.Available;
            this.dgdDetProductDetail.DataHelper = dataHelper1;
            this.dgdDetProductDetail.DataMember = "";
            this.dgdDetProductDetail.DefaultName = null;
            this.dgdDetProductDetail.DeleteCommand = null;
            this.dgdDetProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductDetail.InsertCommand = null;
            this.dgdDetProductDetail.KeyColumnIndex = 0;
            this.dgdDetProductDetail.Location = new System.Drawing.Point(16, 24);
            this.dgdDetProductDetail.Name = "dgdDetProductDetail";
            this.dgdDetProductDetail.PrintTemplate = null;
            this.dgdDetProductDetail.ReadOnly = true;
            this.dgdDetProductDetail.SingleSelect = false;
            this.dgdDetProductDetail.Size = new System.Drawing.Size(758, 323);
            this.dgdDetProductDetail.SqlCommand = null;
            this.dgdDetProductDetail.TabIndex = 0;
            this.dgdDetProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle163,
            this.dataGridTableStyle158,
            this.dataGridTableStyle153,
            this.dataGridTableStyle148,
            this.dataGridTableStyle143,
            this.dataGridTableStyle138,
            this.dataGridTableStyle133,
            this.dataGridTableStyle128,
            this.dataGridTableStyle118,
            this.dataGridTableStyle113,
            this.dataGridTableStyle108,
            this.dataGridTableStyle103,
            this.dataGridTableStyle98,
            this.dataGridTableStyle93,
            this.dataGridTableStyle88,
            this.dataGridTableStyle83,
            this.dataGridTableStyle77,
            this.dataGridTableStyle20,
            this.dataGridTableStyle21,
            this.dataGridTableStyle23,
            this.dataGridTableStyle24,
            this.dataGridTableStyle25,
            this.dataGridTableStyle26,
            this.dataGridTableStyle27,
            this.dataGridTableStyle28,
            this.dataGridTableStyle29,
            this.dataGridTableStyle30,
            this.dataGridTableStyle31,
            this.dataGridTableStyle32,
            this.dataGridTableStyle33,
            this.dataGridTableStyle34,
            this.dataGridTableStyle35,
            this.dataGridTableStyle37,
            this.dataGridTableStyle38,
            this.dataGridTableStyle39,
            this.dataGridTableStyle40,
            this.dataGridTableStyle41,
            this.dataGridTableStyle42,
            this.dataGridTableStyle43,
            this.dataGridTableStyle45,
            this.dataGridTableStyle46,
            this.dataGridTableStyle47,
            this.dataGridTableStyle48,
            this.dataGridTableStyle49,
            this.dataGridTableStyle50,
            this.dataGridTableStyle51,
            this.dataGridTableStyle52,
            this.dataGridTableStyle53,
            this.dataGridTableStyle54,
            this.dataGridTableStyle55,
            this.dataGridTableStyle56,
            this.dataGridTableStyle57,
            this.dataGridTableStyle58,
            this.dataGridTableStyle59,
            this.dataGridTableStyle60,
            this.dataGridTableStyle61,
            this.dataGridTableStyle62,
            this.dataGridTableStyle63,
            this.dataGridTableStyle64,
            this.dataGridTableStyle65,
            this.dataGridTableStyle66,
            this.dataGridTableStyle67,
            this.dataGridTableStyle68,
            this.dataGridTableStyle69,
            this.dataGridTableStyle70,
            this.dataGridTableStyle71,
            this.dataGridTableStyle72,
            this.dataGridTableStyle73,
            this.dataGridTableStyle74,
            this.dataGridTableStyle75,
            this.dataGridTableStyle76});
            this.dgdDetProductDetail.UpdateCommand = null;
            this.dgdDetProductDetail.UseCheckBoxColumn = false;
            this.dgdDetProductDetail.VoidEdit = false;
            // 
            // dataGridTableStyle163
            // 
            this.dataGridTableStyle163.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle163.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle158
            // 
            this.dataGridTableStyle158.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle153
            // 
            this.dataGridTableStyle153.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle148
            // 
            this.dataGridTableStyle148.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle143
            // 
            this.dataGridTableStyle143.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle143.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle138
            // 
            this.dataGridTableStyle138.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle133
            // 
            this.dataGridTableStyle133.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle118
            // 
            this.dataGridTableStyle118.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle103
            // 
            this.dataGridTableStyle103.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle93
            // 
            this.dataGridTableStyle93.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle83
            // 
            this.dataGridTableStyle83.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetProductListTemp
            // 
            this.dgdDetProductListTemp.AllowExport = true;
            this.dgdDetProductListTemp.AllowImport = false;
            this.dgdDetProductListTemp.AllowNewRow = true;
            this.dgdDetProductListTemp.AllowPrint = false;
            this.dgdDetProductListTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductListTemp.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductListTemp.CaptionVisible = false;
            this.dgdDetProductListTemp.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Inline;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Complete;
            dataHelper2.Status = Pritelor.Api.Database.Status.Available;
            this.dgdDetProductListTemp.DataHelper = dataHelper2;
            this.dgdDetProductListTemp.DataMember = "";
            this.dgdDetProductListTemp.DefaultName = null;
            this.dgdDetProductListTemp.DeleteCommand = null;
            this.dgdDetProductListTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductListTemp.InsertCommand = null;
            this.dgdDetProductListTemp.KeyColumnIndex = 0;
            this.dgdDetProductListTemp.Location = new System.Drawing.Point(16, 24);
            this.dgdDetProductListTemp.Name = "dgdDetProductListTemp";
            this.dgdDetProductListTemp.PrintTemplate = null;
            this.dgdDetProductListTemp.ReadOnly = true;
            this.dgdDetProductListTemp.SingleSelect = false;
            this.dgdDetProductListTemp.Size = new System.Drawing.Size(748, 163);
            this.dgdDetProductListTemp.SqlCommand = null;
            this.dgdDetProductListTemp.TabIndex = 0;
            this.dgdDetProductListTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle164,
            this.dataGridTableStyle160,
            this.dataGridTableStyle154,
            this.dataGridTableStyle150,
            this.dataGridTableStyle144,
            this.dataGridTableStyle140,
            this.dataGridTableStyle134,
            this.dataGridTableStyle130,
            this.dataGridTableStyle119,
            this.dataGridTableStyle115,
            this.dataGridTableStyle109,
            this.dataGridTableStyle105,
            this.dataGridTableStyle99,
            this.dataGridTableStyle95,
            this.dataGridTableStyle89,
            this.dataGridTableStyle85,
            this.dataGridTableStyle78,
            this.dataGridTableStyle2,
            this.dataGridTableStyle20,
            this.dataGridTableStyle21,
            this.dataGridTableStyle23,
            this.dataGridTableStyle24,
            this.dataGridTableStyle25,
            this.dataGridTableStyle26,
            this.dataGridTableStyle27,
            this.dataGridTableStyle28,
            this.dataGridTableStyle29,
            this.dataGridTableStyle30,
            this.dataGridTableStyle31,
            this.dataGridTableStyle32,
            this.dataGridTableStyle33,
            this.dataGridTableStyle34,
            this.dataGridTableStyle35,
            this.dataGridTableStyle37,
            this.dataGridTableStyle38,
            this.dataGridTableStyle39,
            this.dataGridTableStyle40,
            this.dataGridTableStyle41,
            this.dataGridTableStyle42,
            this.dataGridTableStyle43,
            this.dataGridTableStyle45,
            this.dataGridTableStyle46,
            this.dataGridTableStyle47,
            this.dataGridTableStyle48,
            this.dataGridTableStyle49,
            this.dataGridTableStyle50,
            this.dataGridTableStyle51,
            this.dataGridTableStyle52,
            this.dataGridTableStyle53,
            this.dataGridTableStyle54,
            this.dataGridTableStyle55,
            this.dataGridTableStyle56,
            this.dataGridTableStyle57,
            this.dataGridTableStyle58,
            this.dataGridTableStyle59,
            this.dataGridTableStyle60,
            this.dataGridTableStyle61,
            this.dataGridTableStyle62,
            this.dataGridTableStyle63,
            this.dataGridTableStyle64,
            this.dataGridTableStyle65,
            this.dataGridTableStyle66,
            this.dataGridTableStyle67,
            this.dataGridTableStyle68,
            this.dataGridTableStyle69,
            this.dataGridTableStyle70,
            this.dataGridTableStyle71,
            this.dataGridTableStyle72,
            this.dataGridTableStyle73,
            this.dataGridTableStyle74,
            this.dataGridTableStyle75,
            this.dataGridTableStyle76});
            this.dgdDetProductListTemp.UpdateCommand = null;
            this.dgdDetProductListTemp.UseCheckBoxColumn = false;
            this.dgdDetProductListTemp.VoidEdit = false;
            // 
            // dataGridTableStyle164
            // 
            this.dataGridTableStyle164.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle164.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle160
            // 
            this.dataGridTableStyle160.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle154
            // 
            this.dataGridTableStyle154.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle150
            // 
            this.dataGridTableStyle150.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle144
            // 
            this.dataGridTableStyle144.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle140
            // 
            this.dataGridTableStyle140.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle134
            // 
            this.dataGridTableStyle134.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle130
            // 
            this.dataGridTableStyle130.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle119
            // 
            this.dataGridTableStyle119.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle115
            // 
            this.dataGridTableStyle115.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle109
            // 
            this.dataGridTableStyle109.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle105
            // 
            this.dataGridTableStyle105.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle99
            // 
            this.dataGridTableStyle99.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdTotals
            // 
            this.dgdTotals.AllowExport = true;
            this.dgdTotals.AllowImport = false;
            this.dgdTotals.AllowNewRow = true;
            this.dgdTotals.AllowPrint = false;
            this.dgdTotals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdTotals.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdTotals.CaptionVisible = false;
            this.dgdTotals.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.Inline;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Complete;
            dataHelper3.Status = Pritelor.Api.Database.Status.Available;
            this.dgdTotals.DataHelper = dataHelper3;
            this.dgdTotals.DataMember = "";
            this.dgdTotals.DefaultName = null;
            this.dgdTotals.DeleteCommand = null;
            this.dgdTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdTotals.InsertCommand = null;
            this.dgdTotals.KeyColumnIndex = 0;
            this.dgdTotals.Location = new System.Drawing.Point(0, 16);
            this.dgdTotals.Name = "dgdTotals";
            this.dgdTotals.PrintTemplate = null;
            this.dgdTotals.ReadOnly = true;
            this.dgdTotals.SingleSelect = false;
            this.dgdTotals.Size = new System.Drawing.Size(776, 58);
            this.dgdTotals.SqlCommand = null;
            this.dgdTotals.TabIndex = 127;
            this.dgdTotals.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle165,
            this.dataGridTableStyle162,
            this.dataGridTableStyle156,
            this.dataGridTableStyle149,
            this.dataGridTableStyle147,
            this.dataGridTableStyle141,
            this.dataGridTableStyle135,
            this.dataGridTableStyle132,
            this.dataGridTableStyle121,
            this.dataGridTableStyle114,
            this.dataGridTableStyle112,
            this.dataGridTableStyle106,
            this.dataGridTableStyle100,
            this.dataGridTableStyle97,
            this.dataGridTableStyle91,
            this.dataGridTableStyle84,
            this.dataGridTableStyle81,
            this.dataGridTableStyle44,
            this.dataGridTableStyle36,
            this.dataGridTableStyle3,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16,
            this.dataGridTableStyle17,
            this.dataGridTableStyle18,
            this.dataGridTableStyle40,
            this.dataGridTableStyle39,
            this.dataGridTableStyle38,
            this.dataGridTableStyle37,
            this.dataGridTableStyle35,
            this.dataGridTableStyle34,
            this.dataGridTableStyle33,
            this.dataGridTableStyle32,
            this.dataGridTableStyle31,
            this.dataGridTableStyle30,
            this.dataGridTableStyle29,
            this.dataGridTableStyle28,
            this.dataGridTableStyle27,
            this.dataGridTableStyle26});
            this.dgdTotals.UpdateCommand = null;
            this.dgdTotals.UseCheckBoxColumn = false;
            this.dgdTotals.VoidEdit = false;
            // 
            // dataGridTableStyle165
            // 
            this.dataGridTableStyle165.DataGrid = this.dgdTotals;
            this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle162
            // 
            this.dataGridTableStyle162.DataGrid = this.dgdTotals;
            this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle156
            // 
            this.dataGridTableStyle156.DataGrid = this.dgdTotals;
            this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle149
            // 
            this.dataGridTableStyle149.DataGrid = this.dgdTotals;
            this.dataGridTableStyle149.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle147
            // 
            this.dataGridTableStyle147.DataGrid = this.dgdTotals;
            this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle141
            // 
            this.dataGridTableStyle141.DataGrid = this.dgdTotals;
            this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle135
            // 
            this.dataGridTableStyle135.DataGrid = this.dgdTotals;
            this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle132
            // 
            this.dataGridTableStyle132.DataGrid = this.dgdTotals;
            this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle121
            // 
            this.dataGridTableStyle121.DataGrid = this.dgdTotals;
            this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle114
            // 
            this.dataGridTableStyle114.DataGrid = this.dgdTotals;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle112
            // 
            this.dataGridTableStyle112.DataGrid = this.dgdTotals;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle106
            // 
            this.dataGridTableStyle106.DataGrid = this.dgdTotals;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle100
            // 
            this.dataGridTableStyle100.DataGrid = this.dgdTotals;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = this.dgdTotals;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle91
            // 
            this.dataGridTableStyle91.DataGrid = this.dgdTotals;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle84
            // 
            this.dataGridTableStyle84.DataGrid = this.dgdTotals;
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle81
            // 
            this.dataGridTableStyle81.DataGrid = this.dgdTotals;
            this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle44
            // 
            this.dataGridTableStyle44.DataGrid = this.dgdTotals;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdTotals;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdTotals;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle63
            // 
            this.dataGridTableStyle63.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle69
            // 
            this.dataGridTableStyle69.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle75
            // 
            this.dataGridTableStyle75.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle76
            // 
            this.dataGridTableStyle76.DataGrid = this.dgdDetProductDetail;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetProductTotal
            // 
            this.dgdDetProductTotal.AllowExport = true;
            this.dgdDetProductTotal.AllowImport = false;
            this.dgdDetProductTotal.AllowNewRow = true;
            this.dgdDetProductTotal.AllowPrint = false;
            this.dgdDetProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductTotal.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductTotal.CaptionVisible = false;
            this.dgdDetProductTotal.ColumnHashTable = null;
            dataHelper4.BxsqlDocument = null;
            dataHelper4.BxsqlFile = null;
            dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.Inline;
            dataHelper4.ConnectionUrl = null;
            dataHelper4.Description = null;
            dataHelper4.QueryCommand = "";
            dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Complete;
            dataHelper4.Status = Pritelor.Api.Database.Status.Available;
            this.dgdDetProductTotal.DataHelper = dataHelper4;
            this.dgdDetProductTotal.DataMember = "";
            this.dgdDetProductTotal.DefaultName = null;
            this.dgdDetProductTotal.DeleteCommand = null;
            this.dgdDetProductTotal.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductTotal.InsertCommand = null;
            this.dgdDetProductTotal.KeyColumnIndex = 0;
            this.dgdDetProductTotal.Location = new System.Drawing.Point(16, 367);
            this.dgdDetProductTotal.Name = "dgdDetProductTotal";
            this.dgdDetProductTotal.PrintTemplate = null;
            this.dgdDetProductTotal.ReadOnly = true;
            this.dgdDetProductTotal.SingleSelect = false;
            this.dgdDetProductTotal.Size = new System.Drawing.Size(758, 64);
            this.dgdDetProductTotal.SqlCommand = null;
            this.dgdDetProductTotal.TabIndex = 1;
            this.dgdDetProductTotal.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle166,
            this.dataGridTableStyle159,
            this.dataGridTableStyle157,
            this.dataGridTableStyle152,
            this.dataGridTableStyle146,
            this.dataGridTableStyle139,
            this.dataGridTableStyle136,
            this.dataGridTableStyle129,
            this.dataGridTableStyle122,
            this.dataGridTableStyle117,
            this.dataGridTableStyle111,
            this.dataGridTableStyle104,
            this.dataGridTableStyle101,
            this.dataGridTableStyle94,
            this.dataGridTableStyle92,
            this.dataGridTableStyle86,
            this.dataGridTableStyle79,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16,
            this.dataGridTableStyle17,
            this.dataGridTableStyle18,
            this.dataGridTableStyle40,
            this.dataGridTableStyle39,
            this.dataGridTableStyle38,
            this.dataGridTableStyle37,
            this.dataGridTableStyle35,
            this.dataGridTableStyle34,
            this.dataGridTableStyle33,
            this.dataGridTableStyle32,
            this.dataGridTableStyle31,
            this.dataGridTableStyle30,
            this.dataGridTableStyle29,
            this.dataGridTableStyle28,
            this.dataGridTableStyle27,
            this.dataGridTableStyle26});
            this.dgdDetProductTotal.UpdateCommand = null;
            this.dgdDetProductTotal.UseCheckBoxColumn = false;
            this.dgdDetProductTotal.VoidEdit = false;
            // 
            // dataGridTableStyle166
            // 
            this.dataGridTableStyle166.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle166.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle159
            // 
            this.dataGridTableStyle159.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle157
            // 
            this.dataGridTableStyle157.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle157.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle152
            // 
            this.dataGridTableStyle152.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle146
            // 
            this.dataGridTableStyle146.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle139
            // 
            this.dataGridTableStyle139.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle136
            // 
            this.dataGridTableStyle136.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle129
            // 
            this.dataGridTableStyle129.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle122
            // 
            this.dataGridTableStyle122.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle117
            // 
            this.dataGridTableStyle117.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle86
            // 
            this.dataGridTableStyle86.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdDetProductListTotalsTemp
            // 
            this.dgdDetProductListTotalsTemp.AllowExport = true;
            this.dgdDetProductListTotalsTemp.AllowImport = false;
            this.dgdDetProductListTotalsTemp.AllowNewRow = true;
            this.dgdDetProductListTotalsTemp.AllowPrint = false;
            this.dgdDetProductListTotalsTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductListTotalsTemp.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductListTotalsTemp.CaptionVisible = false;
            this.dgdDetProductListTotalsTemp.ColumnHashTable = null;
            dataHelper5.BxsqlDocument = null;
            dataHelper5.BxsqlFile = null;
            dataHelper5.ConnectionType = Pritelor.Api.Database.ConnectionType.Inline;
            dataHelper5.ConnectionUrl = null;
            dataHelper5.Description = null;
            dataHelper5.QueryCommand = "";
            dataHelper5.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Complete;
            dataHelper5.Status = Pritelor.Api.Database.Status.Available;
            this.dgdDetProductListTotalsTemp.DataHelper = dataHelper5;
            this.dgdDetProductListTotalsTemp.DataMember = "";
            this.dgdDetProductListTotalsTemp.DefaultName = null;
            this.dgdDetProductListTotalsTemp.DeleteCommand = null;
            this.dgdDetProductListTotalsTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductListTotalsTemp.InsertCommand = null;
            this.dgdDetProductListTotalsTemp.KeyColumnIndex = 0;
            this.dgdDetProductListTotalsTemp.Location = new System.Drawing.Point(16, 208);
            this.dgdDetProductListTotalsTemp.Name = "dgdDetProductListTotalsTemp";
            this.dgdDetProductListTotalsTemp.PrintTemplate = null;
            this.dgdDetProductListTotalsTemp.ReadOnly = true;
            this.dgdDetProductListTotalsTemp.SingleSelect = false;
            this.dgdDetProductListTotalsTemp.Size = new System.Drawing.Size(748, 56);
            this.dgdDetProductListTotalsTemp.SqlCommand = null;
            this.dgdDetProductListTotalsTemp.TabIndex = 1;
            this.dgdDetProductListTotalsTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle167,
            this.dataGridTableStyle161,
            this.dataGridTableStyle155,
            this.dataGridTableStyle151,
            this.dataGridTableStyle145,
            this.dataGridTableStyle142,
            this.dataGridTableStyle137,
            this.dataGridTableStyle131,
            this.dataGridTableStyle120,
            this.dataGridTableStyle116,
            this.dataGridTableStyle110,
            this.dataGridTableStyle107,
            this.dataGridTableStyle102,
            this.dataGridTableStyle96,
            this.dataGridTableStyle90,
            this.dataGridTableStyle87,
            this.dataGridTableStyle80,
            this.dataGridTableStyle12,
            this.dataGridTableStyle13,
            this.dataGridTableStyle14,
            this.dataGridTableStyle15,
            this.dataGridTableStyle16,
            this.dataGridTableStyle17,
            this.dataGridTableStyle18,
            this.dataGridTableStyle40,
            this.dataGridTableStyle39,
            this.dataGridTableStyle38,
            this.dataGridTableStyle37,
            this.dataGridTableStyle35,
            this.dataGridTableStyle34,
            this.dataGridTableStyle33,
            this.dataGridTableStyle32,
            this.dataGridTableStyle31,
            this.dataGridTableStyle30,
            this.dataGridTableStyle29,
            this.dataGridTableStyle28,
            this.dataGridTableStyle27,
            this.dataGridTableStyle26});
            this.dgdDetProductListTotalsTemp.UpdateCommand = null;
            this.dgdDetProductListTotalsTemp.UseCheckBoxColumn = false;
            this.dgdDetProductListTotalsTemp.VoidEdit = false;
            // 
            // dataGridTableStyle167
            // 
            this.dataGridTableStyle167.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle167.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle161
            // 
            this.dataGridTableStyle161.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle155
            // 
            this.dataGridTableStyle155.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle155.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle151
            // 
            this.dataGridTableStyle151.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle145
            // 
            this.dataGridTableStyle145.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle142
            // 
            this.dataGridTableStyle142.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle137
            // 
            this.dataGridTableStyle137.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle137.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle131
            // 
            this.dataGridTableStyle131.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle120
            // 
            this.dataGridTableStyle120.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle116
            // 
            this.dataGridTableStyle116.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle110
            // 
            this.dataGridTableStyle110.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle107
            // 
            this.dataGridTableStyle107.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle96
            // 
            this.dataGridTableStyle96.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle90
            // 
            this.dataGridTableStyle90.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdDetProductTotal;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelDetAccept
            // 
            this.panelDetAccept.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelDetAccept.Controls.Add(this.btnDetSendMail);
            this.panelDetAccept.Controls.Add(this.btnDetPrint);
            this.panelDetAccept.Controls.Add(this.btnDetAccept);
            this.panelDetAccept.Location = new System.Drawing.Point(0, 467);
            this.panelDetAccept.Name = "panelDetAccept";
            this.panelDetAccept.Size = new System.Drawing.Size(792, 31);
            this.panelDetAccept.TabIndex = 5;
            // 
            // btnDetSendMail
            // 
            this.btnDetSendMail.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDetSendMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetSendMail.Location = new System.Drawing.Point(520, 4);
            this.btnDetSendMail.Name = "btnDetSendMail";
            this.btnDetSendMail.Size = new System.Drawing.Size(88, 24);
            this.btnDetSendMail.TabIndex = 2;
            this.btnDetSendMail.Text = "Enviar Correo";
            this.btnDetSendMail.Click += new System.EventHandler(this.btnDetSendMail_Click);
            // 
            // btnDetPrint
            // 
            this.btnDetPrint.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDetPrint.Location = new System.Drawing.Point(615, 4);
            this.btnDetPrint.Name = "btnDetPrint";
            this.btnDetPrint.Size = new System.Drawing.Size(80, 24);
            this.btnDetPrint.TabIndex = 1;
            this.btnDetPrint.Text = "Imprimir";
            this.btnDetPrint.Click += new System.EventHandler(this.btnDetPrint_Click);
            // 
            // btnDetAccept
            // 
            this.btnDetAccept.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDetAccept.Location = new System.Drawing.Point(701, 4);
            this.btnDetAccept.Name = "btnDetAccept";
            this.btnDetAccept.Size = new System.Drawing.Size(80, 24);
            this.btnDetAccept.TabIndex = 0;
            this.btnDetAccept.Text = "Aceptar";
            this.btnDetAccept.Click += new System.EventHandler(this.btnDetAccept_Click);
            // 
            // panelDetHeader
            // 
            this.panelDetHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetHeader.Controls.Add(this.tabControlDet);
            this.panelDetHeader.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeader.Name = "panelDetHeader";
            this.panelDetHeader.Size = new System.Drawing.Size(792, 467);
            this.panelDetHeader.TabIndex = 6;
            // 
            // tabControlDet
            // 
            this.tabControlDet.Controls.Add(this.tabPageDetHeader);
            this.tabControlDet.Controls.Add(this.tabPageDetProductDetail);
            this.tabControlDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDet.Location = new System.Drawing.Point(0, 0);
            this.tabControlDet.Name = "tabControlDet";
            this.tabControlDet.SelectedIndex = 0;
            this.tabControlDet.Size = new System.Drawing.Size(792, 467);
            this.tabControlDet.TabIndex = 1;
            // 
            // tabPageDetHeader
            // 
            this.tabPageDetHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetHeader.Controls.Add(this.panelDetHeaderButtom);
            this.tabPageDetHeader.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetHeader.Name = "tabPageDetHeader";
            this.tabPageDetHeader.Size = new System.Drawing.Size(784, 441);
            this.tabPageDetHeader.TabIndex = 0;
            this.tabPageDetHeader.Text = "Encabezado";
            // 
            // panelDetHeaderButtom
            // 
            this.panelDetHeaderButtom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetHeaderButtom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDetHeaderButtom.Controls.Add(this.panelDetHeaderDet);
            this.panelDetHeaderButtom.Controls.Add(this.panelDetHeaderTop);
            this.panelDetHeaderButtom.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeaderButtom.Name = "panelDetHeaderButtom";
            this.panelDetHeaderButtom.Size = new System.Drawing.Size(792, 454);
            this.panelDetHeaderButtom.TabIndex = 2;
            // 
            // panelDetHeaderDet
            // 
            this.panelDetHeaderDet.Controls.Add(this.lblDetProductListTemp);
            this.panelDetHeaderDet.Controls.Add(this.lblDetProductListTotalsTemp);
            this.panelDetHeaderDet.Controls.Add(this.dgdDetProductListTotalsTemp);
            this.panelDetHeaderDet.Controls.Add(this.groupBox3);
            this.panelDetHeaderDet.Controls.Add(this.dgdDetProductListTemp);
            this.panelDetHeaderDet.Controls.Add(this.groupBox4);
            this.panelDetHeaderDet.Controls.Add(this.groupBox5);
            this.panelDetHeaderDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetHeaderDet.Location = new System.Drawing.Point(0, 172);
            this.panelDetHeaderDet.Name = "panelDetHeaderDet";
            this.panelDetHeaderDet.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.panelDetHeaderDet.Size = new System.Drawing.Size(792, 282);
            this.panelDetHeaderDet.TabIndex = 93;
            // 
            // lblDetProductListTemp
            // 
            this.lblDetProductListTemp.AutoSize = true;
            this.lblDetProductListTemp.Location = new System.Drawing.Point(7, 7);
            this.lblDetProductListTemp.Name = "lblDetProductListTemp";
            this.lblDetProductListTemp.Size = new System.Drawing.Size(107, 13);
            this.lblDetProductListTemp.TabIndex = 133;
            this.lblDetProductListTemp.Text = "Listado de Productos";
            // 
            // lblDetProductListTotalsTemp
            // 
            this.lblDetProductListTotalsTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDetProductListTotalsTemp.AutoSize = true;
            this.lblDetProductListTotalsTemp.Location = new System.Drawing.Point(8, 190);
            this.lblDetProductListTotalsTemp.Name = "lblDetProductListTotalsTemp";
            this.lblDetProductListTotalsTemp.Size = new System.Drawing.Size(108, 13);
            this.lblDetProductListTotalsTemp.TabIndex = 131;
            this.lblDetProductListTotalsTemp.Tag = "Datos Generales";
            this.lblDetProductListTotalsTemp.Text = "Totales de la Entrada";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(12, 194);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(768, 4);
            this.groupBox3.TabIndex = 132;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(24, -176);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(752, 10);
            this.groupBox4.TabIndex = 129;
            this.groupBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(768, 4);
            this.groupBox5.TabIndex = 166;
            this.groupBox5.TabStop = false;
            // 
            // panelDetHeaderTop
            // 
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetProjectName);
            this.panelDetHeaderTop.Controls.Add(this.lblDetProjectName);
            this.panelDetHeaderTop.Controls.Add(this.lblDetInvoiceDate);
            this.panelDetHeaderTop.Controls.Add(this.dtpDetInvoiceDate);
            this.panelDetHeaderTop.Controls.Add(this.panelDetInternational);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetInternalDocument);
            this.panelDetHeaderTop.Controls.Add(this.lblDetInternalDocument);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetIODocCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetDocumentNumber);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetInvoiceCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetInvoiceCode);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetDestinatedWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetDestinatedWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetRemark);
            this.panelDetHeaderTop.Controls.Add(this.lblDetComments);
            this.panelDetHeaderTop.Controls.Add(this.lblBtnDetSourceID);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetType);
            this.panelDetHeaderTop.Controls.Add(this.lblDetType);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetSourceID);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetBasicInfo);
            this.panelDetHeaderTop.Controls.Add(this.groupBox28);
            this.panelDetHeaderTop.Controls.Add(this.dtpDetPromissedReceptionDate);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetStatus);
            this.panelDetHeaderTop.Controls.Add(this.lblDetTransportID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetPromissedReceptionDate);
            this.panelDetHeaderTop.Controls.Add(this.lblDetCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetStatus);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetTransportID);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetSourceWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetSourceWarehouseID);
            this.panelDetHeaderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetHeaderTop.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeaderTop.Name = "panelDetHeaderTop";
            this.panelDetHeaderTop.Size = new System.Drawing.Size(792, 172);
            this.panelDetHeaderTop.TabIndex = 0;
            // 
            // mskTxtDetProjectName
            // 
            this.mskTxtDetProjectName.AllowBlank = true;
            this.mskTxtDetProjectName.AllowQuotes = false;
            this.mskTxtDetProjectName.ExpErrorMessage = "";
            this.mskTxtDetProjectName.Expression = "";
            this.mskTxtDetProjectName.ForceValidation = false;
            this.mskTxtDetProjectName.Location = new System.Drawing.Point(112, 149);
            this.mskTxtDetProjectName.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtDetProjectName.Max = 1.7976931348623157E+308;
            this.mskTxtDetProjectName.Min = 0;
            this.mskTxtDetProjectName.Name = "mskTxtDetProjectName";
            this.mskTxtDetProjectName.RangeValidator = false;
            this.mskTxtDetProjectName.ReadOnly = true;
            this.mskTxtDetProjectName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetProjectName.TabIndex = 5;
            // 
            // lblDetProjectName
            // 
            this.lblDetProjectName.AutoSize = true;
            this.lblDetProjectName.Location = new System.Drawing.Point(12, 151);
            this.lblDetProjectName.Name = "lblDetProjectName";
            this.lblDetProjectName.Size = new System.Drawing.Size(52, 13);
            this.lblDetProjectName.TabIndex = 216;
            this.lblDetProjectName.Text = "Proyecto:";
            // 
            // lblDetInvoiceDate
            // 
            this.lblDetInvoiceDate.AutoSize = true;
            this.lblDetInvoiceDate.Location = new System.Drawing.Point(515, 55);
            this.lblDetInvoiceDate.Name = "lblDetInvoiceDate";
            this.lblDetInvoiceDate.Size = new System.Drawing.Size(79, 13);
            this.lblDetInvoiceDate.TabIndex = 214;
            this.lblDetInvoiceDate.Text = "Fecha Factura:";
            // 
            // dtpDetInvoiceDate
            // 
            this.dtpDetInvoiceDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpDetInvoiceDate.Enabled = false;
            this.dtpDetInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetInvoiceDate.Location = new System.Drawing.Point(616, 53);
            this.dtpDetInvoiceDate.Name = "dtpDetInvoiceDate";
            this.dtpDetInvoiceDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDetInvoiceDate.TabIndex = 11;
            // 
            // panelDetInternational
            // 
            this.panelDetInternational.Controls.Add(this.cmbDetIncomingPortID);
            this.panelDetInternational.Controls.Add(this.lblDetIncomingPort);
            this.panelDetInternational.Controls.Add(this.mskTxtDetPedimento);
            this.panelDetInternational.Controls.Add(this.lblDetPedimento);
            this.panelDetInternational.Location = new System.Drawing.Point(514, 75);
            this.panelDetInternational.Name = "panelDetInternational";
            this.panelDetInternational.Size = new System.Drawing.Size(244, 48);
            this.panelDetInternational.TabIndex = 212;
            // 
            // cmbDetIncomingPortID
            // 
            this.cmbDetIncomingPortID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetIncomingPortID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetIncomingPortID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetIncomingPortID.Enabled = false;
            this.cmbDetIncomingPortID.Location = new System.Drawing.Point(102, 26);
            this.cmbDetIncomingPortID.Name = "cmbDetIncomingPortID";
            this.cmbDetIncomingPortID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetIncomingPortID.TabIndex = 1;
            // 
            // lblDetIncomingPort
            // 
            this.lblDetIncomingPort.AutoSize = true;
            this.lblDetIncomingPort.Location = new System.Drawing.Point(2, 28);
            this.lblDetIncomingPort.Name = "lblDetIncomingPort";
            this.lblDetIncomingPort.Size = new System.Drawing.Size(96, 13);
            this.lblDetIncomingPort.TabIndex = 206;
            this.lblDetIncomingPort.Text = "Puerto de Entrada:";
            // 
            // mskTxtDetPedimento
            // 
            this.mskTxtDetPedimento.AllowBlank = true;
            this.mskTxtDetPedimento.AllowQuotes = false;
            this.mskTxtDetPedimento.ExpErrorMessage = "";
            this.mskTxtDetPedimento.Expression = "";
            this.mskTxtDetPedimento.ForceValidation = false;
            this.mskTxtDetPedimento.Location = new System.Drawing.Point(102, 2);
            this.mskTxtDetPedimento.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtDetPedimento.Max = 1.7976931348623157E+308;
            this.mskTxtDetPedimento.Min = 0;
            this.mskTxtDetPedimento.Name = "mskTxtDetPedimento";
            this.mskTxtDetPedimento.RangeValidator = false;
            this.mskTxtDetPedimento.ReadOnly = true;
            this.mskTxtDetPedimento.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetPedimento.TabIndex = 0;
            // 
            // lblDetPedimento
            // 
            this.lblDetPedimento.AutoSize = true;
            this.lblDetPedimento.Location = new System.Drawing.Point(2, 4);
            this.lblDetPedimento.Name = "lblDetPedimento";
            this.lblDetPedimento.Size = new System.Drawing.Size(60, 13);
            this.lblDetPedimento.TabIndex = 209;
            this.lblDetPedimento.Text = "Pedimento:";
            // 
            // mskTxtDetInternalDocument
            // 
            this.mskTxtDetInternalDocument.AllowBlank = true;
            this.mskTxtDetInternalDocument.AllowQuotes = false;
            this.mskTxtDetInternalDocument.ExpErrorMessage = "";
            this.mskTxtDetInternalDocument.Expression = "";
            this.mskTxtDetInternalDocument.ForceValidation = false;
            this.mskTxtDetInternalDocument.Location = new System.Drawing.Point(112, 125);
            this.mskTxtDetInternalDocument.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtDetInternalDocument.Max = 1.7976931348623157E+308;
            this.mskTxtDetInternalDocument.Min = 0;
            this.mskTxtDetInternalDocument.Name = "mskTxtDetInternalDocument";
            this.mskTxtDetInternalDocument.RangeValidator = false;
            this.mskTxtDetInternalDocument.ReadOnly = true;
            this.mskTxtDetInternalDocument.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetInternalDocument.TabIndex = 4;
            // 
            // lblDetInternalDocument
            // 
            this.lblDetInternalDocument.AutoSize = true;
            this.lblDetInternalDocument.Location = new System.Drawing.Point(12, 127);
            this.lblDetInternalDocument.Name = "lblDetInternalDocument";
            this.lblDetInternalDocument.Size = new System.Drawing.Size(101, 13);
            this.lblDetInternalDocument.TabIndex = 207;
            this.lblDetInternalDocument.Text = "Documento Interno:";
            // 
            // mskTxtDetIODocCode
            // 
            this.mskTxtDetIODocCode.AllowBlank = true;
            this.mskTxtDetIODocCode.AllowQuotes = false;
            this.mskTxtDetIODocCode.ExpErrorMessage = "";
            this.mskTxtDetIODocCode.Expression = "";
            this.mskTxtDetIODocCode.ForceValidation = false;
            this.mskTxtDetIODocCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtDetIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtDetIODocCode.Max = 1.7976931348623157E+308;
            this.mskTxtDetIODocCode.Min = 0;
            this.mskTxtDetIODocCode.Name = "mskTxtDetIODocCode";
            this.mskTxtDetIODocCode.RangeValidator = false;
            this.mskTxtDetIODocCode.ReadOnly = true;
            this.mskTxtDetIODocCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetIODocCode.TabIndex = 0;
            // 
            // lblDetDocumentNumber
            // 
            this.lblDetDocumentNumber.AutoSize = true;
            this.lblDetDocumentNumber.Location = new System.Drawing.Point(12, 31);
            this.lblDetDocumentNumber.Name = "lblDetDocumentNumber";
            this.lblDetDocumentNumber.Size = new System.Drawing.Size(87, 13);
            this.lblDetDocumentNumber.TabIndex = 196;
            this.lblDetDocumentNumber.Text = "Número del Doc:";
            // 
            // mskTxtDetInvoiceCode
            // 
            this.mskTxtDetInvoiceCode.AllowBlank = true;
            this.mskTxtDetInvoiceCode.AllowQuotes = false;
            this.mskTxtDetInvoiceCode.ExpErrorMessage = "";
            this.mskTxtDetInvoiceCode.Expression = "";
            this.mskTxtDetInvoiceCode.ForceValidation = false;
            this.mskTxtDetInvoiceCode.Location = new System.Drawing.Point(616, 29);
            this.mskTxtDetInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtDetInvoiceCode.Max = 1.7976931348623157E+308;
            this.mskTxtDetInvoiceCode.Min = 0;
            this.mskTxtDetInvoiceCode.Name = "mskTxtDetInvoiceCode";
            this.mskTxtDetInvoiceCode.RangeValidator = false;
            this.mskTxtDetInvoiceCode.ReadOnly = true;
            this.mskTxtDetInvoiceCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetInvoiceCode.TabIndex = 10;
            // 
            // lblDetInvoiceCode
            // 
            this.lblDetInvoiceCode.AutoSize = true;
            this.lblDetInvoiceCode.Location = new System.Drawing.Point(516, 31);
            this.lblDetInvoiceCode.Name = "lblDetInvoiceCode";
            this.lblDetInvoiceCode.Size = new System.Drawing.Size(71, 13);
            this.lblDetInvoiceCode.TabIndex = 190;
            this.lblDetInvoiceCode.Text = "Folio Factura:";
            // 
            // cmbDetDestinatedWarehouseID
            // 
            this.cmbDetDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetDestinatedWarehouseID.DropDownWidth = 280;
            this.cmbDetDestinatedWarehouseID.Enabled = false;
            this.cmbDetDestinatedWarehouseID.Location = new System.Drawing.Point(364, 53);
            this.cmbDetDestinatedWarehouseID.Name = "cmbDetDestinatedWarehouseID";
            this.cmbDetDestinatedWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetDestinatedWarehouseID.TabIndex = 7;
            this.cmbDetDestinatedWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbDetDestinatedWarehouseID_SelectedIndexChanged);
            // 
            // lblDetDestinatedWarehouseID
            // 
            this.lblDetDestinatedWarehouseID.AutoSize = true;
            this.lblDetDestinatedWarehouseID.Location = new System.Drawing.Point(264, 55);
            this.lblDetDestinatedWarehouseID.Name = "lblDetDestinatedWarehouseID";
            this.lblDetDestinatedWarehouseID.Size = new System.Drawing.Size(90, 13);
            this.lblDetDestinatedWarehouseID.TabIndex = 187;
            this.lblDetDestinatedWarehouseID.Text = "Almacén Destino:";
            // 
            // mskTxtDetRemark
            // 
            this.mskTxtDetRemark.AllowBlank = true;
            this.mskTxtDetRemark.AllowQuotes = false;
            this.mskTxtDetRemark.ExpErrorMessage = "";
            this.mskTxtDetRemark.Expression = "";
            this.mskTxtDetRemark.ForceValidation = false;
            this.mskTxtDetRemark.Location = new System.Drawing.Point(364, 125);
            this.mskTxtDetRemark.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtDetRemark.Max = 1.7976931348623157E+308;
            this.mskTxtDetRemark.Min = 0;
            this.mskTxtDetRemark.Multiline = true;
            this.mskTxtDetRemark.Name = "mskTxtDetRemark";
            this.mskTxtDetRemark.RangeValidator = false;
            this.mskTxtDetRemark.ReadOnly = true;
            this.mskTxtDetRemark.Size = new System.Drawing.Size(392, 44);
            this.mskTxtDetRemark.TabIndex = 12;
            // 
            // lblDetComments
            // 
            this.lblDetComments.AutoSize = true;
            this.lblDetComments.Location = new System.Drawing.Point(264, 127);
            this.lblDetComments.Name = "lblDetComments";
            this.lblDetComments.Size = new System.Drawing.Size(68, 13);
            this.lblDetComments.TabIndex = 185;
            this.lblDetComments.Text = "Comentarios:";
            // 
            // lblBtnDetSourceID
            // 
            this.lblBtnDetSourceID.Cancel = false;
            this.lblBtnDetSourceID.Control = this.mskTxtDetSourceID;
            this.lblBtnDetSourceID.DialogAssemblyClass = "SupplierSearchForm";
            this.lblBtnDetSourceID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnDetSourceID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnDetSourceID.Location = new System.Drawing.Point(264, 30);
            this.lblBtnDetSourceID.Name = "lblBtnDetSourceID";
            this.lblBtnDetSourceID.ParentForm = this;
            this.lblBtnDetSourceID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnDetSourceID.TabIndex = 5;
            this.lblBtnDetSourceID.Text = "Id Origen";
            // 
            // mskTxtDetSourceID
            // 
            this.mskTxtDetSourceID.AllowBlank = false;
            this.mskTxtDetSourceID.AllowQuotes = false;
            this.mskTxtDetSourceID.ExpErrorMessage = "";
            this.mskTxtDetSourceID.Expression = "";
            this.mskTxtDetSourceID.ForceValidation = true;
            this.mskTxtDetSourceID.Location = new System.Drawing.Point(364, 29);
            this.mskTxtDetSourceID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtDetSourceID.Max = 1.7976931348623157E+308;
            this.mskTxtDetSourceID.Min = 0;
            this.mskTxtDetSourceID.Name = "mskTxtDetSourceID";
            this.mskTxtDetSourceID.RangeValidator = false;
            this.mskTxtDetSourceID.ReadOnly = true;
            this.mskTxtDetSourceID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetSourceID.TabIndex = 6;
            // 
            // cmbDetType
            // 
            this.cmbDetType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetType.DropDownWidth = 280;
            this.cmbDetType.Enabled = false;
            this.cmbDetType.Location = new System.Drawing.Point(112, 77);
            this.cmbDetType.Name = "cmbDetType";
            this.cmbDetType.Size = new System.Drawing.Size(140, 21);
            this.cmbDetType.TabIndex = 2;
            this.cmbDetType.SelectedIndexChanged += new System.EventHandler(this.cmbDetType_SelectedIndexChanged);
            // 
            // lblDetType
            // 
            this.lblDetType.AutoSize = true;
            this.lblDetType.Location = new System.Drawing.Point(12, 79);
            this.lblDetType.Name = "lblDetType";
            this.lblDetType.Size = new System.Drawing.Size(34, 13);
            this.lblDetType.TabIndex = 179;
            this.lblDetType.Text = "Tipo::";
            // 
            // mskTxtDetCode
            // 
            this.mskTxtDetCode.AllowBlank = true;
            this.mskTxtDetCode.AllowQuotes = false;
            this.mskTxtDetCode.ExpErrorMessage = "";
            this.mskTxtDetCode.Expression = "";
            this.mskTxtDetCode.ForceValidation = false;
            this.mskTxtDetCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDetCode.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtDetCode.Max = 1.7976931348623157E+308;
            this.mskTxtDetCode.Min = 0;
            this.mskTxtDetCode.Name = "mskTxtDetCode";
            this.mskTxtDetCode.RangeValidator = false;
            this.mskTxtDetCode.ReadOnly = true;
            this.mskTxtDetCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetCode.TabIndex = 1;
            // 
            // lblDetBasicInfo
            // 
            this.lblDetBasicInfo.AutoSize = true;
            this.lblDetBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblDetBasicInfo.Name = "lblDetBasicInfo";
            this.lblDetBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblDetBasicInfo.TabIndex = 166;
            this.lblDetBasicInfo.Text = "Datos Generales";
            // 
            // groupBox28
            // 
            this.groupBox28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox28.Location = new System.Drawing.Point(47, 12);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(737, 4);
            this.groupBox28.TabIndex = 165;
            this.groupBox28.TabStop = false;
            // 
            // dtpDetPromissedReceptionDate
            // 
            this.dtpDetPromissedReceptionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpDetPromissedReceptionDate.Enabled = false;
            this.dtpDetPromissedReceptionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetPromissedReceptionDate.Location = new System.Drawing.Point(364, 101);
            this.dtpDetPromissedReceptionDate.Name = "dtpDetPromissedReceptionDate";
            this.dtpDetPromissedReceptionDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDetPromissedReceptionDate.TabIndex = 9;
            // 
            // cmbDetStatus
            // 
            this.cmbDetStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetStatus.Enabled = false;
            this.cmbDetStatus.Location = new System.Drawing.Point(112, 101);
            this.cmbDetStatus.Name = "cmbDetStatus";
            this.cmbDetStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbDetStatus.TabIndex = 3;
            // 
            // lblDetTransportID
            // 
            this.lblDetTransportID.AutoSize = true;
            this.lblDetTransportID.Location = new System.Drawing.Point(264, 79);
            this.lblDetTransportID.Name = "lblDetTransportID";
            this.lblDetTransportID.Size = new System.Drawing.Size(61, 13);
            this.lblDetTransportID.TabIndex = 175;
            this.lblDetTransportID.Text = "Transporte:";
            // 
            // lblDetPromissedReceptionDate
            // 
            this.lblDetPromissedReceptionDate.AutoSize = true;
            this.lblDetPromissedReceptionDate.Location = new System.Drawing.Point(264, 103);
            this.lblDetPromissedReceptionDate.Name = "lblDetPromissedReceptionDate";
            this.lblDetPromissedReceptionDate.Size = new System.Drawing.Size(86, 13);
            this.lblDetPromissedReceptionDate.TabIndex = 177;
            this.lblDetPromissedReceptionDate.Text = "Recepción Esp.:";
            // 
            // lblDetCode
            // 
            this.lblDetCode.AutoSize = true;
            this.lblDetCode.Location = new System.Drawing.Point(12, 55);
            this.lblDetCode.Name = "lblDetCode";
            this.lblDetCode.Size = new System.Drawing.Size(94, 13);
            this.lblDetCode.TabIndex = 168;
            this.lblDetCode.Text = "Número de Orden:";
            // 
            // lblDetStatus
            // 
            this.lblDetStatus.AutoSize = true;
            this.lblDetStatus.Location = new System.Drawing.Point(12, 103);
            this.lblDetStatus.Name = "lblDetStatus";
            this.lblDetStatus.Size = new System.Drawing.Size(45, 13);
            this.lblDetStatus.TabIndex = 171;
            this.lblDetStatus.Text = "Estatus:";
            // 
            // cmbDetTransportID
            // 
            this.cmbDetTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetTransportID.Enabled = false;
            this.cmbDetTransportID.ItemHeight = 13;
            this.cmbDetTransportID.Location = new System.Drawing.Point(364, 77);
            this.cmbDetTransportID.Name = "cmbDetTransportID";
            this.cmbDetTransportID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetTransportID.TabIndex = 8;
            // 
            // cmbDetSourceWarehouseID
            // 
            this.cmbDetSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetSourceWarehouseID.DropDownWidth = 280;
            this.cmbDetSourceWarehouseID.Enabled = false;
            this.cmbDetSourceWarehouseID.Location = new System.Drawing.Point(364, 29);
            this.cmbDetSourceWarehouseID.Name = "cmbDetSourceWarehouseID";
            this.cmbDetSourceWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetSourceWarehouseID.TabIndex = 199;
            this.cmbDetSourceWarehouseID.Visible = false;
            // 
            // lblDetSourceWarehouseID
            // 
            this.lblDetSourceWarehouseID.AutoSize = true;
            this.lblDetSourceWarehouseID.Location = new System.Drawing.Point(264, 31);
            this.lblDetSourceWarehouseID.Name = "lblDetSourceWarehouseID";
            this.lblDetSourceWarehouseID.Size = new System.Drawing.Size(85, 13);
            this.lblDetSourceWarehouseID.TabIndex = 200;
            this.lblDetSourceWarehouseID.Text = "Almacén Origen:";
            this.lblDetSourceWarehouseID.Visible = false;
            // 
            // tabPageDetProductDetail
            // 
            this.tabPageDetProductDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetProductDetail.Controls.Add(this.panelDetItems);
            this.tabPageDetProductDetail.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetProductDetail.Name = "tabPageDetProductDetail";
            this.tabPageDetProductDetail.Size = new System.Drawing.Size(784, 441);
            this.tabPageDetProductDetail.TabIndex = 1;
            this.tabPageDetProductDetail.Text = "Listado de Productos";
            this.tabPageDetProductDetail.Visible = false;
            // 
            // panelDetItems
            // 
            this.panelDetItems.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDetItems.Controls.Add(this.panelDetItemsTop);
            this.panelDetItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetItems.Location = new System.Drawing.Point(0, 0);
            this.panelDetItems.Name = "panelDetItems";
            this.panelDetItems.Size = new System.Drawing.Size(784, 441);
            this.panelDetItems.TabIndex = 0;
            // 
            // panelDetItemsTop
            // 
            this.panelDetItemsTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetItemsTop.Controls.Add(this.lblDetProductTotal);
            this.panelDetItemsTop.Controls.Add(this.dgdDetProductTotal);
            this.panelDetItemsTop.Controls.Add(this.groupBox31);
            this.panelDetItemsTop.Controls.Add(this.lblDetProductDetail);
            this.panelDetItemsTop.Controls.Add(this.dgdDetProductDetail);
            this.panelDetItemsTop.Controls.Add(this.groupBox30);
            this.panelDetItemsTop.Location = new System.Drawing.Point(0, 0);
            this.panelDetItemsTop.Name = "panelDetItemsTop";
            this.panelDetItemsTop.Size = new System.Drawing.Size(784, 442);
            this.panelDetItemsTop.TabIndex = 66;
            // 
            // lblDetProductTotal
            // 
            this.lblDetProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDetProductTotal.AutoSize = true;
            this.lblDetProductTotal.Location = new System.Drawing.Point(6, 350);
            this.lblDetProductTotal.Name = "lblDetProductTotal";
            this.lblDetProductTotal.Size = new System.Drawing.Size(108, 13);
            this.lblDetProductTotal.TabIndex = 125;
            this.lblDetProductTotal.Tag = "Datos Generales";
            this.lblDetProductTotal.Text = "Totales de la Entrada";
            // 
            // groupBox31
            // 
            this.groupBox31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox31.Location = new System.Drawing.Point(12, 355);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(760, 4);
            this.groupBox31.TabIndex = 126;
            this.groupBox31.TabStop = false;
            // 
            // lblDetProductDetail
            // 
            this.lblDetProductDetail.AutoSize = true;
            this.lblDetProductDetail.Location = new System.Drawing.Point(6, 7);
            this.lblDetProductDetail.Name = "lblDetProductDetail";
            this.lblDetProductDetail.Size = new System.Drawing.Size(107, 13);
            this.lblDetProductDetail.TabIndex = 62;
            this.lblDetProductDetail.Tag = "Datos Generales";
            this.lblDetProductDetail.Text = "Listado de Productos";
            // 
            // groupBox30
            // 
            this.groupBox30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox30.Location = new System.Drawing.Point(12, 12);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(760, 4);
            this.groupBox30.TabIndex = 64;
            this.groupBox30.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSchDetail);
            this.panel1.Controls.Add(this.btnSchPrint);
            this.panel1.Controls.Add(this.lblSchInTotals);
            this.panel1.Controls.Add(this.dgdTotals);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 112);
            this.panel1.TabIndex = 20;
            // 
            // btnSchDetail
            // 
            this.btnSchDetail.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSchDetail.Location = new System.Drawing.Point(693, 80);
            this.btnSchDetail.Name = "btnSchDetail";
            this.btnSchDetail.Size = new System.Drawing.Size(80, 24);
            this.btnSchDetail.TabIndex = 0;
            this.btnSchDetail.Text = "Detalle";
            this.btnSchDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // btnSchPrint
            // 
            this.btnSchPrint.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSchPrint.Location = new System.Drawing.Point(607, 80);
            this.btnSchPrint.Name = "btnSchPrint";
            this.btnSchPrint.Size = new System.Drawing.Size(80, 24);
            this.btnSchPrint.TabIndex = 1;
            this.btnSchPrint.Text = "Imprimir";
            this.btnSchPrint.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // lblSchInTotals
            // 
            this.lblSchInTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSchInTotals.AutoSize = true;
            this.lblSchInTotals.Location = new System.Drawing.Point(0, -2);
            this.lblSchInTotals.Name = "lblSchInTotals";
            this.lblSchInTotals.Size = new System.Drawing.Size(108, 13);
            this.lblSchInTotals.TabIndex = 128;
            this.lblSchInTotals.Tag = "Datos Generales";
            this.lblSchInTotals.Text = "Totales de la Entrada";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(8, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 4);
            this.groupBox2.TabIndex = 129;
            this.groupBox2.TabStop = false;
            // 
            // AdvInReportForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightFilter = 205;
            this.Name = "AdvInReportForm";
            this.Share = true;
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.Text = "Reporte de Entradas";
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.tabPageProductInfo.ResumeLayout(false);
            this.panelDocumentProductsInt.ResumeLayout(false);
            this.panelDocumentProductsInt.PerformLayout();
            this.panelBasicInfoInt.ResumeLayout(false);
            this.panelBasicInfoInt.PerformLayout();
            this.panelSchInternational.ResumeLayout(false);
            this.panelSchInternational.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTotalsTemp)).EndInit();
            this.panelDetAccept.ResumeLayout(false);
            this.panelDetHeader.ResumeLayout(false);
            this.tabControlDet.ResumeLayout(false);
            this.tabPageDetHeader.ResumeLayout(false);
            this.panelDetHeaderButtom.ResumeLayout(false);
            this.panelDetHeaderDet.ResumeLayout(false);
            this.panelDetHeaderDet.PerformLayout();
            this.panelDetHeaderTop.ResumeLayout(false);
            this.panelDetHeaderTop.PerformLayout();
            this.panelDetInternational.ResumeLayout(false);
            this.panelDetInternational.PerformLayout();
            this.tabPageDetProductDetail.ResumeLayout(false);
            this.panelDetItems.ResumeLayout(false);
            this.panelDetItemsTop.ResumeLayout(false);
            this.panelDetItemsTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
		}
	}
}
