/*
 * Drives a Windows Forms screen for recipe products. On load it fills lookup combo boxes. It
 * searches recipes into a result grid and loads a chosen recipe either into editable fields or
 * into a read-only detail view. Edits are saved back with SQL updates plus recipe-operation calls.
 * Queries go through the form's DataHelper, whose DataTable holds the latest result, so each
 * method reads a result's rows before it issues its next query. The nutInfo table carries recipe
 * text and nutrient values from the load methods to the save and print steps, and isAdding marks a
 * product created by the add button so that cancelling can delete it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Erp.Forms
{
  public partial class RecipeStdForm : TemplateForm {

    private void RecipeStdForm_Load( object sender, System.EventArgs e ) {
			// SqlHelper is pointed at this form's DataHelper first, so the combo fills below use
			// it.
			SqlHelper.DataHelper = this.DataHelper;

			// Each call fills a combo from a table, with the id column as value and the name
			// column as display, ordered by id. The combos ending in N are the ones the edit load
			// and save code read, while cmbType and cmbCategory serve as search filters.
			SqlHelper.ComboBox( cmbBrandN, "brands", "brand_id", "name", null, null, "ORDER BY brand_id" );
			SqlHelper.ComboBox( cmbBrand, "brands", "brand_id", "name", null, null, "ORDER BY brand_id" );
			SqlHelper.ComboBox( cmbCategoryN, "categories", "category_id", "name", null, null, "ORDER BY category_id" );
			SqlHelper.ComboBox( cmbCategory, "categories", "category_id", "name", null, null, "ORDER BY category_id" );
			SqlHelper.ComboBox( cmbGroupN, "groups", "group_id", "name", null, null, "ORDER BY group_id" );
			SqlHelper.ComboBox( cmbUnitN, "units", "unit_id", "name", null, null, "ORDER BY unit_id" );
			SqlHelper.ComboBox( cmbUnit, "units", "unit_id", "name", null, null, "ORDER BY unit_id" );
			SqlHelper.ComboBox( cmbCategoryDet, "categories", "category_id", "name", null, null, "ORDER BY category_id" );
			// The product_type fills pass an extra "2" argument, and the save path always writes
			// type 2 as well.
			SqlHelper.ComboBox( cmbTypeN, "product_type", "prod_type_id", "name", "2", null, "ORDER BY prod_type_id" );
			SqlHelper.ComboBox( cmbType, "product_type", "prod_type_id", "name", "2", null, "ORDER BY prod_type_id" );

			cmbBrandN.Text = "Tec";
			cmbUnitN.Text = "Pza.";

			dteEmitionDate.Value = DateTime.Now;

			// The edit tab is taken out of the tab control at start, which leaves the master tab
			// selected.
			tabControlContent.Controls.Remove( tabPageEditRecipe );
			tabControlContent.SelectedTab = tabPageMaster;
		}

    private void buttonEdit_Click( object sender, EventArgs e ) {
      isAdding = false;

			// Stays 0 if no row is current or the lookup throws, and the check below treats 0 as
			// nothing selected.
			int current = 0;
			
			try {
				current = dataGridResult.GetCurrentRowId( "product_id" );
			}
			catch {}
			
			if( current != 0 ) {
				LoadEditProd( current );
			}
		}

		/// <summary>
		/// RecipeLoad puts the recipe row in DataHelper.DataTable. When no row exists, the user may
		/// create the recipe record with recipe_id equal to the product id, and it is then loaded
		/// again. Refusing leaves the form unchanged.
		/// </summary>
		private void LoadEditProd( int current )
    {
			Hashtable ht = new Hashtable();

			recipeOperation.DataHelper = this.DataHelper;
			ht.Add( "@product_id@", current, "True" );

      bool toContinue = true;

			if( recipeOperation.RecipeLoad( ht ) ) {
				if( DataHelper.DataTable.Rows.Count <= 0 ) {
					if( MessageBox.Show( "El producto no fue dado de alta como receta, desea crear el registro?", "Receta", MessageBoxButtons.OKCancel, MessageBoxIcon.Information ) == DialogResult.OK ) {
						ht.Add( "@recipe_id@", current.ToString(), "True" );
						recipeOperation.RecipeInsert( ht );
						recipeOperation.RecipeLoad( ht );
					}
					else
            toContinue = false;

				}
				if( toContinue )
        {
					// Every field comes from the first row, read before the ingredient queries
					// below replace DataHelper.DataTable.
					mskIDN.Text = DataHelper.DataTable.Rows[0]["product_id"].ToString();
					mskBarCodeN.Text = DataHelper.DataTable.Rows[0]["code"].ToString();
					mskNameN.Text = DataHelper.DataTable.Rows[0]["name"].ToString();
          auxcode = mskBarCodeN.Text;
          auxname = mskNameN.Text;
					mskDescriptionN.Text = DataHelper.DataTable.Rows[0]["description"].ToString();
					// The brand combo is set from the branch_id column, which is the column the
					// save writes the brand value back to.
					cmbBrandN.SelectedValue = Convert.ToInt32( DataHelper.DataTable.Rows[0]["branch_id"].ToString() );
					// A failure while setting the group combo is ignored, so the rest of the load
					// continues.
					try { cmbGroupN.SelectedValue = Convert.ToInt32( DataHelper.DataTable.Rows[0]["category_id"].ToString() ); }
					catch {}
					cmbCategoryN.SelectedValue = Convert.ToInt32( DataHelper.DataTable.Rows[0]["category_id"].ToString() );
					cmbUnitN.SelectedValue = Convert.ToInt32( DataHelper.DataTable.Rows[0]["unit_id"].ToString() );
					mskTxtPriceN.Text = DataHelper.DataTable.Rows[0]["base_price"].ToString();
					mskPortionN.Text = DataHelper.DataTable.Rows[0]["portions"].ToString();
					mskSource.Text = DataHelper.DataTable.Rows[0]["source"].ToString();

          // Clearing first keeps keys from an earlier recipe from carrying over. The save and
          // print paths read these values from nutInfo, not from the database.
          nutInfo.Clear();
          nutInfo["Energy"] = DataHelper.DataTable.Rows[0]["energy"].ToString();
          nutInfo["Protein"] = DataHelper.DataTable.Rows[0]["proteins"].ToString();
          nutInfo["Col"] = DataHelper.DataTable.Rows[0]["cholesterol"].ToString();
          nutInfo["Carbo"] = DataHelper.DataTable.Rows[0]["carbohydrates"].ToString();
          nutInfo["Fat"] = DataHelper.DataTable.Rows[0]["fat"].ToString();
          nutInfo["Fiber"] = DataHelper.DataTable.Rows[0]["fiber"].ToString();
          nutInfo["Proc"] = DataHelper.DataTable.Rows[0]["procedure"].ToString();
          nutInfo["Version"] = DataHelper.DataTable.Rows[0]["version"].ToString();
          nutInfo["Changes"] = DataHelper.DataTable.Rows[0]["changes"].ToString();
          nutInfo["Note"] = DataHelper.DataTable.Rows[0]["note"].ToString();
          nutInfo["Remark"] = DataHelper.DataTable.Rows[0]["remark"].ToString();

          nutInfo["ID"] = mskIDN.Text;
          nutInfo["BarCode"] = mskBarCodeN.Text;
          nutInfo["Name"] = mskNameN.Text;
          nutInfo["Description"] = mskDescriptionN.Text;
          nutInfo["Source"] = mskSource.Text;
          nutInfo["Portion"] = mskPortionN.Text;

					// An emission value that cannot be converted leaves the date shown before.
					try{ dteEmitionDate.Value = Convert.ToDateTime( DataHelper.DataTable.Rows[0]["emition"].ToString() ); }
					catch{}

					mskCreated.Text = DataHelper.DataTable.Rows[0]["elaborated"].ToString();
					mskRevision.Text = DataHelper.DataTable.Rows[0]["revised"].ToString();
					mskApproved.Text = DataHelper.DataTable.Rows[0]["approved"].ToString();

					// Only the text "1" checks the box; any other value, including an empty one,
					// unchecks it.
					if( DataHelper.DataTable.Rows[0]["allow_discount"].ToString() == "1" ) {
						chkPermitDisc.Checked = true;
					}
					else
						chkPermitDisc.Checked = false;

					if( DataHelper.DataTable.Rows[0]["allow_discount_with_credit"].ToString() == "1" ) {
						chkPermitDiscCredit.Checked = true;
					}
					else
						chkPermitDiscCredit.Checked = false;

					ht.Add( "@factor@", "1", "True" );
					ht.Add( "@portions@", mskPortionN.Text, "True" );
					// Read now, while the recipe row is still in DataHelper.DataTable.
					mskCostN.Text = DataHelper.DataTable.Rows[0]["purchase_base_price"].ToString();

					Hashtable htIngred = new Hashtable();
					recipeOperation.DataHelper = this.DataHelper;
					htIngred.Add( "@recipe_id@", mskIDN.Text, "True" );

					if( recipeOperation.RecipeLoadSelected( htIngred ) ) {
						// dt and dt1 keep references to each result table, because the next query
						// replaces DataHelper.DataTable.
						dt = DataHelper.DataTable;
						dgdRecipe.DataSource = dt;
						dgdRecipe.ColumnHashTable = DataHelper.ColumnHashTable;
						dgdRecipe.SetColumnNames();
						dgdRecipe.SetColumnSizes();
					}

					if( recipeOperation.IngredientLoad( htIngred ) ) {
						dt1 = DataHelper.DataTable;
						dgdIngredient2.DataSource = dt1;
						dgdIngredient2.ColumnHashTable = DataHelper.ColumnHashTable;
						dgdIngredient2.SetColumnNames();
						dgdIngredient2.SetColumnSizes();
					}
					// Runs only after both grids are bound.
					CalculateCost();

					this.newMode();

					btnIngredients.Visible = true;

					// The default brand and unit texts are set again after newMode.
					cmbBrandN.Text = "Tec";
					cmbUnitN.Text = "Pza.";

          panelIngredient.Visible = true;
				}
			}
		}

		private void button19_Click( object sender, EventArgs e ) {
			fullMode();
		}

		private void button9_Click( object sender, EventArgs e ) {
			fullMode();
		}

		private void buttonAdd_Click( object sender, EventArgs e ) {
			mskIDN.Text = "";
			auxcode = "";
			// When forcePortionPrice is set, the price starts empty instead of 0.00.
			mskTxtPriceN.Text = forcePortionPrice ? "" : "0.00";
			mskCostN.Text = "0.00";
			
			newMode();

			nutInfo.Clear();

			btnIngredients.Visible = true;
			panelIngredient.Visible = false;

      // Set before the load so that cancelling through button15 deletes the rows created by
      // AddNewProduct.
      isAdding = true;
			mskNameN.Text = "Nueva Receta";
			mskBarCodeN.Text = "";

			AddNewProduct( "0", "0" );
			// Relies on AddNewProduct having put the new product id in mskIDN; empty text would
			// make Convert.ToInt32 throw FormatException.
			LoadEditProd( Convert.ToInt32( mskIDN.Text ) );
		}

		private void buttonDetail_Click( object sender, EventArgs e ) {
			int current = 0;
			
			try {
				current = dataGridResult.GetCurrentRowId( "product_id" );
			}
			catch {}
			
			if( current != 0 ) {
				LoadDetail( current );
			}
		}

		/// <summary>
		/// Loads recipe current into the detail tab. It then recomputes ingredient totals through
		/// IngredientCalculateLoad and derives the cost per portion from them.
		/// </summary>
		private void LoadDetail( int current )
    {
      Hashtable ht = new Hashtable();

			recipeOperation.DataHelper = this.DataHelper;
			// Both keys carry the same id, since the recipe id equals the product id.
			ht.Add( "@product_id@", current, "True" );
			ht.Add( "@recipe_id@", current, "True" );

			if( recipeOperation.RecipeLoad( ht ) ) {
				if( DataHelper.DataTable.Rows.Count <= 0 )
        {
          MessageBox.Show( "Seleccionar una receta de la busqueda" );
          return;
				}
        else
        {
					mskIDDet.Text = DataHelper.DataTable.Rows[0]["product_id"].ToString();
					mskBarCodeDet.Text = DataHelper.DataTable.Rows[0]["code"].ToString();
					mskNameDet.Text = DataHelper.DataTable.Rows[0]["name"].ToString();
					mskDescriptionDet.Text = DataHelper.DataTable.Rows[0]["description"].ToString();
					cmbCategoryDet.SelectedValue = Convert.ToInt32( DataHelper.DataTable.Rows[0]["category_id"].ToString() );
					mskPriceDet.Text = DataHelper.DataTable.Rows[0]["base_price"].ToString();
					mskPortionDet.Text = DataHelper.DataTable.Rows[0]["portions"].ToString();
          // originalPortions is the base for the scaling factor computed after this block.
          originalPortions = Convert.ToDouble(mskPortionDet.Text);

					// Empty values are skipped and keep the previous original value. All the
					// conversions share one try, so a bad value stops the ones after it.
					try { 
            if (DataHelper.DataTable.Rows[0]["cholesterol"].ToString() != "")
                originalCol= Convert.ToDouble( DataHelper.DataTable.Rows[0]["cholesterol"].ToString());
              if (DataHelper.DataTable.Rows[0]["carbohydrates"].ToString() != "")
                originalCarb = Convert.ToDouble(DataHelper.DataTable.Rows[0]["carbohydrates"].ToString());
              if (DataHelper.DataTable.Rows[0]["fiber"].ToString() != "")
                originalFiber = Convert.ToDouble(DataHelper.DataTable.Rows[0]["fiber"].ToString());
              if (DataHelper.DataTable.Rows[0]["fat"].ToString() != "")
                originalFat = Convert.ToDouble(DataHelper.DataTable.Rows[0]["fat"].ToString());
              if (DataHelper.DataTable.Rows[0]["proteins"].ToString() != "")
                originalProtein = Convert.ToDouble(DataHelper.DataTable.Rows[0]["proteins"].ToString());
              if (DataHelper.DataTable.Rows[0]["energy"].ToString() != "")
                originalEnergy = Convert.ToDouble(DataHelper.DataTable.Rows[0]["energy"].ToString());
						}
						catch {}

					mskSourceDet.Text = DataHelper.DataTable.Rows[0]["source"].ToString();

					try{ dteEmitionDateDet.Value = Convert.ToDateTime( DataHelper.DataTable.Rows[0]["emition"].ToString() ); }
					catch{}

					mskCreatedDet.Text = DataHelper.DataTable.Rows[0]["elaborated"].ToString();
					mskRevisionDet.Text = DataHelper.DataTable.Rows[0]["revised"].ToString();
					mskApprovedDet.Text = DataHelper.DataTable.Rows[0]["approved"].ToString();

					ht.Add( "@factor@", "1", "True" );
					ht.Add( "@portions@", mskPortionDet.Text, "True" );

          nutInfo.Clear();
          nutInfo["Energy"] = DataHelper.DataTable.Rows[0]["energy"].ToString();
          nutInfo["Protein"] = DataHelper.DataTable.Rows[0]["proteins"].ToString();
          nutInfo["Col"] = DataHelper.DataTable.Rows[0]["cholesterol"].ToString();
          nutInfo["Carbo"] = DataHelper.DataTable.Rows[0]["carbohydrates"].ToString();
          nutInfo["Fat"] = DataHelper.DataTable.Rows[0]["fat"].ToString();
          nutInfo["Fiber"] = DataHelper.DataTable.Rows[0]["fiber"].ToString();
          nutInfo["Proc"] = DataHelper.DataTable.Rows[0]["procedure"].ToString();
          nutInfo["Version"] = DataHelper.DataTable.Rows[0]["version"].ToString();
          nutInfo["Changes"] = DataHelper.DataTable.Rows[0]["changes"].ToString();
          nutInfo["Note"] = DataHelper.DataTable.Rows[0]["note"].ToString();
          nutInfo["Remark"] = DataHelper.DataTable.Rows[0]["remark"].ToString();

          nutInfo["ID"] = DataHelper.DataTable.Rows[0]["product_id"].ToString();
          nutInfo["BarCode"] = DataHelper.DataTable.Rows[0]["code"].ToString();
          nutInfo["Name"] = DataHelper.DataTable.Rows[0]["name"].ToString();
          nutInfo["Description"] = DataHelper.DataTable.Rows[0]["description"].ToString();
          nutInfo["Source"] = DataHelper.DataTable.Rows[0]["source"].ToString();
          nutInfo["Portion"] = DataHelper.DataTable.Rows[0]["portions"].ToString();

					// LoadCost fills mskCostDet, but the ingredient totals below overwrite it
					// whenever IngredientCalculateLoad succeeds.
					if( recipeOperation.LoadCost( ht ) ) {
						mskCostDet.Text = DataHelper.DataTable.Rows[0]["cost"].ToString();
					}

					detailMode();
				}
			}
			// Skipped when no recipe row was found; otherwise uses the text just loaded into the
			// detail fields.
			ht.Clear();

			// Both values come from the same portions text here, so the factor is 1: 4 portions
			// give 4 / 4 = 1, while a count of 0 gives 0 / 0 = NaN.
			double portions = Convert.ToDouble( mskPortionDet.Text );
			double factor = portions / originalPortions;

			ht.Add( "@recipe_id@", mskIDDet.Text, "True" );
			ht.Add( "@factor@", factor, "False" );

			if( recipeOperation.IngredientCalculateLoad( ht ) ) {
        decimal portionCost = 0;
        decimal inventoryCost = 0;
        foreach (DataRow row in DataHelper.DataTable.Rows)
        {
          // Columns are taken by position: index 3 is summed as portion cost and index 6 as
          // inventory cost, with empty cells counted as 0.
          portionCost += Convert.ToDecimal(row.ItemArray.GetValue(3).ToString()=="" ? "0":row.ItemArray.GetValue(3).ToString());
          inventoryCost += Convert.ToDecimal(row.ItemArray.GetValue(6).ToString() == "" ? "0" : row.ItemArray.GetValue(6).ToString());
        }

        mskCostoInv.Text = inventoryCost.ToString();
        mskCostoPorcion.Text = portionCost.ToString();

				dgdIngredient.DataSource = DataHelper.DataTable;
				dgdIngredient.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdIngredient.SetColumnNames();
				dgdIngredient.SetColumnSizes();
				// Cost per portion is the portion total divided by the portions: totals of 12.50
				// and 7.50 sum to 20.00, and with 4 portions that gives 5.
				mskCostDet.Text = Convert.ToString( Convert.ToDouble( mskCostoPorcion.Text ) / Convert.ToDouble( mskPortionDet.Text ) );
			}
		}

		private void button18_Click( object sender, EventArgs e ) {
			fullMode();
		}

		private void btnPrint_Click( object sender, EventArgs e ) {
			
			// Printing uses two tables. The local ht keys the ingredient query, and the ht field
			// that PreparePrint fills carries the header values to PrintRecipe.
			Pritelor.Suite.Core.Reports.RecipeReport RecR= new Pritelor.Suite.Core.Reports.RecipeReport();
			RecR.DataHelper=this.DataHelper;

			Hashtable ht= new Hashtable();
			
			ht.Add("@recipe_id@", this.mskIDDet.Text, "True");
			recipeOperation.IngredientDetailLoad(ht);
			DataTable dtaux = this.DataHelper.DataTable;

			DataSet ds=new DataSet();
			// The result is copied into a DataSet table named recipeLines, so the report works on
			// its own table rather than on DataHelper's.
			DataTable dt = dtaux.Copy();
			dt.TableName="recipeLines";
			ds.Tables.Add(dt);

			// Must run before PrintRecipe, which reads the ht field that PreparePrint rebuilds.
			PreparePrint();
			RecR.PrintRecipe(this.ht, ds);

			Pritelor.Suite.Decissions.Report Report =new Pritelor.Suite.Decissions.Report();
			// The preview then loads RecipeDoc.html by name.
			Report.LoadFile("RecipeDoc.html");
			MessageBox.Show("El documento se esta preparando para imprimir", "Impresión", MessageBoxButtons.OK, MessageBoxIcon.Information);
			Report.PrintPreview();
		}

		private void PreparePrint()
    {
			// A new table is built for each print so values from an earlier print never remain.
			// The code and emission date come from the detail tab controls.
			ht = new System.Collections.Hashtable();
			ht.Add("@name@", this.mskNameDet.Text);
			ht.Add("@code@", this.mskBarCodeDet.Text);
			// Version, note, remarks, changes and procedure come from nutInfo as set by the last
			// recipe load, not from the detail controls.
			ht.Add("@version@", this.nutInfo["Version"]);
			ht.Add("@portions@", this.mskPortionDet.Text);
			ht.Add("@emition_date@", this.dteEmitionDateDet.Text);
			ht.Add("@source@", this.mskSourceDet.Text);
			ht.Add("@note@", this.nutInfo["Note"] );
			ht.Add("@remarks@", this.nutInfo["Remark"] );
			ht.Add("@elaborated@", this.mskCreatedDet.Text);
			ht.Add("@revised@", this.mskRevisionDet.Text);
			ht.Add("@approved@", this.mskApprovedDet.Text);
			ht.Add("@changes@", this.nutInfo["Changes"]);
			ht.Add("@procedure@", this.nutInfo["Proc"]);
		}

		private void button15_Click( object sender, EventArgs e ) {
			// Only a product created by buttonAdd is removed, and isAdding is cleared first so the
			// deletes run once.
			if(isAdding) {
				isAdding=false;
				// The id is parsed to an integer and rewritten in invariant form, so non-numeric
				// text throws before any delete runs.
				string productId = Convert.ToInt32( this.mskIDN.Text ).ToString( CultureInfo.InvariantCulture );
				this.DataHelper.Update("delete from products where product_id="+productId);
				this.DataHelper.Update("delete from price_lists where product_id="+productId);
				// Only the group link with group_id -1 is removed.
				this.DataHelper.Update("delete from groups_products where product_id="+productId+" and group_id=-1");
				this.DataHelper.Update("delete from recipes where recipe_id="+productId);
			}
			fullMode();
		}

		private void buttonCancel_Click( object sender, EventArgs e ) {
			this.Close();
		}

		private void buttonApply_Click( object sender, EventArgs e ) {
			
		}

		private void buttonSearch_Click( object sender, EventArgs e ) {
			Hashtable ht = new Hashtable();
			recipeOperation.DataHelper = this.DataHelper;

			// Only non-empty filters are sent; the code is upper-cased, and the name is
			// upper-cased and wrapped in % for a contains match.
			if( this.mskTxtRecipeID.Text != "" ) {
				ht.Add( "@product_id@", this.mskTxtRecipeID.Text, "True" );
			}
			if( this.mskTxtCode.Text != "" ) {
				ht.Add( "@code@", this.mskTxtCode.Text.ToUpper() , "True" );
			}
			if( this.mskTxtName.Text != "" ) {
				ht.Add( "@name@", "%" + this.mskTxtName.Text.ToUpper() + "%", "True" );
			}
			// A selected value of -1 means no type or category filter.
			if( cmbType.SelectedValue.ToString() != "-1" ) {
				ht.Add( "@type@", cmbType.SelectedValue.ToString(), "True" );
			}
			if( cmbCategory.SelectedValue.ToString() != "-1" ) {
				ht.Add( "@category_id@", cmbCategory.SelectedValue.ToString(), "True" );
			}
			
			if( recipeOperation.RecipeSearch( ht ) ) 
      {
				dataGridResult.DataSource = DataHelper.DataTable;
				dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
				dataGridResult.SetColumnNames();
				dataGridResult.SetColumnSizes();

				// DbRecords keeps the number of rows found.
				DbRecords = DataHelper.DataTable.Rows.Count;
			}
		}

		private void buttonNPModify_Click( object sender, EventArgs e ) {
			
		}

		private void buttonNLPCancel_Click( object sender, EventArgs e ) {
			
		}

		private void buttonNPSave_Click( object sender, EventArgs e ) {
			// Saving goes ahead only after ValidateNewFields passes. Each discount flag becomes
			// the text "1" or "0" for the SQL.
			if( ValidateNewFields( ) ) {
				bool toBeAdd = true;

				string juntos = "1";
				if( !chkPermitDisc.Checked ) {
					juntos = "0";
				}

				string JuntosCred = "1";
				if( !chkPermitDiscCredit.Checked ) {
					JuntosCred = "0";
				}

        // ilike compares the code without regard to case, and single quotes are doubled for the
        // SQL literal.
        this.DataHelper.Query("SELECT * from products where code ilike '" + this.mskBarCodeN.Text.Replace( "'", "''" ) + "'");
				// The non-short-circuit & still runs Next. A match blocks the save only when the
				// code differs from auxcode, the code loaded for editing, so keeping the recipe's
				// own code passes.
				if( this.DataHelper.Next() & this.mskBarCodeN.Text != auxcode) {
					MessageBox.Show("El producto con ID: " + this.DataHelper.FieldValue("product_id") + " Nombre: " + this.DataHelper.FieldValue("name") + ", ya tiene el código asignado" );
				}
				else {
					// A product name containing the entered text only asks for confirmation, and
					// only when the name was changed from auxname.
					this.DataHelper.Query( "select * from products where name ilike '%" + this.mskNameN.Text.Replace( "'", "''" ) + "%'" );
					if( this.DataHelper.Next()&this.mskNameN.Text != auxname) {
						if( MessageBox.Show( "El producto con ID: " + this.DataHelper.FieldValue("product_id") + " Nombre: " + this.DataHelper.FieldValue("name") + " es similar al que desea agregar,\nDesea agregarlo de todas formas?", "Alta de Recetas", MessageBoxButtons.OKCancel, MessageBoxIcon.Information ) == DialogResult.OK )
							toBeAdd = true;
						else
							toBeAdd = false;
					}
					if( toBeAdd ) {
						if( this.mskIDN.Text != "" ) {
							
							decimal basePrice;
							int productId;
							// Price and id must parse under the invariant culture, so "12.50"
							// reads as 12.50. If either parse fails, or Update returns false, the
							// save stops with no message.
							if( decimal.TryParse( this.mskTxtPriceN.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out basePrice )
								&& int.TryParse( this.mskIDN.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out productId )
								&& this.DataHelper.Update( "UPDATE products set code='"+this.mskBarCodeN.Text.Replace( "'", "''" )+"',name='"+this.mskNameN.Text.Replace( "'", "''" )+"',description='"+this.mskDescriptionN.Text.Replace( "'", "''" )+"',branch_id="+this.cmbBrandN.SelectedValue+",category_id="+this.cmbCategoryN.SelectedValue+",unit_id="+this.cmbUnitN.SelectedValue+",base_price="+basePrice.ToString( CultureInfo.InvariantCulture )+",allow_discount="+juntos+", updated=CURRENT_TIMESTAMP,allow_discount_with_credit="+JuntosCred+",base_unit_id="+this.cmbUnitN.SelectedValue+" where product_id=" + productId.ToString( CultureInfo.InvariantCulture ) ) ) {
								// Recipe fields are saved only when exactly one product row was
								// updated.
								if( this.DataHelper.recordsAffected == 1 ) {
									
									Hashtable ht = new Hashtable();
									recipeOperation.DataHelper = this.DataHelper;
									ht.Add( "@recipe_id@", mskIDN.Text, "True" );

                  // Each nutInfo value is sent only when the key is present and its text is not
                  // empty.
                  if (nutInfo.Contains("Energy")&&nutInfo["Energy"].ToString() != "")
                  {
                    ht.Add("@energy@", nutInfo["Energy"], "True");
                  }
                  if (nutInfo.Contains("Protein") && nutInfo["Protein"].ToString() != "")
                  {
                    ht.Add("@proteins@", nutInfo["Protein"], "True");
                  }
                  if (nutInfo.Contains("Col") && nutInfo["Col"].ToString() != "")
                  {
                    ht.Add("@cholesterol@", nutInfo["Col"], "True");
                  }
                  if (nutInfo.Contains("Carbo") && nutInfo["Carbo"].ToString() != "")
                  {
                    ht.Add("@carbohydrates@", nutInfo["Carbo"], "True");
                  }
                  if (nutInfo.Contains("Fat") && nutInfo["Fat"].ToString() != "")
                  {
                    ht.Add("@fat@", nutInfo["Fat"], "True");
                  }
                  if (nutInfo.Contains("Fiber") && nutInfo["Fiber"].ToString() != "")
                  {
                    ht.Add("@fiber@", nutInfo["Fiber"], "True");
                  }
                  if (nutInfo.Contains("Proc") && nutInfo["Proc"].ToString() != "")
                  {
                    ht.Add("@procedure@", nutInfo["Proc"], "True");
                  }
                  if (nutInfo.Contains("Version") && nutInfo["Version"].ToString() != "")
                  {
                    ht.Add("@version@", nutInfo["Version"], "True");
                  }
                  if (nutInfo.Contains("Changes") && nutInfo["Changes"].ToString() != "")
                  {
                    ht.Add("@changes@", nutInfo["Changes"], "True");
                  }
                  if (nutInfo.Contains("Note") && nutInfo["Note"].ToString() != "")
                  {
                    ht.Add("@note@", nutInfo["Note"], "True");
                  }

                  if (nutInfo.Contains("Remark") && nutInfo["Remark"].ToString() != "")
                  {
                    ht.Add("@remark@", nutInfo["Remark"], "True");
                  }

                  if (mskPortionN.Text != "")
                  {
                    ht.Add("@portions@", mskPortionN.Text, "True");
                  }

									// The type is always sent as 2.
									ht.Add( "@type@", "2", "True" );
									
									if( cmbCategoryN.SelectedValue.ToString() != "-1" ) {
										ht.Add( "@category_id@", cmbCategoryN.SelectedValue.ToString(), "True" );
									}
									if( mskSource.Text != "" ) {
										ht.Add( "@source@", mskSource.Text, "True" );
									}
									if( dteEmitionDate.Text != "" ) {
										// The / in the format is the current culture's date
										// separator, not a fixed slash.
										ht.Add( "@emition@", dteEmitionDate.Value.ToString( "yyyy/MM/dd" ), "True" );
									}
									if( mskCreated.Text != "" ) {
										ht.Add( "@elaborated@", mskCreated.Text, "True" );
									}
									if( mskRevision.Text != "" ) {
										ht.Add( "@revised@", mskRevision.Text, "True" );
									}
									if( mskApproved.Text != "" ) {
										ht.Add( "@approved@", mskApproved.Text, "True" );
									}
									// RecipeUpdate saves the recipe fields, and SaveIngredients
									// then runs before fullMode.
									recipeOperation.RecipeUpdate( ht );
									SaveIngredients();

									fullMode();

									MessageBox.Show( "El registro fue modificado exitosamente." );
								}
								else
									MessageBox.Show( "No se pudo modificar ningún registro." );
							}
						}
					}
				}
			}
		}
  }
}
