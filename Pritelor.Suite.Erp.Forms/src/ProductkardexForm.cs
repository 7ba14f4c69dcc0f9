/*
 * Shows a product kardex on three tabs: general data with price list, suppliers and last purchase
 * order; warehouse stock and movements; and a month-range purchase and sales history with pending
 * purchase orders. InitializeControls picks the starting mode. When the parent form passes a
 * ProductId, the product loads at once and the search tab is removed. Otherwise the search tab
 * opens, and the user loads a product by ID or code. Each Fill method calls a
 * ProductKardexOperation select with a tag table such as "@product_id@". On success it binds its
 * grid to this.DataHelper.DataTable and ColumnHashTable, so the operation, the product and the
 * form share one DataHelper and results are read right after each select.
 */
using System;
using Pritelor.Next.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Next.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class ProductkardexForm : Pritelor.Suite.Forms.SuiteForm
	{
		/// <summary>
		/// Setting true puts the tab control back into panelMPProduct and the product panel back
		/// into its tab page. Setting false removes the tab control and hosts the product panel
		/// directly, which hides the search tab. Adding a control to a new parent's Controls moves
		/// it out of its old parent.
		/// </summary>
		private bool ShowFilterPanel
		{ set
			{ 
				if( value )
				{
					this.panelMPProduct.Controls.Add( this.tabControlProduct );
					this.tabPageProduct.Controls.Add( this.panelMPTCPTPPProduct );
				}
				else
				{
					this.panelMPProduct.Controls.Remove( this.tabControlProduct );
					this.panelMPProduct.Controls.Add( this.panelMPTCPTPPProduct );
				}
			}
		}

		/// <summary>
		/// The designer hides this checkbox, so only a true value here shows it.
		/// </summary>
		private bool ShowChkAllowCreditDiscount
		{ set
			{ 
				if( value )
					this.chkAllowCreditDisc.Visible = true;
				else
					this.chkAllowCreditDisc.Visible = false;
			}
		}

		#region Overrides
		
		/// <summary>
		/// Overrides methos to initialize form
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();

			// Get pos warehouse
			this.warehouseId	= this.AppSession.EnvVariables[ "whrsID" ].ToString();
			// The theme value is read as text and converted to bool. Text other than "true" or
			// "false" in any case throws a FormatException during initialization.
			ShowChkAllowCreditDiscount	= System.Convert.ToBoolean( base.ThemeConfig.GetValue( "chkAllowCreditDisc", typeof(string) ) );
			// New operation and entity instances
			this.product						= new Product();
			this.product.DataHelper				= this.DataHelper;
			// An ID of -1 marks that no product has been loaded yet.
			this.product.ID						= -1;
			this.inventoryOpertaion				= new InventoryOperation();
			this.inventoryOpertaion.DataHelper	= this.DataHelper;
			this.productKardexOp				= new ProductKardexOperation();
			this.productKardexOp.DataHelper		= this.DataHelper;

			UserOperation uOp = new UserOperation();
			uOp.DataHelper = base.DataHelper;
			
			// The check uses the session user ID and this form's Name. Without permission, all six
			// grids lose export, overriding the designer's AllowExport = true.
			if ( !uOp.GetUserExportPermision( Convert.ToInt32( base.AppSession.UserId ), this.Name ) )
			{
				this.dgdHPPendingPurchases.AllowExport	= false;
				this.dgdLastPurchase.AllowExport		= false;
				this.dgdProductPriceList.AllowExport	= false;
				this.dgdProductSuppliers.AllowExport	= false;
				this.dgdWPMovements.AllowExport			= false;
				this.dgdWPStock.AllowExport				= false;				
			}

			// Fill up form with last data
			if( ( this.ParentForm.Variables != null )&&( this.ParentForm.Variables.Count > 0 ) )
			{
				// Get Product Entity
				this.product.DataHelper	= this.DataHelper;
				// Convert.ToInt32 throws if the passed ProductId is not numeric; nothing here
				// catches that.
				if( this.product.LoadProduct( Convert.ToInt32( this.ParentForm.Variables[ "ProductId" ].ToString() ) ) )
				{
					// The product is already given, so the search tab is dropped and the data
					// panel fills the top area.
					this.ShowFilterPanel	= false;
					this.InitilizeComboBoxes();
					this.FillMainPanel();
					this.tabControlContent.SelectedTab	= this.tabPageMaster;

					// This uses the non-short-circuit & operator, so both Contains calls run. The
					// history is filled only when both dates are present and the first is not
					// after the second.
					if( ( this.ParentForm.Variables.Contains( "TopDate" ) )&( this.ParentForm.Variables.Contains( "BottomDate" ) ) )
					{
						this.dtpInitial.Value	= Convert.ToDateTime( this.ParentForm.Variables[ "TopDate" ].ToString() );
						this.dtpLast.Value		= Convert.ToDateTime( this.ParentForm.Variables[ "BottomDate" ].ToString() );

						if( this.ValidateDate() )
						{
							this.FillHistoryPanel();
						}
					}
				}
				else
				{
					// An unknown product closes the form while it is still initializing.
					MessageBox.Show( "El Producto no existe, por favor proporcione un producto válido", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
					this.Close();
				}
			}
			else
			{
				// In search mode the combos load first, so the warehouse combo can preselect the
				// session warehouse.
				this.InitilizeComboBoxes();
				this.cmbWPWarehouse.SelectedValue	= this.warehouseId;
				this.tabControlProduct.SelectedTab	= this.tabPageSearchFilter;
				this.tabControlContent.SelectedTab	= this.tabPageMaster;
			}
		}

		#endregion

		#region Files

		/// <summary>
		/// Initilize main panel's comboBox's
		/// </summary>
		private void InitilizeComboBoxes()
		{
			// Each call fills a combo from a table's value and name columns, restricted to
			// deleted='0' and sorted by name. Categories and groups pass null where the rest pass
			// "-1". btnWPRefresh treats a warehouse value of "-1" as no warehouse.
			this.SqlHelper.ComboBox( this.cmbUnitId, "units", "unit_id", "name", "-1", "deleted='0' ", "ORDER BY name ASC"  );
			this.SqlHelper.ComboBox( this.cmbType, "product_type", "prod_type_id", "name", "-1", "deleted='0' ", "ORDER BY name ASC"  );
			this.SqlHelper.ComboBox( this.cmbCategory, "categories", "category_id", "name", null, "deleted='0' ", "ORDER BY name ASC"  );
			this.SqlHelper.ComboBox( this.cmbGroup, "groups", "group_id", "name", null, "deleted='0' ", "ORDER BY name ASC"  );
			this.SqlHelper.ComboBox( this.cmbBrand, "brands", "brand_id", "name", "-1", "deleted='0' ", "ORDER BY name ASC"  );
			this.SqlHelper.ComboBox( this.cmbWPWarehouse, "warehouses", "wrhs_id", "name", "-1", "deleted='0' ", "ORDER BY name ASC"  );
		}

		/// <summary>
		/// Fill ups Main Panel
		/// </summary>
		private void FillMainPanel()
		{
			// Product fields come first, then the three grids, each querying through the shared
			// DataHelper in turn.
			this.FillProductData();
			this.FillProductPriceList();
			this.FillProductSuppliers();
			this.FillProductLastPurchaseOrder();
		}

		private void FillProductLastPurchaseOrder()
		{
			Hashtable tags	= new Hashtable();
			tags.Add( "@product_id@", this.product.ID.ToString(), "False" );

			if( this.productKardexOp.SelectProductLastPurchaseOrder( tags ) )
			{
				// The grid is bound only when the select returns true. Otherwise it keeps whatever
				// rows it showed before.
				this.dgdLastPurchase.DataSource		= this.DataHelper.DataTable;
				this.dgdLastPurchase.ColumnHashTable= this.DataHelper.ColumnHashTable;
				this.dgdLastPurchase.SetColumnFormat();
			}
		}

		private void FillProductSuppliers()
		{
			Hashtable tags	= new Hashtable();
			tags.Add( "@product_id@", this.product.ID.ToString(), "False" );

			if( this.productKardexOp.SelectProductSuppliers( tags ) )
			{
				this.dgdProductSuppliers.DataSource			= this.DataHelper.DataTable;
				this.dgdProductSuppliers.ColumnHashTable	= this.DataHelper.ColumnHashTable;
				this.dgdProductSuppliers.SetColumnFormat();
			}
		}

		/// <summary>
		/// Fill ups product price list grid
		/// </summary>
		private void FillProductPriceList()
		{
			Hashtable tags	= new Hashtable();
			tags.Add( "@product_id@", this.product.ID.ToString(), "False" );

			// This reassigns the operation's helper to the form's helper. It runs before the other
			// two grid fills in FillMainPanel.
			this.productKardexOp.DataHelper		= this.DataHelper;
			if( this.productKardexOp.SelectProductPriceList( tags ) )
			{
				this.dgdProductPriceList.DataSource			= this.DataHelper.DataTable;
				this.dgdProductPriceList.ColumnHashTable	= this.DataHelper.ColumnHashTable;
				this.dgdProductPriceList.SetColumnFormat();
			}
		}

		/// <summary>
		/// Fill ups main panel with product data
		/// </summary>
		private void FillProductData()
		{
			this.mskTxtProductId.Text			= this.product.ID.ToString();
			this.mskTxtCode.Text				= this.product.Code;
			this.mskTxtManufacturerCode.Text	= this.product.ManufacturerCode;
			this.mskTxtPrice.Text				= this.product.UnitaryCost;
			this.mskTxtName.Text				= this.product.Name;
			this.mskTxtDescription.Text			= this.product.Description;
			this.cmbUnitId.SelectedValue		= this.product.UnitID;
			this.cmbType.SelectedValue			= this.product.Type;
			this.cmbCategory.SelectedValue		= this.product.CategoryID.ToString();
			this.cmbGroup.SelectedValue			= this.product.GroupID;
			this.cmbBrand.SelectedValue			= this.product.BrandID;
			// Any nonzero flag value checks the box; only 0 leaves it unchecked.
			this.chkInventariable.Checked		= ( this.product.Inventariable == 0 ) ? false : true;
			this.chkIsRemotePrintable.Checked	= ( this.product.RemotePrint == 0 ) ? false : true;
			this.chkIsWeightable.Checked		= ( this.product.IsWeightable == 0 ) ? false : true;
			this.chkAllowDisc.Checked			= ( this.product.AllowDiscount == 0 ) ? false : true;
			this.chkAllowCreditDisc.Checked		= ( this.product.AllowDiscountWithCredit == 0 ) ? false : true;

			// The three assignments build one line with no separator between ID and code. For
			// example, ID 42, code "A10" and name "Bolt" give "42A10 - Bolt ". This same panel is
			// shown on the warehouse and history tabs.
			this.mskTxtProductDescription.Text	= this.product.ID.ToString();
			this.mskTxtProductDescription.Text += this.product.Code + " - ";
			this.mskTxtProductDescription.Text += this.product.Name + " ";
		}

		/// <summary>
		/// Fill ups Warehouse Panel
		/// </summary>
		private void FillWarehousePanel()
		{
			// Runs only from btnWPRefresh_Click, so switching to the warehouse tab alone does not
			// load it.
			this.FillWarehouseExistences();
			this.FillWarehouseMovements();
		}

		/// <summary>
		/// Fill ups Warehouse stock grid
		/// </summary>
		private void FillWarehouseExistences()
		{
			Hashtable tags	= new Hashtable();
			// The ID is passed as an int here, while the main-panel fills pass it as a string.
			tags.Add( "@product_id@", this.product.ID, "False" );
			tags.Add( "@wrhs_id@", this.warehouseId, "False" );

			if( this.productKardexOp.SelectWarehouseExistences( tags ) )
			{
				this.dgdWPStock.DataSource			= this.DataHelper.DataTable;
				this.dgdWPStock.ColumnHashTable		= this.DataHelper.ColumnHashTable;
				this.dgdWPStock.SetColumnFormat();
			}
		}

		/// <summary>
		/// Fill ups Warehouse Movements grid
		/// </summary>
		private void FillWarehouseMovements()
		{
			Hashtable tags	= new Hashtable();
			tags.Add( "@product_id@", this.product.ID, "False" );
			// A non-empty warehouse ID inserts "a.wrhs_id = N AND" and "a.store_id = N AND" into
			// the query; for example, ID 5 gives "a.wrhs_id = 5 AND". An empty ID inserts nothing,
			// so movements for all warehouses are returned. Both fragments use the same warehouse
			// ID.
			if( this.warehouseId != "" )
			{
				tags.Add( "@wrhs_id@", "a.wrhs_id = " +  this.warehouseId + " AND", "False" );
				tags.Add( "@store_id@", "a.store_id = " +  this.warehouseId + " AND", "False" );
			}
			else
			{
				tags.Add( "@wrhs_id@", "", "False" );
				tags.Add( "@store_id@", "", "False" );
			}

			if( this.productKardexOp.SelectWarehouseMovements( tags ) )
			{
				this.dgdWPMovements.DataSource		= this.DataHelper.DataTable;
				this.dgdWPMovements.ColumnHashTable	= this.DataHelper.ColumnHashTable;
				this.dgdWPMovements.SetColumnFormat();
				// After binding, rows are sorted on the "created" column, with true as the second
				// argument.
				this.dgdWPMovements.Sort( "created", true );
			}
		}

		/// <summary>
		/// Validates if chosen date is correct
		/// </summary>
		/// <returns>true or false</returns>
		private bool ValidateDate()
		{
			// Equal dates count as valid; only an initial date after the last date fails.
			if( this.dtpInitial.Value > this.dtpLast.Value )
				 return false;
			else return true;
		}

		/// <summary>
		/// Fill ups ufuture references Panel
		/// </summary>
		private void FillHistoryPanel()
		{
			// The history report is filled before the pending orders, each from its own select.
			this.FillPurchaseSalesHistory();
			this.FillPendingPurchaseOrders();
		}

		/// <summary>
		/// Fill up Pending Purchase Orders grid
		/// </summary>
		private void FillPendingPurchaseOrders()
		{
			Hashtable tags	= new Hashtable();
			tags.Add( "@product_id@", this.product.ID, "False" );

			if( this.productKardexOp.SelectPendingPurchaseOrders( tags ) )
			{
				this.dgdHPPendingPurchases.DataSource		= this.DataHelper.DataTable;
				this.dgdHPPendingPurchases.ColumnHashTable	= this.DataHelper.ColumnHashTable;
				// Unlike the other grids, this one sets sizes and names separately instead of
				// calling SetColumnFormat.
				this.dgdHPPendingPurchases.SetColumnSizes();
				this.dgdHPPendingPurchases.SetColumnNames();
			}
		}

		/// <summary>
		/// Fill up report grid with purchase sales history
		/// </summary>
		private void FillPurchaseSalesHistory()
		{
			Hashtable tags		= new Hashtable();
			tags.Add( "@product_id@", this.product.ID, "False" );
			// The pickers show year and abbreviated month, but the query receives year and
			// two-digit month. Any day within the month is ignored.
			tags.Add( "@year_month_initial@", this.dtpInitial.Value.ToString( "yyyy/MM" ), "True" );
			tags.Add( "@year_month_last@", this.dtpLast.Value.ToString( "yyyy/MM" ), "True" );

			if( this.productKardexOp.SelectPurchaseSalesHistory( tags ) )
			{
				// The report is cleared and its layout set before the data is assigned. Bold rows
				// and splitters refer to row names from the result, such as
				// "accum_year_purchases". Row headers and heights are computed before Display
				// draws the report.
				this.reportLvwHistory.Clear();
				this.reportLvwHistory.RowHeight				= 20;
				this.reportLvwHistory.ColumnWidth			= 70;
				this.reportLvwHistory.RowHeaderWidth		= 150;
				this.reportLvwHistory.ColumnHeaderHeight	= 22;
				this.reportLvwHistory.TitleColumnMember		= "year_month";
				this.reportLvwHistory.DataSource			= this.DataHelper.DataTable;
				this.reportLvwHistory.ColumnHashTable		= this.DataHelper.ColumnHashTable;
				this.reportLvwHistory.setRowFontBold( "accum_year_purchases", true );
				this.reportLvwHistory.setRowFontBold( "accum_year_sales", true );
				this.reportLvwHistory.setRowSplitter( "qty_buyed", SplitterType.DashDot );
				this.reportLvwHistory.setRowSplitter( "accum_year_purchases", SplitterType.Solid );
				this.reportLvwHistory.setRowSplitter( "qty_sale_credit", SplitterType.Dot );
				this.reportLvwHistory.setRowSplitter( "qty_sale_denied", SplitterType.Dot );
				this.reportLvwHistory.setRowSplitter( "true_demand", SplitterType.DashDot );
				this.reportLvwHistory.setRowHeadersTitles();
				this.reportLvwHistory.setRowHeights();
				this.reportLvwHistory.Display();
			}
		}

		#endregion

		/// <summary>
		/// Form's Load Event
		/// </summary>
		private void ProductkardexForm_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Form's Resize Event
		/// </summary>
		private void ProductkardexForm_Resize(object sender, System.EventArgs e)
		{
			// The right-hand panel is kept at half the form width, and the docked price-list panel
			// fills the remaining left side.
			this.panelMPSupplierLastPurchase.Width	= this.Width / 2;
		}

		#region Buttons

		/// <summary>
		/// Ok button's click event
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Main Panel's Search Button click event
		/// </summary>
		private void btnMPTPFSearch_Click(object sender, System.EventArgs e)
		{
			string prodId	= this.mskTxtMPTPFProductId.Text;

			// An empty ID stops here. A non-numeric ID reaches Convert.ToInt32 and is handled by
			// the catch below.
			if( prodId == "" )
			{
				MessageBox.Show( "Favor de seleccionar un producto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
				return;
			}
			else
			{
				try
				{
					// On success the main panel refills and the view switches from the search tab
					// to the product tab. The combos were already loaded in search mode.
					if( this.product.LoadProduct( Convert.ToInt32( this.mskTxtMPTPFProductId.Text ) ) )
					{
						this.FillMainPanel();
						this.tabControlProduct.SelectedTab = this.tabPageProduct;
					}
					else
					{
						MessageBox.Show( "El Producto no existe, por favor proporcione un producto válido", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
						return;
					}
				}
				catch( Exception ex )
				{ ex.ToString();
					MessageBox.Show( "El Producto no existe, por favor proporcione un producto válido", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information );
					return;
				}

			}
		}

		/// <summary>
		/// Main Filtering Panel's Leave Product Id Event
		/// </summary>
		private void mskTxtMPTPFProductId_Leave(object sender, System.EventArgs e)
		{
			if( this.mskTxtMPTPFProductId.Text != "" )
			{
				// Leaving the ID field looks up the code. A null result clears the code field, and
				// an empty ID skips the lookup.
				object code	= this.inventoryOpertaion.GetProductCode( Convert.ToInt32( this.mskTxtMPTPFProductId.Text ) );
				this.mskTxtMPTPFCode.Text	= ( code != null ) ? code.ToString() : "";
			}
		}

		/// <summary>
		/// Main Filtering Panel's Leave Product Code Event
		/// </summary>
		private void mskTxtMPTPFCode_Leave(object sender, System.EventArgs e)
		{
			// Text is checked only against null, so an empty code still triggers a lookup. A null
			// result clears the ID field.
			if( this.mskTxtMPTPFCode.Text != null )
			{
				object id	= this.inventoryOpertaion.GetProductID( this.mskTxtMPTPFCode.Text );
				this.mskTxtMPTPFProductId.Text	= ( id != null ) ? id.ToString() : "";
			}
		}

		/// <summary>
		/// Warehouse Stock and Movements' Refresh Button Click Event
		/// </summary>
		private void btnWPRefresh_Click(object sender, System.EventArgs e)
		{
			// SelectedValue "-1" becomes an empty warehouse ID, which removes the warehouse filter
			// from the movements query. The choice persists in warehouseId for later refreshes.
			this.warehouseId	= this.cmbWPWarehouse.SelectedValue.ToString();

			if( this.warehouseId == "-1" )
				this.warehouseId = "";

			this.FillWarehousePanel();
		}

		/// <summary>
		/// Future References Panels's Month Filter Button Click Event
		/// </summary>
		private void btnHPMonth_Click(object sender, System.EventArgs e)
		{
			// An invalid range shows a message and leaves the current history and pending orders
			// unchanged.
			if( ValidateDate() )
				this.FillHistoryPanel();
			else
				MessageBox.Show("Por favor, proporcione un rango de fechas correcto", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion

		private void tabControlContent_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( this.tabControlContent.SelectedTab == this.tabPageWarehouse )
			{
				// The single description panel moves to the selected tab's container, and the
				// Contains check avoids re-adding it. Selecting the master tab leaves the panel
				// where it was.
				if( !this.panelWPProductDescriptionContainer.Controls.Contains( panelProductDescription ) )
					this.panelWPProductDescriptionContainer.Controls.Add( panelProductDescription );
			}
			else if( this.tabControlContent.SelectedTab == this.tabPageHistory )
			{
				if( !this.panelHPProductDescriptionContainer.Controls.Contains( panelProductDescription ) )
					this.panelHPProductDescriptionContainer.Controls.Add( panelProductDescription );
			}
		}
	}
}
