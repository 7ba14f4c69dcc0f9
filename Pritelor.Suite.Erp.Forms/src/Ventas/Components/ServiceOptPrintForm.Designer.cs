namespace Pritelor.Suite.Erp.Forms.Ventas.Components
{
    partial class ServiceOptPrintForm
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
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceOptPrintForm));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnSearchDinner = new System.Windows.Forms.Button();
            this.mskDinnerName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDinName = new System.Windows.Forms.Label();
            this.btnDinRem = new System.Windows.Forms.Button();
            this.btnDinAdd = new System.Windows.Forms.Button();
            this.lblDinSel = new System.Windows.Forms.Label();
            this.dgDinnerSel = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dgDinner = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.lblDinner = new System.Windows.Forms.Label();
            this.btnSearchDrinks = new System.Windows.Forms.Button();
            this.mskDrinkName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDrName = new System.Windows.Forms.Label();
            this.mskqty = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCant = new System.Windows.Forms.Label();
            this.btnDriRem = new System.Windows.Forms.Button();
            this.btnDriAdd = new System.Windows.Forms.Button();
            this.lblDrinkSel = new System.Windows.Forms.Label();
            this.dgDrinkSel = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.lblDrinks = new System.Windows.Forms.Label();
            this.dgDrinks = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDinnerSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDinner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDrinkSel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDrinks)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnSearchDinner);
            this.splitContainer1.Panel1.Controls.Add(this.mskDinnerName);
            this.splitContainer1.Panel1.Controls.Add(this.lblDinName);
            this.splitContainer1.Panel1.Controls.Add(this.btnDinRem);
            this.splitContainer1.Panel1.Controls.Add(this.btnDinAdd);
            this.splitContainer1.Panel1.Controls.Add(this.lblDinSel);
            this.splitContainer1.Panel1.Controls.Add(this.dgDinnerSel);
            this.splitContainer1.Panel1.Controls.Add(this.lblDinner);
            this.splitContainer1.Panel1.Controls.Add(this.dgDinner);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnSearchDrinks);
            this.splitContainer1.Panel2.Controls.Add(this.mskDrinkName);
            this.splitContainer1.Panel2.Controls.Add(this.lblDrName);
            this.splitContainer1.Panel2.Controls.Add(this.mskqty);
            this.splitContainer1.Panel2.Controls.Add(this.lblCant);
            this.splitContainer1.Panel2.Controls.Add(this.btnDriRem);
            this.splitContainer1.Panel2.Controls.Add(this.btnDriAdd);
            this.splitContainer1.Panel2.Controls.Add(this.lblDrinkSel);
            this.splitContainer1.Panel2.Controls.Add(this.dgDrinkSel);
            this.splitContainer1.Panel2.Controls.Add(this.lblDrinks);
            this.splitContainer1.Panel2.Controls.Add(this.dgDrinks);
            this.splitContainer1.Size = new System.Drawing.Size(784, 517);
            this.splitContainer1.SplitterDistance = 379;
            this.splitContainer1.TabIndex = 10;
            // 
            // btnSearchDinner
            // 
            this.btnSearchDinner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchDinner.Location = new System.Drawing.Point(287, 24);
            this.btnSearchDinner.Name = "btnSearchDinner";
            this.btnSearchDinner.Size = new System.Drawing.Size(75, 23);
            this.btnSearchDinner.TabIndex = 8;
            this.btnSearchDinner.Text = "Buscar";
            this.btnSearchDinner.UseVisualStyleBackColor = true;
            this.btnSearchDinner.Click += new System.EventHandler(this.btnSearchDinner_Click);
            // 
            // mskDinnerName
            // 
            this.mskDinnerName.AllowBlank = true;
            this.mskDinnerName.AllowQuotes = false;
            this.mskDinnerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDinnerName.ExpErrorMessage = "";
            this.mskDinnerName.Expression = "";
            this.mskDinnerName.ForceValidation = false;
            this.mskDinnerName.Location = new System.Drawing.Point(93, 26);
            this.mskDinnerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskDinnerName.Max = 1.7976931348623157E+308;
            this.mskDinnerName.Min = 0;
            this.mskDinnerName.Name = "mskDinnerName";
            this.mskDinnerName.RangeValidator = false;
            this.mskDinnerName.Size = new System.Drawing.Size(171, 20);
            this.mskDinnerName.TabIndex = 7;
            this.mskDinnerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskDinnerName_KeyDown);
            // 
            // lblDinName
            // 
            this.lblDinName.AutoSize = true;
            this.lblDinName.Location = new System.Drawing.Point(13, 29);
            this.lblDinName.Name = "lblDinName";
            this.lblDinName.Size = new System.Drawing.Size(44, 13);
            this.lblDinName.TabIndex = 6;
            this.lblDinName.Text = "Nombre";
            // 
            // btnDinRem
            // 
            this.btnDinRem.Location = new System.Drawing.Point(216, 277);
            this.btnDinRem.Name = "btnDinRem";
            this.btnDinRem.Size = new System.Drawing.Size(32, 23);
            this.btnDinRem.TabIndex = 5;
            this.btnDinRem.Text = "/\\";
            this.btnDinRem.UseVisualStyleBackColor = true;
            this.btnDinRem.Click += new System.EventHandler(this.btnDinRem_Click);
            // 
            // btnDinAdd
            // 
            this.btnDinAdd.Location = new System.Drawing.Point(161, 277);
            this.btnDinAdd.Name = "btnDinAdd";
            this.btnDinAdd.Size = new System.Drawing.Size(32, 23);
            this.btnDinAdd.TabIndex = 4;
            this.btnDinAdd.Text = "\\/";
            this.btnDinAdd.UseVisualStyleBackColor = true;
            this.btnDinAdd.Click += new System.EventHandler(this.btnDinAdd_Click);
            // 
            // lblDinSel
            // 
            this.lblDinSel.AutoSize = true;
            this.lblDinSel.Location = new System.Drawing.Point(13, 292);
            this.lblDinSel.Name = "lblDinSel";
            this.lblDinSel.Size = new System.Drawing.Size(118, 13);
            this.lblDinSel.TabIndex = 3;
            this.lblDinSel.Text = "Platillos Seleccionados:";
            // 
            // dgDinnerSel
            // 
            this.dgDinnerSel.AllowExport = true;
            this.dgDinnerSel.AllowImport = false;
            this.dgDinnerSel.AllowNewRow = true;
            this.dgDinnerSel.AllowPrint = false;
            this.dgDinnerSel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDinnerSel.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
            this.dgDinnerSel.DataHelper = dataHelper1;
            this.dgDinnerSel.DataMember = "";
            this.dgDinnerSel.DefaultName = null;
            this.dgDinnerSel.DeleteCommand = null;
            this.dgDinnerSel.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgDinnerSel.InsertCommand = null;
            this.dgDinnerSel.KeyColumnIndex = 0;
            this.dgDinnerSel.Location = new System.Drawing.Point(12, 308);
            this.dgDinnerSel.Name = "dgDinnerSel";
            this.dgDinnerSel.PrintTemplate = null;
            this.dgDinnerSel.SingleSelect = false;
            this.dgDinnerSel.Size = new System.Drawing.Size(350, 205);
            this.dgDinnerSel.SqlCommand = null;
            this.dgDinnerSel.TabIndex = 2;
            this.dgDinnerSel.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle23,
            this.dataGridTableStyle19,
            this.dataGridTableStyle15,
            this.dataGridTableStyle11,
            this.dataGridTableStyle9,
            this.dataGridTableStyle7,
            this.dataGridTableStyle5,
            this.dataGridTableStyle3,
            this.dataGridTableStyle1});
            this.dgDinnerSel.UpdateCommand = null;
            this.dgDinnerSel.UseCheckBoxColumn = true;
            this.dgDinnerSel.VoidEdit = false;
            this.dgDinnerSel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgDinnerSel_MouseClick);
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgDinnerSel;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgDinnerSel;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgDinnerSel;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgDinnerSel;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgDrinkSel;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgDrinkSel;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgDinner
            // 
            this.dgDinner.AllowExport = true;
            this.dgDinner.AllowImport = false;
            this.dgDinner.AllowNewRow = true;
            this.dgDinner.AllowPrint = false;
            this.dgDinner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDinner.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper2.Status = Pritelor.Api.Database.Status.Closed;
            this.dgDinner.DataHelper = dataHelper2;
            this.dgDinner.DataMember = "";
            this.dgDinner.DefaultName = null;
            this.dgDinner.DeleteCommand = null;
            this.dgDinner.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgDinner.InsertCommand = null;
            this.dgDinner.KeyColumnIndex = 0;
            this.dgDinner.Location = new System.Drawing.Point(12, 52);
            this.dgDinner.Name = "dgDinner";
            this.dgDinner.PrintTemplate = null;
            this.dgDinner.SingleSelect = false;
            this.dgDinner.Size = new System.Drawing.Size(350, 219);
            this.dgDinner.SqlCommand = null;
            this.dgDinner.TabIndex = 0;
            this.dgDinner.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle24,
            this.dataGridTableStyle21,
            this.dataGridTableStyle16,
            this.dataGridTableStyle13,
            this.dataGridTableStyle7,
            this.dataGridTableStyle5,
            this.dataGridTableStyle3,
            this.dataGridTableStyle1});
            this.dgDinner.UpdateCommand = null;
            this.dgDinner.UseCheckBoxColumn = true;
            this.dgDinner.VoidEdit = false;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgDinner;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgDinner;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgDinner;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgDinner;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgDrinkSel;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgDrinkSel;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgDrinkSel;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblDinner
            // 
            this.lblDinner.AutoSize = true;
            this.lblDinner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDinner.Location = new System.Drawing.Point(13, 9);
            this.lblDinner.Name = "lblDinner";
            this.lblDinner.Size = new System.Drawing.Size(55, 13);
            this.lblDinner.TabIndex = 1;
            this.lblDinner.Text = "Platillos:";
            // 
            // btnSearchDrinks
            // 
            this.btnSearchDrinks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchDrinks.Location = new System.Drawing.Point(294, 24);
            this.btnSearchDrinks.Name = "btnSearchDrinks";
            this.btnSearchDrinks.Size = new System.Drawing.Size(75, 23);
            this.btnSearchDrinks.TabIndex = 12;
            this.btnSearchDrinks.Text = "Buscar";
            this.btnSearchDrinks.UseVisualStyleBackColor = true;
            this.btnSearchDrinks.Click += new System.EventHandler(this.btnSearchDrinks_Click);
            // 
            // mskDrinkName
            // 
            this.mskDrinkName.AllowBlank = true;
            this.mskDrinkName.AllowQuotes = false;
            this.mskDrinkName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDrinkName.ExpErrorMessage = "";
            this.mskDrinkName.Expression = "";
            this.mskDrinkName.ForceValidation = false;
            this.mskDrinkName.Location = new System.Drawing.Point(100, 26);
            this.mskDrinkName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskDrinkName.Max = 1.7976931348623157E+308;
            this.mskDrinkName.Min = 0;
            this.mskDrinkName.Name = "mskDrinkName";
            this.mskDrinkName.RangeValidator = false;
            this.mskDrinkName.Size = new System.Drawing.Size(171, 20);
            this.mskDrinkName.TabIndex = 11;
            this.mskDrinkName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskDrinkName_KeyDown);
            // 
            // lblDrName
            // 
            this.lblDrName.AutoSize = true;
            this.lblDrName.Location = new System.Drawing.Point(20, 29);
            this.lblDrName.Name = "lblDrName";
            this.lblDrName.Size = new System.Drawing.Size(44, 13);
            this.lblDrName.TabIndex = 10;
            this.lblDrName.Text = "Nombre";
            // 
            // mskqty
            // 
            this.mskqty.AllowBlank = true;
            this.mskqty.AllowQuotes = false;
            this.mskqty.ExpErrorMessage = "";
            this.mskqty.Expression = "";
            this.mskqty.ForceValidation = false;
            this.mskqty.Location = new System.Drawing.Point(301, 279);
            this.mskqty.Masked = Pritelor.Next.Windows.Forms.Mask.ExtendedNumber;
            this.mskqty.Max = 1.7976931348623157E+308;
            this.mskqty.Min = 0;
            this.mskqty.Name = "mskqty";
            this.mskqty.RangeValidator = false;
            this.mskqty.Size = new System.Drawing.Size(58, 20);
            this.mskqty.TabIndex = 9;
            // 
            // lblCant
            // 
            this.lblCant.AutoSize = true;
            this.lblCant.Location = new System.Drawing.Point(260, 282);
            this.lblCant.Name = "lblCant";
            this.lblCant.Size = new System.Drawing.Size(32, 13);
            this.lblCant.TabIndex = 8;
            this.lblCant.Text = "Cant.";
            // 
            // btnDriRem
            // 
            this.btnDriRem.Location = new System.Drawing.Point(217, 277);
            this.btnDriRem.Name = "btnDriRem";
            this.btnDriRem.Size = new System.Drawing.Size(32, 23);
            this.btnDriRem.TabIndex = 7;
            this.btnDriRem.Text = "/\\";
            this.btnDriRem.UseVisualStyleBackColor = true;
            this.btnDriRem.Click += new System.EventHandler(this.btnDriRem_Click);
            // 
            // btnDriAdd
            // 
            this.btnDriAdd.Location = new System.Drawing.Point(162, 277);
            this.btnDriAdd.Name = "btnDriAdd";
            this.btnDriAdd.Size = new System.Drawing.Size(32, 23);
            this.btnDriAdd.TabIndex = 6;
            this.btnDriAdd.Text = "\\/";
            this.btnDriAdd.UseVisualStyleBackColor = true;
            this.btnDriAdd.Click += new System.EventHandler(this.btnDriAdd_Click);
            // 
            // lblDrinkSel
            // 
            this.lblDrinkSel.AutoSize = true;
            this.lblDrinkSel.Location = new System.Drawing.Point(16, 292);
            this.lblDrinkSel.Name = "lblDrinkSel";
            this.lblDrinkSel.Size = new System.Drawing.Size(121, 13);
            this.lblDrinkSel.TabIndex = 5;
            this.lblDrinkSel.Text = "Bebidas Seleccionadas:";
            // 
            // dgDrinkSel
            // 
            this.dgDrinkSel.AllowExport = true;
            this.dgDrinkSel.AllowImport = false;
            this.dgDrinkSel.AllowNewRow = true;
            this.dgDrinkSel.AllowPrint = false;
            this.dgDrinkSel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDrinkSel.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper3.Status = Pritelor.Api.Database.Status.Closed;
            this.dgDrinkSel.DataHelper = dataHelper3;
            this.dgDrinkSel.DataMember = "";
            this.dgDrinkSel.DefaultName = null;
            this.dgDrinkSel.DeleteCommand = null;
            this.dgDrinkSel.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgDrinkSel.InsertCommand = null;
            this.dgDrinkSel.KeyColumnIndex = 0;
            this.dgDrinkSel.Location = new System.Drawing.Point(15, 308);
            this.dgDrinkSel.Name = "dgDrinkSel";
            this.dgDrinkSel.PrintTemplate = null;
            this.dgDrinkSel.SingleSelect = false;
            this.dgDrinkSel.Size = new System.Drawing.Size(357, 205);
            this.dgDrinkSel.SqlCommand = null;
            this.dgDrinkSel.TabIndex = 4;
            this.dgDrinkSel.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle25,
            this.dataGridTableStyle20,
            this.dataGridTableStyle17,
            this.dataGridTableStyle12,
            this.dataGridTableStyle10,
            this.dataGridTableStyle9,
            this.dataGridTableStyle7,
            this.dataGridTableStyle5,
            this.dataGridTableStyle3,
            this.dataGridTableStyle1});
            this.dgDrinkSel.UpdateCommand = null;
            this.dgDrinkSel.UseCheckBoxColumn = true;
            this.dgDrinkSel.VoidEdit = false;
            this.dgDrinkSel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgDrinkSel_MouseDown);
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgDrinkSel;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgDrinkSel;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgDrinkSel;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgDrinkSel;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgDrinkSel;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblDrinks
            // 
            this.lblDrinks.AutoSize = true;
            this.lblDrinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrinks.Location = new System.Drawing.Point(20, 9);
            this.lblDrinks.Name = "lblDrinks";
            this.lblDrinks.Size = new System.Drawing.Size(52, 13);
            this.lblDrinks.TabIndex = 1;
            this.lblDrinks.Text = "Bebidas";
            // 
            // dgDrinks
            // 
            this.dgDrinks.AllowExport = true;
            this.dgDrinks.AllowImport = false;
            this.dgDrinks.AllowNewRow = true;
            this.dgDrinks.AllowPrint = false;
            this.dgDrinks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDrinks.ColumnHashTable = null;
            dataHelper4.BxsqlDocument = null;
            dataHelper4.BxsqlFile = null;
            dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper4.ConnectionUrl = null;
            dataHelper4.Description = null;
            dataHelper4.QueryCommand = "";
            dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper4.Status = Pritelor.Api.Database.Status.Closed;
            this.dgDrinks.DataHelper = dataHelper4;
            this.dgDrinks.DataMember = "";
            this.dgDrinks.DefaultName = null;
            this.dgDrinks.DeleteCommand = null;
            this.dgDrinks.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgDrinks.InsertCommand = null;
            this.dgDrinks.KeyColumnIndex = 0;
            this.dgDrinks.Location = new System.Drawing.Point(15, 52);
            this.dgDrinks.Name = "dgDrinks";
            this.dgDrinks.PrintTemplate = null;
            this.dgDrinks.SingleSelect = false;
            this.dgDrinks.Size = new System.Drawing.Size(360, 219);
            this.dgDrinks.SqlCommand = null;
            this.dgDrinks.TabIndex = 0;
            this.dgDrinks.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle26,
            this.dataGridTableStyle22,
            this.dataGridTableStyle18,
            this.dataGridTableStyle14,
            this.dataGridTableStyle8,
            this.dataGridTableStyle6,
            this.dataGridTableStyle4,
            this.dataGridTableStyle2});
            this.dgDrinks.UpdateCommand = null;
            this.dgDrinks.UseCheckBoxColumn = true;
            this.dgDrinks.VoidEdit = false;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgDrinks;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgDrinks;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgDrinks;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgDrinks;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgDrinks;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgDrinks;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgDrinks;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgDrinks;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 517);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 36);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(600, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(681, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Aceptar";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ServiceOptPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 553);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "ServiceOptPrintForm";
            this.Text = "Selección de Productos de Servicios Especiales";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDinnerSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDinner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDrinkSel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDrinks)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Pritelor.Next.Windows.Forms.DataGrid dgDinner;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private Pritelor.Next.Windows.Forms.DataGrid dgDrinks;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.Label lblDinner;
        private System.Windows.Forms.Label lblDrinks;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.Button btnDinRem;
        private System.Windows.Forms.Button btnDinAdd;
        private System.Windows.Forms.Label lblDinSel;
        private Pritelor.Next.Windows.Forms.DataGrid dgDinnerSel;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private Pritelor.Next.Windows.Forms.DataGrid dgDrinkSel;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.Button btnDriRem;
        private System.Windows.Forms.Button btnDriAdd;
        private System.Windows.Forms.Label lblDrinkSel;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.Label lblCant;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskqty;
        private System.Windows.Forms.Button btnSearchDinner;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDinnerName;
        private System.Windows.Forms.Label lblDinName;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.Button btnSearchDrinks;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDrinkName;
        private System.Windows.Forms.Label lblDrName;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
    }
}
