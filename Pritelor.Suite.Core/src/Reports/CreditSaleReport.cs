/*
 * Builds an HTML credit sales report with a header, a body and a footer, then saves it to a file.
 * The header shows the database date and the printing user, the body is filled from the credit
 * sales query's table, and the footer holds totals. Each Search method loads the SQL template,
 * runs one named command through DataHelper and returns false instead of throwing. The query
 * result stays in DataHelper, so PrintInvoice reads each result before it runs the next query. The
 * totals by type are queried three times, with an "@type@" entry put into the caller's prms each
 * time.
 */
using System;
using System.Data;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Reports
{
    public class CreditSaleReport : Report
    {

        public CreditSaleReport() { }

        public void PrintInvoice(Hashtable prms, string userPrinting)
        {
            // Queries are taken from the sale invoice operation's SQL templates, not from this
            // class's own templates.
            SqlTemplateFilename = "Pritelor.Suite.Core.Operations.SaleInvoiceOperation";
            strOutput = "";
            // printPrms fills the header placeholders, then is cleared and refilled for the
            // footer.
            Hashtable printPrms = new Hashtable();

            // The printing date comes from the database clock, formatted as year/month/day.
            string printingDate = this.DataHelper.QueryScalar(
                "SELECT TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd')").ToString();
            printPrms.Add("@printing_date@", printingDate);
            printPrms.Add("@user_printing@", userPrinting);

            LoadTemplate("CreditRepHeader.html", printPrms);

            #region Sección para invoices

            // The result is not checked, so a failed query leaves DataHelper.DataTable holding the
            // previous result or null.
            SearchCreditSalesReport(prms);
            DataSet dsSetTable = new DataSet();
            DataTable invoiceTable = DataHelper.DataTable;
            invoiceTable.TableName = "invoiceReport";
            dsSetTable.Tables.Add(invoiceTable);

            // The invoice table stays attached to dsSetTable, which is never disposed or cleared.
            LoadTemplate("CreditRepBody.html", dsSetTable);

            // Columns 0, 1 and 2 of the totals row become the subtotal, the tax amount and the
            // grand total in the footer.
            SearchCreditSalesTotalsReport(prms);
            // Each totals query is expected to return one row; Next moves to it before FieldValue
            // reads its columns.
            this.DataHelper.Next();
            object total = DataHelper.FieldValue(0);
            object taxAmt = DataHelper.FieldValue(1);
            object grandTotal = DataHelper.FieldValue(2);

            ((Pritelor.Next.Collections.Hashtable)prms).Add("@type@", 1, "True");
            // Type 1 feeds @locales@, type 2 feeds @foraneas@ and type 3 feeds @mostrador@.
            SearchCreditInvoicesTotByType(prms);
            this.DataHelper.Next();
            object totLocales = DataHelper.FieldValue(0);
            ((Pritelor.Next.Collections.Hashtable)prms).Remove("@type@");

            ((Pritelor.Next.Collections.Hashtable)prms).Add("@type@", 2, "True");
            SearchCreditInvoicesTotByType(prms);
            this.DataHelper.Next();
            object totForaneas = DataHelper.FieldValue(0);
            ((Pritelor.Next.Collections.Hashtable)prms).Remove("@type@");

            ((Pritelor.Next.Collections.Hashtable)prms).Add("@type@", 3, "True");
            SearchCreditInvoicesTotByType(prms);
            this.DataHelper.Next();
            object totMostrador = DataHelper.FieldValue(0);

            printPrms.Clear();

            // A null database value prints as an empty string and is shown as 0; any other value
            // must be a decimal or the cast throws.
            if (totMostrador.ToString() == "")
                printPrms.Add("@mostrador@", "0");
            else
                printPrms.Add("@mostrador@", ((decimal)totMostrador).ToString("###,###,###,###.##"));

            // "###,###,###,###.##" groups thousands and keeps at most two decimals, for example
            // 1234.5 becomes "1,234.5". A decimal zero formats as an empty string, since every
            // digit is optional.
            if (totLocales.ToString() == "")
                printPrms.Add("@locales@", "0");
            else
                printPrms.Add("@locales@", ((decimal)totLocales).ToString("###,###,###,###.##"));

            if (totForaneas.ToString() == "")
                printPrms.Add("@foraneas@", "0");
            else
                printPrms.Add("@foraneas@", ((decimal)totForaneas).ToString("###,###,###,###.##"));
            
            if (total.ToString() == "")
                printPrms.Add("@subtotal@", "0");
            else
                printPrms.Add("@subtotal@", ((decimal)total).ToString("###,###,###,###.##"));
            
            if (taxAmt.ToString() == "")
                printPrms.Add("@tax_amt@", "0");
            else
                printPrms.Add("@tax_amt@", ((decimal)taxAmt).ToString("###,###,###,###.##"));
            
            if (grandTotal.ToString() == "")
                printPrms.Add("@grand_total@", "0");
            else
                printPrms.Add("@grand_total@", ((decimal)grandTotal).ToString("###,###,###,###.##"));

            LoadTemplate("CreditRepFooter.html", printPrms);

            // The output file name is the same on every call.
            SaveToFile("CreditInvoiceReport.html");
            #endregion
        }

        /// <summary>
        /// SearchInvoicesReport and SearchInvoicesTotalsReport follow the same pattern as the
        /// credit searches, but PrintInvoice does not call them.
        /// </summary>
        public bool SearchInvoicesReport(Hashtable prms)
        {
            // The SQL template is loaded on every call, before the named command runs.
            LoadSqlTemplate();
            try
            {
                // The return value is what ExecuteCommand reports, and any exception becomes
                // false.
                return DataHelper.ExecuteCommand("searchInvoicesReport", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SearchCreditSalesReport(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                // On success, the result is left in DataHelper.DataTable for PrintInvoice to
                // attach to the body DataSet.
                return DataHelper.ExecuteCommand("searchCreditSalesReport", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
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
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SearchCreditSalesTotalsReport(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchCreditSalesTotalsReport", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SearchCreditInvoicesTotByType(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                // The query is expected to return one row, whose first column is read as the total
                // for the current "@type@".
                return DataHelper.ExecuteCommand("searchCreditInvoicesTotByType", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        
    }
}
