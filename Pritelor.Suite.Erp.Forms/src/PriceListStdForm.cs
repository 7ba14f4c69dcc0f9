/*
 * Shows product prices from every active price list side by side in one grid and writes edited
 * prices back to the database. The search, refresh and tax-checkbox handlers all call search2.
 * search2 builds one joined subquery per list and binds the result to both the grid and tbl, so
 * grid edits mark rows of tbl as modified. The save button runs Grabar2, which reads those
 * modified rows, issues an UPDATE for each row and list pair, and then reloads. Loading and saving
 * share tbl and dtListas, so a search has to run before a save. search and grabar are a positional
 * variant of the same pivot that depends on listID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public class PriceListStdForm : TemplateForm
	{
		/// <summary>
		/// The table currently bound to the grid; each load replaces it, and the save methods read
		/// its pending changes.
		/// </summary>
		private System.Data.DataTable tbl = new System.Data.DataTable();
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Set by buttonAdd_Click and read by search, where it adds one extra price column; search
		/// and search2 both reset it to false.
		/// </summary>
		private bool addingField = false;
		/// <summary>
		/// search overwrites this with the list id of each row it reads, so afterwards it holds the
		/// id from the last row.
		/// </summary>
		public int price_list_id = 0;
		/// <summary>
		/// Price list ids as strings, in the same order as the price columns search builds; grabar
		/// pairs them with columns by index.
		/// </summary>
		private System.Collections.ArrayList listID = new System.Collections.ArrayList();
		private System.Windows.Forms.Label lblOptions;
		private System.Windows.Forms.Label lblKeyWord;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.Label lblID;
		private System.Windows.Forms.Label lblTerm;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
		private System.Windows.Forms.Panel panelTermAdd;
        private System.Windows.Forms.Panel panelTermSearch;
		private Pritelor.Next.Windows.Forms.ComboBox cmbType;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskKeyWord;
		private System.Windows.Forms.Label lblNameNew;
		private Pritelor.Next.Windows.Forms.MaskedTextBox maskedTextBox1;
        private GroupBox groupBox4;
        private Label lblNewList;
        /// <summary>
        /// Active lists (id, name) from the last search2 call; Grabar2 iterates these to find each
        /// price{id} column.
        /// </summary>
        private DataTable dtListas;
        private CheckBox chkIva;
        private System.ComponentModel.Container components = null;

		public PriceListStdForm():base()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//

            InitializeComponent();
		}
	

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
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
        /// Doubles single quotes for use inside a quoted SQL literal. Null becomes the empty
        /// string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the parsed integer text, or NULL when the input is not a whole number.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            // Trims before parsing, so " 42 " gives "42" while "4a" gives NULL; since product_id =
            // NULL matches no row, a non-numeric ID filter returns no products.
            return long.TryParse(value == null ? "" : value.Trim(), out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// Rebuilds the grid with one row per product and one price column per active list, aliased
        /// "price" plus the list id. Grabar2 reads the prices back through these aliases.
        /// </summary>
        private void search2()
        {
            // The order of these rows sets the order of the price columns, and the same rows later
            // supply the header names.
            DataHelper.Query("select price_list_id AS id, name FROM prices WHERE deleted <> '1'");
            dtListas = DataHelper.DataTable;

            // tax_id and tax_percent are selected so that Grabar2 can strip the tax off again when
            // saving.
            string columnas = "SELECT products.product_id, products.code, products.name,products.tax_id,tax_percent";
            string tablas = " FROM products INNER JOIN taxes on products.tax_id=taxes.tax_id";
            string condiciones="";
           
            
            // Each list adds an INNER JOIN, so a product only appears if every active list has a
            // price for it.
            foreach (DataRow item in DataHelper.DataTable.Rows)
            {
                if(chkIva.Checked)
                {
                    // The column alias is the same in both branches; only the subquery that
                    // supplies price_amt differs.
                    columnas = columnas + ",tabla" + item["id"].ToString() + ".price_amt AS price" + item["id"].ToString();
                    // With "Mostrar con IVA" checked, prices for tax_id 1 are shown with tax added
                    // and rounded to 2 decimals. For example, 100 at tax_percent 0.16 shows as
                    // 116.00. Other products show the stored amount.
                    condiciones = condiciones + " INNER JOIN (SELECT pl.product_id,CASE WHEN p.tax_id=1 THEN round(pl.price_amt*(1+t.tax_percent),2) ELSE pl.price_amt END as price_amt FROM price_lists pl INNER JOIN products p ON p.product_id=pl.product_id INNER JOIN taxes t ON t.tax_id=p.tax_id " +
                                 " WHERE pl.price_list_id=" + item["id"].ToString() + ") tabla" + item["id"].ToString() +
                                 " ON tabla" + item["id"].ToString() + ".product_id = products.product_id";
                }
                else
                {
                    columnas = columnas + ",tabla" + item["id"].ToString() + ".price_amt AS price" + item["id"].ToString();
                    // Without tax display, the subquery passes the stored price_amt through
                    // unchanged.
                    condiciones = condiciones + " INNER JOIN (SELECT product_id, price_amt FROM price_lists" +
                                 " WHERE price_list_id=" + item["id"].ToString() + ") tabla" + item["id"].ToString() +
                                 " ON tabla" + item["id"].ToString() + ".product_id = products.product_id";
                }
            }
            // This starts with AND, so it extends the ON clause of the last join. When there are
            // no lists, that is the taxes join in tablas.
            condiciones = condiciones + " AND products.deleted <> '1'";
            if (mskID.Text != "")
                condiciones = condiciones + " and products.product_id = " + SqlNumber(mskID.Text);
            // Product code must match exactly here, whereas search applies the code filter with
            // LIKE.
            if (mskCode.Text != "")
                condiciones = condiciones + " and products.code = '" + SqlText(mskCode.Text) + "'";
            // Both sides are upper-cased, so the name filter is a case-insensitive contains match.
            if (mskName.Text != "")
                condiciones = condiciones + " and upper(products.name) LIKE '%" + SqlText(mskName.Text.ToUpper()) + "%'";
            // -1 is the combo value for no category filter.
            if (cmbType.SelectedValue.ToString() != "-1")
                condiciones = condiciones + " and products.category_id = " + cmbType.SelectedValue.ToString();
           
            // With lists 1 and 2, the query selects ",tabla1.price_amt AS price1,tabla2.price_amt
            // AS price2" and joins two subqueries aliased tabla1 and tabla2, each on product_id.
            DataHelper.Query(columnas + tablas + condiciones);
            // The grid and tbl share the same table, so edits in the grid show up in
            // tbl.GetChanges.
            dataGridResult.DataSource = DataHelper.DataTable;
            tbl = DataHelper.DataTable;
            addingField = false;

            // Column headers become the list names. The underlying column names stay as price{id}.
            foreach (DataRow item in dtListas.Rows)
            {
                dataGridResult.SetColumnName("price" + item["id"].ToString(), item["name"].ToString());
            }
            dataGridResult.SetColumnSize("product_id", 50);
            dataGridResult.SetColumnName("product_id", "ID");
            dataGridResult.SetColumnName("code", "Código");
            dataGridResult.SetColumnSize("name", 210);
            dataGridResult.SetColumnName("name", "Producto");
            dataGridResult.SetColumnSize("tax_id", 25);
            dataGridResult.SetColumnName("tax_id", "IVA");
            // Width 0 hides the tax rate, but the column stays in the table because Grabar2 needs
            // it to remove the tax again.
            dataGridResult.SetColumnSize("tax_percent", 0);
            dataGridResult.SetColumnName("tax_percent", "%");
            // Rows cannot be added from the grid; saving reads only modified rows, so a new row
            // would never be written.
            dataGridResult.AllowNewRow = false;
            DbRecords = tbl.Rows.Count;


        }
        /// <summary>
        /// Pivots price_lists rows into one grid row per product. Rows arrive ordered by list and
        /// then product.
        /// </summary>
        private void search()
        {
            // i is the current column count, and search only uses it in add mode.
            int i = 0;
            int firstPriceListId = 0;
            if (addingField)
            {
                i = tbl.Columns.Count;
            }
            // ID, Codigo and Producto come before the price columns. Price columns start at index
            // 3.
            int cantCol = 3; //Cantidad de columnas por defecto 
            System.Collections.ArrayList listOfPriceNames = new System.Collections.ArrayList();

            // A fresh table is created on each call, so columns from an earlier load do not carry
            // over.
            tbl = null;
            tbl = new DataTable();


            object[] rowValues = new object[0];

            DataHelper.Connect();
            // The minimum id comes from price_lists, not prices; if the value cannot be converted,
            // firstPriceListId stays 0.
            DataHelper.Query("SELECT Min(price_list_id) FROM price_lists");
            if (DataHelper.Next())
            {
                try
                {
                    firstPriceListId = Convert.ToInt32(DataHelper.FieldValue(0));
                }
                catch (Exception err) { err.ToString(); }

            }

            // listOfPriceNames and listID are filled from the same rows, so index n in each refers
            // to the same list.
            DataHelper.Query("SELECT name,price_list_id FROM prices order by price_list_id");
            listID.Clear();
            while (DataHelper.Next())
            {
                listOfPriceNames.Add(DataHelper.FieldValue("name").ToString());
                listID.Add(DataHelper.FieldValue("price_list_id").ToString());
            }

            // In add mode, one extra grid column is added and named after a price list, taken by
            // position.
            if (addingField)
            {
                rowValues = new object[i + 1];
                // The grid column style is only added if there is not already one at position i.
                if (dataGridResult.TableStyles[0].GridColumnStyles.Count <= i)
                {
                    DataGridTextBoxColumn priceColumn = new DataGridTextBoxColumn();
                    priceColumn.Width = dataGridResult.PreferredColumnWidth;
                    // The index skips the three fixed columns plus the first list. For example,
                    // with 5 table columns, i = 5 gives 5 - 4 = 1, the second list name.
                    priceColumn.HeaderText = listOfPriceNames[i - (cantCol + 1)].ToString();
                    priceColumn.MappingName = listOfPriceNames[i - (cantCol + 1)].ToString();
                    dataGridResult.TableStyles[0].GridColumnStyles.Add(priceColumn);
                }
            }
            else
            {
                DataHelper.Query("SELECT Count(Distinct(price_list_id)) FROM price_lists");
                if (DataHelper.Next())
                {
                    // Each row holds one slot per distinct list plus the three fixed columns. For
                    // example, 2 lists give 5 slots.
                    rowValues = new object[Convert.ToInt32(DataHelper.FieldValue(0).ToString()) + cantCol];
                }
                DataHelper.CloseReader();
            }

            // The tables are joined in the WHERE clause, and the optional filters are appended
            // after the join condition.
            string sql = "SELECT a.product_id,b.code,b.name, a.price_list_id, a.price_category_id, a.price_amt FROM price_lists a, products b Where a.product_id=b.product_id";
            if (mskName.Text != "") sql = sql + " AND UPPER(b.name) like '%" + SqlText(mskName.Text.ToUpper()) + "%'";
            // The code text is used with LIKE exactly as typed, so a partial match happens only if
            // the user types wildcards.
            if (mskCode.Text != "") sql = sql + " AND b.code like '" + SqlText(mskCode.Text) + "' ";
            if (mskID.Text != "") sql = sql + " AND a.product_id = " + SqlNumber(mskID.Text) + " ";
            // The pivot loop depends on this order: all rows of one list arrive before the next
            // list, and products come in ascending id order within each list.
            sql = sql + " Order by a.price_list_id,a.product_id";
            DataHelper.Query(sql);

            tbl.Columns.Add("ID", System.Type.GetType("System.Int32"));
            tbl.Columns.Add("Codigo", System.Type.GetType("System.String"));
            tbl.Columns.Add("Producto", System.Type.GetType("System.String"));
            // The first list column is always added, and the loop adds the rest. With 5 slots, k <
            // 5 - 4 runs once, which gives 5 columns in total.
            tbl.Columns.Add(listOfPriceNames[0].ToString(), System.Type.GetType("System.Double"));
            for (int k = 0; k < rowValues.Length - (cantCol + 1); k++)
                tbl.Columns.Add(listOfPriceNames[k + 1].ToString(), System.Type.GetType("System.Double"));

            int modLine = 0;
            int rowCounter = 0;
            int counterN = cantCol + modLine;
            int precList = firstPriceListId;
            while (DataHelper.Next())
            {

                int listaPrecios = Convert.ToInt32(DataHelper.FieldValue("price_list_id").ToString());
                price_list_id = listaPrecios;

                // A new list id moves to the next price column and resets rowCounter, so the nth
                // product of each list lands in the nth grid row.
                if (!(precList == listaPrecios))
                {
                    modLine++;
                    precList = listaPrecios;
                    rowCounter = 0;
                }
                // counterN is the target column: 3 for the first list, 4 for the second, and so
                // on.
                counterN = cantCol + modLine;

                // Only the lowest list id, taken from Min(price_list_id), creates rows. Later
                // lists fill existing rows by position.
                if (listaPrecios == firstPriceListId)
                {
                    rowValues[0] = Convert.ToInt32(DataHelper.FieldValue("product_id").ToString());
                    rowValues[1] = DataHelper.FieldValue("code").ToString();
                    rowValues[2] = DataHelper.FieldValue("name").ToString();
                    rowValues[3] = Convert.ToDouble(DataHelper.FieldValue("price_amt").ToString());
                    tbl.Rows.Add(rowValues);
                    // In add mode the same price is also copied into the extra column after the
                    // current one.
                    if (addingField)
                        tbl.Rows[rowCounter][counterN + 1] = Convert.ToDouble(DataHelper.FieldValue("price_amt").ToString());
                    rowCounter++;

                }
                else
                {
                    // Later lists write into the row at the same position, so rows only line up
                    // when each list holds the same product ids as the first list.
                    tbl.Rows[rowCounter][counterN] = Convert.ToDouble(DataHelper.FieldValue("price_amt").ToString());
                    if (addingField)
                        tbl.Rows[rowCounter][counterN + 1] = Convert.ToDouble(DataHelper.FieldValue("price_amt").ToString());
                    rowCounter++;
                }
            }
            dataGridResult.DataSource = tbl;
            // Accepting changes makes GetChanges return only the edits made after loading.
            tbl.AcceptChanges();
            addingField = false;
        }

        /// <summary>
        /// Maps the currency_id column to a combo box that shows currency names.
        /// </summary>
        private void addComboBoxColumn()
        {
            DataHelper.Query("select currency_id,name from currency where deleted != '1'");
            // Copy gives the combo its own table, because DataHelper.DataTable is replaced by the
            // next Query call, which search2 also relies on.
            dataGridResult.MappingComboBoxColumn("currency_id", "Moneda", DataHelper.DataTable.Copy(), "name", "currency_id");
        }
        /// <summary>
        /// Clears the filter fields only; it neither reloads the grid nor changes the tax checkbox.
        /// </summary>
        private void clear()
        {
            mskCode.Text = "";
            mskID.Text = "";
            mskName.Text = "";
            cmbType.Text = "";
            mskKeyWord.Text = "";
        }


        /// <summary>
        /// Saves by position: column i + 3 is written to listID[i]. This relies on the column order
        /// built in search.
        /// </summary>
        private void grabar()
        {
            // For example, if listID is ["1","2"], column 3 of each modified row is saved to list
            // 1 and column 4 to list 2.
            DataTable tblChanges = new DataTable();
            try
            {
                tblChanges = tbl.GetChanges(DataRowState.Modified);
                for (int u = 0; u < tblChanges.Rows.Count; u++)
                {
                    for (int i = 0; i < listID.Count; i++)
                    {
                        int id = Convert.ToInt32(tblChanges.Rows[u][0].ToString());
                        // The invariant culture writes a decimal point whatever the user's locale,
                        // so 12.5 goes into the SQL as "12.5" and not "12,5".
                        string amt = Convert.ToDouble(tblChanges.Rows[u][i + 3].ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        // actual_price, suggested_price and price_amt all receive the same amount.
                        DataHelper.Update("UPDATE price_lists set price_amt = " + amt + ", actual_price= " + amt + ", suggested_price= " + amt + ", updated=current_timestamp where price_list_id=" + listID[i].ToString() + " AND product_id=" + id + " ");
                    }
                }
                // The confirmation appears only when DataHelper reports no exception.
                if (DataHelper.exception.ToString() == "No Exception")
                    MessageBox.Show("El Registro fue guardado exitosamente?", "Precios Guardados", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }

            catch { ; }
        }


        /// <summary>
        /// Writes every list's price for each modified row, not only the cell that changed. It then
        /// reloads, which clears the pending changes.
        /// </summary>
        private void Grabar2()
        {
            DataTable tblChanges = new DataTable();
            try
            {
                // With no edits, GetChanges returns null, the loop throws, and the error message
                // below is shown.
                tblChanges = tbl.GetChanges(DataRowState.Modified);
                String price_amt;
                String product_id; 
                
                // dtListas is filled by search2, so a search must run before saving.
                foreach ( DataRow item  in tblChanges.Rows)
                {
                    // Each modified row is written for every list, so 3 edited products with 4
                    // lists send 12 UPDATEs.
                    foreach (DataRow lista in dtListas.Rows)
                    {
                        double amount = Convert.ToDouble(item["price" + lista["id"].ToString()].ToString());
                        // The checkbox state at save time matches the state at load time, because
                        // toggling it reloads the grid through chkIva_CheckedChanged.
                        if(chkIva.Checked)
                        {
                            // Reverses the tax shown on screen. For example, 116 / (1 + 0.16) =
                            // 100, so the stored price stays net of tax.
                            if (item["tax_id"].ToString() == "1")
                                amount = amount / (1 + Convert.ToDouble(item["tax_percent"]));
                        }
                        // The invariant culture keeps the decimal point in the SQL literal,
                        // whatever the locale.
                        price_amt = amount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        product_id = item["product_id"].ToString();
                        DataHelper.Update("UPDATE price_lists set price_amt = " + price_amt + ", actual_price= " + price_amt + ", suggested_price= " + price_amt +
                                            ", updated=current_timestamp where price_list_id=" + lista["id"].ToString() + " AND product_id=" + product_id);
                    }
                }
                MessageBox.Show("Los cambios fueron guardados exitosamente.", "Precios Guardados", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("Se presentó un error al guardar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Reloads on both success and failure, so any unsaved edits are dropped.
            search2();
        }

		#region Función InitializeControls
		/// <summary>
		/// Runs the base setup first, then hides the template buttons this screen does not use and
		/// fills the category filter combo.
		/// </summary>
		protected override void InitializeControls() 
		{
			base.InitializeControls();

			#region Ocultar botones
			this.ShowButtonApply  = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
            this.ShowButtonAdd = false;
			#endregion
		
			#region Inicializar los SqlHelper's
				// The category combo lists only categories that are activated and not deleted.
				SqlHelper.DataHelper = DataHelper;
				// Combo Estatus
				SqlHelper.ComboBox(
					this.cmbType,
					"categories",
					"category_id",
					"name",
					null,
					"activated<>'0' and deleted='0'",
					null
					);

			#endregion
		}
		#endregion

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Designer layout for the filter panel; it also connects the Limpiar, Buscar, Recargar,
        /// Cancelar, Guardar and Agregar buttons and the tax checkbox to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceListStdForm));
            this.panelTermAdd = new System.Windows.Forms.Panel();
            this.panelTermSearch = new System.Windows.Forms.Panel();
            this.chkIva = new System.Windows.Forms.CheckBox();
            this.lblNewList = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblNameNew = new System.Windows.Forms.Label();
            this.maskedTextBox1 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblOptions = new System.Windows.Forms.Label();
            this.lblKeyWord = new System.Windows.Forms.Label();
            this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskKeyWord = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.mskName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.mskCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.lblTerm = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelTermSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 525);
            this.panelBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelTermSearch);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 103);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 390);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(800, 103);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 358);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(784, 334);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Recargar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(520, 8);
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelTermAdd);
            this.panelDetailContent.Size = new System.Drawing.Size(800, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(616, 8);
            this.buttonEdit.Text = "Guardar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Text = "Eliminar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(712, 8);
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // panelTermAdd
            // 
            this.panelTermAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTermAdd.Location = new System.Drawing.Point(0, 0);
            this.panelTermAdd.Name = "panelTermAdd";
            this.panelTermAdd.Size = new System.Drawing.Size(800, 0);
            this.panelTermAdd.TabIndex = 57;
            // 
            // panelTermSearch
            // 
            this.panelTermSearch.Controls.Add(this.chkIva);
            this.panelTermSearch.Controls.Add(this.lblNewList);
            this.panelTermSearch.Controls.Add(this.groupBox4);
            this.panelTermSearch.Controls.Add(this.lblNameNew);
            this.panelTermSearch.Controls.Add(this.maskedTextBox1);
            this.panelTermSearch.Controls.Add(this.lblOptions);
            this.panelTermSearch.Controls.Add(this.lblKeyWord);
            this.panelTermSearch.Controls.Add(this.cmbType);
            this.panelTermSearch.Controls.Add(this.mskKeyWord);
            this.panelTermSearch.Controls.Add(this.lblType);
            this.panelTermSearch.Controls.Add(this.mskName);
            this.panelTermSearch.Controls.Add(this.lblName);
            this.panelTermSearch.Controls.Add(this.mskCode);
            this.panelTermSearch.Controls.Add(this.lblCode);
            this.panelTermSearch.Controls.Add(this.mskID);
            this.panelTermSearch.Controls.Add(this.lblID);
            this.panelTermSearch.Controls.Add(this.lblTerm);
            this.panelTermSearch.Controls.Add(this.groupBox2);
            this.panelTermSearch.Controls.Add(this.groupBox3);
            this.panelTermSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTermSearch.Location = new System.Drawing.Point(0, 0);
            this.panelTermSearch.Name = "panelTermSearch";
            this.panelTermSearch.Size = new System.Drawing.Size(784, 103);
            this.panelTermSearch.TabIndex = 74;
            // 
            // chkIva
            // 
            this.chkIva.AutoSize = true;
            this.chkIva.Location = new System.Drawing.Point(367, 76);
            this.chkIva.Name = "chkIva";
            this.chkIva.Size = new System.Drawing.Size(102, 17);
            this.chkIva.TabIndex = 76;
            this.chkIva.Text = "Mostrar con IVA";
            this.chkIva.UseVisualStyleBackColor = true;
            this.chkIva.CheckedChanged += new System.EventHandler(this.chkIva_CheckedChanged);
            // 
            // lblNewList
            // 
            this.lblNewList.AutoSize = true;
            this.lblNewList.Location = new System.Drawing.Point(520, 7);
            this.lblNewList.Name = "lblNewList";
            this.lblNewList.Size = new System.Drawing.Size(64, 13);
            this.lblNewList.TabIndex = 74;
            this.lblNewList.Text = "Nueva Lista";
            this.lblNewList.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(528, 11);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(233, 4);
            this.groupBox4.TabIndex = 75;
            this.groupBox4.TabStop = false;
            this.groupBox4.Visible = false;
            // 
            // lblNameNew
            // 
            this.lblNameNew.AutoSize = true;
            this.lblNameNew.Location = new System.Drawing.Point(520, 28);
            this.lblNameNew.Name = "lblNameNew";
            this.lblNameNew.Size = new System.Drawing.Size(47, 13);
            this.lblNameNew.TabIndex = 73;
            this.lblNameNew.Text = "Nombre:";
            this.lblNameNew.Visible = false;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.AllowBlank = true;
            this.maskedTextBox1.AllowQuotes = false;
            this.maskedTextBox1.ExpErrorMessage = "";
            this.maskedTextBox1.Expression = "";
            this.maskedTextBox1.ForceValidation = false;
            this.maskedTextBox1.Location = new System.Drawing.Point(613, 27);
            this.maskedTextBox1.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.maskedTextBox1.Max = 1.7976931348623157E+308D;
            this.maskedTextBox1.Min = 0D;
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.RangeValidator = false;
            this.maskedTextBox1.Size = new System.Drawing.Size(140, 20);
            this.maskedTextBox1.TabIndex = 72;
            this.maskedTextBox1.Visible = false;
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Location = new System.Drawing.Point(263, 7);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(78, 13);
            this.lblOptions.TabIndex = 70;
            this.lblOptions.Text = "Características";
            // 
            // lblKeyWord
            // 
            this.lblKeyWord.AutoSize = true;
            this.lblKeyWord.Location = new System.Drawing.Point(271, 52);
            this.lblKeyWord.Name = "lblKeyWord";
            this.lblKeyWord.Size = new System.Drawing.Size(76, 13);
            this.lblKeyWord.TabIndex = 69;
            this.lblKeyWord.Text = "Palabra Clave:";
            this.lblKeyWord.Visible = false;
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.ItemHeight = 13;
            this.cmbType.Location = new System.Drawing.Point(367, 25);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(140, 21);
            this.cmbType.TabIndex = 68;
            // 
            // mskKeyWord
            // 
            this.mskKeyWord.AllowBlank = true;
            this.mskKeyWord.AllowQuotes = false;
            this.mskKeyWord.ExpErrorMessage = "";
            this.mskKeyWord.Expression = "";
            this.mskKeyWord.ForceValidation = false;
            this.mskKeyWord.Location = new System.Drawing.Point(367, 49);
            this.mskKeyWord.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskKeyWord.Max = 1.7976931348623157E+308D;
            this.mskKeyWord.Min = 0D;
            this.mskKeyWord.Name = "mskKeyWord";
            this.mskKeyWord.RangeValidator = false;
            this.mskKeyWord.Size = new System.Drawing.Size(140, 20);
            this.mskKeyWord.TabIndex = 66;
            this.mskKeyWord.Visible = false;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(271, 28);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(55, 13);
            this.lblType.TabIndex = 65;
            this.lblType.Text = "Categoria:";
            // 
            // mskName
            // 
            this.mskName.AllowBlank = true;
            this.mskName.AllowQuotes = false;
            this.mskName.ExpErrorMessage = "";
            this.mskName.Expression = "";
            this.mskName.ForceValidation = false;
            this.mskName.Location = new System.Drawing.Point(119, 73);
            this.mskName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskName.Max = 1.7976931348623157E+308D;
            this.mskName.Min = 0D;
            this.mskName.Name = "mskName";
            this.mskName.RangeValidator = false;
            this.mskName.Size = new System.Drawing.Size(140, 20);
            this.mskName.TabIndex = 61;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(15, 76);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(47, 13);
            this.lblName.TabIndex = 60;
            this.lblName.Text = "Nombre:";
            // 
            // mskCode
            // 
            this.mskCode.AllowBlank = true;
            this.mskCode.AllowQuotes = false;
            this.mskCode.ExpErrorMessage = "";
            this.mskCode.Expression = "";
            this.mskCode.ForceValidation = false;
            this.mskCode.Location = new System.Drawing.Point(119, 49);
            this.mskCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskCode.Max = 1.7976931348623157E+308D;
            this.mskCode.Min = 0D;
            this.mskCode.Name = "mskCode";
            this.mskCode.RangeValidator = false;
            this.mskCode.Size = new System.Drawing.Size(140, 20);
            this.mskCode.TabIndex = 59;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(15, 52);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(43, 13);
            this.lblCode.TabIndex = 58;
            this.lblCode.Text = "Código:";
            // 
            // mskID
            // 
            this.mskID.AllowBlank = true;
            this.mskID.AllowQuotes = false;
            this.mskID.ExpErrorMessage = "";
            this.mskID.Expression = "";
            this.mskID.ForceValidation = false;
            this.mskID.Location = new System.Drawing.Point(119, 25);
            this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskID.Max = 1.7976931348623157E+308D;
            this.mskID.Min = 0D;
            this.mskID.Name = "mskID";
            this.mskID.RangeValidator = false;
            this.mskID.Size = new System.Drawing.Size(140, 20);
            this.mskID.TabIndex = 57;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(15, 28);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(21, 13);
            this.lblID.TabIndex = 56;
            this.lblID.Text = "ID:";
            // 
            // lblTerm
            // 
            this.lblTerm.AutoSize = true;
            this.lblTerm.Location = new System.Drawing.Point(7, 7);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Size = new System.Drawing.Size(55, 13);
            this.lblTerm.TabIndex = 54;
            this.lblTerm.Text = "Productos";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(271, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(233, 4);
            this.groupBox2.TabIndex = 71;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(15, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(237, 4);
            this.groupBox3.TabIndex = 55;
            this.groupBox3.TabStop = false;
            // 
            // PriceListStdForm
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.HeightFilter = 135;
            this.Name = "PriceListStdForm";
            this.ShowButtonApply = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Precios";
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelTermSearch.ResumeLayout(false);
            this.panelTermSearch.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

		#region Funciones private Fields

		#region Función buttonSearch_Click()
		/// <summary>
		/// Reloads the grid using the current filters; any unsaved edits are dropped.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			search2();
		}
		#endregion

		#region Función buttonClear_Click()
		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			clear();
		}
		#endregion
		
		
		#region Función buttonAdd_Click()
		/// <summary>
		/// Asks for confirmation first; if the user cancels, nothing changes.
		/// </summary>
		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Esta seguro que desea agregar una lista de precios?", "Agregar Lista de Precios", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
			{
				// search2 sets addingField back to false, so the flag only lasts for one reload.
				addingField = true;
				buttonSearch_Click(null, null);

			}	
		}
		#endregion

		#region Función buttonEdit_Click()

		/// <summary>
		/// The button labelled Guardar saves through Grabar2, which then reloads the grid.
		/// </summary>
		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
            Grabar2();
		}
		#endregion
		

		#region Función buttonCancel_Click()
		
		/// <summary>
		/// Closes the form without saving, so pending grid edits are lost.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Recargar runs the same load as Buscar, with the current filters and tax setting.
		/// </summary>
		private void buttonRefresh_Click(object sender, EventArgs e)
        {
            search2();
        }
		#endregion

        #endregion

        /// <summary>
        /// Reloads so the prices switch between showing with and without tax. Unsaved edits in the
        /// grid are dropped.
        /// </summary>
        private void chkIva_CheckedChanged(object sender, EventArgs e)
        {
            search2();
        }

	}
}
