/*
 * Lets a user build product bundles: a product is marked as a bundle, products picked in the
 * selectedProducts panel are added to it as numbered elements, each element may carry an
 * alternative product, and the result is written to the combos table. The grid's table dtProd and
 * the counter maxElementID are the shared state. Choosing a bundle in cmbProduct reloads both from
 * the database; Add and the alternatives button change only dtProd; Remove soft-deletes in the
 * database at once; and Guardar inserts or updates one combos row per grid row. InitializeControls
 * must run first, because it hands the form's data helpers to the picker and gives dtProd its
 * columns.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Editing form for one bundle at a time, the one selected in cmbProduct, whose product_id is
	/// stored as combos.product_id.
	/// </summary>
	public class ComboStdForm : SuiteForm
	{
		
		
		/// <summary>
		/// The fourteen table styles are all attached to dgdProducts and set only the header
		/// colour.
		/// </summary>
		DataGridTableStyle dataGridTableStyle1;
		Pritelor.Next.Windows.Forms.DataGrid dgdProducts;
		private System.Windows.Forms.Label lblCut;
		private System.Windows.Forms.GroupBox groupBox3;
		private DataGridTableStyle dataGridTableStyle2;
		/// <summary>
		/// Product picker on the left; its selected rows feed both the Add button and the Generar
		/// button.
		/// </summary>
		private Pritelor.Suite.Erp.Forms.Ventas.Components.SalesReqProdSelect selectedProducts;
		private System.Windows.Forms.GroupBox groupBox1;
		DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnAdd;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		DataGridTableStyle dataGridTableStyle4;
		DataGridTableStyle dataGridTableStyle5;
		DataGridTableStyle dataGridTableStyle6;
		private Pritelor.Next.Windows.Forms.ComboBox cmbProduct;
		DataGridTableStyle dataGridTableStyle7;
		DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.Button btnChange;
		DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.Button btnNewCombo;
		DataGridTableStyle dataGridTableStyle10;
		DataGridTableStyle dataGridTableStyle11;
		DataGridTableStyle dataGridTableStyle12;
		/// <summary>
		/// Decides whether Generar marks the product as type 4 or type 3, and is set again from
		/// loaded data when a bundle is chosen.
		/// </summary>
		private System.Windows.Forms.CheckBox chkCombinado;
		DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.Label lblCombo;
		private System.Windows.Forms.Label lblComboCombo;
		DataGridTableStyle dataGridTableStyle14;
		/// <summary>
		/// Read from the session variable storeID and then used to look up the store's price list.
		/// </summary>
		private int storeID=0;
		private int currentPriceListID=12;
		/// <summary>
		/// Rows shown in dgdProducts, one per bundle element, with columns product_id, code, name,
		/// element_id and change_product_id.
		/// </summary>
		System.Data.DataTable dtProd=new System.Data.DataTable();
		/// <summary>
		/// Next element number to hand out, not the highest one in use; choosing a bundle with no
		/// stored elements sets it to 1.
		/// </summary>
		int maxElementID=0;
		
		public ComboStdForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboStdForm));
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.SqlHelper sqlHelper1 = new Pritelor.Api.Database.SqlHelper();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdProducts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
			this.lblCut = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.selectedProducts = new Pritelor.Suite.Erp.Forms.Ventas.Components.SalesReqProdSelect();
			this.cmbProduct = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblCombo = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblComboCombo = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnNewCombo = new System.Windows.Forms.Button();
			this.btnChange = new System.Windows.Forms.Button();
			this.chkCombinado = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdProducts;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdProducts
			// 
			this.dgdProducts.AllowExport = true;
			this.dgdProducts.AllowImport = false;
			this.dgdProducts.AllowNewRow = true;
			this.dgdProducts.AllowPrint = false;
			this.dgdProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdProducts.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdProducts.CaptionVisible = false;
			this.dgdProducts.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ForwardOnly;
			dataHelper1.Status = Pritelor.Api.Database.Status.OK;
			this.dgdProducts.DataHelper = dataHelper1;
			this.dgdProducts.DataMember = "";
			this.dgdProducts.DefaultName = null;
			this.dgdProducts.DeleteCommand = null;
			this.dgdProducts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdProducts.InsertCommand = null;
			this.dgdProducts.KeyColumnIndex = 0;
			this.dgdProducts.Location = new System.Drawing.Point(464, 176);
			this.dgdProducts.Name = "dgdProducts";
			this.dgdProducts.PrintTemplate = null;
			this.dgdProducts.ReadOnly = true;
			this.dgdProducts.SingleSelect = false;
			this.dgdProducts.Size = new System.Drawing.Size(312, 296);
			this.dgdProducts.SqlCommand = null;
			this.dgdProducts.TabIndex = 80;
			this.dgdProducts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle14,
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
			this.dgdProducts.UpdateCommand = null;
			this.dgdProducts.UseCheckBoxColumn = false;
			this.dgdProducts.VoidEdit = false;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdProducts;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdProducts;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdProducts;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdProducts;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdProducts;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdProducts;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdProducts;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdProducts;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdProducts;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdProducts;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdProducts;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdProducts;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdProducts;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// lblCut
			// 
			this.lblCut.AutoSize = true;
			this.lblCut.Location = new System.Drawing.Point(0, 16);
			this.lblCut.Name = "lblCut";
			this.lblCut.Size = new System.Drawing.Size(115, 13);
			this.lblCut.TabIndex = 84;
			this.lblCut.Text = "Productos para Combo";
			this.lblCut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Location = new System.Drawing.Point(32, 23);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(736, 4);
			this.groupBox3.TabIndex = 85;
			this.groupBox3.TabStop = false;
			// 
			// selectedProducts
			// 
			dataHelper2.BxsqlDocument = null;
			dataHelper2.BxsqlFile = null;
			dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper2.ConnectionUrl = null;
			dataHelper2.Description = null;
			dataHelper2.QueryCommand = "";
			dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ForwardOnly;
			dataHelper2.Status = Pritelor.Api.Database.Status.OK;
			this.selectedProducts.DataHelper = dataHelper2;
			this.selectedProducts.Location = new System.Drawing.Point(8, 33);
			this.selectedProducts.Name = "selectedProducts";
			this.selectedProducts.Size = new System.Drawing.Size(399, 472);
			sqlHelper1.DataHelper = dataHelper2;
			this.selectedProducts.SqlHelper = sqlHelper1;
			this.selectedProducts.TabIndex = 86;
			// 
			// cmbProduct
			// 
			this.cmbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProduct.DropDownWidth = 320;
			this.cmbProduct.Location = new System.Drawing.Point(536, 75);
			this.cmbProduct.MaxDropDownItems = 25;
			this.cmbProduct.Name = "cmbProduct";
			this.cmbProduct.Size = new System.Drawing.Size(208, 21);
			this.cmbProduct.TabIndex = 121;
			this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
			// 
			// lblCombo
			// 
			this.lblCombo.AutoSize = true;
			this.lblCombo.Location = new System.Drawing.Point(464, 51);
			this.lblCombo.Name = "lblCombo";
			this.lblCombo.Size = new System.Drawing.Size(40, 13);
			this.lblCombo.TabIndex = 122;
			this.lblCombo.Text = "Combo";
			this.lblCombo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Location = new System.Drawing.Point(496, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(248, 4);
			this.groupBox1.TabIndex = 123;
			this.groupBox1.TabStop = false;
			// 
			// lblComboCombo
			// 
			this.lblComboCombo.AutoSize = true;
			this.lblComboCombo.Location = new System.Drawing.Point(480, 78);
			this.lblComboCombo.Name = "lblComboCombo";
			this.lblComboCombo.Size = new System.Drawing.Size(40, 13);
			this.lblComboCombo.TabIndex = 124;
			this.lblComboCombo.Text = "Combo";
			this.lblComboCombo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(680, 482);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(96, 24);
			this.btnSave.TabIndex = 125;
			this.btnSave.Text = "Guardar";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new System.Drawing.Point(406, 334);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(52, 23);
			this.btnRemove.TabIndex = 127;
			this.btnRemove.Text = "<<";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(406, 302);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(52, 23);
			this.btnAdd.TabIndex = 126;
			this.btnAdd.Text = ">>";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnNewCombo
			// 
			this.btnNewCombo.Location = new System.Drawing.Point(410, 74);
			this.btnNewCombo.Name = "btnNewCombo";
			this.btnNewCombo.Size = new System.Drawing.Size(55, 23);
			this.btnNewCombo.TabIndex = 128;
			this.btnNewCombo.Text = "Generar";
			this.btnNewCombo.Click += new System.EventHandler(this.btnNewCombo_Click);
			// 
			// btnChange
			// 
			this.btnChange.Location = new System.Drawing.Point(680, 144);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(96, 24);
			this.btnChange.TabIndex = 129;
			this.btnChange.Text = "Intercambiables";
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// chkCombinado
			// 
			this.chkCombinado.Location = new System.Drawing.Point(416, 104);
			this.chkCombinado.Name = "chkCombinado";
			this.chkCombinado.Size = new System.Drawing.Size(88, 24);
			this.chkCombinado.TabIndex = 130;
			this.chkCombinado.Text = "Combinado";
			// 
			// ComboStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 510);
			this.Controls.Add(this.chkCombinado);
			this.Controls.Add(this.btnChange);
			this.Controls.Add(this.btnNewCombo);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.lblComboCombo);
			this.Controls.Add(this.lblCombo);
			this.Controls.Add(this.lblCut);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmbProduct);
			this.Controls.Add(this.selectedProducts);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.dgdProducts);
			this.Name = "ComboStdForm";
			this.Share = true;
			this.Text = "Combos";
            ((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The picker is given the form's DataHelper and SqlHelper before LoadComboBoxes, so that
		/// its lists are filled through the form's connection and not through the designer's empty
		/// helpers.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls ();
			selectedProducts.DataHelper=this.DataHelper;
			selectedProducts.SqlHelper=this.SqlHelper;
			selectedProducts.LoadComboBoxes();		
			// Plain (type 3) and mixed (type 4) bundles are listed, so either can be chosen again.
			this.SqlHelper.ComboBox(cmbProduct,"products","product_id","name",null,"type in (3,4) and deleted<>'1' AND activated='1' ","ORDER BY name");
			
			// If storeID is missing or the lookup fails, the exception is swallowed and
			// currentPriceListID keeps its default of 12.
			try{storeID=Convert.ToInt32(AppSession.EnvVariables["storeID"]);
				// The store's price list replaces the default only when both the session value and
				// the query convert to integers.
				currentPriceListID=Convert.ToInt32(DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= "+ storeID));
			}catch{}
			// This one-row query only gives dtProd its five columns so the grid can be styled; the
			// row is cleared at the end of the method.
			DataHelper.Query("select 1 as product_id, '' as code, '' as name, 1 as element_id, 0 as change_product_id ");
			// If the query yields no row, dtProd stays the empty table it was created as, with no
			// columns.
			if(DataHelper.Next()) dtProd=DataHelper.DataTable;
			// Each entry maps a column name to its grid header and its width in pixels.
			Pritelor.Next.Collections.Hashtable ht=new Pritelor.Next.Collections.Hashtable();
			ht.Add("product_id", "ID", "30");
            ht.Add("code", "Codigo", "50");
            ht.Add("name", "Descripcion", "150");
            ht.Add("element_id", "Elemento", "40");
			ht.Add("change_product_id", "Cambiable", "40");
			this.dgdProducts.DataSource=dtProd;
			this.dgdProducts.ColumnHashTable = ht;
			// Headers and widths are applied only after ColumnHashTable is set, since they are
			// read from it.
			this.dgdProducts.SetColumnNames ();
			this.dgdProducts.SetColumnSizes ();
			dtProd.Rows.Clear();
		}

		/// <summary>
		/// Copies every product selected in the picker into dtProd as a new element of the current
		/// bundle, with the alternative product taken from the changes table.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if (cmbProduct.SelectedValue.ToString()!="-1")
			{
				System.Data.DataTable table;
				// Values follow dtProd's column order. When a loaded bundle has added a sixth type
				// column, that column gets its default value.
				object[] row = new object[5];
				table=selectedProducts.GetSelectedProducts();
				// Any exception, for example from a missing selection table, shows the selection
				// message. Rows added before the failure stay in the grid.
				try
				{
					for(int i=0; i<table.Rows.Count; i++)
					{  
						row [0] = table.Rows [i] ["product_id"];
						row [1] = table.Rows [i] ["code"];
						row [2] = table.Rows [i] ["name"];
						// Each selected product gets its own element number, one more than the
						// previous one.
						row [3] = maxElementID;
						// A product with no active entry in changes gets 0 as its alternative.
						DataHelper.Query("select change_product_id from changes where product_id="+row [0].ToString()+" and deleted<>'1'");
						if (DataHelper.Next())
						{
							row [4] =  Convert.ToInt32(DataHelper.FieldValue ("change_product_id").ToString());
						}
						else
							row [4] = "0";
						dtProd.Rows.Add(row);
						maxElementID+=1;

						// Clearing the selection and locking the bundle list make sure that rows
						// already in the grid stay tied to the bundle they were added for.
						selectedProducts.SelectAllProducts(false);
						cmbProduct.Enabled=false;
					}
				}
				catch
				{
					MessageBox.Show("Debe Seleccionar un producto para ser agregado");
				}
			}
			else
			{
				MessageBox.Show("Debe Seleccionar un Combo para asignar sus Productos");
			}
		}

		/// <summary>
		/// Removes the grid rows that match the current row's product and element, both in the
		/// database and in dtProd.
		/// </summary>
		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			int id=this.dgdProducts.GetCurrentRowId("product_id");
			int element=this.dgdProducts.GetCurrentRowId("element_id");
			for (int i=0; i<dtProd.Rows.Count; i++ )
			{
				if (dtProd.Rows[i]["product_id"].ToString()==id.ToString() && dtProd.Rows[i]["element_id"].ToString()==element.ToString())
				{
					
					// The database row is soft-deleted at once, before Guardar is pressed, whereas
					// additions only reach the database on save.
					this.DataHelper.Update("UPDATE combos set deleted='1', updated=current_timestamp WHERE product_default_id="+dtProd.Rows[i]["product_id"].ToString()+" and product_id="+ cmbProduct.SelectedValue.ToString()+" AND element_id="+dtProd.Rows[i]["element_id"].ToString());
					
					// The counter only moves back when the highest element is removed. With
					// elements 1 to 4 and a next value of 5, removing 4 sets it to 4, but removing
					// 2 leaves it at 5 and a gap remains.
					if (element==maxElementID-1) maxElementID-=1;
					dtProd.Rows[i].Delete();
					// AcceptChanges removes the deleted row from the table, so the loop goes on
					// over the shifted rows and any further match is removed too.
					dtProd.AcceptChanges();
					cmbProduct.Enabled=false;
				}
			}
			
		}

		/// <summary>
		/// Writes each row of dtProd to combos for the selected bundle. Rows removed earlier are
		/// already gone from dtProd, so only the current elements are written.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if (cmbProduct.SelectedValue.ToString()!="-1")
			{
				// Only decides which message is shown at the end; the form stays open either way.
				bool closeform=true;
				for (int i=0; i<dtProd.Rows.Count; i++ )
				{

					// An active row with the same bundle, product and element number is updated
					// only in its alternative; otherwise a new row is inserted.
					DataHelper.Query("SELECT product_default_id from combos where product_id="+cmbProduct.SelectedValue.ToString()+" and product_default_id="+dtProd.Rows[i]["product_id"].ToString()+" and element_id="+dtProd.Rows[i]["element_id"].ToString()+" and deleted<>'1'");
					if (DataHelper.Next())
					{
						DataHelper.Update("UPDATE combos SET change_product_id="+dtProd.Rows[i]["change_product_id"].ToString()+", updated=current_timestamp where element_id="+dtProd.Rows[i]["element_id"].ToString()+" and product_default_id="+dtProd.Rows[i]["product_id"].ToString()+" and product_id="+cmbProduct.SelectedValue.ToString());
					}
					else
					{
						
						// combo_id comes from the sq_combos sequence; the row is created active,
						// not deleted, and stamped with the session user as creator and updater.
						DataHelper.Update("INSERT INTO combos (combo_id,element_id,product_default_id,product_id,change_product_id,activated,updated_by,created_by,updated,created,deleted)  VALUES ( nextval('sq_combos'),"+dtProd.Rows[i]["element_id"].ToString()+","+dtProd.Rows[i]["product_id"].ToString()+","+cmbProduct.SelectedValue.ToString()+","+dtProd.Rows[i]["change_product_id"].ToString()+",1,"+AppSession.UserId+","+AppSession.UserId+",current_timestamp,current_timestamp,0)");
						// Only inserts are checked for a database error; a failed update still
						// counts as saved.
						if (this.DataHelper.exception.Message != "No Exception") closeform=false;
					}
				}
				if (closeform) MessageBox.Show("El registro se guardó correctamente");
				else MessageBox.Show("Verficar, ya que hubo problemas al guardar los registros");
				cmbProduct.Enabled=false;
			}
			else
			{
				MessageBox.Show("Debe Seleccionar un Combo para asignar sus Productos");
			}

		}

		/// <summary>
		/// Reloads the grid and the element counter for the newly chosen bundle. It also runs when
		/// Generar sets SelectedValue.
		/// </summary>
		private void cmbProduct_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clearing first leaves an empty grid when no bundle is chosen or the bundle has no
			// active elements.
			dtProd.Rows.Clear();
			maxElementID=0;
			// The list's first entry and the value "-1" both mean that no bundle is chosen, so the
			// grid is left empty.
			if (cmbProduct.SelectedValue.ToString()!="-1" && cmbProduct.SelectedIndex.ToString()!="0")
			{
				DataHelper.Query("select a.product_default_id as product_id,p.code,p.name,a.element_id,a.change_product_id,p.type from combos a, products p where a.product_default_id=p.product_id and a.deleted='0' and a.product_id="+cmbProduct.SelectedValue.ToString()+" order by a.element_id");
				if (DataHelper.Next())
				{
					// The type read here comes from the products row joined on product_default_id,
					// so it is the type of the first element's product. When no rows come back,
					// the checkbox keeps its previous state.
					if(DataHelper.FieldValue("type").ToString()=="4") chkCombinado.Checked=true;
					else chkCombinado.Checked=false;
					// maxElementID is first set from the first row; the loop below walks the
					// remaining rows, and since the query orders by element_id, the last value
					// read is the highest.
					maxElementID=Convert.ToInt32(DataHelper.FieldValue ("element_id").ToString());
					// dtProd is replaced by the query's table, which also has a type column, so
					// the grid gets a sixth column here.
					dtProd=DataHelper.DataTable;
					Pritelor.Next.Collections.Hashtable ht=new Pritelor.Next.Collections.Hashtable();
					ht.Add("product_id", "ID", "30");
					ht.Add("code", "Codigo", "50");
					ht.Add("name", "Descripcion", "150");
					ht.Add("element_id", "Elemento", "40");
					ht.Add("change_product_id", "Cambiable", "40");
					ht.Add("type", "Tipo", "10");
					this.dgdProducts.DataSource=dtProd;
					this.dgdProducts.ColumnHashTable = ht;
					this.dgdProducts.SetColumnNames ();
					this.dgdProducts.SetColumnSizes ();
				}
				while(DataHelper.Next())
				{
					maxElementID=Convert.ToInt32(DataHelper.FieldValue ("element_id").ToString());
				}
				// The next free element number is one above the highest stored. With elements 1, 2
				// and 5 this gives 6, and with no stored rows it gives 1.
				maxElementID+=1;
			}
		}

		/// <summary>
		/// Opens the alternatives dialog for the grid's current product and stores the chosen
		/// alternative in the matching dtProd row.
		/// </summary>
		private void btnChange_Click(object sender, System.EventArgs e)
		{
			ComboChangeStdForm changeForm;
			int i;
			if (this.dgdProducts.GetCurrentRowId("product_id").ToString()!="")
			{
				changeForm = new ComboChangeStdForm();
				changeForm.ProductID=Convert.ToInt32(this.dgdProducts.GetCurrentRowId("product_id").ToString());
				changeForm.ParentForm = this;
				changeForm.DataHelper = DataHelper;
				// ChangeProductID is read right after InitializeDialogForm returns, so the dialog
				// must have set it by then.
				changeForm.InitializeDialogForm();
				for(i=0;i<dtProd.Rows.Count;i++)
				{
					// Rows are matched on both product and element, because the same product can
					// appear as more than one element.
					if(dtProd.Rows[i]["product_id"].ToString()==this.dgdProducts.GetCurrentRowId("product_id").ToString() & dtProd.Rows[i]["element_id"].ToString()==this.dgdProducts.GetCurrentRowId("element_id").ToString())
					{
						// The new alternative is only held in the grid until Guardar writes it.
						dtProd.Rows[i]["change_product_id"]=changeForm.ChangeProductID.ToString();
						break;
					}
				}
			}
			else
			{
				MessageBox.Show("Debe Seleccionar un producto para ser configurar sus intercambiables");
			}
		}

		/// <summary>
		/// Turns the first selected product into a bundle, reloads the bundle list and selects the
		/// new bundle, which loads any elements it already has.
		/// </summary>
		private void btnNewCombo_Click(object sender, System.EventArgs e)
		{
			System.Data.DataTable table;
			table=selectedProducts.GetSelectedProducts();
			try 
			{
				// Only the first selected product becomes the bundle; any others are ignored.
				int newCombo=Convert.ToInt32(table.Rows[0]["product_id"].ToString());
				string type="3";
				if(chkCombinado.Checked) type="4";
				// Type 4 marks a mixed bundle and type 3 a plain one.
				DataHelper.Update("UPDATE products set type="+type+",updated=current_timestamp where product_id="+newCombo);
				// The list is refilled so that the product just retyped appears in it and can be
				// selected on the next line.
				this.SqlHelper.ComboBox(cmbProduct,"products","product_id","name",null,"type in (3,4) and deleted<>1 AND activated=1 ","ORDER BY name");
				// Selecting the product fires the selection handler, which loads the product's
				// stored elements.
				cmbProduct.SelectedValue=newCombo;
				// Clears the picker so that the product just made a bundle isn't added to itself
				// by the next Add.
				selectedProducts.SelectAllProducts(false);
			}
			catch
			{
				MessageBox.Show("Debe Seleccionar un producto para ser agregado");
			}
		}
	}
}
