/*
 * Lets the user filter products by name, category and brand, shows the results in a grid with a
 * leading check-box column, and hands back the checked rows. The expected order is LoadComboBoxes,
 * optionally Products, then SearchProducts, with GetSelectedProducts or QtySelected read
 * afterwards. SearchProducts fills the shared dataHelper through productOperation and takes
 * dtProducts from it. Selection is stored as "0"/"1" text in an added "select" column, and row
 * states are kept so that only checked rows end up Modified.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
	/// <summary>
	/// Control de seleccion de productos para requisiciones.
	/// </summary>
	public partial class ReqProdSelect : System.Windows.Forms.UserControl
	{
		#region "Constructores"

		public ReqProdSelect()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Initialize user control variables.
			InitializeUserControl();
		}
		#endregion

	    #region Metodos

        #region Eventos de Controles

        /// <summary>
        /// Clears the check on every row and refreshes the grid.
        /// </summary>
        private void btnUnSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                SelectAllProducts(false);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                SearchProducts();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                SelectAllProducts(true);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Makes the grid editable only when the click lands in the "Seleccionar" column. A click
        /// on any column header toggles between checking and unchecking all rows, tracked by
        /// allselected.
        /// </summary>
        private void dgdProductSearch_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                System.Windows.Forms.DataGrid.HitTestInfo hitExtreme = dgdProductSearch.HitTest(e.X,e.Y);

                if(dgdProductSearch.TableStyles[0].GridColumnStyles[hitExtreme.Column].HeaderText == "Seleccionar")
                {
                    dgdProductSearch.ReadOnly = false;
                    dgdProductSearch.VoidEdit = false;
                }
                else
                {
                    dgdProductSearch.ReadOnly = true;
                    dgdProductSearch.VoidEdit = true;
                }

                // allselected starts false, so the first header click checks every row and the
                // second clears them all.
                if(hitExtreme.Type == System.Windows.Forms.DataGrid.HitTestType.ColumnHeader)
                    if(!allselected)
                    {
                        SelectAllProducts(true);
                        allselected = true;
                    }
                    else
                    {
                        SelectAllProducts(false);
                        allselected = false;
                    }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        #endregion

        #region Inicializador

        /// <summary>
		/// Construir el objeto.
		/// </summary>
        private void InitializeUserControl()
        {
            // sqlHelper and, later, productOperation share this one DataHelper. Setting the
            // DataHelper property afterwards reaches productOperation on the next search but
            // leaves sqlHelper with the old instance.
            dataHelper = new DataHelper();
            sqlHelper = new SqlHelper();

            sqlHelper.DataHelper = dataHelper;

            dtProducts = new DataTable();

            productOperation = new Pritelor.Suite.Core.Operations.ProductOperation();

            prods = new Pritelor.Next.Collections.Hashtable();
        }

        #endregion

        #region Busqueda de Productos

        public void SearchProducts()
        {
            // Points the operation at the shared helper so its result can be read from
            // dataHelper.DataTable.
            productOperation.DataHelper = dataHelper;

            string name = "";

            prods.Clear();

            name = mskTxtProductName.Text.Trim();
            // Uppercases the untrimmed text, doubles single quotes and wraps it in % wildcards;
            // the trimmed value only decides whether the filter is used. Example: " ab'c" gives
            // "'% AB''C%'", while all-blank text gives "".
            prods.Add("@name@", name.Length > 0 ? "'%" + mskTxtProductName.Text.ToUpper().Replace("'", "''") + "%'" : "", "False");
            // Index 0 is treated as "no filter", so an empty string is passed and the first list
            // entry never filters.
            prods.Add("@category_id@", cmbCategory.SelectedIndex > 0 ? cmbCategory.SelectedValue.ToString() : "", "False");
            prods.Add("@brand_id@", cmbBrand.SelectedIndex > 0 ? cmbBrand.SelectedValue.ToString() : "", "False");

            if (products.Length > 0)
            {
                // Strips one pair of enclosing parentheses before re-wrapping, so "(1,2,3)" and
                // "1,2,3" both become "(1,2,3)". The products field keeps the stripped form.
                if (products.Substring(0, 1) == "(" && products.Substring(products.Length - 1, 1) == ")")
                {
                    products = products.Substring(1, products.Length - 2);                    
                }

                prods.Add("@product_id@", "(" + products + ")", "False");
            }   

            if (productOperation.SearchProductsCatBrand(prods))
            {
                // Retrieving products datatable from the data helper.
                dtProducts = this.dataHelper.DataTable;

                // Setting select column on products datatable.
                SetDataTableSelectColumn();

                // Product Operation returns a ready to use datatable.
                // Setting data grid control datasource.

                dgdProductSearch.DataSource = dtProducts;

                // Data grid control settings.
                dgdProductSearch.AllowNewRow = false;
                dgdProductSearch.VoidEdit = true ;
                // The helper's column map is needed before SetColumnNames and SetColumnSizes can
                // label and size the columns.
                dgdProductSearch.ColumnHashTable = dataHelper.ColumnHashTable;
                dgdProductSearch.SetColumnNames();
                dgdProductSearch.SetColumnSizes();

                // Setting data grid table style.
                SetDataGridTableStyle();
            }

            // A non-empty name is selected so the next query can be typed over it; a blank one is
            // reset to "" to drop any spaces.
            mskTxtProductName.Focus();

            if (name.Length > 0)
                mskTxtProductName.SelectAll();
            else
                mskTxtProductName.Text = "";
        }

        #region Data Table Select Column

        /// <summary>
		/// Agrega la columna de seleccion a la tabla de productos
		/// con todos los renglones sin seleccionar.
		/// </summary>
        private void SetDataTableSelectColumn()
        {
            try
            {
                // Text column, so DataGridBoolColumn later maps its TrueValue "1" and FalseValue
                // "0" onto it.
                dtProducts.Columns.Add("select", System.Type.GetType("System.String"));

                foreach ( DataRow dr in dtProducts.Rows )
                {
                    dr["select"] = "0";
                }

                // Marks every row Unchanged, so later edits to "select" are the only changes that
                // GetChanges can see.
                dtProducts.AcceptChanges();
            }
            catch ( Exception ex )
            {
                ex.ToString();
            }
        }

        #endregion

        #region Data Grid Settings

        /// <summary>
		/// Coloca la columna de seleccion como casilla al inicio
		/// del grid de productos.
		/// </summary>
        private void SetDataGridTableStyle()
        {
            try
            {
                // Creando columna de seleccion.
                DataGridBoolColumn dgbcSelect = new DataGridBoolColumn();

                dgbcSelect.Width = -1;
                dgbcSelect.HeaderText = "Seleccionar";
                dgbcSelect.MappingName = "select";
                dgbcSelect.FalseValue = "0";
                dgbcSelect.TrueValue = "1";
                dgbcSelect.AllowNull = false;

                // Drops the style generated for "select" before the check-box version is put at
                // index 0 with an 80-pixel width.
                dgdProductSearch.TableStyles[0].GridColumnStyles.Remove( dgdProductSearch.TableStyles[0].GridColumnStyles["select"] );
                dgdProductSearch.InsertColumnAt( dgbcSelect, 0 );
                dgdProductSearch.SetColumnSize( "select", 80 );
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        #endregion

        #region Selecciona todos los Productos

        private void SelectAllProducts(bool selectAll)
        {
            foreach ( DataRow dr in dtProducts.Rows )
            {
                if ( selectAll )
                {
                    dr["select"] = '1';
                }
                else
                {
                    // Unchecked rows are reset to Unchanged, so GetChanges does not return rows
                    // that were checked and then cleared.
                    dr["select"] = '0';
                    dr.AcceptChanges();
                }
            }
            dgdProductSearch.Refresh();
        }
        #endregion

        #region Comboboxes

        public void LoadComboBoxes()
        {
            // Fills each list from its table ordered by name, with "-1" passed for the extra
            // entry. SearchProducts ignores index 0 and ClearAllFields resets to it.
            sqlHelper.ComboBox( cmbCategory, "categories", "category_id", "name", "-1", null, "ORDER BY name" );
            sqlHelper.ComboBox( cmbBrand, "brands", "brand_id", "name", "-1", null, "ORDER BY name" );
        }

        #endregion

		/// <summary>
		/// Returns only the checked rows by forcing them to Modified and accepting all others. The
		/// copy holds only those rows, and the result is null when nothing is checked.
		/// </summary>
		public DataTable GetSelectedProducts()
		{
			try
			{
				foreach ( DataRow dr in dtProducts.Rows )
				{
					if ( dr["select"].ToString() != "0" )
					{
						// Writing the value again marks the row Modified, even when the grid edit
						// was later accepted.
						dr["select"] = "1";
					}
					else
					{
						dr.AcceptChanges();
					}
				}
				
				
				// If dtProducts is null, as after ClearAllFields, the loop throws and the method
				// returns null.
				return dtProducts.GetChanges(DataRowState.Modified);
				
			}
			catch ( Exception ex )
			{
				ex.ToString();
				return null;
			}
        }
        #endregion

		public void ClearAllFields()
		{
			// QtySelected then reports 0 until the next search sets a new table.
			dtProducts = null;
            // Resetting to index 0 needs both lists filled, since LoadComboBoxes must already have
            // run.
            cmbCategory.SelectedIndex = 0;
            cmbBrand.SelectedIndex = 0;
			dgdProductSearch.DataSource = null;
		}

        #endregion

        #region Propiedades

        /// <summary>
        /// Counts every row whose "select" value is anything other than "0". Example: rows "1",
        /// "0", "1" give 2.
        /// </summary>
        public int QtySelected
        {
            get
            {
                int qtysel = 0;

                if (dtProducts == null)
                    return qtysel;

                foreach (DataRow dr in dtProducts.Rows)
                {
                    if (dr["select"].ToString() != "0")
                    {
                        qtysel++;
                    }
                }
                return qtysel;
            }
        }

        public Pritelor.Next.Windows.Forms.DataGrid DgdProducts
        {
            get { return dgdProductSearch; }
            set { dgdProductSearch = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbCategory
        {
            get { return cmbCategory; }
            set { cmbCategory = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbBrand
        {
            get { return cmbBrand; }
            set { cmbBrand = value; }
        }

        public Pritelor.Next.Windows.Forms.MaskedTextBox MskTxtProductName
        {
            get { return mskTxtProductName; }
            set { mskTxtProductName = value; }
        }

        public DataHelper DataHelper
        {
            get { return dataHelper; }
            set { dataHelper = value; }
        }

        public SqlHelper SqlHelper
        {
            get { return sqlHelper; }
            set { sqlHelper = value; }
        }

        /// <summary>
        /// Takes a comma-separated id list, with or without surrounding parentheses, that restricts
        /// the next search to those products. An empty string removes that filter.
        /// </summary>
        public string Products
        {
            set { products = value; }
        }
        #endregion

        private void panelFilter_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
