/*
 * Reads and writes packages, which are groups of products with a price and quantity each. The
 * template methods load the SQL templates and run one named command on DataHelper. LoadPackage,
 * LoadProductFields, ValidatePackageCode and GetPackageId build SQL text directly, pass every
 * caller value through EscapeSqlValue, and read results through DataHelper.Next and FieldValue.
 * LoadPackage chains three queries (the package row, its product ids, then cost summed per
 * currency) and stores the results in the inherited fields and in ProductIds, TotalCost and
 * CurrencyId. Each Query replaces the result being read, so fields are copied out before the next
 * query runs.
 */
#region Using Directives

using System;
using System.Data;

using Pritelor.Next.Collections;
using Pritelor.Api.Database;

#endregion

namespace Pritelor.Suite.Core.Operations
{
    public class PackagesOperation : BaseEntity
    {
        #region Attributes

        /// <summary>
        /// Holds the comma-separated product ids built by LoadPackage, such as "4,7,9"; it is empty
        /// when the package has no products.
        /// </summary>
        private string productIds;

        private double totalCost;

        private int currencyId;

        /// <summary>
        /// ProductCode, ProductName, Cost and ProductCurrencyId are filled only by
        /// LoadProductFields.
        /// </summary>
        private string productCode;

        private string productName;

        private double cost;

        private int productCurrencyId;

        #endregion

        #region Properties

        public string ProductIds
        {
            get { return productIds; }
            set { productIds = value; }
        }

        public double TotalCost
        {
            get { return totalCost; }
            set { totalCost = value; }
        }

        public int CurrencyId
        {
            get { return currencyId; }
            set { currencyId = value; }
        }

        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public double Cost
        {
            get { return cost; }
            set { cost = value; }
        }

        public int ProductCurrencyId
        {
            get { return productCurrencyId; }
            set { productCurrencyId = value; }
        }

        #endregion

        #region Methods Implementation

