using Pritelor.Next.Collections;
using System.Data;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Summary description for CustomerPromisesRep.
	/// </summary>
	public class CustomerPromisesRep : Report
	{
		public CustomerPromisesRep()
		{
		}
		
		
		/// <summary>
		/// Processes a Data Table to generate an HTML Report.
		/// </summary>
		public void PrintCustomerPromisesRep(DataTable dataTable, string userPrinting)
		{
			Hashtable values = new Hashtable();
			
			//fill the header with the user information
			values.Add("@user_printing@", userPrinting);
			// The print timestamp comes from the database server, on a 12-hour clock with no AM/PM
			// marker.
			string dateTime = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
			values.Add("@printing_date@", dateTime);

			this.LoadTemplate("CustomerPromisesHeader.html", values); 
			values.Clear();
			this.LoadTemplate("CustomerPromisesBodyHeader.html", values); 
			
			foreach (DataRow dr in dataTable.Rows)
			{
				// Values are cleared before the deleted-row check, so a skipped row leaves nothing
				// behind for the next row.
				values.Clear();
				
				// Fields of a deleted DataRow cannot be read through the indexer, so such rows are
				// skipped.
				if(dr.RowState == DataRowState.Deleted )
					continue;
				
				values.Add("@customer_id@",dr["customer_id"].ToString() );
				values.Add("@customer_name@", dr["customer_name"].ToString() );
				values.Add("@created@",dr["created"].ToString() );
				values.Add("@promised@",dr["promised"].ToString() );
				values.Add("@description@",dr["description"].ToString() );

				this.LoadTemplate("CustomerPromisesBody.html", values); 
			}//end foreach
			
			values.Clear();
			this.LoadTemplate("CustomerPromisesFooter.html", values); 
			
			// Writes the report only after the footer template, so the output is complete once the
			// file is saved.
			this.SaveToFile("CustomerPromisesRep.html");
		}//end PrintCustomerPromisesRep
	} //end CustomerPromisesRep
}//end namespace
