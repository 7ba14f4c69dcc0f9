/*
 * Builds the price report as HTML: a header with the printing user and a database-generated date,
 * a body from the caller's table renamed pricesReportLines, and a footer loaded with an emptied
 * parameter table, then saves it all to PricesReport.html.
 */
namespace Pritelor.Suite.Core.Reports
{
    using System.Collections;
    using System.Data;

    /// <summary>
    /// To print a POS Visual Reports.
    /// </summary>
    public class POSVisualRepDoc : Report
    {
        public POSVisualRepDoc()
        {

        }

        public void PrintPriceReport(string userPrinting, DataTable dataTable)
        {
            Hashtable headerParams = new Hashtable();
            string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs'").ToString();
            headerParams.Add("@user_printing@", userPrinting);
            headerParams.Add("@printing_date@", printingDate);
            LoadTemplate("PricesReportHeader.html", headerParams);

            DataSet dataSet = new DataSet();
            dataTable.TableName = "pricesReportLines";
            // The table stays in this DataSet after the method returns, and the rename also
            // applies to the caller's table.
            dataSet.Tables.Add(dataTable);
            LoadTemplate("PricesReportBody.html", dataSet);

            headerParams.Clear();

            LoadTemplate("PricesReportFooter.html", headerParams);

            SaveToFile("PricesReport.html");
        }
    }
}
