using System;
using System.IO;
using System.Text;
using Pritelor.Api.Database;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Reports
{
    /// <summary>The reports write their documents to build/Common/reports/source/html; these tests read them there.</summary>
    [CollectionDefinition("Reports", DisableParallelization = true)]
    public class ReportsCollection
    {
    }

    /// <summary>
    /// Runs a report as the program does, in a domain based on the test folder (ProgramDomain), on a
    /// connected helper in a transaction that holds the rows of the statements and is rolled back.
    /// </summary>
    public class ReportProbe : MarshalByRefObject
    {
        public static string Run(Func<DataHelper, string> job, params string[] statements)
        {
            return ProgramDomain.Create<ReportProbe>().RunHere(job, statements);
        }

        public string RunHere(Func<DataHelper, string> job, string[] statements)
        {
            DataHelper helper = SessionProbe.Connect();
            Assert.True(helper.Begin());
            try
            {
                string user = helper.QueryScalar("SELECT usr_id FROM users WHERE login_name = 'admin'").ToString();
                foreach (string statement in statements)
                    Assert.True(helper.Update(statement.Replace("{user}", user)), helper.exception.Message + ": " + statement);
                return job(helper);
            }
            finally
            {
                helper.Rollback();
                helper.Disconnect();
            }
        }

        /// <summary>The document a report saved.</summary>
        public static string Html(string file)
        {
            return File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/" + file, Encoding.GetEncoding("ISO-8859-1"));
        }

        /// <summary>The text after the first occurrence of from, up to the next end.</summary>
        public static string Between(string text, string from, string end)
        {
            int i = text.IndexOf(from);
            Assert.True(i >= 0, from + " not in " + text);
            int j = text.IndexOf(end, i + from.Length);
            return text.Substring(i + from.Length, (j < 0 ? text.Length : j) - i - from.Length);
        }
    }
}
