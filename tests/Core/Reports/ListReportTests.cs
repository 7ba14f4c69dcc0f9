using System;
using System.Data;
using Pritelor.Suite.Core.Reports;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Reports
{
    [Collection("Reports")]
    public class ListReportTests
    {
        private static readonly string[] Ins =
        {
            "INSERT INTO products (product_id, code, name, deleted) VALUES (990001, 'REP-A', 'Tornillo', 0), (990002, 'REP-B', 'Tuerca', 0)",
            "INSERT INTO inouts (inout_id, code, bpartner_id, wrhs_id, inout_type, type, status, created, created_by) VALUES " +
            "(990001, 'E-990001', 1, 1, 0, 0, 1, CURRENT_TIMESTAMP, {user}), (990002, 'E-990002', 1, 1, 0, 0, 1, CURRENT_TIMESTAMP, {user})",
            "INSERT INTO inout_lines (inoutln_id, inout_id, product_id, currency_id, qty_delivered, unitary_cost, line_index) VALUES " +
            "(990001, 990001, 990001, 1, 2, 10.5, 1), (990002, 990001, 990002, 1, 3, 4, 2), (990003, 990002, 990001, 1, 10, 1.25, 1)"
        };

        [Fact]
        public void InListTotalsTheQuantityAndCostOfEachDocument()
        {
            string html = ReportProbe.Run(helper =>
            {
                // As the ins' screen prints its search: type 0 and the destination warehouse.
                Hashtable search = new Hashtable();
                search.Add("@type@", "0", "True");
                search.Add("@wrhs_id@", "1", "True");
                InRepList report = new InRepList();
                report.DataHelper = helper;
                report.PrintInList("Administrador", search, false);
                return ReportProbe.Html("InRepList.html");
            }, Ins);

            string first = ReportProbe.Between(html, "E-990001", "</tr>");
            Assert.Contains("<td width='100'>5</td>", first);
            Assert.Contains("$33.00", first);
            string second = ReportProbe.Between(html, "E-990002", "</tr>");
            Assert.Contains("<td width='100'>10</td>", second);
            Assert.Contains("$12.50", second);
            string totals = ReportProbe.Between(html, "Cantidad total:", "</table>");
            Assert.Contains("15", totals);
            Assert.Contains("$45.50", totals);
        }

        [Fact]
        public void InListWithProductsBlanksTheRepeatedDocumentOnItsFollowingLines()
        {
            string html = ReportProbe.Run(helper =>
            {
                Hashtable search = new Hashtable();
                search.Add("@type@", "0", "True");
                search.Add("@wrhs_id@", "1", "True");
                InRepList report = new InRepList();
                report.DataHelper = helper;
                report.PrintInList("Administrador", search, true);
                return ReportProbe.Html("InRepList.html");
            }, Ins);

            // The second line of E-990001 shows "-" for the document and its unit cost as money.
            string lines = ReportProbe.Between(html, "E-990001", "E-990002");
            Assert.Contains("<td width='100'>-</td>", lines);
            Assert.Contains("$4.00", lines);
            Assert.Contains("$12.00", lines);
            Assert.Contains("$45.50", ReportProbe.Between(html, "Cantidad total:", "</table>"));
        }

        [Fact]
        public void InListOfTheCallersCurrencyIsLabelledWithThatCurrency()
        {
            string html = ReportProbe.Run(helper =>
            {
                // E-990001 in pesos (currency 1) and E-990002 in dollars (currency 2), listed for dollars.
                Hashtable search = new Hashtable();
                search.Add("@type@", "0", "True");
                search.Add("@wrhs_id@", "1", "True");
                search.Add("@currency_id@", "2", "True");
                InRepList report = new InRepList();
                report.DataHelper = helper;
                report.PrintInList("Administrador", search, false);
                return ReportProbe.Html("InRepList.html");
            }, Ins[0], Ins[1], "INSERT INTO inout_lines (inoutln_id, inout_id, product_id, currency_id, qty_delivered, unitary_cost, line_index) VALUES " +
            "(990001, 990001, 990001, 1, 2, 10.5, 1), (990003, 990002, 990001, 2, 10, 1.25, 1)");

            string totals = ReportProbe.Between(html, "Cantidad total:", "</table>");
            Assert.Contains("$12.50", totals);
            Assert.Contains("USD", totals);
            Assert.DoesNotContain("MXN", html);
        }

        [Fact]
        public void OutListOfTheCallersCurrencyIsLabelledWithThatCurrency()
        {
            string html = ReportProbe.Run(helper =>
            {
                // The same documents as exits (type 1), listed for dollars.
                Hashtable search = new Hashtable();
                search.Add("@type@", "1", "True");
                search.Add("@wrhs_id@", "1", "True");
                search.Add("@currency_id@", "2", "True");
                OutRepList report = new OutRepList();
                report.DataHelper = helper;
                report.PrintOutList("Administrador", search, false);
                return ReportProbe.Html("OutRepList.html");
            }, Ins[0], Ins[1].Replace("0, 0, 1", "0, 1, 1"), "INSERT INTO inout_lines (inoutln_id, inout_id, product_id, currency_id, qty_delivered, unitary_cost, line_index) VALUES " +
            "(990001, 990001, 990001, 1, 2, 10.5, 1), (990003, 990002, 990001, 2, 10, 1.25, 1)");

            string totals = ReportProbe.Between(html, "Cantidad total:", "</table>");
            Assert.Contains("$12.5", totals);
            Assert.Contains("USD", totals);
            Assert.DoesNotContain("MXN", html);
        }

        [Fact]
        public void InListStopsWhenItsCurrenciesCannotBeRead()
        {
            string result = ReportProbe.Run(helper =>
            {
                // A product id beyond the range of the ids, as typed in the screen's product box.
                Hashtable search = new Hashtable();
                search.Add("@type@", "0", "True");
                search.Add("@wrhs_id@", "1", "True");
                search.Add("@product_id@", "99999999999", "True");
                InRepList report = new InRepList();
                report.DataHelper = helper;
                try
                {
                    report.PrintInList("Administrador", search, false);
                    return "printed";
                }
                catch (InvalidOperationException ex)
                {
                    return ex.Message;
                }
            }, Ins);

            Assert.Equal("The currency query for the input list failed.", result);
        }

        [Fact]
        public void InDocumentCostAndQuantityRunTheirOwnCommands()
        {
            string sums = ReportProbe.Run(helper =>
            {
                Hashtable search = new Hashtable();
                search.Add("@inout_id@", "990001", "True");
                InRepList report = new InRepList();
                report.DataHelper = helper;
                report.SqlTemplateFilename = "InventoryReports";
                ReportProbe.Ok(report.ReportInOrderCost(search), helper.exception.Message);
                string cost = helper.DataTable.Columns[0].ColumnName + "=" + helper.DataTable.Rows[0][0];
                ReportProbe.Ok(report.ReportInOrderQuantity(search), helper.exception.Message);
                return cost + " " + helper.DataTable.Columns[0].ColumnName + "=" + helper.DataTable.Rows[0][0];
            }, Ins);

            Assert.Equal("extended_cost=33.0 quantity=5", sums);
        }

        [Fact]
        public void ReceivableAccountsListTheBalancesAndTheirTotalsAndSkipDeletedRows()
        {
            string html = ReportProbe.Run(helper =>
            {
                // The receivable accounts' screen hands its search and totals tables to the report.
                ReportProbe.Ok(helper.Query("SELECT 'Factura' AS type_name, si.code, si.customer_id, si.customer_name, " +
                    "TO_CHAR(si.date_invoiced, 'dd/MM/yyyy') AS created, TO_CHAR(si.date_invoiced + si.credit_days * INTERVAL '1 day', 'dd/MM/yyyy') AS expiration_date, " +
                    "si.grand_total, si.grand_total - si.paid_amt AS balance FROM sale_invoices si WHERE si.sale_invoice_id >= 990001 ORDER BY si.code"), helper.exception.Message);
                DataTable rows = helper.DataTable;
                rows.Rows[2].Delete();
                ReportProbe.Ok(helper.Query("SELECT COUNT(*) AS total_lines, SUM(grand_total) AS grand_total, SUM(paid_amt) AS paid_amt, " +
                    "SUM(grand_total - paid_amt) AS pending FROM sale_invoices WHERE sale_invoice_id IN (990001, 990002)"), helper.exception.Message);
                ReceivableAccountRep report = new ReceivableAccountRep();
                report.DataHelper = helper;
                report.PrintReceivableAccount("Administrador", rows, helper.DataTable);
                return ReportProbe.Html("ReceivableAccountRep.html");
            },
            "INSERT INTO sale_invoices (sale_invoice_id, code, customer_id, customer_name, date_invoiced, credit_days, grand_total, paid_amt) VALUES " +
            "(990001, 'FC-1', 1, 'Público en General', DATE '2026-01-10', 30, 1160, 160), (990002, 'FC-2', 1, 'Público en General', DATE '2026-02-01', 15, 580, 0), " +
            "(990003, 'FC-3', 1, 'Público en General', DATE '2026-02-02', 15, 99, 0)");

            Assert.Contains("<td>FC-1</td>", html);
            Assert.Contains("<td>09/02/2026</td><td>1160</td><td>1000</td>", html);
            Assert.Contains("<td>FC-2</td>", html);
            Assert.DoesNotContain("FC-3", html);
            Assert.Contains("<tr><td>2</td><td>1740</td><td>160</td><td>1580</td></tr>", html);
        }

        [Fact]
        public void CreditSalesListTheCreditInvoicesAndTotalThemByKindOfCustomer()
        {
            string html = ReportProbe.Run(helper =>
            {
                CreditSaleReport report = new CreditSaleReport();
                report.DataHelper = helper;
                report.PrintInvoice(new Hashtable(), "Administrador");
                return ReportProbe.Html("CreditInvoiceReport.html");
            },
            "INSERT INTO customers (customer_id, bpartner_id, type) VALUES (990101, 1, 1), (990102, 1, 3)",
            // Two credit sales, a cancelled one and one without credit days.
            "INSERT INTO sale_invoices (sale_invoice_id, code, customer_id, customer_name, credit_days, status, subtotal, tax_amt, grand_total, date_invoiced) VALUES " +
            "(990101, 'CR-990101', 990101, 'Local', 30, 1, 1000, 160, 1160, CURRENT_TIMESTAMP), (990102, 'CR-990102', 990102, 'Mostrador', 15, 1, 500, 80, 580, CURRENT_TIMESTAMP), " +
            "(990103, 'CR-990103', 990101, 'Local', 30, 5, 200, 32, 232, CURRENT_TIMESTAMP), (990104, 'CR-990104', 990102, 'Mostrador', 0, 1, 100, 16, 116, CURRENT_TIMESTAMP)");

            Assert.Contains("CR-990101", html);
            Assert.Contains("CR-990102", html);
            Assert.DoesNotContain("CR-990103", html);
            Assert.DoesNotContain("CR-990104", html);
            string totals = ReportProbe.Between(html, "Mostrador:", "</table>");
            Assert.Contains("<td>580</td>", totals);
            Assert.Contains("Locales:</td><td>1,160</td>", totals);
            Assert.Contains("Foraneas:</td><td>0</td>", totals);
            Assert.Contains("Subtotal:</td><td>1,500</td>", totals);
            Assert.Contains("Total:</td><td>1,740</td>", totals);
        }

        [Fact]
        public void PromisesAndClinicReportsFillEveryFieldTheirCallersHand()
        {
            string html = ReportProbe.Run(helper =>
            {
                DataTable promises = new DataTable();
                foreach (string column in new[] { "customer_id", "customer_name", "created", "promised", "description" })
                    promises.Columns.Add(column);
                promises.Rows.Add("1", "Público en General", "01/02/2026", "15/02/2026", "Pago parcial");
                CustomerPromisesRep promisesReport = new CustomerPromisesRep();
                promisesReport.DataHelper = helper;
                promisesReport.PrintCustomerPromisesRep(promises, "Administrador");
                // The clinic's appointments (header only) and sales, whose totals go to the footer.
                POSClinicRep clinic = new POSClinicRep();
                clinic.AppointmentPrint(null, "Administrador", DateTime.Today, DateTime.Today, "Matriz", "Matriz");
                DataTable sales = new DataTable();
                foreach (string column in new[] { "code", "date_invoiced", "customer_name", "grand_total", "paid_amt", "balance" })
                    sales.Columns.Add(column);
                clinic.PrintSales(sales, "Administrador", "01/02/2026", "28/02/2026", "Matriz", "Matriz", "$1,160.00", "$160.00");
                return ReportProbe.Html("CustomerPromisesRep.html") + ReportProbe.Html("POSClinicAppointmentsRep.html") + ReportProbe.Html("POSClinicSalesRep.html");
            });

            Assert.Contains("<td>Pago parcial</td>", html);
            Assert.Contains("Pagado:</td><td>$160.00", html);
            Assert.DoesNotMatch("@\\w+@", html);
        }
    }
}
