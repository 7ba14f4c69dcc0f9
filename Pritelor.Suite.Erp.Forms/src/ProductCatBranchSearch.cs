/*
 * A user control that keeps three assigned lists (products, categories and brands), each a
 * DataTable bound to its own grid. Categories and brands are added one at a time from combo boxes
 * that SqlHelper fills, while products come back from a search dialog through a delegate that
 * merges them into the product table. The three tables and three all-selected flags are shared
 * between the buttons, the MouseDown handlers and a single CommonFunctions helper, which handles
 * the check columns, clicks and deletion. SqlHelper must be set before InitializeUserControl runs,
 * and DataHelper before a product search. Tables set through the properties need
 * AssignDataTablesToDataGrids afterwards to reach the grids.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Api.Database;
using System.Data;


namespace Pritelor.Suite.Erp.Forms{
	/// <summary>
	/// Three selection lists (products, categories, brands), each held in a DataTable bound to its
	/// own grid.
	/// </summary>
	public class ProductCatBranchSearch : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Any of these fields may be swapped for a new table: by a setter, by InitTables
		/// (categories and brands), by AssignSelectedProducts, or through ref by the search dialog
		/// (products). A grid bound earlier keeps showing the old object until its DataSource is
		/// assigned again.
		/// </summary>
		private System.Data.DataTable dataTableProducts;
		private System.Data.DataTable dataTableCategory;
		private System.Data.DataTable dataTableBrands;

		[System.ComponentModel.Browsable(true)]
			private Pritelor.Api.Database.DataHelper dataHelper;
		private System.Windows.Forms.Button buttonDeleteSelected;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private Pritelor.Next.Windows.Forms.DataGrid dataGridProducts;
		private System.Windows.Forms.Button buttonProductSearch;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private Pritelor.Next.Windows.Forms.DataGrid dgCat;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCategory;
		private System.Windows.Forms.Button buttonAddCat;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private Pritelor.Next.Windows.Forms.DataGrid dgBrands;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBrand;

		private System.Windows.Forms.Button buttonAddBrands;
		/// <summary>
		/// Together with styles 1 to 3, these make thirty-six table styles, twelve per grid, all
		/// with an empty MappingName. The code below reads only index 0 of each grid's collection.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
		/// <summary>
		/// Fills both combo boxes in InitializeUserControl and is passed to the product search
		/// dialog.
		/// </summary>
		private Pritelor.Api.Database.SqlHelper sqlHelper;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Designer container, disposed in Dispose; each grid is constructed with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
			
		/// <summary>
		/// Only AssignSelectedProducts sets this flag, and nothing resets it, so Clear does not
		/// make the next search replace the table.
		/// </summary>
		private bool firsttimeproductstable = false;

		/// <summary>
		/// Passed to the search dialog, and its ColumnHashTable is read once a search completes, so
		/// it must be set before the product search button is used.
		/// </summary>
		public Pritelor.Api.Database.DataHelper DataHelper
		{
			get
			{
				return dataHelper;
			}
			set
			{
				dataHelper =value;
			}
		}

		/// <summary>
		/// Must be set before InitializeUserControl, which calls it straight away to fill the
		/// combos.
		/// </summary>
		public Pritelor.Api.Database.SqlHelper SqlHelper
		{
			get
			{
				return sqlHelper;
			}
			set
			{
				sqlHelper = value;
			}
		}

		public System.Data.DataTable DataTableProducts {
			get { return dataTableProducts; }
			set
			{
				dataTableProducts = value;
				// The table must contain "product_id" and "name". The key spans both, so rows
				// sharing an id but differing in name are distinct, and Find or Contains need both
				// values.
				DataColumn[] primarykeys = new DataColumn[2];
				primarykeys[0] = value.Columns["product_id"];
				primarykeys[1] = value.Columns["name"];

				dataTableProducts.PrimaryKey = primarykeys;
			}
			
			}

		/// <summary>
		/// Same pattern as DataTableProducts, keyed on category_id plus name. The setter does not
		/// rebind dgCat, so AssignDataTablesToDataGrids must follow, and a later
		/// InitializeUserControl replaces this table.
		/// </summary>
		public System.Data.DataTable DataTableCategories {
			get { return dataTableCategory; }
			set
			{
				dataTableCategory = value;
				DataColumn[] primarykeys = new DataColumn[2];
				primarykeys[0] = value.Columns["category_id"];
				primarykeys[1] = value.Columns["name"];

				dataTableCategory.PrimaryKey = primarykeys;
			}
		}

		/// <summary>
		/// Keyed on brand_id plus name; like the category setter it leaves dgBrands bound to its
		/// previous table.
		/// </summary>
		public System.Data.DataTable DataTableBrands {
			get { return dataTableBrands; }
			set
			{
				dataTableBrands = value;
				DataColumn[] primarykeys = new DataColumn[2];
				primarykeys[0] = value.Columns["brand_id"];
				primarykeys[1] = value.Columns["name"];

				dataTableBrands.PrimaryKey = primarykeys;
			}
			
		}

		/// <summary>
		/// Write-only. The grids themselves are not disabled, so their MouseDown handlers still
		/// run.
		/// </summary>
		public bool EnableEdition {
			set {
				this.buttonAddBrands.Enabled = value;
				this.buttonAddCat.Enabled = value;
				this.buttonProductSearch.Enabled = value;
				this.buttonDeleteSelected.Enabled = value;
				this.cmbBrand.Enabled = value;
				this.cmbCategory.Enabled = value;
			}
		}

		/// <summary>
		/// One flag per grid, each handed by ref to dataGridClick on every MouseDown, so the helper
		/// can keep its value between clicks.
		/// </summary>
		private bool allproducts = false;
		private bool allbrands = false;
		private bool allcategories = false;

		/// <summary>
		/// One helper instance serves all three grids; it adds the bool columns, fills the select
		/// columns, handles clicks and deletes rows.
		/// </summary>
		private CommonFunctions common = new CommonFunctions();

		public ProductCatBranchSearch()
		{
			// The controls must exist first, since later setup reads the grids.
			InitializeComponent();

			// Empty tables let Clear and the setters' getters run before any setup call.
			dataTableProducts = new DataTable();
			dataTableCategory = new DataTable();
			dataTableBrands = new DataTable();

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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonProductSearch = new System.Windows.Forms.Button();
			this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridProducts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonAddCat = new System.Windows.Forms.Button();
			this.cmbCategory = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
			this.dgCat = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.buttonAddBrands = new System.Windows.Forms.Button();
			this.cmbBrand = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
			this.dgBrands = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonDeleteSelected = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridProducts)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgCat)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgBrands)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonProductSearch);
			this.groupBox1.Controls.Add(this.dataGridProducts);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(360, 304);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Productos Asignados";
			// 
			// buttonProductSearch
			// 
			this.buttonProductSearch.Location = new System.Drawing.Point(14, 272);
			this.buttonProductSearch.Name = "buttonProductSearch";
			this.buttonProductSearch.Size = new System.Drawing.Size(136, 24);
			this.buttonProductSearch.TabIndex = 1;
			this.buttonProductSearch.Text = "Búsqueda de Productos";
			this.buttonProductSearch.Click += new System.EventHandler(this.buttonProductSearch_Click);
			// 
			// dataGridTableStyle34
			// 
			this.dataGridTableStyle34.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle34.MappingName = "";
			// 
			// dataGridProducts
			// 
			this.dataGridProducts.AllowExport = true;
			this.dataGridProducts.AllowImport = false;
			this.dataGridProducts.AllowNewRow = true;
			this.dataGridProducts.AllowPrint = false;
			this.dataGridProducts.BackgroundColor = System.Drawing.Color.White;
			this.dataGridProducts.CaptionVisible = false;
			this.dataGridProducts.ColumnHashTable = null;
			this.dataGridProducts.DataMember = "";
			this.dataGridProducts.DefaultName = null;
			this.dataGridProducts.DeleteCommand = null;
			this.dataGridProducts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridProducts.InsertCommand = null;
			this.dataGridProducts.KeyColumnIndex = 0;
			this.dataGridProducts.Location = new System.Drawing.Point(14, 24);
			this.dataGridProducts.Name = "dataGridProducts";
			this.dataGridProducts.PrintTemplate = null;
			this.dataGridProducts.SingleSelect = false;
			this.dataGridProducts.Size = new System.Drawing.Size(332, 240);
			this.dataGridProducts.SqlCommand = null;
			this.dataGridProducts.TabIndex = 0;
			this.dataGridProducts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																										  this.dataGridTableStyle34,
																										  this.dataGridTableStyle31,
																										  this.dataGridTableStyle28,
																										  this.dataGridTableStyle25,
																										  this.dataGridTableStyle22,
																										  this.dataGridTableStyle19,
																										  this.dataGridTableStyle16,
																										  this.dataGridTableStyle13,
																										  this.dataGridTableStyle10,
																										  this.dataGridTableStyle7,
																										  this.dataGridTableStyle4,
																										  this.dataGridTableStyle1});
			this.dataGridProducts.UpdateCommand = null;
			this.dataGridProducts.UseCheckBoxColumn = false;
			this.dataGridProducts.VoidEdit = false;
			this.dataGridProducts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridProducts_MouseDown);
			// 
			// dataGridTableStyle31
			// 
			this.dataGridTableStyle31.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle31.MappingName = "";
			// 
			// dataGridTableStyle28
			// 
			this.dataGridTableStyle28.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle28.MappingName = "";
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle25.MappingName = "";
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle22.MappingName = "";
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle19.MappingName = "";
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle16.MappingName = "";
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle13.MappingName = "";
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle10.MappingName = "";
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.MappingName = "";
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dataGridProducts;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.buttonAddCat);
			this.groupBox2.Controls.Add(this.cmbCategory);
			this.groupBox2.Controls.Add(this.dgCat);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(376, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(392, 152);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Categorías Asignadas";
			// 
			// buttonAddCat
			// 
			this.buttonAddCat.Location = new System.Drawing.Point(256, 119);
			this.buttonAddCat.Name = "buttonAddCat";
			this.buttonAddCat.Size = new System.Drawing.Size(72, 24);
			this.buttonAddCat.TabIndex = 4;
			this.buttonAddCat.Text = "Agregar";
			this.buttonAddCat.Click += new System.EventHandler(this.buttonAddCat_Click);
			// 
			// cmbCategory
			// 
			this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCategory.Location = new System.Drawing.Point(80, 120);
			this.cmbCategory.Name = "cmbCategory";
			this.cmbCategory.Size = new System.Drawing.Size(160, 21);
			this.cmbCategory.TabIndex = 3;
			// 
			// dataGridTableStyle35
			// 
			this.dataGridTableStyle35.DataGrid = this.dgCat;
			this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle35.MappingName = "";
			// 
			// dgCat
			// 
			this.dgCat.AllowExport = true;
			this.dgCat.AllowImport = false;
			this.dgCat.AllowNewRow = true;
			this.dgCat.AllowPrint = false;
			this.dgCat.BackgroundColor = System.Drawing.Color.White;
			this.dgCat.CaptionVisible = false;
			this.dgCat.ColumnHashTable = null;
			this.dgCat.DataMember = "";
			this.dgCat.DefaultName = null;
			this.dgCat.DeleteCommand = null;
			this.dgCat.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgCat.InsertCommand = null;
			this.dgCat.KeyColumnIndex = 0;
			this.dgCat.Location = new System.Drawing.Point(16, 24);
			this.dgCat.Name = "dgCat";
			this.dgCat.PrintTemplate = null;
			this.dgCat.SingleSelect = false;
			this.dgCat.Size = new System.Drawing.Size(360, 88);
			this.dgCat.SqlCommand = null;
			this.dgCat.TabIndex = 2;
			this.dgCat.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																							  this.dataGridTableStyle35,
																							  this.dataGridTableStyle32,
																							  this.dataGridTableStyle29,
																							  this.dataGridTableStyle26,
																							  this.dataGridTableStyle23,
																							  this.dataGridTableStyle20,
																							  this.dataGridTableStyle17,
																							  this.dataGridTableStyle14,
																							  this.dataGridTableStyle11,
																							  this.dataGridTableStyle8,
																							  this.dataGridTableStyle5,
																							  this.dataGridTableStyle2});
			this.dgCat.UpdateCommand = null;
			this.dgCat.UseCheckBoxColumn = false;
			this.dgCat.VoidEdit = false;
			this.dgCat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgCat_MouseDown);
			// 
			// dataGridTableStyle32
			// 
			this.dataGridTableStyle32.DataGrid = this.dgCat;
			this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle32.MappingName = "";
			// 
			// dataGridTableStyle29
			// 
			this.dataGridTableStyle29.DataGrid = this.dgCat;
			this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle29.MappingName = "";
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dgCat;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle26.MappingName = "";
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dgCat;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle23.MappingName = "";
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dgCat;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle20.MappingName = "";
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dgCat;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle17.MappingName = "";
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgCat;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle14.MappingName = "";
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgCat;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle11.MappingName = "";
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgCat;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle8.MappingName = "";
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgCat;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgCat;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 123);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Categorías";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.buttonAddBrands);
			this.groupBox3.Controls.Add(this.cmbBrand);
			this.groupBox3.Controls.Add(this.dgBrands);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Location = new System.Drawing.Point(376, 168);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(392, 144);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Marcas Asignadas";
			// 
			// buttonAddBrands
			// 
			this.buttonAddBrands.Location = new System.Drawing.Point(256, 111);
			this.buttonAddBrands.Name = "buttonAddBrands";
			this.buttonAddBrands.Size = new System.Drawing.Size(72, 24);
			this.buttonAddBrands.TabIndex = 4;
			this.buttonAddBrands.Text = "Agregar";
			this.buttonAddBrands.Click += new System.EventHandler(this.buttonAddBrands_Click);
			// 
			// cmbBrand
			// 
			this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBrand.Location = new System.Drawing.Point(80, 112);
			this.cmbBrand.Name = "cmbBrand";
			this.cmbBrand.Size = new System.Drawing.Size(160, 21);
			this.cmbBrand.TabIndex = 3;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = this.dgBrands;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle36.MappingName = "";
			// 
			// dgBrands
			// 
			this.dgBrands.AllowExport = true;
			this.dgBrands.AllowImport = false;
			this.dgBrands.AllowNewRow = true;
			this.dgBrands.AllowPrint = false;
			this.dgBrands.BackgroundColor = System.Drawing.Color.White;
			this.dgBrands.CaptionVisible = false;
			this.dgBrands.ColumnHashTable = null;
			this.dgBrands.DataMember = "";
			this.dgBrands.DefaultName = null;
			this.dgBrands.DeleteCommand = null;
			this.dgBrands.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgBrands.InsertCommand = null;
			this.dgBrands.KeyColumnIndex = 0;
			this.dgBrands.Location = new System.Drawing.Point(16, 24);
			this.dgBrands.Name = "dgBrands";
			this.dgBrands.PrintTemplate = null;
			this.dgBrands.SingleSelect = false;
			this.dgBrands.Size = new System.Drawing.Size(360, 80);
			this.dgBrands.SqlCommand = null;
			this.dgBrands.TabIndex = 2;
			this.dgBrands.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								 this.dataGridTableStyle36,
																								 this.dataGridTableStyle33,
																								 this.dataGridTableStyle30,
																								 this.dataGridTableStyle27,
																								 this.dataGridTableStyle24,
																								 this.dataGridTableStyle21,
																								 this.dataGridTableStyle18,
																								 this.dataGridTableStyle15,
																								 this.dataGridTableStyle12,
																								 this.dataGridTableStyle9,
																								 this.dataGridTableStyle6,
																								 this.dataGridTableStyle3});
			this.dgBrands.UpdateCommand = null;
			this.dgBrands.UseCheckBoxColumn = false;
			this.dgBrands.VoidEdit = false;
			this.dgBrands.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgBrands_MouseDown);
			// 
			// dataGridTableStyle33
			// 
			this.dataGridTableStyle33.DataGrid = this.dgBrands;
			this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle33.MappingName = "";
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.DataGrid = this.dgBrands;
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle30.MappingName = "";
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = this.dgBrands;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle27.MappingName = "";
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dgBrands;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle24.MappingName = "";
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgBrands;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle21.MappingName = "";
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dgBrands;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle18.MappingName = "";
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgBrands;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle15.MappingName = "";
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgBrands;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle12.MappingName = "";
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgBrands;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.MappingName = "";
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgBrands;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgBrands;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 115);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Marcas";
			// 
			// buttonDeleteSelected
			// 
			this.buttonDeleteSelected.Location = new System.Drawing.Point(632, 320);
			this.buttonDeleteSelected.Name = "buttonDeleteSelected";
			this.buttonDeleteSelected.Size = new System.Drawing.Size(136, 24);
			this.buttonDeleteSelected.TabIndex = 3;
			this.buttonDeleteSelected.Text = "Eliminar Selección";
			this.buttonDeleteSelected.Click += new System.EventHandler(this.buttonDeleteSelected_Click);
			// 
			// ProductCatBranchSearch
			// 
			this.Controls.Add(this.buttonDeleteSelected);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "ProductCatBranchSearch";
			this.Size = new System.Drawing.Size(776, 350);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridProducts)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgCat)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgBrands)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Public Methods and Delegates

		public void InitializeUserControl()
		{
			// Categories and brands are each listed in name order. Whatever lands at index 0 of a
			// combo is later refused by the add buttons.
			sqlHelper.ComboBox(cmbCategory, "categories", "category_id", "name", "-1", null, "ORDER BY name");
			sqlHelper.ComboBox(cmbBrand, "brands", "brand_id", "name", "-1", null, "ORDER BY name");

			// SqlHelper must be assigned before this runs. InitTables comes after the combos and
			// replaces the category and brand tables, dropping any assigned through the setters.
			InitTables();
		}

		public void Clear()
		{
			// Only rows are removed; columns and keys stay, so the panel can be refilled without
			// calling InitTables again.
			this.dataTableProducts.Clear();
			this.dataTableBrands.Clear();
			this.dataTableCategory.Clear();

			// The grids are repainted only after all three tables have been emptied.
			this.dgCat.Refresh();
			this.dgBrands.Refresh();
			this.dataGridProducts.Refresh();
		}

		/// <summary>
		/// This expects the setter layouts (product_id, category_id, brand_id and name), not the
		/// InitTables column names. It also expects each grid's first table style to hold those
		/// columns.
		/// </summary>
		public void AssignDataTablesToDataGrids()
		{
			dataGridProducts.DataSource = dataTableProducts;
			// Fixed widths: 80 for the ID column and 240 for the name column in each grid.
			dataGridProducts.SetColumnSize("product_id", 80);
			dataGridProducts.SetColumnSize("name", 240);
			dataGridProducts.TableStyles[0].GridColumnStyles["product_id"].HeaderText = "ID";
			dataGridProducts.TableStyles[0].GridColumnStyles["name"].HeaderText = "Nombre";
			// As in InitTables and the search path, each binding is followed by turning off the
			// new-row line and setting VoidEdit.
			dataGridProducts.AllowNewRow = false;
			dataGridProducts.VoidEdit = true;

			dgCat.DataSource = dataTableCategory;
			dgCat.SetColumnSize("category_id", 80);
			dgCat.SetColumnSize("name", 240);
			dgCat.TableStyles[0].GridColumnStyles["category_id"].HeaderText = "ID";
			dgCat.TableStyles[0].GridColumnStyles["name"].HeaderText = "Nombre";
			dgCat.AllowNewRow = false;
			dgCat.VoidEdit = true;

			dgBrands.DataSource = dataTableBrands;
			dgBrands.SetColumnSize("brand_id", 80);
			dgBrands.SetColumnSize("name", 240);
			dgBrands.TableStyles[0].GridColumnStyles["brand_id"].HeaderText = "ID";
			dgBrands.TableStyles[0].GridColumnStyles["name"].HeaderText = "Nombre";
			dgBrands.AllowNewRow = false;
			dgBrands.VoidEdit = true;
		}

		private void AssignSelectedProducts(System.Data.DataTable dt)
		{
			// The first call adopts the caller's table itself rather than copying its rows, and
			// re-keys it on product_id alone. Later calls merge into it.
			if (!this.firsttimeproductstable) {
				// The key holds just product_id, replacing any two-column key that the
				// DataTableProducts setter put on the earlier table.
				DataColumn[] primarykeys = new DataColumn[1];
				primarykeys[0] = dt.Columns["product_id"];
				dataTableProducts = dt;
				firsttimeproductstable = true;
				dataTableProducts.PrimaryKey = primarykeys;
			} else {
				// Example: a first call with products 5 and 7 adopts that table; a second call
				// with 7 and 9 skips 7, because Contains finds it, and adds 9. The table then
				// holds 5, 7 and 9.
				for (int i=0; i<dt.Rows.Count; i++) {
					// Contains with a single value relies on the one-column key set on the first
					// call. Rows whose first item is already present are skipped, so repeated
					// searches add no duplicates.
					if (!dataTableProducts.Rows.Contains(dt.Rows[i].ItemArray[0])) {
						// ItemArray copies values by position, so dt must have the same column
						// order as the adopted table. AcceptChanges marks the new row as
						// unchanged.
						dataTableProducts.Rows.Add(dt.Rows[i].ItemArray);
						dataTableProducts.AcceptChanges();
					}
				}
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// The product table is left alone here. Only categories and brands get the fixed layout
		/// ID, name and a string "select" column, keyed on ID plus name.
		/// </summary>
		private void InitTables()
		{	
			dataTableCategory = new DataTable();
			dataTableBrands = new DataTable();
			DataColumn[] primarykeys = new DataColumn[2];
			
			// Columns added without a type are string columns, which matches the ID strings that
			// buttonAddCat_Click builds from SelectedValue.ToString().
			dataTableCategory.Columns.Add("ID");
			dataTableCategory.Columns.Add("Categoría");
			dataTableCategory.Columns.Add("select", System.Type.GetType("System.String"));
			primarykeys[0] = dataTableCategory.Columns["ID"];
			primarykeys[1] = dataTableCategory.Columns["Categoría"];
			dataTableCategory.PrimaryKey = primarykeys;

			dataTableBrands.Columns.Add("ID");
			dataTableBrands.Columns.Add("Marca");
			dataTableBrands.Columns.Add("select", System.Type.GetType("System.String"));

			primarykeys[0] = dataTableBrands.Columns["ID"];
			primarykeys[1] = dataTableBrands.Columns["Marca"];
			dataTableBrands.PrimaryKey = primarykeys;

			// The new tables are bound at once, so the grids stop showing whatever tables they
			// showed before.
			dgCat.DataSource = dataTableCategory;
			dgBrands.DataSource = dataTableBrands;

			dgCat.AllowNewRow = false;
			dgCat.VoidEdit = true;
			dgBrands.AllowNewRow = false;
			dgBrands.VoidEdit = true;

			// The check columns are added after binding, to grids already bound to the new tables.
			common.addBoolColumn(dgBrands);
			common.addBoolColumn(dgCat);
		}



		#endregion

		#region ButtonMethods	
		private void buttonProductSearch_Click(object sender, System.EventArgs e)
		{
			// The field is passed by ref, so the dialog may replace dataTableProducts. The grid
			// below is bound to whatever the field holds after the dialog returns.
			ProductSTDAssignForm productSTDAssignForm = new ProductSTDAssignForm(this.DataHelper, this.SqlHelper, ref dataTableProducts);
			productSTDAssignForm.ShowDialog(this);
		
			// The grid is set up only when Done reads false after the dialog closes; otherwise
			// nothing is rebound and the form is not closed here.
			if(!productSTDAssignForm.Done)
			{
				// AssignSelectedProducts is handed to the form before the grid is rebound. The
				// rebinding reads the field that the delegate updates.
				productSTDAssignForm.ProductsDelegateSelected(new ProductsDelegate(AssignSelectedProducts));
				dataGridProducts.DataSource = dataTableProducts;
				dataGridProducts.AllowNewRow = false;
				dataGridProducts.VoidEdit = true;

				// DataHelper must be non-null at this point. Its column table is assigned before
				// sizes and names are applied from it.
				dataGridProducts.ColumnHashTable = DataHelper.ColumnHashTable;
				dataGridProducts.SetColumnSizes();
				dataGridProducts.SetColumnNames();
				// The check column is added and the select column filled only after the product
				// table has been rebound.
				common.addBoolColumn(dataGridProducts);
				
				common.SetDataTableSelectColumn(dataTableProducts);
				
				// The form is closed only on this path, after the grid setup is done.
				productSTDAssignForm.Close();
			}
		}

		private void buttonAddCat_Click(object sender, System.EventArgs e)
		{
			// Two values are built to match the two-column key: the selected ID as text and the
			// displayed name.
			object[] newRow = new object[2];
			
			// The combo needs a selected item, because SelectedValue is converted with ToString
			// before the index check runs.
			newRow[0] = this.cmbCategory.SelectedValue.ToString();
			newRow[1] = this.cmbCategory.Text;
			// Contains with a two-value array matches against the two-column key (ID plus name),
			// so a pair already listed is not added again. Index 0 of the combo is never added.
			// The row gets two values, and any further column such as "select" keeps its default.
			if (!dataTableCategory.Rows.Contains(newRow) && this.cmbCategory.SelectedIndex != 0) {
				dataTableCategory.Rows.Add(newRow);
				dataTableCategory.AcceptChanges();
			}
			// The select column is refreshed even when nothing was added, for example for a
			// duplicate or index 0.
			common.SetDataTableSelectColumn(this.dataTableCategory);
			try {
				// The table may come from InitTables ("Categoría") or from the DataTableCategories
				// setter ("name"). Whichever style is missing throws, and the exception is
				// swallowed, so only the present column is widened.
				dgCat.TableStyles[0].GridColumnStyles["Categoría"].Width = 210;
			}
			catch {}
			try {
				dgCat.TableStyles[0].GridColumnStyles["name"].Width = 210;
			}
			catch {}
			dgCat.Refresh();
		}

		private void buttonAddBrands_Click(object sender, System.EventArgs e)
		{
			// Same as buttonAddCat_Click: the ID as a string from SelectedValue and the visible
			// text as name, checked against the two-column key.
			object[] drFilaMarca = new object[2];
			drFilaMarca[0] = this.cmbBrand.SelectedValue.ToString();
			drFilaMarca[1] = this.cmbBrand.Text;
			if (!dataTableBrands.Rows.Contains(drFilaMarca) && this.cmbBrand.SelectedIndex != 0) {
				dataTableBrands.Rows.Add(drFilaMarca);
				dataTableBrands.AcceptChanges();
			}
			// Runs whether or not a row was added.
			common.SetDataTableSelectColumn(this.dataTableBrands);
			try {
				// Same as for categories: "Marca" exists with the InitTables layout, "name" with a
				// table set through DataTableBrands.
				dgBrands.TableStyles[0].GridColumnStyles["Marca"].Width = 210;
			}
			catch {}
			try {
				dgBrands.TableStyles[0].GridColumnStyles["name"].Width = 210;
			}
			catch {}
			dgBrands.Refresh();
		}

		private void buttonDeleteSelected_Click(object sender, System.EventArgs e)
		{
			// Each call gets one table together with the grid that shows it: categories first,
			// then brands, then products.
			common.DeleteSelected(this.dataTableCategory, this.dgCat);
			common.DeleteSelected(this.dataTableBrands, this.dgBrands);
			common.DeleteSelected(this.dataTableProducts, this.dataGridProducts);
			// The three flags that dataGridClick updates by ref are reset after any deletion,
			// whichever grid had rows removed.
			allproducts = false;
			allbrands = false;
			allcategories = false;
		}

		#endregion

		#region Private Methods
		/// <summary>
		/// The table passed is the field's current value, which can differ from the grid's
		/// DataSource if the field was replaced without a rebind.
		/// </summary>
		private void dataGridProducts_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			common.dataGridClick(e, dataTableProducts, dataGridProducts, ref allproducts);	
		}

		private void dgBrands_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same as the product handler, with the brand table and its flag.
			common.dataGridClick(e, dataTableBrands, dgBrands, ref allbrands);
		}

		private void dgCat_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same again for categories; allcategories keeps its value until a deletion resets it.
			common.dataGridClick(e, dataTableCategory, dgCat, ref allcategories);
		}

		#endregion


	}
}
