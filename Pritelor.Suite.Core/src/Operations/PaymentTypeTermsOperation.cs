/*
 * Runs the insert, update and search payment-terms commands through DataHelper after
 * LoadSqlTemplate, which sits outside each try, so its exceptions reach the caller.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class PaymentTypeTermsOperation: BaseEntity
    {
        public PaymentTypeTermsOperation() { }

        public bool InsertPaymentTypeTerms(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertPaymentTypeTerms", parameters);
            }
            catch (Exception exc)
            {
                // The exception is stored on DataHelper.exception before false is returned, so a
                // caller can look there for the cause of a false result.
                DataHelper.exception = exc;
                return false;
            }
        }

        public bool UpdatePaymentTypeTerms(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updatePaymentTypeTerms", parameters);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }

        /// <summary>
        /// The search returns only a bool; the caller's parameters go to the command unchanged.
        /// </summary>
        public bool SearchPaymentTypeTerms(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchPaymentTypeTerms", parameters);
            }
            catch (Exception exc)
            {
                DataHelper.exception = exc;
                return false;
            }
        }
    }
}
