/*
 * Runs named database commands through DataHelper, passing each one a Hashtable of parameters and
 * reporting success as a Boolean. Every method calls LoadSqlTemplate before its first
 * ExecuteCommand. Exceptions are caught, stored in DataHelper.exception, and turned into a false
 * result. The search and single-update methods each run one command. DetailUpdate and
 * GeneralUpdate chain several commands between Begin and Commit, and call Rollback on the first
 * failure.
 */
using System;
using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Core.Operations
{
    public class MassivePOOperation : BaseEntity
    {

        /// <summary>
        /// A false result has two causes: ExecuteCommand returned false, or it threw. Only a thrown
        /// exception is written to DataHelper.exception here.
        /// </summary>
        public Boolean SearchPOHeaders( Hashtable PODetails )
        {
          
                try
                {
                    // The template is loaded again on every call, and always ahead of the command
                    // that needs it.
                    LoadSqlTemplate();
                    return DataHelper.ExecuteCommand( "SearchPOHeaders", PODetails);
                }
                catch (Exception _exception)
                {
                    DataHelper.exception = _exception;
                    return false;
                }

            
        }

        public Boolean SearchPODetail( Hashtable PODetails )
        {

            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("SearchPODetail", PODetails);
            }
            catch (Exception _exception)
            {
                DataHelper.exception = _exception;
                return false;
            }

        }

        /// <summary>
        /// The same Hashtable goes to ExecuteCommand unchanged under the command name, so its keys
        /// must match what that named command expects.
        /// </summary>
        public Boolean SearchPOProducts( Hashtable POIDS)
        {

            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("SearchPOProducts", POIDS);
            }
            catch (Exception _exception)
            {
                DataHelper.exception = _exception;
                return false;
            }
        }

        public Boolean UpdatePurchaseOrders( Hashtable POIDS )
        {

            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("UpdatePurchaseOrders", POIDS);
            }
            catch (Exception _exception)
            {
                DataHelper.exception = _exception;
                return false;
            }
        }

        public Boolean UpdatePchOrderLines(Hashtable pchOrderLine)
        {

            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("UpdatePchOrderLines", pchOrderLine);
            }
            catch (Exception _exception)
            {
                DataHelper.exception = _exception;
                return false;
            }
        }

        public Boolean UpdatePrices(Hashtable productInfo)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("UpdatePrices", productInfo);
            }
            catch (Exception _exception)
            {
                DataHelper.exception = _exception;
                return false;
            }
        }

        /// <summary>
        /// Runs five commands in a fixed order: quantities, line prices, line totals, order totals,
        /// supplier product price. Every step receives the same productInfo table.
        /// </summary>
        public Boolean DetailUpdate(Hashtable productInfo)
        {
            try
            {
                LoadSqlTemplate();

                // Begin comes after LoadSqlTemplate, so a failure while loading the template still
                // reaches the catch block's Rollback.
                DataHelper.Begin();
                // A false ExecuteCommand result or a thrown exception skips Commit and rolls back.
                if (!(DataHelper.ExecuteCommand("UpdatePchOrderLinesQuantities", productInfo)
                    && DataHelper.ExecuteCommand("UpdatePchOrderLinesPrices", productInfo)
                    && DataHelper.ExecuteCommand("UpdatePchOrderLinesTotals", productInfo)
                    && DataHelper.ExecuteCommand("UpdatePchOrdersTotals", productInfo)
                    && DataHelper.ExecuteCommand("UpdateSupplierProductPrice", productInfo)))
                {
                    // The && chain stops at the first false. For example, if the line-totals step
                    // returns false, the order-totals and supplier-price steps never run, and
                    // Rollback is called after two updates.
                    DataHelper.Rollback();
                    return false;
                }
                // Commit is reached only when all five commands returned true.
                DataHelper.Commit();


                return true;
            }
            catch (Exception _exception)
            {
                // The exception is recorded before Rollback is called, so callers can inspect it
                // after a false result.
                DataHelper.exception = _exception;
                DataHelper.Rollback();
                return false;
            }
        }

        /// <summary>
        /// Follows the same transactional pattern as DetailUpdate but leaves out the quantities
        /// step: it starts with line prices, then line totals, order totals, and supplier price.
        /// </summary>
        public Boolean GeneralUpdate(Hashtable productInfo)
        {
            try
            {
                LoadSqlTemplate();

                DataHelper.Begin();
                if (!(DataHelper.ExecuteCommand("UpdatePchOrderLinesPrices", productInfo)
                    && DataHelper.ExecuteCommand("UpdatePchOrderLinesTotals", productInfo)
                    && DataHelper.ExecuteCommand("UpdatePchOrdersTotals", productInfo)
                    && DataHelper.ExecuteCommand("UpdateSupplierProductPrice", productInfo)))
                {
                    DataHelper.Rollback();
                    return false;
                }
                // Commit runs only after all four commands have succeeded. Any false result takes
                // the Rollback branch above instead.
                DataHelper.Commit();


                return true;
            }
            catch (Exception _exception)
            {
                DataHelper.exception = _exception;
                DataHelper.Rollback();
                return false;
            }
        }
    }
}
