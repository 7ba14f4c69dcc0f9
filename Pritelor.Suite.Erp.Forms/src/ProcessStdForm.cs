/*
 * Lets a user turn stock of supply products from an origin warehouse into a quantity of one
 * finished product in a destination warehouse. btnSearch fills the left grid with origin stock.
 * btnAdd copies checked rows, with the entered quantity, into dtProd, which backs the right grid,
 * and btnRemove takes them out again by product. btnSave writes an outgoing and an incoming
 * inventory header in one transaction, then their totals, the supply lines, the single production
 * line and the stock changes. InitializeControls has to run first, because it gives the operation
 * and document helpers the form's DataHelper and gives dtProd its columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;
using System.Collections;
using Pritelor.Suite.Core.Documents;
#region Pritelor.Suite.Erp.Forms
namespace Pritelor.Suite.Erp.Forms {
	/// <summary>
	/// Summary description for ProcessStdForm.
	/// </summary>
	public class ProcessStdForm : SuiteForm {
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		/// <summary>
		/// Right-hand grid of chosen supplies. It is bound to dtProd in InitializeControls, and
		/// btnSave writes its rows to inout_lines through its insert template.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGridView dgdProducts;
	/// <summary>
	/// Read from the storeID session variable in InitializeControls; it stays 0 if that conversion
	/// throws.
	/// </summary>
	private int storeID				=	0;
	/// <summary>
	/// Replaced by the store's price_list_id in InitializeControls; if either lookup there throws,
	/// it keeps 12.
	/// </summary>
	private int currentPriceListID	=	12;
	/// <summary>
	/// Supplies chosen for the process. Its columns come from SearchStockProcessDest, its rows from
	/// btnAdd, and btnSave reads product_id, quantity_delivered and extended_cost from each row.
	/// </summary>
	private System.Data.DataTable dtProd = new System.Data.DataTable();
	private int maxElementID ;
		private System.Windows.Forms.Label lblCut;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnAdd;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private Pritelor.Next.Windows.Forms.ComboBox cmbProduct;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.Label lblCombo;
		private System.Windows.Forms.Label lblComboCombo;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		/// <summary>
		/// Left grid of origin stock, bound to dtOrig by btnSearch; its "selected" column is the
		/// check box that btnAdd reads.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGridView dgdOrigProd;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouseID;
		private System.Windows.Forms.Label lblWarehouse;
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouseDest;
		private System.Windows.Forms.Label label1;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;
		private System.Windows.Forms.Label lblProductCode;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskQty;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskQtyProd;
		/// <summary>
		/// Shared by InitializeControls, btnSave, btnSearch and the two Leave lookups; each of them
		/// points it at the form's DataHelper before use.
		/// </summary>
		private Pritelor.Suite.Core.Operations.InventoryOperation invOp = new InventoryOperation();
		public ProcessStdForm() { InitializeComponent(); }
		protected override void Dispose( bool disposing ) { if( disposing ) { if(components != null) { components.Dispose(); } } base.Dispose( disposing ); }
		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the layout and wires the handlers: MouseDown on the origin grid, the four
		/// buttons, Leave on both product boxes, and the product combo's SelectedIndexChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessStdForm));
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdOrigProd = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
			this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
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
			this.dgdProducts = new Pritelor.Next.Windows.Forms.DataGridView(this.components);
			this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
			this.lblCut = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmbProduct = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblCombo = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblComboCombo = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.cmbWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.cmbWarehouseDest = new Pritelor.Next.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblBtnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblProductCode = new System.Windows.Forms.Label();
			this.btnSearch = new System.Windows.Forms.Button();
			this.mskQty = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.mskQtyProd = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			((System.ComponentModel.ISupportInitialize)(this.dgdOrigProd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = null;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdOrigProd
			// 
			this.dgdOrigProd.AllowExport = true;
			this.dgdOrigProd.AllowNewRow = false;
			this.dgdOrigProd.AllowUserToAddRows = false;
			this.dgdOrigProd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdOrigProd.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdOrigProd.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Odbc;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
			dataHelper1.Status = Pritelor.Api.Database.Status.New;
			this.dgdOrigProd.DataHelper = dataHelper1;
			this.dgdOrigProd.DefaultName = null;
			this.dgdOrigProd.DeleteCommand = null;
			this.dgdOrigProd.InsertCommand = null;
			this.dgdOrigProd.Location = new System.Drawing.Point(16, 219);
			this.dgdOrigProd.Name = "dgdOrigProd";
			this.dgdOrigProd.PrintTemplate = null;
			this.dgdOrigProd.ReadOnly = true;
			this.dgdOrigProd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgdOrigProd.Size = new System.Drawing.Size(463, 339);
			this.dgdOrigProd.TabIndex = 131;
			this.dgdOrigProd.UpdateCommand = null;
			this.dgdOrigProd.VoidEdit = true;
			this.dgdOrigProd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdOrigProd_MouseDown);
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = null;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = null;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = null;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = null;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = null;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = null;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = null;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = null;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = null;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = null;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = null;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = null;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = null;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = null;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = null;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = null;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdProducts
			// 
			this.dgdProducts.AllowExport = true;
			this.dgdProducts.AllowNewRow = false;
			this.dgdProducts.AllowUserToAddRows = false;
			this.dgdProducts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdProducts.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdProducts.ColumnHashTable = null;
			dataHelper3.BxsqlDocument = null;
			dataHelper3.BxsqlFile = null;
			dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.Odbc;
			dataHelper3.ConnectionUrl = null;
			dataHelper3.Description = null;
			dataHelper3.QueryCommand = "";
			dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Forward;
			dataHelper3.Status = Pritelor.Api.Database.Status.New;
			this.dgdProducts.DataHelper = dataHelper3;
			this.dgdProducts.DefaultName = null;
			this.dgdProducts.DeleteCommand = null;
			this.dgdProducts.InsertCommand = null;
			this.dgdProducts.Location = new System.Drawing.Point(582, 219);
			this.dgdProducts.Name = "dgdProducts";
			this.dgdProducts.PrintTemplate = null;
			this.dgdProducts.ReadOnly = true;
			this.dgdProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgdProducts.Size = new System.Drawing.Size(414, 339);
			this.dgdProducts.TabIndex = 80;
			this.dgdProducts.UpdateCommand = null;
			this.dgdProducts.VoidEdit = true;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = null;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblCut
			// 
			this.lblCut.AutoSize = true;
			this.lblCut.Location = new System.Drawing.Point(0, 16);
			this.lblCut.Name = "lblCut";
			this.lblCut.Size = new System.Drawing.Size(121, 13);
			this.lblCut.TabIndex = 84;
			this.lblCut.Text = "Productos para Proceso";
			this.lblCut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Location = new System.Drawing.Point(32, 23);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(952, 4);
			this.groupBox3.TabIndex = 85;
			this.groupBox3.TabStop = false;
			// 
			// cmbProduct
			// 
			this.cmbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProduct.DropDownWidth = 320;
			this.cmbProduct.Location = new System.Drawing.Point(594, 75);
			this.cmbProduct.MaxDropDownItems = 25;
			this.cmbProduct.Name = "cmbProduct";
			this.cmbProduct.Size = new System.Drawing.Size(239, 21);
			this.cmbProduct.TabIndex = 121;
			this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
			// 
			// lblCombo
			// 
			this.lblCombo.AutoSize = true;
			this.lblCombo.Location = new System.Drawing.Point(464, 51);
			this.lblCombo.Name = "lblCombo";
			this.lblCombo.Size = new System.Drawing.Size(75, 13);
			this.lblCombo.TabIndex = 122;
			this.lblCombo.Text = "Producto Final";
			this.lblCombo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Location = new System.Drawing.Point(496, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(464, 4);
			this.groupBox1.TabIndex = 123;
			this.groupBox1.TabStop = false;
			// 
			// lblComboCombo
			// 
			this.lblComboCombo.AutoSize = true;
			this.lblComboCombo.Location = new System.Drawing.Point(538, 78);
			this.lblComboCombo.Name = "lblComboCombo";
			this.lblComboCombo.Size = new System.Drawing.Size(50, 13);
			this.lblComboCombo.TabIndex = 124;
			this.lblComboCombo.Text = "Producto";
			this.lblComboCombo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(899, 568);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(96, 24);
			this.btnSave.TabIndex = 125;
			this.btnSave.Text = "Guardar";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRemove.Location = new System.Drawing.Point(500, 400);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(51, 23);
			this.btnRemove.TabIndex = 127;
			this.btnRemove.Text = "<<";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.Location = new System.Drawing.Point(500, 368);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(51, 23);
			this.btnAdd.TabIndex = 126;
			this.btnAdd.Text = ">>";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// cmbWarehouseID
			// 
			this.cmbWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarehouseID.DropDownWidth = 280;
			this.cmbWarehouseID.ItemHeight = 13;
			this.cmbWarehouseID.Location = new System.Drawing.Point(128, 56);
			this.cmbWarehouseID.Name = "cmbWarehouseID";
			this.cmbWarehouseID.Size = new System.Drawing.Size(216, 21);
			this.cmbWarehouseID.TabIndex = 1196;
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.AutoSize = true;
			this.lblWarehouse.Location = new System.Drawing.Point(28, 58);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(85, 13);
			this.lblWarehouse.TabIndex = 1197;
			this.lblWarehouse.Text = "Almacén Origen:";
			// 
			// cmbWarehouseDest
			// 
			this.cmbWarehouseDest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWarehouseDest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWarehouseDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarehouseDest.DropDownWidth = 280;
			this.cmbWarehouseDest.ItemHeight = 13;
			this.cmbWarehouseDest.Location = new System.Drawing.Point(128, 83);
			this.cmbWarehouseDest.Name = "cmbWarehouseDest";
			this.cmbWarehouseDest.Size = new System.Drawing.Size(216, 21);
			this.cmbWarehouseDest.TabIndex = 1198;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(28, 85);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 13);
			this.label1.TabIndex = 1199;
			this.label1.Text = "Almacén Destino:";
			// 
			// lblBtnProductID
			// 
			this.lblBtnProductID.Cancel = false;
			this.lblBtnProductID.Control = this.mskTxtProductID;
			this.lblBtnProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnProductID.Location = new System.Drawing.Point(28, 109);
			this.lblBtnProductID.Name = "lblBtnProductID";
			this.lblBtnProductID.ParentForm = this;
			this.lblBtnProductID.Size = new System.Drawing.Size(90, 20);
			this.lblBtnProductID.TabIndex = 1200;
			this.lblBtnProductID.Text = "Id Producto";
			// 
			// mskTxtProductID
			// 
			this.mskTxtProductID.AllowBlank = true;
			this.mskTxtProductID.AllowQuotes = false;
			this.mskTxtProductID.ExpErrorMessage = "";
			this.mskTxtProductID.Expression = "";
			this.mskTxtProductID.ForceValidation = false;
			this.mskTxtProductID.Location = new System.Drawing.Point(128, 109);
			this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtProductID.Max = 1.7976931348623157E+308;
			this.mskTxtProductID.MaxLength = 9;
			this.mskTxtProductID.Min = 0;
			this.mskTxtProductID.Name = "mskTxtProductID";
			this.mskTxtProductID.RangeValidator = false;
			this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductID.TabIndex = 1201;
			this.mskTxtProductID.Leave += new System.EventHandler(this.mskTxtProductID_Leave);
			// 
			// mskTxtProductCode
			// 
			this.mskTxtProductCode.AllowBlank = true;
			this.mskTxtProductCode.AllowQuotes = false;
			this.mskTxtProductCode.ExpErrorMessage = "";
			this.mskTxtProductCode.Expression = "";
			this.mskTxtProductCode.ForceValidation = false;
			this.mskTxtProductCode.Location = new System.Drawing.Point(128, 133);
			this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtProductCode.Min = 0;
			this.mskTxtProductCode.Name = "mskTxtProductCode";
			this.mskTxtProductCode.RangeValidator = false;
			this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductCode.TabIndex = 1202;
			this.mskTxtProductCode.Leave += new System.EventHandler(this.mskTxtProductCode_Leave);
			// 
			// lblProductCode
			// 
			this.lblProductCode.AutoSize = true;
			this.lblProductCode.Location = new System.Drawing.Point(28, 135);
			this.lblProductCode.Name = "lblProductCode";
			this.lblProductCode.Size = new System.Drawing.Size(89, 13);
			this.lblProductCode.TabIndex = 1203;
			this.lblProductCode.Text = "Código Producto:";
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(383, 189);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(96, 24);
			this.btnSearch.TabIndex = 1204;
			this.btnSearch.Text = "Buscar";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// mskQty
			// 
			this.mskQty.AllowBlank = true;
			this.mskQty.AllowQuotes = false;
			this.mskQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mskQty.ExpErrorMessage = "";
			this.mskQty.Expression = "";
			this.mskQty.ForceValidation = false;
			this.mskQty.Location = new System.Drawing.Point(484, 338);
			this.mskQty.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskQty.Max = 1.7976931348623157E+308;
			this.mskQty.Min = 0;
			this.mskQty.Name = "mskQty";
			this.mskQty.RangeValidator = false;
			this.mskQty.Size = new System.Drawing.Size(87, 20);
			this.mskQty.TabIndex = 1205;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(507, 320);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(49, 13);
			this.label2.TabIndex = 1206;
			this.label2.Text = "Cantidad";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(539, 109);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 13);
			this.label3.TabIndex = 1208;
			this.label3.Text = "Cantidad";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// mskQtyProd
			// 
			this.mskQtyProd.AllowBlank = true;
			this.mskQtyProd.AllowQuotes = false;
			this.mskQtyProd.ExpErrorMessage = "";
			this.mskQtyProd.Expression = "";
			this.mskQtyProd.ForceValidation = false;
			this.mskQtyProd.Location = new System.Drawing.Point(594, 106);
			this.mskQtyProd.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskQtyProd.Max = 1.7976931348623157E+308;
			this.mskQtyProd.Min = 0;
			this.mskQtyProd.Name = "mskQtyProd";
			this.mskQtyProd.RangeValidator = false;
			this.mskQtyProd.Size = new System.Drawing.Size(87, 20);
			this.mskQtyProd.TabIndex = 1207;
			// 
			// ProcessStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1008, 596);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.mskQtyProd);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mskQty);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.lblBtnProductID);
			this.Controls.Add(this.mskTxtProductCode);
			this.Controls.Add(this.lblProductCode);
			this.Controls.Add(this.mskTxtProductID);
			this.Controls.Add(this.cmbWarehouseDest);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbWarehouseID);
			this.Controls.Add(this.lblWarehouse);
			this.Controls.Add(this.dgdOrigProd);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.lblComboCombo);
			this.Controls.Add(this.lblCombo);
			this.Controls.Add(this.lblCut);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmbProduct);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.dgdProducts);
			this.Name = "ProcessStdForm";
			this.Share = true;
			this.Text = "Procesos";
			((System.ComponentModel.ISupportInitialize)(this.dgdOrigProd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Connects the helpers, fills the three combos, reads the store settings, and gives dtProd
		/// its columns before any button can use it.
		/// </summary>
		protected override void InitializeControls() {
			base.InitializeControls();
			invOp.DataHelper = DataHelper;
			// All three helpers hold the form's DataHelper, the same object on which btnSave calls
			// Begin, Commit and Rollback.
			inOut.DataHelper = DataHelper;
			inOutLine.DataHelper = DataHelper;
			SqlHelper.ComboBox(cmbProduct, "products", "product_id", "name", null,
							   "deleted<>'1' AND activated='1' ",
							   "ORDER BY name");
			// Origin and destination lists use the same query, limited to the user's CSV list of
			// viewable warehouses that is spliced into the IN clause.
			SqlHelper.ComboBox( cmbWarehouseID, "warehouses",
								"wrhs_id",
								"name",
								null,
								"deleted != '1' AND activated = '1' AND wrhs_id IN (" +
									AppSession.UserAppPermissions.CsvAllowedWrhsView + ")",
								"ORDER BY wrhs_id" );
			SqlHelper.ComboBox( cmbWarehouseDest, "warehouses",
								"wrhs_id",
								"name",
								null,
								"deleted != '1' AND activated = '1' AND wrhs_id IN (" +
									AppSession.UserAppPermissions.CsvAllowedWrhsView + ")",
								"ORDER BY wrhs_id" );

			try {
				// If storeID converts but the price-list query throws, storeID keeps its new value
				// and the price list stays 12; the empty catch hides both failures.
				storeID	=	Convert.ToInt32(AppSession.EnvVariables["storeID"]);
				currentPriceListID	=	Convert.ToInt32( DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + storeID));
			} catch  {  }

			// An empty filter is passed only to get the result's columns. When a row comes back,
			// dtProd adopts that table and the right grid takes its column formats from the
			// helper.
			this.invOp.SearchStockProcessDest(new Pritelor.Next.Collections.Hashtable());
			if( DataHelper.Next() ) {
				dtProd = DataHelper.DataTable;
				Pritelor.Next.Collections.Hashtable	dgdColHash = new Pritelor.Next.Collections.Hashtable();
				dgdColHash.Add( "product_id", "ID", "30");
				dgdColHash.Add( "code", "Codigo", "50");
				dgdColHash.Add( "name", "Descripcion", "150");
				dgdColHash.Add( "element_id", "Elemento", "40");
				dgdColHash.Add( "change_product_id", "Cambiable", "40");
				this.dgdProducts.DataSource				=	dtProd;
				this.dgdProducts.ColumnHashTable		=	DataHelper.ColumnHashTable;
				this.dgdProducts.SetColumnFormat();
			}
			// The rows are emptied but the columns kept, so the right grid starts blank with the
			// layout that btnAdd fills by position.
			dtProd.Rows.Clear();
			
			
		}
		#region Public Methods

		#endregion //Public Methods
		#region Protected and Private
		/// <summary>
		/// Sequence ids of the out and in headers, set by btnSave. They stay "-1" until the first
		/// save and then keep the last save's values.
		/// </summary>
		string	outId			=	"-1";
		string	inId			=	"-1";
		/// <summary>
		/// Given the form's DataHelper in InitializeControls; btnSave uses inOut for both headers
		/// and inOutLine for the stock updates.
		/// </summary>
		Pritelor.Suite.Core.Documents.InOut	inOut		=	new Pritelor.Suite.Core.Documents.InOut();
		Pritelor.Suite.Core.Documents.InOutLine inOutLine=	new Pritelor.Suite.Core.Documents.InOutLine();
		/// <summary>
		/// Copies each checked origin row into dtProd with the quantity typed in mskQty. The same
		/// quantity applies to every checked row, and a final product must be chosen first.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e) {

			// The combos are treated as having no choice when their value is "-1"; the same test
			// guards the other combos in this form.
			if ( this.cmbWarehouseDest.SelectedValue.ToString() == "-1" ) {
				MessageBox.Show("Debe seleccionar almacén destino",
					"Seleccionar Almacen Destino",
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				this.cmbWarehouseDest.Select();
				return;
			}

			// Parsing uses the current culture, so a value like "2,5" versus "2.5" depends on the
			// machine's settings.
			try {
				Double.Parse( this.mskQty.Text);
			} catch( System.Exception ) {
				MessageBox.Show("Debe indicar una cantidad ",
					 "Seleccionar cantidad",
					 MessageBoxButtons.OK,
					  MessageBoxIcon.Information);
				this.mskQty.Select();
				return;
			}
			
			if (this.cmbProduct.SelectedValue.ToString() != "-1") {
				object[] rowValues			=	new object[7];

				// Line numbers restart at 1 on each click, so rows added by separate clicks can
				// share a line_index.
				int	consec				=	1;
				try {
					for( int jRow=0; jRow < dgdOrigProd.Rows.Count; jRow++ ) {
						// The check box value is compared as text, and a checked bool prints as
						// "True".
						if( dgdOrigProd.Rows[jRow].Cells["selected"].Value.ToString()  == "True" ) {
							// If a checked product is already in dtProd, the method returns at
							// once; rows added earlier in the same click stay.
							for( int iRow=0; iRow < dtProd.Rows.Count; iRow++ ) {
								if(  dtProd.Rows[iRow]["product_id"].ToString()	==  dgdOrigProd.Rows[jRow].Cells["product_id"].Value.ToString() ) {
									MessageBox.Show("Ya se agregó ese insumo, favor de seleccionar uno distinto o eliminarlo primero");
									return;
                                }
							}
							// Example: origin quantity 5 with mskQty 5 is added, while mskQty 6
							// only shows the message, and the loop goes on to the next checked
							// row.
							if (Convert.ToDouble(this.mskQty.Text) <= Convert.ToDouble( dgdOrigProd.Rows[jRow].Cells["quantity"].Value)) {
								double qty = Convert.ToDouble(mskQty.Text);
								rowValues[0] = dgdOrigProd.Rows[jRow].Cells["product_id"].Value;
								rowValues[1] = dgdOrigProd.Rows[jRow].Cells["product_name"].Value;
								rowValues[2] = qty;
								rowValues[3] = qty;
								rowValues[4] = consec;
								rowValues[5] = dgdOrigProd.Rows[jRow].Cells["unitary_cost"].Value;
								// Extended cost is unit cost times quantity, for example 2.5 × 4 =
								// 10.
								rowValues[6] = Convert.ToDouble(dgdOrigProd.Rows[jRow].Cells["unitary_cost"].Value) * Convert.ToDouble(mskQty.Text);

								// The seven values go in by position, so their order has to match
								// dtProd's column order from SearchStockProcessDest.
								dtProd.Rows.Add(rowValues);
								consec = consec + 1;
							} else {
								MessageBox.Show("La cantidad solicitada, excede la cantidad disponible en inventario");
							}
						}
					}
				} catch {
					// Any exception in the loop lands here, such as a null check-box cell or
					// dtProd having fewer than seven columns.
					MessageBox.Show("Debe Seleccionar un producto para ser agregado");
				}
            }
            else
			{
				MessageBox.Show("Debe Seleccionar un producto final para asignar sus insumos");
				this.cmbProduct.Focus();
			}
		}
		
		
		/// <summary>
		/// Removes the right-grid rows whose product_id equals the current row's.
		/// </summary>
		private void btnRemove_Click(object sender, System.EventArgs e) {
			int id;
			id		= dgdProducts.GetCurrentRowId( "product_id");
			for ( int i = 0; i < dtProd.Rows.Count ; i++) {
				if ( dtProd.Rows[i]["product_id"].ToString() == id.ToString()) {
					// AcceptChanges right after Delete drops the row at once, so the next row
					// slides into index i and is not compared. Only one row per product is
					// expected, because btnAdd refuses duplicates.
					dtProd.Rows[i].Delete();
					dtProd.AcceptChanges();
				}
			}
		}

		/// <summary>
		/// Writes one production as two documents: an out document of the supplies from the origin
		/// warehouse, and an in document of the final product into the destination.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e) {
		
			if (this.cmbProduct.SelectedValue.ToString() != "-1") {
				try {
					Double.Parse( this.mskQtyProd.Text);
				} catch( System.Exception ) {
					MessageBox.Show("Debe indicar una cantidad de producción",
						"Seleccionar cantidad",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);
					this.mskQtyProd.Select();
					return;
				}

				bool guardo				= true;
				// Both headers draw their ids from sq_inouts, so outId and inId are two different
				// values of one sequence.
				this.outId				= SqlHelper.NextValue("sq_inouts").ToString();
				// The date comes from the database as six digits in day, month, year order;
				// DISTINCT collapses the out_type rows to one value.
				string today			= DataHelper.QueryScalar("SELECT DISTINCT TO_CHAR(CURRENT_DATE,'ddMMyy') FROM out_type").ToString();
				this.invOp.DataHelper	= this.DataHelper;
				string wrhsCode			= invOp.GetWarehouseCode(Convert.ToInt32(cmbWarehouseID.SelectedValue.ToString()));
				// Example: warehouse code W1 and outId 57 give "OO-W1", the six date digits, then
				// "-57"; the in header follows the same pattern with "IO-".
				string code				= "OO-" + wrhsCode + today + "-" + this.outId;
				Pritelor.Next.Collections.Hashtable session		=	new Pritelor.Next.Collections.Hashtable();

				session.Add("@code@", code, "True");
				session.Add("@inout_id@", outId, "True");
				session.Add("@wrhs_id@", cmbWarehouseID.SelectedValue.ToString(), "True");
				session.Add("@iodoc_code@","null", "False");
				session.Add("@invoice_code@", "null", "False");
				session.Add("@type@", "1", "True");
				session.Add("@inout_type@",  "8", "True");
				session.Add("@status@", "5", "True");
				session.Add("@remark@", "", "True");
				session.Add("@trnprt_id@", "-1", "True");
				session.Add("@trnprt_doc_num@", "NULL", "False");
				session.Add("@created_by@", AppSession.UserId, "True");
				session.Add("@updated_by@", AppSession.UserId, "True");
				session.Add("@deleted@", "0", "True");
				session.Add("@received@", "null", "False");
				session.Add("@received_by@","null","False");
				session.Add("@receiving_status@", "null", "False");
				session.Add("@wrhs_from_id@","null", "False");
				session.Add("@prom_recep_date@", System.DateTime.Now.ToString("yyyy/MM/dd"), "True");
				session.Add("@local_id@", outId, "True");
				session.Add("@terminal_id@", "1", "True");
				session.Add("@sync_date@", "null", "False");
				session.Add("@project_id@","-1", "True");
				session.Add("@wrhs_to_id@", "null", "False");
				session.Add("@bpartner_id@","null", "False");
				//Cabecera
				// Both headers are written in one transaction; when one fails neither is kept and
				// nothing else is written.
				DataHelper.Begin();
				if ( !this.inOut.AddInOut( session) ) {
					DataHelper.Rollback();
					MessageBox.Show( "Verficar, ya que hubo problemas al guardar los registros");
					return;
				}

				inId				= SqlHelper.NextValue("sq_inouts").ToString();
				wrhsCode			= invOp.GetWarehouseCode(Convert.ToInt32(cmbWarehouseDest.SelectedValue.ToString()));
				code				= "IO-" + wrhsCode + today + "-" + this.inId;
				
				// The product made enters the destination warehouse, received.
				session.Remove("@code@");
				session.Remove("@inout_id@");
				session.Remove("@type@");
				session.Remove("@inout_type@");
				session.Remove("@wrhs_id@");
				session.Remove("@status@");
				// The keys removed above are added again with the in-header values. Every other
				// entry, such as the user ids and the date, carries over from the out header.
				session.Add("@wrhs_id@", cmbWarehouseDest.SelectedValue.ToString(), "True");
				session.Add("@status@", "2", "True");
				session.Add("@code@", code, "True");
				session.Add("@inout_id@", inId, "True");
				session.Add("@type@", "0", "True");
				// Only the in header gets @in_port_id@.
				session.Add("@in_port_id@",  "-1", "True");
				session.Add("@inout_type@","6", "True");

				// Both headers are committed here. The totals, the lines and the stock updates
				// below are issued after this commit, each through its own DataHelper call.
				if ( !this.inOut.AddInOut( session) || !DataHelper.Commit() ) {
					DataHelper.Rollback();
					MessageBox.Show( "Verficar, ya que hubo problemas al guardar los registros");
					return;
				}

				float totCost		= 0;
				float sumQtyDel		= 0;
				float sumLines		= 0;
				float sumUnitCost	= 0;
				double sumQty		= Convert.ToDouble(this.mskQtyProd.Text);
				System.Globalization.CultureInfo invariant	= System.Globalization.CultureInfo.InvariantCulture;
				// The invariant culture keeps a "." decimal separator in the SQL text whatever the
				// machine's locale.
				string qtyProd		= sumQty.ToString(invariant);

				// Example: two supplies with delivered 4 and 6 and extended cost 30 and 20, and a
				// production quantity of 10, give sumQtyDel 10, sumLines 2, totCost 50 and
				// sumUnitCost 30/10 + 20/10 = 5.
				for( int i	= 0; i < dtProd.Rows.Count; i++ ) {
					sumQtyDel		+= Convert.ToSingle(dtProd.Rows[i]["quantity_delivered"].ToString());
					sumLines		+= 1;
					totCost			+= Convert.ToSingle(dtProd.Rows[i]["extended_cost"].ToString());
					sumUnitCost		+= Convert.ToSingle(dtProd.Rows[i]["extended_cost"].ToString()) / Convert.ToSingle(sumQty);
				}

				// Out header: the supply totals. In header: the full cost with the production
				// quantity and one line. Each header also gets one inout_totals row with currency
				// 1.
				DataHelper.Update("UPDATE inouts SET total_cost = '" + totCost.ToString(invariant) + "', total_qty = '" + sumQtyDel.ToString(invariant) + "', total_lines = '" + sumLines + "' WHERE inout_id = '"+ outId +"'");
				DataHelper.Update("UPDATE inouts SET total_cost = '" + totCost.ToString(invariant) + "', total_qty = '" + qtyProd + "', total_lines = '1' WHERE inout_id = '"+ inId +"'");
				DataHelper.Update("INSERT INTO inout_totals (inout_id,inout_total_id,currency_id,total_cost,total_qty,total_boxes,total_lines) VALUES('"+outId+"',NEXTVAL('sq_inout_totals'),1,"+ totCost.ToString(invariant) +","+sumQtyDel.ToString(invariant)+",0,"+sumLines+")");
				DataHelper.Update("INSERT INTO inout_totals (inout_id,inout_total_id,currency_id,total_cost,total_qty,total_boxes,total_lines) VALUES('"+inId+"',NEXTVAL('sq_inout_totals'),1,"+ totCost.ToString(invariant) +","+qtyProd+",0,1)" );
								
				// The supplies leave the default place of the origin warehouse and the product enters
				// the default place of the destination.
				int	negVal	= (Convert.ToInt32(cmbWarehouseID.SelectedValue) + 1) * -1;
				// The location id is the negated warehouse id minus one; for example warehouse 3
				// gives location -4 and warehouse 0 gives -1.
				int	destVal	= (Convert.ToInt32(cmbWarehouseDest.SelectedValue) + 1) * -1;
				string userId	= this.AppSession.UserId.ToString();
				//inout_lines_
				this.dgdProducts.InsertCommand	=	"INSERT INTO inout_lines (inoutln_id,inout_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,unitary_cost,currency_id,loctn_id,serial_id,expiration_date,box_code,extended_cost,status,activated,created,created_by,updated,updated_by) VALUES(NEXTVAL('sq_inout_lines'),'"
							+ outId +"',@product_id@,@quantity_ordered@,@quantity_delivered@,@line_index@,0,0,@unitary_cost@,1," + negVal.ToString() + ",-1,null,null,@extended_cost@,1,'0',CURRENT_TIMESTAMP," + userId + ",CURRENT_TIMESTAMP," 
							+ userId + ")";
				// Both templates insert into inout_lines under outId at location negVal. Their
				// @name@ placeholders name dtProd columns, so those columns must keep their names.
				this.dgdProducts.UpdateCommand	=	"INSERT INTO inout_lines (inoutln_id,inout_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,unitary_cost,currency_id,loctn_id,serial_id,expiration_date,box_code,extended_cost,status,activated,created,created_by,updated,updated_by) VALUES(NEXTVAL('sq_inout_lines'),'"
							+ outId +"',@product_id@,@quantity_ordered@,@quantiyt_delivered@,@line_index@,0,0,@unitary_cost@,1," + negVal.ToString() + ",-1,null,null,@extended_cost@,1,'0',CURRENT_TIMESTAMP," + userId + ",CURRENT_TIMESTAMP," 
							+ userId + ")";
				dgdProducts.DataHelper				=	DataHelper;
				// Writes dtProd's rows through the templates above, using the form's DataHelper
				// assigned just before.
				this.dgdProducts.UpdateData();
				
				//INSERTAMOS LA PRODUCCIÓN
				DataHelper.Update("INSERT INTO inout_lines (inoutln_id,inout_id,product_id,qty_ordered,qty_delivered,line_index,prod_status_id,condition_id,unitary_cost,currency_id,loctn_id,serial_id,expiration_date,box_code,extended_cost,status,activated,created,created_by,updated,updated_by) VALUES(NEXTVAL('sq_inout_lines'),'" 
					+ inId + "'," 
					+ this.cmbProduct.SelectedValue +  "," + qtyProd + "," + qtyProd + ",1,0,0," + sumUnitCost.ToString(invariant) + ",1," + destVal.ToString() +  ",-1,null,null," + totCost.ToString(invariant) + ",1,'0',CURRENT_TIMESTAMP," 
					+ userId + ",CURRENT_TIMESTAMP," + userId + ")" );
				// The stock changes run only after every line exists: the out document through
				// UpdateStockFromLines, and the in document through BackupToStock.
				Pritelor.Next.Collections.Hashtable logSession	=	new Pritelor.Next.Collections.Hashtable();
				inOutLine.UpdateStockFromLines(Convert.ToInt32( this.outId),logSession);
				this.inOutLine.BackupToStock(Convert.ToInt32( inId), false, null);
				
				for( int i = 0; i < dtProd.Rows.Count; i++ ) {	
					guardo	= true;
				}
				if ( guardo ) {
					MessageBox.Show( "El registro se guardó correctamente");
					// Clearing dtProd also empties the right grid bound to it, ready for the next
					// process.
					dtProd.Rows.Clear();
					this.cmbProduct.Enabled				=	true;
				} else 
					MessageBox.Show( "Verficar, ya que hubo problemas al guardar los registros");
			}
			else
				MessageBox.Show("Debe Seleccionar un Producto para asignar sus insumos");
		}
		
		void cmbProduct_SelectedIndexChanged(object sender, System.EventArgs e) {
		}

		private void btnChange_Click(object sender, System.EventArgs e) {
		}

		private void btnNewCombo_Click(object sender, System.EventArgs e) {
		}

		#endregion

		/// <summary>
		/// Looks up the product id for the typed code and fills the id box. An unknown code keeps
		/// focus here and blanks the id, and an empty code blanks the id too.
		/// </summary>
		private void mskTxtProductCode_Leave(object sender, EventArgs e) {
			if (this.mskTxtProductCode.Text != "") {
				this.invOp.DataHelper	= this.DataHelper;
				object id				= this.invOp.GetProductID(this.mskTxtProductCode.Text);
				if ( id != null ) {
					this.mskTxtProductID.Text		= id.ToString();
				} else {
					MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.",
									"Error",
									MessageBoxButtons.OK,
									MessageBoxIcon.Stop);
					this.mskTxtProductCode.Focus();
					this.mskTxtProductID.Text = "";
                }
			} else {
				this.mskTxtProductID.Text = "";
			}
		}

		/// <summary>
		/// Mirror of the code lookup: fills the code from the id, or blanks it when the id is
		/// unknown or empty.
		/// </summary>
		private void mskTxtProductID_Leave(object sender, EventArgs e) {
			if (this.mskTxtProductID.Text != "") {
				this.invOp.DataHelper	= this.DataHelper;
				// The box has an Integer mask and a MaxLength of 9, so the text fits an Int32
				// (999,999,999 is below 2,147,483,647).
				object code				= this.invOp.GetProductCode(Convert.ToInt32(this.mskTxtProductID.Text));
				if ( code != null ) {
					this.mskTxtProductCode.Text		= code.ToString();
				} else {
					MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.",
						"Error",
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					this.mskTxtProductID.Focus();
					this.mskTxtProductCode.Text = "";
				}
			} else {
				this.mskTxtProductCode.Text = "";
			}
		}
		System.Data.DataTable dtOrig	=	new System.Data.DataTable();
		/// <summary>
		/// Loads the origin warehouse's stock into the left grid, optionally for one product.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e) {
			Pritelor.Next.Collections.Hashtable session = new Pritelor.Next.Collections.Hashtable();
			if ( this.cmbWarehouseID.SelectedValue.ToString() == "-1") {
				MessageBox.Show("Debe seleccionar almacén origen",
					"Seleccionar Almacen Origen",
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
				this.cmbWarehouseID.Focus();
				return;
			}
			string productId = this.mskTxtProductID.Text;
			if ( productId != "" ) {
				int parsedId;
				// The id is normalised: " 0042 " becomes "42", and text such as "4a" is refused
				// before any query runs.
				if ( !Int32.TryParse(productId.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out parsedId) ) {
					MessageBox.Show("El Id de Producto debe ser un número entero.",
						"Error",
						MessageBoxButtons.OK,
						MessageBoxIcon.Stop);
					this.mskTxtProductID.Focus();
					return;
				}
				productId = parsedId.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			// An empty id is passed as the empty string, unlike the normalised number above.
			session.Add("@product_id@", productId, "False");
			session.Add("@wrhs_id@", this.cmbWarehouseID.SelectedValue.ToString(), "False");
			this.invOp.SearchStockProcess(session);
			// Success is shown by this exact message text; on any other text the left grid keeps
			// its earlier data.
			if ( DataHelper.exception.Message == "No Exception" ) {
				dtOrig								=	DataHelper.DataTable;
				this.dgdOrigProd.DataSource			=	dtOrig;
				this.dgdOrigProd.ColumnHashTable	=	DataHelper.ColumnHashTable;
				this.dgdOrigProd.SetColumnFormat();
			}
			}
		/// <summary>
		/// A click on the "selected" column header checks or clears every row, and a click in that
		/// column makes the grid editable so single boxes can be toggled.
		/// </summary>
		private void dgdOrigProd_MouseDown(object sender, MouseEventArgs e) {
			System.Windows.Forms.DataGridView.HitTestInfo hti = dgdOrigProd.HitTest(e.X, e.Y);
			// Any exception here is swallowed and the grid is left as it was. One example is a hit
			// outside every column, whose index of -1 makes the column lookup throw.
			try {
					
				// RowIndex -1 is the header row. Grid column indexes are read against dtOrig's
				// columns, so both must keep the same order.
				if( dtOrig.Columns[hti.ColumnIndex].ToString() == "selected" & hti.RowIndex == -1 ) {
					for (int i=0; i < dtOrig.Rows.Count; i++) {
						dtOrig.Rows[i]["selected"] = selAll;
					}
					// The flag flips after each header click, so clicks alternate between checking
					// and clearing all rows.
					if (selAll) selAll = false; else selAll = true;
				} else {
				}
				// Only the check-box column is editable; any other column turns the grid read-only
				// again.
				if( dtOrig.Columns[hti.ColumnIndex].ToString() == "selected" ) {
					dgdOrigProd.VoidEdit		=	false;
					this.dgdOrigProd.ReadOnly	= false;
				}
				else {
					dgdOrigProd.VoidEdit		=	true;
					this.dgdOrigProd.ReadOnly	= true;
				}
			} catch {
			}
		}
		/// <summary>
		/// Starts true, so the first header click checks every row.
		/// </summary>
		bool selAll = true;
	}

}
#endregion
