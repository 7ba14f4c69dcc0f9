/*
 * Writes a credit balances report to an HTML file by filling template pieces in section order. The
 * order is: a header with the printing user and date, a Resultados heading with one body piece per
 * result row, a Totales heading with one footer body per totals row, the closing footer, and then
 * SaveToFile. One parameter table is reused and cleared before each piece, so placeholders from
 * one piece are never passed to the next.
 */
using System.Data;

using Pritelor.Next.Collections;

using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Reports
{    
	public class CreditBalancesRep : Report
	{
		public CreditBalancesRep()
		{

		}

        public void PrintNote(string userPrinting, DataTable dataTable, DataTable dataTableTotals)
        {
            Hashtable htParams = new Hashtable();
            htParams.Add("@user_printing@", userPrinting);
            // The printing date comes from the database's current_timestamp formatted by to_char,
            // not from the local machine's clock.
            string date = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
            htParams.Add("@printing_date@", date);
            LoadTemplate("CreditBalancesRepHeader.html", htParams);

            htParams.Clear();
            htParams.Add("@title@", "Resultados");
            LoadTemplate("CreditBalancesRepBodyHeader.html", htParams);

			foreach(DataRow dr in dataTable.Rows)
			{
				htParams.Clear();
				// Rows in the Deleted state are skipped because reading their fields throws
				// DeletedRowInaccessibleException. The table is cleared even for a skipped row.
				if(dr.RowState != DataRowState.Deleted)
				{					
                    htParams.Add("@id2@", dr["id2"].ToString());
                    htParams.Add("@cust_id@", dr["cust_id"].ToString());
                    htParams.Add("@customer_name@", dr["customer_name"].ToString());
                    htParams.Add("@doc_type_name@", dr["doc_type_name"].ToString());
                    htParams.Add("@code@", dr["code"].ToString());
                    htParams.Add("@total@", dr["total"].ToString());
                    htParams.Add("@grand_total@", dr["grand_total"].ToString());
                    htParams.Add("@reference@", dr["reference"].ToString());
                    htParams.Add("@created@", dr["created"].ToString());
                    htParams.Add("@credit_balance@", dr["credit_balance"].ToString());
                    LoadTemplate("CreditBalancesRepBody.html", htParams);
				}
			}

            htParams.Clear();
            htParams.Add("@title@", "Totales");
            LoadTemplate("CreditBalancesRepFooterHeader.html", htParams);

			foreach(DataRow dr in dataTableTotals.Rows)
			{
				htParams.Clear();
				if(dr.RowState != DataRowState.Deleted)
				{
                    htParams.Add("@credit_balance@", dr["credit_balance"].ToString());
                    LoadTemplate("CreditBalancesRepFooterBody.html", htParams);
				}
			}

            htParams.Clear();
            LoadTemplate("CreditBalancesRepFooter.html", htParams);
            // The file name is fixed, so every call targets the same output file.
            SaveToFile("CreditBalancesRep.html");
		}
	}
}
