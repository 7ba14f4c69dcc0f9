/*
 * Builds a purchase report as HTML by filling four templates in order, header, purchase summary,
 * detail lines and totals, and then saves the result to a file. Placeholders come from a Hashtable
 * or, for the line tables, from a DataSet.
 */
using System;
using System.Data;
using System.Collections;

using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Summary description for PurchaseStdRep.
	/// </summary>
	public class PurchaseStdRep :  Report
	{
		public PurchaseStdRep()
		{
		}

        /// <summary>
        /// Needs at least one row in dataTableHead; only its first row is read, and an empty table
        /// throws.
        /// </summary>
        public void PrintPurchaseStdRep(string userPrinting, DataTable dataTableHead, DataTable dataTable, DataTable dataTableTotals)
        {
			Hashtable table = new Hashtable();
			table.Add("@user_printing@", userPrinting);
			// Takes the print time from the database clock, not from the local machine.
			string printingDate = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
			table.Add("@printing_date@", printingDate);
			LoadTemplate("PurchaseStdRepHeader.html", table);

			// Clearing the table keeps the header's placeholders out of the summary template's
			// values.
			table.Clear();
			table.Add("@purch_code@", dataTableHead.Rows[0]["code"].ToString());
			// Converts the start date to a DateTime before formatting, so its column must hold a
			// value that converts to a date.
			table.Add("@purch_created@", Convert.ToDateTime(dataTableHead.Rows[0]["purchase_start_date"]).ToString("dd/MMM/yyyy")); 
			table.Add("@purch_status@", dataTableHead.Rows[0]["name3"].ToString()); 
			table.Add("@purch_type@", dataTableHead.Rows[0]["name2"].ToString()); 
			table.Add("@purch_provname@", dataTableHead.Rows[0]["name1"].ToString()); 
			table.Add("@purch_account@", dataTableHead.Rows[0]["name"].ToString()); 
			LoadTemplate("PurchaseStdRepBodyHead.html", table);

			DataSet dataSet = new DataSet();

			// Each table gets the name its template expects and is added to the DataSet alone;
			// removing it afterwards means the totals template sees only "totales", not the detail
			// rows.
			dataTable.TableName = "reporte";
			dataSet.Tables.Add(dataTable);
			LoadTemplate("PurchaseStdRepBody1.html", dataSet);
			dataSet.Tables.Remove(dataTable);

			dataTableTotals.TableName = "totales";
			dataSet.Tables.Add(dataTableTotals);
			LoadTemplate("PurchaseStdRepBody2.html", dataSet);
			dataSet.Tables.Remove(dataTableTotals);

			SaveToFile("PurchaseStdRep.html");
		}
	}
}
