/*
 * Groups commands for quotations: searching quotations, their lines and quotation processes,
 * inserting them, and updating a process. Every method calls LoadSqlTemplate, then
 * DataHelper.ExecuteCommand with a command name and the caller's Hashtable, and returns its bool.
 * Exceptions from the command are kept in DataHelper.exception and turned into false; those from
 * LoadSqlTemplate are not caught. No method reads or checks the Hashtable keys, so the parameters
 * needed are whatever each command expects.
 */
using System;
using System.Collections;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations {
    public class QuotationOperation : BaseEntity {
        public QuotationOperation() {
        }
        #region Quotation

        /// <summary>
        /// Runs selectProcQuotationInfo, a separate command from the selectQuotationProcess that
        /// SearchQuoteProcess uses below.
        /// </summary>
        public bool SearchProcQuotationInfo(Pritelor.Next.Collections.Hashtable quotes) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("selectProcQuotationInfo", quotes);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Header and line searches are separate commands, selectQuotations and
        /// selectQuotationsLines, each with its own call.
        /// </summary>
        public bool SearchQuotations(Pritelor.Next.Collections.Hashtable quotations) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("selectQuotations", quotations);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool SearchQuotationsLines(Pritelor.Next.Collections.Hashtable quotations) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("selectQuotationsLines", quotations);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool SearchQuoteProcess(Pritelor.Next.Collections.Hashtable quotes) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("selectQuotationProcess", quotes);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Passes the command name insetQuotationProcess exactly as written. InsertQuotation and
        /// InsertQuotationLines run their own commands, so a quotation with lines takes separate
        /// calls.
        /// </summary>
        public bool InsertQuotationProcess(Pritelor.Next.Collections.Hashtable quotes) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("insetQuotationProcess", quotes);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool InsertQuotation(Pritelor.Next.Collections.Hashtable quotes) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("insertQuotations", quotes);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool InsertQuotationLines(Pritelor.Next.Collections.Hashtable quotes) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("insertQuotationLines", quotes);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Runs the selectAllReqProdFromBrands command with the supprod table.
        /// </summary>
        public bool SearhSupplierProductOfBrands(Pritelor.Next.Collections.Hashtable supprod) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("selectAllReqProdFromBrands", supprod);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Runs selectAllQuotesDetailsFromProcess with the quotes table as its parameters.
        /// </summary>
        public bool SearchAllQuotesDetailsFromProcess(Pritelor.Next.Collections.Hashtable quotes) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("selectAllQuotesDetailsFromProcess", quotes);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Sends the command name upateQuotesProcess as written; which rows change depends on that
        /// command.
        /// </summary>
        public bool UpdateQuoteProcess(Pritelor.Next.Collections.Hashtable quotes) {
            LoadSqlTemplate();
            try {
                return DataHelper.ExecuteCommand("upateQuotesProcess", quotes);
            } catch (Exception ex) {
                DataHelper.exception = ex;
                return false;
            }
        }

        #endregion
    }
}
