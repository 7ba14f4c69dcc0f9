/*
 * Runs the gross-profit search commands through DataHelper and builds an HTML report from tables
 * the caller has already loaded. The report is built from header, lines, totals and footer
 * templates, in that order, and then saved to a file.
 */
using System;
using System.Data;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Reports
{
    public class GrossProfitRep : Report
    {
        public GrossProfitRep() { }

        public bool SearchGrossProfitReport(Hashtable values) 
        {
            // LoadSqlTemplate runs before each command, and any exception from the command comes
            // back as false instead of propagating.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchGrossProfitReport", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SearchGrossProfitReportTotals()
        {
            LoadSqlTemplate();
            try
            {
                Hashtable values = new Hashtable();
                return DataHelper.ExecuteCommand("searchGrossProfitReportTotals", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public void PrintGrossProfitReport(string userPrinting, DataTable dataTable, DataTable dataTableTotals)
        {
            // This System.Collections table holds the template placeholders, separate from the
            // Pritelor hashtable used for queries.
            System.Collections.Hashtable prms = new System.Collections.Hashtable();

            // The printing date is taken from the database clock, not the local one, formatted as
            // year/month/day and 24-hour time followed by ' hrs'.
            string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH24:MI')||' hrs'").ToString();
            prms.Add("@user_printing@", userPrinting);
            prms.Add("@printing_date@", printingDate);
           
            LoadTemplate("GrossProfitReportHeader.html", prms);
            DataSet dsSetTable = new DataSet();

            dataTable.TableName = "grossProfitReportLines";
            dsSetTable.Tables.Add(dataTable);
            LoadTemplate("GrossProfitReportBody.html", dsSetTable);
            // A DataTable can belong to only one DataSet at a time, so it is detached to let the
            // caller reuse it; the new TableName stays on the caller's table.
            dsSetTable.Tables.Remove(dataTable);

            DataSet dsSetTableT = new DataSet();
            dataTableTotals.TableName = "grossProfitReportTotals";
            dsSetTableT.Tables.Add(dataTableTotals);
            LoadTemplate("GrossProfitReportBodyFooter.html", dsSetTableT);
            dsSetTableT.Tables.Remove(dataTableTotals);

            // Cleared so the footer template receives an empty placeholder table.
            prms.Clear();
            LoadTemplate("GrossProfitReportFooter.html", prms);
            SaveToFile("GrossProfitReport.html");

        }

    }
}
