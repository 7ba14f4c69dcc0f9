/*
 * Lets a user pick a combo change entry and keep its list of interchangeable products, each with
 * an optional extra cost, stored as rows of the changes table keyed by change_product_id.
 * InitializeControls fills cmbProduct. When ProductID was set beforehand, it selects or creates
 * that product's change row, then gives dtProd its column layout. Choosing an entry in cmbProduct
 * parses changeProductID from its label and reloads dtProd from changes. btnAdd appends products
 * picked in selectedProducts to dtProd in memory, btnRemove marks rows deleted in the database at
 * once, and btnSave upserts every dtProd row under changeProductID. The handlers share dtProd and
 * changeProductID, and cmbProduct stays disabled between an add or remove and the next save.
 */
namespace Pritelor.Suite.Erp.Forms
{
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   using System.Data;
   using Pritelor.Api;
   using Pritelor.Next.Collections;
   using Pritelor.Next.Windows.Forms;
   using Pritelor.Suite.Erp.Forms.Ventas.Components;

	/// <summary>
	/// Lays out the picker on the left, the &gt;&gt; and &lt;&lt; buttons with the extra cost box
	/// between them, and the combo with its substitutes grid on the right.
	/// </summary>
	public class ComboChangeStdForm:Pritelor.Suite.Forms.SuiteForm
	{
      /// <summary>
      /// Read from the session variable storeID in InitializeControls and used only to look up the
      /// store's price list.
      /// </summary>
      int storeID = 0;
      int currentPriceListID = 12;

      /// <summary>
      /// Rows bound to dgdProducts in the column order product_id, code, name, price that btnAdd
      /// relies on; the object is replaced, not refilled, whenever a query table is loaded into it.
      /// </summary>
      DataTable dtProd = new DataTable();

      /// <summary>
      /// The change_product_id of the combo being edited; btnRemove and btnSave use it as the key
      /// in changes, and cmbProduct_SelectedIndexChanged overwrites it from the combo label.
      /// </summary>
      int changeProductID = 0;
      /// <summary>
      /// Product whose change row InitializeControls selects or creates; 0 means none.
      /// </summary>
      int productID = 0;

      private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
      /// <summary>
      /// Read-only grid over dtProd; it has to be rebound each time dtProd is replaced, because
      /// DataSource keeps the old table reference.
      /// </summary>
      private Pritelor.Next.Windows.Forms.DataGrid dgdProducts;
      private System.Windows.Forms.Label lblCut;
      private System.Windows.Forms.GroupBox groupBox3;
      private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
      private Pritelor.Suite.Erp.Forms.Ventas.Components.SalesReqProdSelect selectedProducts;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
      private System.Windows.Forms.Button btnSave;
      private System.Windows.Forms.Button btnRemove;
      private System.Windows.Forms.Button btnAdd;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
      private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
      private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
      /// <summary>
      /// The value is c.change_id and the text is change_product_id - name; the handlers treat the
      /// value -1 as no selection.
      /// </summary>
      private Pritelor.Next.Windows.Forms.ComboBox cmbProduct;
      private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
      private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
      private System.Windows.Forms.Label lblProduct;
      private System.Windows.Forms.Label lblProductCombo;
      private System.Windows.Forms.Label lblExtraCost;
      /// <summary>
      /// Read as a decimal by btnAdd and set back to 0 after each row it adds.
      /// </summary>
      private System.Windows.Forms.TextBox txtExtraCost;
      private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;

