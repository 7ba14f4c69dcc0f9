namespace Pritelor.Suite.Erp.Forms
{
    partial class POSInvoiceStdForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSInvoiceStdForm));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.tabControlInvoice = new System.Windows.Forms.TabControl();
            this.tabPageSearch = new System.Windows.Forms.TabPage();
            this.panelGlobalBtn = new System.Windows.Forms.Panel();
            this.panelBtnClose = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelBtnGlobalInvoice = new System.Windows.Forms.Panel();
            this.btnGlobalInvoice = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.gbxSearchResults = new System.Windows.Forms.GroupBox();
            this.dgdInvoicesResults = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.btnClean = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelLocalCodeSch = new System.Windows.Forms.Panel();
            this.mskTxtLocalCodeSch = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblLocalCodeSch = new System.Windows.Forms.Label();
            this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbSchInvoicedByID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchInvoicedByID = new System.Windows.Forms.Label();
            this.mskTxtSchCustomerRFC = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnSchCustomerID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.cmbSchStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchSaleOrderCode = new System.Windows.Forms.Label();
            this.mskTxtSchInvoiceDocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchCode = new System.Windows.Forms.Label();
            this.lblSchStatus = new System.Windows.Forms.Label();
            this.lblSchInvoicedDateMin = new System.Windows.Forms.Label();
            this.dtpSchInvoicedDateMax = new System.Windows.Forms.DateTimePicker();
            this.dtpSchInvoicedDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchInvoicedDateMax = new System.Windows.Forms.Label();
            this.tabPageInvoice = new System.Windows.Forms.TabPage();
            this.lblBtnInvoiceCancel = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnCancelInvoice = new System.Windows.Forms.Button();
            this.btnPrintInvoice = new System.Windows.Forms.Button();
            this.btnPolicy = new System.Windows.Forms.Button();
            this.panelInvoiceDetail = new System.Windows.Forms.Panel();
            this.panelInvoiceHead = new System.Windows.Forms.Panel();
            this.panelGlobalInvoiceOptions = new System.Windows.Forms.Panel();
            this.btnLoadGlobalInvoice = new System.Windows.Forms.Button();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblInitialDate = new System.Windows.Forms.Label();
            this.dtPicketEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtPickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.mskTxtInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.panelLocalCode = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.mskTxtLocalCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnLoadCustomerInfo = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnLoadSaleOrder = new System.Windows.Forms.Button();
            this.lblInvoiceDetail = new System.Windows.Forms.Label();
            this.lblBtnCustomerRFC = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblSaleCode = new System.Windows.Forms.Label();
            this.gbxInvoiceDetail = new System.Windows.Forms.GroupBox();
            this.mskTxtSaleCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnEditCustomer = new Pritelor.Next.Windows.Forms.LabelButton();
            this.gbxCustomerInfo = new System.Windows.Forms.GroupBox();
            this.lblCustomerInfo = new System.Windows.Forms.Label();
            this.mskTxtCustomerRFC = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtCustomerInfo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.panelInvoice = new System.Windows.Forms.Panel();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.lblTax = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblSubTotal = new System.Windows.Forms.Label();
            this.lblSubTotalLab = new System.Windows.Forms.Label();
            this.btnDeleteInvoiceLine = new System.Windows.Forms.Button();
            this.dgdInvoice = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.lblTotalLab = new System.Windows.Forms.Label();
            this.lblTaxLab = new System.Windows.Forms.Label();
            this.panelTotalTip = new System.Windows.Forms.Panel();
            this.mskTxtTip = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblTotalWithTip = new System.Windows.Forms.Label();
            this.lblTotalWithTipLab = new System.Windows.Forms.Label();
            this.lblInvoiceCode = new System.Windows.Forms.Label();
            this.panelConta = new System.Windows.Forms.Panel();
            this.lblPolicyDesc = new System.Windows.Forms.Label();
            this.cmbTaxAcc = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblTaxAcc = new System.Windows.Forms.Label();
            this.cmbSaleAcc = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSaleAcc = new System.Windows.Forms.Label();
            this.lblClientAcc = new System.Windows.Forms.Label();
            this.cmbClientCenter = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbClientAcc = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblClientCenter = new System.Windows.Forms.Label();
            this.gbxAcc = new System.Windows.Forms.GroupBox();
            this.lblAccTitle = new System.Windows.Forms.Label();
            this.tabControlInvoice.SuspendLayout();
            this.tabPageSearch.SuspendLayout();
            this.panelGlobalBtn.SuspendLayout();
            this.panelBtnClose.SuspendLayout();
            this.panelBtnGlobalInvoice.SuspendLayout();
            this.gbxSearchResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdInvoicesResults)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panelLocalCodeSch.SuspendLayout();
            this.tabPageInvoice.SuspendLayout();
            this.panelInvoiceDetail.SuspendLayout();
            this.panelInvoiceHead.SuspendLayout();
            this.panelGlobalInvoiceOptions.SuspendLayout();
            this.panelLocalCode.SuspendLayout();
            this.panelInvoice.SuspendLayout();
            this.panelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdInvoice)).BeginInit();
            this.panelTotalTip.SuspendLayout();
            this.panelConta.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlInvoice
            // 
            this.tabControlInvoice.Controls.Add(this.tabPageSearch);
            this.tabControlInvoice.Controls.Add(this.tabPageInvoice);
            this.tabControlInvoice.Location = new System.Drawing.Point(1, 0);
            this.tabControlInvoice.Name = "tabControlInvoice";
            this.tabControlInvoice.SelectedIndex = 0;
            this.tabControlInvoice.Size = new System.Drawing.Size(888, 668);
            this.tabControlInvoice.TabIndex = 0;
            // 
            // tabPageSearch
            // 
            this.tabPageSearch.Controls.Add(this.panelGlobalBtn);
            this.tabPageSearch.Controls.Add(this.btnRefresh);
            this.tabPageSearch.Controls.Add(this.btnNew);
            this.tabPageSearch.Controls.Add(this.btnDetail);
            this.tabPageSearch.Controls.Add(this.gbxSearchResults);
            this.tabPageSearch.Controls.Add(this.btnClean);
            this.tabPageSearch.Controls.Add(this.btnSearch);
            this.tabPageSearch.Controls.Add(this.groupBox1);
            this.tabPageSearch.Location = new System.Drawing.Point(4, 25);
            this.tabPageSearch.Name = "tabPageSearch";
            this.tabPageSearch.Size = new System.Drawing.Size(880, 639);
            this.tabPageSearch.TabIndex = 0;
            this.tabPageSearch.Text = "Búsqueda";
            // 
            // panelGlobalBtn
            // 
            this.panelGlobalBtn.Controls.Add(this.panelBtnClose);
            this.panelGlobalBtn.Controls.Add(this.panelBtnGlobalInvoice);
            this.panelGlobalBtn.Location = new System.Drawing.Point(410, 578);
            this.panelGlobalBtn.Name = "panelGlobalBtn";
            this.panelGlobalBtn.Size = new System.Drawing.Size(250, 38);
            this.panelGlobalBtn.TabIndex = 262;
            // 
            // panelBtnClose
            // 
            this.panelBtnClose.Controls.Add(this.btnCancel);
            this.panelBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBtnClose.Location = new System.Drawing.Point(0, 0);
            this.panelBtnClose.Name = "panelBtnClose";
            this.panelBtnClose.Size = new System.Drawing.Size(101, 38);
            this.panelBtnClose.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(6, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cerrar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelBtnGlobalInvoice
            // 
            this.panelBtnGlobalInvoice.Controls.Add(this.btnGlobalInvoice);
            this.panelBtnGlobalInvoice.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBtnGlobalInvoice.Location = new System.Drawing.Point(101, 0);
            this.panelBtnGlobalInvoice.Name = "panelBtnGlobalInvoice";
            this.panelBtnGlobalInvoice.Size = new System.Drawing.Size(149, 38);
            this.panelBtnGlobalInvoice.TabIndex = 0;
            // 
            // btnGlobalInvoice
            // 
            this.btnGlobalInvoice.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnGlobalInvoice.Location = new System.Drawing.Point(13, 9);
            this.btnGlobalInvoice.Name = "btnGlobalInvoice";
            this.btnGlobalInvoice.Size = new System.Drawing.Size(126, 25);
            this.btnGlobalInvoice.TabIndex = 5;
            this.btnGlobalInvoice.Text = "Factura Global";
            this.btnGlobalInvoice.Click += new System.EventHandler(this.btnGlobalInvoice_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRefresh.Location = new System.Drawing.Point(24, 587);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(88, 25);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "Actualizar";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNew.Location = new System.Drawing.Point(666, 587);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(88, 25);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "Nueva";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDetail.Location = new System.Drawing.Point(767, 587);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(88, 25);
            this.btnDetail.TabIndex = 2;
            this.btnDetail.Text = "Detalle";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // gbxSearchResults
            // 
            this.gbxSearchResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbxSearchResults.Controls.Add(this.dgdInvoicesResults);
            this.gbxSearchResults.Location = new System.Drawing.Point(8, 192);
            this.gbxSearchResults.Name = "gbxSearchResults";
            this.gbxSearchResults.Size = new System.Drawing.Size(864, 377);
            this.gbxSearchResults.TabIndex = 261;
            this.gbxSearchResults.TabStop = false;
            this.gbxSearchResults.Text = "Resultados de la Búsqueda";
            // 
            // dgdInvoicesResults
            // 
            this.dgdInvoicesResults.AllowExport = true;
            this.dgdInvoicesResults.AllowImport = false;
            this.dgdInvoicesResults.AllowNewRow = true;
            this.dgdInvoicesResults.AllowPrint = false;
            this.dgdInvoicesResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dgdInvoicesResults.BackgroundColor = System.Drawing.Color.White;
            this.dgdInvoicesResults.CaptionVisible = false;
            this.dgdInvoicesResults.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.NativeMsSql;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Table;
            dataHelper1.Status = Pritelor.Api.Database.Status.Enabled;
            this.dgdInvoicesResults.DataHelper = dataHelper1;
            this.dgdInvoicesResults.DataMember = "";
            this.dgdInvoicesResults.DefaultName = null;
            this.dgdInvoicesResults.DeleteCommand = null;
            this.dgdInvoicesResults.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdInvoicesResults.InsertCommand = null;
            this.dgdInvoicesResults.KeyColumnIndex = 0;
            this.dgdInvoicesResults.Location = new System.Drawing.Point(16, 24);
            this.dgdInvoicesResults.Name = "dgdInvoicesResults";
            this.dgdInvoicesResults.PrintTemplate = null;
            this.dgdInvoicesResults.SingleSelect = true;
            this.dgdInvoicesResults.Size = new System.Drawing.Size(832, 339);
            this.dgdInvoicesResults.SqlCommand = null;
            this.dgdInvoicesResults.TabIndex = 0;
            this.dgdInvoicesResults.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle78,
            this.dataGridTableStyle76,
            this.dataGridTableStyle74,
            this.dataGridTableStyle72,
            this.dataGridTableStyle70,
            this.dataGridTableStyle68,
            this.dataGridTableStyle66,
            this.dataGridTableStyle64,
            this.dataGridTableStyle62,
            this.dataGridTableStyle60,
            this.dataGridTableStyle58,
            this.dataGridTableStyle56,
            this.dataGridTableStyle54,
            this.dataGridTableStyle52,
            this.dataGridTableStyle50,
            this.dataGridTableStyle48,
            this.dataGridTableStyle46,
            this.dataGridTableStyle44,
            this.dataGridTableStyle42,
            this.dataGridTableStyle40,
            this.dataGridTableStyle38,
            this.dataGridTableStyle36,
            this.dataGridTableStyle34,
            this.dataGridTableStyle32,
            this.dataGridTableStyle30,
            this.dataGridTableStyle28,
            this.dataGridTableStyle26,
            this.dataGridTableStyle24,
            this.dataGridTableStyle22,
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
            this.dataGridTableStyle10,
            this.dataGridTableStyle8,
            this.dataGridTableStyle6,
            this.dataGridTableStyle4,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdInvoicesResults.TabStop = false;
            this.dgdInvoicesResults.UpdateCommand = null;
            this.dgdInvoicesResults.UseCheckBoxColumn = false;
            this.dgdInvoicesResults.VoidEdit = false;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle76
            // 
            this.dataGridTableStyle76.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle44
            // 
            this.dataGridTableStyle44.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdInvoicesResults;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(24, 152);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(88, 25);
            this.btnClean.TabIndex = 1;
            this.btnClean.Text = "Limpiar";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(768, 152);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(88, 25);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "Buscar";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelLocalCodeSch);
            this.groupBox1.Controls.Add(this.mskTxtSchCode);
            this.groupBox1.Controls.Add(this.cmbSchInvoicedByID);
            this.groupBox1.Controls.Add(this.lblSchInvoicedByID);
            this.groupBox1.Controls.Add(this.mskTxtSchCustomerRFC);
            this.groupBox1.Controls.Add(this.lblBtnSchCustomerID);
            this.groupBox1.Controls.Add(this.cmbSchStatus);
            this.groupBox1.Controls.Add(this.lblSchSaleOrderCode);
            this.groupBox1.Controls.Add(this.mskTxtSchInvoiceDocCode);
            this.groupBox1.Controls.Add(this.lblSchCode);
            this.groupBox1.Controls.Add(this.lblSchStatus);
            this.groupBox1.Controls.Add(this.lblSchInvoicedDateMin);
            this.groupBox1.Controls.Add(this.dtpSchInvoicedDateMax);
            this.groupBox1.Controls.Add(this.dtpSchInvoicedDateMin);
            this.groupBox1.Controls.Add(this.lblSchInvoicedDateMax);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(864, 136);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Generales";
            // 
            // panelLocalCodeSch
            // 
            this.panelLocalCodeSch.Controls.Add(this.mskTxtLocalCodeSch);
            this.panelLocalCodeSch.Controls.Add(this.lblLocalCodeSch);
            this.panelLocalCodeSch.Location = new System.Drawing.Point(8, 50);
            this.panelLocalCodeSch.Name = "panelLocalCodeSch";
            this.panelLocalCodeSch.Size = new System.Drawing.Size(296, 32);
            this.panelLocalCodeSch.TabIndex = 261;
            // 
            // mskTxtLocalCodeSch
            // 
            this.mskTxtLocalCodeSch.AllowBlank = true;
            this.mskTxtLocalCodeSch.AllowQuotes = false;
            this.mskTxtLocalCodeSch.ExpErrorMessage = "";
            this.mskTxtLocalCodeSch.Expression = "";
            this.mskTxtLocalCodeSch.ForceValidation = false;
            this.mskTxtLocalCodeSch.Location = new System.Drawing.Point(136, 5);
            this.mskTxtLocalCodeSch.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtLocalCodeSch.Max = 1.7976931348623157E+308;
            this.mskTxtLocalCodeSch.Min = 0;
            this.mskTxtLocalCodeSch.Name = "mskTxtLocalCodeSch";
            this.mskTxtLocalCodeSch.RangeValidator = false;
            this.mskTxtLocalCodeSch.Size = new System.Drawing.Size(152, 23);
            this.mskTxtLocalCodeSch.TabIndex = 2;
            // 
            // lblLocalCodeSch
            // 
            this.lblLocalCodeSch.Location = new System.Drawing.Point(8, 8);
            this.lblLocalCodeSch.Name = "lblLocalCodeSch";
            this.lblLocalCodeSch.Size = new System.Drawing.Size(124, 17);
            this.lblLocalCodeSch.TabIndex = 259;
            this.lblLocalCodeSch.Text = "Código de Venta:";
            this.lblLocalCodeSch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskTxtSchCode
            // 
            this.mskTxtSchCode.AllowBlank = true;
            this.mskTxtSchCode.AllowQuotes = false;
            this.mskTxtSchCode.ExpErrorMessage = "";
            this.mskTxtSchCode.Expression = "";
            this.mskTxtSchCode.ForceValidation = false;
            this.mskTxtSchCode.Location = new System.Drawing.Point(144, 21);
            this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.UCaseNum;
            this.mskTxtSchCode.Max = 1.7976931348623157E+308;
            this.mskTxtSchCode.Min = 0;
            this.mskTxtSchCode.Name = "mskTxtSchCode";
            this.mskTxtSchCode.RangeValidator = false;
            this.mskTxtSchCode.Size = new System.Drawing.Size(152, 23);
            this.mskTxtSchCode.TabIndex = 0;
            // 
            // cmbSchInvoicedByID
            // 
            this.cmbSchInvoicedByID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchInvoicedByID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchInvoicedByID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchInvoicedByID.ItemHeight = 16;
            this.cmbSchInvoicedByID.Location = new System.Drawing.Point(432, 20);
            this.cmbSchInvoicedByID.Name = "cmbSchInvoicedByID";
            this.cmbSchInvoicedByID.Size = new System.Drawing.Size(144, 24);
            this.cmbSchInvoicedByID.TabIndex = 5;
            // 
            // lblSchInvoicedByID
            // 
            this.lblSchInvoicedByID.Location = new System.Drawing.Point(320, 28);
            this.lblSchInvoicedByID.Name = "lblSchInvoicedByID";
            this.lblSchInvoicedByID.Size = new System.Drawing.Size(112, 17);
            this.lblSchInvoicedByID.TabIndex = 260;
            this.lblSchInvoicedByID.Text = "Facturada por:";
            this.lblSchInvoicedByID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskTxtSchCustomerRFC
            // 
            this.mskTxtSchCustomerRFC.AllowBlank = false;
            this.mskTxtSchCustomerRFC.AllowQuotes = false;
            this.mskTxtSchCustomerRFC.ExpErrorMessage = "";
            this.mskTxtSchCustomerRFC.Expression = "";
            this.mskTxtSchCustomerRFC.ForceValidation = true;
            this.mskTxtSchCustomerRFC.Location = new System.Drawing.Point(144, 92);
            this.mskTxtSchCustomerRFC.Masked = Pritelor.Next.Windows.Forms.Mask.UCaseNum;
            this.mskTxtSchCustomerRFC.Max = 1.7976931348623157E+308;
            this.mskTxtSchCustomerRFC.MaxLength = 14;
            this.mskTxtSchCustomerRFC.Min = 0;
            this.mskTxtSchCustomerRFC.Name = "mskTxtSchCustomerRFC";
            this.mskTxtSchCustomerRFC.RangeValidator = false;
            this.mskTxtSchCustomerRFC.Size = new System.Drawing.Size(152, 23);
            this.mskTxtSchCustomerRFC.TabIndex = 4;
            // 
            // lblBtnSchCustomerID
            // 
            this.lblBtnSchCustomerID.Cancel = false;
            this.lblBtnSchCustomerID.Control = this.mskTxtSchCustomerRFC;
            this.lblBtnSchCustomerID.DialogAssemblyClass = "CustomerSearchForm";
            this.lblBtnSchCustomerID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSchCustomerID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSchCustomerID.Location = new System.Drawing.Point(16, 92);
            this.lblBtnSchCustomerID.Name = "lblBtnSchCustomerID";
            this.lblBtnSchCustomerID.ParentForm = this;
            this.lblBtnSchCustomerID.Size = new System.Drawing.Size(104, 25);
            this.lblBtnSchCustomerID.TabIndex = 3;
            this.lblBtnSchCustomerID.Text = "RFC Cliente";
            this.lblBtnSchCustomerID.OpenToReturn += new System.EventHandler(this.lblBtnSchCustomerID_OpenToReturn);
            // 
            // cmbSchStatus
            // 
            this.cmbSchStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchStatus.Location = new System.Drawing.Point(432, 56);
            this.cmbSchStatus.Name = "cmbSchStatus";
            this.cmbSchStatus.Size = new System.Drawing.Size(144, 24);
            this.cmbSchStatus.TabIndex = 2;
            // 
            // lblSchSaleOrderCode
            // 
            this.lblSchSaleOrderCode.Location = new System.Drawing.Point(16, 61);
            this.lblSchSaleOrderCode.Name = "lblSchSaleOrderCode";
            this.lblSchSaleOrderCode.Size = new System.Drawing.Size(112, 17);
            this.lblSchSaleOrderCode.TabIndex = 258;
            this.lblSchSaleOrderCode.Text = "Folio de Venta:";
            this.lblSchSaleOrderCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskTxtSchInvoiceDocCode
            // 
            this.mskTxtSchInvoiceDocCode.AllowBlank = true;
            this.mskTxtSchInvoiceDocCode.AllowQuotes = false;
            this.mskTxtSchInvoiceDocCode.ExpErrorMessage = "";
            this.mskTxtSchInvoiceDocCode.Expression = "";
            this.mskTxtSchInvoiceDocCode.ForceValidation = false;
            this.mskTxtSchInvoiceDocCode.Location = new System.Drawing.Point(144, 56);
            this.mskTxtSchInvoiceDocCode.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtSchInvoiceDocCode.Max = 1.7976931348623157E+308;
            this.mskTxtSchInvoiceDocCode.Min = 0;
            this.mskTxtSchInvoiceDocCode.Name = "mskTxtSchInvoiceDocCode";
            this.mskTxtSchInvoiceDocCode.RangeValidator = false;
            this.mskTxtSchInvoiceDocCode.Size = new System.Drawing.Size(152, 23);
            this.mskTxtSchInvoiceDocCode.TabIndex = 1;
            // 
            // lblSchCode
            // 
            this.lblSchCode.Location = new System.Drawing.Point(16, 25);
            this.lblSchCode.Name = "lblSchCode";
            this.lblSchCode.Size = new System.Drawing.Size(112, 17);
            this.lblSchCode.TabIndex = 252;
            this.lblSchCode.Text = "Folio Factura:";
            this.lblSchCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSchStatus
            // 
            this.lblSchStatus.Location = new System.Drawing.Point(320, 64);
            this.lblSchStatus.Name = "lblSchStatus";
            this.lblSchStatus.Size = new System.Drawing.Size(72, 17);
            this.lblSchStatus.TabIndex = 253;
            this.lblSchStatus.Text = "Estatus:";
            this.lblSchStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSchInvoicedDateMin
            // 
            this.lblSchInvoicedDateMin.Location = new System.Drawing.Point(600, 24);
            this.lblSchInvoicedDateMin.Name = "lblSchInvoicedDateMin";
            this.lblSchInvoicedDateMin.Size = new System.Drawing.Size(104, 17);
            this.lblSchInvoicedDateMin.TabIndex = 256;
            this.lblSchInvoicedDateMin.Text = "Fecha Mínima:";
            // 
            // dtpSchInvoicedDateMax
            // 
            this.dtpSchInvoicedDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchInvoicedDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchInvoicedDateMax.Location = new System.Drawing.Point(712, 56);
            this.dtpSchInvoicedDateMax.Name = "dtpSchInvoicedDateMax";
            this.dtpSchInvoicedDateMax.ShowCheckBox = true;
            this.dtpSchInvoicedDateMax.Size = new System.Drawing.Size(136, 23);
            this.dtpSchInvoicedDateMax.TabIndex = 7;
            this.dtpSchInvoicedDateMax.Value = new System.DateTime(2006, 4, 18, 0, 0, 0, 0);
            // 
            // dtpSchInvoicedDateMin
            // 
            this.dtpSchInvoicedDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchInvoicedDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchInvoicedDateMin.Location = new System.Drawing.Point(712, 20);
            this.dtpSchInvoicedDateMin.Name = "dtpSchInvoicedDateMin";
            this.dtpSchInvoicedDateMin.ShowCheckBox = true;
            this.dtpSchInvoicedDateMin.Size = new System.Drawing.Size(136, 23);
            this.dtpSchInvoicedDateMin.TabIndex = 6;
            this.dtpSchInvoicedDateMin.Value = new System.DateTime(2006, 4, 18, 0, 0, 0, 0);
            // 
            // lblSchInvoicedDateMax
            // 
            this.lblSchInvoicedDateMax.Location = new System.Drawing.Point(600, 60);
            this.lblSchInvoicedDateMax.Name = "lblSchInvoicedDateMax";
            this.lblSchInvoicedDateMax.Size = new System.Drawing.Size(108, 17);
            this.lblSchInvoicedDateMax.TabIndex = 257;
            this.lblSchInvoicedDateMax.Text = "Fecha Máxima:";
            // 
            // tabPageInvoice
            // 
            this.tabPageInvoice.Controls.Add(this.lblBtnInvoiceCancel);
            this.tabPageInvoice.Controls.Add(this.btnCancelInvoice);
            this.tabPageInvoice.Controls.Add(this.btnPrintInvoice);
            this.tabPageInvoice.Controls.Add(this.btnPolicy);
            this.tabPageInvoice.Controls.Add(this.panelInvoiceDetail);
            this.tabPageInvoice.Location = new System.Drawing.Point(4, 22);
            this.tabPageInvoice.Name = "tabPageInvoice";
            this.tabPageInvoice.Size = new System.Drawing.Size(880, 642);
            this.tabPageInvoice.TabIndex = 1;
            this.tabPageInvoice.Text = "Facturación";
            // 
            // lblBtnInvoiceCancel
            // 
            this.lblBtnInvoiceCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblBtnInvoiceCancel.Cancel = false;
            this.lblBtnInvoiceCancel.Control = null;
            this.lblBtnInvoiceCancel.DialogAssemblyClass = "RestaurantLoginForm";
            this.lblBtnInvoiceCancel.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnInvoiceCancel.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnInvoiceCancel.Location = new System.Drawing.Point(16, 591);
            this.lblBtnInvoiceCancel.Name = "lblBtnInvoiceCancel";
            this.lblBtnInvoiceCancel.ParentForm = this;
            this.lblBtnInvoiceCancel.Size = new System.Drawing.Size(136, 25);
            this.lblBtnInvoiceCancel.TabIndex = 2;
            this.lblBtnInvoiceCancel.Text = "Cancelar Factura";
            this.lblBtnInvoiceCancel.Visible = false;
            this.lblBtnInvoiceCancel.OpenToReturn += new System.EventHandler(this.lblBtnInvoiceCancel_OpenToReturn);
            this.lblBtnInvoiceCancel.Click += new System.EventHandler(this.lblBtnInvoiceCancel_Click);
            // 
            // btnCancelInvoice
            // 
            this.btnCancelInvoice.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancelInvoice.Location = new System.Drawing.Point(696, 591);
            this.btnCancelInvoice.Name = "btnCancelInvoice";
            this.btnCancelInvoice.Size = new System.Drawing.Size(75, 25);
            this.btnCancelInvoice.TabIndex = 1;
            this.btnCancelInvoice.Text = "Cancelar";
            this.btnCancelInvoice.Click += new System.EventHandler(this.btnCancelInvoice_Click);
            // 
            // btnPrintInvoice
            // 
            this.btnPrintInvoice.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPrintInvoice.Location = new System.Drawing.Point(792, 591);
            this.btnPrintInvoice.Name = "btnPrintInvoice";
            this.btnPrintInvoice.Size = new System.Drawing.Size(75, 25);
            this.btnPrintInvoice.TabIndex = 0;
            this.btnPrintInvoice.Text = "Imprimir";
            this.btnPrintInvoice.Click += new System.EventHandler(this.btnPrintInvoice_Click);
            // 
            // btnPolicy
            // 
            this.btnPolicy.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPolicy.Location = new System.Drawing.Point(552, 591);
            this.btnPolicy.Name = "btnPolicy";
            this.btnPolicy.Size = new System.Drawing.Size(120, 25);
            this.btnPolicy.TabIndex = 3;
            this.btnPolicy.Text = "Consultar Póliza";
            this.btnPolicy.Visible = false;
            this.btnPolicy.Click += new System.EventHandler(this.btnPolicy_Click);
            // 
            // panelInvoiceDetail
            // 
            this.panelInvoiceDetail.Controls.Add(this.panelInvoiceHead);
            this.panelInvoiceDetail.Controls.Add(this.panelConta);
            this.panelInvoiceDetail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelInvoiceDetail.Location = new System.Drawing.Point(0, 0);
            this.panelInvoiceDetail.Name = "panelInvoiceDetail";
            this.panelInvoiceDetail.Size = new System.Drawing.Size(880, 596);
            this.panelInvoiceDetail.TabIndex = 41;
            // 
            // panelInvoiceHead
            // 
            this.panelInvoiceHead.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panelInvoiceHead.Controls.Add(this.panelGlobalInvoiceOptions);
            this.panelInvoiceHead.Controls.Add(this.mskTxtInvoiceCode);
            this.panelInvoiceHead.Controls.Add(this.panelLocalCode);
            this.panelInvoiceHead.Controls.Add(this.lblBtnLoadCustomerInfo);
            this.panelInvoiceHead.Controls.Add(this.btnLoadSaleOrder);
            this.panelInvoiceHead.Controls.Add(this.lblInvoiceDetail);
            this.panelInvoiceHead.Controls.Add(this.lblBtnCustomerRFC);
            this.panelInvoiceHead.Controls.Add(this.lblSaleCode);
            this.panelInvoiceHead.Controls.Add(this.gbxInvoiceDetail);
            this.panelInvoiceHead.Controls.Add(this.mskTxtSaleCode);
            this.panelInvoiceHead.Controls.Add(this.lblBtnEditCustomer);
            this.panelInvoiceHead.Controls.Add(this.gbxCustomerInfo);
            this.panelInvoiceHead.Controls.Add(this.lblCustomerInfo);
            this.panelInvoiceHead.Controls.Add(this.mskTxtCustomerRFC);
            this.panelInvoiceHead.Controls.Add(this.mskTxtCustomerInfo);
            this.panelInvoiceHead.Controls.Add(this.panelInvoice);
            this.panelInvoiceHead.Controls.Add(this.lblInvoiceCode);
            this.panelInvoiceHead.Location = new System.Drawing.Point(0, 0);
            this.panelInvoiceHead.Name = "panelInvoiceHead";
            this.panelInvoiceHead.Size = new System.Drawing.Size(880, 492);
            this.panelInvoiceHead.TabIndex = 1;
            // 
            // panelGlobalInvoiceOptions
            // 
            this.panelGlobalInvoiceOptions.Controls.Add(this.btnLoadGlobalInvoice);
            this.panelGlobalInvoiceOptions.Controls.Add(this.lblEndDate);
            this.panelGlobalInvoiceOptions.Controls.Add(this.lblInitialDate);
            this.panelGlobalInvoiceOptions.Controls.Add(this.dtPicketEndDate);
            this.panelGlobalInvoiceOptions.Controls.Add(this.dtPickerStartDate);
            this.panelGlobalInvoiceOptions.Location = new System.Drawing.Point(295, 4);
            this.panelGlobalInvoiceOptions.Name = "panelGlobalInvoiceOptions";
            this.panelGlobalInvoiceOptions.Size = new System.Drawing.Size(581, 42);
            this.panelGlobalInvoiceOptions.TabIndex = 28;
            // 
            // btnLoadGlobalInvoice
            // 
            this.btnLoadGlobalInvoice.Location = new System.Drawing.Point(494, 7);
            this.btnLoadGlobalInvoice.Name = "btnLoadGlobalInvoice";
            this.btnLoadGlobalInvoice.Size = new System.Drawing.Size(75, 25);
            this.btnLoadGlobalInvoice.TabIndex = 4;
            this.btnLoadGlobalInvoice.Text = "Cargar";
            this.btnLoadGlobalInvoice.UseVisualStyleBackColor = true;
            this.btnLoadGlobalInvoice.Click += new System.EventHandler(this.btnLoadGlobalInvoice_Click);
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(249, 12);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(89, 17);
            this.lblEndDate.TabIndex = 3;
            this.lblEndDate.Text = "Fecha Final:";
            // 
            // lblInitialDate
            // 
            this.lblInitialDate.AutoSize = true;
            this.lblInitialDate.Location = new System.Drawing.Point(7, 12);
            this.lblInitialDate.Name = "lblInitialDate";
            this.lblInitialDate.Size = new System.Drawing.Size(94, 17);
            this.lblInitialDate.TabIndex = 2;
            this.lblInitialDate.Text = "Fecha Inicio:";
            // 
            // dtPicketEndDate
            // 
            this.dtPicketEndDate.CustomFormat = "dd/MM/yy  HH:mm";
            this.dtPicketEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPicketEndDate.Location = new System.Drawing.Point(338, 8);
            this.dtPicketEndDate.Name = "dtPicketEndDate";
            this.dtPicketEndDate.Size = new System.Drawing.Size(135, 23);
            this.dtPicketEndDate.TabIndex = 1;
            // 
            // dtPickerStartDate
            // 
            this.dtPickerStartDate.CustomFormat = "dd/MM/yy  HH:mm";
            this.dtPickerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickerStartDate.Location = new System.Drawing.Point(101, 8);
            this.dtPickerStartDate.Name = "dtPickerStartDate";
            this.dtPickerStartDate.Size = new System.Drawing.Size(135, 23);
            this.dtPickerStartDate.TabIndex = 0;
            // 
            // mskTxtInvoiceCode
            // 
            this.mskTxtInvoiceCode.AllowBlank = true;
            this.mskTxtInvoiceCode.AllowQuotes = false;
            this.mskTxtInvoiceCode.ExpErrorMessage = "";
            this.mskTxtInvoiceCode.Expression = "";
            this.mskTxtInvoiceCode.ForceValidation = false;
            this.mskTxtInvoiceCode.Location = new System.Drawing.Point(140, 12);
            this.mskTxtInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.UCaseNum;
            this.mskTxtInvoiceCode.Max = 1.7976931348623157E+308;
            this.mskTxtInvoiceCode.Min = 0;
            this.mskTxtInvoiceCode.Name = "mskTxtInvoiceCode";
            this.mskTxtInvoiceCode.RangeValidator = false;
            this.mskTxtInvoiceCode.Size = new System.Drawing.Size(152, 23);
            this.mskTxtInvoiceCode.TabIndex = 0;
            this.mskTxtInvoiceCode.Leave += new System.EventHandler(this.mskTxtInvoiceCode_Leave);
            // 
            // panelLocalCode
            // 
            this.panelLocalCode.Controls.Add(this.label1);
            this.panelLocalCode.Controls.Add(this.mskTxtLocalCode);
            this.panelLocalCode.Location = new System.Drawing.Point(464, 8);
            this.panelLocalCode.Name = "panelLocalCode";
            this.panelLocalCode.Size = new System.Drawing.Size(280, 32);
            this.panelLocalCode.TabIndex = 27;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 23);
            this.label1.TabIndex = 27;
            this.label1.Text = "Código de Venta:";
            // 
            // mskTxtLocalCode
            // 
            this.mskTxtLocalCode.AllowBlank = true;
            this.mskTxtLocalCode.AllowQuotes = false;
            this.mskTxtLocalCode.ExpErrorMessage = "";
            this.mskTxtLocalCode.Expression = "";
            this.mskTxtLocalCode.ForceValidation = false;
            this.mskTxtLocalCode.Location = new System.Drawing.Point(144, 4);
            this.mskTxtLocalCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtLocalCode.Max = 1.7976931348623157E+308;
            this.mskTxtLocalCode.Min = 0;
            this.mskTxtLocalCode.Name = "mskTxtLocalCode";
            this.mskTxtLocalCode.RangeValidator = false;
            this.mskTxtLocalCode.Size = new System.Drawing.Size(128, 23);
            this.mskTxtLocalCode.TabIndex = 0;
            // 
            // lblBtnLoadCustomerInfo
            // 
            this.lblBtnLoadCustomerInfo.Cancel = false;
            this.lblBtnLoadCustomerInfo.Control = null;
            this.lblBtnLoadCustomerInfo.DialogAssemblyClass = "BPartnerStdForm";
            this.lblBtnLoadCustomerInfo.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnLoadCustomerInfo.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnLoadCustomerInfo.Location = new System.Drawing.Point(312, 72);
            this.lblBtnLoadCustomerInfo.Name = "lblBtnLoadCustomerInfo";
            this.lblBtnLoadCustomerInfo.ParentForm = this;
            this.lblBtnLoadCustomerInfo.Size = new System.Drawing.Size(112, 25);
            this.lblBtnLoadCustomerInfo.TabIndex = 5;
            this.lblBtnLoadCustomerInfo.Text = "Cargar Cliente";
            this.lblBtnLoadCustomerInfo.OpenToReturn += new System.EventHandler(this.lblBtnLoadCustomerInfo_OpenToReturn);
            this.lblBtnLoadCustomerInfo.Click += new System.EventHandler(this.lblBtnLoadCustomerInfo_Click);
            // 
            // btnLoadSaleOrder
            // 
            this.btnLoadSaleOrder.Location = new System.Drawing.Point(752, 12);
            this.btnLoadSaleOrder.Name = "btnLoadSaleOrder";
            this.btnLoadSaleOrder.Size = new System.Drawing.Size(112, 25);
            this.btnLoadSaleOrder.TabIndex = 2;
            this.btnLoadSaleOrder.Text = "Cargar Venta";
            this.btnLoadSaleOrder.Click += new System.EventHandler(this.btnLoadSaleOrder_Click);
            // 
            // lblInvoiceDetail
            // 
            this.lblInvoiceDetail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDetail.Location = new System.Drawing.Point(8, 236);
            this.lblInvoiceDetail.Name = "lblInvoiceDetail";
            this.lblInvoiceDetail.Size = new System.Drawing.Size(136, 23);
            this.lblInvoiceDetail.TabIndex = 24;
            this.lblInvoiceDetail.Text = "Detalle de Factura";
            // 
            // lblBtnCustomerRFC
            // 
            this.lblBtnCustomerRFC.Cancel = false;
            this.lblBtnCustomerRFC.Control = null;
            this.lblBtnCustomerRFC.DialogAssemblyClass = "CustomerSearchForm";
            this.lblBtnCustomerRFC.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnCustomerRFC.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnCustomerRFC.Location = new System.Drawing.Point(16, 72);
            this.lblBtnCustomerRFC.Name = "lblBtnCustomerRFC";
            this.lblBtnCustomerRFC.ParentForm = this;
            this.lblBtnCustomerRFC.Size = new System.Drawing.Size(108, 25);
            this.lblBtnCustomerRFC.TabIndex = 3;
            this.lblBtnCustomerRFC.Text = "R.F.C.";
            this.lblBtnCustomerRFC.OpenToReturn += new System.EventHandler(this.lblBtnCustomerRFC_OpenToReturn);
            this.lblBtnCustomerRFC.Click += new System.EventHandler(this.lblBtnCustomerRFC_Click);
            // 
            // lblSaleCode
            // 
            this.lblSaleCode.Location = new System.Drawing.Point(480, 16);
            this.lblSaleCode.Name = "lblSaleCode";
            this.lblSaleCode.Size = new System.Drawing.Size(112, 23);
            this.lblSaleCode.TabIndex = 26;
            this.lblSaleCode.Text = "Folio de Venta:";
            // 
            // gbxInvoiceDetail
            // 
            this.gbxInvoiceDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbxInvoiceDetail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxInvoiceDetail.Location = new System.Drawing.Point(136, 239);
            this.gbxInvoiceDetail.Name = "gbxInvoiceDetail";
            this.gbxInvoiceDetail.Size = new System.Drawing.Size(734, 8);
            this.gbxInvoiceDetail.TabIndex = 23;
            this.gbxInvoiceDetail.TabStop = false;
            // 
            // mskTxtSaleCode
            // 
            this.mskTxtSaleCode.AllowBlank = true;
            this.mskTxtSaleCode.AllowQuotes = false;
            this.mskTxtSaleCode.ExpErrorMessage = "";
            this.mskTxtSaleCode.Expression = "";
            this.mskTxtSaleCode.ForceValidation = false;
            this.mskTxtSaleCode.Location = new System.Drawing.Point(600, 12);
            this.mskTxtSaleCode.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtSaleCode.Max = 1.7976931348623157E+308;
            this.mskTxtSaleCode.Min = 0;
            this.mskTxtSaleCode.Name = "mskTxtSaleCode";
            this.mskTxtSaleCode.RangeValidator = false;
            this.mskTxtSaleCode.Size = new System.Drawing.Size(136, 23);
            this.mskTxtSaleCode.TabIndex = 1;
            // 
            // lblBtnEditCustomer
            // 
            this.lblBtnEditCustomer.Cancel = false;
            this.lblBtnEditCustomer.Control = null;
            this.lblBtnEditCustomer.DialogAssemblyClass = "BPartnerStdForm";
            this.lblBtnEditCustomer.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnEditCustomer.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnEditCustomer.Enabled = false;
            this.lblBtnEditCustomer.Location = new System.Drawing.Point(752, 72);
            this.lblBtnEditCustomer.Name = "lblBtnEditCustomer";
            this.lblBtnEditCustomer.ParentForm = this;
            this.lblBtnEditCustomer.Size = new System.Drawing.Size(112, 25);
            this.lblBtnEditCustomer.TabIndex = 6;
            this.lblBtnEditCustomer.Text = "Editar Cliente";
            this.lblBtnEditCustomer.OpenToReturn += new System.EventHandler(this.lblBtnEditCustomer_OpenToReturn);
            this.lblBtnEditCustomer.Click += new System.EventHandler(this.lblBtnEditCustomer_Click);
            // 
            // gbxCustomerInfo
            // 
            this.gbxCustomerInfo.BackColor = System.Drawing.Color.Transparent;
            this.gbxCustomerInfo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxCustomerInfo.Location = new System.Drawing.Point(168, 46);
            this.gbxCustomerInfo.Name = "gbxCustomerInfo";
            this.gbxCustomerInfo.Size = new System.Drawing.Size(704, 8);
            this.gbxCustomerInfo.TabIndex = 19;
            this.gbxCustomerInfo.TabStop = false;
            // 
            // lblCustomerInfo
            // 
            this.lblCustomerInfo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerInfo.Location = new System.Drawing.Point(8, 44);
            this.lblCustomerInfo.Name = "lblCustomerInfo";
            this.lblCustomerInfo.Size = new System.Drawing.Size(168, 23);
            this.lblCustomerInfo.TabIndex = 20;
            this.lblCustomerInfo.Text = "Información del Cliente";
            // 
            // mskTxtCustomerRFC
            // 
            this.mskTxtCustomerRFC.AllowBlank = true;
            this.mskTxtCustomerRFC.AllowQuotes = false;
            this.mskTxtCustomerRFC.ExpErrorMessage = "";
            this.mskTxtCustomerRFC.Expression = "";
            this.mskTxtCustomerRFC.ForceValidation = false;
            this.mskTxtCustomerRFC.Location = new System.Drawing.Point(140, 72);
            this.mskTxtCustomerRFC.Masked = Pritelor.Next.Windows.Forms.Mask.UCaseNum;
            this.mskTxtCustomerRFC.Max = 1.7976931348623157E+308;
            this.mskTxtCustomerRFC.MaxLength = 14;
            this.mskTxtCustomerRFC.Min = 0;
            this.mskTxtCustomerRFC.Name = "mskTxtCustomerRFC";
            this.mskTxtCustomerRFC.RangeValidator = false;
            this.mskTxtCustomerRFC.Size = new System.Drawing.Size(152, 23);
            this.mskTxtCustomerRFC.TabIndex = 4;
            // 
            // mskTxtCustomerInfo
            // 
            this.mskTxtCustomerInfo.AllowBlank = true;
            this.mskTxtCustomerInfo.AllowQuotes = false;
            this.mskTxtCustomerInfo.ExpErrorMessage = "";
            this.mskTxtCustomerInfo.Expression = "";
            this.mskTxtCustomerInfo.ForceValidation = false;
            this.mskTxtCustomerInfo.Location = new System.Drawing.Point(16, 112);
            this.mskTxtCustomerInfo.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtCustomerInfo.Max = 1.7976931348623157E+308;
            this.mskTxtCustomerInfo.Min = 0;
            this.mskTxtCustomerInfo.Multiline = true;
            this.mskTxtCustomerInfo.Name = "mskTxtCustomerInfo";
            this.mskTxtCustomerInfo.RangeValidator = false;
            this.mskTxtCustomerInfo.ReadOnly = true;
            this.mskTxtCustomerInfo.Size = new System.Drawing.Size(848, 112);
            this.mskTxtCustomerInfo.TabIndex = 22;
            // 
            // panelInvoice
            // 
            this.panelInvoice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelInvoice.Controls.Add(this.panelDetail);
            this.panelInvoice.Controls.Add(this.panelTotalTip);
            this.panelInvoice.Location = new System.Drawing.Point(16, 260);
            this.panelInvoice.Name = "panelInvoice";
            this.panelInvoice.Size = new System.Drawing.Size(848, 220);
            this.panelInvoice.TabIndex = 25;
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.lblTax);
            this.panelDetail.Controls.Add(this.lblTotal);
            this.panelDetail.Controls.Add(this.lblSubTotal);
            this.panelDetail.Controls.Add(this.lblSubTotalLab);
            this.panelDetail.Controls.Add(this.btnDeleteInvoiceLine);
            this.panelDetail.Controls.Add(this.dgdInvoice);
            this.panelDetail.Controls.Add(this.lblTotalLab);
            this.panelDetail.Controls.Add(this.lblTaxLab);
            this.panelDetail.Location = new System.Drawing.Point(0, 0);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(848, 156);
            this.panelDetail.TabIndex = 13;
            // 
            // lblTax
            // 
            this.lblTax.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTax.Location = new System.Drawing.Point(720, 100);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(120, 23);
            this.lblTax.TabIndex = 5;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTotal.Location = new System.Drawing.Point(720, 124);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(120, 23);
            this.lblTotal.TabIndex = 6;
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblSubTotal.Location = new System.Drawing.Point(720, 76);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(120, 23);
            this.lblSubTotal.TabIndex = 4;
            // 
            // lblSubTotalLab
            // 
            this.lblSubTotalLab.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblSubTotalLab.Location = new System.Drawing.Point(624, 76);
            this.lblSubTotalLab.Name = "lblSubTotalLab";
            this.lblSubTotalLab.Size = new System.Drawing.Size(85, 23);
            this.lblSubTotalLab.TabIndex = 1;
            this.lblSubTotalLab.Text = "Sub-Total:";
            this.lblSubTotalLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnDeleteInvoiceLine
            // 
            this.btnDeleteInvoiceLine.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDeleteInvoiceLine.Location = new System.Drawing.Point(16, 76);
            this.btnDeleteInvoiceLine.Name = "btnDeleteInvoiceLine";
            this.btnDeleteInvoiceLine.Size = new System.Drawing.Size(112, 25);
            this.btnDeleteInvoiceLine.TabIndex = 1;
            this.btnDeleteInvoiceLine.TabStop = false;
            this.btnDeleteInvoiceLine.Text = "Eliminar Línea";
            this.btnDeleteInvoiceLine.Visible = false;
            this.btnDeleteInvoiceLine.Click += new System.EventHandler(this.btnDeleteInvoiceLine_Click);
            // 
            // dgdInvoice
            // 
            this.dgdInvoice.AllowExport = true;
            this.dgdInvoice.AllowImport = false;
            this.dgdInvoice.AllowNewRow = true;
            this.dgdInvoice.AllowPrint = false;
            this.dgdInvoice.AllowSorting = false;
            this.dgdInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.dgdInvoice.BackgroundColor = System.Drawing.Color.White;
            this.dgdInvoice.CaptionVisible = false;
            this.dgdInvoice.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.NativeMsSql;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Table;
            dataHelper2.Status = Pritelor.Api.Database.Status.Enabled;
            this.dgdInvoice.DataHelper = dataHelper2;
            this.dgdInvoice.DataMember = "";
            this.dgdInvoice.DefaultName = null;
            this.dgdInvoice.DeleteCommand = null;
            this.dgdInvoice.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdInvoice.InsertCommand = null;
            this.dgdInvoice.KeyColumnIndex = 0;
            this.dgdInvoice.Location = new System.Drawing.Point(8, 8);
            this.dgdInvoice.Name = "dgdInvoice";
            this.dgdInvoice.PrintTemplate = null;
            this.dgdInvoice.SingleSelect = true;
            this.dgdInvoice.Size = new System.Drawing.Size(828, 60);
            this.dgdInvoice.SqlCommand = null;
            this.dgdInvoice.TabIndex = 0;
            this.dgdInvoice.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle79,
            this.dataGridTableStyle77,
            this.dataGridTableStyle75,
            this.dataGridTableStyle73,
            this.dataGridTableStyle71,
            this.dataGridTableStyle69,
            this.dataGridTableStyle67,
            this.dataGridTableStyle65,
            this.dataGridTableStyle63,
            this.dataGridTableStyle61,
            this.dataGridTableStyle59,
            this.dataGridTableStyle57,
            this.dataGridTableStyle55,
            this.dataGridTableStyle53,
            this.dataGridTableStyle51,
            this.dataGridTableStyle49,
            this.dataGridTableStyle47,
            this.dataGridTableStyle45,
            this.dataGridTableStyle43,
            this.dataGridTableStyle41,
            this.dataGridTableStyle39,
            this.dataGridTableStyle37,
            this.dataGridTableStyle35,
            this.dataGridTableStyle33,
            this.dataGridTableStyle31,
            this.dataGridTableStyle29,
            this.dataGridTableStyle27,
            this.dataGridTableStyle25,
            this.dataGridTableStyle23,
            this.dataGridTableStyle21,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle13,
            this.dataGridTableStyle11,
            this.dataGridTableStyle9,
            this.dataGridTableStyle7,
            this.dataGridTableStyle5,
            this.dataGridTableStyle3});
            this.dgdInvoice.TabStop = false;
            this.dgdInvoice.UpdateCommand = null;
            this.dgdInvoice.UseCheckBoxColumn = false;
            this.dgdInvoice.VoidEdit = false;
            this.dgdInvoice.CurrentCellChanged += new System.EventHandler(this.dgdInvoice_CurrentCellChanged);
            this.dgdInvoice.Leave += new System.EventHandler(this.dgdInvoice_Leave);
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle75
            // 
            this.dataGridTableStyle75.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle69
            // 
            this.dataGridTableStyle69.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle63
            // 
            this.dataGridTableStyle63.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle55.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle53.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle51.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle49.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle47.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle45.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle43.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle41.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle39.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle37.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle35.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle33.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle31.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle29.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle27.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle25.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle23.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle21.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle19.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle17.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle15.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle13.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle11.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle9.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle7.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle5.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdInvoice;
            this.dataGridTableStyle3.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblTotalLab
            // 
            this.lblTotalLab.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTotalLab.Location = new System.Drawing.Point(624, 124);
            this.lblTotalLab.Name = "lblTotalLab";
            this.lblTotalLab.Size = new System.Drawing.Size(85, 23);
            this.lblTotalLab.TabIndex = 3;
            this.lblTotalLab.Text = "Total:";
            this.lblTotalLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTaxLab
            // 
            this.lblTaxLab.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTaxLab.Location = new System.Drawing.Point(624, 100);
            this.lblTaxLab.Name = "lblTaxLab";
            this.lblTaxLab.Size = new System.Drawing.Size(85, 23);
            this.lblTaxLab.TabIndex = 2;
            this.lblTaxLab.Text = "Impuestos:";
            this.lblTaxLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panelTotalTip
            // 
            this.panelTotalTip.Controls.Add(this.mskTxtTip);
            this.panelTotalTip.Controls.Add(this.lblTip);
            this.panelTotalTip.Controls.Add(this.lblTotalWithTip);
            this.panelTotalTip.Controls.Add(this.lblTotalWithTipLab);
            this.panelTotalTip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotalTip.Location = new System.Drawing.Point(0, 152);
            this.panelTotalTip.Name = "panelTotalTip";
            this.panelTotalTip.Size = new System.Drawing.Size(844, 64);
            this.panelTotalTip.TabIndex = 14;
            // 
            // mskTxtTip
            // 
            this.mskTxtTip.AllowBlank = true;
            this.mskTxtTip.AllowQuotes = false;
            this.mskTxtTip.BackColor = System.Drawing.SystemColors.Window;
            this.mskTxtTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskTxtTip.ExpErrorMessage = "";
            this.mskTxtTip.Expression = "";
            this.mskTxtTip.ForceValidation = false;
            this.mskTxtTip.Location = new System.Drawing.Point(712, 8);
            this.mskTxtTip.Masked = Pritelor.Next.Windows.Forms.Mask.IntUnum;
            this.mskTxtTip.Max = 1.7976931348623157E+308;
            this.mskTxtTip.Min = 0;
            this.mskTxtTip.Name = "mskTxtTip";
            this.mskTxtTip.RangeValidator = false;
            this.mskTxtTip.Size = new System.Drawing.Size(128, 23);
            this.mskTxtTip.TabIndex = 0;
            this.mskTxtTip.Text = "0.00";
            this.mskTxtTip.Leave += new System.EventHandler(this.mskTxtTip_Leave);
            this.mskTxtTip.TextChanged += new System.EventHandler(this.mskTxtTip_TextChanged);
            // 
            // lblTip
            // 
            this.lblTip.Location = new System.Drawing.Point(624, 12);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(85, 23);
            this.lblTip.TabIndex = 7;
            this.lblTip.Text = "Propina:";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalWithTip
            // 
            this.lblTotalWithTip.Location = new System.Drawing.Point(720, 40);
            this.lblTotalWithTip.Name = "lblTotalWithTip";
            this.lblTotalWithTip.Size = new System.Drawing.Size(120, 23);
            this.lblTotalWithTip.TabIndex = 10;
            // 
            // lblTotalWithTipLab
            // 
            this.lblTotalWithTipLab.Location = new System.Drawing.Point(582, 40);
            this.lblTotalWithTipLab.Name = "lblTotalWithTipLab";
            this.lblTotalWithTipLab.Size = new System.Drawing.Size(130, 23);
            this.lblTotalWithTipLab.TabIndex = 8;
            this.lblTotalWithTipLab.Text = "Total c/Propina:";
            this.lblTotalWithTipLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblInvoiceCode
            // 
            this.lblInvoiceCode.Location = new System.Drawing.Point(16, 16);
            this.lblInvoiceCode.Name = "lblInvoiceCode";
            this.lblInvoiceCode.Size = new System.Drawing.Size(128, 23);
            this.lblInvoiceCode.TabIndex = 0;
            this.lblInvoiceCode.Text = "Folio de Factura:";
            // 
            // panelConta
            // 
            this.panelConta.Controls.Add(this.lblPolicyDesc);
            this.panelConta.Controls.Add(this.cmbTaxAcc);
            this.panelConta.Controls.Add(this.lblTaxAcc);
            this.panelConta.Controls.Add(this.cmbSaleAcc);
            this.panelConta.Controls.Add(this.lblSaleAcc);
            this.panelConta.Controls.Add(this.lblClientAcc);
            this.panelConta.Controls.Add(this.cmbClientCenter);
            this.panelConta.Controls.Add(this.cmbClientAcc);
            this.panelConta.Controls.Add(this.lblClientCenter);
            this.panelConta.Controls.Add(this.gbxAcc);
            this.panelConta.Controls.Add(this.lblAccTitle);
            this.panelConta.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelConta.Location = new System.Drawing.Point(0, 492);
            this.panelConta.Name = "panelConta";
            this.panelConta.Size = new System.Drawing.Size(880, 104);
            this.panelConta.TabIndex = 0;
            // 
            // lblPolicyDesc
            // 
            this.lblPolicyDesc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPolicyDesc.Location = new System.Drawing.Point(16, 32);
            this.lblPolicyDesc.Name = "lblPolicyDesc";
            this.lblPolicyDesc.Size = new System.Drawing.Size(848, 56);
            this.lblPolicyDesc.TabIndex = 37;
            this.lblPolicyDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPolicyDesc.Visible = false;
            // 
            // cmbTaxAcc
            // 
            this.cmbTaxAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTaxAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTaxAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTaxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxAcc.Location = new System.Drawing.Point(160, 64);
            this.cmbTaxAcc.Name = "cmbTaxAcc";
            this.cmbTaxAcc.Size = new System.Drawing.Size(248, 24);
            this.cmbTaxAcc.TabIndex = 33;
            // 
            // lblTaxAcc
            // 
            this.lblTaxAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTaxAcc.Location = new System.Drawing.Point(48, 72);
            this.lblTaxAcc.Name = "lblTaxAcc";
            this.lblTaxAcc.Size = new System.Drawing.Size(96, 17);
            this.lblTaxAcc.TabIndex = 31;
            this.lblTaxAcc.Text = "Cuenta IVA:";
            // 
            // cmbSaleAcc
            // 
            this.cmbSaleAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbSaleAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSaleAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSaleAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaleAcc.Location = new System.Drawing.Point(160, 32);
            this.cmbSaleAcc.Name = "cmbSaleAcc";
            this.cmbSaleAcc.Size = new System.Drawing.Size(248, 24);
            this.cmbSaleAcc.TabIndex = 34;
            // 
            // lblSaleAcc
            // 
            this.lblSaleAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSaleAcc.Location = new System.Drawing.Point(48, 40);
            this.lblSaleAcc.Name = "lblSaleAcc";
            this.lblSaleAcc.Size = new System.Drawing.Size(112, 17);
            this.lblSaleAcc.TabIndex = 29;
            this.lblSaleAcc.Text = "Cuenta Ventas:";
            // 
            // lblClientAcc
            // 
            this.lblClientAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblClientAcc.Location = new System.Drawing.Point(456, 40);
            this.lblClientAcc.Name = "lblClientAcc";
            this.lblClientAcc.Size = new System.Drawing.Size(112, 17);
            this.lblClientAcc.TabIndex = 30;
            this.lblClientAcc.Text = "Cuenta Cliente:";
            // 
            // cmbClientCenter
            // 
            this.cmbClientCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbClientCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbClientCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbClientCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClientCenter.Location = new System.Drawing.Point(576, 64);
            this.cmbClientCenter.Name = "cmbClientCenter";
            this.cmbClientCenter.Size = new System.Drawing.Size(248, 24);
            this.cmbClientCenter.TabIndex = 36;
            // 
            // cmbClientAcc
            // 
            this.cmbClientAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbClientAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbClientAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbClientAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClientAcc.Location = new System.Drawing.Point(576, 32);
            this.cmbClientAcc.Name = "cmbClientAcc";
            this.cmbClientAcc.Size = new System.Drawing.Size(248, 24);
            this.cmbClientAcc.TabIndex = 32;
            // 
            // lblClientCenter
            // 
            this.lblClientCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClientCenter.Location = new System.Drawing.Point(456, 72);
            this.lblClientCenter.Name = "lblClientCenter";
            this.lblClientCenter.Size = new System.Drawing.Size(112, 17);
            this.lblClientCenter.TabIndex = 35;
            this.lblClientCenter.Text = "Centro Cliente:";
            // 
            // gbxAcc
            // 
            this.gbxAcc.Location = new System.Drawing.Point(120, 8);
            this.gbxAcc.Name = "gbxAcc";
            this.gbxAcc.Size = new System.Drawing.Size(752, 8);
            this.gbxAcc.TabIndex = 28;
            this.gbxAcc.TabStop = false;
            // 
            // lblAccTitle
            // 
            this.lblAccTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccTitle.Location = new System.Drawing.Point(8, 8);
            this.lblAccTitle.Name = "lblAccTitle";
            this.lblAccTitle.Size = new System.Drawing.Size(112, 23);
            this.lblAccTitle.TabIndex = 27;
            this.lblAccTitle.Text = "Póliza Contable";
            // 
            // POSInvoiceStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(892, 666);
            this.Controls.Add(this.tabControlInvoice);
            // With this font (DejaVu Sans where Verdana is missing) Mono draws no text in a label
            // lower than 17 pixels or a button lower than 25: the labels of 16 and the buttons of
            // 24 are one pixel higher than the designer made them.
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(900, 700);
            this.MinimumSize = new System.Drawing.Size(900, 700);
            this.Name = "POSInvoiceStdForm";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Facturación";
            this.tabControlInvoice.ResumeLayout(false);
            this.tabPageSearch.ResumeLayout(false);
            this.panelGlobalBtn.ResumeLayout(false);
            this.panelBtnClose.ResumeLayout(false);
            this.panelBtnGlobalInvoice.ResumeLayout(false);
            this.gbxSearchResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdInvoicesResults)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelLocalCodeSch.ResumeLayout(false);
            this.panelLocalCodeSch.PerformLayout();
            this.tabPageInvoice.ResumeLayout(false);
            this.panelInvoiceDetail.ResumeLayout(false);
            this.panelInvoiceHead.ResumeLayout(false);
            this.panelInvoiceHead.PerformLayout();
            this.panelGlobalInvoiceOptions.ResumeLayout(false);
            this.panelGlobalInvoiceOptions.PerformLayout();
            this.panelLocalCode.ResumeLayout(false);
            this.panelLocalCode.PerformLayout();
            this.panelInvoice.ResumeLayout(false);
            this.panelDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdInvoice)).EndInit();
            this.panelTotalTip.ResumeLayout(false);
            this.panelTotalTip.PerformLayout();
            this.panelConta.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
