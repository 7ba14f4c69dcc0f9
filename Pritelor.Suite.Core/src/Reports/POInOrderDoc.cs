/*
 * Prints a POInOrder document as HTML by loading the header, body header, body, footer body and
 * footer templates in that order and saving the result to POInOrder.html. SearchPOIOHeader and
 * SearchPOIOLines run the named commands for header and line data and reduce any exception from
 * the command to false.
 */
namespace Pritelor.Suite.Core.Reports
{
    using System;
    using Pritelor.Next.Collections;
    using System.Data;
    /// <summary>
    /// To print a POInOrder Document.
    /// </summary>
    public class POInOrderDoc : Report
    {
        public POInOrderDoc()
        {

        }
        /// <summary>
        /// To print a POInOrder document.
        /// </summary>
        public void PrintPOInOrderDoc(Hashtable POIOHeader, DataTable POIOLines)
        {
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();

            parameters.Clear();
            // The header is copied so that @printing_date@ can be added without changing the
            // caller's table; the date text comes from the database clock.
            parameters = new System.Collections.Hashtable(POIOHeader);
            string printingDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
            parameters.Add("@printing_date@", printingDate);
            LoadTemplate("POInOrderHeader.html", parameters);

            parameters.Clear();
            parameters.Add("@title@", "Productos");
            LoadTemplate("POInOrderBodyHeader.html", parameters);

            parameters.Clear();

            DataSet data = new DataSet();

            // The rename also applies to the caller's table.
            POIOLines.TableName = "POIOLines";
            data.Tables.Add(POIOLines);


            LoadTemplate("POInOrderBody.html", data);

            parameters.Clear();
            // The footer body receives the caller's header table itself, so it sees the header
            // values without @printing_date@.
            parameters = POIOHeader;

            LoadTemplate("POInOrderFooterBody.html", parameters);

            parameters.Clear();
            LoadTemplate("POInOrderFooter.html", parameters);



            SaveToFile("POInOrder.html");
        }

        public bool SearchPOIOHeader(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                // The exception is not stored on DataHelper, so the caller sees only false.
                return DataHelper.ExecuteCommand("searchPOIOHeader", parameters);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        public bool SearchPOIOLines(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchPOIOLines", parameters);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }
    }
}
