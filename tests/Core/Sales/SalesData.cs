using System;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Tests.Security;
using Xunit;

namespace Pritelor.Suite.Tests.Core.Sales
{
    /// <summary>
    /// Runs a test's body in the program's kind of domain (ProgramDomain: BaseDirectory ends in a
    /// separator, as the operations' bxsql paths expect) and tells "" or what failed.
    /// </summary>
    public abstract class SalesProbe : MarshalByRefObject
    {
        protected static string Run(Action body)
        {
            try
            {
                body();
                return "";
            }
            catch (Exception ex)
            {
                return ex.GetType().Name + ": " + ex.Message + "\n" + ex.StackTrace;
            }
        }
    }

    /// <summary>
    /// Rows the sales tests work on, on the program's data source. Operations that commit on their
    /// own (the point of sale's sale, payments) get rows with unique codes, deleted afterwards.
    /// </summary>
    internal static class SalesData
    {
        private static int counter;

        public static DataHelper Connect()
        {
            return SessionProbe.Connect();
        }

        /// <summary>A code no other run has used: prefix, time and a counter.</summary>
        public static string Code(string prefix)
        {
            return prefix + DateTime.Now.ToString("HHmmssfff") + System.Threading.Interlocked.Increment(ref counter);
        }

        public static void Exec(DataHelper db, string sql)
        {
            Assert.True(db.Update(sql), db.exception.Message + ": " + sql);
        }

        public static int Int(DataHelper db, string sql)
        {
            object value = db.QueryScalar(sql);
            Assert.True(value != null, db.exception.Message + ": " + sql);
            return Convert.ToInt32(value);
        }

        public static decimal Number(DataHelper db, string sql)
        {
            object value = db.QueryScalar(sql);
            Assert.True(value != null && value != DBNull.Value, db.exception.Message + ": " + sql);
            return Convert.ToDecimal(value);
        }

        public static DataRow Row(DataHelper db, string sql)
        {
            Assert.True(db.Query(sql), db.exception.Message + ": " + sql);
            Assert.Equal(1, db.DataTable.Rows.Count);
            return db.DataTable.Rows[0];
        }

        /// <summary>A product of price list 1 with IVA 16%, not kept in stock.</summary>
        public static int Product(DataHelper db, string code, decimal price)
        {
            int id = Int(db, "SELECT nextval('sq_products')");
            Exec(db, "INSERT INTO products (product_id, code, name, description, base_price, tax_id, unit_id, type, inventariable, activated, deleted) " +
                     "VALUES (" + id + ", '" + code + "', 'Producto " + code + "', 'Producto " + code + "', " + price + ", 1, 1, 1, 0, 1, 0)");
            Exec(db, "INSERT INTO price_lists (price_list_id, product_id, store_id, price_amt, deleted) VALUES (1, " + id + ", 1, " + price + ", 0)");
            return id;
        }

        /// <summary>A customer (business partner with RFC) and its credit account.</summary>
        public static int Customer(DataHelper db, string code, decimal creditLimit, out int accountId)
        {
            int bpartner = Int(db, "SELECT nextval('sq_business_partners')");
            Exec(db, "INSERT INTO business_partners (bpartner_id, code, name, legal_name, legal_code, address, street, no_ext, postal_code, emails, activated, deleted) " +
                     "VALUES (" + bpartner + ", '" + code + "', 'Cliente " + code + "', 'Cliente " + code + " SA', 'CLI010101AB1', 'Calle 1', 'Calle 1', '10', '01000', 'cliente@mail.example', 1, 0)");
            int customer = Int(db, "SELECT nextval('sq_customers')");
            Exec(db, "INSERT INTO customers (customer_id, bpartner_id, code, name, type, activated, deleted) VALUES (" + customer + ", " + bpartner + ", '" + code + "', 'Cliente " + code + "', 0, 1, 0)");
            accountId = Int(db, "SELECT nextval('sq_customer_accounts')");
            Exec(db, "INSERT INTO customer_accounts (customer_account_id, customer_id, code, name, credit_limit, available_credit, balance, credit_balance, credit_days, activated, deleted) " +
                     "VALUES (" + accountId + ", " + customer + ", '" + code + "', 'Cuenta " + code + "', " + creditLimit + ", " + creditLimit + ", 0, 0, 30, 1, 0)");
            return customer;
        }

        public static void DeleteCustomer(DataHelper db, int customerId)
        {
            db.Update("DELETE FROM customer_accounts WHERE customer_id = " + customerId);
            db.Update("DELETE FROM business_partners WHERE bpartner_id = (SELECT bpartner_id FROM customers WHERE customer_id = " + customerId + ")");
            db.Update("DELETE FROM customers WHERE customer_id = " + customerId);
        }

        public static void DeleteProduct(DataHelper db, int productId)
        {
            db.Update("DELETE FROM price_lists WHERE product_id = " + productId);
            db.Update("DELETE FROM products WHERE product_id = " + productId);
        }
    }
}
