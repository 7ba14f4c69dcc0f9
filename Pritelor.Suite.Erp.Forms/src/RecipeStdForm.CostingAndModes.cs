/*
 * Recosts recipes in the database, switches the form's tab pages between search, detail and edit,
 * works out a recipe's per-portion cost and suggested price from its ingredient grid, and checks a
 * new recipe's required fields. The recost handler updates nested recipes before all recipes and
 * then reruns the search. The cost calculation reads the ingredient table dt1 and the portion and
 * margin boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;


namespace Pritelor.Suite.Erp.Forms
{
	public partial class RecipeStdForm : TemplateForm
	{
		/// <summary>
		/// Sets each complex product's purchase_base_price to the sum of its ingredient costs in
		/// two passes. The first pass covers type 2 products used as ingredients in other recipes;
		/// the second covers all recipes, so outer recipes add up the refreshed costs of the nested
		/// ones.
		/// </summary>
		private void btnRecostea_Click(object sender, EventArgs e)
		{
			string sql = "select DISTINCT cp.included_product_id FROM complex_products cp JOIN products p ON cp.included_product_id = p.product_id WHERE p.type = 2";
			
			if(DataHelper.Query(sql))
			{
				string prod = "";
				bool updated = true;
				
				while(DataHelper.Next())
				{
					// Builds a quoted, comma-separated list for the IN clause and doubles any
					// single quotes; the trailing comma is cut below.
					prod += "'" + DataHelper.FieldValue("included_product_id").ToString().Replace("'", "''") + "',";
				}
				
				if(prod != "")
				{
					prod = prod.Substring(0,prod.Length-1);	
					
					// Each ingredient line costs its qty converted to the ingredient's base unit,
					// divided by its content, times its price, rounded to 4 places. For example,
					// qty 500, operator '/', conversion_value 1000, content 1 and price 20 give
					// 10. Any other operator yields NULL, which SUM skips.
					sql = " UPDATE products SET purchase_base_price = amt " +
						  "FROM ( " +
						  "SELECT product_id,SUM(recipe_amt) as amt " +
						  "FROM ( " +
						  "SELECT cp.product_id, " +
						  "CASE " +
						  "	WHEN cu.conversion_operator = '*' " +
						  "	THEN round((cp.qty * cu.conversion_value / p.content) * p.purchase_base_price, 4) " +
						  "	WHEN cu.conversion_operator = '/' " +
						  "	THEN round((cp.qty / cu.conversion_value / p.content) * p.purchase_base_price, 4) END  " +
						  "AS recipe_amt  " +
						  "FROM complex_products cp  " +
						  "JOIN products p ON cp.included_product_id = p.product_id  " +
						  "JOIN conversion_unit cu ON cu.init_unit_id = cp.unit_id and cu.dest_unit_id = p.base_unit_id  " +
						  "WHERE cp.product_id IN ( " + prod +") )as tbl " +
						  "GROUP BY product_id " +
						  ")as tbl1 " +
						  "WHERE products.product_id = tbl1.product_id ";
					
					updated = DataHelper.Query(sql);
				}
				
				sql = "UPDATE products SET purchase_base_price = recipe_amt " +
					  "FROM ( " +
					  "SELECT product_id,SUM(recipe_amt) as recipe_amt " +
					  "FROM ( " +
					  "SELECT cp.product_id, " +
					  "CASE " +
					  "	WHEN cu.conversion_operator = '*' " +
					  "	THEN round((cp.qty * cu.conversion_value / p.content) * p.purchase_base_price, 4) " +
					  "	WHEN cu.conversion_operator = '/' " +
					  "	THEN round((cp.qty / cu.conversion_value / p.content) * p.purchase_base_price, 4) END  " +
					  "AS recipe_amt  " +
					  "FROM complex_products cp  " +
					  "JOIN products p ON cp.included_product_id = p.product_id  " +
					  "JOIN conversion_unit cu ON cu.init_unit_id = cp.unit_id and cu.dest_unit_id = p.base_unit_id  " +
					  ")as tbl " +
					  "GROUP BY product_id " +
					  ") as tbl1 " +
					  "WHERE products.product_id = tbl1.product_id " ;
				
				// The query is written first so the all-recipes update runs even when the nested
				// pass failed; a failure in either pass shows the error message.
				updated = DataHelper.Query(sql) && updated;
				
				if(updated)
					MessageBox.Show("Se actualizaron los precios de todas las recetas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				else
					MessageBox.Show("Error al actualizar los precios de todas las recetas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				// Shown when the first query fails; the later update results are checked above.
				MessageBox.Show("Error al actualizar los precios de todas las recetas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// Reruns the search whatever the outcome, so the list shows the new prices.
			btnSearch_Click(null,null);
		}
		
		private void chkNetContent_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>Shows the edit page of the recipe.</summary>
		private void newMode()
		{
			// The other modes remove this page, so it is checked first to avoid adding it twice.
			if (!tabControlContent.Controls.Contains(tabPageEditRecipe))
				tabControlContent.Controls.Add(tabPageEditRecipe);
			tabControlContent.SelectedTab = tabPageEditRecipe;
		}

		/// <summary>Back to the search: the edit page leaves the tabs.</summary>
		private void fullMode()
		{
			isAdding = false;
			// The master page is selected before the edit page is taken out of the tabs.
			tabControlContent.SelectedTab = tabPageMaster;
			tabControlContent.Controls.Remove(tabPageEditRecipe);
		}

		private void detailMode()
		{
			tabControlContent.Controls.Remove(tabPageEditRecipe);
			tabControlContent.SelectedTab = tabPageDetail;
		}

		/// <summary>
		/// The cost of one portion from the ingredients' list: each ingredient costs its quantity
		/// in product units (qty_product; a line with none counts its quantity as typed) times its
		/// purchase price. The suggested price is the cost plus the margin.
		/// </summary>
		private void CalculateCost()
		{
			decimal cost = 0;
			foreach (DataRow row in dt1.Rows)
			{
				// Deleted rows stay in Rows until changes are accepted, and their fields can't be
				// read, so they are skipped.
				if (row.RowState == DataRowState.Deleted)
					continue;
				decimal qty = ToDecimal(row["qty_product"]);
				// A line with no product quantity falls back to the quantity as typed.
				if (qty == 0)
					qty = ToDecimal(row["qty"]);
				cost += qty * ToDecimal(row["purchase_base_price"]);
			}
			// Zero, empty or unparsable portions leave the total undivided. For example,
			// ingredients 0.5×20 and 2×3 cost 16; 4 portions give 4, and a margin of 25 gives 5.
			decimal portions = ToDecimal(mskPortionN.Text);
			if (portions > 0)
				cost = cost / portions;
			mskCostN.Text = Math.Round(cost, 4).ToString();
			decimal margin = ToDecimal(mskMargenN.Text);
			// Sugprice is raised while the suggested price is written and then set back to its
			// earlier value.
			bool updating = Sugprice;
			Sugprice = true;
			mskSugPrice.Text = Math.Round(cost * (1 + margin / 100), 2).ToString();
			Sugprice = updating;
		}

		private static decimal ToDecimal(object value)
		{
			decimal result;
			// Null, DBNull (which converts to an empty string) or text that doesn't parse in the
			// current culture gives 0.
			return decimal.TryParse(Convert.ToString(value), out result) ? result : 0;
		}

		/// <summary>The recipe needs a name, a category, a unit and a price to be saved.</summary>
		private bool ValidateNewFields()
		{
			string missing = "";
			if (mskNameN.Text.Trim() == "")
				missing += "\n- Nombre";
			// A null selection or the value -1 counts as nothing chosen.
			if (cmbCategoryN.SelectedValue == null || cmbCategoryN.SelectedValue.ToString() == "-1")
				missing += "\n- Categoría";
			if (cmbUnitN.SelectedValue == null || cmbUnitN.SelectedValue.ToString() == "-1")
				missing += "\n- Unidad";
			if (mskTxtPriceN.Text.Trim() == "")
				missing += "\n- Precio";
			// All the missing fields are listed in one warning before the save is refused.
			if (missing != "")
			{
				MessageBox.Show("Faltan los campos requeridos:" + missing, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}
	}
}
