/*
 * Lets the user search the products of one price list, recompute their suggested and final prices
 * from waste and markup percentages, and write the ticked rows back to the database. Search turns
 * the filter controls into a parameter table, runs the cost query through prodCostOp, copies the
 * result from the shared DataHelper into the DataTable field and binds that copy to the grid.
 * Recost, the grid's cell-change handler, CheckAll and ApplyChanges all read and edit that one
 * DataTable, so they have no rows to work on until a search has succeeded. The bottom panel
 * holding their buttons starts disabled and is enabled only when a search returns rows.
 * ApplyChanges drops the unticked rows, marks the rest as modified and runs two grid updates one
 * after the other. Theme config read in InitializeControls sets the default type filter and
 * whether applying is blocked when recipes or all types are searched.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Ventas
{
	/// <summary>
	/// The DataHelper, SqlHelper, ThemeConfig, dataGridResult and the panels and buttons changed in
	/// the designer code all come from the template base class.
	/// </summary>
	public class ProductCostForm : Pritelor.Suite.Forms.TemplateForm
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnRecost;
		private System.Windows.Forms.Button btnApplyChanges;
		private System.Windows.Forms.Label lblRecostPercent;
		private System.Windows.Forms.Label lblGroupID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbGroupID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductName;
		private System.Windows.Forms.Label lblProductName;
		private System.Windows.Forms.Label lblCategoryID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCategoryID;
		private System.Windows.Forms.Label lblPriceListID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbPriceListID;
		/// <summary>
		/// Runs the product cost search. Its DataHelper is set to the form's own before each call,
		/// and the result is read back from DataHelper.DataTable.
		/// </summary>
		private Pritelor.Suite.Core.Operations.ProductCostOperation prodCostOp = new Pritelor.Suite.Core.Operations.ProductCostOperation();
		/// <summary>
		/// Used only by the two Leave handlers, which look up a product code from an id and an id
		/// from a code.
		/// </summary>
		private Pritelor.Suite.Core.Operations.InventoryOperation invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();
		private System.Windows.Forms.Label lblGeneralData;
		private System.Windows.Forms.Label lblProductCode;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;
		/// <summary>
		/// Toggle state for CheckAll. Every successful search resets it to false, so the next Check
		/// All press ticks every row.
		/// </summary>
		private bool AllChecked = false;
		private System.Windows.Forms.Label lblLastModifiedDate;

		private System.Windows.Forms.Label lblLastModifiedDateMin;
		private System.Windows.Forms.DateTimePicker dtpLastModifiedDateMax;
		private System.Windows.Forms.DateTimePicker dtpLastModifiedDateMin;
		private System.Windows.Forms.Label lblLastModifiedDateMax;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtRecostPercent;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// flagComplexProd, flagNormal and flagAll hold the default type filter read from theme
		/// config, and are used only inside InitializeControls.
		/// </summary>
		private bool flagComplexProd;
		private bool flagNormal;
		private bool flagAll;
		/// <summary>
		/// Read from theme config. It sets the complex checkbox caption and decides whether Search
		/// may disable the apply button.
		/// </summary>
		private bool showLblRecipe;
		/// <summary>
		/// This field has the same name as its type, so inside this class DataTable means the
		/// field. It holds a copy of the last successful search and is null until the first one.
		/// </summary>
		private System.Data.DataTable DataTable;
		private System.Windows.Forms.Button btnCheckAll;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtWastePercent;
		private System.Windows.Forms.Label lblWastePercent;
        private System.Windows.Forms.CheckBox chbAll;
        private System.Windows.Forms.CheckBox chbNormal;
        private System.Windows.Forms.CheckBox chbComplexProd;
		private System.ComponentModel.IContainer components = null;

		public ProductCostForm()
		{
			InitializeComponent();
		}

		#region Dispose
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
		#endregion

		#region InitializeControls

		/// <summary>
		/// "-1" is the no-selection value for the combo boxes. The date pickers are unticked so no
		/// date filter is applied.
		/// </summary>
		private void ResetFields()
		{
			cmbCategoryID.SelectedValue = "-1";
			cmbGroupID.SelectedValue = "-1";
			cmbPriceListID.SelectedValue = "-1";

			mskTxtProductCode.Text = "";
			mskTxtProductID.Text="";
			mskTxtProductName.Text="";
			
			dtpLastModifiedDateMin.Value = DateTime.Today;
			dtpLastModifiedDateMax.Value = DateTime.Today;
			if(dtpLastModifiedDateMin.Checked)
				dtpLastModifiedDateMin.Checked=false;
			if(dtpLastModifiedDateMax.Checked)
				dtpLastModifiedDateMax.Checked=false;
		}
		#endregion
		/// <summary>
		/// The price list, category and group are added only when something other than "-1" (no
		/// selection) is chosen. The product id is always added, even when blank.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable PrepareSearchParameters()
		{
			Pritelor.Next.Collections.Hashtable resourceSearch = new Pritelor.Next.Collections.Hashtable();

			if(cmbPriceListID.SelectedValue.ToString() != "-1")
				resourceSearch.Add("@price_list_id@", cmbPriceListID.SelectedValue, "False");

			if(cmbCategoryID.SelectedValue.ToString() != "-1")
				resourceSearch.Add("@category_id@", cmbCategoryID.SelectedValue, "False");

			if(cmbGroupID.SelectedValue.ToString() != "-1")
				resourceSearch.Add("@group_id@", cmbGroupID.SelectedValue, "False");

			// The name is upper-cased, trimmed and wrapped in % signs, so " tor " becomes "%TOR%".
			// A blank name adds no entry.
			if(mskTxtProductName.Text.Trim() != "")
				resourceSearch.Add("@product_name@", "%" + mskTxtProductName.Text.ToUpper().Trim() + "%", "True");

			resourceSearch.Add("@product_id@", mskTxtProductID.Text, "True");

			// The minimum starts at 00:00:00 and the maximum ends at 23:59:59, so both chosen days
			// are fully included.
			if(dtpLastModifiedDateMin.Checked)
				resourceSearch.Add("@last_modified_date_min@", dtpLastModifiedDateMin.Value.ToString("yyyy-MM-dd") + " 00:00:00", "True");
			// The yyyy-MM-dd format is fixed here and does not depend on the pickers' dd/MMM/yyyy
			// display format.
			if(dtpLastModifiedDateMax.Checked)
				resourceSearch.Add("@last_modified_date_max@", dtpLastModifiedDateMax.Value.ToString("yyyy-MM-dd") + " 23:59:59", "True");

			// The checkboxes map to a type: complex gives "2", normal gives "1", and anything else
			// (including "all types" or nothing ticked) gives an empty type.
			if(chbComplexProd.Checked)
			{
				resourceSearch.Add("@type@","2","False");
			}
			else
			{
				if(chbNormal.Checked)
				{
					resourceSearch.Add("@type@","1","False");
				}
				else
				{
					// An @type@ entry is added on every call, as @product_id@ is, so both always
					// appear in the parameter set.
					resourceSearch.Add("@type@","","False");
				}
			}
			return resourceSearch;
		}

		/// <summary>
		/// Replaces the selected column with a checkbox column that stores "0"/"1" strings and does
		/// not allow nulls. It also hides the price_list_id column. This must run after the grid is
		/// bound so that both column styles exist.
		/// </summary>
		private void SetDataGridTableStyle()
		{
			DataGridBoolColumn boolCol = new DataGridBoolColumn();

			boolCol.MappingName = "selected";
			boolCol.FalseValue = "0";
			boolCol.TrueValue = "1";
			boolCol.AllowNull = false;

			// Remove followed by Add leaves the checkbox column last among the column styles.
			// ValidateDataGridWriteProperties still finds it because it looks columns up by name.
			dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["selected"]);
			dataGridResult.TableStyles[0].GridColumnStyles.Add(boolCol);

			int priceListColumn = 0;

			// Only the grid column style is removed. The price_list_id values stay in DataTable.
			priceListColumn = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["price_list_id"]);
			dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(priceListColumn);
		}

		#region Search

		/// <summary>
		/// A price list is required. Without one the search does not run and focus goes to the
		/// list.
		/// </summary>
		private void Search()
		{
			if(cmbPriceListID.SelectedValue.ToString()=="-1")
			{
				MessageBox.Show("Necesita definir una Lista de Precio", "Seleccione Lista", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				cmbPriceListID.Focus();
			}
			else
			{
				// prodCostOp writes its result into the shared DataHelper, which is read back just
				// below.
				prodCostOp.DataHelper = DataHelper;

				Pritelor.Next.Collections.Hashtable htParameters = PrepareSearchParameters();

				if (prodCostOp.SearchProductCostList(htParameters))
				{
					// The result is copied so this form keeps its own table, separate from later
					// DataHelper queries.
					DataTable = DataHelper.DataTable.Copy();

					if(DataTable.Rows.Count > 0)
					{
						// The bottom panel with the recost and apply buttons is enabled only when
						// rows came back.
						panelResultContentBottom.Enabled = true;
						// The recost box is cleared in both branches, so a new result does not
						// carry over the previous percentage.
						mskTxtRecostPercent.Text="";
					}
					else
					{
						panelResultContentBottom.Enabled = false;
						mskTxtRecostPercent.Text="";
					}

					// The table is bound before SetDataGridTableStyle runs, because that method
					// edits TableStyles[0] and expects the selected and price_list_id styles to be
					// there.
					dataGridResult.DataSource = (DataTable);
					dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;

					SetDataGridTableStyle();
					dataGridResult.SetColumnNames();
					dataGridResult.SetColumnSizes();

					// A new result always starts with Check All set to tick every row on its next
					// press.
					AllChecked = false;
					// With showLblRecipe on, applying changes is blocked whenever recipe rows or
					// all types may be listed.
					if(showLblRecipe)
					{
						if(chbComplexProd.Checked || chbAll.Checked)
						{
							btnApplyChanges.Enabled=false;
						}
						else
						{
							btnApplyChanges.Enabled=true;
						}
					}

				}
				else
				{
					// On failure, the query text and exception are shown and the bottom panel is
					// disabled.
					string searchErrorMessage = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
					MessageBox.Show(searchErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					panelResultContentBottom.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Only the selected, waste_percent, recost_percent and final_price columns are editable.
		/// Any other current cell makes the whole grid read-only. New rows are never allowed.
		/// </summary>
		bool ValidateDataGridWriteProperties()
		{
			// Each editable column's position is looked up by name. A name missing from the styles
			// gives -1, which never equals a real column number.
			int currentColumn = dataGridResult.CurrentCell.ColumnNumber;
			int selectedColumn = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["selected"]);
			int wasteColumn = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["waste_percent"]);
			int recostColumn = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["recost_percent"]);
			int finalPriceColumn = dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(dataGridResult.TableStyles[0].GridColumnStyles["final_price"]);

			// Along with ReadOnly, VoidEdit is flipped in opposite directions in the two branches,
			// so edit permission is recomputed for each cell the user reaches.
			if( currentColumn==selectedColumn || currentColumn==finalPriceColumn || currentColumn==wasteColumn || currentColumn==recostColumn)
			{
				dataGridResult.ReadOnly = false;
				dataGridResult.AllowNewRow = false;
				dataGridResult.VoidEdit = false;
				return true;
			}
			else
			{
				dataGridResult.ReadOnly = true;
				dataGridResult.AllowNewRow = false;
				dataGridResult.VoidEdit = true;
				return false;
			}
		}

		/// <summary>
		/// Rewrites the first column of each row with its own value. This changes only the row
		/// state to Modified, not the data.
		/// </summary>
		void SetAllRowsUpdated()
		{
			for(int i=0; i <DataTable.Rows.Count; i++)
			{
				DataTable.Rows[i][0]=DataTable.Rows[i][0];
			}
		}

		/// <summary>
		/// Also wired to the refresh button. AcceptChanges at the end removes the deleted rows from
		/// the table for good, so they cannot be restored by rejecting changes.
		/// </summary>
		void DeleteUncheckedRows()
		{
			for(int i=0; i <DataTable.Rows.Count; i++)
			{
				// Only the exact string "0" is deleted. A DBNull in selected turns into an empty
				// string, so that row is kept.
				if(DataTable.Rows[i]["selected"].ToString()=="0")
				{
					DataTable.Rows[i].Delete();
				}
			}
			DataTable.AcceptChanges();
		}

		/// <summary>
		/// Flips AllChecked and then writes the same flag value into every row. AcceptChanges keeps
		/// these ticks from counting as edits.
		/// </summary>
		void CheckAll()
		{
			if (AllChecked)
				AllChecked = false;
			else
				AllChecked = true;

			// Every row gets the same value, so rows ticked one at a time are overwritten. Right
			// after a search the first press ticks all rows and the second unticks them all.
			for(int i=0; i <DataTable.Rows.Count; i++)
			{
				if( AllChecked )
					DataTable.Rows[i]["selected"]="1";
				else
					DataTable.Rows[i]["selected"]="0";
			}
			DataTable.AcceptChanges();
		}

		/// <summary>
		/// Applies the typed waste and markup percentages to every row, not just the ticked ones.
		/// Blank boxes count as 0. For example, a purchase base price of 100 with waste 5 and
		/// markup 20 gives 100 × (1 + 0.05 + 0.20) = 125.00. That value becomes both the suggested
		/// price and the final price.
		/// </summary>
		private void Recost()
		{
			// Blank boxes are set to "0" in the text boxes themselves, so the user sees the zero
			// after recosting.
			if(mskTxtWastePercent.Text.Trim()=="")
				mskTxtWastePercent.Text="0";
			if(mskTxtRecostPercent.Text.Trim()=="")
				mskTxtRecostPercent.Text="0";

			if(mskTxtRecostPercent.Text.Trim()=="")
			{
				MessageBox.Show("Necesita definir un porcentaje de recosteo" , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				mskTxtRecostPercent.Focus();
			}
			else
			{

				for(int i=0; i<DataTable.Rows.Count; i++)
				{
					// The percentages are stored in the row as whole numbers through
					// Convert.ToInt32, while the price formula below reads the same text as float.
					DataTable.Rows[i]["waste_percent"]= Convert.ToInt32(mskTxtWastePercent.Text);
					DataTable.Rows[i]["recost_percent"]= Convert.ToInt32(mskTxtRecostPercent.Text);
					// A null purchase base price is treated as 0, so its suggested price is 0. The
					// sum is done in float and then rounded to 2 decimals as a decimal on the next
					// line.
					DataTable.Rows[i]["sugested_price"]= (Convert.ToSingle(DataTable.Rows[i]["purchase_base_price"]==System.DBNull.Value ? 0 : DataTable.Rows[i]["purchase_base_price"])*(1+Convert.ToSingle(mskTxtWastePercent.Text)/100+Convert.ToSingle(mskTxtRecostPercent.Text)/100));
					DataTable.Rows[i]["sugested_price"]=decimal.Round(Convert.ToDecimal(DataTable.Rows[i]["sugested_price"]),2);
					// final_price is set to the rounded suggested price, which replaces any final
					// price typed into the grid for that row.
					DataTable.Rows[i]["final_price"]=decimal.Round(Convert.ToDecimal(DataTable.Rows[i]["sugested_price"]),2);	
				}
			}
		}

		/// <summary>
		/// Writes the ticked rows back in two passes: price_amt in price_lists for the chosen list,
		/// then waste_percent and recost_percent in products. Asks the user to confirm first, and
		/// writes nothing unless at least one row is ticked.
		/// </summary>
		private void ApplyChanges()
		{
			string message = "Al presionar este boton, la información contenida en la tabla será actualizada en la base de datos \n ¿Esta seguro que desea continuar con la operación?";
			if(MessageBox.Show(message, "Alerta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)==DialogResult.Yes)
			{
				// The wait cursor is set back to default on both the no-tick path and the update
				// path.
				this.Cursor= Cursors.WaitCursor;

				bool cumple = false;
				// Every row is scanned instead of stopping at the first match. A single "1" is
				// enough to go ahead.
				for(int i=0; i<this.DataTable.Rows.Count; i++)
				{
					if(this.DataTable.Rows[i]["selected"].ToString()=="1")
					{
						cumple = true;
					}
				}

				if(!cumple)
				{
					message="Debe seleccionar al menos un renglon de la lista desplegada.";
					MessageBox.Show(message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					this.Cursor=Cursors.Default;
				}
				else
				{										
					// Deleting unticked rows and accepting changes leaves only ticked rows, all in
					// the Unchanged state. The update that follows then sees only those rows.
					DeleteUncheckedRows();
					// Setting each row's first column to its own value moves the row to the
					// Modified state, so the update treats every remaining row as changed.
					SetAllRowsUpdated();

					// The placeholders use the same @name@ form as the search parameters.
					// final_price and price_list_id match columns of DataTable.
					this.dataGridResult.DataHelper = this.DataHelper;
					this.dataGridResult.UpdateCommand="UPDATE price_lists SET price_amt=@final_price@,updated = CURRENT_TIMESTAMP WHERE price_list_id = @price_list_id@ AND product_id = @product_id@";
					this.dataGridResult.UpdateData(); 
					
					// The rows are marked again before the second update, so the products update
					// also sees every row as modified.
					SetAllRowsUpdated();

					this.dataGridResult.DataHelper = this.DataHelper;
					this.dataGridResult.UpdateCommand="UPDATE products SET waste_percent=@waste_percent@,recost_percent=@recost_percent@,updated = CURRENT_TIMESTAMP WHERE product_id = @product_id@";
					// After both updates the grid shows only the rows that were ticked. A new
					// search is needed to see the rest.
					this.dataGridResult.UpdateData(); 

				// Cursor default
				this.Cursor=Cursors.Default;
				}
			}
		}

		#endregion

		#region Paint


		/// <summary>
		/// Hides the template's own buttons and reads the type filter defaults from theme config.
		/// When several flags are set, flagAll wins over flagComplexProd, which wins over
		/// flagNormal. Any read or conversion failure leaves the checkboxes as they were and shows
		/// one message.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();

			this.ShowButtonAdd = false;
			// These calls repeat the values the designer code already sets after
			// base.InitializeControls has run.
			this.ShowButtonApply = false;//Utilizado para aplicar cambios
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			try
			{
				// Each config value is parsed with Convert.ToBoolean. A null object gives false,
				// "true" or "false" in any case parses, and any other text throws and goes to the
				// catch.
				showLblRecipe = Convert.ToBoolean(this.ThemeConfig.GetValue("showLblRecipe",typeof(string)));
				if(showLblRecipe)
				{
					chbComplexProd.Text="Recetas";
				}
				else
				{
					chbComplexProd.Text="Productos Compuestos";
				}


				// If showLblRecipe parsed but one of these later reads fails, the caption has
				// already changed while the checkboxes keep their designer state, which is
				// unticked.
				flagAll = Convert.ToBoolean(this.ThemeConfig.GetValue("flagAll",typeof(string)));
				flagComplexProd = Convert.ToBoolean(this.ThemeConfig.GetValue("flagComplexProd",typeof(string)));
				flagNormal = Convert.ToBoolean(this.ThemeConfig.GetValue("flagNormal",typeof(string)));

				if(flagAll)
				{
					// Setting Checked raises the CheckedChanged handlers, which also clear the
					// other boxes when a box becomes ticked.
					chbAll.Checked=flagAll;
					chbComplexProd.Checked=false;
					chbNormal.Checked=false;
				}
				else
				{					
					if(flagComplexProd)
					{
						chbAll.Checked=false;
						chbComplexProd.Checked=flagComplexProd;
						chbNormal.Checked=false;
					}
					else
					{
						chbAll.Checked=false;
						chbComplexProd.Checked=false;
						chbNormal.Checked=flagNormal;
					}
				}
			}
			catch(Exception ex)
			{
				ex.ToString();
				MessageBox.Show("Hubo problemas cargando algunas variables de configuración.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}


		#endregion

		#region Designer Generated Code

		/// <summary>
		/// Besides placing the controls, this wires every event handler in the form and starts with
		/// the bottom panel disabled and the grid read-only.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnRecost = new System.Windows.Forms.Button();
			this.btnApplyChanges = new System.Windows.Forms.Button();
			this.lblRecostPercent = new System.Windows.Forms.Label();
			this.lblGroupID = new System.Windows.Forms.Label();
			this.cmbGroupID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblProductName = new System.Windows.Forms.Label();
			this.lblCategoryID = new System.Windows.Forms.Label();
			this.cmbCategoryID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblPriceListID = new System.Windows.Forms.Label();
			this.cmbPriceListID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblGeneralData = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblProductCode = new System.Windows.Forms.Label();
			this.lblBtnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblLastModifiedDate = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblLastModifiedDateMin = new System.Windows.Forms.Label();
			this.dtpLastModifiedDateMax = new System.Windows.Forms.DateTimePicker();
			this.dtpLastModifiedDateMin = new System.Windows.Forms.DateTimePicker();
			this.lblLastModifiedDateMax = new System.Windows.Forms.Label();
			this.mskTxtRecostPercent = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.btnCheckAll = new System.Windows.Forms.Button();
			this.mskTxtWastePercent = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblWastePercent = new System.Windows.Forms.Label();
			this.chbAll = new System.Windows.Forms.CheckBox();
			this.chbNormal = new System.Windows.Forms.CheckBox();
			this.chbComplexProd = new System.Windows.Forms.CheckBox();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			// 
			// tabControlContent
			// 
			this.tabControlContent.Name = "tabControlContent";
			this.tabControlContent.Size = new System.Drawing.Size(790, 571);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Name = "tabPageMaster";
			this.tabPageMaster.Size = new System.Drawing.Size(782, 545);
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Name = "tabPageDetail";
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 549);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(790, 0);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Name = "tabControlFilter";
			this.tabControlFilter.Size = new System.Drawing.Size(774, 128);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(766, 102);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.chbNormal);
			this.panelFilterGeneral.Controls.Add(this.chbAll);
			this.panelFilterGeneral.Controls.Add(this.chbComplexProd);
			this.panelFilterGeneral.Controls.Add(this.lblLastModifiedDateMin);
			this.panelFilterGeneral.Controls.Add(this.dtpLastModifiedDateMax);
			this.panelFilterGeneral.Controls.Add(this.dtpLastModifiedDateMin);
			this.panelFilterGeneral.Controls.Add(this.lblLastModifiedDateMax);
			this.panelFilterGeneral.Controls.Add(this.lblLastModifiedDate);
			this.panelFilterGeneral.Controls.Add(this.lblProductCode);
			this.panelFilterGeneral.Controls.Add(this.mskTxtProductID);
			this.panelFilterGeneral.Controls.Add(this.mskTxtProductCode);
			this.panelFilterGeneral.Controls.Add(this.lblGeneralData);
			this.panelFilterGeneral.Controls.Add(this.lblPriceListID);
			this.panelFilterGeneral.Controls.Add(this.lblGroupID);
			this.panelFilterGeneral.Controls.Add(this.mskTxtProductName);
			this.panelFilterGeneral.Controls.Add(this.lblProductName);
			this.panelFilterGeneral.Controls.Add(this.lblCategoryID);
			this.panelFilterGeneral.Controls.Add(this.groupBox3);
			this.panelFilterGeneral.Controls.Add(this.lblBtnProductID);
			this.panelFilterGeneral.Controls.Add(this.groupBox2);
			this.panelFilterGeneral.Controls.Add(this.cmbPriceListID);
			this.panelFilterGeneral.Controls.Add(this.cmbGroupID);
			this.panelFilterGeneral.Controls.Add(this.cmbCategoryID);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(774, 128);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(790, 389);
			// 
			// buttonClear
			// 
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "Limpiar";
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(702, 8);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			this.panelFilterTop.Size = new System.Drawing.Size(790, 128);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Controls.Add(this.mskTxtWastePercent);
			this.panelResultContentBottom.Controls.Add(this.lblWastePercent);
			this.panelResultContentBottom.Controls.Add(this.btnCheckAll);
			this.panelResultContentBottom.Controls.Add(this.mskTxtRecostPercent);
			this.panelResultContentBottom.Controls.Add(this.lblRecostPercent);
			this.panelResultContentBottom.Controls.Add(this.btnApplyChanges);
			this.panelResultContentBottom.Controls.Add(this.btnRecost);
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Enabled = false;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 357);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(790, 32);
			this.panelResultContentBottom.Controls.SetChildIndex(this.btnRecost, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.btnApplyChanges, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.lblRecostPercent, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.mskTxtRecostPercent, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.btnCheckAll, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.lblWastePercent, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.mskTxtWastePercent, 0);
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.Size = new System.Drawing.Size(774, 333);
			this.dataGridResult.VoidEdit = true;
			this.dataGridResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridResult_MouseDown);
			this.dataGridResult.CurrentCellChanged += new System.EventHandler(this.dataGridResult_CurrentCellChanged);
			// 
			// labelResult
			// 
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(133, 16);
			this.labelResult.Text = "Resiltado de la Busqueda";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.TabIndex = 3;
			this.buttonRefresh.Text = "Limpiar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(614, 8);
			this.buttonApply.Name = "buttonApply";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(390, 8);
			this.buttonCancel.Name = "buttonCancel";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(790, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(678, 8);
			this.buttonEdit.Name = "buttonEdit";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(486, 8);
			this.buttonDelete.Name = "buttonDelete";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(438, 8);
			this.buttonAdd.Name = "buttonAdd";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(662, 8);
			this.buttonDetail.Name = "buttonDetail";
			// 
			// btnRecost
			// 
			this.btnRecost.Location = new System.Drawing.Point(588, 8);
			this.btnRecost.Name = "btnRecost";
			this.btnRecost.Size = new System.Drawing.Size(88, 24);
			this.btnRecost.TabIndex = 1;
			this.btnRecost.Text = "Recostear";
			this.btnRecost.Click += new System.EventHandler(this.btnRecost_Click);
			// 
			// btnApplyChanges
			// 
			this.btnApplyChanges.Location = new System.Drawing.Point(684, 8);
			this.btnApplyChanges.Name = "btnApplyChanges";
			this.btnApplyChanges.Size = new System.Drawing.Size(96, 23);
			this.btnApplyChanges.TabIndex = 2;
			this.btnApplyChanges.Text = "Aplicar Cambios";
			this.btnApplyChanges.Click += new System.EventHandler(this.btnApplyChanges_Click);
			// 
			// lblRecostPercent
			// 
			this.lblRecostPercent.AutoSize = true;
			this.lblRecostPercent.Location = new System.Drawing.Point(428, 11);
			this.lblRecostPercent.Name = "lblRecostPercent";
			this.lblRecostPercent.Size = new System.Drawing.Size(87, 16);
			this.lblRecostPercent.TabIndex = 23;
			this.lblRecostPercent.Text = "% de Recosteo :";
			// 
			// lblGroupID
			// 
			this.lblGroupID.AutoSize = true;
			this.lblGroupID.Location = new System.Drawing.Point(12, 80);
			this.lblGroupID.Name = "lblGroupID";
			this.lblGroupID.Size = new System.Drawing.Size(36, 16);
			this.lblGroupID.TabIndex = 115;
			this.lblGroupID.Tag = "Llave";
			this.lblGroupID.Text = "Grupo";
			// 
			// cmbGroupID
			// 
			this.cmbGroupID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGroupID.Location = new System.Drawing.Point(112, 76);
			this.cmbGroupID.Name = "cmbGroupID";
			this.cmbGroupID.Size = new System.Drawing.Size(140, 21);
			this.cmbGroupID.TabIndex = 2;
			// 
			// mskTxtProductName
			// 
			this.mskTxtProductName.AllowBlank = true;
			this.mskTxtProductName.ExpErrorMessage = "";
			this.mskTxtProductName.Expression = "";
			this.mskTxtProductName.ForceValidation = false;
			this.mskTxtProductName.Location = new System.Drawing.Point(364, 76);
			this.mskTxtProductName.Masked = Pritelor.Next.Windows.Forms.Mask.Base;
			this.mskTxtProductName.Max = 1.7976931348623157E+308;
			this.mskTxtProductName.Min = 0;
			this.mskTxtProductName.Name = "mskTxtProductName";
			this.mskTxtProductName.RangeValidator = false;
			this.mskTxtProductName.Size = new System.Drawing.Size(392, 20);
			this.mskTxtProductName.TabIndex = 6;
			this.mskTxtProductName.Text = "";
			// 
			// lblProductName
			// 
			this.lblProductName.AutoSize = true;
			this.lblProductName.Location = new System.Drawing.Point(264, 80);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new System.Drawing.Size(96, 16);
			this.lblProductName.TabIndex = 113;
			this.lblProductName.Tag = "Llave";
			this.lblProductName.Text = "Nombre del Prod.:";
			// 
			// lblCategoryID
			// 
			this.lblCategoryID.AutoSize = true;
			this.lblCategoryID.Location = new System.Drawing.Point(12, 56);
			this.lblCategoryID.Name = "lblCategoryID";
			this.lblCategoryID.Size = new System.Drawing.Size(56, 16);
			this.lblCategoryID.TabIndex = 111;
			this.lblCategoryID.Tag = "Llave";
			this.lblCategoryID.Text = "Categoría:";
			// 
			// cmbCategoryID
			// 
			this.cmbCategoryID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCategoryID.Location = new System.Drawing.Point(112, 52);
			this.cmbCategoryID.Name = "cmbCategoryID";
			this.cmbCategoryID.Size = new System.Drawing.Size(140, 21);
			this.cmbCategoryID.TabIndex = 1;
			// 
			// lblPriceListID
			// 
			this.lblPriceListID.AutoSize = true;
			this.lblPriceListID.Location = new System.Drawing.Point(12, 32);
			this.lblPriceListID.Name = "lblPriceListID";
			this.lblPriceListID.Size = new System.Drawing.Size(79, 16);
			this.lblPriceListID.TabIndex = 117;
			this.lblPriceListID.Tag = "Llave";
			this.lblPriceListID.Text = "Lista de Precio";
			// 
			// cmbPriceListID
			// 
			this.cmbPriceListID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPriceListID.Location = new System.Drawing.Point(112, 28);
			this.cmbPriceListID.Name = "cmbPriceListID";
			this.cmbPriceListID.Size = new System.Drawing.Size(140, 21);
			this.cmbPriceListID.TabIndex = 0;
			// 
			// lblGeneralData
			// 
			this.lblGeneralData.AutoSize = true;
			this.lblGeneralData.Location = new System.Drawing.Point(7, 7);
			this.lblGeneralData.Name = "lblGeneralData";
			this.lblGeneralData.Size = new System.Drawing.Size(89, 16);
			this.lblGeneralData.TabIndex = 119;
			this.lblGeneralData.Tag = "Datos Generales";
			this.lblGeneralData.Text = "Datos Generales";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(496, 4);
			this.groupBox2.TabIndex = 120;
			this.groupBox2.TabStop = false;
			// 
			// lblProductCode
			// 
			this.lblProductCode.AutoSize = true;
			this.lblProductCode.Location = new System.Drawing.Point(264, 56);
			this.lblProductCode.Name = "lblProductCode";
			this.lblProductCode.Size = new System.Drawing.Size(92, 16);
			this.lblProductCode.TabIndex = 124;
			this.lblProductCode.Tag = "Llave";
			this.lblProductCode.Text = "Código del Prod.:";
			// 
			// lblBtnProductID
			// 
			this.lblBtnProductID.Cancel = false;
			this.lblBtnProductID.Control = this.mskTxtProductID;
			this.lblBtnProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnProductID.Location = new System.Drawing.Point(264, 32);
			this.lblBtnProductID.Name = "lblBtnProductID";
			this.lblBtnProductID.ParentForm = this;
			this.lblBtnProductID.Size = new System.Drawing.Size(90, 20);
			this.lblBtnProductID.TabIndex = 4;
			this.lblBtnProductID.Text = "Id del Prod.";
			// 
			// mskTxtProductID
			// 
			this.mskTxtProductID.AllowBlank = true;
			this.mskTxtProductID.ExpErrorMessage = "";
			this.mskTxtProductID.Expression = "";
			this.mskTxtProductID.ForceValidation = false;
			this.mskTxtProductID.Location = new System.Drawing.Point(364, 28);
			this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Base;
			this.mskTxtProductID.Max = 1.7976931348623157E+308;
			this.mskTxtProductID.Min = 0;
			this.mskTxtProductID.Name = "mskTxtProductID";
			this.mskTxtProductID.RangeValidator = false;
			this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductID.TabIndex = 3;
			this.mskTxtProductID.Text = "";
			this.mskTxtProductID.Leave += new System.EventHandler(this.mskTxtProductID_Leave);
			// 
			// mskTxtProductCode
			// 
			this.mskTxtProductCode.AllowBlank = true;
			this.mskTxtProductCode.ExpErrorMessage = "";
			this.mskTxtProductCode.Expression = "";
			this.mskTxtProductCode.ForceValidation = false;
			this.mskTxtProductCode.Location = new System.Drawing.Point(364, 52);
			this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Base;
			this.mskTxtProductCode.Max = 1.7976931348623157E+308;
			this.mskTxtProductCode.Min = 0;
			this.mskTxtProductCode.Name = "mskTxtProductCode";
			this.mskTxtProductCode.RangeValidator = false;
			this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductCode.TabIndex = 5;
			this.mskTxtProductCode.Text = "";
			this.mskTxtProductCode.Leave += new System.EventHandler(this.mskTxtProductCode_Leave);
			// 
			// lblLastModifiedDate
			// 
			this.lblLastModifiedDate.AutoSize = true;
			this.lblLastModifiedDate.Location = new System.Drawing.Point(511, 7);
			this.lblLastModifiedDate.Name = "lblLastModifiedDate";
			this.lblLastModifiedDate.Size = new System.Drawing.Size(153, 16);
			this.lblLastModifiedDate.TabIndex = 125;
			this.lblLastModifiedDate.Tag = "Datos Generales";
			this.lblLastModifiedDate.Text = "Última Modificación de Precio";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(516, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(252, 4);
			this.groupBox3.TabIndex = 126;
			this.groupBox3.TabStop = false;
			// 
			// lblLastModifiedDateMin
			// 
			this.lblLastModifiedDateMin.AutoSize = true;
			this.lblLastModifiedDateMin.Location = new System.Drawing.Point(516, 32);
			this.lblLastModifiedDateMin.Name = "lblLastModifiedDateMin";
			this.lblLastModifiedDateMin.Size = new System.Drawing.Size(78, 16);
			this.lblLastModifiedDateMin.TabIndex = 129;
			this.lblLastModifiedDateMin.Text = "Fecha Mínima:";
			// 
			// dtpLastModifiedDateMax
			// 
			this.dtpLastModifiedDateMax.Checked = false;
			this.dtpLastModifiedDateMax.CustomFormat = "dd/MMM/yyyy";
			this.dtpLastModifiedDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpLastModifiedDateMax.Location = new System.Drawing.Point(616, 52);
			this.dtpLastModifiedDateMax.Name = "dtpLastModifiedDateMax";
			this.dtpLastModifiedDateMax.ShowCheckBox = true;
			this.dtpLastModifiedDateMax.Size = new System.Drawing.Size(140, 20);
			this.dtpLastModifiedDateMax.TabIndex = 8;
			// 
			// dtpLastModifiedDateMin
			// 
			this.dtpLastModifiedDateMin.Checked = false;
			this.dtpLastModifiedDateMin.CustomFormat = "dd/MMM/yyyy";
			this.dtpLastModifiedDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpLastModifiedDateMin.Location = new System.Drawing.Point(616, 28);
			this.dtpLastModifiedDateMin.Name = "dtpLastModifiedDateMin";
			this.dtpLastModifiedDateMin.ShowCheckBox = true;
			this.dtpLastModifiedDateMin.Size = new System.Drawing.Size(140, 20);
			this.dtpLastModifiedDateMin.TabIndex = 7;
			// 
			// lblLastModifiedDateMax
			// 
			this.lblLastModifiedDateMax.AutoSize = true;
			this.lblLastModifiedDateMax.Location = new System.Drawing.Point(516, 56);
			this.lblLastModifiedDateMax.Name = "lblLastModifiedDateMax";
			this.lblLastModifiedDateMax.Size = new System.Drawing.Size(82, 16);
			this.lblLastModifiedDateMax.TabIndex = 130;
			this.lblLastModifiedDateMax.Text = "Fecha Máxima:";
			// 
			// mskTxtRecostPercent
			// 
			this.mskTxtRecostPercent.AllowBlank = true;
			this.mskTxtRecostPercent.ExpErrorMessage = "";
			this.mskTxtRecostPercent.Expression = "";
			this.mskTxtRecostPercent.ForceValidation = false;
			this.mskTxtRecostPercent.Location = new System.Drawing.Point(512, 8);
			this.mskTxtRecostPercent.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtRecostPercent.Max = 1.7976931348623157E+308;
			this.mskTxtRecostPercent.Min = 0;
			this.mskTxtRecostPercent.Name = "mskTxtRecostPercent";
			this.mskTxtRecostPercent.RangeValidator = false;
			this.mskTxtRecostPercent.Size = new System.Drawing.Size(56, 20);
			this.mskTxtRecostPercent.TabIndex = 0;
			this.mskTxtRecostPercent.Text = "";
			// 
			// btnCheckAll
			// 
			this.btnCheckAll.Location = new System.Drawing.Point(104, 8);
			this.btnCheckAll.Name = "btnCheckAll";
			this.btnCheckAll.Size = new System.Drawing.Size(88, 24);
			this.btnCheckAll.TabIndex = 24;
			this.btnCheckAll.Text = "Marcar Todos";
			this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
			// 
			// mskTxtWastePercent
			// 
			this.mskTxtWastePercent.AllowBlank = true;
			this.mskTxtWastePercent.ExpErrorMessage = "";
			this.mskTxtWastePercent.Expression = "";
			this.mskTxtWastePercent.ForceValidation = false;
			this.mskTxtWastePercent.Location = new System.Drawing.Point(360, 8);
			this.mskTxtWastePercent.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtWastePercent.Max = 1.7976931348623157E+308;
			this.mskTxtWastePercent.Min = 0;
			this.mskTxtWastePercent.Name = "mskTxtWastePercent";
			this.mskTxtWastePercent.RangeValidator = false;
			this.mskTxtWastePercent.Size = new System.Drawing.Size(56, 20);
			this.mskTxtWastePercent.TabIndex = 25;
			this.mskTxtWastePercent.Text = "";
			// 
			// lblWastePercent
			// 
			this.lblWastePercent.AutoSize = true;
			this.lblWastePercent.Location = new System.Drawing.Point(276, 11);
			this.lblWastePercent.Name = "lblWastePercent";
			this.lblWastePercent.Size = new System.Drawing.Size(74, 16);
			this.lblWastePercent.TabIndex = 26;
			this.lblWastePercent.Text = "% de Merma :";
			// 
			// chbAll
			// 
			this.chbAll.Location = new System.Drawing.Point(12, 104);
			this.chbAll.Name = "chbAll";
			this.chbAll.Size = new System.Drawing.Size(108, 20);
			this.chbAll.TabIndex = 132;
			this.chbAll.Text = "Todos los tipos";
			this.chbAll.CheckedChanged += new System.EventHandler(this.chbAll_CheckedChanged);
			// 
			// chbNormal
			// 
			this.chbNormal.Location = new System.Drawing.Point(156, 104);
			this.chbNormal.Name = "chbNormal";
			this.chbNormal.Size = new System.Drawing.Size(108, 20);
			this.chbNormal.TabIndex = 133;
			this.chbNormal.Text = "Normales";
			this.chbNormal.CheckedChanged += new System.EventHandler(this.chbNormal_CheckedChanged);
			// 
			// chbComplexProd
			// 
			this.chbComplexProd.Location = new System.Drawing.Point(304, 104);
			this.chbComplexProd.Name = "chbComplexProd";
			this.chbComplexProd.Size = new System.Drawing.Size(156, 20);
			this.chbComplexProd.TabIndex = 131;
			this.chbComplexProd.Text = "Productos Compuestos";
			this.chbComplexProd.CheckedChanged += new System.EventHandler(this.chbComplexProd_CheckedChanged);
			// 
			// ProductCostForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(790, 571);
			this.HeightFilter = 160;
			this.Name = "ProductCostForm";
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Costeo de Productos";
			this.Load += new System.EventHandler(this.ProductCostForm_Load);
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

		}
		#endregion

		#region Events

		private void ProductCostForm_Load(object sender, System.EventArgs e)
		{
			// Fills the category, group and price list combos that PrepareSearchParameters and
			// Search read the selected values from.
			SqlHelper.ComboBox(cmbCategoryID, "categories", "category_id", "name", null, null, "ORDER BY name");
			SqlHelper.ComboBox(cmbGroupID, "groups", "group_id", "name", null, null, "ORDER BY name");
			SqlHelper.ComboBox(cmbPriceListID, "prices", "price_list_id", "name", null, null, "ORDER BY name");
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			DeleteUncheckedRows();
		}

		private void btnCheckAll_Click(object sender, System.EventArgs e)
		{
			CheckAll();
		}

		private void btnRecost_Click(object sender, System.EventArgs e)
		{
			Recost();
		}

		private void btnApplyChanges_Click(object sender, System.EventArgs e)
		{
			ApplyChanges();
		}

		/// <summary>
		/// Fills the product code from the typed id. An unknown or non-numeric id clears the code
		/// and sends focus back to the id box.
		/// </summary>
		private void mskTxtProductID_Leave(object sender, System.EventArgs e)
		{
			if (mskTxtProductID.Text != "")
			{
				invOp.DataHelper = DataHelper;
				int productId;
				// TryParse stops non-numeric text such as "12a" from reaching GetProductCode, and
				// that text is reported the same way as an unregistered id.
				object productCode = int.TryParse(mskTxtProductID.Text, out productId) ? invOp.GetProductCode(productId) : null;
				if (productCode != null)
				{
					mskTxtProductCode.Text = productCode.ToString();
				}
				else
				{
					MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskTxtProductID.Focus();
					mskTxtProductCode.Text = "";
				}
			}
			else
			{
				// An empty id also clears the code, so the two boxes never describe different
				// products.
				mskTxtProductCode.Text = "";
			}
		}

		/// <summary>
		/// Fills the id from the typed code. An unknown code clears the id and sends focus back to
		/// the code box.
		/// </summary>
		private void mskTxtProductCode_Leave(object sender, System.EventArgs e)
		{
			if (mskTxtProductCode.Text != "")
			{
				invOp.DataHelper = DataHelper;
				// The code is passed as typed, without trimming. A null result means no product
				// has that code.
				object productId = invOp.GetProductID(mskTxtProductCode.Text);
				if (productId != null)
				{
					mskTxtProductID.Text = productId.ToString();
				}
				else
				{
					MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mskTxtProductCode.Focus();
					mskTxtProductID.Text = "";
				}
			}
			else
			{
				// An empty code also clears the id, which mirrors the id box handler.
				mskTxtProductID.Text = "";
			}
		}

		private void dataGridResult_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The return value is not used. Only the ReadOnly, AllowNewRow and VoidEdit settings
			// it leaves on the grid matter here.
			ValidateDataGridWriteProperties();
		}

		/// <summary>
		/// After every cell move, nulls are replaced with 0. Then the suggested and final prices of
		/// every row are recomputed from that row's own percentages, so a final price typed by hand
		/// is overwritten by the computed one.
		/// </summary>
		private void dataGridResult_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Edit permission follows the new cell before the rows are recomputed.
			ValidateDataGridWriteProperties();

			// Every row is recomputed on each cell move, not just the row being edited.
			foreach (DataRow row in DataTable.Rows)
			{
				// Writing 0 into null cells lets the Convert calls below work on every row.
				if (row["waste_percent"] is DBNull)
					row["waste_percent"] = 0;

				if (row["recost_percent"] is DBNull)
					row["recost_percent"] = 0;

				if (row["final_price"] is DBNull)
					row["final_price"] = 0;

				if (row["purchase_base_price"] is DBNull)
					row["purchase_base_price"] = 0;

				// Same formula as in Recost, but with the row's percentages instead of the text
				// boxes.
				row["sugested_price"] = Convert.ToSingle(row["purchase_base_price"]) * (1 + Convert.ToSingle(row["waste_percent"]) / 100 + Convert.ToSingle(row["recost_percent"]) / 100);
				row["sugested_price"] = decimal.Round(Convert.ToDecimal(row["sugested_price"]), 2);
				// Example: a purchase base price of 80 with waste 0 and recost 25 gives 80 × 1.25
				// = 100.00 for both the suggested and the final price.
				row["final_price"] = decimal.Round(Convert.ToDecimal(row["sugested_price"]), 2);

			}
		}
		#endregion

        /// <summary>
        /// The three type checkboxes behave like radio buttons: ticking one clears the other two.
        /// Unticking a box leaves all three unticked.
        /// </summary>
        private void chbAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if(chbAll.Checked)
            {
                // These assignments raise the other two handlers, but those act only when their
                // own box becomes ticked, so the chain stops there.
                chbNormal.Checked=false;
                chbComplexProd.Checked=false;
            }
        }

        private void chbNormal_CheckedChanged(object sender, System.EventArgs e)
        {
            if(chbNormal.Checked)
            {
                chbAll.Checked=false;
                chbComplexProd.Checked=false;
            }            
        }

        private void chbComplexProd_CheckedChanged(object sender, System.EventArgs e)
        {
            if(chbComplexProd.Checked)
            {
                chbNormal.Checked=false;
                chbAll.Checked=false;
            }
        }

	}
}
