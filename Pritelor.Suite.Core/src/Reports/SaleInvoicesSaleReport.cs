/*
 * Builds the credit invoice HTML report and saves it as CreditInvoiceReport.html. It writes a
 * header with the printing date and user, a body from the invoice query and a footer from the
 * totals query. Each data section reads DataHelper.DataTable right after its query, names it,
 * wraps it in a new DataSet and passes it to LoadTemplate. The order of query and template calls
 * must therefore be kept.
 */
using System;
using Pritelor.Next.Collections;
using System.Data;

namespace Pritelor.Suite.Core.Reports
{
    public class SaleInvoicesSaleReport : Report
    {
        public SaleInvoicesSaleReport() { }

        public void PrintInvoice(Hashtable prms, string userPrinting)
        {
            // Set before SearchInvoicesReport calls LoadSqlTemplate, so it is in place when the
            // searches run.
            SqlTemplateFilename = "Pritelor.Suite.Core.Operations.SaleInvoiceOperation";

            // Cleared first, so a second PrintInvoice on the same object starts from an empty
            // strOutput.
            strOutput = "";

            Hashtable prmtDefaultValue = new Hashtable();

            //Add the date of the report
            string strPrintingDate = DataHelper.QueryScalar("SELECT TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd')").ToString();
            prmtDefaultValue.Add("@printing_date@", strPrintingDate);
            prmtDefaultValue.Add("@user_printing@", userPrinting);

            LoadTemplate("CreditRepHeader.html", prmtDefaultValue);

           
            // On failure the report stops, so no body is built from whatever table DataHelper
            // still holds.
            if (!SearchInvoicesReport(prms))
                throw new InvalidOperationException("The invoice query for the credit invoice report failed.");
            DataSet dataSet = new DataSet();
            DataTable DataTable = DataHelper.DataTable;

            DataTable.TableName = "invoiceReport";
            dataSet.Tables.Add(DataTable);

            LoadTemplate("CreditRepBody.html", dataSet);

            //Load Totals and close report
            SearchInvoicesTotalsReport(prms);
            // The totals table is read from DataHelper after SearchInvoicesTotalsReport and named
            // invoiceTotalReport for the footer.
            DataSet totalsSet = new DataSet();
            DataTable totalsTable = DataHelper.DataTable;

            totalsTable.TableName = "invoiceTotalReport";
            totalsSet.Tables.Add(totalsTable);

            LoadTemplate("CreditRepFooter.html", totalsSet);            
            
            
            SaveToFile("CreditInvoiceReport.html");
            
        }

        public bool SearchInvoicesReport(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInvoicesReport", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool SearchInvoicesTotalsReport(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInvoicesTotalsReport", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs searchCreditInvoicesTotByType with the caller's prms, returning false on any
        /// exception.
        /// </summary>
        public bool SearchCreditInvoicesTotByType(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCreditInvoicesTotByType", prms);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }
    }
}
