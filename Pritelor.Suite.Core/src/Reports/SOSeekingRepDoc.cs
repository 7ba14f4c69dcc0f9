/*
 * Builds one HTML sale order seeking document for a list of sale orders and saves it as
 * SaleOrderSeekingDoc.html. It writes a super header, then a header section and a table of lines
 * for each order, then a footer. Each order's header and lines come from named commands run
 * through DataHelper, and DataHelper's current row and DataTable are read straight after each
 * query. A failed header or line query throws, so SaveToFile is not reached.
 */
using System;
using System.Collections;
using System.Data;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Reports
{
    public class SOSeekingRepDoc : Report
    {
        public SOSeekingRepDoc() { }

        public void PrintSOSeekingDoc(ArrayList SOIds, string userPrinting)
        {
            // Set before SearchSORepHeader and SearchSORepLines call LoadSqlTemplate, so it is in
            // place when they run.
            SqlTemplateFilename = "SaleOrderSeekingReport";

            int intnDocs = 0;

            // prms is a System.Collections.Hashtable for LoadTemplate, while the query parameters
            // use the Pritelor Hashtable. The footer reuses prms as the last order left it, or
            // empty when SOIds is empty.
            System.Collections.Hashtable prms = new System.Collections.Hashtable();
            
            LoadTemplate("SaleOrderSeekingSuperHeader.html", prms);

            string strPageBreak = "STYLE = \"page-break-before:always\"";

            for (intnDocs = 0; intnDocs < SOIds.Count; intnDocs++)
            {
                Pritelor.Next.Collections.Hashtable prmtReportHeader = new Pritelor.Next.Collections.Hashtable();
                prmtReportHeader.Add("@sale_order_id@", SOIds[intnDocs].ToString(), "True");

                //Load the header report.
                if (!SearchSORepHeader(prmtReportHeader))
                {
                    throw new InvalidOperationException("The header of sale order " + SOIds[intnDocs].ToString() + " could not be loaded.");
                }
                // Moves to the header row before FieldValue is read below.
                DataHelper.Next();

                // Needed because System.Collections.Hashtable.Add throws on a duplicate key, and
                // every iteration adds the same keys.
                prms.Clear();

                // Every order after the first starts on a new page: with three ids, the second and
                // third get the style and the first gets an empty string.
                if (intnDocs > 0)
                {
                    prms.Add("@page_break@", strPageBreak);
                }
                else
                {
                    prms.Add("@page_break@", "");
                }

                // DISTINCT collapses the one row per user into a single timestamp row.
                string strPrintingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();

                prms.Add("@printing_date@", strPrintingDate);
                prms.Add("@user_printing@", userPrinting);
                prms.Add("@sale_order_code@", DataHelper.FieldValue("sale_order_code").ToString());
                prms.Add("@seeked_by@", DataHelper.FieldValue("seeked_by").ToString());
                prms.Add("@customer_name@", DataHelper.FieldValue("customer_name").ToString());
                prms.Add("@transport_name@", DataHelper.FieldValue("transport_name").ToString());

                LoadTemplate("SaleOrderSeekingHeader.html", prms);

                //Load the report's Body
                if (!SearchSORepLines(prmtReportHeader))
                {
                    throw new InvalidOperationException("The lines of sale order " + SOIds[intnDocs].ToString() + " could not be loaded.");
                }

                DataSet ds = new DataSet();
                DataTable dt = DataHelper.DataTable;

                // Overwrites each line's line_order with its 1-based position and blanks
                // qty_seeked and incomplete: row 0 gets 1, row 1 gets 2.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["line_order"] = i + 1;
                    dt.Rows[i]["qty_seeked"] = "&nbsp";
                    dt.Rows[i]["incomplete"] = "&nbsp";
                }

                dt.TableName = "saleOrderDetail";
                ds.Tables.Add(dt);

                LoadTemplate("SaleOrderSeekingBody.html", ds);
            }

            LoadTemplate("SaleOrderSeekingFooter.html", prms);

            SaveToFile("SaleOrderSeekingDoc.html");
        }

        public bool SearchSORepHeader(Pritelor.Next.Collections.Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSORepHeader", parameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool SearchSORepLines(Pritelor.Next.Collections.Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSORepLines", parameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }
    }
}
