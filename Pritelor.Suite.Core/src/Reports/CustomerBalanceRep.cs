/*
 * Builds an HTML customer balance report by loading a fixed sequence of HTML templates, each
 * filled from a placeholder table, and then saving the output under one file name. The header uses
 * the caller's parameters plus the printing user and a timestamp from the database. Each
 * non-deleted detail row fills the body template once, and each non-deleted totals row fills the
 * footer body template once. A single scratch table is cleared and refilled before each load, so
 * the call order fixes the section order.
 */
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Next.Configuration;

namespace Pritelor.Suite.Core.Reports
{
	public class CustomerBalanceRep : Report
	{
		#region Constructors
		public CustomerBalanceRep()
		{
		}
		#endregion

		#region Methods
		public void PrintCustomerBalance(DataTable dataTable, DataTable dataTableTotals, 
			string userPrinting, Hashtable customerParams)
		{
			Hashtable templateHashtable = new Hashtable();

			/*Header */  
			customerParams.Add("@user_printing@", userPrinting);
			// The timestamp comes from the database server, formatted as day/month/year with
			// 12-hour time.
			string printingDate = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
			// Both header keys are added to the caller's own table, so the caller's table keeps
			// them after this method returns.
			customerParams.Add("@printing_date@", printingDate);
			LoadTemplate("CustomerBalanceRepHeader.html", customerParams);
			
			/*Body Header*/  
			templateHashtable.Clear();
			templateHashtable.Add("@title@", "Resultados");
			LoadTemplate("CustomerBalanceRepBodyHeader.html", templateHashtable);

			/*Body*/    
  
			foreach(DataRow row in dataTable.Rows)
			{
				// The table is cleared on every row, including deleted ones, so no values from an
				// earlier row carry over into the next body.
				templateHashtable.Clear();
				if (row.RowState != DataRowState.Deleted)
				{
					templateHashtable.Add("@created@", row["created"].ToString());
					templateHashtable.Add("@expiration_date@", row["expiration_date"].ToString());
					templateHashtable.Add("@type@", row["type"].ToString());
					templateHashtable.Add("@type_name@", row["type_name"].ToString());
					templateHashtable.Add("@doc_code@", row["doc_code"].ToString());
					templateHashtable.Add("@description@", row["description"].ToString());
					templateHashtable.Add("@charges@", row["charges"].ToString());
					templateHashtable.Add("@payments@", row["payments"].ToString());
					templateHashtable.Add("@balance@", row["balance"].ToString());
					LoadTemplate("CustomerBalanceRepBody.html", templateHashtable);
				}
			}

			templateHashtable.Clear();

			/*FooterHeader*/  
			templateHashtable.Add("@title@", "Totales");
			LoadTemplate("CustomerBalanceRepFooterHeader.html", templateHashtable);

			/*Footer*/				
			foreach(DataRow row in dataTableTotals.Rows)
			{
				templateHashtable.Clear();
				if (row.RowState != DataRowState.Deleted)
				{
					templateHashtable.Add("@total_lines@", row["total_lines"].ToString());
					templateHashtable.Add("@old_balance@", row["old_balance"].ToString());
					templateHashtable.Add("@charges@", row["charges"].ToString());
					templateHashtable.Add("@payments@", row["payments"].ToString());
					templateHashtable.Add("@sale_inv_balance@", row["sale_inv_balance"].ToString());
					LoadTemplate("CustomerBalanceRepFooterBody.html", templateHashtable);
				}
			}

			templateHashtable.Clear();
			LoadTemplate("CustomerBalanceRepFooter.html", templateHashtable);

			SaveToFile("CustomerBalanceRep.html");
		}
		#endregion
	}
}
