/*
 * Reads a supplier's price history for one product and runs price commands. The read methods build
 * SQL inline from integer ids. They pick the newest or oldest supplier_product_price_history row
 * by ordering on date_changed in a subquery and taking limit(1), then convert the single scalar
 * DataHelper returns. The Hashtable methods run named commands and store any exception in
 * DataHelper.exception before returning false.
 */
using System;
using System.Collections;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Operations {
    public class SupplierPriceHistoryOperation : BaseEntity {
        public SupplierPriceHistoryOperation() {
        }

        public double lastPrice(int supplierID, int productID) {
            string sql = "Select current_price from " +
                "(Select current_price, date_changed " +
                "from supplier_product_price_history where supplier_id = " + supplierID + " and product_id = " + productID + " " +
                "order by date_changed desc) as product_changes limit(1)";

            return Convert.ToDouble(DataHelper.QueryScalar(sql));
        }

        /// <summary>
        /// The same query sorted ascending, giving the oldest recorded current_price.
        /// </summary>
        public double firstPrice(int supplierID, int productID) {
            string sql = "Select current_price from " +
                 "(Select current_price, date_changed " +
                 "from supplier_product_price_history where supplier_id = " + supplierID + " and product_id = " + productID + " " +
                 "order by date_changed asc) as product_changes limit(1)";

            return Convert.ToDouble(DataHelper.QueryScalar(sql));
        }

        /// <summary>
        /// Newest date_changed as text through Convert.ToString, which gives an empty string for
        /// null. Its format is whatever the value's ToString produces.
        /// </summary>
        public string lastChange(int supplierID, int productID) {
            string sql = "Select date_changed from " +
            "(Select date_changed " +
            "from supplier_product_price_history where supplier_id = " + supplierID + " and product_id = " + productID + " " +
            "order by date_changed desc) as product_changes limit(1)";

            return Convert.ToString(DataHelper.QueryScalar(sql));
        }

        /// <summary>
        /// Reads accum_difference from the newest row only. lastIncrement reads price_difference
        /// from the same row instead.
        /// </summary>
        public double totalChange(int supplierID, int productID) {
            string sql = "Select accum_difference from " +
                "(Select accum_difference, date_changed from " +
                "supplier_product_price_history where supplier_id =" +
                supplierID + " and product_id = " + productID +
                " order by date_changed desc) as product_changes limit(1)";

            return Convert.ToDouble(DataHelper.QueryScalar(sql));


        }

        /// <summary>
        /// LoadSqlTemplate runs before the try here, so its exceptions reach the caller; the two
        /// search methods below put it inside the try.
        /// </summary>
        public bool UpdatePrice(Next.Collections.Hashtable supplierProductInfo) {
            LoadSqlTemplate();

            try {
                return DataHelper.ExecuteCommand("UpdatePrice", supplierProductInfo);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        public double lastIncrement(int supplierID, int productID) {
            string sql = "Select price_difference from " +
                "(Select price_difference, date_changed " +
                "from supplier_product_price_history where supplier_id = " + supplierID + " and product_id = " + productID + " " +
                "order by date_changed desc) as product_changes limit(1)";

            return Convert.ToDouble(DataHelper.QueryScalar(sql));

        }

        public bool searchPriceHistory(Next.Collections.Hashtable supplierProductInfo) {
            try {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("searchPriceHistory", supplierProductInfo);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// This runs a named command, while SupplierProducts below counts with inline SQL.
        /// </summary>
        public bool searchSupplierProduct(Next.Collections.Hashtable supplierProductInfo) {

            try {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("searchSupplierProduct", supplierProductInfo);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }

        }

        /// <summary>
        /// Counts the supplier_product_price rows whose supplier_id matches.
        /// </summary>
        public int SupplierProducts(int supplierID, int productID) {
            string sql = "Select Count(*) From supplier_product_price where supplier_id = " + supplierID;

            return Convert.ToInt32(DataHelper.QueryScalar(sql));
        }


        /// <summary>
        /// Averages price_difference for each product first, then averages those results, so each
        /// product weighs the same. For example, diffs 2 and 4 for one product and 10 for another
        /// give (3 + 10) / 2 = 6.5, not 16 / 3.
        /// </summary>
        public double SupplierChangeRate(int supplierID) {
            string sql = "select avg(average) as totalAverage from " +
            "(Select avg(price_difference) as average from " +
            "supplier_product_price_history " +
            "where supplier_id = " + supplierID + " group by product_id) as temp";

            return Convert.ToDouble(DataHelper.QueryScalar(sql));

        }


    }
}
