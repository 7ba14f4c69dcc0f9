/*
 * Runs purchase-related SQL through the inherited DataHelper. The Hashtable overloads load SQL
 * templates and run a named command to select, insert or update a purchase or to update or remove
 * purchase orders, returning the command's success flag. On an exception they store it in
 * DataHelper.exception and return false, so a caller can read the cause from there.
 * SearchPurchase() and SearchRelatedExpence() instead send fixed queries over whole tables.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class PurchaseOperation : BaseEntity
    {
        #region Constructor

        public PurchaseOperation()
        {
        }

        #endregion

        public void SearchPurchase()
        {
            // Selects every row and column of purchases with no filter; the Hashtable overload
            // below runs the named selectPurchase command instead.
            this.DataHelper.Query(" SELECT " +
                " *" +
                " FROM purchases");
        }

        public void SearchImport()
        {
        }

        public void SearchAttention()
        {
        }

        public void SearchRelatedExpence()
        {
            // Reads every row of expenses, unfiltered.
            this.DataHelper.Query(" SELECT " +
                " *" +
                " FROM expenses");
        }

        public void SearchPOCosting()
        {
        }

        public void SearchRequisition()
        {
        }

        public void SearchRequisitionLine()
        {
        }

        /// <summary>
        /// Templates load outside the try here, so a template error propagates to the caller,
        /// whereas UpdatePurchaseOrders and RemovePurchaseOrders load inside the try.
        /// </summary>
        public bool SearchPurchase(Hashtable purchase)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPurchase", purchase);
          
            }
            catch (Exception ex)
            {
                // The exception is kept on the DataHelper instead of being rethrown, so callers
                // see only false unless they read it.
                this.DataHelper.exception = ex;
                return false;
            }
        }

        public bool InsertPurchase(Hashtable purchase)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("insertPurchase", purchase);
            }
            catch (Exception ex)
            {
                this.DataHelper.exception = ex;
                return false;
            }
        }

        public bool UpdatePurchaseOrders(Hashtable ht)
        {
            try
            {
                // Inside the try, so a template load failure is also captured in
                // DataHelper.exception and returned as false.
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("updatePurchaseOrders", ht);
            }
            catch (Exception ex)
            {
                this.DataHelper.exception = ex;
                return false;
            }
        }
    

        public bool RemovePurchaseOrders(Hashtable ht)
        {
            try
            {
                this.LoadSqlTemplate();
              
                return this.DataHelper.ExecuteCommand("removePurchaseOrders", ht);
            }
            catch (Exception ex)
            {
                this.DataHelper.exception = ex;
                return false;
            }
        }
    

        public bool UpdatePurchase(Hashtable purchase)
        {
            this.LoadSqlTemplate();
            try
            {
            return this.DataHelper.ExecuteCommand("updatePurchase", purchase);
		
            }
            catch (Exception ex)
            {
                this.DataHelper.exception = ex;
                return false;
            }
        }

        public void SearchOrderLine()
        {
        }
    }
}
