using System;
using Pritelor.Api.Database;
using System.Collections;
using Pritelor.Suite.Tests.Security;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Purchasing
{
    /// <summary>
    /// The purchasing tests make their program domains one at a time and apart from the other tests:
    /// Mono's domains made at once from several threads can fail.
    /// </summary>
    [Xunit.CollectionDefinition("Purchasing", DisableParallelization = true)]
    public class PurchasingCollection
    {
    }

    /// <summary>
    /// A connection to the db/setup database in a transaction that is rolled back on Dispose, and
    /// the supplier, products and stock the purchasing and inventory tests start from. It is used
    /// inside a ProgramDomain (the operations read BaseDirectory + "..\Common\Bxsql"), where
    /// what the scenario found is written as "name=value" facts.
    /// </summary>
    public sealed class PurchasingData : IDisposable
    {
        public readonly DataHelper Helper;
        public readonly SqlHelper Sql = new SqlHelper();

        public PurchasingData()
        {
            Helper = SessionProbe.Connect();
            Require(Helper.Begin(), "Begin");
            Sql.DataHelper = Helper;
        }

        public void Dispose()
        {
            Helper.Rollback();
            Helper.Disconnect();
        }

        public readonly ArrayList Facts = new ArrayList();

        /// <summary>Stops the scenario when a call fails, with the database's error.</summary>
        public void Require(bool done, string what)
        {
            if (!done)
                throw new InvalidOperationException(what + ": " + Helper.QueryCommand + ": " + Helper.exception.Message);
        }

        public void Fact(string name, object value)
        {
            Facts.Add(name + "=" + Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }

        public string[] Result()
        {
            return (string[])Facts.ToArray(typeof(string));
        }

        public int Next(string sequence)
        {
            return Sql.NextValue(sequence);
        }

        public void Exec(string sql)
        {
            Require(Helper.Update(sql), sql);
        }

        public string Scalar(string sql)
        {
            object value = Helper.QueryScalar(sql);
            return value == null || value is DBNull ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>A supplier (business partner and supplier row) with the given credit days; returns its bpartner_id.</summary>
        public int Supplier(int creditDays)
        {
            int bpartner = Next("sq_business_partners");
            Exec("INSERT INTO business_partners (bpartner_id, code, name, activated, deleted) VALUES (" + bpartner + ", 'PRV" + bpartner + "', 'Proveedor " + bpartner + "', 1, 0)");
            Exec("INSERT INTO suppliers (supplier_id, bpartner_id, code, name, type, credit_days, activated, deleted) VALUES (" + Next("sq_suppliers") + ", " + bpartner + ", 'PRV" + bpartner + "', 'Proveedor " + bpartner + "', 1, " + creditDays + ", 1, 0)");
            return bpartner;
        }

        /// <summary>A product taxed with IVA 16% (tax 1), in pieces (unit 1), stock taken first in first out (1); returns its id.</summary>
        public int Product(decimal cost)
        {
            int product = Next("sq_products");
            Exec("INSERT INTO products (product_id, code, name, tax_id, unit_id, purchase_base_price, currency_id, category_id, stock_manage_id, activated, deleted) VALUES ("
                + product + ", 'P" + product + "', 'Producto " + product + "', 1, 1, " + cost.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 1, NULL, 1, 1, 0)");
            return product;
        }

        /// <summary>The product in the supplier's price list.</summary>
        public void Price(int bpartner, int product, decimal price)
        {
            Exec("INSERT INTO supplier_product_price (bpartner_id, product_id, currency_id, tax_id, price, is_default, deleted) VALUES ("
                + bpartner + ", " + product + ", 1, 1, " + price.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 1, 0)");
        }

        /// <summary>A line of free stock of the product in the warehouse (condition 0, status 0, location 1).</summary>
        public int Stock(int warehouse, int product, decimal quantity, decimal cost)
        {
            int stockLine = Next("sq_stock_lines");
            Exec("INSERT INTO stock_lines (stockln_id, wrhs_id, product_id, quantity, initial_quantity, unitary_cost, currency_id, condition_id, prod_status_id, loctn_id, serial_id, in_port_id, incoming_date, deleted) VALUES ("
                + stockLine + ", " + warehouse + ", " + product + ", " + quantity.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + quantity.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + ", " + cost.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 1, 0, 0, 1, -1, -1, CURRENT_TIMESTAMP, 0)");
            return stockLine;
        }

        /// <summary>The free quantity of the product in the warehouse.</summary>
        public decimal Quantity(int warehouse, int product)
        {
            return Convert.ToDecimal(Scalar("SELECT COALESCE(sum(quantity), 0) FROM stock_lines WHERE wrhs_id = " + warehouse + " AND product_id = " + product + " AND COALESCE(deleted, 0) = 0"));
        }

        public static Hashtable Values(params object[] keysValuesQuoted)
        {
            Hashtable values = new Hashtable();
            for (int i = 0; i < keysValuesQuoted.Length; i += 3)
                values.Add(keysValuesQuoted[i], keysValuesQuoted[i + 1], keysValuesQuoted[i + 2]);
            return values;
        }
    }
}