        /// <summary>
        /// Escapes a value to be placed inside a quoted SQL literal.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Null becomes an empty value, so the literal it is placed in is always well formed.
            if (value == null)
                return "";
            // Backslashes and single quotes are each doubled, so O'Neil becomes O''Neil and a\b
            // becomes a\\b, which keeps the text inside its quoted literal.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Passes the caller's parameter table straight to the searchPackages template and returns
        /// its success flag, or false on an exception.
        /// </summary>
        public bool SearchPackages(Hashtable prms)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchPackages", prms);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the package row exists, the package has at least one product, and
        /// the cost query returns a row; every other path returns false, and exceptions are printed
        /// to the console. Fields set before a later step fails keep their new values.
        /// </summary>
        public bool LoadPackage(string packageId)
        {
            try
            {
                DataHelper.Query("SELECT * FROM packages WHERE package_id = '" + EscapeSqlValue(packageId) + "'");
                if (DataHelper.Next())
                {
                    // All package columns are read here, before the next Query replaces this
                    // result.
                    ID = Convert.ToInt32(DataHelper.FieldValue("package_id").ToString());
                    Code = DataHelper.FieldValue("code").ToString();
                    Name = DataHelper.FieldValue("name").ToString();
                    Description = DataHelper.FieldValue("description").ToString();

                    ProductIds = "";

                    DataHelper.Query("SELECT product_id FROM product_packages WHERE package_id = '" + EscapeSqlValue(packageId) + "'");
                    // Builds the id list with no trailing comma: rows 4, 7 and 9 give "4,7,9",
                    // because only the last row is appended without a comma.
                    for (int i = 0; i < DataHelper.DataTable.Rows.Count; i++)
                    {
                        if (i + 1 == DataHelper.DataTable.Rows.Count)
                            ProductIds += DataHelper.DataTable.Rows[i]["product_id"].ToString();
                        else
                            ProductIds += DataHelper.DataTable.Rows[i]["product_id"].ToString() + ",";
                    }

                    // With no products, the cost query is never run and the method returns false.
                    if (ProductIds != "")
                    {
                        // The cost is price times quantity, summed per currency. The ids come from
                        // the database, not from the caller, and are placed unquoted in the IN
                        // list.
                        string strSelect = "SELECT SUM(a.price * A.quantity) AS cost,a.currency_id FROM product_packages a ";
                        strSelect += "WHERE a.product_id IN (" + ProductIds + ") AND a.package_id = '" + EscapeSqlValue(packageId) + "'";
                        strSelect += "GROUP BY a.currency_id";
                        DataHelper.Query(strSelect);
                        if (DataHelper.Next())
                        {
                            // Rows.Count is the number of currency groups returned by the grouped
                            // query.
                            if (DataHelper.DataTable.Rows.Count > 1)
                            {
                                CurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
                                TotalCost = 0;
                                for (int i = 0; i < DataHelper.DataTable.Rows.Count; i++)
                                {
                                    TotalCost += Convert.ToDouble(DataHelper.DataTable.Rows[i]["cost"].ToString());
                                }
                            }
                            else
                            {
                                // With a single currency group, for example 2 units at 10 and 3
                                // units at 5, the row holds a cost of 35, which is copied along
                                // with its currency id.
                                TotalCost = Convert.ToDouble(DataHelper.FieldValue("cost").ToString());
                                CurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
                            }
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
                return false;
            }
        }

        /// <summary>
        /// The package id goes in with the "True" flag and the ordered quantity with "False", both
        /// exactly as the caller gives them.
        /// </summary>
        public bool SearchPackageProducts(string packageId, string qtyOrdered)
        {
            LoadSqlTemplate();

            try
            {
                Hashtable packageProducts = new Hashtable();
                packageProducts.Add("@package_id@", packageId, "True");
                packageProducts.Add("@qty_ordered@", qtyOrdered, "False");
                return DataHelper.ExecuteCommand("searchPackageProducts", packageProducts);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool AddPackage(Hashtable prms)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("addPackage", prms);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool EditPackage(Hashtable prms)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("editPackage", prms);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs two lookups. The first confirms the product exists and reads its code and name. The
        /// second reads the base price and currency through an inner join with currency, so a
        /// product whose currency id has no currency row returns false even though its code and
        /// name are already set.
        /// </summary>
        public bool LoadProductFields(string productId)
        {
            try
            {
                DataHelper.Query("SELECT code,name,branch_id FROM products WHERE product_id = '" + EscapeSqlValue(productId) + "'");
                if (DataHelper.Next())
                {
                    ProductCode = DataHelper.FieldValue("code").ToString();
                    ProductName = DataHelper.FieldValue("name").ToString();
                    DataHelper.Query("SELECT a.base_price,a.currency_id FROM products a INNER JOIN currency b ON (a.currency_id = b.currency_id) WHERE product_id = '" + EscapeSqlValue(productId) + "'");
                    if (DataHelper.Next())
                    {
                        Cost = Convert.ToDouble(DataHelper.FieldValue("base_price").ToString());
                        ProductCurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns true when no package that is not marked deleted uses the code, so the code of a
        /// deleted package can be reused. Database errors are not caught here and reach the caller.
        /// </summary>
        public bool ValidatePackageCode(string packageCode)
        {
            string strValidate = "SELECT code FROM packages WHERE code = '" + EscapeSqlValue(packageCode) + "' AND deleted = '0'";
            DataHelper.Query(strValidate);
            if (DataHelper.Next())
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the id as text, or "-1" when no package has the code. This lookup has no deleted
        /// filter, so it can return a deleted package, and with several matches the first row read
        /// is used.
        /// </summary>
        public string GetPackageId(string packageCode)
        {
            string packageId = "-1";
            string strSelect = "SELECT package_id FROM packages WHERE code = '" + EscapeSqlValue(packageCode) + "'";
            DataHelper.Query(strSelect);
            if (DataHelper.Next())
            {
                packageId = DataHelper.FieldValue("package_id").ToString();
            }
            return packageId;
        }

        /// <summary>
        /// The three inventory searches differ only in template name; each returns the command's
        /// success flag and turns exceptions into false.
        /// </summary>
        public bool SearchPackageInventory(Hashtable prms)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchPackageInventory", prms);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool SearchPackageInventoryTotal(Hashtable prms)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchPackageInventoryTotal", prms);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool SearchAllPackageInventory(Hashtable prms)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchAllPackageInventory", prms);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        #endregion
    }
}
