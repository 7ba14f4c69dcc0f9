/*
 * Lists orders whose delivery date is today and that are still unprocessed and processable,
 * optionally narrowed to one warehouse, and lets the user mark the current order as processed.
 * InitializeControls points the operation objects at the form's DataHelper, fills the warehouse
 * combo and runs the first search, and btnSearch_Click repeats that search. Selecting a row in the
 * upper grid loads that order's lines into the lower grid through the same orderOp. btnSave_Click
 * updates the order and then reloads the list, and the loading flag keeps the cell-change handler
 * quiet while the upper grid is being rebound.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pritelor.Api;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Api = Pritelor.Api;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Documents;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Upper grid dgdOrigProd holds the order list and lower grid dgdProducts holds the lines of
	/// the order under the cursor.
	/// </summary>
	public class OrderProcessStdForm : SuiteForm
	{
		
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private Pritelor.Next.Windows.Forms.DataGridView dgdProducts;
		private System.Windows.Forms.Label lblCut;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.Button btnSave;
		private System.ComponentModel.IContainer components;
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
		private System.Windows.Forms.Label lblCombo;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private Pritelor.Next.Windows.Forms.DataGridView dgdOrigProd;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		/// <summary>
		/// Filled from the session's storeID variable and used only to look up the store's price
		/// list.
		/// </summary>
		private int storeID = 0;
		private int currentPriceListID = 12;
		/// <summary>
		/// Lines of the order last selected, replaced each time the current cell of the upper grid
		/// changes.
		/// </summary>
		private System.Data.DataTable dtProd = new System.Data.DataTable();
		private int maxElementID = 0;
		/// <summary>
		/// Shared by the list search, the detail query and the update, so each call overwrites the
		/// DataTable and ColumnHashTable the previous one left on its DataHelper.
		/// </summary>
		private Pritelor.Suite.Core.Operations.OrderOperation orderOp = new OrderOperation();
		/// <summary>
		/// Same table object as the upper grid's DataSource, so writing its "selected" column shows
		/// up in the grid directly.
		/// </summary>
		private System.Data.DataTable dtOrig = new System.Data.DataTable();
		/// <summary>
		/// Value the next header click writes to every row's "selected" cell.
		/// </summary>
		private bool selAll = true;
		private string outId = "-1";
		private string inId = "-1";
		private InOut inOut = new InOut();
		private InOutLine inOutLine = new InOutLine();
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouseID;
		private System.Windows.Forms.Label lblWarehouse;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		/// <summary>
		/// Set only around the rebinding blocks of the two search paths, and checked by the
		/// cell-change handler and by save.
		/// </summary>
		private bool loading = false;
		
		/// <summary>
		/// Builds the controls only; no query runs until InitializeControls.
		/// </summary>
		public  OrderProcessStdForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The container owns both grids, which were built with it, so disposing it releases them
		/// before the base form is torn down.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Both grids start read-only with VoidEdit set; only MouseDown can switch the upper grid
		/// to editable.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderProcessStdForm));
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
			this.lblCombo = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.cmbWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.btnSearch = new System.Windows.Forms.Button();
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
			this.dgdOrigProd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdOrigProd.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdOrigProd.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Select;
			dataHelper1.Status = Pritelor.Api.Database.Status.Default;
			this.dgdOrigProd.DataHelper = dataHelper1;
			this.dgdOrigProd.DefaultName = null;
			this.dgdOrigProd.DeleteCommand = null;
			this.dgdOrigProd.InsertCommand = null;
			this.dgdOrigProd.Location = new System.Drawing.Point(5, 120);
			this.dgdOrigProd.Name = "dgdOrigProd";
			this.dgdOrigProd.PrintTemplate = null;
			this.dgdOrigProd.ReadOnly = true;
			this.dgdOrigProd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgdOrigProd.Size = new System.Drawing.Size(988, 156);
			this.dgdOrigProd.TabIndex = 131;
			this.dgdOrigProd.UpdateCommand = null;
			this.dgdOrigProd.VoidEdit = true;
			this.dgdOrigProd.CurrentCellChanged += new System.EventHandler(this.dgdOrigProd_CurrentCellChanged);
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
			this.dgdProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgdProducts.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdProducts.ColumnHashTable = null;
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Select;
			dataHelper2.Status = Pritelor.Api.Database.Status.Default;
			this.dgdProducts.DataHelper = dataHelper2;
			this.dgdProducts.DefaultName = null;
			this.dgdProducts.DeleteCommand = null;
			this.dgdProducts.InsertCommand = null;
			this.dgdProducts.Location = new System.Drawing.Point(5, 320);
			this.dgdProducts.Name = "dgdProducts";
			this.dgdProducts.PrintTemplate = null;
			this.dgdProducts.ReadOnly = true;
			this.dgdProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgdProducts.Size = new System.Drawing.Size(990, 220);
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
			this.lblCut.Size = new System.Drawing.Size(101, 13);
			this.lblCut.TabIndex = 84;
			this.lblCut.Text = "Ordenes a Procesar";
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
			// lblCombo
			// 
			this.lblCombo.AutoSize = true;
			this.lblCombo.Location = new System.Drawing.Point(12, 293);
			this.lblCombo.Name = "lblCombo";
			this.lblCombo.Size = new System.Drawing.Size(113, 13);
			this.lblCombo.TabIndex = 122;
			this.lblCombo.Text = "Productos de la Orden";
			this.lblCombo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Location = new System.Drawing.Point(44, 298);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(464, 4);
			this.groupBox1.TabIndex = 123;
			this.groupBox1.TabStop = false;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(868, 568);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(127, 24);
			this.btnSave.TabIndex = 125;
			this.btnSave.Text = "Marcar Procesada";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// cmbWarehouseID
			// 
			this.cmbWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseID.DropDownWidth = 280;
			this.cmbWarehouseID.ItemHeight = 13;
			this.cmbWarehouseID.Location = new System.Drawing.Point(119, 43);
			this.cmbWarehouseID.Name = "cmbWarehouseID";
			this.cmbWarehouseID.Size = new System.Drawing.Size(216, 21);
			this.cmbWarehouseID.TabIndex = 1196;
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.AutoSize = true;
			this.lblWarehouse.Location = new System.Drawing.Point(19, 45);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(85, 13);
			this.lblWarehouse.TabIndex = 1197;
			this.lblWarehouse.Text = "Almacén Origen:";
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(239, 70);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(96, 24);
			this.btnSearch.TabIndex = 1204;
			this.btnSearch.Text = "Buscar";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// OrderProcessStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1008, 596);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.cmbWarehouseID);
			this.Controls.Add(this.lblWarehouse);
			this.Controls.Add(this.dgdOrigProd);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.lblCombo);
			this.Controls.Add(this.lblCut);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.dgdProducts);
            this.Name = "OrderProcessStdForm";
			this.Share = true;
			this.Text = "Procesar Orden";
			((System.ComponentModel.ISupportInitialize)(this.dgdOrigProd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		/// <summary>
		/// Runs the base first, then shares the form's DataHelper with the operations before any
		/// query uses them, and fills the combo with non-deleted, activated warehouses from the
		/// user's allowed view list, ordered by id.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();

			//OPERATIONS
			this.orderOp.DataHelper = this.DataHelper;
			this.inOut.DataHelper = this.DataHelper;
			this.inOutLine.DataHelper = this.DataHelper;

			//Combos
			this.SqlHelper.ComboBox(this.cmbWarehouseID,"warehouses","wrhs_id","name",null,"deleted != '1' AND activated = '1' AND wrhs_id IN (" + this.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")","ORDER BY wrhs_id");

		  // If the storeID variable or the store lookup fails, the error is swallowed and the
		  // field defaults remain (store 0, price list 12).
		  try
			{
				storeID = Convert.ToInt32(this.AppSession.EnvVariables["storeID"]);
				currentPriceListID = Convert.ToInt32(this.DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + storeID));
			}
			catch
			{
			}

			
			//CARGA PRODUCTOS

			Hashtable filters = new Hashtable();
			// The third argument of each entry is "True" for quoted values and "False" for raw
			// SQL, so "null" here reads as SQL NULL, not the text "null".
			filters.Add("@is_processed@","null","False");
			// Uses the local date in yyyy-MM-dd form, so the list holds only orders due today.
			filters.Add("@delivery_date@",DateTime.Today.ToString("yyyy-MM-dd"),"True");
			filters.Add("@is_processesable@","1","True");
			this.orderOp.SearchOrderAdmin(filters);

			// The operation reports success through its exception holder, whose message is "No
			// Exception" on success; on any other message the grid keeps its previous rows.
			if(this.orderOp.DataHelper.exception.Message == "No Exception")
			{
				// While loading is set, CurrentCellChanged must not query order lines for a
				// half-bound grid; it is cleared only after CurrentCell is reset to null.
				this.loading = true;
				// Taken from orderOp right after the search, before any other call can replace its
				// result.
				this.dtOrig = this.orderOp.DataHelper.DataTable;
				this.dgdOrigProd.DataSource = this.dtOrig;
				this.dgdOrigProd.ColumnHashTable = this.orderOp.DataHelper.ColumnHashTable;
				this.dgdOrigProd.SetColumnFormat();
				// Clearing the current cell leaves no order selected, so the lines grid keeps
				// showing the previous order until the user picks a row.
				this.dgdOrigProd.CurrentCell = null;
				this.loading = false;
			}
		}
	
		//BTN SAVE
		private void btnSave_Click(object sender, System.EventArgs e)
		{

			// Requires a current row and no reload in progress; the order id is taken from the
			// current row.
			if(this.dgdOrigProd.CurrentRow != null && !loading)
			{
			
				// Cancel leaves the order untouched and skips the reload.
				if(MessageBox.Show("¿Esta seguro que va a marcar como procesada la orden?","Marcar Procesada",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk) == DialogResult.OK)
				{
					Hashtable ht = new Hashtable();
					// The order id goes in unquoted here, while the detail query passes it quoted.
					ht.Add("@order_id@",this.dgdOrigProd.CurrentRow.Cells["order_id"].Value,"False");
					// Records the signed-in user as the one who processed the order.
					ht.Add("@processed_by@",AppSession.UserId,"True");
					// now() is passed unquoted so the database stamps the update time rather than
					// the client clock.
					ht.Add("@updated@","now()","False");
					ht.Add("@is_processed@","1","True");
					ht.Add("@is_processesable@","1","True");
					this.orderOp.UpdateOrder(ht);

					// Reloads with the current warehouse filter so the order just marked processed
					// drops out of the list.
					this.btnSearch_Click(null, null);
				}
			}
		
		}

		/// <summary>
		/// Same filters as the first load plus an optional warehouse; btnSave_Click also calls it,
		/// passing null for both arguments.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			Hashtable filters = new Hashtable();
			// "-1" in the warehouse combo means no warehouse filter, so the key is left out of the
			// search.
			if (cmbWarehouseID.SelectedValue.ToString()  != "-1") filters.Add("@wrhs_id@",cmbWarehouseID.SelectedValue.ToString(),"False");
			filters.Add("@is_processed@", "null", "False");
			filters.Add("@delivery_date@", System.DateTime.Today.ToString("yyyy-MM-dd"), "True");
			filters.Add("@is_processesable@", "1", "True");
			this.orderOp.SearchOrderAdmin(filters);

			// Same rebinding steps as in InitializeControls, guarded by loading in the same way.
			if(this.orderOp.DataHelper.exception.Message == "No Exception")
			{
				this.loading = true;
				this.dtOrig = this.orderOp.DataHelper.DataTable;
				this.dgdOrigProd.DataSource = this.dtOrig;
				this.dgdOrigProd.ColumnHashTable = this.orderOp.DataHelper.ColumnHashTable;
				this.dgdOrigProd.SetColumnFormat();
				this.dgdOrigProd.CurrentCell = null;
				this.loading = false;
			}
		}

		private void dgdOrigProd_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The grid's column index is used to index dtOrig.Columns, so this assumes the grid
			// shows the table's columns in table order.
			DataGridView.HitTestInfo hit = this.dgdOrigProd.HitTest(e.X, e.Y);
			// A click on empty grid space gives column index -1, and dtOrig.Columns[-1] throws;
			// the empty catch turns that into a no-op.
			try
			{
				// A click on the "selected" column header (row index -1) toggles every row; selAll
				// alternates, so the first click checks all and the next unchecks all.
				if ( this.dtOrig.Columns[hit.ColumnIndex].ToString() == "selected" && hit.RowIndex == -1)
				{
					for (int i = 0;i < this.dtOrig.Rows.Count;i++)
					{
						// For example, with selAll true and three rows, all three become true and
						// selAll turns false, so the next header click clears them.
						this.dtOrig.Rows[i]["selected"] = selAll;
					}
					if (selAll) selAll = false; else selAll = true;
				}
				// Only the "selected" column is made editable; clicking any other column makes the
				// grid read-only again.
				if ( this.dtOrig.Columns[hit.ColumnIndex].ToString() == "selected")
				{
					this.dgdOrigProd.VoidEdit = false;
					this.dgdOrigProd.ReadOnly = false;
				}
				else
				{
					this.dgdOrigProd.VoidEdit = true;
					this.dgdOrigProd.ReadOnly = true;
				}

			}
			catch
			{}
		}

		/// <summary>
		/// Fires on any cell move, so moving between cells of one row runs the detail query again.
		/// </summary>
		private void dgdOrigProd_CurrentCellChanged(object sender, System.EventArgs e)
		{
			if(this.dgdOrigProd.CurrentRow != null && !loading)
			{
				Hashtable ht = new Hashtable();
				ht.Add("@order_id@", this.dgdOrigProd.CurrentRow.Cells["order_id"].Value, "True");
				// The detail query reuses orderOp, whose DataHelper holds the last result, so the
				// lines table is read right after this call.
				this.orderOp.DataHelper = DataHelper;
				this.orderOp.SelectOrderDetailAdmin(ht);
				// Read right after the query, since the next orderOp call replaces this result.
				this.dtProd = (this.orderOp.DataHelper.DataTable);
				this.dgdProducts.DataSource = this.dtProd;
				this.dgdProducts.ColumnHashTable = this.orderOp.DataHelper.ColumnHashTable;
				this.dgdProducts.SetColumnFormat();
			}
		}

	}
}
