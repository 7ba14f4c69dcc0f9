using System;
using System.Collections;
using System.IO;
using Pritelor.Api.Database;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Pritelor
{
    /// <summary>
    /// Runs against the database of db/setup, reached through the shipped data sources file as the
    /// forms reach it. Each test works on temporary tables of its own connection.
    /// </summary>
    public class DataHelperTests : IDisposable
    {
        private readonly DataHelper helper;

        public DataHelperTests()
        {
            DataSourceManager dataSources = new DataSourceManager();
            dataSources.Filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../Common/config/datasources.config");
            Assert.Equal("sqlclient", dataSources.GetConnectionType("Pritelor"));

            helper = new DataHelper();
            helper.ConnectionType = ConnectionType.SqlClient;
            helper.ConnectionUrl = dataSources.GetConnectionUrl("pritelor");
            Assert.True(helper.Connect(), helper.exception.Message);
            Assert.True(helper.Query("create temp table zones(zone_id int, name varchar(40), created date, price numeric(10,2))"));
            Assert.True(helper.Update("insert into zones values (1, 'Norte', '2020-01-02', 10.5), (2, 'Sur', null, 3)"));
        }

        public void Dispose()
        {
            helper.Disconnect();
        }

        private string Bxsql(string commands)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><bxsql>" + commands + "</bxsql>");
            return file;
        }

        [Fact]
        public void QueryLeavesRowsForNextAndFieldValue()
        {
            Assert.True(helper.Query("select zone_id, name, price from zones order by zone_id"));
            Assert.Equal(2, helper.DataTable.Rows.Count);
            Assert.True(helper.Next());
            Assert.Equal("Norte", helper.FieldValue("name").ToString());
            Assert.Equal(10.5, Convert.ToDouble(helper.FieldValue(2)));
            // A query between (a list filled by a field's change) leaves the row reached; Next() walks its rows.
            Assert.True(helper.Query("select name from zones where zone_id = 2"));
            Assert.Equal("Norte", helper.FieldValue("name").ToString());
            Assert.True(helper.Next());
            Assert.Equal("Sur", helper.FieldValue("name").ToString());
            Assert.False(helper.Next());
            Assert.True(helper.Query("select zone_id, name, price from zones order by zone_id"));
            Assert.True(helper.Next());
            Assert.True(helper.Next());
            Assert.Equal(2, Convert.ToInt32(helper.FieldValue("zone_id")));
            Assert.False(helper.Next());

            Assert.Equal(13.5m, helper.QueryScalar("select sum(price) from zones"));
            Assert.Null(helper.QueryScalar("select name from zones where zone_id = 9"));
        }

        [Fact]
        public void FailingQueryReportsThroughException()
        {
            Assert.Equal("No Exception", helper.exception.Message);
            Assert.False(helper.Query("select nothing from zones"));
            Assert.NotEqual("No Exception", helper.exception.Message);
            Assert.Equal("select nothing from zones", helper.QueryCommand);
            Assert.False(helper.Next());
            Assert.Null(helper.QueryScalar("select from_nowhere()"));
            Assert.NotEqual("No Exception", helper.exception.Message);

            Assert.True(helper.Query("select 1"));
            Assert.Equal("No Exception", helper.exception.Message);

            DataHelper unreachable = new DataHelper();
            unreachable.ConnectionUrl = "Server=127.0.0.1;Port=1;Database=none;Username=none;Password=none";
            Assert.False(unreachable.Connect());
            Assert.False(unreachable.Query("select 1"));
            Assert.NotEqual("No Exception", unreachable.exception.Message);
        }

        [Fact]
        public void ExecuteCommandBindsQuotedValuesAndWritesUnquotedExpressions()
        {
            helper.LoadBxsql(Bxsql(
                "<command name=\"searchZone\">select zone_id, name, created, @label@ as label from zones where 1 = 1" +
                "<optional key=\"@zone_id@\"> and zone_id = @zone_id@</optional>" +
                "<optional key=\"@name@\"> and name like @name@</optional>" +
                "<optional key=\"@created@\"> and created &lt; @created@</optional>" +
                " order by zone_id" +
                "<column name=\"zone_id\" caption=\"Zona\" width=\"60\" /><column name=\"name\" caption=\"Nombre\" width=\"200\" format=\"\" />" +
                "</command>"));

            Hashtable values = new Hashtable();
            values.Add("@label@", "x' or '1'='1", "True");
            values.Add("@name@", "%o%", "True");
            values.Add("@created@", "CURRENT_DATE", "False");
            values.Add("@zone_id@", "", "False");
            Assert.True(helper.ExecuteCommand("searchZone", values), helper.exception.Message);
            Assert.Equal(1, helper.DataTable.Rows.Count);
            Assert.True(helper.Next());
            Assert.Equal("Norte", helper.FieldValue("name").ToString());
            Assert.Equal("x' or '1'='1", helper.FieldValue("label").ToString());

            ArrayList name = (ArrayList)helper.ColumnHashTable["name"];
            Assert.Equal("Nombre", name[0]);
            Assert.Equal("200", ((ArrayList)name[1])[0]);

            values = new Hashtable();
            values.Add("@zone_id@", "2", "False");
            Assert.True(helper.ExecuteCommand("searchZone", values), helper.exception.Message);
            Assert.True(helper.Next());
            Assert.Equal("Sur", helper.FieldValue("name").ToString());
            Assert.Equal(DBNull.Value, helper.FieldValue("label"));

            Assert.False(helper.ExecuteCommand("missingCommand", values));
            Assert.NotEqual("No Exception", helper.exception.Message);
        }

        [Fact]
        public void ExecuteCommandCountsRowsAndRunsInTransactions()
        {
            helper.LoadBxsql(Bxsql(
                "<command name=\"updatePrice\">update zones set price = price * @factor@, created = @created@ where zone_id &lt;= @zone_id@</command>" +
                "<command name=\"insertZone\">insert into zones(zone_id, name, created) values (@zone_id@, @name@, @created@)</command>"));

            Hashtable values = new Hashtable();
            values.Add("@factor@", "2", "False");
            values.Add("@zone_id@", "1", "False");
            values.Add("@created@", null, "True");
            Assert.True(helper.ExecuteCommand("updatePrice", values), helper.exception.Message);
            Assert.Equal(1, helper.recordsAffected);
            Assert.Equal(21m, helper.QueryScalar("select price from zones where zone_id = 1"));
            Assert.Equal(DBNull.Value, helper.QueryScalar("select created from zones where zone_id = 1"));

            Assert.True(helper.Begin());
            values = new Hashtable();
            values.Add("@zone_id@", 3, true);
            values.Add("@name@", "Centro", true);
            values.Add("@created@", new DateTime(2021, 3, 4), true);
            Assert.True(helper.ExecuteCommand("insertZone", values), helper.exception.Message);
            Assert.Equal(new DateTime(2021, 3, 4), helper.QueryScalar("select created from zones where zone_id = 3"));
            Assert.True(helper.Rollback());
            Assert.Equal(2L, helper.QueryScalar("select count(*) from zones"));
        }
    }
}
