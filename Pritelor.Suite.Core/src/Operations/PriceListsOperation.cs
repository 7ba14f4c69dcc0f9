/*
 * Runs price-list and category database commands by name: each public method loads the SQL
 * templates, passes the caller's Hashtable as parameters to one or two DataHelper commands, and
 * returns the result as a bool. Exceptions caught inside each method's try block are not rethrown.
 * Instead they are stored in DataHelper.exception and false is returned, so callers must read that
 * field to learn why a call failed.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class PriceListsOperation : BaseEntity
    {
        public PriceListsOperation()
            : base()
        {
        }


        public bool SearchPriceLists(Hashtable priceList)
        {
            // LoadSqlTemplate sits before the try here, so an exception it throws reaches the
            // caller instead of being recorded, unlike in InsertCategory.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchPriceLists", priceList);
            }
            catch (Exception err)
            {
                // Assigning the shared field replaces any earlier stored exception, so only the
                // most recent failure remains readable.
                DataHelper.exception = err;
                return false;
            }
        }

        public bool InsertCategory(Hashtable ht)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("insertCategory", ht);
            }
            catch (Exception err)
            {
                DataHelper.exception = err;
                return false;
            }
        }

        public bool InsertPriceList(Hashtable priceList)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertPriceList", priceList);
            }
            catch (Exception err)
            {
                DataHelper.exception = err;
                return false;
            }
        }


        public bool EditPriceList(Hashtable priceList)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("editPriceList", priceList);
            }
            catch (Exception err)
            {
                DataHelper.exception = err;
                return false;
            }
        }

        public bool InsertProductPriceList(Hashtable priceList, bool priceSimple)
        {
            LoadSqlTemplate();
            try
            {
                // The flag picks the command and the same Hashtable goes to either one: true runs
                // insertSimpleProductPriceList, false runs insertComplexProductPriceList.
                if (priceSimple)
                {
                    return DataHelper.ExecuteCommand("insertSimpleProductPriceList", priceList);
                }
                else
                {
                    return DataHelper.ExecuteCommand("insertComplexProductPriceList", priceList);
                }
            }
            catch (Exception err)
            {
                DataHelper.exception = err;
                return false;
            }
        }


        public bool DeletePriceList(Hashtable priceList)
        {
            LoadSqlTemplate();
            try
            {
                // The commands run in sequence and both get the same Hashtable. If deletePriceList
                // returns false, deleteProductPriceList is skipped. True comes back only when both
                // commands succeed.
                if (DataHelper.ExecuteCommand("deletePriceList", priceList))
                {
                    if (DataHelper.ExecuteCommand("deleteProductPriceList", priceList))
                        return true;
                }
                // This is reached when either command returned false without throwing, so
                // DataHelper.exception is not set on this path.
                return false;
            }
            catch (Exception err)
            {
                DataHelper.exception = err;
                return false;
            }
        }


        public bool loadPriceListCategories(Hashtable ht)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("LoadPriceListCategories", ht);
            }
            catch (Exception err)
            {
                err.ToString();
                DataHelper.exception = err;
                return false;
            }
        }

        public bool insertPriceListCategory(Hashtable ht)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("insertPriceListCategory", ht);
            }
            catch (Exception err)
            {
                err.ToString();
                DataHelper.exception = err;
                return false;
            }
        }
    }
}
