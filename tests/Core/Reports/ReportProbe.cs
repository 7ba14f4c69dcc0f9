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
            // The workstation's region: Mexico (money as $1,234.50).
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-MX");
            DataHelper helper = SessionProbe.Connect();
            Ok(helper.Begin(), helper.exception.Message);
            try
            {
                string user = helper.QueryScalar("SELECT usr_id FROM users WHERE login_name = 'admin'").ToString();
                foreach (string statement in statements)
                    Ok(helper.Update(statement.Replace("{user}", user)), helper.exception.Message + ": " + statement);
                return job(helper);
            }
            finally
            {
                helper.Rollback();
                helper.Disconnect();
            }
        }

        /// <summary>Stops the job with the message unless the condition holds (as Assert.True, across domains).</summary>
        public static void Ok(bool condition, string message)
        {
            if (!condition)
                throw new InvalidOperationException(message);
        }

        /// <summary>The document a report saved.</summary>
        public static string Html(string file)
        {
            return File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "../Common/reports/source/html/" + file, Encoding.GetEncoding("ISO-8859-1"));
        }

        /// <summary>
        /// Presses the default button of the dialog a report opens (the print dialog), as the user
        /// does, from a timer of the dialog's message loop.
        /// </summary>
        public static void PressOk()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 300;
            timer.Tick += (sender, e) =>
            {
                foreach (System.Windows.Forms.Form form in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
                {
                    if (form.Modal && form.AcceptButton != null)
                    {
                        timer.Stop();
                        form.AcceptButton.PerformClick();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Whether the page image holds ink (a dark pixel) in the square of side 60 from (x, y).</summary>
        public static bool Inked(string image, int x, int y)
        {
            using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(image))
            {
                for (int i = x; i < x + 60 && i < page.Width; i++)
                    for (int j = y; j < y + 20 && j < page.Height; j++)
                        if (page.GetPixel(i, j).GetBrightness() < 0.5f)
                            return true;
            }
            return false;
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
