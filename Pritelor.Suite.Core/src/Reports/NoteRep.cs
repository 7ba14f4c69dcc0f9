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
            Pritelor.Next.Collections.Hashtable htTable1 = new Pritelor.Next.Collections.Hashtable();
            htTable1.Add("@user_printing@", userPrinting);
            // The timestamp comes from the database server, not the client, and "hh" in this
            // format is a 12-hour clock.
            string printingDate = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
            htTable1.Add("@printing_date@", printingDate);

            LoadTemplate("NoteRepHeader.html", htTable1);
            // The table is reused for each template, so it is cleared first to stop placeholders
            // from one section leaking into the next.
            htTable1.Clear();

            htTable1.Add("@title@", "Resultados");
            LoadTemplate("NoteRepBodyHeader.html", htTable1);

            foreach (DataRow dr in dataTable.Rows)
            {
                htTable1.Clear();

                // Deleted rows are skipped, because reading their fields throws
                // DeletedRowInaccessibleException.
                if (dr.RowState != DataRowState.Deleted)
                {
                    htTable1.Add("@note_id@", dr["note_id"].ToString());
                    htTable1.Add("@created@", dr["created"].ToString());
                    htTable1.Add("@code@", dr["code"].ToString());
                    htTable1.Add("@tipo@", dr["tipo"].ToString());
                    htTable1.Add("@status_name@", dr["status_name"].ToString());
                    htTable1.Add("@customer_name@", dr["customer_name"].ToString());
                    htTable1.Add("@employee_name@", dr["employee_name"].ToString());
                    htTable1.Add("@subtotal@", dr["subtotal"].ToString());
                    htTable1.Add("@tax_amt@", dr["tax_amt"].ToString());
                    htTable1.Add("@grand_total@", dr["grand_total"].ToString());

                    LoadTemplate("NoteRepBody.html", htTable1);
                }
            }

            htTable1.Clear();
            htTable1.Add("@title@", "Totales");
            LoadTemplate("NoteRepFooterHeader.html", htTable1);

            foreach (DataRow dr in dataTableTotals.Rows)
            {
                htTable1.Clear();

                if (dr.RowState != DataRowState.Deleted)
                {
                    htTable1.Add("@total_lines@", dr["total_lines"].ToString());
                    htTable1.Add("@subtotal@", dr["subtotal"].ToString());
                    htTable1.Add("@tax_amt@", dr["tax_amt"].ToString());
                    htTable1.Add("@total@", dr["total"].ToString());

                    LoadTemplate("NoteRepFooterBody.html", htTable1);
                }
            }
            htTable1.Clear();
            LoadTemplate("NoteRepFooter.html", htTable1);
            // The templates are appended in the order loaded, so the call sequence above sets the
            // layout of the file.
            SaveToFile("NoteRep.html");
        }
    }
}
