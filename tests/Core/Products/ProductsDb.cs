using System;
using System.IO;
using System.Runtime.CompilerServices;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Products
{
    /// <summary>
    /// A connection in a transaction that the test rolls back, and products made through
    /// Product.AddProduct as the product screen adds them. The tests run in the program's kind of
    /// domain (ProgramDomain), where the entities find Common/Bxsql as BaseDirectory + "..\Common".
    /// </summary>
    internal static class ProductsDb
    {
        /// <summary>
        /// Outside the program's domain, runs the calling test there and returns true; in it,
        /// returns false so that the test goes on.
        /// </summary>
        public static bool RunElsewhere(object test, [CallerMemberName] string method = null)
        {
            if (AppDomain.CurrentDomain.BaseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
                return false;
            string failure = ProgramDomain.Create<TestRunner>().Run(test.GetType().FullName, method);
            Assert.True(failure == null, failure);
            return true;
        }

        public class TestRunner : MarshalByRefObject
        {
            /// <summary>The runner lives as long as its test does (the default lease ends after minutes unused).</summary>
            public override object InitializeLifetimeService()
            {
                return null;
            }

            public string Run(string type, string method)
            {
                try
                {
                    object test = Activator.CreateInstance(Type.GetType(type));
                    test.GetType().GetMethod(method).Invoke(test, null);
                    return null;
                }
                catch (System.Reflection.TargetInvocationException ex)
                {
                    return ex.InnerException.ToString();
                }
            }
        }

        public static DataHelper Begin()
        {
            DataHelper helper = SessionProbe.Connect();
            Assert.True(helper.Begin(), helper.exception.Message);
            return helper;
        }

        public static void End(DataHelper helper)
        {
            helper.Rollback();
            helper.Disconnect();
        }

        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        public static int NextValue(DataHelper helper, string sequence)
        {
            return Convert.ToInt32(helper.QueryScalar("SELECT nextval('" + sequence + "')"));
        }

        public static void Run(DataHelper helper, string sql)
        {
            Assert.True(helper.Update(sql), helper.exception.Message + ": " + sql);
        }

        public static Product NewProduct(DataHelper helper, string name, decimal price, decimal cost, int categoryId)
        {
            Product product = new Product();
            product.DataHelper = helper;
            product.ID = NextValue(helper, "sq_products");
            Hashtable values = new Hashtable();
            values.Add("@product_id@", product.ID, "False");
            values.Add("@code@", Unique("C"), "True");
            values.Add("@name@", name, "True");
            values.Add("@description@", name, "True");
            values.Add("@base_price@", price.ToString(System.Globalization.CultureInfo.InvariantCulture), "True");
            values.Add("@purchase_base_price@", cost.ToString(System.Globalization.CultureInfo.InvariantCulture), "True");
            values.Add("@currency_id@", "1", "True");
            values.Add("@unit_id@", "1", "True");
            values.Add("@category_id@", categoryId.ToString(), "True");
            values.Add("@tax_id@", "1", "True");
            values.Add("@branch_id@", "-1", "True");
            Assert.True(product.AddProduct(values), helper.QueryCommand + " " + helper.exception.Message);
            return product;
        }

        public static int NewCategory(DataHelper helper)
        {
            int id = NextValue(helper, "sq_categories");
            Run(helper, "INSERT INTO categories (category_id, code, name, deleted, activated) VALUES (" + id + ", 'K" + id + "', 'Categoría " + id + "', 0, 1)");
            return id;
        }
    }
}
