/*
 * Order transaction report. SearchOrderTransactions runs a named search with the caller's filters.
 * PrintOrdersTransReport fills a header template with the print date, user and range strings,
 * fills a body template from the given table, and saves the HTML to a file.
 */
using System;
using System.Data;

using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core ;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Summary description for OrderTransactions.
	/// </summary>
	public class OrderTransactions : Report
	{
		public OrderTransactions()
		{
		}

		public bool SearchOrderTransactions(Hashtable prms)
		{
            LoadSqlTemplate();
			try
			{
				if(this.DataHelper.ExecuteCommand("searchOrderTransactions",prms))
					return true;
				else
					return false;
			}
			catch(Exception ex)
			{	
				ex.ToString();
				return false;
			}
		}

		public void PrintOrdersTransReport(System.Data.DataTable reporte, 
										string userName,
										string dteFrom,
										string dteTo,
										string timeFrom,
										string timeTo)
		{
			
			// Clears the inherited output buffer before the templates fill it.
			this.strOutput = "";
			Hashtable valores = new Hashtable();
			valores.Add("@printing_date@",DateTime.Today.ToString("dd/MMM/yyyy"));
			valores.Add("@user_printing@",userName);
			valores.Add("@dte_from@",dteFrom);
			valores.Add("@dte_to@",dteTo);
			valores.Add("@time_from@",timeFrom);
			valores.Add("@time_to@",timeTo);
			this.LoadTemplate("OrdersTransactionRepHeader.html",valores);

			DataSet dsDatos = new DataSet();
			// This renames the caller's own table, not a copy.
			reporte.TableName="reporte";
			dsDatos.Tables.Add(reporte);
			this.LoadTemplate("OrdersTransactionRepBody.html",dsDatos);
			
			// A DataTable can belong to only one DataSet, so it is detached here; otherwise adding
			// it to another set later would throw.
			dsDatos.Tables.Remove(reporte);
			
			this.SaveToFile("OrdersTransactionRep.html");
		}
	}
}
