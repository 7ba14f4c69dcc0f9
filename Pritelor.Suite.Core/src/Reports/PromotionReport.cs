/*
 * Prints a promotion report from a table the caller supplies: the header and total sections get
 * the date range and the sum of the suma column, and the body gets a copy of the table.
 */
using System;

using System.Data;
using System.Collections;




namespace Pritelor.Suite.Core.Reports
{
	public class PromotionReport : Report
	{

		#region Constructors
		public PromotionReport()
		{
		}
		#endregion Constructors

		public void PrintReport(DataTable dt, DateTime Max, DateTime Min)
		{
			#region Header & summary
			Hashtable summaryData = new Hashtable();
			summaryData.Add("@date_max@", Max.ToString("dd/MM/yyyy"));
			summaryData.Add("@date_min@", Min.ToString("dd/MM/yyyy"));
			summaryData.Add("@total@", dt.Compute("SUM(suma)", ""));
			#endregion

			#region Body
			// The name is set on the caller's own table, so that table stays renamed after the
			// call.
			dt.TableName = "promotion";
			DataSet ds = new DataSet();
			ds.Tables.Add(dt.Copy());
			#endregion Body

			LoadTemplate("PromotionHeader.htm", summaryData);
			LoadTemplate("PromotionBody.htm", ds);
			LoadTemplate("PromotionTotal.htm", summaryData);

			
			SaveToFile("PromotionRep.html");
			ds = null;
		}
	}
}
