/*
 * Lets a purchase be linked to a supplier's purchase orders through two DataGrids: the upper list
 * holds orders found by searchPO, and the lower list holds the orders included in the purchase.
 * The host sets the mode, supplier, purchase id and local code through properties, then calls
 * loadTables, which in edit mode reloads the orders already applied. Ticking the Seleccionado
 * checkbox and pressing Add or Remove moves rows between the two DataTables and at once writes the
 * link or unlink in pch_orders through the shared dataHelper. savePO later rewrites the links for
 * whole lists. The comma list in addedId, rebuilt from the included rows, keeps added orders out
 * of new searches, and ValidateHeaderButtons keeps the Add and Remove buttons in step with the row
 * counts.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;

using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
	/// <summary>
	/// Panel with two grids of a supplier's purchase orders: available ones on top and ones tied to
	/// the current purchase below. Moving an order between grids also writes its link in
	/// pch_orders.
	/// </summary>
	public class POtoPurchases : System.Windows.Forms.UserControl
	{
		#region - Visual Controls -
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.Panel panelPurchases;
		private System.Windows.Forms.Panel panelPOAvaliables;
		private System.Windows.Forms.Panel panelPOAGrid;
		private System.Windows.Forms.Panel panelPOAdded;
		private System.Windows.Forms.Panel panelPOAddButtons;
		private System.Windows.Forms.Panel panelPOAddHeader;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Panel panelPOAddGrid;
		private System.Windows.Forms.Button buttonShowPO;
        private System.ComponentModel.IContainer components;
        private Button buttonRemove;
        private Button buttonAdd;
        private Panel panelPOAButtons;
        private Label label28;
        private GroupBox groupBox1;
        private Button btnSearchPO;
        private Panel panelPOAHeader;
		private Pritelor.Next.Windows.Forms.DataGrid dgAddedPO;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private Pritelor.Next.Windows.Forms.DataGrid dgAvailablePO;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		#endregion

		#region - Variables -
		/// <summary>
		/// Runs every query in this control and holds the last result table and column map, which
		/// searchPO and loadTables read back after their operations run.
		/// </summary>
		private Pritelor.Api.Database.DataHelper dataHelper;
		private Pritelor.Api.Database.SqlHelper sqlHelper;

		private POrderOperation pOrderOperation;
		/// <summary>
		/// Parameter set for the available-orders search, cleared and refilled on each searchPO
		/// call.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable porders;

		/// <summary>
		/// Both tables are replaced during searchPO and loadTables, so a reference taken before
		/// those calls may no longer be the one bound to the grid.
		/// </summary>
		private DataTable dtAvailablePO;
		private DataTable dtAddedPO;
		/// <summary>
		/// Compared with == against "add" and "edit" only, so any other value, including a
		/// different case, makes loadTables and savePO do nothing.
		/// </summary>
		private string workingMode;
		private string supplier_account;
		private string status;
		private string type;
		private string supplier_id;
		private string date;
		/// <summary>
		/// Comma-separated included order ids used to exclude them from searches. generateIDs
		/// leaves it without a leading comma; AddID leaves one.
		/// </summary>
		private string addedId;
		private string purchase_id;
		private string purchase_local_code;

		private DataGridTableStyle dataGridTableStyle10;
		private DataGridTableStyle dataGridTableStyle11;
		private DataGridTableStyle dataGridTableStyle12;
		private DataGridTableStyle dataGridTableStyle13;
		private DataGridTableStyle dataGridTableStyle14;
		private DataGridTableStyle dataGridTableStyle15;
		private DataGridTableStyle dataGridTableStyle16;
		private DataGridTableStyle dataGridTableStyle17;
		private DataGridTableStyle dataGridTableStyle18;
		private DataGridTableStyle dataGridTableStyle19;
		private DataGridTableStyle dataGridTableStyle20;
		private DataGridTableStyle dataGridTableStyle21;
		private string bpartner_id;
		#endregion
		
		#region - Constructor -
		public POtoPurchases()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Object Data Basics...
			this.dataHelper = new Pritelor.Api.Database.DataHelper();
			this.sqlHelper = new Pritelor.Api.Database.SqlHelper();

			// Business Layer Objects...
			this.pOrderOperation = new Pritelor.Suite.Core.Operations.POrderOperation();
			// Created once and reused; searchPO clears it before adding parameters, so values
			// never carry over between searches.
			this.porders = new Pritelor.Next.Collections.Hashtable();

			// DataTable Variables...
			this.dtAvailablePO = new DataTable();
			this.dtAddedPO = new DataTable();
            // Must run after both tables are created at 102-103. With no rows yet, it starts Add
            // and Remove disabled.
            ValidateHeaderButtons();

			this.addedId = "";

            // Needs both tables and the grids from InitializeComponent, because it binds dtAddedPO
            // to dgAddedPO and edits that grid's column styles.
            GenerateDataTableStructure();
			
			
		}
		#endregion

		#region - Dispose -
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region - Component Designer generated code -
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POtoPurchases));
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.panelPurchases = new System.Windows.Forms.Panel();
            this.panelPOAdded = new System.Windows.Forms.Panel();
            this.panelPOAddGrid = new System.Windows.Forms.Panel();
            this.dgAddedPO = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.panelPOAddHeader = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelPOAddButtons = new System.Windows.Forms.Panel();
            this.buttonShowPO = new System.Windows.Forms.Button();
            this.panelPOAvaliables = new System.Windows.Forms.Panel();
            this.panelPOAGrid = new System.Windows.Forms.Panel();
            this.dgAvailablePO = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panelPOAHeader = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSearchPO = new System.Windows.Forms.Button();
            this.panelPOAButtons = new System.Windows.Forms.Panel();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.panelPurchases.SuspendLayout();
            this.panelPOAdded.SuspendLayout();
            this.panelPOAddGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAddedPO)).BeginInit();
            this.panelPOAddHeader.SuspendLayout();
            this.panelPOAddButtons.SuspendLayout();
            this.panelPOAvaliables.SuspendLayout();
            this.panelPOAGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAvailablePO)).BeginInit();
            this.panelPOAHeader.SuspendLayout();
            this.panelPOAButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPurchases
            // 
            this.panelPurchases.Controls.Add(this.panelPOAdded);
            this.panelPurchases.Controls.Add(this.panelPOAvaliables);
            this.panelPurchases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPurchases.Location = new System.Drawing.Point(0, 0);
            this.panelPurchases.Name = "panelPurchases";
            this.panelPurchases.Size = new System.Drawing.Size(800, 336);
            this.panelPurchases.TabIndex = 0;
            // 
            // panelPOAdded
            // 
            this.panelPOAdded.Controls.Add(this.panelPOAddGrid);
            this.panelPOAdded.Controls.Add(this.panelPOAddHeader);
            this.panelPOAdded.Controls.Add(this.panelPOAddButtons);
            this.panelPOAdded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPOAdded.Location = new System.Drawing.Point(0, 164);
            this.panelPOAdded.Name = "panelPOAdded";
            this.panelPOAdded.Size = new System.Drawing.Size(800, 172);
            this.panelPOAdded.TabIndex = 1;
            // 
            // panelPOAddGrid
            // 
            this.panelPOAddGrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPOAddGrid.Controls.Add(this.dgAddedPO);
            this.panelPOAddGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPOAddGrid.Location = new System.Drawing.Point(0, 32);
            this.panelPOAddGrid.Name = "panelPOAddGrid";
            this.panelPOAddGrid.Padding = new System.Windows.Forms.Padding(5);
            this.panelPOAddGrid.Size = new System.Drawing.Size(800, 117);
            this.panelPOAddGrid.TabIndex = 2;
            // 
            // dgAddedPO
            // 
            this.dgAddedPO.AllowExport = true;
            this.dgAddedPO.AllowImport = false;
            this.dgAddedPO.AllowNewRow = true;
            this.dgAddedPO.AllowPrint = false;
            this.dgAddedPO.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgAddedPO.CaptionVisible = false;
            this.dgAddedPO.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlClient;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Scrollable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
            this.dgAddedPO.DataHelper = dataHelper1;
            this.dgAddedPO.DataMember = "";
            this.dgAddedPO.DefaultName = null;
            this.dgAddedPO.DeleteCommand = null;
            this.dgAddedPO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAddedPO.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgAddedPO.InsertCommand = null;
            this.dgAddedPO.KeyColumnIndex = 0;
            this.dgAddedPO.Location = new System.Drawing.Point(5, 5);
            this.dgAddedPO.Name = "dgAddedPO";
            this.dgAddedPO.PrintTemplate = null;
            this.dgAddedPO.SingleSelect = false;
            this.dgAddedPO.Size = new System.Drawing.Size(790, 107);
            this.dgAddedPO.SqlCommand = null;
            this.dgAddedPO.TabIndex = 0;
            this.dgAddedPO.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
            this.dataGridTableStyle10,
            this.dataGridTableStyle8,
            this.dataGridTableStyle6,
            this.dataGridTableStyle2,
            this.dataGridTableStyle3,
            this.dataGridTableStyle4,
            this.dataGridTableStyle5});
            this.dgAddedPO.UpdateCommand = null;
            this.dgAddedPO.UseCheckBoxColumn = false;
            this.dgAddedPO.VoidEdit = false;
            this.dgAddedPO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgAddedPO_MouseDown);
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgAddedPO;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgAddedPO;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgAddedPO;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgAddedPO;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgAddedPO;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgAddedPO;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgAddedPO;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgAddedPO;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelPOAddHeader
            // 
            this.panelPOAddHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPOAddHeader.Controls.Add(this.label29);
            this.panelPOAddHeader.Controls.Add(this.groupBox2);
            this.panelPOAddHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPOAddHeader.Location = new System.Drawing.Point(0, 0);
            this.panelPOAddHeader.Name = "panelPOAddHeader";
            this.panelPOAddHeader.Size = new System.Drawing.Size(800, 32);
            this.panelPOAddHeader.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(7, 12);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(152, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Órdenes de Compra Incluidas";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(148, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(648, 3);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // panelPOAddButtons
            // 
            this.panelPOAddButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPOAddButtons.Controls.Add(this.buttonShowPO);
            this.panelPOAddButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPOAddButtons.Location = new System.Drawing.Point(0, 149);
            this.panelPOAddButtons.Name = "panelPOAddButtons";
            this.panelPOAddButtons.Size = new System.Drawing.Size(800, 23);
            this.panelPOAddButtons.TabIndex = 0;
            // 
            // buttonShowPO
            // 
            this.buttonShowPO.Location = new System.Drawing.Point(293, 0);
            this.buttonShowPO.Name = "buttonShowPO";
            this.buttonShowPO.Size = new System.Drawing.Size(214, 23);
            this.buttonShowPO.TabIndex = 0;
            this.buttonShowPO.Text = "Agregar / Borrar Órdenes de Compra";
            this.buttonShowPO.Click += new System.EventHandler(this.buttonShowPO_Click);
            // 
            // panelPOAvaliables
            // 
            this.panelPOAvaliables.Controls.Add(this.panelPOAGrid);
            this.panelPOAvaliables.Controls.Add(this.panelPOAHeader);
            this.panelPOAvaliables.Controls.Add(this.panelPOAButtons);
            this.panelPOAvaliables.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPOAvaliables.Location = new System.Drawing.Point(0, 0);
            this.panelPOAvaliables.Name = "panelPOAvaliables";
            this.panelPOAvaliables.Size = new System.Drawing.Size(800, 164);
            this.panelPOAvaliables.TabIndex = 0;
            // 
            // panelPOAGrid
            // 
            this.panelPOAGrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPOAGrid.Controls.Add(this.dgAvailablePO);
            this.panelPOAGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPOAGrid.Location = new System.Drawing.Point(0, 42);
            this.panelPOAGrid.Name = "panelPOAGrid";
            this.panelPOAGrid.Padding = new System.Windows.Forms.Padding(5);
            this.panelPOAGrid.Size = new System.Drawing.Size(800, 96);
            this.panelPOAGrid.TabIndex = 2;
            // 
            // dgAvailablePO
            // 
            this.dgAvailablePO.AllowExport = true;
            this.dgAvailablePO.AllowImport = false;
            this.dgAvailablePO.AllowNewRow = true;
            this.dgAvailablePO.AllowPrint = false;
            this.dgAvailablePO.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgAvailablePO.CaptionVisible = false;
            this.dgAvailablePO.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlClient;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Scrollable;
            dataHelper2.Status = Pritelor.Api.Database.Status.Closed;
            this.dgAvailablePO.DataHelper = dataHelper2;
            this.dgAvailablePO.DataMember = "";
            this.dgAvailablePO.DefaultName = null;
            this.dgAvailablePO.DeleteCommand = null;
            this.dgAvailablePO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAvailablePO.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgAvailablePO.InsertCommand = null;
            this.dgAvailablePO.KeyColumnIndex = 0;
            this.dgAvailablePO.Location = new System.Drawing.Point(5, 5);
            this.dgAvailablePO.Name = "dgAvailablePO";
            this.dgAvailablePO.PrintTemplate = null;
            this.dgAvailablePO.SingleSelect = false;
            this.dgAvailablePO.Size = new System.Drawing.Size(790, 86);
            this.dgAvailablePO.SqlCommand = null;
            this.dgAvailablePO.TabIndex = 0;
            this.dgAvailablePO.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle21,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle13,
            this.dataGridTableStyle11,
            this.dataGridTableStyle9,
            this.dataGridTableStyle7,
            this.dataGridTableStyle1,
            this.dataGridTableStyle2,
            this.dataGridTableStyle3,
            this.dataGridTableStyle4,
            this.dataGridTableStyle5});
            this.dgAvailablePO.UpdateCommand = null;
            this.dgAvailablePO.UseCheckBoxColumn = false;
            this.dgAvailablePO.VoidEdit = false;
            this.dgAvailablePO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgAvailablePO_MouseDown);
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgAvailablePO;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelPOAHeader
            // 
            this.panelPOAHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPOAHeader.Controls.Add(this.label28);
            this.panelPOAHeader.Controls.Add(this.groupBox1);
            this.panelPOAHeader.Controls.Add(this.btnSearchPO);
            this.panelPOAHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPOAHeader.Location = new System.Drawing.Point(0, 0);
            this.panelPOAHeader.Name = "panelPOAHeader";
            this.panelPOAHeader.Size = new System.Drawing.Size(800, 42);
            this.panelPOAHeader.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(7, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(164, 14);
            this.label28.TabIndex = 1;
            this.label28.Text = "Órdenes de Compra Disponibles";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(148, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(648, 3);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // btnSearchPO
            // 
            this.btnSearchPO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchPO.Location = new System.Drawing.Point(638, 4);
            this.btnSearchPO.Name = "btnSearchPO";
            this.btnSearchPO.Size = new System.Drawing.Size(154, 23);
            this.btnSearchPO.TabIndex = 0;
            this.btnSearchPO.Text = "Buscar Órdenes de Compra";
            this.btnSearchPO.Click += new System.EventHandler(this.btnSearchPO_Click);
            // 
            // panelPOAButtons
            // 
            this.panelPOAButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPOAButtons.Controls.Add(this.buttonRemove);
            this.panelPOAButtons.Controls.Add(this.buttonAdd);
            this.panelPOAButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPOAButtons.Location = new System.Drawing.Point(0, 138);
            this.panelPOAButtons.Name = "panelPOAButtons";
            this.panelPOAButtons.Size = new System.Drawing.Size(800, 26);
            this.panelPOAButtons.TabIndex = 0;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(313, 1);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.Text = "Borrar";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(406, 1);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // POtoPurchases
            // 
            this.Controls.Add(this.panelPurchases);
            this.Name = "POtoPurchases";
            this.Size = new System.Drawing.Size(800, 336);
            this.panelPurchases.ResumeLayout(false);
            this.panelPOAdded.ResumeLayout(false);
            this.panelPOAddGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAddedPO)).EndInit();
            this.panelPOAddHeader.ResumeLayout(false);
            this.panelPOAddButtons.ResumeLayout(false);
            this.panelPOAvaliables.ResumeLayout(false);
            this.panelPOAGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAvailablePO)).EndInit();
            this.panelPOAHeader.ResumeLayout(false);
            this.panelPOAButtons.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#region - Initialize Table -
		/// <summary>
		/// Both tables share the same order columns so RemovePO and AddPO can copy rows field by
		/// field. Only dtAddedPO gets a "selected" column here.
		/// </summary>
		private void GenerateDataTableStructure(){
			// The id is an integer column, and its value is later concatenated into SQL unquoted
			// as a plain number.
			this.dtAddedPO.Columns.Add("pch_order_id",typeof(Int32));
			this.dtAddedPO.Columns.Add("code",typeof(string));
			this.dtAddedPO.Columns.Add("name",typeof(string));
			this.dtAddedPO.Columns.Add("name1",typeof(string));
			this.dtAddedPO.Columns.Add("date_ordered",typeof(DateTime));
			this.dtAddedPO.Columns.Add("date_promised",typeof(DateTime));
			this.dtAddedPO.Columns.Add("date_printed",typeof(DateTime));
			this.dtAddedPO.Columns.Add("selected",typeof(string));

			this.dtAvailablePO.Columns.Add("pch_order_id",typeof(Int32));
			this.dtAvailablePO.Columns.Add("code",typeof(string));
			this.dtAvailablePO.Columns.Add("name",typeof(string));
			this.dtAvailablePO.Columns.Add("name1",typeof(string));
			this.dtAvailablePO.Columns.Add("date_ordered",typeof(DateTime));
			this.dtAvailablePO.Columns.Add("date_promised",typeof(DateTime));
			this.dtAvailablePO.Columns.Add("date_printed",typeof(DateTime));


			// Checkbox column over the string "selected" field: ticked stores "1", unticked "0".
			// RemovePO and AddPO compare against those same strings.
			DataGridBoolColumn col = new DataGridBoolColumn();
			col.Width = -1;
			col.HeaderText = "Seleccionado";
			col.MappingName = "selected";
			col.FalseValue = "0";
			col.TrueValue = "1";
			col.AllowNull = false;

			// Bound before the style edits below, which read the grid's first table style to find
			// the "selected" column.
			this.dgAddedPO.DataSource = this.dtAddedPO;
			this.dgAddedPO.SetColumnName("pch_order_id","ID de Orden");
			this.dgAddedPO.SetColumnName("code","Código");
			this.dgAddedPO.SetColumnName("name","Estatus");
			this.dgAddedPO.SetColumnName("name1","Tipo");
			this.dgAddedPO.SetColumnName("date_ordered","Fecha de Orden");
			this.dgAddedPO.SetColumnName("date_printed","Fecha de Impresión");
			this.dgAddedPO.SetColumnName("date_promised","Fecha Prometida");
			
			int idx = this.dgAddedPO.TableStyles[0].GridColumnStyles.IndexOf(
				this.dgAddedPO.TableStyles[0].GridColumnStyles["selected"]);

			// The default style for "selected" is removed before the checkbox is inserted, so the
			// field does not show twice.
			this.dgAddedPO.TableStyles[0].GridColumnStyles.Remove(
				this.dgAddedPO.TableStyles[0].GridColumnStyles["selected"]);

			// Position 0 puts the checkbox first, where the MouseDown handlers make it the only
			// editable column.
			this.dgAddedPO.InsertColumnAt(col,0);
			// Stops the grid offering a blank entry row. VoidEdit is set here too but is switched
			// again on every click by the MouseDown handler.
			this.dgAddedPO.AllowNewRow = false;
			this.dgAddedPO.VoidEdit = true;

		}
		#endregion
		#region - Add / Remove IDs -
		private void AddID(int id){
			// Appends with a leading comma, so starting from "" and adding 7 then 9 gives ",7,9".
			// generateIDs instead trims that first comma.
			this.addedId = this.addedId + "," + id;
		}

		private void generateIDs(){

			addedId = "";

			for(int i = 0; i < this.dtAddedPO.Rows.Count; i ++){

				addedId = addedId + "," + this.dtAddedPO.Rows[i]["pch_order_id"];
			}
			// Drops the leading comma, e.g. rows 12 and 15 give ",12,15" and then "12,15". On an
			// empty table Remove(0,1) would throw, so callers only run this when there are rows.
			addedId = addedId.Remove(0,1);
		}
		#endregion

		#region - Sql Values -
		/// <summary>
		/// Doubles each single quote so the text fits inside a '...' literal, e.g. O'Neil becomes
		/// O''Neil. Null stays null, and concatenation turns it into an empty literal.
		/// </summary>
		private static string EscapeSqlText(string value){
			return value == null ? null : value.Replace("'", "''");
		}
		#endregion

		#region - Remove -

		/// <summary>
		/// Moves every ticked included order back to the available list and unlinks it in the
		/// database at once, without waiting for savePO.
		/// </summary>
		private void RemovePO(){
			// An exception ends the loop silently, and rows moved before it stay moved and
			// written; nothing is rolled back.
			try{

				// Walks backwards because each match is deleted and accepted at once, which shifts
				// the rows after it.
				for(int i = this.dtAddedPO.Rows.Count-1; i >= 0;i--){
					// "1" is the checkbox TrueValue, so only ticked rows match; unticked "0" or
					// any other value is skipped.
					if(this.dtAddedPO.Rows[i]["selected"].ToString() == "1"){
						// The copy is reset to "0" so the moved order arrives unticked in the
						// other list.
						DataRow row = this.dtAvailablePO.NewRow();
						row["selected"] = "0";
						row["pch_order_id"] = this.dtAddedPO.Rows[i]["pch_order_id"];
						row["code"] = this.dtAddedPO.Rows[i]["code"];
						row["name"] = this.dtAddedPO.Rows[i]["name"];
						row["name1"] = this.dtAddedPO.Rows[i]["name1"];
						row["date_ordered"] = this.dtAddedPO.Rows[i]["date_ordered"];
						row["date_promised"] = this.dtAddedPO.Rows[i]["date_promised"];
						row["date_printed"] = this.dtAddedPO.Rows[i]["date_printed"];
						this.dtAvailablePO.Rows.Add(row);
						// Accepting here leaves the new row unchanged rather than added, matching
						// rows that came from a search.
						this.dtAvailablePO.AcceptChanges();
						// Built before Delete at 679, since a row marked deleted can no longer be
						// read.
						string query = "UPDATE pch_orders SET purchase_id = null, purchase_local_code = null, is_assigned = 0 WHERE pch_order_id = " + this.dtAddedPO.Rows[i]["pch_order_id"].ToString();
						// Unlinks the order straight away: purchase_id and purchase_local_code are
						// nulled and is_assigned set to 0.
						this.dataHelper.Query(query);
						this.dtAddedPO.Rows[i].Delete();
						// AcceptChanges physically removes the deleted row, so Rows.Count drops
						// and the loop index stays valid.
						this.dtAddedPO.AcceptChanges();
						this.dgAddedPO.Refresh();
						// Runs once per moved row; with several ticked rows the available grid is
						// reset, reselected and the buttons re-evaluated each time.
						this.dgAvailablePO.AllowNewRow = false;
						this.dgAvailablePO.VoidEdit = true;
						this.dgAvailablePO.Select(0);
						ValidateHeaderButtons();
					}
				}
			}
			catch(Exception ex){ ex.ToString(); }

		}

		/// <summary>
		/// Add is enabled only while the available list has rows, and Remove only while the
		/// included list does.
		/// </summary>
		private void ValidateHeaderButtons(){
			// Called after every move and search, so pressing Remove until the included list is
			// empty disables Remove and enables Add.
			buttonAdd.Enabled = hasAvailableOrders();
			buttonRemove.Enabled = hasPOrders();
		}

		#endregion
		#region - Add -

		/// <summary>
		/// Mirror of RemovePO: moves ticked available orders into the included list and links each
		/// one in pch_orders immediately.
		/// </summary>
		private void AddPO(){
			try{

				// Same reverse walk as RemovePO, for the same reason.
				for(int i = this.dtAvailablePO.Rows.Count-1; i >= 0;i--){
					// Matches the checkbox TrueValue; a search result row whose "selected" is
					// anything but "1" stays where it is.
					if(this.dtAvailablePO.Rows[i]["selected"].ToString() == "1"){
						DataRow row = this.dtAddedPO.NewRow();
						row["selected"] = "0";
						row["pch_order_id"] = this.dtAvailablePO.Rows[i]["pch_order_id"];
						row["code"] = this.dtAvailablePO.Rows[i]["code"];
						row["name"] = this.dtAvailablePO.Rows[i]["name"];
						row["name1"] = this.dtAvailablePO.Rows[i]["name1"];
						row["date_ordered"] = this.dtAvailablePO.Rows[i]["date_ordered"];
						row["date_promised"] = this.dtAvailablePO.Rows[i]["date_promised"];
						row["date_printed"] = this.dtAvailablePO.Rows[i]["date_printed"];
						this.dtAddedPO.Rows.Add(row);
						this.dtAddedPO.AcceptChanges();
						// purchase_id and the local code go in as quoted, escaped text.
						// pch_order_id comes from the table's value and is not quoted.
						string query = "UPDATE pch_orders SET purchase_id = '" + EscapeSqlText(this.purchase_id) + "', purchase_local_code = '" + EscapeSqlText(this.PurchaseLocalCode) + "', is_assigned = 1 WHERE pch_order_id = " + this.dtAvailablePO.Rows[i]["pch_order_id"].ToString();
						// The link is written now with is_assigned = 1 and the local code, so an
						// order added and never saved is still linked in the database.
						this.dataHelper.Query(query);
						// Deleted only after the query has read this row's id.
						this.dtAvailablePO.Rows[i].Delete();
						this.dtAvailablePO.AcceptChanges();
						this.dgAvailablePO.Refresh();
						this.dgAddedPO.AllowNewRow = false;
						this.dgAddedPO.VoidEdit = true;
						this.dgAddedPO.Select(0);
						// Re-evaluated per moved row, so Add turns off as soon as the last
						// available order moves down.
						ValidateHeaderButtons();
					}
				}
			}
			catch(Exception ex){ ex.ToString(); }
		}
		#endregion

		#region - Add Boolean Column -
		/// <summary>
		/// Same checkbox set-up as the table constructor, applied to dgAddedPO after loadTables
		/// replaces its data source, since the old column style belonged to the previous table.
		/// </summary>
		private void addBoolColumn(){

			DataGridBoolColumn col = new DataGridBoolColumn();
			col.Width = -1;
			col.HeaderText = "Seleccionado";
			col.MappingName = "selected";
			col.FalseValue = "0";
			col.TrueValue = "1";
			col.AllowNull = false;

			int idx = this.dgAddedPO.TableStyles[0].GridColumnStyles.IndexOf(
				this.dgAddedPO.TableStyles[0].GridColumnStyles["selected"]);

			this.dgAddedPO.TableStyles[0].GridColumnStyles.Remove(
				this.dgAddedPO.TableStyles[0].GridColumnStyles["selected"]);

			this.dgAddedPO.InsertColumnAt(col,0);
		}

		#endregion

		#region - Load Tables -
		/// <summary>
		/// Prepares the lists for the current mode; it must be called after CurrentWorkingMode and,
		/// for edit, PurchaseLocalCode are set.
		/// </summary>
		public void loadTables(){

			// Add mode starts from empty lists and no excluded ids.
			if(workingMode == "add"){
				dtAvailablePO.Clear();
				dtAddedPO.Clear();
				addedId = "";
			}

			// Edit mode reloads the orders already applied to this purchase, matched by
			// PurchaseLocalCode.
			if(workingMode == "edit"){
				dtAddedPO.Clear();
				// A separate operation object, but it shares this control's dataHelper, so its
				// result is read back through the DataHelper property below.
				POrderOperation tmpPOrder = new POrderOperation();
				Pritelor.Next.Collections.Hashtable component = new Pritelor.Next.Collections.Hashtable();
				tmpPOrder.DataHelper = this.dataHelper;
				component.Add("@purchase_local_code@",PurchaseLocalCode,"True");
				if(tmpPOrder.SelectAppliedPOS(component)){
					// With no applied orders, the empty designed table and its checkbox column
					// stay in place.
					if(this.DataHelper.DataTable.Rows.Count > 0){
						// Takes the helper's table itself, not a copy, then rebuilds the checkbox
						// column for the new source.
						this.dtAddedPO = this.DataHelper.DataTable;
						this.dgAddedPO.DataSource = this.dtAddedPO;
						this.dgAddedPO.ColumnHashTable = this.DataHelper.ColumnHashTable;
						dgAddedPO.SetColumnNames();
						dgAddedPO.SetColumnSizes();
						dgAddedPO.AllowNewRow = false;
						// Leaves editing on here, while AddPO and RemovePO turn it off; the
						// MouseDown handler sets it again on the next click either way.
						dgAddedPO.VoidEdit = false;
						dgAddedPO.Select(0);
						addBoolColumn();
					}
				}
			}
		}
		#endregion

		#region - View Header -

		public void ViewHeader(bool visible){
			this.panelPOAvaliables.Visible = visible;
			// The "Add / Remove" button is disabled while the available panel is showing.
			buttonShowPO.Enabled = !panelPOAvaliables.Visible;
		}

		#endregion
		#region - View Footer -
		/// <summary>
		/// Shows or hides the strip holding the "Add / Remove" button under the included list.
		/// </summary>
		public void ViewFooter(bool visible){
			this.panelPOAddButtons.Visible = visible;
		}
		#endregion
		#region - Validations -

		/// <summary>
		/// True when the upper list has at least one row; used for button enablement and by savePO.
		/// </summary>
		public bool hasAvailableOrders(){
			if(dtAvailablePO.Rows.Count > 0)return true;
			else return false;
		}

		/// <summary>
		/// True when the lower list has at least one row; searchPO and savePO check it before
		/// walking the rows.
		/// </summary>
		public bool hasPOrders(){
			if(dtAddedPO.Rows.Count > 0)return true;
			else return false;
		}
		#endregion

		#region - Save Commands -

		/// <summary>
		/// Add mode only writes links for included orders. Edit mode also unlinks every order left
		/// in the available list, so orders removed while editing are released on save.
		/// </summary>
		public void savePO(){
			// Rewrites the link for every included row, ticked or not, setting is_assigned to '1'
			// as quoted text.
			if(this.workingMode == "add"){
				if(hasPOrders()){
					for(int i = 0; i < this.dtAddedPO.Rows.Count; i++){
						// The same fixed updated_by value is written in all three statements.
						// purchase_local_code is not set here; only AddPO writes it.
						dataHelper.Query("UPDATE pch_orders SET is_assigned = '1', purchase_id = '" + EscapeSqlText(this.purchase_id) + "', updated = CURRENT_TIMESTAMP, updated_by = " + 13878 + "  WHERE pch_order_id = " + this.dtAddedPO.Rows[i]["pch_order_id"]);
					}
				}
			}

			// Edit mode runs both loops. An order appearing in neither list is left untouched.
			if(this.workingMode == "edit"){
				if(hasPOrders()){
					for(int i = 0; i < this.dtAddedPO.Rows.Count; i++){
						dataHelper.Query("UPDATE pch_orders SET is_assigned = '1', purchase_id = '" + EscapeSqlText(this.purchase_id) + "', updated = CURRENT_TIMESTAMP, updated_by = " + 13878 + "\tWHERE pch_order_id = " + this.dtAddedPO.Rows[i]["pch_order_id"]);
					}
				}

				if(hasAvailableOrders()){
					for(int i = 0; i < this.dtAvailablePO.Rows.Count; i++){
						// Unlinking on save clears purchase_id but leaves purchase_local_code as
						// it is, unlike RemovePO, which nulls both.
						dataHelper.Query("UPDATE pch_orders SET is_assigned = '0', purchase_id = null, updated = CURRENT_TIMESTAMP, updated_by = " + 13878 + " WHERE pch_order_id = " + this.dtAvailablePO.Rows[i]["pch_order_id"]);
					}
				}
			}
		}
		#endregion
		#region - Enable Center Buttons -
		/// <summary>
		/// Sets both buttons together regardless of row counts; the next ValidateHeaderButtons call
		/// overrides it.
		/// </summary>
		public void EnableCenterButtons(bool enabled){
			buttonAdd.Enabled = enabled;
			buttonRemove.Enabled = enabled;
		}
		#endregion

		#region - Search PO -
		/// <summary>
		/// Loads the supplier's orders not yet assigned into the upper list, leaving out the orders
		/// already in the lower list.
		/// </summary>
		public void searchPO(){

			try{
				pOrderOperation.DataHelper = this.dataHelper;
				porders.Clear();
				// Filters by SupplierID, not by BPartner_ID.
				this.porders.Add("@bpartner_id@",this.supplier_id,"False");
				this.porders.Add("@is_assigned@","0","True");

				// Rebuilds the exclusion list from the included grid so orders already added are
				// not offered again.
				if(this.dtAddedPO.Rows.Count > 0){
					generateIDs();
				}

				// When the included list is empty, generateIDs is skipped and addedId keeps
				// whatever it held before, so loadTables in add mode and buttonShowPO_Click clear
				// it first.
				if(addedId != ""){
					// Passed as a parenthesized list, e.g. "(12,15)". When addedId is empty the
					// parameter is left out.
					this.porders.Add("@added_id@","(" + addedId + ")","False");
				}

				// If the operation returns false, the upper grid and dtAvailablePO keep their
				// previous rows.
				if(pOrderOperation.SelectAuthCompPartPOrder(porders)){
					// Copy() gives the available list its own table, so rows deleted here do not
					// touch the table held by dataHelper.
					this.dtAvailablePO = this.dataHelper.DataTable.Copy();
					this.dgAvailablePO.DataSource = this.dtAvailablePO;
					this.dgAvailablePO.ColumnHashTable = this.dataHelper.ColumnHashTable;
					// Rebuilt after every search because SetColumnNames works from the new
					// source's columns.
					addDataGridColumn();
					dgAvailablePO.SetColumnNames();
					dgAvailablePO.SetColumnSizes();
					this.dgAvailablePO.AllowNewRow = false;
					this.dgAvailablePO.VoidEdit = true;

					// Runs only on a successful search, so after a failed one the buttons stay as
					// they were.
					ValidateHeaderButtons();
				}

			}
			catch(Exception ex){ ex.ToString(); }
		}
		#endregion
		#region - Handle Div Clicks -

		/// <summary>
		/// Opens the available panel; ViewHeader also disables this same button while the panel is
		/// visible.
		/// </summary>
		private void buttonShowPO_Click(object sender, System.EventArgs e) {
			try{
					ViewHeader(true);
					
					
					// In add mode only the panel is shown, and loading orders is left to the
					// search button.
					if(this.workingMode == "edit"){
						this.btnSearchPO.Enabled = true;
						// Cleared so searchPO rebuilds the exclusion list from the current
						// included rows only.
						this.addedId = "";
						searchPO();
						ValidateHeaderButtons();
					}
				}
			catch(Exception ex){ ex.ToString(); }
		}

		/// <summary>
		/// AddPO already catches its own exceptions, so this catch only covers what is left around
		/// the call.
		/// </summary>
		private void buttonAdd_Click(object sender, System.EventArgs e) {
			try{
					AddPO();
					
				}
			catch(Exception ex){ ex.ToString(); }
		}

		private void buttonRemove_Click(object sender, System.EventArgs e) {
			try{
					RemovePO();
					
				}
			catch(Exception ex){ ex.ToString(); }
		}
		#endregion
		#region - Add DataGridColumn -
		private void addDataGridColumn(){

			DataGridBoolColumn col = new DataGridBoolColumn();
			col.Width = -1;
			col.HeaderText = "Seleccionado";
			col.MappingName = "selected";
			col.FalseValue = "0";
			col.TrueValue = "1";
			col.AllowNull = false;

			int idx = this.dgAvailablePO.TableStyles[0].GridColumnStyles.IndexOf(
				this.dgAvailablePO.TableStyles[0].GridColumnStyles["selected"]);

			this.dgAvailablePO.TableStyles[0].GridColumnStyles.Remove(
				this.dgAvailablePO.TableStyles[0].GridColumnStyles["selected"]);

			this.dgAvailablePO.InsertColumnAt(col,0);

		}

		#endregion

		/// <summary>
		/// No catch here; searchPO swallows its own exceptions.
		/// </summary>
		private void btnSearchPO_Click(object sender, System.EventArgs e) {
			searchPO();
		}
        

        /// <summary>
        /// Reruns on every mouse press, so the read-only state always reflects the last column
        /// clicked.
        /// </summary>
        private void dgAvailablePO_MouseDown(object sender, MouseEventArgs e) {
			try{
				System.Windows.Forms.DataGrid.HitTestInfo hti = this.dgAvailablePO.HitTest(e.X,e.Y);

				// Only the "Seleccionado" column is editable, all others are read-only. A click
				// outside any column gives an index the style lookup rejects, and the empty catch
				// ignores it.
				if(this.dgAvailablePO.TableStyles[0].GridColumnStyles[hti.Column].HeaderText == "Seleccionado"){
					this.dgAvailablePO.ReadOnly = false;
					this.dgAvailablePO.VoidEdit = false;
				}else{
					this.dgAvailablePO.ReadOnly = true;
					this.dgAvailablePO.VoidEdit = true;
				}
			
			}catch{}
		}

		/// <summary>
		/// Same per-click rule as the available grid: only the Seleccionado column becomes
		/// editable.
		/// </summary>
		private void dgAddedPO_MouseDown(object sender, MouseEventArgs e) {
			try{
				System.Windows.Forms.DataGrid.HitTestInfo hti = this.dgAddedPO.HitTest(e.X,e.Y);

				if(this.dgAddedPO.TableStyles[0].GridColumnStyles[hti.Column].HeaderText == "Seleccionado"){
					this.dgAddedPO.ReadOnly = false;
					this.dgAddedPO.VoidEdit = false;
				}else{
					this.dgAddedPO.ReadOnly = true;
					this.dgAddedPO.VoidEdit = true;
				}
			
			}catch{}
		}

		/// <summary>
		/// Read by loadTables in edit mode to find applied orders and written by AddPO into each
		/// linked order.
		/// </summary>
		public string PurchaseLocalCode{
			get{ return purchase_local_code; }
			set{ purchase_local_code = value; }
		}

		/// <summary>
		/// Drives the branches in loadTables, savePO and buttonShowPO_Click; expected values are
		/// "add" and "edit".
		/// </summary>
		public string CurrentWorkingMode{
			get{return this.workingMode;}
			set{this.workingMode = value;}
		}

		public string SupplierID{
			get{return this.supplier_id;}
			set{ this.supplier_id = value;}
		}

		public string POStatus{
			get{return this.status;}
			set{this.status = value;}

		}

		public string POType{
			get{return this.type;}
			set{this.type = value;}

		}

		public string SupplierAccount{
			get{return this.supplier_account;}
			set{this.supplier_account = value;}
		}
		/// <summary>
		/// Replacing it redirects every query in this control, including the edit path of
		/// loadTables, which reads its results through this property.
		/// </summary>
		public DataHelper DataHelper{
			get{return this.dataHelper;}
			set{this.dataHelper = value;}
		}

		public SqlHelper SqlHelper{
			get{return this.sqlHelper;}
			set{this.sqlHelper = value;}
		}

		/// <summary>
		/// Written as escaped, quoted text into purchase_id by AddPO and savePO.
		/// </summary>
		public string purchaseID{
			get{return this.purchase_id;}
			set{this.purchase_id = value;}
		}

		public string purchaseDate{
			get{return this.date;}
			set{this.date = value;}
		}
		public string BPartner_ID{
			get{ return this.bpartner_id; }
			set{ this.bpartner_id = value; }
		}

		/// <summary>
		/// Number of orders currently included, not an id.
		/// </summary>
		public int AddedPO{
			get{ return this.dtAddedPO.Rows.Count;}
		}

		/// <summary>
		/// Exposes the search button so the host can enable or disable it; buttonShowPO_Click
		/// enables it in edit mode.
		/// </summary>
		public System.Windows.Forms.Button BtnSearchPO{
			get{ return this.btnSearchPO; }
			set{ this.btnSearchPO = value; }
		}
	}
}
