/*
 * Gives callers one method per named data command for supplier payments: searches, balance and
 * credit reports, supplier promises, inserting, updating and deleting payment lines, and marking
 * notes and invoices as paid. Each method calls LoadSqlTemplate, then has DataHelper run the
 * command whose name is the method name with its first letter lowercased, passing the caller's
 * Hashtable unchanged; the bool returned is DataHelper's own result. When the command throws, the
 * exception is stored in DataHelper.exception and the method returns false, or 0 for the two
 * numeric getters. Query results stay in DataHelper, where callers read them with Next and
 * FieldValue, as GetTotalPayments and GetSupplierOldBalance do themselves.
 */
namespace Pritelor.Suite.Core.Operations
{
    using System;
    using Pritelor.Next;
    using Pritelor.Next.Collections;
    using Pritelor.Suite.Core.Documents;
    
    public class PurchasePaymentOperation : BaseEntity
    {
        #region declarations
        /// <summary>
        /// Exposed read-only through paymentID and LocalCode; with no setters, only code inside
        /// this class could change them from 0 and the empty string.
        /// </summary>
        private int paymentId = 0;
        private string localCode = "";

        public int paymentID
        {
            get { return paymentId; }
        }
        public string LocalCode
        {
            get { return localCode; }
        }
        #endregion

        public PurchasePaymentOperation()
        {

        }

        public bool SelectLoadPurchasePaymentLine(Hashtable parameters)
        {
            // Every method keeps this order: LoadSqlTemplate first, outside the try so its own
            // exceptions reach the caller, then the named command inside the try.
            LoadSqlTemplate();
            try
            {

                // selectLoadPurchasePaymentLine and selectLoadPurchasePaymentLines are separate
                // commands; which rows each returns is decided by the command, not here.
                return DataHelper.ExecuteCommand("selectLoadPurchasePaymentLine", parameters);

            }
            catch (Exception exception)
            {
                
                // Storing the exception lets a caller tell a failed command from an empty result
                // after the false return.
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool SelectLoadPurchasePaymentLines(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("selectLoadPurchasePaymentLines", parameters);

            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// The detail search and the plain search run different commands on the same kind of
        /// parameter table; both leave their rows in DataHelper.
        /// </summary>
        public bool SearchPurchasePaymentsDetail(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchPurchasePaymentsDetail", parameters);
            }
            catch (Exception exception)
            {
               
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchPurchasePayments(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchPurchasePayments", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// Success is judged by whether Next finds a row, not by ExecuteCommand's return, and only
        /// the total column of the first row is read. Example: a row holding 1250.5 returns
        /// 1250.5f, no row returns 0, and an empty total makes Convert.ToSingle throw, which is
        /// stored and also returns 0.
        /// </summary>
        public float GetTotalPayments(Hashtable parameters)
        {

            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("getTotalPayments", parameters);
                if (DataHelper.Next())
                    return Convert.ToSingle(DataHelper.FieldValue("total").ToString());
                else
                    return 0;
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return 0;
            }
        }

        public bool SearchPaymentReport(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchPaymentReport", parameters);
            }
            catch (Exception exception)
            {
               
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchCreditBalances(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchCreditBalances", parameters);
            }
            catch (Exception exception)
            {
               
                DataHelper.exception = exception;
                return false;
            }

        }

        public bool SearchCreditBalancesTotals(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchCreditBalancesTotals", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// Returns only the bool; unlike GetTotalPayments it reads no total, so the caller reads
        /// the rows from DataHelper.
        /// </summary>
        public bool TotalPaymentsTemplate(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("totalPaymentsTemplate", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchPurchasePaymentDocs(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchPurchasePaymentDocs", parameters);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// Returns only the command's bool, unlike GetSupplierOldBalance, which reads the value
        /// itself; the balance has to be read from DataHelper afterwards.
        /// </summary>
        public bool GetSupplierBalance(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("getSupplierBalance", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }

        }

        /// <summary>
        /// The command runs with an empty Hashtable, since this method takes no input.
        /// </summary>
        public bool SearchSupplierBalanceTotals()
        {
            LoadSqlTemplate();
            Hashtable parameters = new Hashtable();
            try
            {

                return DataHelper.ExecuteCommand("searchSupplierBalanceTotals", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchReceivableAccounts(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchReceivableAccounts", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }

        }

        public bool SearchTotalReceivableAccounts(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchTotalReceivableAccounts", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }

        }

        public bool SearchSupplierOldBalances(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchSupplierOldBalances", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchSupplierOldBalancesCondensed(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchSupplierOldBalancesCondensed", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchSupplierOldBalancesTotals()
        {
            // Like SearchSupplierBalanceTotals, this runs with an empty Hashtable; building it
            // before LoadSqlTemplate has no effect on the order that matters.
            Hashtable parameters = new Hashtable();
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchSupplierOldBalancesTotals", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// Unlike GetTotalPayments this returns decimal, read from supplier_old_balance in the
        /// first row; Convert.ToDecimal keeps a value such as 1234.56 exact, where a float would
        /// round it. No row, or any exception, gives 0.
        /// </summary>
        public decimal GetSupplierOldBalance(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("getSupplierOldBalance", parameters);
                if (DataHelper.Next())
                {
                    return Convert.ToDecimal(DataHelper.FieldValue("supplier_old_balance").ToString());
                }
                return 0;
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return 0;
            }
        }

        public bool SearchPurchasePaymentInvoices(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchPurchasePaymentInvoices", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool GetSupplierPromises(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("getSupplierPromises", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }

        }

        public bool InsertBalancePurchasePayment(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("insertBalancePurchasePayment", parameters);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// Insert, update and delete of payment lines are three independent commands; each returns
        /// its own result and none calls another.
        /// </summary>
        public bool InsertPaymentLine(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("insertPaymentLine", parameters);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdatePaymentLine(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("updatePaymentLine", parameters);
            }
            catch (Exception exception)
            {
                
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// Deletion goes through the named deletePaymentLine command, unlike NoteLine.Erase, which
        /// issues literal SQL.
        /// </summary>
        public bool DeletePaymentLine(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("deletePaymentLine", parameters);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// The balance and paid-status updates below are separate calls; when a caller runs
        /// several, the order and the handling of a failure partway through are left to that
        /// caller.
        /// </summary>
        public bool UpdateNotesBalance(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("updateNotesBalance", parameters);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdateInvoicesBalance(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("updateInvoicesBalance", parameters);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        /// <summary>
        /// UpdatePaidNotes, UpdatePaidInvoices and UpdatePaidNoteInvoices each run exactly one
        /// command and report only that command's result.
        /// </summary>
        public bool UpdatePaidNotes(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("updatePaidNotes", parameters);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdatePaidInvoices(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("updatePaidInvoices", parameters);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }

        public bool UpdatePaidNoteInvoices(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("updatePaidNoteInvoices", parameters);
            }
            catch (Exception exception)
            {
                DataHelper.exception = exception;
                return false;
            }
        }
    }

   
}
