/*
 * Wraps purchase and supplier invoice commands. Each method calls LoadSqlTemplate, runs one named
 * command through DataHelper.ExecuteCommand with the caller's Hashtable, and returns its result.
 * An exception from the command is stored in DataHelper.exception before false is returned, so a
 * caller can tell a thrown error from a plain false by checking that field.
 */
using System;
using System.Collections;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations {
    public class PurchaseInvoiceOperation : BaseEntity {
        public PurchaseInvoiceOperation() {
        }
        #region suppliers invoices
        /// <summary>
        /// LoadSqlTemplate stays outside the try, so its exceptions reach the caller and are not
        /// stored in DataHelper.exception.
        /// </summary>
        public bool SearchSupInvoices(Pritelor.Next.Collections.Hashtable supinv) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("selectSupInvoices", supinv);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool SearhPOInvoices(Pritelor.Next.Collections.Hashtable supinv) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("searchPOInvoices", supinv);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Cancelling and deleting run different commands, cancelInvoice and deleteSupInvoices; the
        /// rows each one touches are set by those commands, not here.
        /// </summary>
        public bool CancelInvoice(Pritelor.Next.Collections.Hashtable parameters) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("cancelInvoice", parameters);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool UpdatePurchaseInvoice(Next.Collections.Hashtable parameters) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("updatePurchaseInvoice", parameters);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }

        }

        public bool DeleteSupInvoice(Next.Collections.Hashtable supinv) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("deleteSupInvoices", supinv);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }


        #endregion
    }
}
