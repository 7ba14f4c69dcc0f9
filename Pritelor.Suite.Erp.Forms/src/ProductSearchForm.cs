/*
 * A product search dialog built on the shared template form. At load, the caller's variables put
 * it in one of three modes (sale order, fixed supplier or point of sale) or leave it in general
 * mode. PrepareSearchParameters turns the filter controls into a table of @key@ placeholders.
 * SearchProduct hands that table to a ProductOperation that shares the form's DataHelper, then
 * binds DataHelper.DataTable to the result grid. Most paths first count matches and, above 100,
 * let the user pick all rows, 100 rows or no search. The chosen row goes back as a product code in
 * Variables for POS callers, or as a product ID in the caller's target control. A collapsible
 * panel shows substitutes for the current row, tracked through currentDGRow.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;


using Pritelor.Next.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for ProductSearchForm.
	/// </summary>
	public class ProductSearchForm : Pritelor.Suite.Forms.TemplateForm
	{
		private Label lblManufacturerCode;
		private Label lblSupplierProductCode;
		private Label lblOtherData;
		private Label lblType;
		private Label lblCreateDateMax;
		private Label lblCreateDateMin;
		private Label lblProductPriceMin;
		private Label lblProductPriceMax;
		private Label labelProductPrice;
		private Label lblCreateDate;
		private Label lblRowCount;
		private Label lblGeneralData;
		private Label lblBrandID;		
		private Label lblCategoryID;
		private Label lblGroupID;
		private Label lblName;
		private Label lblCode;
		private Label lblProductID;
		private Label lblBrand2ID;
		private TextBox mskTxtCode;
		private TextBox mskTxtName;
		private TextBox mskTxtSupplierID;
		private TextBox mskTxtSupplierProductCode;
		private TextBox mskTxtManufacturerCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductPriceMin;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductPriceMax;
		private Pritelor.Next.Windows.Forms.ComboBox cmbGroupID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBrandID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCategoryID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBrand2ID;
		private DateTimePicker dtpCreateDateMax;
		private DateTimePicker dtpCreateDateMin;
		private CheckBox chkActive;
        private LabelButton lblBtnSupplierID;
		TabPage tabPageExtraInfo;
		TabPage tabPageDynamicFields;
		private LabelButton lblBtnProdNeg;
		private Button btnCancel;	
		private Button btnApply;
		/// <summary>
		/// Holds no DataHelper of its own until SearchProduct hands it the form's DataHelper, so
		/// every result is read back from DataHelper after a prodOp call, not from prodOp.
		/// </summary>
		private Pritelor.Suite.Core.Operations.ProductOperation prodOp = new Pritelor.Suite.Core.Operations.ProductOperation();
		/// <summary>
		/// Set only by the load handler, when the parent's isSaleOrder variable reads "True". It
		/// selects the count-then-search path and the price-list filter.
		/// </summary>
		private bool isSaleOrder = false;
		private Button btnSubstitutes;
		/// <summary>
		/// -1 means no price list. The load handler seeds it from the caller's priceListID,
		/// PrepareSearchParameters overwrites it in sale-order mode, and ShowSubstitutes reads
		/// whatever value it last held.
		/// </summary>
		private int priceListID = -1;
		private Panel panelGeneralData;
		private Panel panelExtraInfo;
		private Panel panelSubstitute;
		private Panel panelSubstitutes;
		private Panel panel1;
		/// <summary>
		/// Filled from theme configuration in InitializeControls. It becomes both the code label
		/// text and the product_code column header set by SetDataGridTableStyle.
		/// </summary>
		private string textOfLabelProductCode = "";
		#region	Datagrids
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		private GroupBox groupBox5;
		private Pritelor.Next.Windows.Forms.DataGrid dataGrid1;
		private Pritelor.Next.Windows.Forms.DataGrid dgdSubstitutes;
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private DataGridTableStyle dataGridTableStyle13;
		private DataGridTableStyle dataGridTableStyle14;
		private DataGridTableStyle dataGridTableStyle15;
		private DataGridTableStyle dataGridTableStyle16;
		private DataGridTableStyle dataGridTableStyle17;
		private DataGridTableStyle dataGridTableStyle18;
		private DataGridTableStyle dataGridTableStyle19;
		private DataGridTableStyle dataGridTableStyle20;
		private DataGridTableStyle dataGridTableStyle21;
		private DataGridTableStyle dataGridTableStyle22;
		private DataGridTableStyle dataGridTableStyle23;
		private DataGridTableStyle dataGridTableStyle24;
		private DataGridTableStyle dataGridTableStyle25;
		private DataGridTableStyle dataGridTableStyle26;
		private DataGridTableStyle dataGridTableStyle27;
		private DataGridTableStyle dataGridTableStyle28;
		private DataGridTableStyle dataGridTableStyle29;
		private DataGridTableStyle dataGridTableStyle30;
		private DataGridTableStyle dataGridTableStyle31;
		private DataGridTableStyle dataGridTableStyle32;
		private DataGridTableStyle dataGridTableStyle33;
		private DataGridTableStyle dataGridTableStyle34;
		private DataGridTableStyle dataGridTableStyle35;
		private DataGridTableStyle dataGridTableStyle36;
		private DataGridTableStyle dataGridTableStyle37;
		private DataGridTableStyle dataGridTableStyle38;
		/// <summary>
		/// The table from the last successful search. A failed or cancelled search leaves it, and
		/// the grid, unchanged.
		/// </summary>
		private DataTable dataTable;
		/// <summary>
		/// Index of the result row whose substitutes were last loaded. buttonSearch_Click sets it
		/// to -1 so the first row of a new result is treated as changed.
		/// </summary>
		private int currentDGRow;
		private DataGridTableStyle dataGridTableStyle39;
		private DataGridTableStyle dataGridTableStyle40;
		private DataGridTableStyle dataGridTableStyle47;
		private DataGridTableStyle dataGridTableStyle46;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle48;
        private DataGridTableStyle dataGridTableStyle51;
        private DataGridTableStyle dataGridTableStyle50;
	

		/// <summary>
		/// The designer setup also attaches every event handler in this class, so none of them fire
		/// without this call.
		/// </summary>
		public ProductSearchForm()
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

		#region Methods

		/// <summary>
		/// Returns the filters to their empty state. Text boxes are cleared, and combo boxes go
		/// back to "-1", which PrepareSearchParameters reads as no selection.
		/// </summary>
		private void ResetFilterFields() 
		{
			mskTxtProductID.Text="";
			mskTxtCode.Text = "";
			mskTxtManufacturerCode.Text = "";
			mskTxtName.Text = "";
			cmbCategoryID.SelectedValue = "-1";
			cmbGroupID.SelectedValue = "-1";
			cmbType.SelectedValue = "-1";
			cmbBrandID.SelectedValue = "-1";
			mskTxtSupplierID.Text = "";
			mskTxtSupplierProductCode.Text = "";
			mskTxtProductPriceMin.Text = "";
			mskTxtProductPriceMax.Text = "";

			// PrepareSearchParameters reads only checked pickers, so unchecking is what drops the
			// date filters; the picker values themselves are kept.
			if (dtpCreateDateMin.Checked)
				dtpCreateDateMin.Checked = false;
			if (dtpCreateDateMax.Checked)
				dtpCreateDateMax.Checked = false;

			 // Puts the cursor back on the product ID box, the first filter, so typing can start
			 // again at once.
			 mskTxtProductID.Focus();

		}

		/// <summary>
		/// Replaces the 0/1 text columns with check-box columns whose true and false values are "1"
		/// and "0", and relabels product_code with the configured label text. Assumes the result
		/// grid already has at least one table style.
		/// </summary>
		private void SetDataGridTableStyle() 
		{
			// One variable is reused for each replacement. Each matching column gets its own new
			// DataGridBoolColumn instance.
			DataGridBoolColumn dataGridBoolColumn = null;
			if(dataGridResult.TableStyles[0].GridColumnStyles.Contains("remote_print"))
			{
				dataGridBoolColumn = new DataGridBoolColumn();
				dataGridBoolColumn.MappingName = "remote_print";
				dataGridBoolColumn.FalseValue ="0";
				dataGridBoolColumn.TrueValue = "1";
				dataGridBoolColumn.AllowNull =false;

				// The text style is removed before the bool style is added under the same mapping
				// name. Add appends, so a converted column moves to the end of the column order.
				// Example: with remote_print and isweightable both present, they end up last, in
				// that order.
				dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["remote_print"]);
				dataGridResult.TableStyles[0].GridColumnStyles.Add(dataGridBoolColumn);
			}
			if(dataGridResult.TableStyles[0].GridColumnStyles.Contains("bar_enabled"))
			{
				dataGridBoolColumn = new DataGridBoolColumn();
				dataGridBoolColumn.MappingName = "bar_enabled";
				dataGridBoolColumn.FalseValue ="0";
				dataGridBoolColumn.TrueValue = "1";
				dataGridBoolColumn.AllowNull =false;

				dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["bar_enabled"]);
				dataGridResult.TableStyles[0].GridColumnStyles.Add(dataGridBoolColumn);
			}
			if(dataGridResult.TableStyles[0].GridColumnStyles.Contains("isweightable"))
			{
				dataGridBoolColumn = new DataGridBoolColumn();
				dataGridBoolColumn.MappingName = "isweightable";
				dataGridBoolColumn.FalseValue ="0";
				dataGridBoolColumn.TrueValue = "1";
				dataGridBoolColumn.AllowNull =false;

				dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["isweightable"]);
				dataGridResult.TableStyles[0].GridColumnStyles.Add(dataGridBoolColumn);
			}
			if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("allow_discount"))
			{
				dataGridBoolColumn = new DataGridBoolColumn();
				dataGridBoolColumn.MappingName = "allow_discount";
				dataGridBoolColumn.FalseValue = "0";
				dataGridBoolColumn.TrueValue = "1";
				dataGridBoolColumn.AllowNull = false;

				dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["allow_discount"]);
				dataGridResult.TableStyles[0].GridColumnStyles.Add(dataGridBoolColumn);
			}
			if ( dataGridResult.TableStyles[0].GridColumnStyles.Contains( "allow_discount_with_credit" ) ) 
			{
				dataGridBoolColumn = new DataGridBoolColumn();
				dataGridBoolColumn.MappingName = "allow_discount_with_credit";
				dataGridBoolColumn.FalseValue = "0";
				dataGridBoolColumn.TrueValue = "1";
				dataGridBoolColumn.AllowNull = false;

				dataGridResult.TableStyles[ 0 ].GridColumnStyles.Remove( dataGridResult.TableStyles[ 0 ].GridColumnStyles[ "allow_discount_with_credit" ] );
				dataGridResult.TableStyles[ 0 ].GridColumnStyles.Add( dataGridBoolColumn );
			}
			// Only the header text changes here; the column keeps its text style and its position.
			if(dataGridResult.TableStyles[0].GridColumnStyles.Contains("product_code"))
			{
				dataGridResult.TableStyles[0].GridColumnStyles["product_code"].HeaderText =textOfLabelProductCode;
			}
			// Applied after every bind, since each search replaces the data source, and keeps the
			// result grid for selection only.
			dataGridResult.ReadOnly = true;	
			dataGridResult.VoidEdit = true;
			dataGridResult.AllowNewRow = false;
			
		}

		/// <summary>
		/// Doubles backslashes and single quotes so user text can sit inside a single-quoted SQL
		/// literal.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Returns the text unchanged when it parses as a number under the invariant culture,
		/// otherwise an empty string, so a bad price filter becomes no filter. Example: "12.50"
		/// passes, "12,50" does not.
		/// </summary>
		private static string NumericFilterText(string value)
		{
			decimal number;
			return decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? value : "";
		}

		private Pritelor.Next.Collections.Hashtable PrepareSearchParameters() 
		{
			Pritelor.Next.Collections.Hashtable searchParameters = new Pritelor.Next.Collections.Hashtable();
			// The two placeholders are always added empty, so the query template always receives a
			// value for them.
			searchParameters.Add("@query_from@","","False");
			searchParameters.Add("@query_where@","","False");

			// A product ID that does not parse as a whole number is dropped silently instead of
			// reaching the query.
			long productId;
			if (mskTxtProductID.Text!="" && long.TryParse(mskTxtProductID.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out productId))
			{
				searchParameters.Add("@product_id@",mskTxtProductID.Text,"False");
			}
			if(mskTxtCode.Text != "")
			{
				// Text filters are upper-cased and wrapped in '%...%' for a contains match; quotes
				// are doubled and backslashes doubled so the text stays inside the literal.
				// Example: O'NEIL becomes '%O''NEIL%'.
				searchParameters.Add("@code@","'%"+EscapeSqlLiteral(mskTxtCode.Text.ToUpper())+"%'","False");
			}
			if(mskTxtManufacturerCode.Text != "")
			{
				searchParameters.Add("@manufacturer_code@","'%"+EscapeSqlLiteral(mskTxtManufacturerCode.Text.ToUpper())+"%'","False");
			}
			if(mskTxtName.Text != "")
			{
				searchParameters.Add("@name@","'%"+EscapeSqlLiteral(mskTxtName.Text.ToUpper())+"%'","False");
			}
			// "-1" is the "no selection" value that ResetFilterFields puts back, so only a real
			// choice adds a filter.
			if(cmbCategoryID.SelectedValue.ToString() != "-1")
			{
				// The combo's selected value goes in as text, without quotes.
				searchParameters.Add("@category_id@",cmbCategoryID.SelectedValue.ToString(),"False");
			}
			if(cmbGroupID.SelectedValue.ToString() != "-1")
			{
				searchParameters.Add("@group_id@",cmbGroupID.SelectedValue.ToString(),"False");
			}
			// Parsed with the current culture, unlike the product ID. The parsed number is
			// discarded and the original text is what gets sent.
			long supplierId;
			// The supplier key is always added, empty when the text is not a whole number.
			searchParameters.Add("@bpartner_id@",long.TryParse(mskTxtSupplierID.Text, out supplierId) ? mskTxtSupplierID.Text : "","False");
			if(mskTxtSupplierProductCode.Text != "")
			{
				searchParameters.Add("@supplier_product_code@","'%"+EscapeSqlLiteral(mskTxtSupplierProductCode.Text.ToUpper())+"%'","False");
			}
			if(cmbType.SelectedValue.ToString() != "-1")
			{
				searchParameters.Add("@type@",cmbType.SelectedValue.ToString(),"False");
			}			
			if(cmbBrandID.SelectedValue.ToString() != "-1")
			{
				searchParameters.Add("@brand_id@",cmbBrandID.SelectedValue.ToString(),"False");
			}
			// Uses the same @brand_id@ key as cmbBrandID; in sale-order mode cmbBrandID is
			// disabled and cmbBrand2ID stands in its place.
			if(cmbBrand2ID.SelectedValue.ToString() != "-1")
			{
				searchParameters.Add("@brand_id@",cmbBrand2ID.SelectedValue.ToString(),"False");
			}
			if(chkActive.Checked)
			{
				searchParameters.Add("@activated@","1","True");
			}

			// Both price keys are always present. Example: a min of "abc" and an empty max both
			// become "", the same as no filter.
			searchParameters.Add("@product_price_min@",NumericFilterText(mskTxtProductPriceMin.Text),"False"); 
			searchParameters.Add("@product_price_max@",NumericFilterText(mskTxtProductPriceMax.Text),"False");
			// When both dates are checked and equal, one exact-date key is sent instead of a
			// min/max pair. Dates are formatted yyyy-MM-dd.
			if (dtpCreateDateMin.Checked && dtpCreateDateMax.Checked && dtpCreateDateMin.Value == dtpCreateDateMax.Value)
			{
				searchParameters.Add("@crate_date@", dtpCreateDateMin.Value.ToString("yyyy-MM-dd"), "True");
			}
			else
			{
				if (dtpCreateDateMin.Checked)
				{
					searchParameters.Add("@crate_date_min@", dtpCreateDateMin.Value.ToString("yyyy-MM-dd"), "True");
				}
				if (dtpCreateDateMax.Checked)
				{
					searchParameters.Add("@crate_date_max@", dtpCreateDateMax.Value.ToString("yyyy-MM-dd"), "True");
				}
			}


			// In sale-order mode the price list comes from the parent form's variables when
			// present, else from the session default; -1 means no price list filter.
			if (isSaleOrder)
			{
				// This overwrites any priceListID the load handler took from the caller's
				// priceListID variable.
				if (this.ParentForm.Variables.Contains("base_price_list_id"))
					priceListID = Convert.ToInt32(this.ParentForm.Variables["base_price_list_id"]);
				else
					priceListID = Convert.ToInt32(AppSession.BasePriceListID);

				if (priceListID != -1)
				{
					// The price list goes in as an int, not as text like the other values.
					searchParameters.Add("@price_list_id@",priceListID,"True");
				}

			}

			// Store filtering applies only for point-of-sale callers that pass a non-empty
			// store_id.
			if (Variables.Contains("POS"))
			{
				if (Variables.Contains("store_id"))
				{
					if (Variables["store_id"].ToString() != "")
					{
						searchParameters.Add("@store_id@", Variables["store_id"].ToString(), "True");
					}
				}
			}

			return searchParameters;
		}

		/// <summary>
		/// Sets the wait cursor and picks one path: sale order, a supplier locked by the caller, or
		/// general, which has a POS branch. A successful path binds DataHelper.DataTable to the
		/// grid. A failed one shows the query text and the exception.
		/// </summary>
		private void SearchProduct() 
		{
			this.Cursor = Cursors.WaitCursor;
			// Must come before any prodOp call, because each search reads and writes its results
			// through this shared DataHelper.
			prodOp.DataHelper = DataHelper;

			Pritelor.Next.Collections.Hashtable searchParameters = PrepareSearchParameters();
			int quantity;
			bool isSuccess;
			DialogResult result;
			string errorMessage;

			if (isSaleOrder)
			{
				prodOp.SimpleSearchProductsCount(searchParameters);
				// If the count query yields no row, nothing else happens: the grid keeps its old
				// contents and no message appears.
				if (DataHelper.Next())
				{
					// The count query is expected to return one row with a "quantity" column.
					quantity =Convert.ToInt32(DataHelper.DataTable.Rows[0]["quantity"].ToString());
					isSuccess = true;
					result = DialogResult.Yes;
					// Exactly 100 rows skips the prompt. Example: 1234 rows shows the count as
					// "1,234" under a culture that uses commas, then asks.
					if (quantity > 100)
					{
						result = MessageBox.Show("Se encontraron mas de 100 registros (" + quantity.ToString("#,###") + "), Desea que se muestren todos?\nSi escoge No, se limitará la búsqueda a 100 registros\nSi selecciona Cancelar, la búsqueda no se llevará a cabo ","Alerta de Registros", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
					}
					if (result == DialogResult.Yes)
					{
						isSuccess = prodOp.SimpleSearchProducts(searchParameters);
					}
					else if (result == DialogResult.No)
					{
						// The No answer runs a capped variant of the same search.
						isSuccess = prodOp.SimpleSearchProductsLimit(searchParameters);
					}

					// isSuccess starts true, so a Cancel answer skips both searches and leaves the
					// grid as it was.
					if (isSuccess)
					{
						if (result != DialogResult.Cancel)
						{
							dataTable = DataHelper.DataTable;					
							dataGridResult.DataSource = dataTable;
							// DbRecords is updated on this path and the general path, but not on
							// the supplier or POS paths.
							this.DbRecords = dataTable.Rows.Count;					
							dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
							SetDataGridTableStyle();
							dataGridResult.SetColumnNames();
							dataGridResult.SetColumnSizes();
						}
					}
					else
					{
						// The error text joins the query that failed, a blank line and the full
						// exception text.
						errorMessage = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
						MessageBox.Show(errorMessage, "Error",MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
				}
			}
			else if (mskTxtSupplierID.ReadOnly && mskTxtSupplierID.Text != "")
			{
				// This path runs when the load step locked the supplier field to a value passed by
				// the caller.
				if (prodOp.ProductBySupplierSearch(searchParameters))
				{
					dataTable = DataHelper.DataTable;
					dataGridResult.DataSource = dataTable;
					dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
					SetDataGridTableStyle();
					dataGridResult.SetColumnNames();
					dataGridResult.SetColumnSizes();
				}
				else
				{
					errorMessage = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
					MessageBox.Show(errorMessage, "Error",MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			}
			else
			{
				if (Variables.Contains("POS"))
				{
					// Unlike the other counts this one is a double and is printed without digit
					// grouping. Example: 250 shows as "250".
					double count = prodOp.CountProductsByStore(searchParameters);

					// @limit@ is always added before the search; empty means no limit, " LIMIT
					// 100" caps the rows.
					if (count <= 100)
					{
						searchParameters.Add("@limit@","","False");
					}
					else
					{
						result = MessageBox.Show("La búsqueda encontró " + count + " registros\n¿Desea ver todos los resultados?", "Aviso", MessageBoxButtons.YesNoCancel,MessageBoxIcon.Asterisk);
						if (result == DialogResult.Yes)
							searchParameters.Add("@limit@", "", "False");
						else if (result == DialogResult.No)
							searchParameters.Add("@limit@", " LIMIT 100", "False");
						else
						{
							// Cancel must restore the cursor before returning, since the shared
							// reset at the end is skipped.
							this.Cursor = Cursors.Default;
							return;
						}
					}

					// @limit@ is always in the table by this point, because every branch above
					// either adds it or returns.
					if (prodOp.SearchProductsByStore(searchParameters))
					{
						dataTable = DataHelper.DataTable;
						dataGridResult.DataSource = dataTable;
						dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
						dataGridResult.SetColumnNames();
						dataGridResult.SetColumnSizes();
						SetDataGridTableStyle();
					}
					else
					{
						errorMessage = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
						MessageBox.Show(errorMessage, "Error",MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					// The POS branch resets the cursor and returns here, so the general count
					// below never runs for POS callers.
					this.Cursor = Cursors.Default;
					return;
				}

				// The general path. Example: a count of 100 sends an empty @limit@ and shows every
				// row; 101 opens the prompt.
				int countResult=prodOp.CountProductGeneralSearch(searchParameters);
				if (countResult > 100)
				{
					result = MessageBox.Show("La búsqueda encontró " + countResult + " registros\nSi oprime 'No' se limitará la búsqueda a 100 registros\n¿Desea ver todos los resultados?","Aviso",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Asterisk);
					if (result == DialogResult.Yes)
						searchParameters.Add("@limit@","","False");
					else if (result == DialogResult.No)
						searchParameters.Add("@limit@"," LIMIT 100","False");
					else
					{
						this.Cursor = Cursors.Default;
						return;
					}
				}
				else
				{
					searchParameters.Add("@limit@","","False");
				}

				if (prodOp.ProductGeneralSearch(searchParameters))
				{
					dataTable = DataHelper.DataTable;
					dataGridResult.DataSource = dataTable;
					dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
					SetDataGridTableStyle();
					dataGridResult.SetColumnNames();
					dataGridResult.SetColumnSizes();
					this.DbRecords = dataTable.Rows.Count;
				}
				else
				{
					errorMessage = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
					MessageBox.Show(errorMessage, "Error",MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
		}

			// The shared cursor reset. The Cancel and POS branches set the cursor themselves
			// before returning.
			this.Cursor = Cursors.Default;

		}
		/// <summary>
		/// Loads substitutes for the product in the current result row into dgdSubstitutes, using
		/// the sale-order price list when the parent marks a sale order.
		/// </summary>
		private void ShowSubstitutes() 
		{
			Pritelor.Next.Collections.Hashtable searchParameters = new Pritelor.Next.Collections.Hashtable();
			Product prod = new Product();
			// Throws if no row is selected or product_id is not numeric.
			prod.ID = Convert.ToInt32(dataGridResult.GetCurrentCellValue("product_id"));
			// Recording the row lets dataGridResult_CurrentCellChanged skip reloading while the
			// cursor stays on the same row.
			currentDGRow = dataGridResult.CurrentRowIndex;
			prod.DataHelper = DataHelper;
			// prod.ID is also stored in a local table here under base_product_id.
			searchParameters.Add("base_product_id",prod.ID,"False");
			// Only the key's presence is checked, not its value, so any caller that passes
			// isSaleOrder gets the current priceListID applied.
			if (ParentForm.Variables.Contains("isSaleOrder"))
			{

				prod.PriceListId = priceListID;
			}

			if (prod.LoadSubstitutes()) 
			{
				// If LoadSubstitutes returns false, the grid keeps its previous substitutes.
				dgdSubstitutes.DataSource = prod.SubstituteProducts;
				dgdSubstitutes.VoidEdit = true;
				dgdSubstitutes.AllowNewRow = false;
				// Column names and sizes come from the form's DataHelper column table, the same
				// source the result grid uses.
				dgdSubstitutes.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdSubstitutes.SetColumnNames();
				dgdSubstitutes.SetColumnSizes();
			}
		}

		/// <summary>
		/// Hides the template's own buttons and shows this form's Apply and Cancel instead. In POS
		/// mode the denied-products and substitutes buttons are hidden.
		/// </summary>
		protected override void InitializeControls()
		{
			ShowButtonAdd = false;				
			ShowButtonApply = false;				
			ShowButtonCancel = false;			
			ShowButtonDelete = false;			
			ShowButtonDetail = false;			
			ShowButtonEdit = false;

			// BringToFront keeps the form's own buttons above the template's hidden ones that
			// share the bottom area.
			btnApply.BringToFront();
			btnApply.Visible = true;
			btnCancel.BringToFront();
			btnCancel.Visible = true;

			if (Variables.Contains("POS"))
			{
				lblBtnProdNeg.Visible = false;
				btnSubstitutes.Visible = false;
			}

			// The theme value replaces the designer text of lblCode. SetDataGridTableStyle reuses
			// it later as a column header.
			textOfLabelProductCode = Convert.ToString(ThemeConfig.GetValue("textOfLabelProductCode", typeof(string)));
			lblCode.Text = textOfLabelProductCode;
		}


		#endregion


		#region Designer 

		/// <summary>
		/// Designer-built layout and event wiring. cmbBrand2ID and lblBrand2ID sit at a negative
		/// top, out of view until sale-order mode moves them, and panelSubstitutes starts hidden.
		/// The supplier and denied-products label buttons open dialogs by class and method name
		/// from the named assembly.
		/// </summary>
		private void InitializeComponent() { 
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSearchForm));
			Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.SqlHelper sqlHelper1 = new Pritelor.Api.Database.SqlHelper();
			this.panelGeneralData = new System.Windows.Forms.Panel();
			this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbBrand2ID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblBrand2ID = new System.Windows.Forms.Label();
			this.lblBtnSupplierID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtSupplierID = new System.Windows.Forms.TextBox();
			this.mskTxtSupplierProductCode = new System.Windows.Forms.TextBox();
			this.lblSupplierProductCode = new System.Windows.Forms.Label();
			this.mskTxtManufacturerCode = new System.Windows.Forms.TextBox();
			this.lblManufacturerCode = new System.Windows.Forms.Label();
			this.cmbCategoryID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblCategoryID = new System.Windows.Forms.Label();
			this.cmbGroupID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblGroupID = new System.Windows.Forms.Label();
			this.mskTxtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.mskTxtCode = new System.Windows.Forms.TextBox();
			this.lblCode = new System.Windows.Forms.Label();
			this.lblProductID = new System.Windows.Forms.Label();
			this.lblGeneralData = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblRowCount = new System.Windows.Forms.Label();
			this.tabPageExtraInfo = new System.Windows.Forms.TabPage();
			this.panelExtraInfo = new System.Windows.Forms.Panel();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.lblCreateDate = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.labelProductPrice = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.mskTxtProductPriceMax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblProductPriceMax = new System.Windows.Forms.Label();
			this.mskTxtProductPriceMin = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblProductPriceMin = new System.Windows.Forms.Label();
			this.lblOtherData = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblBrandID = new System.Windows.Forms.Label();
			this.cmbBrandID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblCreateDateMax = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.dtpCreateDateMax = new System.Windows.Forms.DateTimePicker();
			this.lblCreateDateMin = new System.Windows.Forms.Label();
			this.dtpCreateDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblBtnProdNeg = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnSubstitutes = new System.Windows.Forms.Button();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.panelSubstitute = new System.Windows.Forms.Panel();
            this.dataGrid1 = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.panelSubstitutes = new System.Windows.Forms.Panel();
            this.dgdSubstitutes = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.tabPageDynamicFields = new System.Windows.Forms.TabPage();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControlContent.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.tabPageFilterGeneral.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelGeneralData.SuspendLayout();
            this.tabPageExtraInfo.SuspendLayout();
            this.panelExtraInfo.SuspendLayout();
            this.panelSubstitute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.panelSubstitutes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdSubstitutes)).BeginInit();
            this.tabPageDynamicFields.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Text = "Busqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panel1);
            this.panelBottom.Location = new System.Drawing.Point(0, 495);
            this.panelBottom.Size = new System.Drawing.Size(800, 30);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageExtraInfo);
            this.tabControlFilter.Controls.Add(this.tabPageDynamicFields);
            this.tabControlFilter.Size = new System.Drawing.Size(784, 153);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageDynamicFields, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageExtraInfo, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(776, 127);
            this.tabPageFilterGeneral.Text = "Datos Generales";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelGeneralData);
            this.panelFilterGeneral.Size = new System.Drawing.Size(776, 127);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 310);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(800, 153);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.panelSubstitutes);
            this.panelResultContentBottom.Controls.Add(this.lblRowCount);
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 206);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 104);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblRowCount, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.panelSubstitutes, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(784, 182);
            this.dataGridResult.TabIndex = 0;
            this.dataGridResult.DoubleClick += new System.EventHandler(this.dataGridResult_DoubleClick);
            this.dataGridResult.CurrentCellChanged += new System.EventHandler(this.dataGridResult_CurrentCellChanged);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(8, 144);
            this.buttonRefresh.TabIndex = 2;
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Dock = System.Windows.Forms.DockStyle.None;
            this.buttonApply.Location = new System.Drawing.Point(872, 80);
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Aplicar";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.None;
            this.buttonCancel.Location = new System.Drawing.Point(776, 80);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancelar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Size = new System.Drawing.Size(800, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(440, 8);
            this.buttonEdit.Size = new System.Drawing.Size(80, 96);
            this.buttonEdit.Visible = false;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(360, 8);
            this.buttonDelete.Size = new System.Drawing.Size(80, 96);
            this.buttonDelete.Visible = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(520, 8);
            this.buttonAdd.Size = new System.Drawing.Size(80, 96);
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Visible = false;
            // 
            // buttonDetail
            // 
            this.buttonDetail.Size = new System.Drawing.Size(80, 96);
            this.buttonDetail.Visible = false;
            // 
            // panelGeneralData
            // 
            this.panelGeneralData.Controls.Add(this.mskTxtProductID);
            this.panelGeneralData.Controls.Add(this.cmbBrand2ID);
            this.panelGeneralData.Controls.Add(this.lblBrand2ID);
            this.panelGeneralData.Controls.Add(this.lblBtnSupplierID);
            this.panelGeneralData.Controls.Add(this.mskTxtSupplierProductCode);
            this.panelGeneralData.Controls.Add(this.lblSupplierProductCode);
            this.panelGeneralData.Controls.Add(this.mskTxtManufacturerCode);
            this.panelGeneralData.Controls.Add(this.lblManufacturerCode);
            this.panelGeneralData.Controls.Add(this.cmbCategoryID);
            this.panelGeneralData.Controls.Add(this.lblCategoryID);
            this.panelGeneralData.Controls.Add(this.cmbGroupID);
            this.panelGeneralData.Controls.Add(this.mskTxtSupplierID);
            this.panelGeneralData.Controls.Add(this.lblGroupID);
            this.panelGeneralData.Controls.Add(this.mskTxtName);
            this.panelGeneralData.Controls.Add(this.lblName);
            this.panelGeneralData.Controls.Add(this.mskTxtCode);
            this.panelGeneralData.Controls.Add(this.lblCode);
            this.panelGeneralData.Controls.Add(this.lblProductID);
            this.panelGeneralData.Controls.Add(this.lblGeneralData);
            this.panelGeneralData.Controls.Add(this.groupBox3);
            this.panelGeneralData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeneralData.Location = new System.Drawing.Point(0, 0);
            this.panelGeneralData.Name = "panelGeneralData";
            this.panelGeneralData.Size = new System.Drawing.Size(776, 127);
            this.panelGeneralData.TabIndex = 198;
            // 
            // mskTxtProductID
            // 
            this.mskTxtProductID.AllowBlank = true;
            this.mskTxtProductID.AllowQuotes = false;
            this.mskTxtProductID.ExpErrorMessage = "";
            this.mskTxtProductID.Expression = "";
            this.mskTxtProductID.ForceValidation = false;
            this.mskTxtProductID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtProductID.Max = 1.7976931348623157E+308;
            this.mskTxtProductID.Min = 0;
            this.mskTxtProductID.Name = "mskTxtProductID";
            this.mskTxtProductID.RangeValidator = false;
            this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductID.TabIndex = 207;
            // 
            // cmbBrand2ID
            // 
            this.cmbBrand2ID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBrand2ID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBrand2ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand2ID.Location = new System.Drawing.Point(364, -32);
            this.cmbBrand2ID.Name = "cmbBrand2ID";
            this.cmbBrand2ID.Size = new System.Drawing.Size(140, 21);
            this.cmbBrand2ID.TabIndex = 6;
            // 
            // lblBrand2ID
            // 
            this.lblBrand2ID.AutoSize = true;
            this.lblBrand2ID.Location = new System.Drawing.Point(264, -32);
            this.lblBrand2ID.Name = "lblBrand2ID";
            this.lblBrand2ID.Size = new System.Drawing.Size(40, 13);
            this.lblBrand2ID.TabIndex = 206;
            this.lblBrand2ID.Text = "Marca:";
            // 
            // lblBtnSupplierID
            // 
            this.lblBtnSupplierID.Cancel = false;
            this.lblBtnSupplierID.Control = this.mskTxtSupplierID;
            this.lblBtnSupplierID.DialogAssemblyClass = "SupplierSearchForm";
            this.lblBtnSupplierID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSupplierID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSupplierID.Location = new System.Drawing.Point(516, 53);
            this.lblBtnSupplierID.Name = "lblBtnSupplierID";
            this.lblBtnSupplierID.ParentForm = this;
            this.lblBtnSupplierID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnSupplierID.TabIndex = 7;
            this.lblBtnSupplierID.Text = "Id Proveedor";
            this.lblBtnSupplierID.OpenToReturn += new System.EventHandler(this.lblBtnSupplierID_OpenToReturn);
            this.lblBtnSupplierID.Click += new System.EventHandler(this.lblBtnSupplierID_Click);
            // 
            // mskTxtSupplierID
            // 
            this.mskTxtSupplierID.Location = new System.Drawing.Point(616, 53);
            this.mskTxtSupplierID.Name = "mskTxtSupplierID";
            this.mskTxtSupplierID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSupplierID.TabIndex = 8;
            // 
            // mskTxtSupplierProductCode
            // 
            this.mskTxtSupplierProductCode.Location = new System.Drawing.Point(616, 77);
            this.mskTxtSupplierProductCode.Name = "mskTxtSupplierProductCode";
            this.mskTxtSupplierProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSupplierProductCode.TabIndex = 9;
            // 
            // lblSupplierProductCode
            // 
            this.lblSupplierProductCode.AutoSize = true;
            this.lblSupplierProductCode.Location = new System.Drawing.Point(516, 79);
            this.lblSupplierProductCode.Name = "lblSupplierProductCode";
            this.lblSupplierProductCode.Size = new System.Drawing.Size(98, 13);
            this.lblSupplierProductCode.TabIndex = 203;
            this.lblSupplierProductCode.Text = "Cód.del Proveedor:";
            // 
            // mskTxtManufacturerCode
            // 
            this.mskTxtManufacturerCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtManufacturerCode.Name = "mskTxtManufacturerCode";
            this.mskTxtManufacturerCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtManufacturerCode.TabIndex = 2;
            // 
            // lblManufacturerCode
            // 
            this.lblManufacturerCode.AutoSize = true;
            this.lblManufacturerCode.Location = new System.Drawing.Point(12, 79);
            this.lblManufacturerCode.Name = "lblManufacturerCode";
            this.lblManufacturerCode.Size = new System.Drawing.Size(99, 13);
            this.lblManufacturerCode.TabIndex = 199;
            this.lblManufacturerCode.Text = "Cód.del Fabricante:";
            // 
            // cmbCategoryID
            // 
            this.cmbCategoryID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategoryID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategoryID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategoryID.Location = new System.Drawing.Point(364, 53);
            this.cmbCategoryID.Name = "cmbCategoryID";
            this.cmbCategoryID.Size = new System.Drawing.Size(140, 21);
            this.cmbCategoryID.TabIndex = 4;
            this.cmbCategoryID.SelectedIndexChanged += new System.EventHandler(this.cmbCategoryID_SelectedIndexChanged);
            // 
            // lblCategoryID
            // 
            this.lblCategoryID.AutoSize = true;
            this.lblCategoryID.Location = new System.Drawing.Point(264, 55);
            this.lblCategoryID.Name = "lblCategoryID";
            this.lblCategoryID.Size = new System.Drawing.Size(57, 13);
            this.lblCategoryID.TabIndex = 197;
            this.lblCategoryID.Text = "Categoría:";
            // 
            // cmbGroupID
            // 
            this.cmbGroupID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGroupID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGroupID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupID.Location = new System.Drawing.Point(364, 77);
            this.cmbGroupID.Name = "cmbGroupID";
            this.cmbGroupID.Size = new System.Drawing.Size(140, 21);
            this.cmbGroupID.TabIndex = 5;
            // 
            // lblGroupID
            // 
            this.lblGroupID.AutoSize = true;
            this.lblGroupID.Location = new System.Drawing.Point(264, 79);
            this.lblGroupID.Name = "lblGroupID";
            this.lblGroupID.Size = new System.Drawing.Size(39, 13);
            this.lblGroupID.TabIndex = 188;
            this.lblGroupID.Text = "Grupo:";
            // 
            // mskTxtName
            // 
            this.mskTxtName.Location = new System.Drawing.Point(364, 29);
            this.mskTxtName.Name = "mskTxtName";
            this.mskTxtName.Size = new System.Drawing.Size(391, 20);
            this.mskTxtName.TabIndex = 3;
            this.mskTxtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtName_KeyDown);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(264, 31);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(47, 13);
            this.lblName.TabIndex = 172;
            this.lblName.Text = "Nombre:";
            // 
            // mskTxtCode
            // 
            this.mskTxtCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtCode.Name = "mskTxtCode";
            this.mskTxtCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 55);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(102, 13);
            this.lblCode.TabIndex = 170;
            this.lblCode.Text = "Cód.de Uso Interno:";
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(12, 31);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(84, 13);
            this.lblProductID.TabIndex = 168;
            this.lblProductID.Text = "ID del Producto:";
            // 
            // lblGeneralData
            // 
            this.lblGeneralData.AutoSize = true;
            this.lblGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblGeneralData.Name = "lblGeneralData";
            this.lblGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblGeneralData.TabIndex = 166;
            this.lblGeneralData.Text = "Datos Generales";
            this.lblGeneralData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(748, 4);
            this.groupBox3.TabIndex = 167;
            this.groupBox3.TabStop = false;
            // 
            // lblRowCount
            // 
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.Location = new System.Drawing.Point(187, 10);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(0, 13);
            this.lblRowCount.TabIndex = 22;
            // 
            // tabPageExtraInfo
            // 
            this.tabPageExtraInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageExtraInfo.Controls.Add(this.panelExtraInfo);
            this.tabPageExtraInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageExtraInfo.Name = "tabPageExtraInfo";
            this.tabPageExtraInfo.Size = new System.Drawing.Size(776, 127);
            this.tabPageExtraInfo.TabIndex = 1;
            this.tabPageExtraInfo.Text = "Caracteristicas Especiales";
            // 
            // panelExtraInfo
            // 
            this.panelExtraInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelExtraInfo.Controls.Add(this.chkActive);
            this.panelExtraInfo.Controls.Add(this.lblCreateDate);
            this.panelExtraInfo.Controls.Add(this.groupBox5);
            this.panelExtraInfo.Controls.Add(this.labelProductPrice);
            this.panelExtraInfo.Controls.Add(this.groupBox4);
            this.panelExtraInfo.Controls.Add(this.mskTxtProductPriceMax);
            this.panelExtraInfo.Controls.Add(this.lblProductPriceMax);
            this.panelExtraInfo.Controls.Add(this.mskTxtProductPriceMin);
            this.panelExtraInfo.Controls.Add(this.lblProductPriceMin);
            this.panelExtraInfo.Controls.Add(this.lblOtherData);
            this.panelExtraInfo.Controls.Add(this.groupBox2);
            this.panelExtraInfo.Controls.Add(this.lblBrandID);
            this.panelExtraInfo.Controls.Add(this.cmbBrandID);
            this.panelExtraInfo.Controls.Add(this.cmbType);
            this.panelExtraInfo.Controls.Add(this.lblCreateDateMax);
            this.panelExtraInfo.Controls.Add(this.lblType);
            this.panelExtraInfo.Controls.Add(this.dtpCreateDateMax);
            this.panelExtraInfo.Controls.Add(this.lblCreateDateMin);
            this.panelExtraInfo.Controls.Add(this.dtpCreateDateMin);
            this.panelExtraInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExtraInfo.Location = new System.Drawing.Point(0, 0);
            this.panelExtraInfo.Name = "panelExtraInfo";
            this.panelExtraInfo.Size = new System.Drawing.Size(776, 127);
            this.panelExtraInfo.TabIndex = 0;
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(112, 77);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(104, 16);
            this.chkActive.TabIndex = 2;
            this.chkActive.Text = "Activo";
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Location = new System.Drawing.Point(511, 7);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(97, 13);
            this.lblCreateDate.TabIndex = 219;
            this.lblCreateDate.Text = "Fecha de Creación";
            this.lblCreateDate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(512, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(248, 4);
            this.groupBox5.TabIndex = 220;
            this.groupBox5.TabStop = false;
            // 
            // labelProductPrice
            // 
            this.labelProductPrice.AutoSize = true;
            this.labelProductPrice.Location = new System.Drawing.Point(259, 7);
            this.labelProductPrice.Name = "labelProductPrice";
            this.labelProductPrice.Size = new System.Drawing.Size(127, 13);
            this.labelProductPrice.TabIndex = 217;
            this.labelProductPrice.Text = "Precio Base del Producto";
            this.labelProductPrice.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(264, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(245, 4);
            this.groupBox4.TabIndex = 218;
            this.groupBox4.TabStop = false;
            // 
            // mskTxtProductPriceMax
            // 
            this.mskTxtProductPriceMax.AllowBlank = true;
            this.mskTxtProductPriceMax.AllowQuotes = false;
            this.mskTxtProductPriceMax.ExpErrorMessage = "";
            this.mskTxtProductPriceMax.Expression = "";
            this.mskTxtProductPriceMax.ForceValidation = false;
            this.mskTxtProductPriceMax.Location = new System.Drawing.Point(364, 53);
            this.mskTxtProductPriceMax.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskTxtProductPriceMax.Max = 1.7976931348623157E+308;
            this.mskTxtProductPriceMax.Min = 0;
            this.mskTxtProductPriceMax.Name = "mskTxtProductPriceMax";
            this.mskTxtProductPriceMax.RangeValidator = false;
            this.mskTxtProductPriceMax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductPriceMax.TabIndex = 4;
            // 
            // lblProductPriceMax
            // 
            this.lblProductPriceMax.AutoSize = true;
            this.lblProductPriceMax.Location = new System.Drawing.Point(264, 55);
            this.lblProductPriceMax.Name = "lblProductPriceMax";
            this.lblProductPriceMax.Size = new System.Drawing.Size(79, 13);
            this.lblProductPriceMax.TabIndex = 216;
            this.lblProductPriceMax.Tag = "Llave";
            this.lblProductPriceMax.Text = "Precio Máximo:";
            // 
            // mskTxtProductPriceMin
            // 
            this.mskTxtProductPriceMin.AllowBlank = true;
            this.mskTxtProductPriceMin.AllowQuotes = false;
            this.mskTxtProductPriceMin.ExpErrorMessage = "";
            this.mskTxtProductPriceMin.Expression = "";
            this.mskTxtProductPriceMin.ForceValidation = false;
            this.mskTxtProductPriceMin.Location = new System.Drawing.Point(364, 29);
            this.mskTxtProductPriceMin.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskTxtProductPriceMin.Max = 1.7976931348623157E+308;
            this.mskTxtProductPriceMin.Min = 0;
            this.mskTxtProductPriceMin.Name = "mskTxtProductPriceMin";
            this.mskTxtProductPriceMin.RangeValidator = false;
            this.mskTxtProductPriceMin.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductPriceMin.TabIndex = 3;
            // 
            // lblProductPriceMin
            // 
            this.lblProductPriceMin.AutoSize = true;
            this.lblProductPriceMin.Location = new System.Drawing.Point(264, 31);
            this.lblProductPriceMin.Name = "lblProductPriceMin";
            this.lblProductPriceMin.Size = new System.Drawing.Size(78, 13);
            this.lblProductPriceMin.TabIndex = 214;
            this.lblProductPriceMin.Tag = "Llave";
            this.lblProductPriceMin.Text = "Precio Mínimo:";
            // 
            // lblOtherData
            // 
            this.lblOtherData.AutoSize = true;
            this.lblOtherData.Location = new System.Drawing.Point(7, 7);
            this.lblOtherData.Name = "lblOtherData";
            this.lblOtherData.Size = new System.Drawing.Size(63, 13);
            this.lblOtherData.TabIndex = 211;
            this.lblOtherData.Text = "Otros Datos";
            this.lblOtherData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(244, 4);
            this.groupBox2.TabIndex = 212;
            this.groupBox2.TabStop = false;
            // 
            // lblBrandID
            // 
            this.lblBrandID.AutoSize = true;
            this.lblBrandID.Location = new System.Drawing.Point(12, 55);
            this.lblBrandID.Name = "lblBrandID";
            this.lblBrandID.Size = new System.Drawing.Size(40, 13);
            this.lblBrandID.TabIndex = 209;
            this.lblBrandID.Tag = "Llave";
            this.lblBrandID.Text = "Marca:";
            // 
            // cmbBrandID
            // 
            this.cmbBrandID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBrandID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBrandID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandID.Location = new System.Drawing.Point(112, 53);
            this.cmbBrandID.Name = "cmbBrandID";
            this.cmbBrandID.Size = new System.Drawing.Size(140, 21);
            this.cmbBrandID.TabIndex = 1;
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(112, 29);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(140, 21);
            this.cmbType.TabIndex = 0;
            // 
            // lblCreateDateMax
            // 
            this.lblCreateDateMax.AutoSize = true;
            this.lblCreateDateMax.Location = new System.Drawing.Point(516, 55);
            this.lblCreateDateMax.Name = "lblCreateDateMax";
            this.lblCreateDateMax.Size = new System.Drawing.Size(76, 13);
            this.lblCreateDateMax.TabIndex = 207;
            this.lblCreateDateMax.Text = "Fecha Máxima";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(12, 31);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 206;
            this.lblType.Text = "Tipo:";
            // 
            // dtpCreateDateMax
            // 
            this.dtpCreateDateMax.Checked = false;
            this.dtpCreateDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpCreateDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDateMax.Location = new System.Drawing.Point(616, 53);
            this.dtpCreateDateMax.Name = "dtpCreateDateMax";
            this.dtpCreateDateMax.ShowCheckBox = true;
            this.dtpCreateDateMax.Size = new System.Drawing.Size(144, 20);
            this.dtpCreateDateMax.TabIndex = 6;
            this.dtpCreateDateMax.Value = new System.DateTime(2005, 7, 11, 0, 0, 0, 0);
            // 
            // lblCreateDateMin
            // 
            this.lblCreateDateMin.AutoSize = true;
            this.lblCreateDateMin.Location = new System.Drawing.Point(516, 31);
            this.lblCreateDateMin.Name = "lblCreateDateMin";
            this.lblCreateDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblCreateDateMin.TabIndex = 204;
            this.lblCreateDateMin.Text = "Fecha Mínima:";
            // 
            // dtpCreateDateMin
            // 
            this.dtpCreateDateMin.Checked = false;
            this.dtpCreateDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpCreateDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDateMin.Location = new System.Drawing.Point(616, 29);
            this.dtpCreateDateMin.Name = "dtpCreateDateMin";
            this.dtpCreateDateMin.ShowCheckBox = true;
            this.dtpCreateDateMin.Size = new System.Drawing.Size(144, 20);
            this.dtpCreateDateMin.TabIndex = 5;
            this.dtpCreateDateMin.Value = new System.DateTime(2005, 7, 11, 0, 0, 0, 0);
            // 
            // lblBtnProdNeg
            // 
            this.lblBtnProdNeg.Cancel = false;
            this.lblBtnProdNeg.Control = null;
            this.lblBtnProdNeg.DialogAssemblyClass = "DeniedProductsStdForm";
            this.lblBtnProdNeg.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnProdNeg.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnProdNeg.Location = new System.Drawing.Point(200, 0);
            this.lblBtnProdNeg.Name = "lblBtnProdNeg";
            this.lblBtnProdNeg.ParentForm = this;
            this.lblBtnProdNeg.Size = new System.Drawing.Size(112, 24);
            this.lblBtnProdNeg.TabIndex = 2;
            this.lblBtnProdNeg.Text = "Productos Negados";
            this.lblBtnProdNeg.Click += new System.EventHandler(this.lblBtnProdNeg_Click);
            // 
            // btnSubstitutes
            // 
            this.btnSubstitutes.Location = new System.Drawing.Point(8, 0);
            this.btnSubstitutes.Name = "btnSubstitutes";
            this.btnSubstitutes.Size = new System.Drawing.Size(160, 23);
            this.btnSubstitutes.TabIndex = 3;
            this.btnSubstitutes.Text = "Mostrar Productos Sustitutos";
            this.btnSubstitutes.Click += new System.EventHandler(this.btnSubstitutes_Click);
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = null;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = null;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = null;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelSubstitute
            // 
            this.panelSubstitute.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelSubstitute.Controls.Add(this.dataGrid1);
            this.panelSubstitute.Location = new System.Drawing.Point(8, 160);
            this.panelSubstitute.Name = "panelSubstitute";
            this.panelSubstitute.Size = new System.Drawing.Size(784, 144);
            this.panelSubstitute.TabIndex = 1;
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowExport = true;
            this.dataGrid1.AllowImport = false;
            this.dataGrid1.AllowNewRow = true;
            this.dataGrid1.AllowPrint = false;
            this.dataGrid1.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.MySql;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper2.Status = Pritelor.Api.Database.Status.Closed;
            this.dataGrid1.DataHelper = dataHelper2;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.DefaultName = null;
            this.dataGrid1.DeleteCommand = null;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.InsertCommand = null;
            this.dataGrid1.KeyColumnIndex = 0;
            this.dataGrid1.Location = new System.Drawing.Point(8, 56);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.PrintTemplate = null;
            this.dataGrid1.SingleSelect = false;
            this.dataGrid1.Size = new System.Drawing.Size(768, 80);
            this.dataGrid1.SqlCommand = null;
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle50,
            this.dataGridTableStyle48,
            this.dataGridTableStyle46,
            this.dataGridTableStyle39,
            this.dataGridTableStyle37,
            this.dataGridTableStyle35,
            this.dataGridTableStyle33,
            this.dataGridTableStyle31,
            this.dataGridTableStyle29,
            this.dataGridTableStyle27,
            this.dataGridTableStyle25,
            this.dataGridTableStyle23,
            this.dataGridTableStyle21,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15});
            this.dataGrid1.UpdateCommand = null;
            this.dataGrid1.UseCheckBoxColumn = false;
            this.dataGrid1.VoidEdit = false;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dataGrid1;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = this.dataGrid1;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dataGrid1;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dataGrid1;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dataGrid1;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dataGrid1;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dataGrid1;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dataGrid1;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dataGrid1;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dataGrid1;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dataGrid1;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dataGrid1;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dataGrid1;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dataGrid1;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dataGrid1;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dataGrid1;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelSubstitutes
            // 
            this.panelSubstitutes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSubstitutes.Controls.Add(this.dgdSubstitutes);
            this.panelSubstitutes.Location = new System.Drawing.Point(8, 8);
            this.panelSubstitutes.Name = "panelSubstitutes";
            this.panelSubstitutes.Size = new System.Drawing.Size(944, 88);
            this.panelSubstitutes.TabIndex = 25;
            this.panelSubstitutes.Visible = false;
            // 
            // dgdSubstitutes
            // 
            this.dgdSubstitutes.AllowExport = true;
            this.dgdSubstitutes.AllowImport = false;
            this.dgdSubstitutes.AllowNewRow = true;
            this.dgdSubstitutes.AllowPrint = false;
            this.dgdSubstitutes.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdSubstitutes.CaptionVisible = false;
            this.dgdSubstitutes.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.MySql;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper3.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdSubstitutes.DataHelper = dataHelper3;
            this.dgdSubstitutes.DataMember = "";
            this.dgdSubstitutes.DefaultName = null;
            this.dgdSubstitutes.DeleteCommand = null;
            this.dgdSubstitutes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdSubstitutes.InsertCommand = null;
            this.dgdSubstitutes.KeyColumnIndex = 0;
            this.dgdSubstitutes.Location = new System.Drawing.Point(0, 0);
            this.dgdSubstitutes.Name = "dgdSubstitutes";
            this.dgdSubstitutes.PrintTemplate = null;
            this.dgdSubstitutes.SingleSelect = false;
            this.dgdSubstitutes.Size = new System.Drawing.Size(784, 88);
            this.dgdSubstitutes.SqlCommand = null;
            this.dgdSubstitutes.TabIndex = 0;
            this.dgdSubstitutes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle51,
            this.dataGridTableStyle49,
            this.dataGridTableStyle47,
            this.dataGridTableStyle40,
            this.dataGridTableStyle38,
            this.dataGridTableStyle36,
            this.dataGridTableStyle34,
            this.dataGridTableStyle32,
            this.dataGridTableStyle30,
            this.dataGridTableStyle28,
            this.dataGridTableStyle26,
            this.dataGridTableStyle24,
            this.dataGridTableStyle22,
            this.dataGridTableStyle20,
            this.dataGridTableStyle18});
            this.dgdSubstitutes.UpdateCommand = null;
            this.dgdSubstitutes.UseCheckBoxColumn = false;
            this.dgdSubstitutes.VoidEdit = false;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdSubstitutes;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPageDynamicFields
            // 
            this.tabPageDynamicFields.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDynamicFields.Location = new System.Drawing.Point(4, 22);
            this.tabPageDynamicFields.Name = "tabPageDynamicFields";
            this.tabPageDynamicFields.Size = new System.Drawing.Size(776, 127);
            this.tabPageDynamicFields.TabIndex = 2;
            this.tabPageDynamicFields.Text = "Filtros Avanzados";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(336, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(448, 0);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(80, 24);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "Aplicar";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnSubstitutes);
            this.panel1.Controls.Add(this.lblBtnProdNeg);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnApply);
            this.panel1.Location = new System.Drawing.Point(262, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 26);
            this.panel1.TabIndex = 28;
            // 
            // ProductSearchForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightBottom = 30;
            this.HeightFilter = 185;
            this.Name = "ProductSearchForm";
            this.Share = true;
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.Text = "Busqueda de Productos";
            this.Activated += new System.EventHandler(this.ProductSearchForm_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductSearchForm_KeyDown);
            this.Load += new System.EventHandler(this.ProductSearchForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            this.panelResultContentBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelGeneralData.ResumeLayout(false);
            this.panelGeneralData.PerformLayout();
            this.tabPageExtraInfo.ResumeLayout(false);
            this.panelExtraInfo.ResumeLayout(false);
            this.panelExtraInfo.PerformLayout();
            this.panelSubstitute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.panelSubstitutes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdSubstitutes)).EndInit();
            this.tabPageDynamicFields.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Reads the caller's variables to set sale-order mode, a fixed supplier and a price list,
		/// then fills the combo boxes.
		/// </summary>
		private void ProductSearchForm_Load(object sender, System.EventArgs e)
		{
			// Any exception while reading the caller's variables ends up in the catch below, which
			// leaves the supplier field editable.
			try
			{
				// The variable is compared to the text "True", so a bool true passed by the caller
				// also matches.
				if ( ParentForm.Variables.Contains("isSaleOrder") && ParentForm.Variables["isSaleOrder"].ToString() == "True" )
				{
					this.isSaleOrder = true;
					// In sale-order mode the manufacturer code, group and main brand filters are
					// disabled, and the supplier filters are hidden.
					mskTxtManufacturerCode.Enabled = false;
					cmbGroupID.Enabled = false;

					lblBtnSupplierID.Visible = false;
					mskTxtSupplierID.Visible = false;
					lblSupplierProductCode.Visible = false;
					mskTxtSupplierProductCode.Visible = false;
					cmbBrandID.Enabled = false;
					
					lblBrand2ID.Visible = true;
					cmbBrand2ID.Visible = true;
						
					lblGroupID.Visible = false;
					cmbGroupID.Visible = false;

					// Brand2 takes the screen position of the hidden group fields.
					lblBrand2ID.Top = lblGroupID.Top;
					lblBrand2ID.Left = lblGroupID.Left;
					cmbBrand2ID.Top = cmbGroupID.Top;					
					cmbBrand2ID.Left = cmbGroupID.Left;
				}

				// A supplier value other than "-1" locks the supplier field, which sends
				// SearchProduct down the supplier path.
				if (ParentForm.Variables.Contains("supplier") && ParentForm.Variables["supplier"].ToString() != "-1")
				{
					// A read-only supplier field with text is the exact condition SearchProduct
					// tests to choose the supplier path.
					mskTxtSupplierID.Text = ParentForm.Variables["supplier"].ToString();
					mskTxtSupplierID.ReadOnly = true;
					lblBtnSupplierID.Enabled = false;
				}
				else
				{
					// Clearing the field here means a reused form does not keep a supplier from an
					// earlier caller.
					mskTxtSupplierID.Text = "";
					mskTxtSupplierID.ReadOnly = false;
					lblBtnSupplierID.Enabled = true;
				}


				if (ParentForm.Variables.Contains("priceListID") && ParentForm.Variables["priceListID"].ToString() != "-1")
				{
					try
					{
						// A value that does not convert falls back to -1, which means no price
						// list.
						priceListID = Convert.ToInt32(ParentForm.Variables["priceListID"].ToString());
					}
					catch
					{
						priceListID = -1;
					}
				}

			}
			catch( Exception ex )
			{
			    string str =ex.ToString();
				// The catch restores an editable supplier field, so the form still opens in
				// general mode after a failure.
				mskTxtSupplierID.ReadOnly = false;
				lblBtnSupplierID.Enabled = true;
			}

			// Runs after the try, so combos fill even if reading variables failed. Each list comes
			// from its table's id and name, sorted by name, and both brand combos read the same
			// table.
			SqlHelper.ComboBox(cmbCategoryID, "categories", "category_id", "name", null, null, "ORDER BY name");
			SqlHelper.ComboBox(cmbGroupID, "groups", "group_id", "name", null, null, "ORDER BY name");
			SqlHelper.ComboBox(cmbType, "product_type", "prod_type_id", "name", null, null, "ORDER BY name");
			SqlHelper.ComboBox(cmbBrandID, "brands", "brand_id", "name", null, null, "ORDER BY name");
			SqlHelper.ComboBox(cmbBrand2ID, "brands", "brand_id", "name", null, null, "ORDER BY name");

			mskTxtProductID.Focus();
			// Height 50 is the collapsed size; btnSubstitutes_Click adds the substitutes panel
			// height to it.
			panelResultContentBottom.Height = 50;
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			ResetFilterFields();
		}
		
		/// <summary>
		/// Passes the current supplier text to the supplier dialog, first replacing any earlier
		/// bpartner_id value.
		/// </summary>
		private void lblBtnSupplierID_Click(object sender, System.EventArgs e)
		{
			if(Variables.Contains("bpartner_id"))
			{
				Variables.Remove("bpartner_id");
			}
			Variables.Add("bpartner_id",mskTxtSupplierID.Text);
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			// Runs first so the grid holds the new result before the substitutes check.
			SearchProduct();
			// No row of the new result has its substitutes loaded yet; the open panel loads them.
			currentDGRow = -1;
			dataGridResult_CurrentCellChanged(null, null);
		}

		/// <summary>
		/// POS callers receive the product code in Variables; other callers get the product ID
		/// written into their target control.
		/// </summary>
		private void btnApply_Click(object sender, System.EventArgs e)
		{
			// With no row selected, nothing happens and the form stays open.
			if (dataGridResult.CurrentRowIndex != -1)
			{
				if (Variables.Contains("POS"))
				{
					// POS callers read the product code back from Variables after the form closes.
					Variables.Add("product_code", dataGridResult.GetCurrentCellValue("product_code").ToString());
					Close();
				}
				else
				{
					// The row ID goes into the caller's target control as text; the control is
					// focused and selected before the form closes.
					Control.Text = dataGridResult.GetCurrentRowId("product_id").ToString();
					Control.Focus();
					Control.Select();
					Close();
				}
			}
		}	

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		private void lblBtnSupplierID_OpenToReturn(object sender, System.EventArgs e)
		{
			// The supplier dialog leaves its choice under bpartner_id; if the dialog set nothing,
			// the text box keeps its value.
			if(Variables.Contains("bpartner_id"))
			{
				mskTxtSupplierID.Text =Variables["bpartner_id"].ToString();
			}
			// Only bpartner_id is cleared after the supplier dialog returns.
			Variables.Remove("bpartner_id");
		}

		private void lblBtnProdNeg_Click(object sender, System.EventArgs e)
		{
			// Removed first so Add does not fail on a duplicate key.
			Variables.Remove("CallDenied");
			// The flag is stored as a bool true, not as text.
			Variables.Add("CallDenied",true);
		}

		private void btnSubstitutes_Click(object sender, System.EventArgs e) 
		{
			// The button text follows the panel state, so it always names the next action.
			panelSubstitutes.Visible = !panelSubstitutes.Visible;
			btnSubstitutes.Text = panelSubstitutes.Visible ? "Esconder Productos Sustitutos" : "Mostrar Productos Sustitutos";
			// Example: with the designer panel height of 88, showing the panel makes the bottom
			// area 138, and hiding it returns it to 50.
			panelResultContentBottom.Height = panelSubstitutes.Visible ? 50 + panelSubstitutes.Height : 50;
			// Substitutes are reloaded on every toggle when a result row is selected, including when the panel is being hidden.
			if (dataGridResult.CurrentRowIndex != -1)
				ShowSubstitutes();
		}

		private void cmbCategoryID_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmbCategoryID.SelectedValue.ToString() != "System.Data.DataRowView" && cmbCategoryID.SelectedValue.ToString() != "-1")
			{
			}
		}

		private void mskTxtName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		/// <summary>
		/// Enter anywhere on the form runs the search.
		/// </summary>
		private void ProductSearchForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Both Enter keys map to Keys.Return, so either one runs the search with the current
			// filters.
			if (e.KeyCode == Keys.Return)
				this.buttonSearch_Click(null, null);
		}

		private void ProductSearchForm_Activated(object sender, EventArgs e)
		{
			// Runs on every activation, including a return from the supplier dialog.
			this.mskTxtProductID.Focus();
		}

		private void dataGridResult_DoubleClick(object sender, EventArgs e)
		{
			// POS callers apply on any double-click, with no hit test.
			if (Variables.Contains("POS"))
			{
				this.btnApply_Click(null, null);
			}
			else
			{
				// Outside POS, only a double-click on a cell applies; clicks on headers or borders
				// are ignored.
				Point apiBox = dataGridResult.PointToClient(System.Windows.Forms.Control.MousePosition);
				// The hit test uses the mouse position at handling time, converted to grid
				// coordinates.
				System.Windows.Forms.DataGrid.HitTestInfo hitObj = dataGridResult.HitTest(apiBox);
				if (hitObj.Type == System.Windows.Forms.DataGrid.HitTestType.Cell)
				{
					this.btnApply_Click(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Also called directly, with null arguments, after every search.
		/// </summary>
		private void dataGridResult_CurrentCellChanged(object sender, EventArgs e)
		{
			// Reloads substitutes only when the panel is open and the row changed to a real row.
			if (currentDGRow != dataGridResult.CurrentRowIndex && dataGridResult.CurrentRowIndex != -1 && panelSubstitutes.Visible)
			{
				ShowSubstitutes();
			}
		}
	}
}
