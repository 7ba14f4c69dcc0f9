/*
 * Builds HTML order and sales reports and runs the named SQL queries that feed them. Each Print
 * method stamps a printing date fetched from the database, then loads header, body and footer
 * templates in order, and finally writes the result with SaveToFile. Before a data template loads,
 * the caller's DataTable is renamed and wrapped in a DataSet, and it is removed again right after.
 * The Search methods each call LoadSqlTemplate, then DataHelper.ExecuteCommand with a command name
 * and the caller's Hashtable. Exceptions from ExecuteCommand become false without being logged.
 */
using System;
using Pritelor.Next.Collections;
using System.Data;

using Pritelor.Suite.Core;


namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Summary description for OrdersRep.
	/// </summary>
	public class OrdersRep : Report
    {
        public OrdersRep()
        {

        }

		/// <summary>
		/// Two tables feed two templates: dataTable goes to the body as orderPaymentRepLines, and
		/// dataTableTotals goes to the body footer as orderPaymentTotals. Both names stay set on
		/// the caller's tables after the call.
		/// </summary>
		public void PrintOrderPaymentReport(string userPrinting, DataTable dataTable, DataTable dataTableTotals)
        {
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            // The database's TO_CHAR formats its own CURRENT_TIMESTAMP, so the stamp reflects the
            // server clock, with ' hrs' appended.
            string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
            parameters.Add("@user_printing@",userPrinting);
            parameters.Add("@printing_date@",printingDate);
            LoadTemplate("OrderPaymentRepHeader.html", parameters);

            DataSet dataSet = new DataSet();    // create a dataset from datatable
            dataTable.TableName = "orderPaymentRepLines";
            // A DataTable can belong to only one DataSet at a time. The table is therefore removed
            // again once its template has loaded, leaving the caller free to add it elsewhere.
            dataSet.Tables.Add(dataTable);       
			
            LoadTemplate("OrderPaymentRepBody.html", dataSet);
			
			dataSet.Tables.Remove(dataTable);//detach table from dataset    
            
          	DataSet dataSetTotals = new DataSet();    // create a dataset from datatable
            dataTableTotals.TableName = "orderPaymentTotals";
			dataSetTotals.Tables.Add(dataTableTotals);       
			
            LoadTemplate("OrderPaymentRepBodyFooter.html", dataSetTotals);
			
			dataSetTotals.Tables.Remove(dataTableTotals);//detach table from dataset    

            // Clearing drops the user and date keys, so the footer template is loaded with an
            // empty parameter set.
            parameters.Clear();
            LoadTemplate("OrderPaymentRepFooter.html", parameters);

            SaveToFile("OrderPaymentReport.html");
        }


        /// <summary>
        /// Loads header and body like the payment report, but computes the footer figures itself
        /// from the same rows instead of taking a totals table.
        /// </summary>
        public void PrintOrdersReport(string userPrinting, DataTable dataTable )
        {
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            // Uses HH24, a 24-hour clock, where PrintOrderPaymentReport uses HH.
            string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MMM/dd HH24:MI')||' hrs'").ToString();
            parameters.Add("@user_printing@",userPrinting);
            parameters.Add("@printing_date@",printingDate);
            LoadTemplate("OrderRepHeader.html", parameters);

            DataSet dataSet = new DataSet();    // create a dataset from datatable
            dataTable.TableName = "orderRepLines";
            dataSet.Tables.Add(dataTable);       
			
            LoadTemplate("OrderRepBody.html", dataSet);
			
			dataSet.Tables.Remove(dataTable);//detach table from dataset    
            
            /* Calculate summary do printing in footer 
             */
			parameters.Clear();
            double total = 0;
            double subtotal = 0;
            double tax = 0;

            foreach (DataRow row in dataTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    total += Convert.ToDouble(row["grand_total"].ToString());
                    tax += Convert.ToDouble(row["tax_amt"].ToString());
                    subtotal += Convert.ToDouble(row["subtotal"].ToString());
                }
            }
            // The c format uses the current culture's currency symbol and decimals. For rows with
            // grand_total 110 and 55, @total@ gets 165 in that format.
            parameters.Add("@total@", total.ToString("c"));
            parameters.Add("@subtotal@", subtotal.ToString("c"));
            parameters.Add("@iva@", tax.ToString("c"));
            // Rows.Count counts every row in the collection, including any Deleted ones that the
            // sums above skipped.
            parameters.Add("@orders_count@", dataTable.Rows.Count);
            LoadTemplate("OrderRepFooter.html", parameters);

            SaveToFile("OrderReport.html");
        }

        /// <summary>
        /// Hashtable here is the Pritelor.Next.Collections type, not the System.Collections one the
        /// Print methods build. LoadSqlTemplate runs outside the try, so only ExecuteCommand errors
        /// become false.
        /// </summary>
        public bool SearchStores(Hashtable values)
        {
			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchStores", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }

        public bool SearchRealSales(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchRealSales", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }




        public void PrintRealVSBudgetedSaledReport(DataTable dataTable, Hashtable values )
        {
            // Uses a day-first format, unlike the year-first dates of the order reports.
            string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'dd/MM/yyyy HH:MI')||' hrs'").ToString();
            values.Add("@printing_date@",printingDate);
            LoadTemplate("RealVSBudgetedSalesRepHeader.html", values);

            DataSet dataSet = new DataSet();    // create a dataset from datatable
            dataTable.TableName = "realVSBudgetedSalesRepLines";
            dataSet.Tables.Add(dataTable);       
			
            LoadTemplate("RealVSBudgetedSalesRepBody.html", dataSet);
			
			dataSet.Tables.Remove(dataTable);//detach table from dataset    
            
			values.Clear();
            LoadTemplate("RealVSBudgetedSalesRepFooter.html", values);

            SaveToFile("RealVSBudgetedSalesReport.html");
        }


        /// <summary>
        /// Runs searchCategorySales. The three methods after it run the Totals, Detail and Type
        /// variants, each as a separate database call.
        /// </summary>
        public bool SearchCategorySales(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCategorySales", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }

        public bool SearchCategorySalesTotals(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCategorySalesTotals", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }
        public bool SearchCategorySalesDetail(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCategorySalesDetail", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }
        public bool SearchCategorySalesType(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCategorySalesType", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }


        /// <summary>
        /// Week sales and their totals are two separate commands, and nothing here runs them
        /// together.
        /// </summary>
        public bool SearchWeekSales(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchWeekSales", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }

        public bool SearchWeekSalesTotals(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchWeekSalesTotals", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }
        /// <summary>
        /// Runs searchCustomerSalesDetail. The customer methods below pair each list command with a
        /// totals command, called separately.
        /// </summary>
        public bool SearchCustomerSalesDetail(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCustomerSalesDetail", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }


        public bool SearchCustomerSales(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCustomerSales", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }

        public bool SearchCustomerSalesTotals(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCustomerSalesTotals", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }

        public bool SearchCustomerSalesCRM(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCustomerSalesCRM", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }

        /// <summary>
        /// SearchCustomerSalesTotalsCRM and SearchCustomerSalesCRMTotals run two distinct commands
        /// whose names differ only in word order. Choose between them by the command name, not the
        /// method name alone.
        /// </summary>
        public bool SearchCustomerSalesTotalsCRM(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCustomerSalesTotalsCRM", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }

        public bool SearchCustomerSalesCRMTotals(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCustomerSalesCRMTotals", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }
        /// <summary>
        /// The command name is searchBirthdates with a lowercase d, unlike the method name.
        /// </summary>
        public bool SearchBirthDates(Hashtable values)
        {
 			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchBirthdates", values);
            }
            catch (Exception error)
            {
                error.ToString();
                return false;
            }
        }
		#region searchAccessReport
		/// <summary>
		/// The access methods run searchAccessReport, searchAccessLog, searchAccessReportTotals and
		/// searchAccessEmployees. Each returns ExecuteCommand's result, or false on an exception.
		/// </summary>
		public bool SearchAccessReport(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchAccessReport", values);
			}
			catch (Exception error)
			{
				error.ToString();
				return false;
			}
		}
		#endregion
		
		#region searchAccessLog
		public bool SearchAccessLog(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchAccessLog", values);
			}
			catch (Exception error)
			{
				error.ToString();
				return false;
			}
		}
		#endregion
		
		#region searchAccessReportTotals
		public bool SearchAccessReportTotals(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchAccessReportTotals", values);
			}
			catch (Exception error)
			{
				error.ToString();
				return false;
			}
		}
		#endregion

		#region searchAccessEmployees
		public bool SearchAccessEmployees(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchAccessEmployees", values);
			}
			catch (Exception error)
			{
				error.ToString();
				return false;
			}
		}
		#endregion
		
		#region searchMonthSales
		/// <summary>
		/// Month sales follow the week pattern: a list command here, and a totals command in
		/// SearchMonthSalesTotals.
		/// </summary>
		public bool SearchMonthSales(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchMonthSales", values);
			}
			catch (Exception error)
			{
				error.ToString();
				return false;
			}
		}
		#endregion

		#region searchMonthSalesTotals
		public bool SearchMonthSalesTotals(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchMonthSalesTotals", values);
			}
			catch (Exception error)
			{
				error.ToString();
				return false;
			}
		}
		#endregion
		#region searchPurchaseReport
		/// <summary>
		/// Runs searchPurchaseReport. As in every Search method here, the exception is not logged,
		/// so only the false result reports a failure.
		/// </summary>
		public bool SearchPurchaseReport(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchPurchaseReport", values);
			}
			catch (Exception error)
			{
				error.ToString();
				return false;
			}
		}
		#endregion
		
		
	}
}
