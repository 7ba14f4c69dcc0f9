/*
 * A modal Windows Forms dialog lists a product's positive stock in one warehouse and one
 * condition, grouped into lines, and hands the chosen line back to the caller through its
 * properties. The caller sets DataHelper and the filter properties before showing the form. Load
 * runs Search, which builds one SQL statement from those properties and binds the grid to
 * DataHelper.DataTable. OK or a double-click runs LineSelected, which reads the current row of
 * that same table back into the fields and sets DialogResult. Cancel only sets DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Api;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Acts as both filter input and result output: the string properties narrow the query before
	/// Load, and several of them are overwritten with the chosen row after OK.
	/// </summary>
	public class StockReviewForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label lblAdmnProductDetail;
        private Pritelor.Next.Windows.Forms.DataGrid dgdAdmnProductDetail;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shared by Search and LineSelected; LineSelected reads rows from the DataTable this
		/// helper holds after Search's last query, so no other query may run on it in between.
		/// </summary>
		private Pritelor.Api.Database.DataHelper dataHelper;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		/// <summary>
		/// Must be assigned before the form loads, because Load calls Search, which calls Query on
		/// this helper with no null check.
		/// </summary>
		public Pritelor.Api.Database.DataHelper DataHelper
		{
			set{ dataHelper = value; }
			get{ return dataHelper; }
		}

		/// <summary>
		/// ProductID, WrhsID and ConditionID are always part of the WHERE clause; an empty value is
		/// still compared literally rather than skipped.
		/// </summary>
		private string productID = "";
		public string ProductID
		{
			set{ productID = value; }
			get{ return productID; }
		}

		private string wrhsID = "";
		public string WrhsID
		{
			set{ wrhsID = value; }
			get{ return wrhsID; }
		}

		/// <summary>
		/// Only used to build the heading text; the query filters by WrhsID.
		/// </summary>
		private string wrhsName = "";
		public string WrhsName
		{
			set{ wrhsName = value; }
			get{ return wrhsName; }
		}

		private string conditionID = "";
		public string ConditionID
		{
			set{ conditionID = value; }
			get{ return conditionID; }
		}

		/// <summary>
		/// LocationID, ProdStatusID, SerialNumber, ExpirationDate, UnitaryCost, CurrencyID and
		/// BoxCode are optional filters: an empty string adds no condition in Search.
		/// </summary>
		private string locationID = "";
		public string LocationID
		{
			set{ locationID = value; }
			get{ return locationID; }
		}

		private string prodStatusID = "";
		public string ProdStatusID
		{
			set{ prodStatusID = value; }
			get{ return prodStatusID; }
		}

		private string serialNumber = "";
		public string SerialNumber
		{
			set{ serialNumber = value; }
			get{ return serialNumber; }
		}

		private string expirationDate = "";
		public string ExpirationDate
		{
			set{ expirationDate = value; }
			get{ return expirationDate; }
		}

		private string boxCode = "";
		public string BoxCode
		{
			set{ boxCode = value; }
			get{ return boxCode; }
		}

		private string unitaryCost = "";
		public string UnitaryCost
		{
			set{ unitaryCost = value; }
			get{ return unitaryCost; }
		}

		private string currencyID = "";
		public string CurrencyID
		{
			set{ currencyID = value; }
			get{ return currencyID; }
		}

        /// <summary>
        /// Output only: set from the quantity column of the chosen row in LineSelected.
        /// </summary>
        private string qtyAvailable = "";
        public string QtyAvailable
        {
            set { qtyAvailable = value; }
            get { return qtyAvailable; }
        }

        private string invoiceCode = "";
        public string InvoiceCode
        {
            set { invoiceCode = value; }
            get { return invoiceCode; }
        }

        private string importDocCode = "";
        public string ImportDocCode
        {
            set { importDocCode = value; }
            get { return importDocCode; }
        }

        private string importDutyCode = "";
        public string ImportDutyCode
        {
            set { importDutyCode = value; }
            get { return importDutyCode; }
        }

        /// <summary>
        /// Only used to build the heading text; the query filters by ConditionID.
        /// </summary>
        private string conditionName = "";
        public string ConditionName
        {
            set { conditionName = value; }
            get { return conditionName; }
        }

        /// <summary>
        /// When true and a base price exists, the grid shows that price in place of each line's
        /// cost.
        /// </summary>
        public bool outcustomer = false;

		public StockReviewForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Doubles each single quote so a value stays inside its SQL string literal, e.g. a'b
        /// becomes a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs once from Load and rebinds the grid to DataHelper.DataTable, which LineSelected
        /// later reads.
        /// </summary>
        private void Search()
        {
            string strWhere;
            string strQuery;
            string strSql;
            double money;

            lblAdmnProductDetail.Text = "Las Existencias del Producto con el ID '" + this.ProductID + "' en el Almacen '" + this.WrhsName + "' para el subinventario '" + this.ConditionName + "' son las siguientes:"; 
            strWhere = ""; 
            strQuery = "";
            money = 0;
            // Looks up the product's price in the price list whose id is stored in the
            // base_price_inventory system variable; if no row comes back, money stays 0 and costs
            // are shown.
            DataHelper.Query("select price_amt from price_lists pl INNER JOIN system_variables sv ON sv.value::int=pl.price_list_id and sv.name='base_price_inventory'  where product_id='" + EscapeSql(this.ProductID) + "' ");
            if(DataHelper.Next())
            {
                money = System.Convert.ToDouble(DataHelper.FieldValue("price_amt"));
            }

            // Each optional filter appends its own clause starting with " AND", so the clauses can
            // be combined in any mix after the fixed conditions.
            if (this.locationID != "")
            {
                strWhere = strWhere + " AND a.loctn_id = '" + EscapeSql(locationID) + "'";
            }

            if (this.prodStatusID != "")
            {
                strWhere = strWhere + " AND a.prod_status_id = '" + EscapeSql(prodStatusID) + "'";
            }

            // The serial filter goes through the LEFT JOIN to serial_numbers and also adds
            // serial_id to the select list and GROUP BY, so lines split per serial.
            if (this.serialNumber != "")
            {
                strQuery = ",a.serial_id ";
                strWhere = strWhere + " AND a.serial_id = f.serial_id AND f.serial_number = '" + EscapeSql(serialNumber) + "'";
            }

            if (this.expirationDate != "")
            {
                strWhere = strWhere + " AND a.expiration_date = '" + EscapeSql(expirationDate) + "'";
            }

            if (this.unitaryCost != "")
            {
                strWhere = strWhere + " AND a.unitary_cost = '" + EscapeSql(unitaryCost) + "'";
            }

            if (this.currencyID != "")
            {
                strWhere = strWhere + " AND a.currency_id = '" + EscapeSql(currencyID) + "'";
            }

            if (this.boxCode != "")
            {
                strWhere = strWhere + " AND a.box_code = '" + EscapeSql(boxCode) + "'";
            }

            // Quantity is summed over stock lines that share every grouped column, so one grid row
            // is one distinct mix of location, status, cost, currency, expiration and box.
            strSql = "SELECT a.condition_id,a.prod_status_id,a.loctn_id,a.currency_id, ";
			strSql += "SUM(a.quantity) AS quantity,a.product_id,b.code AS product_code,b.name AS product_name, ";
			// With a price of 12.5 and outcustomer true, the select gets the literal 12.5 as
			// unitary_cost; the invariant culture keeps a dot as the decimal separator whatever
			// the locale. Grouping still uses a.unitary_cost, so lines with different costs stay
			// separate rows that all show the same price.
			if((money != 0)&&(this.outcustomer))
				strSql+=money.ToString(System.Globalization.CultureInfo.InvariantCulture)+" as unitary_cost,c.code AS currency_code,d.code as loctn_code,e.name AS product_status, ";
			else
				strSql+="a.unitary_cost,c.code AS currency_code,d.code as loctn_code,e.name AS product_status, ";
            strSql += "a.expiration_date,a.box_code " + strQuery;
			strSql += "FROM stock_lines a ";
			strSql += "INNER JOIN products b ON (a.product_id = b.product_id AND b.deleted <> '1' and b.activated = '1') ";
			strSql += "INNER JOIN currency c ON (a.currency_id = c.currency_id AND c.deleted <> '1' and c.activated = '1') ";
			strSql += "INNER JOIN wrhs_locations d ON (a.loctn_id = d.wrhs_loctn_id AND d.deleted <> '1') ";
			strSql += "INNER JOIN product_status e ON (a.prod_status_id = e.prod_status_id AND e.deleted <> '1' and e.activated = '1') ";
			strSql += "LEFT JOIN serial_numbers f ON (a.serial_id = f.serial_id AND f.deleted <> '1')";
            // Only lines with positive quantity in the given condition, warehouse and product are
            // returned; the optional clauses follow.
            strSql += "WHERE a.condition_id = '" + EscapeSql(ConditionID) + "' AND a.wrhs_id = '" + EscapeSql(WrhsID) + "' AND ";
            strSql += "a.product_id = '" + EscapeSql(ProductID) + "' AND a.quantity > 0 " + strWhere;
            strSql += "GROUP BY a.condition_id,a.prod_status_id,a.loctn_id,a.product_id,b.code, ";
            strSql += "b.name,a.unitary_cost,a.currency_id,c.code,d.code,e.name,a.expiration_date,a.box_code";
            // Matches the serial_id added to the select list, which a grouped query needs.
            if (strQuery != "")
                strSql += ",a.serial_id";
            
			DataHelper.Query(strSql);
			dgdAdmnProductDetail.DataSource = DataHelper.DataTable;

			// Sizes and headings are set by column name after binding; the heading of unitary_cost
			// follows the same price test used in the query.
			dgdAdmnProductDetail.SetColumnSize("quantity", 60); 
			dgdAdmnProductDetail.SetColumnName("quantity", "Cantidad");

			this.dgdAdmnProductDetail.SetColumnSize("product_id", 65);
			this.dgdAdmnProductDetail.SetColumnName("product_id", "Id Producto");

			this.dgdAdmnProductDetail.SetColumnSize("product_code", 90);
			this.dgdAdmnProductDetail.SetColumnName("product_code", "Cod. Producto");

			this.dgdAdmnProductDetail.SetColumnSize("product_name", 200);
			this.dgdAdmnProductDetail.SetColumnName("product_name", "Producto");
            
			this.dgdAdmnProductDetail.SetColumnSize("product_condition", 80);
			this.dgdAdmnProductDetail.SetColumnName("product_condition", "Subinventario");

			this.dgdAdmnProductDetail.SetColumnSize("product_status", 65);
			this.dgdAdmnProductDetail.SetColumnName("product_status", "Estatus");

			this.dgdAdmnProductDetail.SetColumnSize("currency_code", 50);
			this.dgdAdmnProductDetail.SetColumnName("currency_code", "Moneda");

			this.dgdAdmnProductDetail.SetColumnSize("box_code", 100);
			this.dgdAdmnProductDetail.SetColumnName("box_code", "Cod.de Caja"); 

			this.dgdAdmnProductDetail.SetColumnSize("loctn_code", 70);
			this.dgdAdmnProductDetail.SetColumnName("loctn_code", "Localización");

			this.dgdAdmnProductDetail.SetColumnSize("expiration_date", 100);
			this.dgdAdmnProductDetail.SetColumnName("expiration_date", "Caducidad");
			
			this.dgdAdmnProductDetail.SetColumnSize("unitary_cost", 75);
			if((money != 0)&& (this.outcustomer))
				this.dgdAdmnProductDetail.SetColumnName("unitary_cost", "Precio Unitario");
			else
				this.dgdAdmnProductDetail.SetColumnName("unitary_cost", "Costo Unitario");
            
			// The id columns stay in the DataTable, where LineSelected reads them, but are taken
			// out of the first table style so the grid does not show them; each removal is guarded
			// by Contains, since serial_id only exists when filtering by serial.
			if (this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Contains("condition_id"))
			{
				this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Remove(this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles["condition_id"]);
            }

            if (this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Contains("prod_status_id"))
            {
                this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Remove(this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles["prod_status_id"]);
            }

            if (this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Contains("loctn_id"))
            {
                this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Remove(this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles["loctn_id"]);
            }

            if (this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Contains("currency_id"))
            {
                this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Remove(this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles["currency_id"]);
            }

            if (this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Contains("invoice_code"))
            {
                this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Remove(this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles["invoice_code"]);
            }

            if (this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Contains("import_doc_code"))
            {
                this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Remove(this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles["import_doc_code"]);
            }

            if (this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Contains("import_duty_code"))
            {
                this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Remove(this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles["import_duty_code"]);
            }

			if (this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Contains("serial_id"))
            {
				this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles.Remove(this.dgdAdmnProductDetail.TableStyles[0].GridColumnStyles["serial_id"]);
			}
			// Leaves focus on OK so Enter accepts the current row.
			btnOK.Focus();
		}

		/// <summary>
		/// Copies the current grid row into the fields that back the public properties and closes
		/// the dialog with OK; an empty result closes it with Cancel.
		/// </summary>
		private void LineSelected()
		{
			if(DataHelper.DataTable.Rows.Count>0)
			{
				// The grid's current row index is used directly as an index into the DataTable, so
				// this relies on the grid showing rows in table order; sorting is turned off on
				// the grid.
				int iSelectedRow = dgdAdmnProductDetail.CurrentRowIndex;

				prodStatusID = DataHelper.DataTable.Rows[iSelectedRow]["prod_status_id"].ToString();
				locationID = DataHelper.DataTable.Rows[iSelectedRow]["loctn_id"].ToString();
				unitaryCost = DataHelper.DataTable.Rows[iSelectedRow]["unitary_cost"].ToString();
				currencyID = DataHelper.DataTable.Rows[iSelectedRow]["currency_id"].ToString();
				qtyAvailable = DataHelper.DataTable.Rows[iSelectedRow]["quantity"].ToString();

                // A non-null expiration is reformatted to yyyy-MM-dd, e.g. a stored date of 5
                // March 2024 becomes 2024-03-05; a DBNull gives null rather than an empty string.
                if (!(DataHelper.DataTable.Rows[iSelectedRow]["expiration_date"] is System.DBNull))
                    expirationDate = Convert.ToDateTime(DataHelper.DataTable.Rows[iSelectedRow]["expiration_date"].ToString()).ToString("yyyy-MM-dd");
				else
					expirationDate = null;

				if(!(DataHelper.DataTable.Rows[iSelectedRow]["box_code"] is System.DBNull))
					boxCode = DataHelper.DataTable.Rows[iSelectedRow]["box_code"].ToString();
				else
					boxCode = null;

				// Setting DialogResult on a modal form closes it, and the caller then reads the
				// updated properties.
				this.DialogResult = DialogResult.OK;
			}
			else
				this.DialogResult = DialogResult.Cancel;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockReviewForm));
			this.btnOK = new System.Windows.Forms.Button();
            this.lblAdmnProductDetail = new System.Windows.Forms.Label();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdAdmnProductDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductDetail)).BeginInit();
            this.SuspendLayout();
			// 
			// btnOK
			// 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(504, 344);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 116;
            this.btnOK.Text = "Aceptar";
			this.btnOK.Click += new System.EventHandler(this.btnAdmnAddLine_Click);
			// 
			// lblAdmnProductDetail
			// 
            this.lblAdmnProductDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdmnProductDetail.Location = new System.Drawing.Point(8, 0);
			this.lblAdmnProductDetail.Name = "lblAdmnProductDetail";
			this.lblAdmnProductDetail.Size = new System.Drawing.Size(576, 32);
			this.lblAdmnProductDetail.TabIndex = 115;
			this.lblAdmnProductDetail.Tag = "Datos Generales";
            this.lblAdmnProductDetail.Text = "Las Existencias del Producto con el ID \'\' en el Almacen General de Centrales, son " +
    "las siguientes:";
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgdAdmnProductDetail
			// 
			this.dgdAdmnProductDetail.AllowExport = true;
			this.dgdAdmnProductDetail.AllowImport = false;
			this.dgdAdmnProductDetail.AllowNewRow = true;
			this.dgdAdmnProductDetail.AllowPrint = false;
			this.dgdAdmnProductDetail.AllowSorting = false;
            this.dgdAdmnProductDetail.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dgdAdmnProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductDetail.CaptionVisible = false;
			this.dgdAdmnProductDetail.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Pgsql;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
			dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
			this.dgdAdmnProductDetail.DataHelper = dataHelper1;
			this.dgdAdmnProductDetail.DataMember = "";
			this.dgdAdmnProductDetail.DefaultName = null;
			this.dgdAdmnProductDetail.DeleteCommand = null;
			this.dgdAdmnProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductDetail.InsertCommand = null;
			this.dgdAdmnProductDetail.KeyColumnIndex = 0;
            this.dgdAdmnProductDetail.Location = new System.Drawing.Point(8, 40);
			this.dgdAdmnProductDetail.Name = "dgdAdmnProductDetail";
			this.dgdAdmnProductDetail.PrintTemplate = null;
			this.dgdAdmnProductDetail.ReadOnly = true;
			this.dgdAdmnProductDetail.SingleSelect = false;
            this.dgdAdmnProductDetail.Size = new System.Drawing.Size(576, 296);
			this.dgdAdmnProductDetail.SqlCommand = null;
			this.dgdAdmnProductDetail.TabIndex = 114;
			this.dgdAdmnProductDetail.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
			this.dgdAdmnProductDetail.UpdateCommand = null;
			this.dgdAdmnProductDetail.UseCheckBoxColumn = false;
			this.dgdAdmnProductDetail.VoidEdit = false;
			this.dgdAdmnProductDetail.DoubleClick += new System.EventHandler(this.dgdAdmnProductDetail_DoubleClick);
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(416, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 117;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // StockReviewForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(592, 373);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblAdmnProductDetail);
            this.Controls.Add(this.dgdAdmnProductDetail);
            this.MaximizeBox = false;
            this.Name = "StockReviewForm";
            this.Text = "Revision de Existencias";
            this.Load += new System.EventHandler(this.StockReviewForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductDetail)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

		/// <summary>
		/// The query runs on Load rather than in the constructor, so properties set after
		/// construction are in place first.
		/// </summary>
		private void StockReviewForm_Load(object sender, System.EventArgs e)
		{
			Search();
		}

		/// <summary>
		/// Closes the dialog without changing any property.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
            this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// OK and a double-click on the grid share the same selection logic.
		/// </summary>
		private void btnAdmnAddLine_Click(object sender, System.EventArgs e)
		{
			LineSelected();
		}

		private void dgdAdmnProductDetail_DoubleClick(object sender, System.EventArgs e)
		{
			LineSelected();
		}

	}
}
