/*
 * Runs three overdue-balance queries for suppliers as named commands from the SQL template. Each
 * one passes the caller's parameter table to DataHelper.ExecuteCommand and returns its result.
 * Each method loads the template on every call before the command runs, and any rows stay in
 * DataHelper for the caller to read.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Suite.Notifiers;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// Queries for suppliers' overdue balances. Each command returns false on error, with the
    /// exception discarded.
    /// </summary>
    public class SupplierExpiratedBalanceOperation : BaseEntity
    {
        public SupplierExpiratedBalanceOperation()
        {

        }

        public bool SearchExpiratedBalance(Pritelor.Next.Collections.Hashtable parameters)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchExpiratedBalance", parameters);
            }
            catch (Exception e)
            {
                // Only ToString is called, and its result is dropped. DataHelper.exception is not
                // set, so a caller sees false with no stored cause.
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// The totals come from their own command, separate from the detail rows.
        /// </summary>
        public bool SearchExpiratedBalanceTotals(Pritelor.Next.Collections.Hashtable parameters)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchExpiratedBalanceTotals", parameters);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool SearchSupplierDetail(Pritelor.Next.Collections.Hashtable parameters)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchSupplierDetail", parameters);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

    }

}
