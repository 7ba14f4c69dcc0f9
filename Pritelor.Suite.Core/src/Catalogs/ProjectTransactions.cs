/*
 * Runs two named project searches through the shared DataHelper and renders a projects control
 * report as one saved HTML file. The header is filled from date, user and start-date placeholders,
 * and the body is built from a caller-supplied table.
 */
using System;
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Reports;

namespace Pritelor.Suite.Core.Catalogs
{
	public class ProjectTransactions : Report
	{
		#region Constructors
		public ProjectTransactions()
		{
		}
		#endregion
		
		#region Methods
		public bool SearchProject(Hashtable prms)
		{
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("searchProject", prms);
			}
			catch( Exception E)
			{
				E.ToString (); 
				return false;
			}
		}
		
		public bool SearchProjectManager(Hashtable prms)
		{
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("searchProjectManager", prms);
			}
			catch( Exception E)
			{
				E.ToString (); 
				return false;
			}
		}
		
		public void PrintProjects(DataTable tablePrint,String userName,String dteFrom)
	    {
	    	// Resetting strOutput first means this report starts from empty output rather than
	    	// from whatever an earlier call left.
	    	this.strOutput = ""	;
	    	
	    	Hashtable headerParams = new Hashtable();
			headerParams.Add("@printing_date@",DateTime.Today.ToString("dd/MMM/yyyy"));
			headerParams.Add("@user_printing@",userName);
			headerParams.Add("@dte_from@",dteFrom);
			
			this.LoadTemplate("ProjectsControlHeader.html", headerParams);
			
			DataSet dsPrint = new DataSet();
			// Renames the caller's table in place, and the new name stays after the method
			// returns.
			tablePrint.TableName = "tablePrint";
			dsPrint.Tables.Add(tablePrint);

			this.LoadTemplate("ProjectsControlBody.html", dsPrint);
			// A DataTable can belong to only one DataSet, so it is detached before disposal to
			// leave the caller's table free to be added elsewhere.
			dsPrint.Tables.Remove(tablePrint);
			dsPrint.Dispose();
			
			this.SaveToFile("ProjectsControlCatalog.html");
	    }
	    #endregion
	}
}
