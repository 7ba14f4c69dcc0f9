using System;
using Pritelor.Api.Database;
using Pritelor.Suite.Tests.Security;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Pos
{
    /// <summary>
    /// The point-of-sale tests run in the program's domain (ProgramDomain), one at a time and apart
    /// from the others: domains made side by side can fail under Mono, and the sales commit.
    /// </summary>
    [CollectionDefinition("Pos", DisableParallelization = true)]
    public class PosCollection
    {
    }

    /// <summary>
    /// Rows the point-of-sale tests work on: each test makes its own with a code of its own and
    /// removes them (the basket commits its sales itself), or works inside a transaction it rolls back.
    /// </summary>
    internal static class PosData
    {
        public static string Code(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
        }

        public static int Scalar(DataHelper helper, string sql)
        {
            object value = helper.QueryScalar(sql);
            Assert.True(value != null, helper.exception.Message + ": " + sql);
            return Convert.ToInt32(value);
        }

        public static decimal Amount(DataHelper helper, string sql)
        {
            object value = helper.QueryScalar(sql);
            Assert.True(value != null, helper.exception.Message + ": " + sql);
            return value is DBNull ? 0 : Convert.ToDecimal(value);
        }

        public static void Run(DataHelper helper, string sql)
        {
            Assert.True(helper.Update(sql), helper.exception.Message + ": " + sql);
        }

        /// <summary>A product taxed at 16% with the net price in the base price list (1).</summary>
        public static int Product(DataHelper helper, string code, decimal price)
        {
            int id = Scalar(helper, "select nextval('sq_products')");
            Run(helper, "insert into products (product_id, code, name, description, tax_id, unit_id, base_unit_id, type, activated, deleted, "
                + "allow_discount, allow_discount_with_credit, remote_print, bar_enabled, aux_print, inventariable, isweightable, content) values ("
                + id + ", '" + code + "', 'Producto " + code + "', 'Producto " + code + "', 1, 1, 1, 1, 1, 0, 1, 1, 0, 0, 0, 0, 0, 1)");
            Run(helper, "insert into price_lists (product_id, price_list_id, store_id, price_amt, deleted) values (" + id + ", 1, 1, "
                + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0)");
            return id;
        }

        public static void RemoveProduct(DataHelper helper, int productId)
        {
            helper.Update("delete from price_lists where product_id = " + productId);
            helper.Update("delete from products where product_id = " + productId);
        }
    }
}
