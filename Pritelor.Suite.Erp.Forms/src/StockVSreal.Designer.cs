namespace Pritelor.Suite.Erp.Forms
{
    partial class StockVSreal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockVSreal));
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new Pritelor.Next.Windows.Forms.ComboBox();
            this.Sucursal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnComp = new System.Windows.Forms.Button();
            this.btnLoadInvFis = new System.Windows.Forms.Button();
            this.btnLoadInvSis = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStock = new System.Windows.Forms.Label();
            this.dgResult = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.dgInvFis = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.dgInvSis = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.gpFilters = new System.Windows.Forms.GroupBox();
            this.lblSchCreateDateMin = new System.Windows.Forms.Label();
            this.dtpSchDateMax = new System.Windows.Forms.DateTimePicker();
            this.dtpSchDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblSchCreateDateMax = new System.Windows.Forms.Label();
            this.cmbSchStores = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblStore = new System.Windows.Forms.Label();
            this.mskTxtSchCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblProdID = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblTotalFisDetV = new System.Windows.Forms.Label();
            this.lblTotalFisDet = new System.Windows.Forms.Label();
            this.lblTotalSisDateV = new System.Windows.Forms.Label();
            this.lblTotalSisDet = new System.Windows.Forms.Label();
            this.lblTotNegDetV = new System.Windows.Forms.Label();
            this.lblTotNegDet = new System.Windows.Forms.Label();
            this.lblTotPosDetV = new System.Windows.Forms.Label();
            this.lblTotPosDet = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.mskkIDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridView1 = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
            this.dtDateDet = new System.Windows.Forms.DateTimePicker();
            this.lblFecDet = new System.Windows.Forms.Label();
            this.cmbStoreDet = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSucDet = new System.Windows.Forms.Label();
            this.lblTotInvSis = new System.Windows.Forms.Label();
            this.lblTotalFis = new System.Windows.Forms.Label();
            this.lblTotPos = new System.Windows.Forms.Label();
            this.lblTotPosV = new System.Windows.Forms.Label();
            this.lblTotNegV = new System.Windows.Forms.Label();
            this.lblTotNeg = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControlContent.SuspendLayout();
            this.tabPageDetail.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvFis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvSis)).BeginInit();
            this.gpFilters.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Controls.Add(this.tabPage1);
            this.tabControlContent.Size = new System.Drawing.Size(660, 531);
            this.tabControlContent.Controls.SetChildIndex(this.tabPage1, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageDetail, 0);
            this.tabControlContent.Controls.SetChildIndex(this.tabPageMaster, 0);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Size = new System.Drawing.Size(652, 505);
            this.tabPageMaster.Text = "Busqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Size = new System.Drawing.Size(652, 505);
            this.tabPageDetail.Text = "Agregar";
            this.tabPageDetail.UseVisualStyleBackColor = true;
            // 
            // panelBottom
            // 
            this.panelBottom.Size = new System.Drawing.Size(652, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.gpFilters);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(636, 86);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(652, 387);
            // 
            // buttonClear
            // 
            this.buttonClear.Visible = false;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(564, 8);
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(652, 86);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 355);
            this.panelResultContentBottom.Size = new System.Drawing.Size(652, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(636, 331);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(55, 13);
            this.labelResult.Text = "Resultado";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Visible = false;
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.lblTotNegV);
            this.panelDetailContent.Controls.Add(this.lblTotNeg);
            this.panelDetailContent.Controls.Add(this.lblTotPosV);
            this.panelDetailContent.Controls.Add(this.lblTotPos);
            this.panelDetailContent.Controls.Add(this.lblTotalFis);
            this.panelDetailContent.Controls.Add(this.lblTotInvSis);
            this.panelDetailContent.Controls.Add(this.btnCancel);
            this.panelDetailContent.Controls.Add(this.dateTimePicker1);
            this.panelDetailContent.Controls.Add(this.label3);
            this.panelDetailContent.Controls.Add(this.comboBox1);
            this.panelDetailContent.Controls.Add(this.Sucursal);
            this.panelDetailContent.Controls.Add(this.label1);
            this.panelDetailContent.Controls.Add(this.btnSave);
            this.panelDetailContent.Controls.Add(this.btnComp);
            this.panelDetailContent.Controls.Add(this.btnLoadInvFis);
            this.panelDetailContent.Controls.Add(this.btnLoadInvSis);
            this.panelDetailContent.Controls.Add(this.label2);
            this.panelDetailContent.Controls.Add(this.lblStock);
            this.panelDetailContent.Controls.Add(this.dgResult);
            this.panelDetailContent.Controls.Add(this.dgInvFis);
            this.panelDetailContent.Controls.Add(this.dgInvSis);
            this.panelDetailContent.Size = new System.Drawing.Size(652, 505);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(468, 8);
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(564, 8);
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(360, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 27;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Fecha del Inventario";
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(79, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 25;
            // 
            // Sucursal
            // 
            this.Sucursal.AutoSize = true;
            this.Sucursal.Location = new System.Drawing.Point(8, 15);
            this.Sucursal.Name = "Sucursal";
            this.Sucursal.Size = new System.Drawing.Size(48, 13);
            this.Sucursal.TabIndex = 24;
            this.Sucursal.Text = "Sucursal";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 346);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Comparación de Inventario";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(567, 477);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Guardar";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnComp
            // 
            this.btnComp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnComp.Location = new System.Drawing.Point(567, 341);
            this.btnComp.Name = "btnComp";
            this.btnComp.Size = new System.Drawing.Size(75, 23);
            this.btnComp.TabIndex = 21;
            this.btnComp.Text = "Comparar";
            this.btnComp.UseVisualStyleBackColor = true;
            this.btnComp.Click += new System.EventHandler(this.btnComp_Click);
            // 
            // btnLoadInvFis
            // 
            this.btnLoadInvFis.Location = new System.Drawing.Point(8, 193);
            this.btnLoadInvFis.Name = "btnLoadInvFis";
            this.btnLoadInvFis.Size = new System.Drawing.Size(75, 23);
            this.btnLoadInvFis.TabIndex = 20;
            this.btnLoadInvFis.Text = "Cargar";
            this.btnLoadInvFis.UseVisualStyleBackColor = true;
            this.btnLoadInvFis.Click += new System.EventHandler(this.btnLoadInvFis_Click);
            // 
            // btnLoadInvSis
            // 
            this.btnLoadInvSis.Location = new System.Drawing.Point(8, 36);
            this.btnLoadInvSis.Name = "btnLoadInvSis";
            this.btnLoadInvSis.Size = new System.Drawing.Size(75, 23);
            this.btnLoadInvSis.TabIndex = 19;
            this.btnLoadInvSis.Text = "Cargar";
            this.btnLoadInvSis.UseVisualStyleBackColor = true;
            this.btnLoadInvSis.Click += new System.EventHandler(this.btnLoadInvSis_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(89, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Inventario Fisico";
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Location = new System.Drawing.Point(89, 41);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(111, 13);
            this.lblStock.TabIndex = 17;
            this.lblStock.Text = "Inventario del Sistema";
            // 
            // dgResult
            // 
            this.dgResult.AllowNewRow = true;
            this.dgResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgResult.ColumnHashTable = null;
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.DefaultName = null;
            this.dgResult.Location = new System.Drawing.Point(8, 370);
            this.dgResult.Name = "dgResult";
            this.dgResult.PrintTemplate = null;
            this.dgResult.ReadOnly = true;
            this.dgResult.Size = new System.Drawing.Size(467, 101);
            this.dgResult.TabIndex = 16;
            this.dgResult.VoidEdit = true;
            // 
            // dgInvFis
            // 
            this.dgInvFis.AllowNewRow = true;
            this.dgInvFis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgInvFis.ColumnHashTable = null;
            this.dgInvFis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInvFis.DefaultName = null;
            this.dgInvFis.Location = new System.Drawing.Point(11, 222);
            this.dgInvFis.Name = "dgInvFis";
            this.dgInvFis.PrintTemplate = null;
            this.dgInvFis.ReadOnly = true;
            this.dgInvFis.Size = new System.Drawing.Size(631, 113);
            this.dgInvFis.TabIndex = 15;
            this.dgInvFis.VoidEdit = true;
            // 
            // dgInvSis
            // 
            this.dgInvSis.AllowNewRow = true;
            this.dgInvSis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgInvSis.ColumnHashTable = null;
            this.dgInvSis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInvSis.DefaultName = null;
            this.dgInvSis.Location = new System.Drawing.Point(8, 65);
            this.dgInvSis.Name = "dgInvSis";
            this.dgInvSis.PrintTemplate = null;
            this.dgInvSis.ReadOnly = true;
            this.dgInvSis.Size = new System.Drawing.Size(634, 122);
            this.dgInvSis.TabIndex = 14;
            this.dgInvSis.VoidEdit = true;
            // 
            // gpFilters
            // 
            this.gpFilters.Controls.Add(this.lblSchCreateDateMin);
            this.gpFilters.Controls.Add(this.dtpSchDateMax);
            this.gpFilters.Controls.Add(this.dtpSchDateMin);
            this.gpFilters.Controls.Add(this.lblSchCreateDateMax);
            this.gpFilters.Controls.Add(this.cmbSchStores);
            this.gpFilters.Controls.Add(this.lblStore);
            this.gpFilters.Controls.Add(this.mskTxtSchCode);
            this.gpFilters.Controls.Add(this.lblProdID);
            this.gpFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpFilters.Location = new System.Drawing.Point(0, 0);
            this.gpFilters.Name = "gpFilters";
            this.gpFilters.Size = new System.Drawing.Size(636, 86);
            this.gpFilters.TabIndex = 0;
            this.gpFilters.TabStop = false;
            this.gpFilters.Text = "Filtros";
            // 
            // lblSchCreateDateMin
            // 
            this.lblSchCreateDateMin.AutoSize = true;
            this.lblSchCreateDateMin.Location = new System.Drawing.Point(307, 23);
            this.lblSchCreateDateMin.Name = "lblSchCreateDateMin";
            this.lblSchCreateDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblSchCreateDateMin.TabIndex = 81;
            this.lblSchCreateDateMin.Text = "Fecha Mínima:";
            // 
            // dtpSchDateMax
            // 
            this.dtpSchDateMax.Checked = false;
            this.dtpSchDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchDateMax.Location = new System.Drawing.Point(407, 45);
            this.dtpSchDateMax.Name = "dtpSchDateMax";
            this.dtpSchDateMax.ShowCheckBox = true;
            this.dtpSchDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpSchDateMax.TabIndex = 80;
            // 
            // dtpSchDateMin
            // 
            this.dtpSchDateMin.Checked = false;
            this.dtpSchDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchDateMin.Location = new System.Drawing.Point(407, 21);
            this.dtpSchDateMin.Name = "dtpSchDateMin";
            this.dtpSchDateMin.ShowCheckBox = true;
            this.dtpSchDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpSchDateMin.TabIndex = 79;
            this.dtpSchDateMin.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
            // 
            // lblSchCreateDateMax
            // 
            this.lblSchCreateDateMax.AutoSize = true;
            this.lblSchCreateDateMax.Location = new System.Drawing.Point(307, 47);
            this.lblSchCreateDateMax.Name = "lblSchCreateDateMax";
            this.lblSchCreateDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblSchCreateDateMax.TabIndex = 82;
            this.lblSchCreateDateMax.Text = "Fecha Máxima:";
            // 
            // cmbSchStores
            // 
            this.cmbSchStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchStores.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchStores.DropDownWidth = 280;
            this.cmbSchStores.Location = new System.Drawing.Point(110, 21);
            this.cmbSchStores.Name = "cmbSchStores";
            this.cmbSchStores.Size = new System.Drawing.Size(140, 21);
            this.cmbSchStores.TabIndex = 76;
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(10, 23);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(51, 13);
            this.lblStore.TabIndex = 78;
            this.lblStore.Text = "Sucursal:";
            // 
            // mskTxtSchCode
            // 
            this.mskTxtSchCode.AllowBlank = true;
            this.mskTxtSchCode.AllowQuotes = false;
            this.mskTxtSchCode.ExpErrorMessage = "";
            this.mskTxtSchCode.Expression = "";
            this.mskTxtSchCode.ForceValidation = false;
            this.mskTxtSchCode.Location = new System.Drawing.Point(111, 45);
            this.mskTxtSchCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchCode.Max = 1.7976931348623157E+308;
            this.mskTxtSchCode.Min = 0;
            this.mskTxtSchCode.Name = "mskTxtSchCode";
            this.mskTxtSchCode.RangeValidator = false;
            this.mskTxtSchCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchCode.TabIndex = 75;
            this.mskTxtSchCode.Visible = false;
            // 
            // lblProdID
            // 
            this.lblProdID.AutoSize = true;
            this.lblProdID.Location = new System.Drawing.Point(11, 47);
            this.lblProdID.Name = "lblProdID";
            this.lblProdID.Size = new System.Drawing.Size(44, 13);
            this.lblProdID.TabIndex = 77;
            this.lblProdID.Text = "Id Prod:";
            this.lblProdID.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblTotalFisDetV);
            this.tabPage1.Controls.Add(this.lblTotalFisDet);
            this.tabPage1.Controls.Add(this.lblTotalSisDateV);
            this.tabPage1.Controls.Add(this.lblTotalSisDet);
            this.tabPage1.Controls.Add(this.lblTotNegDetV);
            this.tabPage1.Controls.Add(this.lblTotNegDet);
            this.tabPage1.Controls.Add(this.lblTotPosDetV);
            this.tabPage1.Controls.Add(this.lblTotPosDet);
            this.tabPage1.Controls.Add(this.btnPrint);
            this.tabPage1.Controls.Add(this.mskkIDet);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.dtDateDet);
            this.tabPage1.Controls.Add(this.lblFecDet);
            this.tabPage1.Controls.Add(this.cmbStoreDet);
            this.tabPage1.Controls.Add(this.lblSucDet);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(652, 505);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Detalle";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lblTotalFisDetV
            // 
            this.lblTotalFisDetV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalFisDetV.AutoSize = true;
            this.lblTotalFisDetV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFisDetV.Location = new System.Drawing.Point(21, 486);
            this.lblTotalFisDetV.Name = "lblTotalFisDetV";
            this.lblTotalFisDetV.Size = new System.Drawing.Size(0, 13);
            this.lblTotalFisDetV.TabIndex = 88;
            this.lblTotalFisDetV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalFisDet
            // 
            this.lblTotalFisDet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalFisDet.AutoSize = true;
            this.lblTotalFisDet.Location = new System.Drawing.Point(20, 469);
            this.lblTotalFisDet.Name = "lblTotalFisDet";
            this.lblTotalFisDet.Size = new System.Drawing.Size(67, 13);
            this.lblTotalFisDet.TabIndex = 87;
            this.lblTotalFisDet.Text = "Total Fisico: ";
            this.lblTotalFisDet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalSisDateV
            // 
            this.lblTotalSisDateV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalSisDateV.AutoSize = true;
            this.lblTotalSisDateV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSisDateV.Location = new System.Drawing.Point(20, 442);
            this.lblTotalSisDateV.Name = "lblTotalSisDateV";
            this.lblTotalSisDateV.Size = new System.Drawing.Size(0, 13);
            this.lblTotalSisDateV.TabIndex = 86;
            this.lblTotalSisDateV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalSisDet
            // 
            this.lblTotalSisDet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalSisDet.AutoSize = true;
            this.lblTotalSisDet.Location = new System.Drawing.Point(19, 425);
            this.lblTotalSisDet.Name = "lblTotalSisDet";
            this.lblTotalSisDet.Size = new System.Drawing.Size(74, 13);
            this.lblTotalSisDet.TabIndex = 85;
            this.lblTotalSisDet.Text = "Total Sistema:";
            this.lblTotalSisDet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotNegDetV
            // 
            this.lblTotNegDetV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotNegDetV.AutoSize = true;
            this.lblTotNegDetV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotNegDetV.Location = new System.Drawing.Point(263, 486);
            this.lblTotNegDetV.Name = "lblTotNegDetV";
            this.lblTotNegDetV.Size = new System.Drawing.Size(0, 13);
            this.lblTotNegDetV.TabIndex = 84;
            this.lblTotNegDetV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotNegDet
            // 
            this.lblTotNegDet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotNegDet.AutoSize = true;
            this.lblTotNegDet.Location = new System.Drawing.Point(262, 469);
            this.lblTotNegDet.Name = "lblTotNegDet";
            this.lblTotNegDet.Size = new System.Drawing.Size(83, 13);
            this.lblTotNegDet.TabIndex = 83;
            this.lblTotNegDet.Text = "Total Negativo: ";
            this.lblTotNegDet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotPosDetV
            // 
            this.lblTotPosDetV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotPosDetV.AutoSize = true;
            this.lblTotPosDetV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotPosDetV.Location = new System.Drawing.Point(262, 442);
            this.lblTotPosDetV.Name = "lblTotPosDetV";
            this.lblTotPosDetV.Size = new System.Drawing.Size(0, 13);
            this.lblTotPosDetV.TabIndex = 82;
            this.lblTotPosDetV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotPosDet
            // 
            this.lblTotPosDet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotPosDet.AutoSize = true;
            this.lblTotPosDet.Location = new System.Drawing.Point(261, 425);
            this.lblTotPosDet.Name = "lblTotPosDet";
            this.lblTotPosDet.Size = new System.Drawing.Size(77, 13);
            this.lblTotPosDet.TabIndex = 81;
            this.lblTotPosDet.Text = "Total Positivo: ";
            this.lblTotPosDet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(569, 479);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 80;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // mskkIDet
            // 
            this.mskkIDet.AllowBlank = true;
            this.mskkIDet.AllowQuotes = false;
            this.mskkIDet.Enabled = false;
            this.mskkIDet.ExpErrorMessage = "";
            this.mskkIDet.Expression = "";
            this.mskkIDet.ForceValidation = false;
            this.mskkIDet.Location = new System.Drawing.Point(81, 20);
            this.mskkIDet.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskkIDet.Max = 1.7976931348623157E+308;
            this.mskkIDet.Min = 0;
            this.mskkIDet.Name = "mskkIDet";
            this.mskkIDet.RangeValidator = false;
            this.mskkIDet.Size = new System.Drawing.Size(121, 20);
            this.mskkIDet.TabIndex = 78;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 79;
            this.label4.Text = "Id:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowNewRow = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHashTable = null;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.DefaultName = null;
            this.dataGridView1.Location = new System.Drawing.Point(8, 91);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.PrintTemplate = null;
            this.dataGridView1.Size = new System.Drawing.Size(636, 331);
            this.dataGridView1.TabIndex = 32;
            this.dataGridView1.VoidEdit = false;
            // 
            // dtDateDet
            // 
            this.dtDateDet.Enabled = false;
            this.dtDateDet.Location = new System.Drawing.Point(362, 20);
            this.dtDateDet.Name = "dtDateDet";
            this.dtDateDet.Size = new System.Drawing.Size(200, 20);
            this.dtDateDet.TabIndex = 31;
            // 
            // lblFecDet
            // 
            this.lblFecDet.AutoSize = true;
            this.lblFecDet.Location = new System.Drawing.Point(252, 23);
            this.lblFecDet.Name = "lblFecDet";
            this.lblFecDet.Size = new System.Drawing.Size(107, 13);
            this.lblFecDet.TabIndex = 30;
            this.lblFecDet.Text = "Fecha del Inventario:";
            // 
            // cmbStoreDet
            // 
            this.cmbStoreDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStoreDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStoreDet.Enabled = false;
            this.cmbStoreDet.FormattingEnabled = true;
            this.cmbStoreDet.Location = new System.Drawing.Point(81, 50);
            this.cmbStoreDet.Name = "cmbStoreDet";
            this.cmbStoreDet.Size = new System.Drawing.Size(121, 21);
            this.cmbStoreDet.TabIndex = 29;
            // 
            // lblSucDet
            // 
            this.lblSucDet.AutoSize = true;
            this.lblSucDet.Location = new System.Drawing.Point(10, 53);
            this.lblSucDet.Name = "lblSucDet";
            this.lblSucDet.Size = new System.Drawing.Size(51, 13);
            this.lblSucDet.TabIndex = 28;
            this.lblSucDet.Text = "Sucursal:";
            // 
            // lblTotInvSis
            // 
            this.lblTotInvSis.AutoSize = true;
            this.lblTotInvSis.Location = new System.Drawing.Point(483, 41);
            this.lblTotInvSis.Name = "lblTotInvSis";
            this.lblTotInvSis.Size = new System.Drawing.Size(37, 13);
            this.lblTotInvSis.TabIndex = 29;
            this.lblTotInvSis.Text = "Total: ";
            this.lblTotInvSis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalFis
            // 
            this.lblTotalFis.AutoSize = true;
            this.lblTotalFis.Location = new System.Drawing.Point(483, 198);
            this.lblTotalFis.Name = "lblTotalFis";
            this.lblTotalFis.Size = new System.Drawing.Size(37, 13);
            this.lblTotalFis.TabIndex = 30;
            this.lblTotalFis.Text = "Total: ";
            this.lblTotalFis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotPos
            // 
            this.lblTotPos.AutoSize = true;
            this.lblTotPos.Location = new System.Drawing.Point(483, 382);
            this.lblTotPos.Name = "lblTotPos";
            this.lblTotPos.Size = new System.Drawing.Size(77, 13);
            this.lblTotPos.TabIndex = 31;
            this.lblTotPos.Text = "Total Positivo: ";
            this.lblTotPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotPosV
            // 
            this.lblTotPosV.AutoSize = true;
            this.lblTotPosV.Location = new System.Drawing.Point(484, 399);
            this.lblTotPosV.Name = "lblTotPosV";
            this.lblTotPosV.Size = new System.Drawing.Size(0, 13);
            this.lblTotPosV.TabIndex = 32;
            this.lblTotPosV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotNegV
            // 
            this.lblTotNegV.AutoSize = true;
            this.lblTotNegV.Location = new System.Drawing.Point(485, 443);
            this.lblTotNegV.Name = "lblTotNegV";
            this.lblTotNegV.Size = new System.Drawing.Size(0, 13);
            this.lblTotNegV.TabIndex = 34;
            this.lblTotNegV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotNeg
            // 
            this.lblTotNeg.AutoSize = true;
            this.lblTotNeg.Location = new System.Drawing.Point(484, 426);
            this.lblTotNeg.Name = "lblTotNeg";
            this.lblTotNeg.Size = new System.Drawing.Size(83, 13);
            this.lblTotNeg.TabIndex = 33;
            this.lblTotNeg.Text = "Total Negativo: ";
            this.lblTotNeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(486, 477);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // StockVSreal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 553);
            this.HeightFilter = 118;
            this.Name = "StockVSreal";
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonEdit = false;
            this.ShowMultipleFilter = false;
            this.Text = "Comparacion de Inventario";
            this.Load += new System.EventHandler(this.StockVSreal_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelDetailContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvFis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvSis)).EndInit();
            this.gpFilters.ResumeLayout(false);
            this.gpFilters.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label3;
        private Pritelor.Next.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label Sucursal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnComp;
        private System.Windows.Forms.Button btnLoadInvFis;
        private System.Windows.Forms.Button btnLoadInvSis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStock;
        private Pritelor.Next.Windows.Forms.DataGridView dgResult;
        private Pritelor.Next.Windows.Forms.DataGridView dgInvFis;
        private Pritelor.Next.Windows.Forms.DataGridView dgInvSis;
        private System.Windows.Forms.GroupBox gpFilters;
        private System.Windows.Forms.Label lblSchCreateDateMin;
        private System.Windows.Forms.DateTimePicker dtpSchDateMax;
        private System.Windows.Forms.DateTimePicker dtpSchDateMin;
        private System.Windows.Forms.Label lblSchCreateDateMax;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchStores;
        private System.Windows.Forms.Label lblStore;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCode;
        private System.Windows.Forms.Label lblProdID;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DateTimePicker dtDateDet;
        private System.Windows.Forms.Label lblFecDet;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStoreDet;
        private System.Windows.Forms.Label lblSucDet;
        private Pritelor.Next.Windows.Forms.DataGridView dataGridView1;
        private Pritelor.Suite.Core.Operations.InventoryOperation invOP = new Pritelor.Suite.Core.Operations.InventoryOperation();
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskkIDet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTotInvSis;
        private System.Windows.Forms.Label lblTotalFis;
        private System.Windows.Forms.Label lblTotPosV;
        private System.Windows.Forms.Label lblTotPos;
        private System.Windows.Forms.Label lblTotNegV;
        private System.Windows.Forms.Label lblTotNeg;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private int invID = -1;
        private System.Windows.Forms.Label lblTotalFisDetV;
        private System.Windows.Forms.Label lblTotalFisDet;
        private System.Windows.Forms.Label lblTotalSisDateV;
        private System.Windows.Forms.Label lblTotalSisDet;
        private System.Windows.Forms.Label lblTotNegDetV;
        private System.Windows.Forms.Label lblTotNegDet;
        private System.Windows.Forms.Label lblTotPosDetV;
        private System.Windows.Forms.Label lblTotPosDet;
    }
}
