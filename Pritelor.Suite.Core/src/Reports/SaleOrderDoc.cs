/*
 * Prints a list of sale orders into one HTML file. For each ID, the header query fills a header
 * section from its first row, then a fixed-title body header and the lines table follow. A totals
 * section is then read again from the header row. One closing footer is loaded after the loop,
 * before saving. dataTable keeps the header result across the lines query so the totals can be
 * read from it afterward.
 */
using System;
using System.Collections;
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Catalogs;

namespace Pritelor.Suite.Core.Reports
{
	public class SaleOrderDoc : Report
	{
		#region Constructors
		public SaleOrderDoc()
		{
		}
		#endregion

		#region Methods
		public void PrintSaleOrderDoc(ArrayList SOIds, string userPrinting)
		{
			int		i;
			System.Collections.Hashtable	printValues = new System.Collections.Hashtable();
			DataTable	dataTable = new DataTable();
			string sty_page_break = "STYLE = \"page-break-before:always\"";
			
			for (i = 0; i < SOIds.Count; i++)
			{
				Pritelor.Next.Collections.Hashtable	parameters = new Pritelor.Next.Collections.Hashtable();
								
				//Principal query
				parameters.Add("@sale_order_id@", SOIds[i].ToString(), "True");
				// One parameter table is used for both the header query and the lines query.
				this.SearchSOHeader(parameters);
				
				//Superheader
				DataHelper.Next();
				// Header fields are read from row 0 of this table rather than through FieldValue.
				dataTable = this.DataHelper.DataTable;
				// With no header row, the header and totals sections are skipped, yet the body
				// header and the lines are still printed. In that case no page break is emitted
				// for that order.
				if (dataTable.Rows.Count > 0)
				{
					printValues.Clear();
					
					// Every order after the first starts with a forced page break, and the first
					// gets an empty value.
					if (i > 0)
						printValues.Add("@page_break@", sty_page_break);
					else
						printValues.Add("@page_break@", "");				
					
						// DISTINCT collapses the one-per-user copies of the timestamp to a single
						// value, formatted as year/month/day plus a 12-hour time and " hrs". With
						// an empty users table the query has no rows.
						printValues.Add("@printing_date@", DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString());
					printValues.Add("@user_printing@", userPrinting);
					printValues.Add("@code@", dataTable.Rows[0]["code"].ToString());
					printValues.Add("@customer_id@", dataTable.Rows[0]["customer_id"].ToString());
					printValues.Add("@customer_name@", dataTable.Rows[0]["customer_name"].ToString());
					printValues.Add("@sales_rep@", dataTable.Rows[0]["sales_rep"].ToString());
					printValues.Add("@seller@", dataTable.Rows[0]["seller"].ToString());
					printValues.Add("@warehouse@", dataTable.Rows[0]["warehouse"].ToString());
					printValues.Add("@project@", dataTable.Rows[0]["project"].ToString());
					printValues.Add("@season@", dataTable.Rows[0]["season"].ToString());
					printValues.Add("@currency@", dataTable.Rows[0]["currency"].ToString());
					printValues.Add("@type@", dataTable.Rows[0]["type"].ToString());
					printValues.Add("@status@", dataTable.Rows[0]["status"].ToString());
					printValues.Add("@payment_rule_name@", dataTable.Rows[0]["payment_rule_name"].ToString());
					printValues.Add("@address@", dataTable.Rows[0]["address"].ToString());
					printValues.Add("@city@", dataTable.Rows[0]["city"].ToString());
					printValues.Add("@state@", dataTable.Rows[0]["state"].ToString());
					printValues.Add("@transport@", dataTable.Rows[0]["transport"].ToString());
					printValues.Add("@rexp_transport@", dataTable.Rows[0]["rexp_transport"].ToString());
					printValues.Add("@delivery_type@", dataTable.Rows[0]["delivery_type"].ToString());
					printValues.Add("@transport_payment@", dataTable.Rows[0]["transport_payment"].ToString());

					this.LoadTemplate("SaleOrderHeader.html", printValues);					
					printValues.Clear();					
				}

				//Header
				printValues.Add("@title@", "Productos");
				// Fixed title text for the products section template.
				this.LoadTemplate("SaleOrderBodyHeader.html", printValues);
				printValues.Clear();				

				//Body
				this.SearchSOLines(parameters);
				
				DataSet dataSet = new DataSet();
				DataTable dtaTab_LinesQty = DataHelper.DataTable;
				// The body template receives the lines under the table name SOLines.
				dtaTab_LinesQty.TableName = "SOLines";
				dataSet.Tables.Add(dtaTab_LinesQty);

				this.LoadTemplate("SaleOrderBody.html", dataSet);
				
				//Footer
				printValues.Add("@title@", "Totales");
				this.LoadTemplate("SaleOrderFooterHeader.html", printValues);
				printValues.Clear();				
				// Totals come from the header row captured in dataTable, not from the lines
				// result.
				if (dataTable.Rows.Count > 0)
				{
					printValues.Add("@total_lines@", dataTable.Rows[0]["total_lines"].ToString());
					printValues.Add("@total_qty@", dataTable.Rows[0]["total_qty"].ToString());
					printValues.Add("@discount_amt@", dataTable.Rows[0]["discount_amt"].ToString());
					printValues.Add("@subtotal@", dataTable.Rows[0]["subtotal"].ToString());
					printValues.Add("@tax_amt@", dataTable.Rows[0]["tax_amt"].ToString());
					printValues.Add("@grand_total@", dataTable.Rows[0]["grand_total"].ToString());
					
					this.LoadTemplate("SaleOrderFooterBody.html", printValues);
					printValues.Clear();									
				}
			}
			// printValues is empty here on every path, so the closing template gets no
			// placeholders, and it is loaded once for the whole document.
			this.LoadTemplate("SaleOrderFooter.html", printValues);
			
			this.SaveToFile("SaleOrder.html");
		}
		#endregion

		#region Database methods
		public bool SearchSOHeader( Pritelor.Next.Collections.Hashtable parameters )
		{
			LoadSqlTemplate();

			try
			{
				// Any exception yields false, and PrintSaleOrderDoc does not check this result.
				return	DataHelper.ExecuteCommand("searchSOHeader",parameters);
			}
			catch( Exception E)
			{
				E.ToString (); 
				return false;
			}
		}

		public bool SearchSOLines( Pritelor.Next.Collections.Hashtable parameters )
		{
			LoadSqlTemplate();
		
			try
			{
				return	DataHelper.ExecuteCommand("searchSOLines",parameters);
			}
			catch( Exception E)
			{
				E.ToString (); 
				return false;
			}
		}
		#endregion
	}
}