      public ComboChangeStdForm()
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
            if( components != null )
               components.Dispose();
         }
         base.Dispose( disposing );
      }

      #region Web Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboChangeStdForm));
         Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
         Pritelor.Api.Database.SqlHelper sqlHelper2 = new Pritelor.Api.Database.SqlHelper();
         this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
         this.dgdProducts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
         this.lblProduct = new System.Windows.Forms.Label();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.lblProductCombo = new System.Windows.Forms.Label();
         this.btnSave = new System.Windows.Forms.Button();
         this.btnRemove = new System.Windows.Forms.Button();
         this.btnAdd = new System.Windows.Forms.Button();
         this.txtExtraCost = new System.Windows.Forms.TextBox();
         this.lblExtraCost = new System.Windows.Forms.Label();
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
         this.dgdProducts.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
         this.dgdProducts.BackgroundColor = System.Drawing.Color.LightGray;
         this.dgdProducts.CaptionVisible = false;
         this.dgdProducts.ColumnHashTable = null;
         dataHelper1.BxsqlDocument = null;
         dataHelper1.BxsqlFile = null;
         dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
         dataHelper1.ConnectionUrl = null;
         dataHelper1.Description = null;
         dataHelper1.QueryCommand = "";
         dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
         dataHelper1.Status = Pritelor.Api.Database.Status.Open;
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
         this.lblCut.Size = new System.Drawing.Size(132, 13);
         this.lblCut.TabIndex = 84;
         this.lblCut.Text = "Productos Intercambiables";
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
         dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
         dataHelper2.ConnectionUrl = null;
         dataHelper2.Description = null;
         dataHelper2.QueryCommand = "";
         dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
         dataHelper2.Status = Pritelor.Api.Database.Status.Open;
         this.selectedProducts.DataHelper = dataHelper2;
         this.selectedProducts.Location = new System.Drawing.Point(8, 33);
         this.selectedProducts.Name = "selectedProducts";
         this.selectedProducts.Size = new System.Drawing.Size(399, 472);
         sqlHelper2.DataHelper = dataHelper2;
         this.selectedProducts.SqlHelper = sqlHelper2;
         this.selectedProducts.TabIndex = 86;
         // 
         // cmbProduct
         // 
         this.cmbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cmbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cmbProduct.DropDownWidth = 220;
         this.cmbProduct.Location = new System.Drawing.Point(536, 75);
         this.cmbProduct.MaxDropDownItems = 25;
         this.cmbProduct.Name = "cmbProduct";
         this.cmbProduct.Size = new System.Drawing.Size(208, 21);
         this.cmbProduct.TabIndex = 121;
         this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
         // 
         // lblProduct
         // 
         this.lblProduct.AutoSize = true;
         this.lblProduct.Location = new System.Drawing.Point(464, 51);
         this.lblProduct.Name = "lblProduct";
         this.lblProduct.Size = new System.Drawing.Size(50, 13);
         this.lblProduct.TabIndex = 122;
         this.lblProduct.Text = "Producto";
         this.lblProduct.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
         // lblProductCombo
         // 
         this.lblProductCombo.AutoSize = true;
         this.lblProductCombo.Location = new System.Drawing.Point(480, 78);
         this.lblProductCombo.Name = "lblProductCombo";
         this.lblProductCombo.Size = new System.Drawing.Size(50, 13);
         this.lblProductCombo.TabIndex = 124;
         this.lblProductCombo.Text = "Producto";
         this.lblProductCombo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // btnSave
         // 
         this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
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
         // txtExtraCost
         // 
         this.txtExtraCost.Location = new System.Drawing.Point(413, 271);
         this.txtExtraCost.Name = "txtExtraCost";
         this.txtExtraCost.Size = new System.Drawing.Size(37, 20);
         this.txtExtraCost.TabIndex = 128;
         this.txtExtraCost.Text = "0";
         this.txtExtraCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // lblExtraCost
         // 
         this.lblExtraCost.AutoSize = true;
         this.lblExtraCost.Location = new System.Drawing.Point(401, 248);
         this.lblExtraCost.Name = "lblExtraCost";
         this.lblExtraCost.Size = new System.Drawing.Size(61, 13);
         this.lblExtraCost.TabIndex = 129;
         this.lblExtraCost.Text = "Costo Extra";
         this.lblExtraCost.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // ComboChangeStdForm
         // 
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.ClientSize = new System.Drawing.Size(792, 510);
         this.Controls.Add(this.lblExtraCost);
         this.Controls.Add(this.txtExtraCost);
         this.Controls.Add(this.btnRemove);
         this.Controls.Add(this.btnAdd);
         this.Controls.Add(this.btnSave);
         this.Controls.Add(this.lblProductCombo);
         this.Controls.Add(this.lblProduct);
         this.Controls.Add(this.groupBox1);
         this.Controls.Add(this.cmbProduct);
         this.Controls.Add(this.selectedProducts);
         this.Controls.Add(this.lblCut);
         this.Controls.Add(this.groupBox3);
         this.Controls.Add(this.dgdProducts);
         this.Name = "ComboChangeStdForm";
         this.Text = "Productos Intercambiables";
         ((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion

      /// <summary>
      /// Only read by InitializeControls, so it must be set before the form initializes its
      /// controls.
      /// </summary>
      public int ProductID
      {
         get { return productID;  }
         set { productID = value; }
      }

      /// <summary>
      /// A value set here is overwritten by the next combo selection that passes the checks in
      /// cmbProduct_SelectedIndexChanged.
      /// </summary>
      public int ChangeProductID
      {
         get { return changeProductID; }
         set { changeProductID = value; }
      }

      /// <summary>
      /// Prepares the form after the base setup: store lookup, cmbProduct contents and selection,
      /// and an empty dtProd with its grid columns.
      /// </summary>
      protected override void InitializeControls()
      {
         base.InitializeControls ();

         // Replaces the designer helpers, whose ConnectionUrl is null, with the form's own before
         // the picker loads its combo boxes.
         selectedProducts.DataHelper = DataHelper;
         selectedProducts.SqlHelper  = SqlHelper;

         selectedProducts.LoadComboBoxes();

         try
         {
            // If either lookup fails the error is ignored: storeID stays 0 and the price list
            // stays 12.
            storeID = Convert.ToInt32( AppSession.EnvVariables["storeID"] );
            // storeID is concatenated into the SQL; with the default 0 the query looks up store 0.
            currentPriceListID = Convert.ToInt32( DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= "+storeID));  
         }
         catch
         {

         }

         // A nonzero ProductID must be set before the form initializes; it opens the combo for
         // that product instead of an empty list.
         if(productID != 0)
         {
            // Fills the combo from active, non-deleted change rows joined to their products,
            // ordered by change_product_id then change_id; cmbProduct_SelectedIndexChanged parses
            // this label format.
            SqlHelper.ComboBox( cmbProduct, "changes c, products p","c.change_id", "change_product_id  || CAST(' - ' AS VARCHAR) ||  name as name", null, "p.product_id=c.product_id AND c.deleted<>'1' AND c.activated='1' ","ORDER BY change_product_id,change_id"  );

            // A product with no live row in changes gets one created below, so every product
            // opened here ends up selectable in the combo.
            DataHelper.Query("select change_id from changes where product_id="+productID+" and deleted<>'1'");
            // With several live rows for the product, the first one returned is selected.
            if(DataHelper.Next()) 
            {
               cmbProduct.SelectedValue = Convert.ToInt32(DataHelper.FieldValue("change_id").ToString());
            }
            else 
            {
               // Creates a change row for the product with extra cost 0, activated and not
               // deleted, recording AppSession.UserId as both creator and updater.
               DataHelper.Update("INSERT INTO changes (change_id,product_id,change_product_id,extra_cost,activated,updated_by,created_by,updated,created,deleted) "
                                + " VALUES ( nextval('sq_changes')," + productID.ToString() + ",nextval('sq_change_products'),0,1," + AppSession.UserId + ","+ AppSession.UserId + ",current_timestamp,current_timestamp,0)" );

               // Reloads the combo after the insert so the new row appears; the new row uses the
               // next value of sq_change_products as its change_product_id.
               SqlHelper.ComboBox( cmbProduct, "changes c, products p","c.change_id", "change_product_id  || CAST(' - ' AS VARCHAR) ||  name as name", null, "p.product_id=c.product_id AND c.deleted<>'1' AND c.activated='1' ","ORDER BY change_product_id,change_id"  );

               // This lookup omits the deleted filter, so the first row for the product is
               // selected whatever its deleted flag.
               DataHelper.Query("select change_id from changes where product_id="+productID);
               if(DataHelper.Next()) 
               {
                  cmbProduct.SelectedValue = Convert.ToInt32(DataHelper.FieldValue("change_id").ToString());
               }
            }   
         }
         else 
            SqlHelper.ComboBox( cmbProduct, "changes c, products p","c.change_id", "change_product_id  || CAST(' - ' AS VARCHAR) ||  name as name", null, "p.product_id=c.product_id AND c.deleted<>'1' AND c.activated='1' ","ORDER BY change_product_id,change_id"  );

         // dtProd has no columns while the initial empty table has not been replaced, for example
         // when the selected combo had no substitutes; an already loaded table is kept.
         if( productID == 0 || dtProd.Columns.Count == 0 )
         {
      
            // Runs a one-row dummy query only to get a table with the product_id, code, name and
            // price columns; the rows are cleared once the grid has taken the column layout.
            DataHelper.Query("select 1 as product_id, '' as code, '' as name, 0.0 as price ");
            // If the query returns no row, dtProd stays the columnless table and the grid is bound
            // to it as is.
            if(DataHelper.Next()) dtProd = DataHelper.DataTable;

            // Each entry pairs a dtProd column with the caption and size that the grid applies in
            // SetColumnNames and SetColumnSizes.
            Hashtable ht = new Hashtable();
            ht.Add("product_id", "ID", "30");
            ht.Add("code", "Codigo", "50");
            ht.Add("name", "Descripcion", "150");
            ht.Add("price", "Precio", "40");

            dgdProducts.DataSource = dtProd;
            dgdProducts.ColumnHashTable = ht;
            dgdProducts.SetColumnNames();
            dgdProducts.SetColumnSizes();
            // Clears after binding and sizing, because the grid needs the schema before its column
            // names and sizes can be set.
            dtProd.Rows.Clear();
         }
      }

      /// <summary>
      /// Copies the products picked in selectedProducts into dtProd with the typed extra cost;
      /// nothing reaches the database until btnSave.
      /// </summary>
      private void btnAdd_Click(object sender, System.EventArgs e)
      {
         if( cmbProduct.SelectedValue.ToString() != "-1" )
         {
            DataTable selectedP;
            object[] newRowValues = new object[4];

            // Any exception from here to the end of the loop goes to the catch below; rows added
            // before it stay in dtProd.
            selectedP = selectedProducts.GetSelectedProducts();

            try
            { 
               // Skips any picked product already in dtProd, so pressing add twice does not
               // duplicate a substitute.
               for(int x=0; x<selectedP.Rows.Count; x++ )
               {
                  bool existe = false;

                  string pickedProductId = selectedP.Rows[x]["product_id"].ToString();
               
                  for( int y=0 ; y< dtProd.Rows.Count ; y++ )
                  {
                     if( pickedProductId == dtProd.Rows[y]["product_id"].ToString() )
                     {
                        existe = true;
                        break;
                     }
                  }

                  if( !existe )
                  {     
                     decimal precio = new decimal(0);

                     try
                     {
                        // An empty or non-numeric extra cost leaves the price at 0 instead of
                        // stopping the add.
                        precio = Convert.ToDecimal(txtExtraCost.Text);	
                     }
                     catch
                     { }	

                     // The price is written into the SELECT as a literal so it comes back as
                     // price_amt next to the product's own columns; the decimal is written in
                     // invariant form.
                     DataHelper.Query( "SELECT p.code,p.name," + precio.ToString(System.Globalization.CultureInfo.InvariantCulture) + " as price_amt,p.product_id FROM products p WHERE "
                      +" p.activated= '1' AND p.deleted='0' AND p.product_id=" + pickedProductId );
                     
                     // Only active, non-deleted products get a row; others are silently skipped.
                     if(DataHelper.Next())
                     {
                        // The order must match the dtProd columns product_id, code, name, price,
                        // because Rows.Add fills by position.
                        newRowValues[0] = DataHelper.FieldValue("product_id");
                        newRowValues[1] = DataHelper.FieldValue("code");
                        newRowValues[2] = DataHelper.FieldValue("name");
                        newRowValues[3] = DataHelper.FieldValue("price_amt");

                        dtProd.Rows.Add( newRowValues );
                        // Resets the extra cost after each added row, so when several products are
                        // picked at once only the first gets the typed cost and the rest get 0.
                        txtExtraCost.Text = "0";
                     }
                  }
               }
         
               // Unticks every product in the picker so the next add starts from an empty
               // selection.
               selectedProducts.SelectAllProducts(false);
               
               // Locks the combo while the list has unsaved changes, so changing it cannot clear
               // dtProd; saving enables it again.
               cmbProduct.Enabled = false;
            }
            catch 
            {
               MessageBox.Show("Debe Seleccionar un producto para ser agregado");
            }

 
         }
         else 
         {
            MessageBox.Show("Debe Seleccionar un Producto para asignar sus Intercambiables");
         }

      }

      /// <summary>
      /// Removes the grid's current product from dtProd and from the stored combo in the same step.
      /// </summary>
      private void btnRemove_Click(object sender, System.EventArgs e)
      {
         // Every row whose product_id matches is marked deleted in changes right away, before Save
         // is pressed.
         int removedProductId = dgdProducts.GetCurrentRowId("product_id");

         for(int x=0; x<dtProd.Rows.Count; x++ )
         {
            if( dtProd.Rows[x]["product_id"].ToString() == removedProductId.ToString() )
            {
               // Matches on the pair product_id and changeProductID, the same key btnSave uses.
               DataHelper.Update("UPDATE changes set deleted='1', updated=current_timestamp "
                  + "WHERE product_id="+dtProd.Rows[x]["product_id"].ToString()+" and change_product_id=" +
                  changeProductID.ToString() );

               dtProd.Rows[x].Delete();
               // AcceptChanges drops the deleted row from Rows at once, so the loop continues over
               // the shifted rows.
               dtProd.AcceptChanges();

               cmbProduct.Enabled = false;
            }
         }
      }

      /// <summary>
      /// Writes every dtProd row to changes under changeProductID and hides the form if all writes
      /// succeed.
      /// </summary>
      private void btnSave_Click(object sender, System.EventArgs e)
      {
         if( cmbProduct.SelectedValue.ToString() != "-1" )
         {
            bool allSaved = true;

            // Upserts by product_id and change_product_id: existing rows get their extra cost
            // updated and are undeleted, the rest are inserted.
            for( int x=0 ; x< dtProd.Rows.Count ; x++ )
            {
               DataHelper.Query("SELECT product_id from changes where product_id="+dtProd.Rows[x]["product_id"].ToString()
                                 +" and change_product_id="+changeProductID);

               if( DataHelper.Next() )
               {
                  DataHelper.Update("UPDATE changes set extra_cost=" + Convert.ToString(dtProd.Rows[x]["price"], System.Globalization.CultureInfo.InvariantCulture) 
                                 +", updated=current_timestamp,deleted = '0' WHERE product_id=" 
                                 +dtProd.Rows[x]["product_id"].ToString()+" and change_product_id="+changeProductID );

                  // DataHelper.exception holds the message No Exception after a successful call;
                  // any other message counts as a failure.
                  if( DataHelper.exception.Message != "No Exception" ) 
                     allSaved = false;
               }
               else 
               {
                  DataHelper.Update("INSERT INTO changes (change_id,product_id,change_product_id,extra_cost,activated,updated_by,created_by,updated,created,deleted) " 
                              + " VALUES ( nextval('sq_changes')," + dtProd.Rows[x]["product_id"].ToString() + "," + changeProductID.ToString() 
                              + ","+ Convert.ToString(dtProd.Rows[x]["price"], System.Globalization.CultureInfo.InvariantCulture) +",1," + AppSession.UserId + ","+ AppSession.UserId + ",current_timestamp,current_timestamp,0)" );

                  // Inserts and updates are both checked for failure.
                  if( DataHelper.exception.Message != "No Exception" ) 
                     allSaved = false;

               }
            }

            if( allSaved )
            {
               MessageBox.Show("El registro se guardó correctamente");
               this.Hide();
            }
            else 
               MessageBox.Show("Verficar, ya que hubo problemas al guardar los registros");

            // Re-enabled even after a failed save, so the combo can be changed again, which clears
            // dtProd.
            cmbProduct.Enabled = true;
         }
         else 
         {
            MessageBox.Show("Debe Seleccionar un Producto para asignar sus Productos Intercambiables");
         }
      }

      /// <summary>
      /// Loads the substitutes of the chosen combo into dtProd; the Clear at the start drops any
      /// unsaved rows.
      /// </summary>
      private void cmbProduct_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         dtProd.Rows.Clear();

         // Index 0 is skipped together with -1, so the first entry is never loaded.
         if( cmbProduct.SelectedValue.ToString() != "-1" && cmbProduct.SelectedIndex.ToString() != "0")
         { 
            string productLabel = cmbProduct.Text;
            // Takes the text before the first space of "change_product_id - name" as the combo's
            // change_product_id; e.g. "37 - Combo A" gives 37. A label with no space makes IndexOf
            // return -1 and Remove throw.
            productLabel = productLabel.Remove(  productLabel.IndexOf(' '),productLabel.Length-productLabel.IndexOf(' ')  );
            // A non-numeric prefix makes Convert.ToInt32 throw.
            changeProductID = Convert.ToInt32(productLabel);

            // extra_cost is aliased as price so the table has the same column names as dtProd's
            // initial layout.
            DataHelper.Query( "select a.product_id,p.code,p.name,extra_cost as price from changes a, products p where " +
               "a.product_id=p.product_id and a.deleted<>'1' and p.deleted<>'1' and a.change_product_id="+changeProductID.ToString()+" " );

            // With no substitutes, dtProd keeps the earlier table, now empty because it was
            // cleared above.
            if(DataHelper.Next()) 
            {
               // Replaces dtProd with the query's table, so later adds and removes act on that
               // table.
               dtProd = DataHelper.DataTable;

               // Uses the same captions and sizes as in InitializeControls, set again because the
               // grid is bound to a new table.
               Hashtable ht = new Hashtable();
               ht.Add("product_id", "ID", "30");
               ht.Add("code", "Codigo", "50");
               ht.Add("name", "Descripcion", "150");
               ht.Add("price", "Precio", "40");

               dgdProducts.DataSource = dtProd;
               dgdProducts.ColumnHashTable = ht;
               dgdProducts.SetColumnNames();
               dgdProducts.SetColumnSizes();
            }
         }
      }
      
	}
}
