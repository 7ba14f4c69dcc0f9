/*
 * Runs the SearchPurchaseOrders template command with the caller's filter values. On failure it
 * stores the exception on DataHelper.exception and returns false.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class POReportOperation : BaseEntity
    {
        public bool SearchPurchaseOrders(Hashtable purchaseOrderInfo)
        {
            try
            {
                this.LoadSqlTemplate();
                // On true, the matching purchase orders are left in DataHelper to be read.
                return this.DataHelper.ExecuteCommand("SearchPurchaseOrders", purchaseOrderInfo);
            }
            catch (Exception ex)
            {
                this.DataHelper.exception = ex;
                return false;
            }
        }
    }
}
