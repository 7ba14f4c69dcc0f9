using Pritelor.Suite.Core.Reports;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Reports
{
    [Collection("Reports")]
    public class DocumentReportTests
    {
        [Fact]
        public void InDocumentListsTheLinesAndTotalsOfEachCurrency()
        {
            string html = ReportProbe.Run(helper =>
            {
                // As the in/out screen prints a document: the report on the screen's helper.
                InRepDoc report = new InRepDoc();
                report.DataHelper = helper;
                report.PrintInDoc("990001", "Administrador", true);
                return ReportProbe.Html("InRepDoc.html");
            },
            "INSERT INTO products (product_id, code, name, deleted) VALUES (990001, 'REP-A', 'Tornillo', 0), (990002, 'REP-B', 'Tuerca', 0)",
            "INSERT INTO inouts (inout_id, code, bpartner_id, wrhs_id, inout_type, type, status, created, created_by, remark, iodoc_code, invoice_code) " +
            "VALUES (990001, 'E-990001', 1, 1, 0, 0, 1, CURRENT_TIMESTAMP, {user}, 'Entrega parcial', 'DOC-7', 'F-100')",
            "INSERT INTO inout_lines (inoutln_id, inout_id, product_id, currency_id, qty_delivered, unitary_cost, extended_cost, line_index) VALUES " +
            "(990001, 990001, 990001, 1, 2, 10.5, 21, 1), (990002, 990001, 990002, 1, 3, 4, 12, 2), (990003, 990001, 990002, 2, 1, 7, 7, 3)");

            Assert.Contains("E-990001", html);
            Assert.Contains("Público en General", html);   // the supplier, the document's partner
            Assert.Contains("Entrega parcial", html);
            // One section per currency, in code order: MXN, then USD.
            string mxn = ReportProbe.Between(html, "Tornillo", "Moneda:");
            Assert.Contains("$10.50", mxn);
            Assert.Contains("$21.00", mxn);
            Assert.Contains("<td>5</td>", mxn);
            Assert.Contains("$33.00", mxn);
            Assert.Contains("MXN", mxn);
            string usd = html.Substring(html.IndexOf("MXN</td></tr>\n</table>"));
            Assert.Contains("$7.00", usd);
            Assert.Contains("USD", usd);
        }

        [Fact]
        public void OutDocumentStopsWhenItsHeaderOrLinesCannotBeRead()
        {
            // The database fails the header's query (its projects) or the lines' query.
            Assert.Equal("The header query of the output document failed.", OutDocument("ALTER TABLE projects RENAME TO projects_away"));
            Assert.Equal("The lines query of the output document failed.", OutDocument("ALTER TABLE inout_lines RENAME TO inout_lines_away"));
        }

        private static string OutDocument(string failure)
        {
            return ReportProbe.Run(helper =>
            {
                OutRepDoc report = new OutRepDoc();
                report.DataHelper = helper;
                try
                {
                    report.PrintOutDoc("990001", "Administrador", "", "", false);
                    return "printed";
                }
                catch (System.InvalidOperationException ex)
                {
                    return ex.Message;
                }
            },
            "INSERT INTO inouts (inout_id, code, wrhs_id, wrhs_to_id, inout_type, type, status, created, created_by) " +
            "VALUES (990001, 'S-990001', 1, 2, 1, 1, 1, CURRENT_TIMESTAMP, {user})",
            failure);
        }
    }
}
