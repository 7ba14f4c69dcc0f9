namespace Pritelor.Suite.Erp.Forms
{
    partial class ProductkardexForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ProductkardexForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductkardexForm));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper5 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper6 = new Pritelor.Api.Database.DataHelper();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.tabControlContent = new System.Windows.Forms.TabControl();
            this.tabPageMaster = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.dgdProductPriceList = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle126 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle120 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle114 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle108 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle102 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle96 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle90 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle84 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle78 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle66 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle60 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.panel27 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelMPSupplierLastPurchase = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.dgdProductSuppliers = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle127 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle121 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle115 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle109 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle103 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.dgdLastPurchase = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle56 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panelMPProduct = new System.Windows.Forms.Panel();
            this.tabControlProduct = new System.Windows.Forms.TabControl();
            this.tabPageProduct = new System.Windows.Forms.TabPage();
            this.panelMPTCPTPPProduct = new System.Windows.Forms.Panel();
            this.lblAdmnCategoryID = new System.Windows.Forms.Label();
            this.lblAdmnGroupID = new System.Windows.Forms.Label();
            this.cmbGroup = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnType = new System.Windows.Forms.Label();
            this.lblAdmnBrandID = new System.Windows.Forms.Label();
            this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbBrand = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbCategory = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnUnitID = new System.Windows.Forms.Label();
            this.cmbUnitId = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnName = new System.Windows.Forms.Label();
            this.lblAdmnDescription = new System.Windows.Forms.Label();
            this.mskTxtManufacturerCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnManofacturerCode = new System.Windows.Forms.Label();
            this.mskTxtPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnPrice = new System.Windows.Forms.Label();
            this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtProductId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnProductID = new System.Windows.Forms.Label();
            this.lblAdmnCode = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.chkInventariable = new System.Windows.Forms.CheckBox();
            this.chkIsWeightable = new System.Windows.Forms.CheckBox();
            this.chkIsRemotePrintable = new System.Windows.Forms.CheckBox();
            this.chkAllowCreditDisc = new System.Windows.Forms.CheckBox();
            this.chkAllowDisc = new System.Windows.Forms.CheckBox();
            this.tabPageSearchFilter = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnMPTPFSearch = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.mskTxtMPTPFCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtMPTPFProductId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnMPTPFProductId = new Pritelor.Next.Windows.Forms.LabelButton();
            this.tabPageWarehouse = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.dgdWPMovements = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle129 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle123 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle117 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle111 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle105 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle99 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle93 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle81 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle69 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle63 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.dgdWPStock = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle130 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle124 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle118 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle112 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle106 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle100 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle58 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panelWPProductDescriptionContainer = new System.Windows.Forms.Panel();
            this.panelProductDescription = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.mskTxtProductDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnWPRefresh = new System.Windows.Forms.Button();
            this.cmbWPWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageHistory = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.dgdHPPendingPurchases = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle131 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle59 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle53 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.reportLvwHistory = new Pritelor.Next.Windows.Forms.ReportListView();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpLast = new System.Windows.Forms.DateTimePicker();
            this.dtpInitial = new System.Windows.Forms.DateTimePicker();
            this.btnHPMonth = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panelHPProductDescriptionContainer = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.tabControlContent.SuspendLayout();
            this.tabPageMaster.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductPriceList)).BeginInit();
            this.panel27.SuspendLayout();
            this.panelMPSupplierLastPurchase.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductSuppliers)).BeginInit();
            this.panel25.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdLastPurchase)).BeginInit();
            this.panel22.SuspendLayout();
            this.panelMPProduct.SuspendLayout();
            this.tabControlProduct.SuspendLayout();
            this.tabPageProduct.SuspendLayout();
            this.panelMPTCPTPPProduct.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel29.SuspendLayout();
            this.tabPageSearchFilter.SuspendLayout();
            this.tabPageWarehouse.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdWPMovements)).BeginInit();
            this.panel18.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdWPStock)).BeginInit();
            this.panel15.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panelWPProductDescriptionContainer.SuspendLayout();
            this.panelProductDescription.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPageHistory.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdHPPendingPurchases)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 669);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(908, 22);
            this.statusBar1.SizingGrip = false;
            this.statusBar1.TabIndex = 0;
            this.statusBar1.Text = "statusBar1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 637);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(16, 8, 16, 0);
            this.panel1.Size = new System.Drawing.Size(908, 32);
            this.panel1.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.Location = new System.Drawing.Point(812, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Aceptar";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabPageMaster);
            this.tabControlContent.Controls.Add(this.tabPageWarehouse);
            this.tabControlContent.Controls.Add(this.tabPageHistory);
            this.tabControlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlContent.Location = new System.Drawing.Point(0, 0);
            this.tabControlContent.Name = "tabControlContent";
            this.tabControlContent.SelectedIndex = 0;
            this.tabControlContent.Size = new System.Drawing.Size(908, 637);
            this.tabControlContent.TabIndex = 4;
            this.tabControlContent.SelectedIndexChanged += new System.EventHandler(this.tabControlContent_SelectedIndexChanged);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageMaster.Controls.Add(this.panel2);
            this.tabPageMaster.Location = new System.Drawing.Point(4, 22);
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Size = new System.Drawing.Size(900, 611);
            this.tabPageMaster.TabIndex = 0;
            this.tabPageMaster.Text = "Datos Generales";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panelMPSupplierLastPurchase);
            this.panel2.Controls.Add(this.panelMPProduct);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(900, 611);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel28);
            this.panel3.Controls.Add(this.panel27);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 192);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(484, 419);
            this.panel3.TabIndex = 3;
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel28.Controls.Add(this.dgdProductPriceList);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(0, 21);
            this.panel28.Name = "panel28";
            this.panel28.Padding = new System.Windows.Forms.Padding(8);
            this.panel28.Size = new System.Drawing.Size(484, 398);
            this.panel28.TabIndex = 160;
            // 
            // dgdProductPriceList
            // 
            this.dgdProductPriceList.AllowExport = true;
            this.dgdProductPriceList.AllowImport = false;
            this.dgdProductPriceList.AllowNewRow = true;
            this.dgdProductPriceList.AllowPrint = false;
            this.dgdProductPriceList.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProductPriceList.CaptionVisible = false;
            this.dgdProductPriceList.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Sql;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Spool;
            dataHelper1.Status = Pritelor.Api.Database.Status.Loaded;
            this.dgdProductPriceList.DataHelper = dataHelper1;
            this.dgdProductPriceList.DataMember = "";
            this.dgdProductPriceList.DefaultName = null;
            this.dgdProductPriceList.DeleteCommand = null;
            this.dgdProductPriceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdProductPriceList.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProductPriceList.InsertCommand = null;
            this.dgdProductPriceList.KeyColumnIndex = 0;
            this.dgdProductPriceList.Location = new System.Drawing.Point(8, 8);
            this.dgdProductPriceList.Name = "dgdProductPriceList";
            this.dgdProductPriceList.PrintTemplate = null;
            this.dgdProductPriceList.ReadOnly = true;
            this.dgdProductPriceList.SingleSelect = true;
            this.dgdProductPriceList.Size = new System.Drawing.Size(468, 382);
            this.dgdProductPriceList.SqlCommand = null;
            this.dgdProductPriceList.TabIndex = 159;
            this.dgdProductPriceList.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle126,
            this.dataGridTableStyle120,
            this.dataGridTableStyle114,
            this.dataGridTableStyle108,
            this.dataGridTableStyle102,
            this.dataGridTableStyle96,
            this.dataGridTableStyle90,
            this.dataGridTableStyle84,
            this.dataGridTableStyle78,
            this.dataGridTableStyle72,
            this.dataGridTableStyle66,
            this.dataGridTableStyle60,
            this.dataGridTableStyle54,
            this.dataGridTableStyle48,
            this.dataGridTableStyle42,
            this.dataGridTableStyle6,
            this.dataGridTableStyle35,
            this.dataGridTableStyle28,
            this.dataGridTableStyle16,
            this.dataGridTableStyle8,
            this.dataGridTableStyle3});
            this.dgdProductPriceList.UpdateCommand = null;
            this.dgdProductPriceList.UseCheckBoxColumn = false;
            this.dgdProductPriceList.VoidEdit = false;
            // 
            // dataGridTableStyle126
            // 
            this.dataGridTableStyle126.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle126.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle120
            // 
            this.dataGridTableStyle120.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle114
            // 
            this.dataGridTableStyle114.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle108
            // 
            this.dataGridTableStyle108.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle102
            // 
            this.dataGridTableStyle102.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle96
            // 
            this.dataGridTableStyle96.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle90
            // 
            this.dataGridTableStyle90.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle84
            // 
            this.dataGridTableStyle84.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle66
            // 
            this.dataGridTableStyle66.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle60
            // 
            this.dataGridTableStyle60.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdProductPriceList;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel27.Controls.Add(this.label1);
            this.panel27.Controls.Add(this.groupBox1);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(0, 0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(484, 21);
            this.panel27.TabIndex = 159;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 158;
            this.label1.Tag = "";
            this.label1.Text = "Lista de Precios";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(80, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(396, 4);
            this.groupBox1.TabIndex = 159;
            this.groupBox1.TabStop = false;
            // 
            // panelMPSupplierLastPurchase
            // 
            this.panelMPSupplierLastPurchase.Controls.Add(this.panel24);
            this.panelMPSupplierLastPurchase.Controls.Add(this.panel21);
            this.panelMPSupplierLastPurchase.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMPSupplierLastPurchase.Location = new System.Drawing.Point(484, 192);
            this.panelMPSupplierLastPurchase.Name = "panelMPSupplierLastPurchase";
            this.panelMPSupplierLastPurchase.Size = new System.Drawing.Size(416, 419);
            this.panelMPSupplierLastPurchase.TabIndex = 2;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.panel26);
            this.panel24.Controls.Add(this.panel25);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(0, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(416, 323);
            this.panel24.TabIndex = 164;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel26.Controls.Add(this.dgdProductSuppliers);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Location = new System.Drawing.Point(0, 24);
            this.panel26.Name = "panel26";
            this.panel26.Padding = new System.Windows.Forms.Padding(8);
            this.panel26.Size = new System.Drawing.Size(416, 299);
            this.panel26.TabIndex = 167;
            // 
            // dgdProductSuppliers
            // 
            this.dgdProductSuppliers.AllowExport = true;
            this.dgdProductSuppliers.AllowImport = false;
            this.dgdProductSuppliers.AllowNewRow = true;
            this.dgdProductSuppliers.AllowPrint = false;
            this.dgdProductSuppliers.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProductSuppliers.CaptionVisible = false;
            this.dgdProductSuppliers.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Sql;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Spool;
            dataHelper2.Status = Pritelor.Api.Database.Status.Loaded;
            this.dgdProductSuppliers.DataHelper = dataHelper2;
            this.dgdProductSuppliers.DataMember = "";
            this.dgdProductSuppliers.DefaultName = null;
            this.dgdProductSuppliers.DeleteCommand = null;
            this.dgdProductSuppliers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdProductSuppliers.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProductSuppliers.InsertCommand = null;
            this.dgdProductSuppliers.KeyColumnIndex = 0;
            this.dgdProductSuppliers.Location = new System.Drawing.Point(8, 8);
            this.dgdProductSuppliers.Name = "dgdProductSuppliers";
            this.dgdProductSuppliers.PrintTemplate = null;
            this.dgdProductSuppliers.ReadOnly = true;
            this.dgdProductSuppliers.SingleSelect = true;
            this.dgdProductSuppliers.Size = new System.Drawing.Size(400, 283);
            this.dgdProductSuppliers.SqlCommand = null;
            this.dgdProductSuppliers.TabIndex = 166;
            this.dgdProductSuppliers.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle127,
            this.dataGridTableStyle121,
            this.dataGridTableStyle115,
            this.dataGridTableStyle109,
            this.dataGridTableStyle103,
            this.dataGridTableStyle97,
            this.dataGridTableStyle91,
            this.dataGridTableStyle85,
            this.dataGridTableStyle79,
            this.dataGridTableStyle73,
            this.dataGridTableStyle67,
            this.dataGridTableStyle61,
            this.dataGridTableStyle55,
            this.dataGridTableStyle49,
            this.dataGridTableStyle43,
            this.dataGridTableStyle13,
            this.dataGridTableStyle36,
            this.dataGridTableStyle29,
            this.dataGridTableStyle22,
            this.dataGridTableStyle9,
            this.dataGridTableStyle2});
            this.dgdProductSuppliers.UpdateCommand = null;
            this.dgdProductSuppliers.UseCheckBoxColumn = false;
            this.dgdProductSuppliers.VoidEdit = false;
            // 
            // dataGridTableStyle127
            // 
            this.dataGridTableStyle127.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle121
            // 
            this.dataGridTableStyle121.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle115
            // 
            this.dataGridTableStyle115.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle109
            // 
            this.dataGridTableStyle109.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle103
            // 
            this.dataGridTableStyle103.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle91
            // 
            this.dataGridTableStyle91.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdProductSuppliers;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel25.Controls.Add(this.label2);
            this.panel25.Controls.Add(this.groupBox2);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Location = new System.Drawing.Point(0, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(416, 24);
            this.panel25.TabIndex = 166;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 13);
            this.label2.TabIndex = 165;
            this.label2.Tag = "";
            this.label2.Text = "Datos de los Proveedores";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(80, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 4);
            this.groupBox2.TabIndex = 166;
            this.groupBox2.TabStop = false;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.panel23);
            this.panel21.Controls.Add(this.panel22);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel21.Location = new System.Drawing.Point(0, 323);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(416, 96);
            this.panel21.TabIndex = 163;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel23.Controls.Add(this.dgdLastPurchase);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(0, 24);
            this.panel23.Name = "panel23";
            this.panel23.Padding = new System.Windows.Forms.Padding(8);
            this.panel23.Size = new System.Drawing.Size(416, 72);
            this.panel23.TabIndex = 168;
            // 
            // dgdLastPurchase
            // 
            this.dgdLastPurchase.AllowExport = true;
            this.dgdLastPurchase.AllowImport = false;
            this.dgdLastPurchase.AllowNewRow = true;
            this.dgdLastPurchase.AllowPrint = false;
            this.dgdLastPurchase.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdLastPurchase.CaptionVisible = false;
            this.dgdLastPurchase.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.Sql;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Spool;
            dataHelper3.Status = Pritelor.Api.Database.Status.Loaded;
            this.dgdLastPurchase.DataHelper = dataHelper3;
            this.dgdLastPurchase.DataMember = "";
            this.dgdLastPurchase.DefaultName = null;
            this.dgdLastPurchase.DeleteCommand = null;
            this.dgdLastPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdLastPurchase.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdLastPurchase.InsertCommand = null;
            this.dgdLastPurchase.KeyColumnIndex = 0;
            this.dgdLastPurchase.Location = new System.Drawing.Point(8, 8);
            this.dgdLastPurchase.Name = "dgdLastPurchase";
            this.dgdLastPurchase.PrintTemplate = null;
            this.dgdLastPurchase.ReadOnly = true;
            this.dgdLastPurchase.SingleSelect = true;
            this.dgdLastPurchase.Size = new System.Drawing.Size(400, 56);
            this.dgdLastPurchase.SqlCommand = null;
            this.dgdLastPurchase.TabIndex = 167;
            this.dgdLastPurchase.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle128,
            this.dataGridTableStyle122,
            this.dataGridTableStyle116,
            this.dataGridTableStyle110,
            this.dataGridTableStyle104,
            this.dataGridTableStyle98,
            this.dataGridTableStyle92,
            this.dataGridTableStyle86,
            this.dataGridTableStyle80,
            this.dataGridTableStyle74,
            this.dataGridTableStyle68,
            this.dataGridTableStyle62,
            this.dataGridTableStyle56,
            this.dataGridTableStyle50,
            this.dataGridTableStyle44,
            this.dataGridTableStyle19,
            this.dataGridTableStyle37,
            this.dataGridTableStyle30,
            this.dataGridTableStyle23,
            this.dataGridTableStyle10,
            this.dataGridTableStyle1});
            this.dgdLastPurchase.UpdateCommand = null;
            this.dgdLastPurchase.UseCheckBoxColumn = false;
            this.dgdLastPurchase.VoidEdit = false;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle122
            // 
            this.dataGridTableStyle122.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle116
            // 
            this.dataGridTableStyle116.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle110
            // 
            this.dataGridTableStyle110.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle86
            // 
            this.dataGridTableStyle86.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle56
            // 
            this.dataGridTableStyle56.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle44
            // 
            this.dataGridTableStyle44.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdLastPurchase;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel22.Controls.Add(this.label3);
            this.panel22.Controls.Add(this.groupBox4);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(416, 24);
            this.panel22.TabIndex = 167;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 166;
            this.label3.Tag = "";
            this.label3.Text = "Datos Última Compra";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Location = new System.Drawing.Point(72, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(336, 4);
            this.groupBox4.TabIndex = 167;
            this.groupBox4.TabStop = false;
            // 
            // panelMPProduct
            // 
            this.panelMPProduct.Controls.Add(this.tabControlProduct);
            this.panelMPProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMPProduct.Location = new System.Drawing.Point(0, 0);
            this.panelMPProduct.Name = "panelMPProduct";
            this.panelMPProduct.Size = new System.Drawing.Size(900, 192);
            this.panelMPProduct.TabIndex = 0;
            // 
            // tabControlProduct
            // 
            this.tabControlProduct.Controls.Add(this.tabPageProduct);
            this.tabControlProduct.Controls.Add(this.tabPageSearchFilter);
            this.tabControlProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlProduct.ItemSize = new System.Drawing.Size(55, 18);
            this.tabControlProduct.Location = new System.Drawing.Point(0, 0);
            this.tabControlProduct.Name = "tabControlProduct";
            this.tabControlProduct.SelectedIndex = 0;
            this.tabControlProduct.Size = new System.Drawing.Size(900, 192);
            this.tabControlProduct.TabIndex = 0;
            // 
            // tabPageProduct
            // 
            this.tabPageProduct.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageProduct.Controls.Add(this.panelMPTCPTPPProduct);
            this.tabPageProduct.Location = new System.Drawing.Point(4, 22);
            this.tabPageProduct.Name = "tabPageProduct";
            this.tabPageProduct.Size = new System.Drawing.Size(892, 166);
            this.tabPageProduct.TabIndex = 0;
            this.tabPageProduct.Text = "Producto";
            // 
            // panelMPTCPTPPProduct
            // 
            this.panelMPTCPTPPProduct.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnCategoryID);
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnGroupID);
            this.panelMPTCPTPPProduct.Controls.Add(this.cmbGroup);
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnType);
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnBrandID);
            this.panelMPTCPTPPProduct.Controls.Add(this.cmbType);
            this.panelMPTCPTPPProduct.Controls.Add(this.cmbBrand);
            this.panelMPTCPTPPProduct.Controls.Add(this.cmbCategory);
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnUnitID);
            this.panelMPTCPTPPProduct.Controls.Add(this.cmbUnitId);
            this.panelMPTCPTPPProduct.Controls.Add(this.mskTxtDescription);
            this.panelMPTCPTPPProduct.Controls.Add(this.mskTxtName);
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnName);
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnDescription);
            this.panelMPTCPTPPProduct.Controls.Add(this.mskTxtManufacturerCode);
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnManofacturerCode);
            this.panelMPTCPTPPProduct.Controls.Add(this.mskTxtPrice);
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnPrice);
            this.panelMPTCPTPPProduct.Controls.Add(this.mskTxtCode);
            this.panelMPTCPTPPProduct.Controls.Add(this.mskTxtProductId);
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnProductID);
            this.panelMPTCPTPPProduct.Controls.Add(this.lblAdmnCode);
            this.panelMPTCPTPPProduct.Controls.Add(this.panel30);
            this.panelMPTCPTPPProduct.Controls.Add(this.panel29);
            this.panelMPTCPTPPProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMPTCPTPPProduct.Enabled = false;
            this.panelMPTCPTPPProduct.Location = new System.Drawing.Point(0, 0);
            this.panelMPTCPTPPProduct.Name = "panelMPTCPTPPProduct";
            this.panelMPTCPTPPProduct.Size = new System.Drawing.Size(892, 166);
            this.panelMPTCPTPPProduct.TabIndex = 0;
            // 
            // lblAdmnCategoryID
            // 
            this.lblAdmnCategoryID.AutoSize = true;
            this.lblAdmnCategoryID.Location = new System.Drawing.Point(516, 55);
            this.lblAdmnCategoryID.Name = "lblAdmnCategoryID";
            this.lblAdmnCategoryID.Size = new System.Drawing.Size(57, 13);
            this.lblAdmnCategoryID.TabIndex = 188;
            this.lblAdmnCategoryID.Tag = "Llave";
            this.lblAdmnCategoryID.Text = "Categoría:";
            // 
            // lblAdmnGroupID
            // 
            this.lblAdmnGroupID.AutoSize = true;
            this.lblAdmnGroupID.Location = new System.Drawing.Point(516, 79);
            this.lblAdmnGroupID.Name = "lblAdmnGroupID";
            this.lblAdmnGroupID.Size = new System.Drawing.Size(39, 13);
            this.lblAdmnGroupID.TabIndex = 187;
            this.lblAdmnGroupID.Tag = "Llave";
            this.lblAdmnGroupID.Text = "Grupo:";
            // 
            // cmbGroup
            // 
            this.cmbGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.ItemHeight = 13;
            this.cmbGroup.Location = new System.Drawing.Point(616, 77);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(140, 21);
            this.cmbGroup.TabIndex = 183;
            // 
            // lblAdmnType
            // 
            this.lblAdmnType.AutoSize = true;
            this.lblAdmnType.Location = new System.Drawing.Point(516, 31);
            this.lblAdmnType.Name = "lblAdmnType";
            this.lblAdmnType.Size = new System.Drawing.Size(31, 13);
            this.lblAdmnType.TabIndex = 186;
            this.lblAdmnType.Tag = "Llave";
            this.lblAdmnType.Text = "Tipo:";
            // 
            // lblAdmnBrandID
            // 
            this.lblAdmnBrandID.AutoSize = true;
            this.lblAdmnBrandID.Location = new System.Drawing.Point(516, 103);
            this.lblAdmnBrandID.Name = "lblAdmnBrandID";
            this.lblAdmnBrandID.Size = new System.Drawing.Size(40, 13);
            this.lblAdmnBrandID.TabIndex = 185;
            this.lblAdmnBrandID.Tag = "Llave";
            this.lblAdmnBrandID.Text = "Marca:";
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.ItemHeight = 13;
            this.cmbType.Location = new System.Drawing.Point(616, 29);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(140, 21);
            this.cmbType.TabIndex = 181;
            // 
            // cmbBrand
            // 
            this.cmbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.ItemHeight = 13;
            this.cmbBrand.Location = new System.Drawing.Point(616, 101);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(140, 21);
            this.cmbBrand.TabIndex = 184;
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.ItemHeight = 13;
            this.cmbCategory.Location = new System.Drawing.Point(616, 53);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(140, 21);
            this.cmbCategory.TabIndex = 182;
            // 
            // lblAdmnUnitID
            // 
            this.lblAdmnUnitID.AutoSize = true;
            this.lblAdmnUnitID.Location = new System.Drawing.Point(264, 103);
            this.lblAdmnUnitID.Name = "lblAdmnUnitID";
            this.lblAdmnUnitID.Size = new System.Drawing.Size(44, 13);
            this.lblAdmnUnitID.TabIndex = 180;
            this.lblAdmnUnitID.Tag = "Llave";
            this.lblAdmnUnitID.Text = "Unidad:";
            // 
            // cmbUnitId
            // 
            this.cmbUnitId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUnitId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnitId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitId.Enabled = false;
            this.cmbUnitId.ItemHeight = 13;
            this.cmbUnitId.Location = new System.Drawing.Point(364, 101);
            this.cmbUnitId.Name = "cmbUnitId";
            this.cmbUnitId.Size = new System.Drawing.Size(144, 21);
            this.cmbUnitId.TabIndex = 177;
            // 
            // mskTxtDescription
            // 
            this.mskTxtDescription.AllowBlank = true;
            this.mskTxtDescription.AllowQuotes = false;
            this.mskTxtDescription.ExpErrorMessage = "";
            this.mskTxtDescription.Expression = "";
            this.mskTxtDescription.ForceValidation = false;
            this.mskTxtDescription.Location = new System.Drawing.Point(364, 53);
            this.mskTxtDescription.Masked = Pritelor.Next.Windows.Forms.Mask.NoMask;
            this.mskTxtDescription.Max = 1.7976931348623157E+308D;
            this.mskTxtDescription.Min = 0D;
            this.mskTxtDescription.Multiline = true;
            this.mskTxtDescription.Name = "mskTxtDescription";
            this.mskTxtDescription.RangeValidator = false;
            this.mskTxtDescription.ReadOnly = true;
            this.mskTxtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mskTxtDescription.Size = new System.Drawing.Size(144, 44);
            this.mskTxtDescription.TabIndex = 176;
            // 
            // mskTxtName
            // 
            this.mskTxtName.AllowBlank = true;
            this.mskTxtName.AllowQuotes = false;
            this.mskTxtName.ExpErrorMessage = "";
            this.mskTxtName.Expression = "";
            this.mskTxtName.ForceValidation = false;
            this.mskTxtName.Location = new System.Drawing.Point(364, 29);
            this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNoMask;
            this.mskTxtName.Max = 1.7976931348623157E+308D;
            this.mskTxtName.Min = 0D;
            this.mskTxtName.Name = "mskTxtName";
            this.mskTxtName.RangeValidator = false;
            this.mskTxtName.ReadOnly = true;
            this.mskTxtName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtName.TabIndex = 175;
            // 
            // lblAdmnName
            // 
            this.lblAdmnName.AutoSize = true;
            this.lblAdmnName.Location = new System.Drawing.Point(264, 31);
            this.lblAdmnName.Name = "lblAdmnName";
            this.lblAdmnName.Size = new System.Drawing.Size(47, 13);
            this.lblAdmnName.TabIndex = 179;
            this.lblAdmnName.Tag = "Llave";
            this.lblAdmnName.Text = "Nombre:";
            // 
            // lblAdmnDescription
            // 
            this.lblAdmnDescription.AutoSize = true;
            this.lblAdmnDescription.Location = new System.Drawing.Point(264, 55);
            this.lblAdmnDescription.Name = "lblAdmnDescription";
            this.lblAdmnDescription.Size = new System.Drawing.Size(66, 13);
            this.lblAdmnDescription.TabIndex = 178;
            this.lblAdmnDescription.Tag = "Llave";
            this.lblAdmnDescription.Text = "Descripción:";
            // 
            // mskTxtManufacturerCode
            // 
            this.mskTxtManufacturerCode.AllowBlank = true;
            this.mskTxtManufacturerCode.AllowQuotes = false;
            this.mskTxtManufacturerCode.ExpErrorMessage = "";
            this.mskTxtManufacturerCode.Expression = "";
            this.mskTxtManufacturerCode.ForceValidation = false;
            this.mskTxtManufacturerCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtManufacturerCode.Masked = Pritelor.Next.Windows.Forms.Mask.NoMask;
            this.mskTxtManufacturerCode.Max = 1.7976931348623157E+308D;
            this.mskTxtManufacturerCode.Min = 0D;
            this.mskTxtManufacturerCode.Name = "mskTxtManufacturerCode";
            this.mskTxtManufacturerCode.RangeValidator = false;
            this.mskTxtManufacturerCode.ReadOnly = true;
            this.mskTxtManufacturerCode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtManufacturerCode.TabIndex = 168;
            // 
            // lblAdmnManofacturerCode
            // 
            this.lblAdmnManofacturerCode.AutoSize = true;
            this.lblAdmnManofacturerCode.Location = new System.Drawing.Point(12, 79);
            this.lblAdmnManofacturerCode.Name = "lblAdmnManofacturerCode";
            this.lblAdmnManofacturerCode.Size = new System.Drawing.Size(99, 13);
            this.lblAdmnManofacturerCode.TabIndex = 174;
            this.lblAdmnManofacturerCode.Tag = "Datos Generales";
            this.lblAdmnManofacturerCode.Text = "Cód.del Fabricante:";
            // 
            // mskTxtPrice
            // 
            this.mskTxtPrice.AllowBlank = true;
            this.mskTxtPrice.AllowQuotes = false;
            this.mskTxtPrice.ExpErrorMessage = "";
            this.mskTxtPrice.Expression = "";
            this.mskTxtPrice.ForceValidation = false;
            this.mskTxtPrice.Location = new System.Drawing.Point(112, 101);
            this.mskTxtPrice.Masked = Pritelor.Next.Windows.Forms.Mask.NoMask;
            this.mskTxtPrice.Max = 1.7976931348623157E+308D;
            this.mskTxtPrice.Min = 0D;
            this.mskTxtPrice.Name = "mskTxtPrice";
            this.mskTxtPrice.RangeValidator = false;
            this.mskTxtPrice.ReadOnly = true;
            this.mskTxtPrice.Size = new System.Drawing.Size(144, 20);
            this.mskTxtPrice.TabIndex = 169;
            // 
            // lblAdmnPrice
            // 
            this.lblAdmnPrice.AutoSize = true;
            this.lblAdmnPrice.Location = new System.Drawing.Point(12, 103);
            this.lblAdmnPrice.Name = "lblAdmnPrice";
            this.lblAdmnPrice.Size = new System.Drawing.Size(40, 13);
            this.lblAdmnPrice.TabIndex = 173;
            this.lblAdmnPrice.Tag = "Llave";
            this.lblAdmnPrice.Text = "Precio:";
            // 
            // mskTxtCode
            // 
            this.mskTxtCode.AllowBlank = true;
            this.mskTxtCode.AllowQuotes = false;
            this.mskTxtCode.ExpErrorMessage = "";
            this.mskTxtCode.Expression = "";
            this.mskTxtCode.ForceValidation = false;
            this.mskTxtCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtCode.Masked = Pritelor.Next.Windows.Forms.Mask.NoMask;
            this.mskTxtCode.Max = 1.7976931348623157E+308D;
            this.mskTxtCode.Min = 0D;
            this.mskTxtCode.Name = "mskTxtCode";
            this.mskTxtCode.RangeValidator = false;
            this.mskTxtCode.ReadOnly = true;
            this.mskTxtCode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtCode.TabIndex = 167;
            // 
            // mskTxtProductId
            // 
            this.mskTxtProductId.AllowBlank = true;
            this.mskTxtProductId.AllowQuotes = false;
            this.mskTxtProductId.ExpErrorMessage = "";
            this.mskTxtProductId.Expression = "";
            this.mskTxtProductId.ForceValidation = false;
            this.mskTxtProductId.Location = new System.Drawing.Point(112, 29);
            this.mskTxtProductId.Masked = Pritelor.Next.Windows.Forms.Mask.Digit;
            this.mskTxtProductId.Max = 1.7976931348623157E+308D;
            this.mskTxtProductId.Min = 0D;
            this.mskTxtProductId.Name = "mskTxtProductId";
            this.mskTxtProductId.RangeValidator = false;
            this.mskTxtProductId.ReadOnly = true;
            this.mskTxtProductId.Size = new System.Drawing.Size(144, 20);
            this.mskTxtProductId.TabIndex = 172;
            // 
            // lblAdmnProductID
            // 
            this.lblAdmnProductID.AutoSize = true;
            this.lblAdmnProductID.Location = new System.Drawing.Point(12, 31);
            this.lblAdmnProductID.Name = "lblAdmnProductID";
            this.lblAdmnProductID.Size = new System.Drawing.Size(84, 13);
            this.lblAdmnProductID.TabIndex = 171;
            this.lblAdmnProductID.Tag = "Llave";
            this.lblAdmnProductID.Text = "ID del Producto:";
            // 
            // lblAdmnCode
            // 
            this.lblAdmnCode.AutoSize = true;
            this.lblAdmnCode.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnCode.Name = "lblAdmnCode";
            this.lblAdmnCode.Size = new System.Drawing.Size(100, 13);
            this.lblAdmnCode.TabIndex = 170;
            this.lblAdmnCode.Tag = "Datos Generales";
            this.lblAdmnCode.Text = "Cód.de uso Interno:";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label7);
            this.panel30.Controls.Add(this.groupBox9);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(0, 0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(892, 24);
            this.panel30.TabIndex = 163;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 162;
            this.label7.Tag = "";
            this.label7.Text = "Datos Generales";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Location = new System.Drawing.Point(48, 10);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(836, 8);
            this.groupBox9.TabIndex = 163;
            this.groupBox9.TabStop = false;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.chkInventariable);
            this.panel29.Controls.Add(this.chkIsWeightable);
            this.panel29.Controls.Add(this.chkIsRemotePrintable);
            this.panel29.Controls.Add(this.chkAllowCreditDisc);
            this.panel29.Controls.Add(this.chkAllowDisc);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel29.Location = new System.Drawing.Point(0, 127);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(892, 39);
            this.panel29.TabIndex = 162;
            // 
            // chkInventariable
            // 
            this.chkInventariable.AutoCheck = false;
            this.chkInventariable.AutoSize = true;
            this.chkInventariable.Location = new System.Drawing.Point(12, 4);
            this.chkInventariable.Name = "chkInventariable";
            this.chkInventariable.Size = new System.Drawing.Size(87, 17);
            this.chkInventariable.TabIndex = 158;
            this.chkInventariable.Text = "Inventariable";
            // 
            // chkIsWeightable
            // 
            this.chkIsWeightable.AutoCheck = false;
            this.chkIsWeightable.AutoSize = true;
            this.chkIsWeightable.Location = new System.Drawing.Point(264, 4);
            this.chkIsWeightable.Name = "chkIsWeightable";
            this.chkIsWeightable.Size = new System.Drawing.Size(110, 17);
            this.chkIsWeightable.TabIndex = 157;
            this.chkIsWeightable.Text = "Producto Pesable";
            this.chkIsWeightable.Visible = false;
            // 
            // chkIsRemotePrintable
            // 
            this.chkIsRemotePrintable.AutoCheck = false;
            this.chkIsRemotePrintable.AutoSize = true;
            this.chkIsRemotePrintable.Location = new System.Drawing.Point(112, 4);
            this.chkIsRemotePrintable.Name = "chkIsRemotePrintable";
            this.chkIsRemotePrintable.Size = new System.Drawing.Size(130, 17);
            this.chkIsRemotePrintable.TabIndex = 156;
            this.chkIsRemotePrintable.Text = "Imprimir Remotamente";
            this.chkIsRemotePrintable.Visible = false;
            // 
            // chkAllowCreditDisc
            // 
            this.chkAllowCreditDisc.AutoCheck = false;
            this.chkAllowCreditDisc.AutoSize = true;
            this.chkAllowCreditDisc.Location = new System.Drawing.Point(516, 4);
            this.chkAllowCreditDisc.Name = "chkAllowCreditDisc";
            this.chkAllowCreditDisc.Size = new System.Drawing.Size(157, 17);
            this.chkAllowCreditDisc.TabIndex = 155;
            this.chkAllowCreditDisc.Text = "Permitir Desc Con MealPlan";
            this.chkAllowCreditDisc.Visible = false;
            // 
            // chkAllowDisc
            // 
            this.chkAllowDisc.AutoCheck = false;
            this.chkAllowDisc.AutoSize = true;
            this.chkAllowDisc.Location = new System.Drawing.Point(390, 4);
            this.chkAllowDisc.Name = "chkAllowDisc";
            this.chkAllowDisc.Size = new System.Drawing.Size(115, 17);
            this.chkAllowDisc.TabIndex = 154;
            this.chkAllowDisc.Text = "Permitir Descuento";
            this.chkAllowDisc.Visible = false;
            // 
            // tabPageSearchFilter
            // 
            this.tabPageSearchFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageSearchFilter.Controls.Add(this.label11);
            this.tabPageSearchFilter.Controls.Add(this.groupBox3);
            this.tabPageSearchFilter.Controls.Add(this.btnMPTPFSearch);
            this.tabPageSearchFilter.Controls.Add(this.label10);
            this.tabPageSearchFilter.Controls.Add(this.mskTxtMPTPFCode);
            this.tabPageSearchFilter.Controls.Add(this.mskTxtMPTPFProductId);
            this.tabPageSearchFilter.Controls.Add(this.lblBtnMPTPFProductId);
            this.tabPageSearchFilter.Location = new System.Drawing.Point(4, 22);
            this.tabPageSearchFilter.Name = "tabPageSearchFilter";
            this.tabPageSearchFilter.Size = new System.Drawing.Size(776, 166);
            this.tabPageSearchFilter.TabIndex = 1;
            this.tabPageSearchFilter.Text = "Búsqueda";
            this.tabPageSearchFilter.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 158;
            this.label11.Tag = "";
            this.label11.Text = "Filtros de Búsqueda";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(48, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(720, 4);
            this.groupBox3.TabIndex = 159;
            this.groupBox3.TabStop = false;
            // 
            // btnMPTPFSearch
            // 
            this.btnMPTPFSearch.Location = new System.Drawing.Point(172, 79);
            this.btnMPTPFSearch.Name = "btnMPTPFSearch";
            this.btnMPTPFSearch.Size = new System.Drawing.Size(80, 24);
            this.btnMPTPFSearch.TabIndex = 4;
            this.btnMPTPFSearch.Text = "Cargar Datos";
            this.btnMPTPFSearch.Click += new System.EventHandler(this.btnMPTPFSearch_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Código Producto:";
            // 
            // mskTxtMPTPFCode
            // 
            this.mskTxtMPTPFCode.AllowBlank = true;
            this.mskTxtMPTPFCode.AllowQuotes = false;
            this.mskTxtMPTPFCode.ExpErrorMessage = "";
            this.mskTxtMPTPFCode.Expression = "";
            this.mskTxtMPTPFCode.ForceValidation = false;
            this.mskTxtMPTPFCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtMPTPFCode.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNoMask;
            this.mskTxtMPTPFCode.Max = 1.7976931348623157E+308D;
            this.mskTxtMPTPFCode.Min = 0D;
            this.mskTxtMPTPFCode.Name = "mskTxtMPTPFCode";
            this.mskTxtMPTPFCode.RangeValidator = false;
            this.mskTxtMPTPFCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtMPTPFCode.TabIndex = 2;
            this.mskTxtMPTPFCode.Leave += new System.EventHandler(this.mskTxtMPTPFCode_Leave);
            // 
            // mskTxtMPTPFProductId
            // 
            this.mskTxtMPTPFProductId.AllowBlank = true;
            this.mskTxtMPTPFProductId.AllowQuotes = false;
            this.mskTxtMPTPFProductId.ExpErrorMessage = "";
            this.mskTxtMPTPFProductId.Expression = "";
            this.mskTxtMPTPFProductId.ForceValidation = false;
            this.mskTxtMPTPFProductId.Location = new System.Drawing.Point(112, 29);
            this.mskTxtMPTPFProductId.Masked = Pritelor.Next.Windows.Forms.Mask.Digit;
            this.mskTxtMPTPFProductId.Max = 1.7976931348623157E+308D;
            this.mskTxtMPTPFProductId.Min = 0D;
            this.mskTxtMPTPFProductId.Name = "mskTxtMPTPFProductId";
            this.mskTxtMPTPFProductId.RangeValidator = false;
            this.mskTxtMPTPFProductId.Size = new System.Drawing.Size(140, 20);
            this.mskTxtMPTPFProductId.TabIndex = 1;
            this.mskTxtMPTPFProductId.Leave += new System.EventHandler(this.mskTxtMPTPFProductId_Leave);
            // 
            // lblBtnMPTPFProductId
            // 
            this.lblBtnMPTPFProductId.Cancel = false;
            this.lblBtnMPTPFProductId.Control = this.mskTxtMPTPFProductId;
            this.lblBtnMPTPFProductId.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnMPTPFProductId.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnMPTPFProductId.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnMPTPFProductId.Location = new System.Drawing.Point(12, 29);
            this.lblBtnMPTPFProductId.Name = "lblBtnMPTPFProductId";
            this.lblBtnMPTPFProductId.ParentForm = this;
            this.lblBtnMPTPFProductId.Size = new System.Drawing.Size(96, 21);
            this.lblBtnMPTPFProductId.TabIndex = 0;
            this.lblBtnMPTPFProductId.Text = "Id Producto";
            // 
            // tabPageWarehouse
            // 
            this.tabPageWarehouse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageWarehouse.Controls.Add(this.panel13);
            this.tabPageWarehouse.Controls.Add(this.panel12);
            this.tabPageWarehouse.Controls.Add(this.panel6);
            this.tabPageWarehouse.Location = new System.Drawing.Point(4, 22);
            this.tabPageWarehouse.Name = "tabPageWarehouse";
            this.tabPageWarehouse.Size = new System.Drawing.Size(900, 611);
            this.tabPageWarehouse.TabIndex = 1;
            this.tabPageWarehouse.Text = "Existencias y Movimientos";
            this.tabPageWarehouse.Visible = false;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel13.Controls.Add(this.panel17);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 32);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(900, 523);
            this.panel13.TabIndex = 166;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.panel19);
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(0, 152);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(900, 371);
            this.panel17.TabIndex = 169;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel19.Controls.Add(this.dgdWPMovements);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(0, 16);
            this.panel19.Name = "panel19";
            this.panel19.Padding = new System.Windows.Forms.Padding(8);
            this.panel19.Size = new System.Drawing.Size(900, 355);
            this.panel19.TabIndex = 172;
            // 
            // dgdWPMovements
            // 
            this.dgdWPMovements.AllowExport = true;
            this.dgdWPMovements.AllowImport = false;
            this.dgdWPMovements.AllowNewRow = true;
            this.dgdWPMovements.AllowPrint = false;
            this.dgdWPMovements.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdWPMovements.CaptionVisible = false;
            this.dgdWPMovements.ColumnHashTable = null;
            dataHelper4.BxsqlDocument = null;
            dataHelper4.BxsqlFile = null;
            dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.Sql;
            dataHelper4.ConnectionUrl = null;
            dataHelper4.Description = null;
            dataHelper4.QueryCommand = "";
            dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Spool;
            dataHelper4.Status = Pritelor.Api.Database.Status.Loaded;
            this.dgdWPMovements.DataHelper = dataHelper4;
            this.dgdWPMovements.DataMember = "";
            this.dgdWPMovements.DefaultName = null;
            this.dgdWPMovements.DeleteCommand = null;
            this.dgdWPMovements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdWPMovements.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdWPMovements.InsertCommand = null;
            this.dgdWPMovements.KeyColumnIndex = 0;
            this.dgdWPMovements.Location = new System.Drawing.Point(8, 8);
            this.dgdWPMovements.Name = "dgdWPMovements";
            this.dgdWPMovements.PrintTemplate = null;
            this.dgdWPMovements.ReadOnly = true;
            this.dgdWPMovements.SingleSelect = true;
            this.dgdWPMovements.Size = new System.Drawing.Size(884, 339);
            this.dgdWPMovements.SqlCommand = null;
            this.dgdWPMovements.TabIndex = 171;
            this.dgdWPMovements.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle129,
            this.dataGridTableStyle123,
            this.dataGridTableStyle117,
            this.dataGridTableStyle111,
            this.dataGridTableStyle105,
            this.dataGridTableStyle99,
            this.dataGridTableStyle93,
            this.dataGridTableStyle87,
            this.dataGridTableStyle81,
            this.dataGridTableStyle75,
            this.dataGridTableStyle69,
            this.dataGridTableStyle63,
            this.dataGridTableStyle57,
            this.dataGridTableStyle51,
            this.dataGridTableStyle45,
            this.dataGridTableStyle26,
            this.dataGridTableStyle38,
            this.dataGridTableStyle31,
            this.dataGridTableStyle24,
            this.dataGridTableStyle11,
            this.dataGridTableStyle17,
            this.dataGridTableStyle4});
            this.dgdWPMovements.UpdateCommand = null;
            this.dgdWPMovements.UseCheckBoxColumn = false;
            this.dgdWPMovements.VoidEdit = false;
            // 
            // dataGridTableStyle129
            // 
            this.dataGridTableStyle129.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle123
            // 
            this.dataGridTableStyle123.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle123.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle117
            // 
            this.dataGridTableStyle117.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle111
            // 
            this.dataGridTableStyle111.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle111.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle105
            // 
            this.dataGridTableStyle105.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle105.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle99
            // 
            this.dataGridTableStyle99.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle99.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle93
            // 
            this.dataGridTableStyle93.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle81
            // 
            this.dataGridTableStyle81.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle75
            // 
            this.dataGridTableStyle75.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle69
            // 
            this.dataGridTableStyle69.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle63
            // 
            this.dataGridTableStyle63.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle63.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdWPMovements;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel18.Controls.Add(this.label6);
            this.panel18.Controls.Add(this.groupBox6);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(900, 16);
            this.panel18.TabIndex = 171;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 168;
            this.label6.Tag = "";
            this.label6.Text = "Movimientos";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Location = new System.Drawing.Point(24, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(868, 4);
            this.groupBox6.TabIndex = 169;
            this.groupBox6.TabStop = false;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.panel16);
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(900, 152);
            this.panel14.TabIndex = 168;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel16.Controls.Add(this.dgdWPStock);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 24);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(8);
            this.panel16.Size = new System.Drawing.Size(900, 128);
            this.panel16.TabIndex = 169;
            // 
            // dgdWPStock
            // 
            this.dgdWPStock.AllowExport = true;
            this.dgdWPStock.AllowImport = false;
            this.dgdWPStock.AllowNewRow = true;
            this.dgdWPStock.AllowPrint = false;
            this.dgdWPStock.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgdWPStock.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdWPStock.CaptionVisible = false;
            this.dgdWPStock.ColumnHashTable = null;
            dataHelper5.BxsqlDocument = null;
            dataHelper5.BxsqlFile = null;
            dataHelper5.ConnectionType = Pritelor.Api.Database.ConnectionType.Sql;
            dataHelper5.ConnectionUrl = null;
            dataHelper5.Description = null;
            dataHelper5.QueryCommand = "";
            dataHelper5.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Spool;
            dataHelper5.Status = Pritelor.Api.Database.Status.Loaded;
            this.dgdWPStock.DataHelper = dataHelper5;
            this.dgdWPStock.DataMember = "";
            this.dgdWPStock.DefaultName = null;
            this.dgdWPStock.DeleteCommand = null;
            this.dgdWPStock.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdWPStock.InsertCommand = null;
            this.dgdWPStock.KeyColumnIndex = 0;
            this.dgdWPStock.Location = new System.Drawing.Point(8, 8);
            this.dgdWPStock.Name = "dgdWPStock";
            this.dgdWPStock.PrintTemplate = null;
            this.dgdWPStock.ReadOnly = true;
            this.dgdWPStock.SingleSelect = true;
            this.dgdWPStock.Size = new System.Drawing.Size(884, 112);
            this.dgdWPStock.SqlCommand = null;
            this.dgdWPStock.TabIndex = 168;
            this.dgdWPStock.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle130,
            this.dataGridTableStyle124,
            this.dataGridTableStyle118,
            this.dataGridTableStyle112,
            this.dataGridTableStyle106,
            this.dataGridTableStyle100,
            this.dataGridTableStyle94,
            this.dataGridTableStyle88,
            this.dataGridTableStyle82,
            this.dataGridTableStyle76,
            this.dataGridTableStyle70,
            this.dataGridTableStyle64,
            this.dataGridTableStyle58,
            this.dataGridTableStyle52,
            this.dataGridTableStyle46,
            this.dataGridTableStyle33,
            this.dataGridTableStyle39,
            this.dataGridTableStyle32,
            this.dataGridTableStyle25,
            this.dataGridTableStyle12,
            this.dataGridTableStyle18,
            this.dataGridTableStyle5});
            this.dgdWPStock.UpdateCommand = null;
            this.dgdWPStock.UseCheckBoxColumn = false;
            this.dgdWPStock.VoidEdit = false;
            // 
            // dataGridTableStyle130
            // 
            this.dataGridTableStyle130.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle124
            // 
            this.dataGridTableStyle124.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle118
            // 
            this.dataGridTableStyle118.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle112
            // 
            this.dataGridTableStyle112.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle106
            // 
            this.dataGridTableStyle106.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle100
            // 
            this.dataGridTableStyle100.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle82
            // 
            this.dataGridTableStyle82.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle76
            // 
            this.dataGridTableStyle76.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdWPStock;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel15.Controls.Add(this.label5);
            this.panel15.Controls.Add(this.groupBox5);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(900, 24);
            this.panel15.TabIndex = 168;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 167;
            this.label5.Tag = "";
            this.label5.Text = "Existencias";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox5.Location = new System.Drawing.Point(56, 7);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(836, 8);
            this.groupBox5.TabIndex = 168;
            this.groupBox5.TabStop = false;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel12.Controls.Add(this.panelWPProductDescriptionContainer);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(0, 555);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(900, 56);
            this.panel12.TabIndex = 165;
            // 
            // panelWPProductDescriptionContainer
            // 
            this.panelWPProductDescriptionContainer.Controls.Add(this.panelProductDescription);
            this.panelWPProductDescriptionContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelWPProductDescriptionContainer.Location = new System.Drawing.Point(0, 24);
            this.panelWPProductDescriptionContainer.Name = "panelWPProductDescriptionContainer";
            this.panelWPProductDescriptionContainer.Size = new System.Drawing.Size(900, 32);
            this.panelWPProductDescriptionContainer.TabIndex = 0;
            // 
            // panelProductDescription
            // 
            this.panelProductDescription.Controls.Add(this.label15);
            this.panelProductDescription.Controls.Add(this.mskTxtProductDescription);
            this.panelProductDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProductDescription.Location = new System.Drawing.Point(0, 0);
            this.panelProductDescription.Name = "panelProductDescription";
            this.panelProductDescription.Size = new System.Drawing.Size(900, 32);
            this.panelProductDescription.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Producto:";
            // 
            // mskTxtProductDescription
            // 
            this.mskTxtProductDescription.AllowBlank = true;
            this.mskTxtProductDescription.AllowQuotes = false;
            this.mskTxtProductDescription.ExpErrorMessage = "";
            this.mskTxtProductDescription.Expression = "";
            this.mskTxtProductDescription.ForceValidation = false;
            this.mskTxtProductDescription.Location = new System.Drawing.Point(60, 5);
            this.mskTxtProductDescription.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNoMask;
            this.mskTxtProductDescription.Max = 1.7976931348623157E+308D;
            this.mskTxtProductDescription.Min = 0D;
            this.mskTxtProductDescription.Name = "mskTxtProductDescription";
            this.mskTxtProductDescription.RangeValidator = false;
            this.mskTxtProductDescription.ReadOnly = true;
            this.mskTxtProductDescription.Size = new System.Drawing.Size(716, 20);
            this.mskTxtProductDescription.TabIndex = 4;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.Controls.Add(this.btnWPRefresh);
            this.panel6.Controls.Add(this.cmbWPWarehouse);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(900, 32);
            this.panel6.TabIndex = 164;
            // 
            // btnWPRefresh
            // 
            this.btnWPRefresh.Location = new System.Drawing.Point(350, 4);
            this.btnWPRefresh.Name = "btnWPRefresh";
            this.btnWPRefresh.Size = new System.Drawing.Size(80, 24);
            this.btnWPRefresh.TabIndex = 5;
            this.btnWPRefresh.Text = "Refrescar";
            this.btnWPRefresh.Click += new System.EventHandler(this.btnWPRefresh_Click);
            // 
            // cmbWPWarehouse
            // 
            this.cmbWPWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWPWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWPWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWPWarehouse.Location = new System.Drawing.Point(60, 5);
            this.cmbWPWarehouse.Name = "cmbWPWarehouse";
            this.cmbWPWarehouse.Size = new System.Drawing.Size(280, 21);
            this.cmbWPWarehouse.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(7, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Almacén:";
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageHistory.Controls.Add(this.panel5);
            this.tabPageHistory.Controls.Add(this.panel7);
            this.tabPageHistory.Controls.Add(this.panelHPProductDescriptionContainer);
            this.tabPageHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Size = new System.Drawing.Size(900, 611);
            this.tabPageHistory.TabIndex = 2;
            this.tabPageHistory.Text = "Historial";
            this.tabPageHistory.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Controls.Add(this.panel11);
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 288);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(900, 291);
            this.panel5.TabIndex = 163;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel11.Controls.Add(this.dgdHPPendingPurchases);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 16);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(8);
            this.panel11.Size = new System.Drawing.Size(900, 275);
            this.panel11.TabIndex = 168;
            // 
            // dgdHPPendingPurchases
            // 
            this.dgdHPPendingPurchases.AllowExport = true;
            this.dgdHPPendingPurchases.AllowImport = false;
            this.dgdHPPendingPurchases.AllowNewRow = true;
            this.dgdHPPendingPurchases.AllowPrint = false;
            this.dgdHPPendingPurchases.CaptionVisible = false;
            this.dgdHPPendingPurchases.ColumnHashTable = null;
            dataHelper6.BxsqlDocument = null;
            dataHelper6.BxsqlFile = null;
            dataHelper6.ConnectionType = Pritelor.Api.Database.ConnectionType.Sql;
            dataHelper6.ConnectionUrl = null;
            dataHelper6.Description = null;
            dataHelper6.QueryCommand = "";
            dataHelper6.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Spool;
            dataHelper6.Status = Pritelor.Api.Database.Status.Loaded;
            this.dgdHPPendingPurchases.DataHelper = dataHelper6;
            this.dgdHPPendingPurchases.DataMember = "";
            this.dgdHPPendingPurchases.DefaultName = null;
            this.dgdHPPendingPurchases.DeleteCommand = null;
            this.dgdHPPendingPurchases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdHPPendingPurchases.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdHPPendingPurchases.InsertCommand = null;
            this.dgdHPPendingPurchases.KeyColumnIndex = 0;
            this.dgdHPPendingPurchases.Location = new System.Drawing.Point(8, 8);
            this.dgdHPPendingPurchases.Name = "dgdHPPendingPurchases";
            this.dgdHPPendingPurchases.PrintTemplate = null;
            this.dgdHPPendingPurchases.ReadOnly = true;
            this.dgdHPPendingPurchases.SingleSelect = true;
            this.dgdHPPendingPurchases.Size = new System.Drawing.Size(884, 259);
            this.dgdHPPendingPurchases.SqlCommand = null;
            this.dgdHPPendingPurchases.TabIndex = 167;
            this.dgdHPPendingPurchases.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle131,
            this.dataGridTableStyle125,
            this.dataGridTableStyle119,
            this.dataGridTableStyle113,
            this.dataGridTableStyle107,
            this.dataGridTableStyle101,
            this.dataGridTableStyle95,
            this.dataGridTableStyle89,
            this.dataGridTableStyle83,
            this.dataGridTableStyle77,
            this.dataGridTableStyle71,
            this.dataGridTableStyle65,
            this.dataGridTableStyle59,
            this.dataGridTableStyle53,
            this.dataGridTableStyle47,
            this.dataGridTableStyle40,
            this.dataGridTableStyle41,
            this.dataGridTableStyle34,
            this.dataGridTableStyle27,
            this.dataGridTableStyle15,
            this.dataGridTableStyle21,
            this.dataGridTableStyle20,
            this.dataGridTableStyle14,
            this.dataGridTableStyle7});
            this.dgdHPPendingPurchases.UpdateCommand = null;
            this.dgdHPPendingPurchases.UseCheckBoxColumn = false;
            this.dgdHPPendingPurchases.VoidEdit = false;
            // 
            // dataGridTableStyle131
            // 
            this.dataGridTableStyle131.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle125
            // 
            this.dataGridTableStyle125.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle119
            // 
            this.dataGridTableStyle119.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle107
            // 
            this.dataGridTableStyle107.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle83
            // 
            this.dataGridTableStyle83.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle53
            // 
            this.dataGridTableStyle53.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle53.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdHPPendingPurchases;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel10.Controls.Add(this.label9);
            this.panel10.Controls.Add(this.groupBox8);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(900, 16);
            this.panel10.TabIndex = 167;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(162, 13);
            this.label9.TabIndex = 166;
            this.label9.Tag = "";
            this.label9.Text = "Ordenes de Compras Pendientes";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Location = new System.Drawing.Point(56, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(836, 4);
            this.groupBox8.TabIndex = 167;
            this.groupBox8.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel7.Controls.Add(this.panel20);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(900, 288);
            this.panel7.TabIndex = 164;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel20.Controls.Add(this.reportLvwHistory);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(0, 24);
            this.panel20.Name = "panel20";
            this.panel20.Padding = new System.Windows.Forms.Padding(8);
            this.panel20.Size = new System.Drawing.Size(900, 232);
            this.panel20.TabIndex = 168;
            // 
            // reportLvwHistory
            // 
            this.reportLvwHistory.AutoScroll = true;
            this.reportLvwHistory.AutoScrollMargin = new System.Drawing.Size(0, 23);
            this.reportLvwHistory.AutoScrollMinSize = new System.Drawing.Size(0, 23);
            this.reportLvwHistory.BackColor = System.Drawing.Color.LightGray;
            this.reportLvwHistory.ColumnHeaderHeight = 24;
            this.reportLvwHistory.ColumnWidth = 100;
            this.reportLvwHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportLvwHistory.Location = new System.Drawing.Point(8, 8);
            this.reportLvwHistory.Name = "reportLvwHistory";
            this.reportLvwHistory.ReportDataBackColor = System.Drawing.Color.White;
            this.reportLvwHistory.RowHeaderWidth = 100;
            this.reportLvwHistory.RowHeight = 24;
            this.reportLvwHistory.ShowColumnHeader = true;
            this.reportLvwHistory.ShowRowHeader = true;
            this.reportLvwHistory.Size = new System.Drawing.Size(884, 216);
            this.reportLvwHistory.TabIndex = 0;
            this.reportLvwHistory.TitleColumnMember = "";
            this.reportLvwHistory.Visible = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel9.Controls.Add(this.label14);
            this.panel9.Controls.Add(this.label13);
            this.panel9.Controls.Add(this.label12);
            this.panel9.Controls.Add(this.dtpLast);
            this.panel9.Controls.Add(this.dtpInitial);
            this.panel9.Controls.Add(this.btnHPMonth);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(0, 256);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(900, 32);
            this.panel9.TabIndex = 167;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(147, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "Rango de Meses a Consultar:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(496, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "Hasta:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(264, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "Desde:";
            // 
            // dtpLast
            // 
            this.dtpLast.CustomFormat = "yyyy/MMM";
            this.dtpLast.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLast.Location = new System.Drawing.Point(544, 5);
            this.dtpLast.Name = "dtpLast";
            this.dtpLast.Size = new System.Drawing.Size(128, 20);
            this.dtpLast.TabIndex = 4;
            // 
            // dtpInitial
            // 
            this.dtpInitial.CustomFormat = "yyyy/MMM";
            this.dtpInitial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInitial.Location = new System.Drawing.Point(312, 4);
            this.dtpInitial.Name = "dtpInitial";
            this.dtpInitial.Size = new System.Drawing.Size(128, 20);
            this.dtpInitial.TabIndex = 3;
            // 
            // btnHPMonth
            // 
            this.btnHPMonth.Location = new System.Drawing.Point(688, 5);
            this.btnHPMonth.Name = "btnHPMonth";
            this.btnHPMonth.Size = new System.Drawing.Size(80, 24);
            this.btnHPMonth.TabIndex = 2;
            this.btnHPMonth.Text = "Buscar";
            this.btnHPMonth.Click += new System.EventHandler(this.btnHPMonth_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.Controls.Add(this.label8);
            this.panel8.Controls.Add(this.groupBox7);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(900, 24);
            this.panel8.TabIndex = 166;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(147, 13);
            this.label8.TabIndex = 165;
            this.label8.Tag = "";
            this.label8.Text = "Historial de Compras y Ventas";
            this.label8.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Location = new System.Drawing.Point(56, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(836, 4);
            this.groupBox7.TabIndex = 166;
            this.groupBox7.TabStop = false;
            this.groupBox7.Visible = false;
            // 
            // panelHPProductDescriptionContainer
            // 
            this.panelHPProductDescriptionContainer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelHPProductDescriptionContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelHPProductDescriptionContainer.Location = new System.Drawing.Point(0, 579);
            this.panelHPProductDescriptionContainer.Name = "panelHPProductDescriptionContainer";
            this.panelHPProductDescriptionContainer.Size = new System.Drawing.Size(900, 32);
            this.panelHPProductDescriptionContainer.TabIndex = 165;
            // 
            // ProductkardexForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(908, 691);
            this.Controls.Add(this.tabControlContent);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusBar1);
            this.Name = "ProductkardexForm";
            this.Share = true;
            this.Text = "Kardex de Producto";
            this.Load += new System.EventHandler(this.ProductkardexForm_Load);
            this.Resize += new System.EventHandler(this.ProductkardexForm_Resize);
            this.panel1.ResumeLayout(false);
            this.tabControlContent.ResumeLayout(false);
            this.tabPageMaster.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductPriceList)).EndInit();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panelMPSupplierLastPurchase.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductSuppliers)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdLastPurchase)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panelMPProduct.ResumeLayout(false);
            this.tabControlProduct.ResumeLayout(false);
            this.tabPageProduct.ResumeLayout(false);
            this.panelMPTCPTPPProduct.ResumeLayout(false);
            this.panelMPTCPTPPProduct.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.tabPageSearchFilter.ResumeLayout(false);
            this.tabPageSearchFilter.PerformLayout();
            this.tabPageWarehouse.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdWPMovements)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdWPStock)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panelWPProductDescriptionContainer.ResumeLayout(false);
            this.panelProductDescription.ResumeLayout(false);
            this.panelProductDescription.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabPageHistory.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdHPPendingPurchases)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Components
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControlContent;
        private System.Windows.Forms.TabPage tabPageMaster;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelMPProduct;
        private System.Windows.Forms.TabPage tabPageWarehouse;
        private System.Windows.Forms.TabPage tabPageHistory;

        // Variables
        private Pritelor.Suite.Core.Operations.ProductKardexOperation productKardexOp = new Pritelor.Suite.Core.Operations.ProductKardexOperation();
        private Pritelor.Suite.Core.General.Product product = new Pritelor.Suite.Core.General.Product();
        private Pritelor.Suite.Core.Operations.InventoryOperation inventoryOpertaion = new Pritelor.Suite.Core.Operations.InventoryOperation();
        private string warehouseId = "";
        private System.Data.DataTable dtHistory = new System.Data.DataTable();

        #endregion
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TabControl tabControlProduct;
        private System.Windows.Forms.TabPage tabPageSearchFilter;
        private System.Windows.Forms.Panel panelMPTCPTPPProduct;
        private System.Windows.Forms.TabPage tabPageProduct;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Button btnMPTPFSearch;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtMPTPFCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtMPTPFProductId;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnMPTPFProductId;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private Pritelor.Next.Windows.Forms.DataGrid dgdWPMovements;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private Pritelor.Next.Windows.Forms.DataGrid dgdWPStock;
        private System.Windows.Forms.Button btnWPRefresh;
        private Pritelor.Next.Windows.Forms.ComboBox cmbWPWarehouse;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        private Pritelor.Next.Windows.Forms.DataGrid dgdHPPendingPurchases;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private Pritelor.Next.Windows.Forms.DataGrid dgdLastPurchase;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private Pritelor.Next.Windows.Forms.DataGrid dgdProductSuppliers;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private Pritelor.Next.Windows.Forms.DataGrid dgdProductPriceList;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Pritelor.Next.Windows.Forms.ReportListView reportLvwHistory;
        private System.Windows.Forms.DateTimePicker dtpInitial;
        private System.Windows.Forms.DateTimePicker dtpLast;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.CheckBox chkInventariable;
        private System.Windows.Forms.CheckBox chkIsWeightable;
        private System.Windows.Forms.CheckBox chkIsRemotePrintable;
        private System.Windows.Forms.CheckBox chkAllowCreditDisc;
        private System.Windows.Forms.CheckBox chkAllowDisc;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle56;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle58;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtManufacturerCode;
        private System.Windows.Forms.Label lblAdmnManofacturerCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPrice;
        private System.Windows.Forms.Label lblAdmnPrice;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductId;
        private System.Windows.Forms.Label lblAdmnProductID;
        private System.Windows.Forms.Label lblAdmnCode;
        private System.Windows.Forms.Label lblAdmnUnitID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbUnitId;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDescription;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
        private System.Windows.Forms.Label lblAdmnName;
        private System.Windows.Forms.Label lblAdmnDescription;
        private System.Windows.Forms.Label lblAdmnCategoryID;
        private System.Windows.Forms.Label lblAdmnGroupID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblAdmnType;
        private System.Windows.Forms.Label lblAdmnBrandID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbBrand;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle63;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
        private System.Windows.Forms.Panel panelWPProductDescriptionContainer;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
        private System.Windows.Forms.Panel panelHPProductDescriptionContainer;
        private System.Windows.Forms.Panel panelProductDescription;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductDescription;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
        private System.Windows.Forms.Panel panelMPSupplierLastPurchase;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle69;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle78;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle80;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle81;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle82;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle83;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle84;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle86;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle88;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle89;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle90;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle91;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle92;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle93;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle94;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle95;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle96;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle97;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle98;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle99;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle100;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle101;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle102;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle103;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle104;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle105;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle106;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle107;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle108;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle109;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle110;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle111;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle112;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle113;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle114;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle115;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle116;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle117;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle118;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle119;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle120;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle121;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle122;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle123;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle124;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle125;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle126;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle127;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle128;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle129;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle130;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle131;
        private System.Windows.Forms.Button btnHPMonth;
    }
}
