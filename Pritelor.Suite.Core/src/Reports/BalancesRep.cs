/*
 * Renders the balances report by filling HTML templates in a fixed sequence. The sequence is: the
 * page header, a results header, one body per data row, a totals header, one block per totals row
 * and a closing footer. The output is then written to BalancesRep.html. A single parameter table
 * is cleared and refilled before each template, apart from the caller's header parameters.
 */
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Reports{
	public class BalancesRep : Report
	{
		public BalancesRep()
		{

		}

		public void PrintBalancesRep(DataTable dataTable, DataTable dataTableTotals, string userPrinting, Hashtable balancesParams)
		{
			Hashtable htmlTables = new Hashtable();

			// This adds keys to the caller's table, so that table leaves the method holding them.
			balancesParams.Add("@user_printing@", userPrinting);

			//Agrego fecha actual
			string printingDate = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
			balancesParams.Add("@printing_date@", printingDate);
			LoadTemplate("BalancesRepHeader.html",balancesParams);

			//Cabecera de la tabla
			htmlTables.Clear();
			htmlTables.Add("@title@", "Resultados");
			LoadTemplate("BalancesRepBodyHeader.html",htmlTables);

			//Cuerpo de la tabla
			foreach(DataRow dr in dataTable.Rows)
			{
				// Cleared first so keys from the previous row don't remain or collide.
				htmlTables.Clear();
				
				// Deleted rows are skipped because reading their fields would throw.
				if (dr.RowState == DataRowState.Deleted) 
				{
					continue;
				}

				htmlTables.Add("@created@", dr["created"].ToString());
				htmlTables.Add("@customer_id@", dr["customer_id"].ToString());
				htmlTables.Add("@code@", dr["code"].ToString());
				htmlTables.Add("@n1@", dr["n1"].ToString());
				htmlTables.Add("@n30@",  dr["n30"].ToString());
				htmlTables.Add("@n60@",  dr["n60"].ToString());
				htmlTables.Add("@n90@",  dr["n90"].ToString());
				htmlTables.Add("@n100@",  dr["n100"].ToString());
				LoadTemplate("BalancesRepBody.html",htmlTables);
			}

			//Pie de la tabla
			htmlTables.Clear();
			htmlTables.Add("@title@", "Totales");
			LoadTemplate("BalancesRepFooterHeader.html",htmlTables);
			foreach(DataRow dr in dataTableTotals.Rows)
			{
				htmlTables.Clear();
			
				if (dr.RowState == DataRowState.Deleted) 
				{
					continue;
				}
				htmlTables.Add("@name@", dr["name"].ToString());
				htmlTables.Add("@n1@", dr["n1"].ToString());
				htmlTables.Add("@n30@", dr["n30"].ToString());
				htmlTables.Add("@n60@", dr["n60"].ToString());
				htmlTables.Add("@n90@", dr["n90"].ToString());
				htmlTables.Add("@n100@", dr["n100"].ToString());
				htmlTables.Add("@total@", dr["total"].ToString());

				LoadTemplate("BalancesRepFooterBody.html",htmlTables);
			}
			// The closing footer template receives no values.
			htmlTables.Clear();
			LoadTemplate("BalancesRepFooter.html",htmlTables);
			SaveToFile("BalancesRep.html");
		}
	}
}
