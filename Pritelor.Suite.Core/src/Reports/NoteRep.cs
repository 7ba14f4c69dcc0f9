/*
 * Renders a notes report to NoteRep.html from two tables supplied by the caller. It writes a
 * "Resultados" section with one body template per note row and a "Totales" section with one footer
 * body per totals row, between header and footer templates. A single placeholder table is reused
 * throughout and cleared before each template, so no values carry over from one row to the next.
 */
using System.Data;
using System.Collections;

using Pritelor.Suite.Core.General;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Reports
{
    public class NoteRep : Report
    {
        public void PrintNote(string userPrinting, DataTable dataTable, DataTable dataTableTotals)
        {
            Pritelor.Next.Collections.Hashtable templateParams = new Pritelor.Next.Collections.Hashtable();
            templateParams.Add("@user_printing@", userPrinting);
            // The printing time comes from the database clock as day/month/year hour:minute.
            string printingDate = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
            templateParams.Add("@printing_date@", printingDate);

            LoadTemplate("NoteRepHeader.html", templateParams);
            templateParams.Clear();

            templateParams.Add("@title@", "Resultados");
            LoadTemplate("NoteRepBodyHeader.html", templateParams);

            foreach (DataRow dr in dataTable.Rows)
            {
                templateParams.Clear();

                // Rows marked Deleted are skipped, since reading their current values through the
                // indexer throws.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Every value goes through ToString, so a DBNull cell fills its placeholder
                    // with an empty string.
                    templateParams.Add("@note_id@", dr["note_id"].ToString());
                    templateParams.Add("@created@", dr["created"].ToString());
                    templateParams.Add("@code@", dr["code"].ToString());
                    templateParams.Add("@tipo@", dr["tipo"].ToString());
                    templateParams.Add("@status_name@", dr["status_name"].ToString());
                    templateParams.Add("@customer_name@", dr["customer_name"].ToString());
                    templateParams.Add("@employee_name@", dr["employee_name"].ToString());
                    templateParams.Add("@subtotal@", dr["subtotal"].ToString());
                    templateParams.Add("@tax_amt@", dr["tax_amt"].ToString());
                    templateParams.Add("@grand_total@", dr["grand_total"].ToString());

                    LoadTemplate("NoteRepBody.html", templateParams);
                }
            }

            templateParams.Clear();
            templateParams.Add("@title@", "Totales");
            LoadTemplate("NoteRepFooterHeader.html", templateParams);

            foreach (DataRow dr in dataTableTotals.Rows)
            {
                templateParams.Clear();

                if (dr.RowState != DataRowState.Deleted)
                {
                    templateParams.Add("@total_lines@", dr["total_lines"].ToString());
                    templateParams.Add("@subtotal@", dr["subtotal"].ToString());
                    templateParams.Add("@tax_amt@", dr["tax_amt"].ToString());
                    templateParams.Add("@total@", dr["total"].ToString());

                    LoadTemplate("NoteRepFooterBody.html", templateParams);
                }
            }
            templateParams.Clear();
            // The closing footer is loaded with an empty placeholder table.
            LoadTemplate("NoteRepFooter.html", templateParams);
            SaveToFile("NoteRep.html");
        }
    }
}
