/*
 * Lets the user search products by code and name within the current store's price list, and hands
 * the chosen row back to the calling form. InitializeControls reads the store, point-of-sale and
 * warehouse ids from the session environment, resets the parent's Variables and looks up the
 * store's price list. Each Search click turns the two boxes into a parameter table, runs it
 * through a POSWaiter and binds the grid to the results or to an empty table. Accept writes the
 * current row into the parent's Variables and Cancel restores the empty state; both then dispose
 * the form.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Modal picker that returns the chosen product to the calling form through
	/// ParentForm.Variables, using the current store's price list to search.
	/// </summary>
	public class ActiveAccProductSelect : SuiteForm
	{
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.GroupBox groupBox1;
		private Pritelor.Next.Windows.Forms.DataGrid dgdSearchResults;
		private System.Windows.Forms.Button btnSearchProdAccept;
		private System.Windows.Forms.Button btnSearchProdCancel;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.Button btnSearchProduct;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Numeric mask for the code box; the name box below uses an alpha mask, and both allow
		/// blank so an empty box means no filter.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSearchProdId;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSearchProdName;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.Label lblProducts;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private System.Windows.Forms.Label lblSearch;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private Pritelor.Suite.Core.General.POSWaiter posWaiter;
		private int storeID = 0;
		private int posID = 0; 
		private int wrhsID = 0;
		private int currentPriceListID = 12;
		private String storeName = "";
		private String posName = "";
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		/// <summary>
		/// Rebuilt from scratch on every search, so criteria from an earlier search never carry
		/// over.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable posParams;

		/// <summary>
		/// Only builds the controls; session ids and the price list are loaded later, in
		/// InitializeControls.
		/// </summary>
		public ActiveAccProductSelect()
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
			// Only managed components are released, and only on the explicit dispose path; the
			// base class then finishes the teardown.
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
			this.lblProducts = new System.Windows.Forms.Label();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dgdSearchResults = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnSearchProdAccept = new System.Windows.Forms.Button();
			this.btnSearchProdCancel = new System.Windows.Forms.Button();
			this.lblSearch = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.lblCode = new System.Windows.Forms.Label();
			this.btnSearchProduct = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.mskTxtSearchProdId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSearchProdName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			((System.ComponentModel.ISupportInitialize)(this.dgdSearchResults)).BeginInit();
			this.SuspendLayout();
			// 
			// lblProducts
			// 
			this.lblProducts.Location = new System.Drawing.Point(8, 80);
			this.lblProducts.Name = "lblProducts";
			this.lblProducts.Size = new System.Drawing.Size(80, 23);
			this.lblProducts.TabIndex = 3;
			this.lblProducts.Text = "Producto:";
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle16.MappingName = "";
			// 
			// dgdSearchResults
			// 
			this.dgdSearchResults.AllowExport = true;
			this.dgdSearchResults.AllowImport = false;
			this.dgdSearchResults.AllowNewRow = true;
			this.dgdSearchResults.AllowPrint = false;
			this.dgdSearchResults.AllowSorting = false;
			this.dgdSearchResults.BackgroundColor = System.Drawing.Color.White;
			this.dgdSearchResults.CaptionVisible = false;
			this.dgdSearchResults.ColumnHashTable = null;
			this.dgdSearchResults.DataMember = "";
			this.dgdSearchResults.DefaultName = null;
			this.dgdSearchResults.DeleteCommand = null;
			this.dgdSearchResults.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdSearchResults.InsertCommand = null;
			this.dgdSearchResults.KeyColumnIndex = 0;
			this.dgdSearchResults.Location = new System.Drawing.Point(8, 96);
			this.dgdSearchResults.Name = "dgdSearchResults";
			this.dgdSearchResults.PrintTemplate = null;
			this.dgdSearchResults.ReadOnly = true;
			this.dgdSearchResults.SingleSelect = true;
			this.dgdSearchResults.Size = new System.Drawing.Size(427, 304);
			this.dgdSearchResults.SqlCommand = null;
			this.dgdSearchResults.TabIndex = 3;
			this.dgdSearchResults.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle16,
            this.dataGridTableStyle15,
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
			this.dgdSearchResults.TabStop = false;
			this.dgdSearchResults.UpdateCommand = null;
			this.dgdSearchResults.UseCheckBoxColumn = false;
			this.dgdSearchResults.VoidEdit = false;
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle15.MappingName = "";
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle14.MappingName = "";
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle13.MappingName = "";
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle12.MappingName = "";
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle11.MappingName = "";
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle10.MappingName = "";
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.MappingName = "";
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle8.MappingName = "";
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.MappingName = "";
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdSearchResults;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(424, 8);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			// 
			// btnSearchProdAccept
			// 
			this.btnSearchProdAccept.Location = new System.Drawing.Point(280, 408);
			this.btnSearchProdAccept.Name = "btnSearchProdAccept";
			this.btnSearchProdAccept.TabIndex = 4;
			this.btnSearchProdAccept.Text = "Aceptar";
			this.btnSearchProdAccept.Click += new System.EventHandler(this.btnSearchProdAccept_Click);
			// 
			// btnSearchProdCancel
			// 
			this.btnSearchProdCancel.Location = new System.Drawing.Point(360, 408);
			this.btnSearchProdCancel.Name = "btnSearchProdCancel";
			this.btnSearchProdCancel.TabIndex = 5;
			this.btnSearchProdCancel.Text = "Cancelar";
			this.btnSearchProdCancel.Click += new System.EventHandler(this.btnSearchProdCancel_Click);
			// 
			// lblSearch
			// 
			this.lblSearch.Location = new System.Drawing.Point(8, 8);
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Size = new System.Drawing.Size(80, 23);
			this.lblSearch.TabIndex = 3;
			this.lblSearch.Text = "Búsqueda:";
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(16, 48);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(72, 23);
			this.lblName.TabIndex = 11;
			this.lblName.Text = "Nombre:";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCode
			// 
			this.lblCode.Location = new System.Drawing.Point(16, 24);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(72, 23);
			this.lblCode.TabIndex = 10;
			this.lblCode.Text = "Código:";
			this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSearchProduct
			// 
			this.btnSearchProduct.Location = new System.Drawing.Point(352, 48);
			this.btnSearchProduct.Name = "btnSearchProduct";
			this.btnSearchProduct.TabIndex = 2;
			this.btnSearchProduct.Text = "Buscar";
			this.btnSearchProduct.Click += new System.EventHandler(this.btnSearchProduct_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 80);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(424, 8);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			// 
			// mskTxtSearchProdId
			// 
			this.mskTxtSearchProdId.AllowBlank = true;
			this.mskTxtSearchProdId.AllowQuotes = false;
			this.mskTxtSearchProdId.ExpErrorMessage = "";
			this.mskTxtSearchProdId.Expression = "";
			this.mskTxtSearchProdId.ForceValidation = false;
			this.mskTxtSearchProdId.Location = new System.Drawing.Point(104, 25);
			this.mskTxtSearchProdId.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtSearchProdId.Max = 1.7976931348623157E+308;
			this.mskTxtSearchProdId.Min = 0;
			this.mskTxtSearchProdId.Name = "mskTxtSearchProdId";
			this.mskTxtSearchProdId.RangeValidator = false;
			this.mskTxtSearchProdId.Size = new System.Drawing.Size(216, 23);
			this.mskTxtSearchProdId.TabIndex = 0;
			this.mskTxtSearchProdId.Text = "";
			// 
			// mskTxtSearchProdName
			// 
			this.mskTxtSearchProdName.AllowBlank = true;
			this.mskTxtSearchProdName.AllowQuotes = false;
			this.mskTxtSearchProdName.ExpErrorMessage = "";
			this.mskTxtSearchProdName.Expression = "";
			this.mskTxtSearchProdName.ForceValidation = false;
			this.mskTxtSearchProdName.Location = new System.Drawing.Point(104, 49);
			this.mskTxtSearchProdName.Masked = Pritelor.Next.Windows.Forms.Mask.Alpha;
			this.mskTxtSearchProdName.Max = 1.7976931348623157E+308;
			this.mskTxtSearchProdName.Min = 0;
			this.mskTxtSearchProdName.Name = "mskTxtSearchProdName";
			this.mskTxtSearchProdName.RangeValidator = false;
			this.mskTxtSearchProdName.Size = new System.Drawing.Size(216, 23);
			this.mskTxtSearchProdName.TabIndex = 1;
			this.mskTxtSearchProdName.Text = "";
			// 
			// ActiveAccProductSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.ClientSize = new System.Drawing.Size(440, 437);
			this.ControlBox = false;
			this.Controls.Add(this.mskTxtSearchProdName);
			this.Controls.Add(this.mskTxtSearchProdId);
			this.Controls.Add(this.lblSearch);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblCode);
			this.Controls.Add(this.btnSearchProduct);
			this.Controls.Add(this.btnSearchProdCancel);
			this.Controls.Add(this.btnSearchProdAccept);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.dgdSearchResults);
			this.Controls.Add(this.lblProducts);
			this.Controls.Add(this.groupBox2);
			this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ActiveAccProductSelect";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Selección de Producto";
			((System.ComponentModel.ISupportInitialize)(this.dgdSearchResults)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region InitializeControls
		/// <summary>
		/// The base setup runs first so that AppSession, DataHelper and ParentForm are ready before
		/// InitializeVariables reads them.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls ();			
			InitializeVariables();
		}

		/// <summary>
		/// Called from InitializeControls after the base setup, so AppSession, DataHelper and
		/// ParentForm are already set here.
		/// </summary>
		public void InitializeVariables()
		{
			try
			{
				// Convert.ToInt32 turns a missing (null) variable into 0, so an absent key gives
				// id 0 rather than an exception.
				storeID = Convert.ToInt32(base.AppSession.EnvVariables["storeID"]);
				posID = Convert.ToInt32(base.AppSession.EnvVariables["posID"]);
				wrhsID = Convert.ToInt32(base.AppSession.EnvVariables["whrsID"]);

			}
			catch(System.Exception exception)
			{
				exception.ToString();
				// Execution goes on after the message, so any id not read yet keeps its value of
				// 0.
				MessageBox.Show("No se pudo accesar las variables de ambiente. \n Favor de abrir nuevamente la forma para evitar futuros problemas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			
			}
			
			// The parent's Variables are reset to "nothing picked" (empty name, errorFlag true)
			// before any choice, so closing the form by any path other than Accept reads as a
			// cancel.
			base.ParentForm.Variables = new System.Collections.Hashtable();
			base.ParentForm.Variables.Add("name", "");
			base.ParentForm.Variables.Add("errorFlag", true);


			// Any failure here is swallowed, and currentPriceListID then keeps its starting value
			// of 12.
			try
			{
				// Convert.ToInt32 throws on a database null, which lands in the catch below with
				// the price list left at its fallback.
				currentPriceListID = Convert.ToInt32(
					base.DataHelper.QueryScalar("SELECT price_list_id from stores where store_id= " + storeID));			
				// Runs only if the price-list lookup succeeded; a failure at any step skips the
				// lookups after it.
				storeName = (base.DataHelper.QueryScalar(
					"Select name from stores where store_id=" + storeID)).ToString();
				posName = (base.DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID)).ToString();
			}
			catch(System.Exception exception)
			{
				exception.ToString();
				
			}
		}

		private void SearchProducts()
		{
			// A new waiter is made for each search and given this form's DataHelper. The grid
			// below reads the results back through base.DataHelper.
			posWaiter = new POSWaiter();
			posWaiter.DataHelper = this.DataHelper;
			posParams = new Pritelor.Next.Collections.Hashtable();
			posParams.Add("@price_list_id@", currentPriceListID, "False");
			posParams.Add("@store_id@", storeID, "False");
			// An empty box adds no filter, so searching with both boxes empty filters only by
			// price list and store.
			if (this.mskTxtSearchProdId.Text != "")
			{
				// The value is passed as a ready SQL expression, not as plain text. Single quotes
				// are doubled so the text stays inside the literal, and the % wildcards make this
				// a substring match; for example O'Neil becomes UPPER('%O''Neil%').
				posParams.Add("@code@", ("UPPER('%" + this.mskTxtSearchProdId.Text.Replace("'", "''") + "%')"), "False");
			}
			if (this.mskTxtSearchProdName.Text != "")
			{
				posParams.Add("@name@", ("UPPER('%" + this.mskTxtSearchProdName.Text.Replace("'", "''") + "%')"), "False");
			}
			// A false result is treated the same as zero rows.
			if (posWaiter.SearchProducts(posParams))
			{
				// With zero rows, or when the search fails, the grid is bound to an empty table so
				// that earlier results do not stay on screen.
				if (posWaiter.DataHelper.DataTable.Rows.Count>0)
				{
					dgdSearchResults.DataSource = base.DataHelper.DataTable;
					dgdSearchResults.ColumnHashTable = base.DataHelper.ColumnHashTable;
					dgdSearchResults.SetColumnNames();
					dgdSearchResults.SetColumnSizes();
					// Edit blocking and read-only mode are applied again on every bind that has
					// rows.
					dgdSearchResults.VoidEdit = true; 
					dgdSearchResults.ReadOnly = true; 
				}
				else
				{
					dgdSearchResults.DataSource = new DataTable();
				}				
			}
			else 
			{
				dgdSearchResults.DataSource = new DataTable();	
			}
		}

		#endregion
		#region Cancel button
		private void btnSearchProdCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel writes back the same "nothing picked" state that the form sets when it
			// starts.
			base.ParentForm.Variables["name"] = "";
			base.ParentForm.Variables["errorFlag"] = true;			
			// Dispose() runs the Dispose(bool) override above with disposing true, and this closes
			// the form.
			base.Dispose();
		}

		private void btnSearchProduct_Click(object sender, System.EventArgs e)
		{
			// The boxes are read inside SearchProducts, so they can only be cleared after it
			// returns.
			SearchProducts();
			// Both boxes are cleared after each search, so the next search starts from blank
			// criteria.
			this.mskTxtSearchProdId.Text = "";
			this.mskTxtSearchProdName.Text = "";
		}

		#endregion

		#region Accept button

		private void btnSearchProdAccept_Click(object sender, System.EventArgs e)
		{
			int index = -1;
			index = this.dgdSearchResults.CurrentRowIndex;
			
			// -1 means there is no current row, for example when the grid is empty.
			if (index == -1)
			{
				MessageBox.Show("Favor de seleccionar un producto de la lista.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// DataSource can be a DataView or the DataTable set in SearchProducts; both cases
				// resolve to the underlying table.
				DataView dtV = this.dgdSearchResults.DataSource as DataView;
				DataTable dt = dtV != null ? dtV.Table : (DataTable)this.dgdSearchResults.DataSource;
				// The row index is taken straight against the underlying table; sorting is
				// switched off on the grid, so its row order follows the table.
				DataRow newProductRow = dt.Rows[index];
				
				// The result table must have a "name" column. Otherwise the lookup throws before
				// any Variables are changed.
				base.ParentForm.Variables["name"] = newProductRow["name"].ToString();
				base.ParentForm.Variables["errorFlag"] = false;
				// The Hashtable indexer adds the key if it is absent, so sameProd is set even
				// though it is not created at start.
				base.ParentForm.Variables["sameProd"] = false;
				
				// Get product
				base.ParentForm.Variables.Add("newProduct", newProductRow);

				base.Dispose();
			}
		}
		#endregion
	}
}
