/*
 * Renders the receivable accounts report in this order: a header with the user and the database
 * time, a "Resultados" section with one body block per live detail row, a "Totales" section with
 * one block per live totals row, and a footer. All of it is saved as one HTML file. A single
 * Hashtable carries the placeholders for every template and is cleared before each reuse.
 */
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;


namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Summary description for ReceivableAccountRep.
	/// </summary>
	public class ReceivableAccountRep : Report
	{
		public ReceivableAccountRep()
		{
		}

		public void PrintReceivableAccount(string userPrinting, DataTable dataTable, DataTable dataTableTotals)
		{
			Hashtable variableTotalFields = new Hashtable();
			variableTotalFields.Add("@user_printing@", userPrinting);

			DataSet ds = new System.Data.DataSet();

			// The timestamp comes from the database server, formatted as day/month/year with hours
			// and minutes.
			string printingDate  = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
			variableTotalFields.Add("@printing_date@", printingDate);

			this.LoadTemplate("ReceivableAccountRepHeader.html", variableTotalFields);

			variableTotalFields.Clear();
			variableTotalFields.Add("@title@","Resultados");
			this.LoadTemplate("ReceivableAccountRepBodyHeader.html", variableTotalFields);

			foreach (DataRow row in dataTable.Rows)
			{
				// Clearing first matters because Hashtable.Add throws on a key that is already
				// present. A deleted row still clears the table but loads no block.
				variableTotalFields.Clear();
				// Reading fields of a deleted row throws, so such rows are skipped.
				if (row.RowState != DataRowState.Deleted)
				{
					variableTotalFields.Add("@type_name@",row["type_name"].ToString());
					variableTotalFields.Add("@code@",row["code"].ToString());
					variableTotalFields.Add("@customer_id@",row["customer_id"].ToString());
					variableTotalFields.Add("@customer_name@",row["customer_name"].ToString());
					variableTotalFields.Add("@created@",row["created"].ToString());
					variableTotalFields.Add("@expiration_date@",row["expiration_date"].ToString());
					variableTotalFields.Add("@grand_total@",row["grand_total"].ToString());
					variableTotalFields.Add("@balance@",row["balance"].ToString());

					this.LoadTemplate("ReceivableAccountRepBody.html", variableTotalFields);

				}
			}

			variableTotalFields.Clear();
			variableTotalFields.Add("@title@","Totales");
			this.LoadTemplate("ReceivableAccountRepFooterHeader.html", variableTotalFields);

			// This follows the same pattern for the totals. With an empty or fully deleted totals
			// table, the "Totales" heading still appears with no lines under it.
			foreach (DataRow row in dataTableTotals.Rows)
			{
				variableTotalFields.Clear();
				if (row.RowState != DataRowState.Deleted)
				{
					variableTotalFields.Add("@total_lines@",row["total_lines"].ToString());
					variableTotalFields.Add("@grand_total@",row["grand_total"].ToString());
					variableTotalFields.Add("@paid_amt@",row["paid_amt"].ToString());
					variableTotalFields.Add("@pending@",row["pending"].ToString());
					
					this.LoadTemplate("ReceivableAccountRepFooterBody.html", variableTotalFields);
				}
			}

			// The closing template receives an empty table.
			variableTotalFields.Clear();
			this.LoadTemplate("ReceivableAccountRepFooter.html", variableTotalFields);

			SaveToFile("ReceivableAccountRep.html");
		}
	}
}
