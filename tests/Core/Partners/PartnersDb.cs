using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Tests.Security;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Partners
{
    /// <summary>
    /// A connection to the setup database in a transaction that the test rolls back, so that the rows
    /// the operations write are never kept.
    /// </summary>
    internal sealed class PartnersDb : IDisposable
    {
        public readonly DataHelper Helper;

        public PartnersDb()
        {
            Helper = SessionProbe.Connect();
            Assert.True(Helper.Begin(), Helper.exception.Message);
        }

        /// <summary>The next value of the sequence, as the screens take their new ids.</summary>
        public string Next(string sequence)
        {
            return Helper.QueryScalar("SELECT nextval('" + sequence + "')").ToString();
        }

        public object Scalar(string sql)
        {
            object value = Helper.QueryScalar(sql);
            Assert.True(Helper.exception.Message == "No Exception", Helper.exception.Message + ": " + sql);
            return value;
        }

        public void Run(string sql)
        {
            Assert.True(Helper.Update(sql), Helper.exception.Message + ": " + sql);
        }

        /// <summary>A unique code for the rows a test writes.</summary>
        public static string Code(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        /// <summary>The one row of company id -1 that the business partners' screen passes in a single-company setup.</summary>
        public static DataRow DefaultCompany()
        {
            DataTable table = new DataTable("default");
            table.Columns.Add("company_id");
            DataRow row = table.NewRow();
            row["company_id"] = "-1";
            table.Rows.Add(row);
            return row;
        }

        public void Dispose()
        {
            Helper.Rollback();
            Helper.Disconnect();
        }
    }
}
