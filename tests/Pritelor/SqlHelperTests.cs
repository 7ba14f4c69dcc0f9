using System;
using System.IO;
using Pritelor.Api.Database;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Pritelor
{
    public class SqlHelperTests : IDisposable
    {
        private readonly DataHelper helper;
        private readonly SqlHelper sqlHelper;

        public SqlHelperTests()
        {
            DataSourceManager dataSources = new DataSourceManager();
            dataSources.Filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../Common/config/datasources.config");
            helper = new DataHelper();
            helper.ConnectionUrl = dataSources.GetConnectionUrl("pritelor");
            Assert.True(helper.Connect(), helper.exception.Message);
            helper.Query("create temp table stores(store_id int, name varchar(40), code varchar(10), closed date)");
            helper.Query("insert into stores values (1, 'Centro', '007', null), (2, 'O''Brien', '7', '2020-01-01')");
            helper.Query("create temp sequence sq_stores");

            sqlHelper = new SqlHelper();
            sqlHelper.DataHelper = helper;
            sqlHelper.SequenceMode = SequenceMode.QueryTables;
        }

        public void Dispose()
        {
            helper.Disconnect();
        }

        [Fact]
        public void TableOfQuotesOnlyQuotedValues()
        {
            Hashtable where = new Hashtable();
            where.Add("code", "007", "True");
            Assert.Equal("Centro", sqlHelper.TableOf("stores", "name", where));

            where = new Hashtable();
            where.Add("name", "O'Brien", true);
            where.Add("store_id", "1+1", "False");
            Assert.Equal("O'Brien", sqlHelper.TableOf("stores", "name", where));
            Assert.Contains("store_id=1+1", helper.QueryCommand);

            where = new Hashtable();
            where.Add("closed", "null", "False");
            Assert.Equal(1, sqlHelper.TableOf("stores", "store_id", where));
            Assert.Equal("Centro", sqlHelper.TableOf("stores", "name", "code", "7", where));
        }

        [Fact]
        public void AListsComboKeepsItsItemWhenARowIsAddedToItsList()
        {
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                global::Pritelor.Next.Windows.Forms.ComboBox combo = new global::Pritelor.Next.Windows.Forms.ComboBox();
                form.Controls.Add(combo);
                form.Show();
                sqlHelper.ComboBoxDataRow(combo, "select name, store_id from stores order by store_id", "store_id", "name", "-1");
                Assert.Equal(0, combo.SelectedIndex);
                // The screens add an entry of their own once the list is bound (the districts' "Otra")
                System.Data.DataTable list = (System.Data.DataTable)combo.DataSource;
                System.Data.DataRow other = list.NewRow();
                other["name"] = "Otra";
                other["store_id"] = -1;
                list.Rows.Add(other);
                Assert.Equal(0, combo.SelectedIndex);
                Assert.Equal("-1", Convert.ToString(combo.SelectedValue));
            }
        }

        [Fact]
        public void NextValueDrawsFromTheSequence()
        {
            Assert.Equal(1, sqlHelper.NextValue("sq_stores"));
            Assert.Equal(2, sqlHelper.NextValue("sq_stores"));
            Assert.Equal(2, sqlHelper.CurrentValue("sq_stores"));
        }
    }
}
