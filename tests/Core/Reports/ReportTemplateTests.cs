using System;
using System.Collections;
using System.Data;
using System.IO;
using Pritelor.Suite.Core.Reports;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Reports
{
    /// <summary>The template rules of Report: table and tdata tags filled from a data set, and parameters.</summary>
    [Collection("Reports")]
    public class ReportTemplateTests
    {
        public class Probe : Report
        {
            public static string Fill(string template, bool withData, bool withParameters)
            {
                string path = AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/includes/TemplateProbe.html";
                File.WriteAllText(path, template);
                try
                {
                    DataTable lines = new DataTable("lines");
                    lines.Columns.Add("code");
                    lines.Columns.Add("amount", typeof(decimal));
                    lines.Rows.Add("A-1", 1234.5m);
                    lines.Rows.Add(DBNull.Value, DBNull.Value);
                    lines.Rows.Add("", 7m);
                    DataSet data = new DataSet();
                    data.Tables.Add(lines);
                    Hashtable parameters = new Hashtable();
                    parameters.Add("@title@", "Ventas");
                    parameters.Add("@source@", "lines");
                    Probe probe = new Probe();
                    if (withData && withParameters)
                        probe.LoadTemplate("TemplateProbe.html", data, parameters);
                    else if (withData)
                        probe.LoadTemplate("TemplateProbe.html", data);
                    else
                        probe.LoadTemplate("TemplateProbe.html", parameters);
                    return probe.strOutput;
                }
                finally
                {
                    File.Delete(path);
                }
            }
        }

        public class Domain : MarshalByRefObject
        {
            public string Fill(string template, bool withData, bool withParameters)
            {
                return Probe.Fill(template, withData, withParameters);
            }
        }

        private static string Fill(string template, bool withData, bool withParameters)
        {
            return global::Pritelor.Suite.Tests.Pritelor.ProgramDomain.Create<Domain>().Fill(template, withData, withParameters);
        }

        [Fact]
        public void TableTagMakesAWholeTableOfTheRowsWithAlternateClasses()
        {
            string html = Fill("<p>x</p><report:table tableClass=\"t\" headerClass=\"h\" oddClass=\"o\" evenClass=\"e\" datasource=\"lines\" columns=\"C&oacute;digo|Importe\" values=\"code|amount\" widths=\"100|80\"/><p>y</p>", true, false);
            Assert.Equal("<p>x</p><table class='t' width=180><tr class='h'><td width='100'>C&oacute;digo</td><td width='80'>Importe</td></tr>" +
                "<tr class='e'><td width='100'>A-1</td><td width='80'>1234.5</td></tr>" +
                "<tr class='o'><td width='100'>&nbsp;</td><td width='80'>&nbsp;</td></tr>" +
                "<tr class='e'><td width='100'></td><td width='80'>7</td></tr></table><p>y</p>", html);
        }

        [Fact]
        public void TdataTagMakesRowsOnlyFormatsNumbersAndBlanksEmptyValues()
        {
            string html = Fill("<table><report:tdata headerClass=\"h\" oddClass=\"o\" evenClass=\"e\" datasource=\"lines\" columns=\"C|I\" values=\"code|amount\" widths=\"10|20\" formats=\"c|$#,##0.00\"/></table>", true, false);
            Assert.Equal("<table><tr class='h'><td width='10'>C</td><td width='20'>I</td></tr>" +
                "<tr class='e'><td width='10'>A-1</td><td width='20'>$1,234.50</td></tr>" +
                "<tr class='o'><td width='10'>&nbsp;</td><td width='20'>&nbsp;</td></tr>" +
                "<tr class='e'><td width='10'>&nbsp;</td><td width='20'>$7.00</td></tr></table>", html);
        }

        [Fact]
        public void ParametersAreReplacedBeforeTheTagsAndBothTagsAreFilled()
        {
            string html = Fill("<h1>@title@</h1><report:table tableClass=\"t\" headerClass=\"h\" oddClass=\"o\" evenClass=\"e\" datasource=\"@source@\" columns=\"C\" values=\"code\" widths=\"50\"/>" +
                "<report:tdata headerClass=\"h\" oddClass=\"o\" evenClass=\"e\" datasource=\"lines\" columns=\"I\" values=\"amount\" widths=\"20\"/>", true, true);
            Assert.StartsWith("<h1>Ventas</h1><table class='t' width=50>", html);
            Assert.Contains("<td width='50'>A-1</td>", html);
            Assert.Contains("<td width='20'>1234.5</td>", html);
            Assert.DoesNotContain("report:", html);

            // A table the data set lacks gives only the header row.
            Assert.Equal("<table class='t' width=50><tr class='h'><td width='50'>C</td></tr></table>",
                Fill("<report:table tableClass=\"t\" headerClass=\"h\" oddClass=\"o\" evenClass=\"e\" datasource=\"others\" columns=\"C\" values=\"code\" widths=\"50\"/>", true, false));

            // With parameters alone, the tags are left as written.
            Assert.Equal("<b>Ventas</b><report:tdata datasource=\"lines\"/>", Fill("<b>@title@</b><report:tdata datasource=\"lines\"/>", false, true));
        }
    }
}
