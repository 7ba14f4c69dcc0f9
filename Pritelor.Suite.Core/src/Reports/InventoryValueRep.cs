/*
 * Builds the inventory value and inventory comparative reports as HTML by loading a header, a body
 * and, for the value report, a footer template in that order, then saving the result to a file.
 * The body rows come from the caller's DataTable, and a separate method runs the named search
 * command.
 */
using System;
using System.Data;
using System.Collections;

namespace Pritelor.Suite.Core.Reports
{
	public class InventoryValueRep : Report
	{
		public InventoryValueRep()
		{
		}

		public bool SearchInventoryValueReport(Pritelor.Next.Collections.Hashtable values)
		{
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("searchInventoryValueReport",values);
			}
			catch (Exception e)
			{
				// Any error is swallowed; the caller sees only false.
				e.ToString();
				return false;
			}
		}

		public void PrintInventoryValueReport(string userPrinting, DataTable dataTable)
		{			
			//load header template and values
			Hashtable values = new Hashtable();
			string documentDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
			values.Add("@user_printing@", userPrinting);
			values.Add("@printing_date@", documentDate);
			LoadTemplate("InventoryValueReportHeader.html", values);

			DataSet ds = new DataSet();
			// The caller's table is renamed here and keeps the new name after the call, so the
			// DataSet carries its rows under the name the body template is loaded with.
			dataTable.TableName = "inventoryValueReportLines";
			ds.Tables.Add(dataTable);
			LoadTemplate("InventoryValueReportBody.html", ds);
			// Detaching the table lets the caller add it to another DataSet later, since a
			// DataTable can belong to only one DataSet at a time.
			ds.Tables.Remove(dataTable);

            //Load footer template and values
            values.Clear();
			LoadTemplate("InventoryValueReportFooter.html", values);

			//save template into HTML file
			SaveToFile("InventoryValueReport.html");
		}

        public void PrintInventoryComparative(Hashtable values, DataTable lines)
        {
			//load header template
			LoadTemplate("InvCompHeader.html", values);

            //load body template
            DataSet ds = new DataSet();
            lines.TableName = "invLines";
            ds.Tables.Add(lines);
            LoadTemplate("InvCompBody.html", ds);
            ds.Tables.Remove(lines);

            //save template into HTML file
            SaveToFile("InvComparativeReport.html");
        }
	}
}
