/*
 * Prints one pre-purchase order as HTML: a header from the preporders row, a table of its lines,
 * and a footer with the line count, total quantity and total price, then saves the file. The class
 * keeps its own DataHelper, which the constructor leaves unset, so a caller must assign it before
 * printing. Header and detail are independent: a missing header row skips only the header section.
 */
using System;
using System.Data;
using System.Collections;

using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Reports
{
	public class PrePORepDoc : Report
	{
		#region Propierties
		private DataHelper dataHelper;

		public DataHelper DataHelper
		{
			get { return dataHelper; }
			set { dataHelper = value; }
		}
		#endregion

		#region Constructors
		public PrePORepDoc()
		{
		}
		#endregion Constructors

		private static string SqlLiteral(string value)
		{
			return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
		}

		/// <summary>
		/// prePOID is quoted with SqlLiteral in both queries, while userPrinting is shown as given.
		/// </summary>
		public void PrintPrePODoc(string prePOID, string userPrinting)
		{
			
			#region Header - Cuerpo
			string query = "SELECT preporders.code as prePO_code, preporders.date_ordered as prePO_date, preporders.created as prePO_created,";
			query += " preporders.created_by as prePO_created_by, projects.name as prePO_project_name, warehouses.name as prePO_warehouse_name, preporder_status.name as prePO_status,";
			query += " preporder_type.name as prePO_type";
			query += " FROM preporders LEFT OUTER JOIN projects on (preporders.project_id = projects.project_id)";
			query += " LEFT OUTER JOIN warehouses on (preporders.wrhs_id = warehouses.wrhs_id)";
			// Because of these inner joins, a pre-order whose status or type has no matching row
			// yields no header row at all.
			query += " INNER JOIN preporder_status on (preporders.status = preporder_status.ppo_status_id)";
			query += " INNER JOIN preporder_type on (preporders.type = preporder_type.ppo_type_id)";
			query += " WHERE preporders.preporder_id = " + SqlLiteral(prePOID);

			this.DataHelper.Query(query);
			if (this.DataHelper.Next())
			{
				#region Header
				Hashtable Data = new Hashtable();

				Data.Clear();
				Data.Add("@user_printing@", userPrinting);

				// The print time comes from the database clock through a separate scalar query.
				string fecha_imp = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
				Data.Add("@printing_date@", fecha_imp);

				Data.Add("@prePO_code@", this.DataHelper.FieldValue("prePO_code").ToString());
				// Both dates are cast directly, so a null date makes the cast throw and stops the
				// print.
				Data.Add("@prePO_date@", ((DateTime)this.DataHelper.FieldValue("prePO_date")).ToString("dd/MMM/yyyy"));
				Data.Add("@prePO_created@", ((DateTime)this.DataHelper.FieldValue("prePO_created")).ToString("dd/MMM/yyyy"));
				Data.Add("@prePO_created_by@", this.DataHelper.FieldValue("prePO_created_by").ToString());
				Data.Add("@prePO_warehouse_name@", this.DataHelper.FieldValue("prePO_warehouse_name").ToString());
				Data.Add("@prePO_status@", this.DataHelper.FieldValue("prePO_status").ToString());
				Data.Add("@prePO_type@", this.DataHelper.FieldValue("prePO_type").ToString());
				// Falls back to an empty string when the result has no prePO_supplier_id column.
				Data.Add("@prePO_supplier_id@", this.DataHelper.DataTable.Columns.Contains("prePO_supplier_id") ? Convert.ToString(dataHelper.FieldValue("prePO_supplier_id")) : string.Empty);

				LoadTemplate("PrePORepDocHeader.html", Data);
				#endregion
			}

			#region Detail
			query = string.Empty;
			// The unit price is the first non-null of unitary_cost, base_price and
			// purchase_base_price. The inner joins leave out lines whose product or supplier is
			// not found.
			query = "SELECT preporder_lines.code as product_code, products.name as product_name, coalesce(products.unitary_cost,products.base_price,products.purchase_base_price) as unitary_price, preporder_lines.qty_ordered as product_qty,";
			query += " preporder_lines.date_ordered, suppliers.name as supplier_name";
			query += " FROM preporder_lines INNER JOIN products on (products.product_id = preporder_lines.product_id)";
			query += " INNER JOIN suppliers on (suppliers.bpartner_id = preporder_lines.bpartner_id)";
			query += " WHERE preporder_id = " + SqlLiteral(prePOID);
			#endregion				    
		

			this.DataHelper.Query(query);

			#region Line
			// The totals start at zero, so a pre-order with no lines still gets a footer reading
			// 0, 0 and 0.
			int t_lines = this.DataHelper.DataTable.Rows.Count;
			float t_products = 0;
			float t_prices = 0;
			if (DataHelper.DataTable.Rows.Count > 0) 
			{
				DataTable dt = new DataTable();
				DataSet ds = new DataSet();
				dt = this.DataHelper.DataTable.Copy();
	 
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					dt.Rows[i]["product_qty"] = Convert.ToSingle(dt.Rows[i]["product_qty"].ToString());
					t_products += Convert.ToSingle((dt.Rows[i]["product_qty"]).ToString());
					// Each line adds quantity times unit price; for example, 3 units at 12.5 add
					// 37.5 to t_prices.
					t_prices += Convert.ToSingle((dt.Rows[i]["product_qty"])) * Convert.ToSingle((dt.Rows[i]["unitary_price"]));
				}

				dt.TableName = "pre_order_lines";
				ds.Tables.Add(dt);

				LoadTemplate("PrePORepDocBody.html", ds);
			}
			#endregion

      #region Footer
			Hashtable footer = new Hashtable();
			footer.Clear();
			footer.Add("@lines@", t_lines.ToString());
			footer.Add("@total_prod@", t_products.ToString());
			footer.Add("@total_price@", t_prices.ToString());
			LoadTemplate("PrePORepDocFooter.html", footer);
			#endregion
 
      SaveToFile("PrePORepDocComplete.html");      
		}
	}

	#endregion
}
