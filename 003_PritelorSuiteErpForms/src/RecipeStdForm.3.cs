using System;
using System.Windows.Forms;

using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;


namespace Pritelor.Suite.Erp.Forms
{
	public partial class RecipeStdForm : TemplateForm
	{
		/// <summary>
		/// Recalculates each recipe's purchase_base_price as the sum of its ingredients' costs,
		/// then reloads the grid whatever the outcome.
		/// </summary>
		private void btnRecostea_Click(object sender, EventArgs e)
		{
			string sql = "select DISTINCT cp.included_product_id FROM complex_products cp JOIN products p ON cp.included_product_id = p.product_id WHERE p.type = 2";
			
			if(DataHelper.Query(sql))
			{
				string prod = "";
				
				while(DataHelper.Next())
				{
					// Builds a quoted, comma-separated IN list; doubling single quotes keeps an id
					// containing a quote from ending the literal early.
					prod += "'" + DataHelper.FieldValue("included_product_id").ToString().Replace("'", "''") + "',";
				}
				
				if(prod != "")
				{
					// Drops the trailing comma; the empty check above avoids an "IN ()" clause.
					prod = prod.Substring(0,prod.Length-1);	
					
					// Recipes used as ingredients in other recipes (type 2) are costed first, so
					// the full pass below can read their refreshed prices.
					sql = " UPDATE products SET purchase_base_price = amt " +
						  "FROM ( " +
						  "SELECT product_id,SUM(recipe_amt) as amt " +
						  "FROM ( " +
						  "SELECT DISTINCT cp.product_id, " +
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
					
					DataHelper.Query(sql);
				}
				
				// Ingredient cost is qty converted to the base unit, divided by content, times
				// unit price; e.g. qty 2, factor 1000, content 500, price 3 gives 12. Lines with
				// no matching conversion row are left out of the sum.
				sql = "UPDATE products SET purchase_base_price = recipe_amt " +
					  "FROM ( " +
					  "SELECT product_id,SUM(recipe_amt) as recipe_amt " +
					  "FROM ( " +
					  "SELECT DISTINCT cp.product_id, " +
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
				
				DataHelper.Query(sql);
				
				MessageBox.Show("Se actualizaron los precios de todas las recetas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// Shown only when the first query fails; the later update results are not checked.
				MessageBox.Show("Error al actualizar los precios de todas las recetas.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			btnSearch_Click(null,null);
		}
		
		private void chkNetContent_CheckedChanged(object sender, EventArgs e)
		{
		}
	}
}
