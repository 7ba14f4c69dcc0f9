/*
 * Runs product, price list, tax, language and substitute queries through named SQL templates on
 * the inherited DataHelper. Most methods call LoadSqlTemplate, run one command with the caller's
 * parameter table and return its flag, leaving the rows in DataHelper for the caller to read. On
 * an exception most store it in DataHelper.exception and return false, but a few only return
 * false. The Count methods read the rows themselves and return a number. GetTaxAmt runs a literal
 * query without templates, and ValidateLocalCode reports whether a code has no matching rows.
 */
using System;
using System.Data;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class ProductOperation : BaseEntity
    {
        public ProductOperation()
        {
        }

        #region busquedas por proveedor
        /// <summary>
        /// LoadSqlTemplate runs before the try in this method and most others, so an exception
        /// while loading templates reaches the caller rather than becoming false.
        /// </summary>
        public bool ProductBySupplierSearch(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProductsBySupplier", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        #endregion
        #region busqueda general
        /// <summary>
        /// Reads the count column of the first row, so a row with count 42 returns 42. No row or an
        /// exception returns 0. The flag from ExecuteCommand is ignored in favour of Next.
        /// </summary>
        public int CountProductGeneralSearch(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("countSelectProducts", prods);
                if (DataHelper.Next())
                    return System.Convert.ToInt32(DataHelper.FieldValue("count"));

                return 0;
            }
            catch (System.Exception ex)
            {
                this.DataHelper.exception = ex;
                return 0;
            }
        }

        public bool ProductGeneralSearch(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProducts", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        #endregion
        #region busqueda simple

        /// <summary>
        /// Returns only the success flag, unlike CountProductGeneralSearch; whatever rows the
        /// command produced stay in DataHelper for the caller.
        /// </summary>
        public bool SimpleSearchProductsCount(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("simpleSearchProductsCount", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SimpleSearchProductsLimit(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("simpleSearchProductsLimit", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SimpleSearchProducts(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("simpleSearchProducts", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        #endregion
        /// <summary>
        /// On an exception this only returns false; nothing is stored in DataHelper.exception.
        /// </summary>
        public bool SearchProducts(Hashtable productParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProducts", productParams);
            }
            catch (System.Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SearchProductInfo(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProductInfo", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool ProductBasicSearch(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("basicSearchProducts", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool SearchProductsCatBrand(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProdCatBrand", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SearchProductsRequisition(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProdRequisition", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SearchProductsRequisitionForRecipe(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectProdRequisitionForRecipe", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SearchProductSupplier(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProductSupplier", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SearchMinMax(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchMinMax", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SearchPriceListsBeforeAdding(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchPriceListsBeforeAdding", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SearchPriceListsForProductStdForm2(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchPriceListsForProductStdForm2", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SearchPriceLists(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchPriceLists", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        /// <summary>
        /// Adds up the product_id value of every returned row rather than counting the rows, so
        /// rows holding 3 and 5 give 8. An empty result gives 0.
        /// </summary>
        public int CountProductsByStore(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("countProductsByStore", prods);
                int count = 0;
                foreach (DataRow dr in DataHelper.DataTable.Rows)
                {
                    // A null product_id makes Convert.ToInt32 throw, and the catch then returns 0
                    // for the whole count.
                    count = count + System.Convert.ToInt32(dr["product_id"]);
                }
                return count;
            }
            catch (System.Exception ex)
            {
                this.DataHelper.exception = ex;
                return 0;
            }
        }
        public bool SearchProductsByStore(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProductsByStore", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Sums product_id across the rows in the same way as CountProductsByStore. Here, though,
        /// an exception returns 0 without being stored in DataHelper.exception.
        /// </summary>
        public int CountProductsForProductStdForm2(Hashtable productParams)
        {
            LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("countProductsForProductStdForm2", productParams);
                int count = 0;
                foreach (DataRow dr in DataHelper.DataTable.Rows)
                {
                    count = count + System.Convert.ToInt32(dr["product_id"]);
                }
                return count;
            }
            catch (System.Exception ex)
            {
                ex.ToString();
                return 0;
            }
        }
        public bool SearchProductsForProductStdForm2(Hashtable productParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProductsForProductStdForm2", productParams);
            }
            catch (System.Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// Runs a literal SELECT of tax_percent for one tax_id instead of a template. Single quotes
        /// in the id are doubled so the id stays inside its string literal, so A'B is sent as
        /// 'A''B'.
        /// </summary>
        public decimal GetTaxAmt(string taxId)
        {
            decimal taxAmount = new decimal(0);
            try
            {
                taxAmount = System.Convert.ToDecimal(DataHelper.QueryScalar("SELECT tax_percent FROM taxes WHERE tax_id = '" + taxId.Replace("'", "''") + "'").ToString());
                return taxAmount;
            }
            catch (System.Exception sex)
            {
                // Any exception returns 0, for example a null taxId failing in Replace or a null
                // scalar failing in ToString. A 0 result therefore can't be told apart from a tax
                // of zero percent.
                DataHelper.exception = sex;
                return new decimal(0);
            }
        }

        public bool SearchLanguageLists(Hashtable ht)
        {
            try
            {
                // Here LoadSqlTemplate sits inside the try, so a failure while loading templates
                // also becomes false with the exception stored. SearchTaxLists does the same.
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("searchLanguageLists", ht);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool SearchTaxLists(Hashtable ht)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("searchTaxLists", ht);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool SearchSimilarProducts(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSimilars", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Runs the addSubstituteProduct command with the caller's table.
        /// </summary>
        public bool saveSubstitutes(Hashtable ht)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("addSubstituteProduct", ht);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool SearchLocals(Hashtable prods)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchLocals", prods);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool ValidateLocalCode(string localCode)
        {
            LoadSqlTemplate();
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("@product_code@", localCode, "True");

                if (DataHelper.ExecuteCommand("validateLocalCode", ht))
                {
                    if (DataHelper.DataTable.Rows.Count > 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                // An exception returns false, the same result as a matching row, and it is not
                // stored in DataHelper.exception.
                ex.ToString();
                return false;
            }
        }

    }
}
