/*
 * Prints a requisition as HTML from tables the caller passes in. The output is a header with the
 * printing user and database time, then a section built from the first row of the head table with
 * a status name, then the line table, and last a footer with line and quantity counts.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Pritelor.Next.Collections;


namespace Pritelor.Suite.Core.Reports
{
	public class RequisitionStdRep : Report
	{
		public RequisitionStdRep():base()
		{}

		public void PrintRequisitionStdRep(string userPrinting, DataTable dataTableHead, DataTable dataTable, int req_status_id)
		{
			Hashtable hashtable = new Hashtable();

			#region Header
			hashtable.Add("@user_printing@", userPrinting);

			string fecha_imp = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
			hashtable.Add("@printing_date@", fecha_imp);

			LoadTemplate("RequisitionStdRepHeader.html", hashtable);
			#endregion

			#region Cuerpo
			hashtable.Clear();
			// Only the first head row is used, and an empty head table throws here.
			hashtable.Add("@req_code@", dataTableHead.Rows[0]["code"].ToString());
			hashtable.Add("@req_destination@", dataTableHead.Rows[0]["name"].ToString());
			hashtable.Add("@req_project@", "");
			hashtable.Add("@req_season@", "");
			hashtable.Add("@req_requisdate@", Convert.ToDateTime((dataTableHead.Rows[0]["requisition_date"])).ToString("dd/MMM/yyyy"));
			hashtable.Add("@req_requiredate@", Convert.ToDateTime((dataTableHead.Rows[0]["required_date"])).ToString("dd/MMM/yyyy"));

			// Status 1 shows Edición and 2 shows En Proceso; any other id, 0 included, shows
			// Cerrada.
			if (req_status_id == 1)
				hashtable.Add("@req_status@", "Edición");
			else
			{
				if (req_status_id == 2)
					hashtable.Add("@req_status@", "En Proceso");
				else
					hashtable.Add("@req_status@", "Cerrada");
			}

			LoadTemplate("RequisitionStdRepBodyHead.html", hashtable);

			DataSet DS = new DataSet();
			dataTable.TableName = "reporte";
			DS.Tables.Add(dataTable);
			LoadTemplate("RequisitionStdRepBody.html", DS);
			// Removing the table releases it from the DataSet, since a DataTable can belong to
			// only one set at a time. Its TableName stays "reporte".
			DS.Tables.Remove(dataTable);

			#endregion	

			#region Footer
			hashtable.Clear();
			hashtable.Add("@req_numlines@", dataTable.Rows.Count.ToString());
			int totprod = 0;
			foreach (DataRow dr in dataTable.Rows)
			{
				// Sums the quantities as integers; for example, 2, 3 and 5 give 10.
				totprod += Convert.ToInt32(dr["qty_required"]);
			}

			hashtable.Add("@req_numproducts@", totprod.ToString());

			LoadTemplate("RequisitionStdRepFooter.html", hashtable);
			#endregion

			SaveToFile("RequisitionStdRep.html");
		}
	}
}
