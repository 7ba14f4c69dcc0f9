/*
 * Writes a payment search report to an HTML file using the same section sequence as
 * CreditBalancesRep: header, Resultados with one body piece per payment row, Totales with one
 * footer body per totals row, the closing footer, and then SaveToFile. Note that userPrinting is
 * the last argument here but the first in PrintNote.
 */
using System.Data;

using Pritelor.Next.Collections;

using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Reports
{
	public class PaymentSearchRep : Report
	{
		public PaymentSearchRep()
		{

		}

        public void PrintWarehouseTotalsRep(DataTable dataTable, DataTable dataTableTotals, string userPrinting)
        {
            Hashtable htParams = new Hashtable();
			
			htParams.Add("@user_printing@", userPrinting);
            // The printing date is read from the database clock through to_char rather than from
            // the local machine.
            string date = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
			htParams.Add("@printing_date@", date);
            LoadTemplate("PaymentSearchRepHeader.html", htParams);

            htParams.Clear();
            htParams.Add("@title@", "Resultados");
            LoadTemplate("PaymentSearchRepBodyHeader.html", htParams);

			foreach(DataRow dr in dataTable.Rows)
			{
				htParams.Clear();
				// Deleted rows are skipped because their fields can't be read. The parameter table
				// was already cleared above, so the next row starts empty either way.
				if(dr.RowState != DataRowState.Deleted)
				{					
                    htParams.Add("@created@", dr["created"].ToString());
                    // Column and placeholder names differ here: sale_pay_id fills
                    // @sale_payment_id@ and cust_id fills @customer_id@. Renaming either side
                    // means updating the other to match.
                    htParams.Add("@sale_payment_id@", dr["sale_pay_id"].ToString());
                    htParams.Add("@customer_id@", dr["cust_id"].ToString());
                    htParams.Add("@customer_name@", dr["customer_name"].ToString());
                    htParams.Add("@code@", dr["code"].ToString());
                    htParams.Add("@payment_type@", dr["payment_type"].ToString());
                    htParams.Add("@bank_name@", dr["bank_name"].ToString());
                    htParams.Add("@reference@", dr["reference"].ToString());
                    htParams.Add("@doc_type_name@", dr["doc_type_name"].ToString());
                    htParams.Add("@grand_total@", dr["grand_total"].ToString());
                    htParams.Add("@total@", dr["total"].ToString());
                    htParams.Add("@credit_balance@", dr["credit_balance"].ToString());
                    LoadTemplate("PaymentSearchRepBody.html", htParams);
				}
			}

            htParams.Clear();
            htParams.Add("@title@", "Totales");
            LoadTemplate("PaymentSearchRepFooterHeader.html", htParams);

			foreach(DataRow dr in dataTableTotals.Rows)
			{
				htParams.Clear();
				if(dr.RowState != DataRowState.Deleted)
				{
                    // Each totals row supplies a payment type, split amounts for cash, checks and
                    // transference, and a total, filling one footer body piece.
                    htParams.Add("@payment_type@", dr["payment_type"].ToString());
                    htParams.Add("@cash@", dr["cash"].ToString());
                    htParams.Add("@checks@", dr["checks"].ToString());
                    htParams.Add("@transference@", dr["transference"].ToString());
                    htParams.Add("@total@", dr["total"].ToString());
                    LoadTemplate("PaymentSearchRepFooterBody.html", htParams);
				}
			}

            htParams.Clear();
            LoadTemplate("PaymentSearchRepFooter.html", htParams);
            // The output name is fixed, so each call writes to the same file name.
            SaveToFile("PaymentSearchRep.html");
		}
	}
}
