/*
 * Builds one HTML report for a single purchase by loading templates in sequence: a purchase
 * header, a table of the purchase's orders, and a purchase footer of totals. Then, for each order,
 * it loads the order's own header, line table and footer, and finally an end page before saving.
 * Every query runs through the shared DataHelper, and each Query call replaces its current result.
 * For that reason the order list is copied before the per-order loop issues its own queries. The
 * hash_pch table carries placeholder values for the purchase-level templates and is cleared
 * between sections.
 */
using System;
using System.Linq;


using System.Data;
using System.Collections;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Reporte de Pch
	/// </summary>
	public class PchRepDoc : Report
	{
		public PchRepDoc()
			: base()
		{
		}

		/// <summary>
		/// Quotes a value as an SQL string literal by doubling each single quote and wrapping the
		/// result in quotes; null is treated as empty and gives ''. For example, a'b becomes
		/// 'a''b'.
		/// </summary>
		private static string SqlLiteral(string value)
		{
			return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
		}

		/// <summary>
		/// The purchase id is passed through SqlLiteral in every purchase-level query, while the
		/// per-order queries use the pch_order_id read from the copied order list. Any exception,
		/// including the one for a missing purchase, reaches the caller.
		/// </summary>
		public void PrintPchDoc(string pch_id)
		{
			try
			{
				DataTable dt = new DataTable();
				DataTable ls_pch = new DataTable();
				DataTable dt_po = new DataTable();

				// Holds the @name@ placeholder values first for the purchase header, then for the
				// purchase footer, and last for the end page. It is cleared before each reuse so
				// one section's values are not handed to the next.
				Hashtable hash_pch = new System.Collections.Hashtable();

				#region Header
				string s_sql = "select purchase_finish_date as date, purchases.code, a.name as created_by, purchases.created_by, suppliers.name as supplier_name, ";
				s_sql += " business_partners.phones as phone, business_partners.faxes as fax, business_partners.emails as email ";
				s_sql += " from purchases left join business_partners on (purchases.bpartner_id = business_partners.bpartner_id) ";
				s_sql += " left join business_partners a on (a.bpartner_id = purchases.created_by)";
				s_sql += " left join suppliers on (suppliers.bpartner_id = business_partners.bpartner_id) where purchases.purchase_id = " + SqlLiteral(pch_id);
				this.DataHelper.Query(s_sql);
				// Only the first matching row is read; when the purchase id matches nothing, the
				// method throws before any template is loaded.
				if (this.DataHelper.Next())
				{
					hash_pch.Clear();
					hash_pch.Add("@code@", this.DataHelper.FieldValue("code").ToString());
					hash_pch.Add("@date@", this.DataHelper.FieldValue("date") == System.DBNull.Value ? "&nbsp;" : this.DataHelper.FieldValue("date"));
					hash_pch.Add("@created_by@", this.DataHelper.FieldValue("created_by") is System.DBNull ? "&nbsp;" : this.DataHelper.FieldValue("created_by"));
					hash_pch.Add("@supplier_name@", this.DataHelper.FieldValue("supplier_name") == System.DBNull.Value ? "&nbsp;" : this.DataHelper.FieldValue("supplier_name"));
					// Testing the string length catches both null, since DBNull converts to an
					// empty string, and empty text. The date, name and email checks only catch
					// null.
					hash_pch.Add("@phone@", this.DataHelper.FieldValue("phone").ToString().Length == 0 ? "&nbsp;" : this.DataHelper.FieldValue("phone"));
					hash_pch.Add("@fax@", this.DataHelper.FieldValue("fax").ToString().Length == 0 ? "&nbsp;" : this.DataHelper.FieldValue("fax"));
					hash_pch.Add("@email@", this.DataHelper.FieldValue("email") == System.DBNull.Value ? "&nbsp;" : this.DataHelper.FieldValue("email"));
					hash_pch.Add("@contact_name@", "&nbsp;");
				}
				else
				{
					throw new Exception("Se genero un error al intentar obtener información de la tabla Purchases");
				}

				this.LoadTemplate("PchRepDocHeader.html", hash_pch);

				//PO
				s_sql = string.Empty;
				// Lists every order that belongs to the purchase, with its creator and warehouse
				// names. The left joins keep orders whose creator or warehouse has no match, with
				// null in those columns.
				s_sql = "select pch_orders.code as po_code, pch_orders.pch_order_id, a.name as created_by, pch_orders.intern_rep as contact_name, warehouses.name as warehouse, ";
				s_sql += " pch_orders.date_promised as promised_date, pch_orders.grand_total as total";
				s_sql += " from pch_orders left outer join business_partners a on ( a.bpartner_id = pch_orders.created_by) left outer join";
				s_sql += " warehouses on (warehouses.wrhs_id = pch_orders.wrhs_id) ";
				s_sql += " where pch_orders.purchase_id = " + SqlLiteral(pch_id);
				this.DataHelper.Query(s_sql);
				// The loop further down walks this copy, because it runs more queries on the same
				// DataHelper while it goes through the order list.
				ls_pch = this.DataHelper.DataTable.Copy();

				DataSet ds = new DataSet();
		     ls_pch.TableName = "pch_lines";
				ds.Tables.Add(ls_pch);

				LoadTemplate("PchRepDocDetail.html", ds); 
        #endregion

        #region Footer
        // Clearing drops the header placeholders so the footer template gets only the totals added
        // below.
        hash_pch.Clear();
				s_sql = "select count(*) as lines, sum(grand_total) as grand_total from pch_orders where purchase_id = " + SqlLiteral(pch_id);
				this.DataHelper.Query(s_sql);
				if (this.DataHelper.Next())
				{
					hash_pch.Add("@grand_total@", this.DataHelper.FieldValue("grand_total"));
					hash_pch.Add("@lines@", this.DataHelper.FieldValue("lines"));
				}

				// Adds up qty_ordered over the lines of every order in the purchase; for example,
				// lines of 2, 3 and 5 spread over two orders give products 10.
				s_sql = "select sum(qty_ordered) as products from pch_order_lines left outer join pch_orders on (pch_order_lines.pch_order_id = pch_orders.pch_order_id) where pch_orders.purchase_id = " + SqlLiteral(pch_id);
				this.DataHelper.Query(s_sql);
				if (this.DataHelper.Next())
				{
					hash_pch.Add("@products@", this.DataHelper.FieldValue("products"));
				}
				#endregion

        #region Footer
        this.LoadTemplate("PchRepDocFooter.html", hash_pch); 
        #endregion

        // From here on hash_pch stays empty, so the end page receives no placeholder values.
        hash_pch.Clear();

				foreach (DataRow dr in ls_pch.Rows)
				{
					//PO - Header
					s_sql = "select pch_orders.code, date_ordered, send_to, intern_rep, pch_orders.description, payment_conditions, incoterms, projects.name as project_name,";
					s_sql += " a.name as created_by, b.name as approved_by, warehouses.name as warehouse,";
					s_sql += " buildings.description as warehouse_address, suppliers.name as supplier, c.phones as phone, c.faxes as fax,";
					s_sql += " c.emails as email, pch_orders.date_promised, pch_orders.description ";
					s_sql += " from  pch_orders left outer join projects on (pch_orders.project_id = projects.project_id)";
					s_sql += " left join business_partners a on (pch_orders.created_by = a.bpartner_id)";
					s_sql += " left join business_partners b on (pch_orders.approved_by_id = b.bpartner_id)";
					s_sql += " left join warehouses on (warehouses.wrhs_id = pch_orders.wrhs_id)";
					s_sql += " left join buildings on (warehouses.building_id = buildings.building_id)";
					s_sql += " left join suppliers on (suppliers.bpartner_id = pch_orders.bpartner_id)";
					s_sql += " left join business_partners c on (pch_orders.bpartner_id = c.bpartner_id)";
					s_sql += "	WHERE pch_orders.pch_order_id = " + dr["pch_order_id"].ToString();
					this.DataHelper.Query(s_sql);
					if (this.DataHelper.Next())
					{
						// A fresh table per order is needed because Add rejects a key that is
						// already present, and every order adds the same keys.
						Hashtable hash_po = new System.Collections.Hashtable();
						// Any field that converts to an empty string, null included, is shown as
						// &nbsp; so the HTML cell is not left blank.
						hash_po.Add("@po_code@", this.DataHelper.FieldValue("code").ToString().Length > 0 ? this.DataHelper.FieldValue("code").ToString() : "&nbsp;");
						// A null date_ordered prints as a non-breaking space.
						hash_po.Add("@date_ordered@", this.DataHelper.FieldValue("date_ordered") is DateTime ? ((DateTime)this.DataHelper.FieldValue("date_ordered")).ToString("dd/MMM/yyyy") : "&nbsp;");
						hash_po.Add("@created_by@", this.DataHelper.FieldValue("created_by").ToString().Length > 0 ? this.DataHelper.FieldValue("created_by").ToString() : "&nbsp;");
						hash_po.Add("@project_name@", this.DataHelper.FieldValue("project_name") != System.DBNull.Value ? this.DataHelper.FieldValue("project_name").ToString() : "&nbsp");
						hash_po.Add("@warehouse@", this.DataHelper.FieldValue("warehouse").ToString().Length > 0 ? this.DataHelper.FieldValue("warehouse").ToString() : "&nbsp;");
						hash_po.Add("@warehouse_address@", this.DataHelper.FieldValue("warehouse_address").ToString().Length > 0 ? this.DataHelper.FieldValue("warehouse_address").ToString() : "&nbsp;");
						hash_po.Add("@supplier@", this.DataHelper.FieldValue("supplier").ToString().Length > 0 ? this.DataHelper.FieldValue("supplier").ToString() : "&nbsp;");
						hash_po.Add("@approved_by@", this.DataHelper.FieldValue("approved_by").ToString().Length > 0 ? this.DataHelper.FieldValue("approved_by").ToString() : "&nbsp;");
						hash_po.Add("@phone@", this.DataHelper.FieldValue("phone").ToString().Length > 0 ? this.DataHelper.FieldValue("phone").ToString() : "&nbsp;");
						hash_po.Add("@email@", this.DataHelper.FieldValue("email").ToString().Length > 0 ? this.DataHelper.FieldValue("email").ToString() : "&nbsp;");
						hash_po.Add("@fax@", this.DataHelper.FieldValue("fax").ToString().Length > 0 ? this.DataHelper.FieldValue("fax").ToString() : "&nbsp;");
						hash_po.Add("@date_promised@", this.DataHelper.FieldValue("date_promised").ToString().Length > 0 ? this.DataHelper.FieldValue("date_promised").ToString() : "&nbsp;");
						hash_po.Add("@send_to@", this.DataHelper.FieldValue("send_to").ToString().Length > 0 ? this.DataHelper.FieldValue("send_to").ToString() : "&nbsp;");
						hash_po.Add("@payment_conditions@", this.DataHelper.FieldValue("payment_conditions").ToString().Length > 0 ? this.DataHelper.FieldValue("payment_conditions").ToString() : "&nbsp;");
						hash_po.Add("@incoterms@", this.DataHelper.FieldValue("incoterms").ToString().Length > 0 ? this.DataHelper.FieldValue("incoterms").ToString() : "&nbsp;");
						hash_po.Add("@rep@", this.DataHelper.FieldValue("intern_rep").ToString().Length > 0 ? this.DataHelper.FieldValue("intern_rep").ToString() : "&nbsp;");
						hash_po.Add("@description@", this.DataHelper.FieldValue("description").ToString().Length > 0 ? this.DataHelper.FieldValue("description").ToString() : "&nbsp;");
						this.LoadTemplate("purchasePOHeader.html", hash_po);
					}

					#region DETAIL
					// Fetches the order's lines with product and unit names. The left joins keep
					// lines whose product or unit has no match, with null names.
					s_sql = "select pch_order_lines.code as product_code, products.name as product_name, qty_ordered, units.name as unit_name, discount_percent, price_actual as unit_price, total as total_price";
					s_sql += " from pch_order_lines";
					s_sql += " left join products on (products.product_id = pch_order_lines.product_id)";
					s_sql += " left join units on (products.unit_id = units.unit_id)";
					s_sql += " WHERE pch_order_lines.pch_order_id = " + dr["pch_order_id"].ToString();
					this.DataHelper.Query(s_sql);

					int t_lineas_por_po = this.DataHelper.DataTable.Rows.Count;
					// An order without lines gets no body section, but its header and footer are
					// still emitted.
					if (this.DataHelper.DataTable.Rows.Count > 0)
					{
						DataTable orderLines = new DataTable();
						DataSet bodyData = new DataSet();
						orderLines = this.DataHelper.DataTable.Copy();

						for (int i = 0; i < orderLines.Rows.Count; i++)
						{
							// A null quantity becomes 0, and any other value goes through its
							// string form to a float that is written back into the row.
							float qtyOrdered = Convert.ToSingle((orderLines.Rows[i]["qty_ordered"]) is DBNull ? "0.0" : orderLines.Rows[i]["qty_ordered"].ToString());
							orderLines.Rows[i]["qty_ordered"] = qtyOrdered;

							// Null prices become 0 so every row carries a decimal value; amount is
							// then reused for the line total.
							decimal amount = (orderLines.Rows[i]["unit_price"]) is DBNull ? 0m : Convert.ToDecimal(orderLines.Rows[i]["unit_price"]);
							orderLines.Rows[i]["unit_price"] = amount;

							amount = (orderLines.Rows[i]["total_price"]) is DBNull ? 0m : Convert.ToDecimal(orderLines.Rows[i]["total_price"]);
							orderLines.Rows[i]["total_price"] = amount;

						}
            orderLines.TableName = "pch_order_lines";
            bodyData.Tables.Add(orderLines);
						LoadTemplate("purchasePOBody.html", bodyData);
					}
					#endregion

					#region FOOTER
					Hashtable footer = new Hashtable();
					string s_total = "SELECT grand_total, total_lines, subtotal, pch_orders.discount_amt, pch_orders.tax_amt, ";
					s_total += " sum(qty_ordered) as qty_ordered from pch_orders";
					// The inner join plus group by gives one row per order with the summed line
					// quantity; for example, lines of 4 and 6 give qty_ordered 10. An order with
					// no lines gives no row.
					s_total += " inner join pch_order_lines on (pch_orders.pch_order_id = pch_order_lines.pch_order_id)";
					s_total += " where pch_orders.pch_order_id =" + dr["pch_order_id"].ToString();
					s_total += " group by grand_total, total_lines, subtotal, pch_orders.discount_amt, pch_orders.tax_amt";
					this.DataHelper.Query(s_total);
					if (this.DataHelper.Next())
					{
						footer.Clear();
						footer.Add("@total_cost@", this.DataHelper.FieldValue("grand_total").ToString());
						footer.Add("@total_lines@", this.DataHelper.FieldValue("total_lines").ToString());
						footer.Add("@qty_ordered@", this.DataHelper.FieldValue("qty_ordered").ToString());
						footer.Add("@subtotal@", this.DataHelper.FieldValue("subtotal").ToString());
						footer.Add("@discount@", this.DataHelper.FieldValue("discount_amt").ToString());
						footer.Add("@tax@", this.DataHelper.FieldValue("tax_amt").ToString());
					}
					// Loaded even when the query returned no row, in which case the footer
					// template gets an empty table.
					this.LoadTemplate("purchasePOFooter.html", footer);
					#endregion
				}
        #region ENDPAGE
        this.LoadTemplate("pchEnd.html", hash_pch); 
        #endregion

        this.SaveToFile("CompletePchReport.html");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
