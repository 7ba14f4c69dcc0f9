/*
 * Backs insert, update, delete and search operations for PrePOrder records and their lines, plus
 * product, supplier and project lookups, by mapping each method onto one named SQL command run
 * through the inherited DataHelper. Each method loads the SQL template, executes the command with
 * a parameter table and returns the command's bool. An exception becomes false after it is stored
 * on DataHelper.exception. Most methods take the caller's Hashtable as it is; the two
 * searchFromProject overloads build their own from integer ids. A private helper formats
 * requisition codes from a time value and an id.
 */
namespace Pritelor.Suite.Core.Operations
{
    using Pritelor.Api.Utilities;
    using Pritelor.Next;
    using Pritelor.Next.Collections;
    using System;

    public class PrePOrderOperation : BaseEntity
    {
        public bool DeletePrePOrder(Hashtable reqs)
        {
            // LoadSqlTemplate is called before the try, here and in every other method that takes
            // a Hashtable, so its exceptions go to the caller rather than becoming false.
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("deletePrePOrder", reqs);
            }
            catch (Exception exception)
            {
                // The method returns only a bool, so storing the exception on the shared
                // DataHelper is the only way the cause reaches the caller.
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool DeletePrePOrderLine(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("deletePrePOrderLine", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// Builds a code of the form RQ-&lt;n&gt;-&lt;id&gt;, where n is the value of
        /// Basic.SecondsFrom(2000) divided by 3600, turned into a string and converted with
        /// Convert.ToInt32. For example, a value of 7200 with requisition_id 15 gives "RQ-2-15".
        /// </summary>
        private string GetReqCode(int requisition_id)
        {
            try
            {
                return ("RQ-" + Convert.ToInt32((Basic.SecondsFrom(2000) / 3600).ToString()).ToString() + "-" + requisition_id.ToString());
            }
            catch (Exception)
            {
                // The bare throw rethrows the original exception with its stack trace, so any
                // failure in the call or the conversion reaches the caller unchanged.
                throw;
            }
        }

        public bool InsertPrePOrder(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                // Header and line inserts are separate calls with separate tables; this class does
                // not order or combine them.
                return this.DataHelper.ExecuteCommand("insertPrePOrder", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool InsertPrePOrderLine(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("insertPrePOrderLines", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchAllPrePOrderLines(Hashtable reqlines)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectAllPrePOrderLines", reqlines);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchAllWzdPrePOrderLines(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectAllWzdPrePOrderLines", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchPrePOrderAll(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPrePOrderAll", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchPrePOrderAllId(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPrePOrderAllId", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchPrePOrderAllIdToPOrderId(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                // The command run here is selectPrePOrderLineIdToPOrderId, whose name differs from
                // the method name, so the table must carry what that command expects.
                return this.DataHelper.ExecuteCommand("selectPrePOrderLineIdToPOrderId", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchPrePOrderDates(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPrePOrderDates", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchPrePOrderGeneral(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPrePOrderGeneral", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchPrePOrderLines(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                // Runs selectPrePOrderLineId, which is not named after the method, so the
                // parameters must match that command.
                return this.DataHelper.ExecuteCommand("selectPrePOrderLineId", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchPrePOrders(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPrePOrders", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchPrePOrderToPO(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPrePOrderToPO", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchProductCode(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                // None of the product lookups reads a row itself; each returns only whether its
                // own select command succeeded.
                return this.DataHelper.ExecuteCommand("selectProductCode", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchProductId(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectProductID", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchProductLowestPrice(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectProductLowestPrice", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchProductName(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectProductName", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool searchFromProject(int projectID, int saleOrderID)
        {
            try
            {
                Hashtable reqs = new Hashtable();
                // Both overloads use the same @name@ key spelling for their entries, and both send
                // them to selectQtyFromProject.
                reqs.Add("@project_id@", projectID, "False");
                reqs.Add("@sale_order_id@", saleOrderID, "False");
                // Here LoadSqlTemplate is inside the try, unlike in the Hashtable-taking methods,
                // so its exceptions are also stored on DataHelper.exception and turned into false.
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("selectQtyFromProject", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool searchFromProject(int projectID, int saleOrderID, int currencyID)
        {
            try
            {
                Hashtable reqs = new Hashtable();
                reqs.Add("@project_id@", projectID, "False");
                reqs.Add("@sale_order_id@", saleOrderID, "False");
                reqs.Add("@currency_id@", currencyID, "False");
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("selectQtyFromProject", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchSupplierProduct(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectSupplierProduct", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchWizardPrePOrder(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectWizardPrePOrder", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdatePrePOrder(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updatePrePOrder", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdatePrePOrderLine(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updatePrePOrderLine", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdateSelectedPrePOrder(Hashtable reqs)
        {
            this.LoadSqlTemplate();
            try
            {
                // updateSelectedPrePOrder is a different command from updatePrePOrder; both
                // methods pass the caller's table through untouched and report only success or
                // failure as a bool.
                return this.DataHelper.ExecuteCommand("updateSelectedPrePOrder", reqs);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }
    }
}
