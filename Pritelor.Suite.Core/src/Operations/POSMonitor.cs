/*
 * Runs the SQL commands behind a POS order monitor through the inherited DataHelper: each method
 * loads the SQL template, then executes one named command with the caller's parameter table. The
 * bool methods ignore ExecuteCommand's own result and return true whenever nothing was thrown. The
 * string methods read only the first row with Next and FieldValue and return one column as text,
 * or an empty string. No method records exceptions on DataHelper.exception, so a failure shows
 * only as false or an empty string.
 */
namespace Pritelor.Suite.Core.Operations
{
    using Pritelor.Next;
    using Pritelor.Next.Collections;
    using System;

    public class POSMonitor : BaseEntity
    {
        public bool SearchPOSMonitor(Hashtable posParams)
        {
            // LoadSqlTemplate sits outside the try, so its exceptions propagate to the caller
            // rather than becoming false; this holds for every method here.
            this.LoadSqlTemplate();
            try
            {
                // The bool from ExecuteCommand is dropped, so a command that reports false without
                // throwing still makes this method return true.
                this.DataHelper.ExecuteCommand("selectHoldedOrderLines", posParams);
                return true;
            }
            catch (Exception exception)
            {
                // The exception text is built and then discarded, so the cause is lost and only
                // the false return signals the failure.
                exception.ToString();
                return false;
            }
        }

        public string SearchPOSMonitorHOIDTable(Hashtable posParams)
        {
            // Starting from an empty string means both "no matching row" and "command threw" yield
            // "", and callers cannot tell the two apart.
            string holdedOrderId = "";
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("selectHoldedOrderIDTable", posParams);
                // Only the first row is read; any further rows returned by
                // selectHoldedOrderIDTable are ignored.
                if (this.DataHelper.Next())
                {
                    holdedOrderId = this.DataHelper.FieldValue("holded_order_id").ToString();
                }
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
            return holdedOrderId;
        }

        public string SearchPOSMonitorLineProductId(Hashtable posParams)
        {
            string lineId = "";
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("selectHoldedOrderLinesProductId", posParams);
                // Uses the same first-row pattern as SearchPOSMonitorHOIDTable but reads
                // holded_order_line_id; an empty result again means either no row or a failure.
                if (this.DataHelper.Next())
                {
                    lineId = this.DataHelper.FieldValue("holded_order_line_id").ToString();
                }
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
            return lineId;
        }

        public bool SearchPOSMonitorLineProcessed(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("selectHoldedOrderLinesProcessed", posParams);
                return true;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        public bool SearchPOSMonitorLineProcessedProduct(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("selectHoldedOrderLinesProcessedProduct", posParams);
                return true;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        public string SearchPOSMonitorMesero(Hashtable posParams)
        {
            string waiterName = "";
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("searchPOSMesero", posParams);
                // Reads the name column of the first row returned by searchPOSMesero, or returns
                // "" when that command finds nothing or throws.
                if (this.DataHelper.Next())
                {
                    waiterName = this.DataHelper.FieldValue("name").ToString();
                }
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
            return waiterName;
        }

        public bool SearchPOSMonitorProcessed(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("selectHoldedOrderProcessed", posParams);
                return true;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        public bool SearchPOSMonitorProducts(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("searchPOSMonProducts", posParams);
                return true;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        public bool SearchPOSMonitorTable(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("selectHoldedOrdersTable", posParams);
                return true;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        public bool SearchPOSMonitorTableProcessed(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("selectHoldedOrdersTableProcessed", posParams);
                return true;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        public bool UpdatePOSMonitor(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            try
            {
                // Like the search methods, this returns true after any execution that does not
                // throw, so it does not confirm that a row was actually updated.
                this.DataHelper.ExecuteCommand("updateHoldedOrdersIsPrinted", posParams);
                return true;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        public bool UpdatePOSMonitorLines(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("updateHoldedOrderLinesIsProcessed", posParams);
                return true;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        public bool UpdatePOSMonitorLinesProduct(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            try
            {
                this.DataHelper.ExecuteCommand("updateHoldedOrderLinesIsProcessedProduct", posParams);
                return true;
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }
    }
}
