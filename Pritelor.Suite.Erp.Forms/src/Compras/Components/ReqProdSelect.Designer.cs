namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
    partial class ReqProdSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper5 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReqProdSelect));
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.panelGridArea = new System.Windows.Forms.Panel();
            this.panelDataGrid = new System.Windows.Forms.Panel();
            this.panelDgd = new System.Windows.Forms.Panel();
            this.dgdProductSearch = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panelBanner = new System.Windows.Forms.Panel();
            this.lblProductList = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.mskTxtProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblProductSearch = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbBrand = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblProductBrand = new System.Windows.Forms.Label();
            this.cmbCategory = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblProductCategory = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panelPrincipal.SuspendLayout();
            this.panelGridArea.SuspendLayout();
            this.panelDataGrid.SuspendLayout();
            this.panelDgd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductSearch)).BeginInit();
            this.panelBanner.SuspendLayout();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.panelGridArea);
            this.panelPrincipal.Controls.Add(this.panelFilter);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(399, 360);
            this.panelPrincipal.TabIndex = 0;
            // 
            // panelGridArea
            // 
            this.panelGridArea.Controls.Add(this.panelDataGrid);
            this.panelGridArea.Controls.Add(this.panelButtons);
            this.panelGridArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridArea.Location = new System.Drawing.Point(0, 108);
            this.panelGridArea.Name = "panelGridArea";
            this.panelGridArea.Size = new System.Drawing.Size(399, 252);
            this.panelGridArea.TabIndex = 1;
            // 
            // panelDataGrid
            // 
            this.panelDataGrid.Controls.Add(this.panelDgd);
            this.panelDataGrid.Controls.Add(this.panelBanner);
            this.panelDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataGrid.Location = new System.Drawing.Point(0, 0);
            this.panelDataGrid.Name = "panelDataGrid";
            this.panelDataGrid.Size = new System.Drawing.Size(399, 250);
            this.panelDataGrid.TabIndex = 2;
            // 
            // panelDgd
            // 
            this.panelDgd.Controls.Add(this.dgdProductSearch);
            this.panelDgd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDgd.Location = new System.Drawing.Point(0, 34);
            this.panelDgd.Name = "panelDgd";
            this.panelDgd.Padding = new System.Windows.Forms.Padding(5);
            this.panelDgd.Size = new System.Drawing.Size(399, 216);
            this.panelDgd.TabIndex = 3;
            // 
            // dgdProductSearch
            // 
            this.dgdProductSearch.AllowExport = true;
            this.dgdProductSearch.AllowImport = false;
            this.dgdProductSearch.AllowNewRow = true;
            this.dgdProductSearch.AllowPrint = false;
            this.dgdProductSearch.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdProductSearch.CaptionVisible = false;
            this.dgdProductSearch.ColumnHashTable = null;
            dataHelper5.BxsqlDocument = null;
            dataHelper5.BxsqlFile = null;
            dataHelper5.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlConnection;
            dataHelper5.ConnectionUrl = null;
            dataHelper5.Description = null;
            dataHelper5.QueryCommand = "";
            dataHelper5.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Table;
            dataHelper5.Status = Pritelor.Api.Database.Status.New;
            this.dgdProductSearch.DataHelper = dataHelper5;
            this.dgdProductSearch.DataMember = "";
            this.dgdProductSearch.DefaultName = null;
            this.dgdProductSearch.DeleteCommand = null;
            this.dgdProductSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdProductSearch.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProductSearch.InsertCommand = null;
            this.dgdProductSearch.KeyColumnIndex = 0;
            this.dgdProductSearch.Location = new System.Drawing.Point(5, 5);
            this.dgdProductSearch.Name = "dgdProductSearch";
            this.dgdProductSearch.PrintTemplate = null;
            this.dgdProductSearch.SingleSelect = false;
            this.dgdProductSearch.Size = new System.Drawing.Size(389, 206);
            this.dgdProductSearch.SqlCommand = null;
            this.dgdProductSearch.TabIndex = 1;
            this.dgdProductSearch.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle13,
            this.dataGridTableStyle12,
            this.dataGridTableStyle11,
            this.dataGridTableStyle10,
            this.dataGridTableStyle9,
            this.dataGridTableStyle8,
            this.dataGridTableStyle7,
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdProductSearch.UpdateCommand = null;
            this.dgdProductSearch.UseCheckBoxColumn = false;
            this.dgdProductSearch.VoidEdit = false;
            this.dgdProductSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdProductSearch_MouseDown);
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdProductSearch;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelBanner
            // 
            this.panelBanner.Controls.Add(this.lblProductList);
            this.panelBanner.Controls.Add(this.groupBox2);
            this.panelBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBanner.Location = new System.Drawing.Point(0, 0);
            this.panelBanner.Name = "panelBanner";
            this.panelBanner.Size = new System.Drawing.Size(399, 34);
            this.panelBanner.TabIndex = 2;
            // 
            // lblProductList
            // 
            this.lblProductList.Location = new System.Drawing.Point(4, 16);
            this.lblProductList.Name = "lblProductList";
            this.lblProductList.Size = new System.Drawing.Size(100, 16);
            this.lblProductList.TabIndex = 7;
            this.lblProductList.Text = "Lista de Productos";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(36, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(356, 2);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // panelButtons
            // 
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 250);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(399, 2);
            this.panelButtons.TabIndex = 1;
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.mskTxtProductName);
            this.panelFilter.Controls.Add(this.lblProductName);
            this.panelFilter.Controls.Add(this.lblProductSearch);
            this.panelFilter.Controls.Add(this.groupBox1);
            this.panelFilter.Controls.Add(this.cmbBrand);
            this.panelFilter.Controls.Add(this.lblProductBrand);
            this.panelFilter.Controls.Add(this.cmbCategory);
            this.panelFilter.Controls.Add(this.lblProductCategory);
            this.panelFilter.Controls.Add(this.btnSearch);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(399, 108);
            this.panelFilter.TabIndex = 0;
            this.panelFilter.Paint += new System.Windows.Forms.PaintEventHandler(this.panelFilter_Paint);
            // 
            // mskTxtProductName
            // 
            this.mskTxtProductName.AllowBlank = true;
            this.mskTxtProductName.AllowQuotes = false;
            this.mskTxtProductName.ExpErrorMessage = "";
            this.mskTxtProductName.Expression = "";
            this.mskTxtProductName.ForceValidation = false;
            this.mskTxtProductName.Location = new System.Drawing.Point(102, 29);
            this.mskTxtProductName.Masked = Pritelor.Next.Windows.Forms.Mask.String;
            this.mskTxtProductName.Max = 1.7976931348623157E+308;
            this.mskTxtProductName.Min = 0D;
            this.mskTxtProductName.Name = "mskTxtProductName";
            this.mskTxtProductName.RangeValidator = false;
            this.mskTxtProductName.Size = new System.Drawing.Size(292, 20);
            this.mskTxtProductName.TabIndex = 8;
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(12, 31);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(94, 14);
            this.lblProductName.TabIndex = 7;
            this.lblProductName.Text = "Nombre Producto:";
            // 
            // lblProductSearch
            // 
            this.lblProductSearch.Location = new System.Drawing.Point(7, 7);
            this.lblProductSearch.Name = "lblProductSearch";
            this.lblProductSearch.Size = new System.Drawing.Size(126, 16);
            this.lblProductSearch.TabIndex = 5;
            this.lblProductSearch.Text = "Busqueda de Productos";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(38, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(356, 3);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // cmbBrand
            // 
            this.cmbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.DropDownWidth = 200;
            this.cmbBrand.Location = new System.Drawing.Point(282, 53);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(112, 21);
            this.cmbBrand.TabIndex = 3;
            // 
            // lblProductBrand
            // 
            this.lblProductBrand.Location = new System.Drawing.Point(232, 55);
            this.lblProductBrand.Name = "lblProductBrand";
            this.lblProductBrand.Size = new System.Drawing.Size(40, 16);
            this.lblProductBrand.TabIndex = 2;
            this.lblProductBrand.Text = "Marca:";
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.DropDownWidth = 200;
            this.cmbCategory.Location = new System.Drawing.Point(101, 53);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(112, 21);
            this.cmbCategory.TabIndex = 1;
            // 
            // lblProductCategory
            // 
            this.lblProductCategory.Location = new System.Drawing.Point(12, 55);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new System.Drawing.Size(56, 16);
            this.lblProductCategory.TabIndex = 0;
            this.lblProductCategory.Text = "Categoria:";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(319, 80);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Buscar";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // ReqProdSelect
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.panelPrincipal);
            this.Name = "ReqProdSelect";
            this.Size = new System.Drawing.Size(399, 360);
            this.panelPrincipal.ResumeLayout(false);
            this.panelGridArea.ResumeLayout(false);
            this.panelDataGrid.ResumeLayout(false);
            this.panelDgd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdProductSearch)).EndInit();
            this.panelBanner.ResumeLayout(false);
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.GroupBox groupBox1;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCategory;
        private Pritelor.Next.Windows.Forms.ComboBox cmbBrand;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelGridArea;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        [System.ComponentModel.Browsable(true)]
        private System.Data.DataTable dtProducts;
        private bool allselected = false;
        private Pritelor.Next.Windows.Forms.DataGrid dgdProductSearch;
        private Pritelor.Api.Database.DataHelper dataHelper;
        private System.Windows.Forms.Panel panelDataGrid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private Pritelor.Api.Database.SqlHelper sqlHelper;
        private System.Windows.Forms.Panel panelBanner;
        private Pritelor.Next.Collections.Hashtable prods;
        private string products = "";
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private Pritelor.Suite.Core.Operations.ProductOperation productOperation;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        public Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductName;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblProductList;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblProductSearch;
        private System.Windows.Forms.Label lblProductBrand;
        private System.Windows.Forms.Label lblProductCategory;
        private System.Windows.Forms.Panel panelDgd;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
    }
}
