 /*
  * Wraps the sale-payment, customer-balance and receivable-account queries and updates, each run
  * as a named SQL command through the inherited DataHelper. Almost every method calls
  * LoadSqlTemplate, passes a Hashtable to ExecuteCommand under a fixed command name and returns
  * that call's bool. An exception from the command is stored in DataHelper.exception and returned
  * as false; one thrown by LoadSqlTemplate escapes, because that call sits outside every try.
  * ExecuteCommand leaves its result rows on the DataHelper, where GetTotalPayments and
  * GetCustomerOldBalance read them with Next and FieldValue.
  */
 using System;
 using Pritelor.Next.Collections;
 using Pritelor.Api.Database;

 namespace Pritelor.Suite.Core.Operations
 {
     public class SalePaymentOperation : BaseEntity
     {
         /// <summary>
         /// Does no setup of its own, so DataHelper, inherited from BaseEntity, must be ready
         /// before any command method runs.
         /// </summary>
         public SalePaymentOperation()
         {
         }
         #region Properties
         private int paymentId = 0;
         private string localCode = "";
         public int paymentID { get { return paymentId; } }
         public string LocalCode { get { return localCode; } }
         #endregion
         #region Methods
         #region Payment

         /// <summary>
         /// Runs selectLoadSalePaymentLine with the caller's parameters, unchanged. Callers tell a
         /// thrown failure from a plain false result only by checking DataHelper.exception.
         /// </summary>
         public bool SelectLoadSalePaymentLine(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {  
                 return DataHelper.ExecuteCommand("selectLoadSalePaymentLine", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Plural counterpart of SelectLoadSalePaymentLine. The caller reads the returned rows
         /// from DataHelper afterwards.
         /// </summary>
         public bool SelectLoadSalePaymentLines(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {  
                 return DataHelper.ExecuteCommand("selectLoadSalePaymentLines", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Detail-level search. It returns before any row is read, so the caller must step through
         /// the results itself.
         /// </summary>
         public bool SearchSalePaymentsDetail(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchSalePaymentsDetail", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Summary search over sale payments. Apart from the command name it works the same as
         /// SearchSalePaymentsDetail.
         /// </summary>
         public bool SearchSalePayments(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchSalePayments", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Runs searchSalePaymentTotal and returns only whether it succeeded. Unlike
         /// GetTotalPayments, it does not read the total.
         /// </summary>
         public bool SearchSalePaymentTotal(Hashtable parameters)
         {
             LoadSqlTemplate();
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchSalePaymentTotal", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Ignores ExecuteCommand's bool and parses the first row's total through its string form,
         /// using the current culture. A total of 1250.50 returns 1250.50m. A missing row and any
         /// exception both yield 0, so only DataHelper.exception shows which case occurred.
         /// </summary>
         public decimal GetTotalPayments(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 DataHelper.ExecuteCommand("getTotalPayments", parameters);

                 // Only the first row is read; any further rows are ignored.
                 if (DataHelper.Next())
                     return Convert.ToDecimal(DataHelper.FieldValue("total").ToString());
                 else
                     return 0;
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return 0;
             }
         }

         /// <summary>
         /// Report-oriented search. Its result is read from DataHelper like the other searches.
         /// </summary>
         public bool SearchPaymentReport(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchPaymentReport", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Runs searchCreditBalances. SearchCreditBalancesTotals below runs the companion totals
         /// command with its own parameters.
         /// </summary>
         public bool SearchCreditBalances(Hashtable parameters)
         {
             LoadSqlTemplate();
             try
             {

                 return DataHelper.ExecuteCommand("searchCreditBalances", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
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
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }



         /// <summary>
         /// Runs totalPaymentsTemplate; any rows it returns are left for the caller to read.
         /// </summary>
         public bool TotalPaymentsTemplate(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("totalPaymentsTemplate", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Counter-payment variant of TotalPaymentsTemplate.
         /// </summary>
         public bool TotalCounterPaymentsTemplate(Hashtable parameters)
         {
             LoadSqlTemplate();
             try
             {
                 
                 return DataHelper.ExecuteCommand("totalCounterPaymentsTemplate", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }


         /// <summary>
         /// Despite the Get prefix, it returns only success, unlike GetTotalPayments. The caller
         /// reads any counter-payment rows from DataHelper.
         /// </summary>
         public bool GetTotalCounterPayments(Hashtable parameters)
         {
             LoadSqlTemplate();
             try
             {
                 
                 return DataHelper.ExecuteCommand("getTotalCounterPayments", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// SearchSalePaymentDocs, SearchSalePaymentDocsTemporal and SearchSalePaymentDocsTotals
         /// differ only in the command they name, so each needs parameters suited to its own
         /// command.
         /// </summary>
         public bool SearchSalePaymentDocs(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchSalePaymentDocs", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         public bool SearchSalePaymentDocsTemporal(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchSalePaymentDocsTemporal", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         public bool SearchSalePaymentDocsTotals(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchSalePaymentDocsTotals", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Returns success only; the balance itself stays on DataHelper for the caller to read.
         /// </summary>
         public bool GetCustomerBalance(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("getCustomerBalance", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Takes no input and sends an empty Hashtable, so searchCustomerBalanceTotals runs with
         /// no caller-supplied values.
         /// </summary>
         public bool SearchCustomerBalanceTotals()
         {
             LoadSqlTemplate(); 
             Hashtable parameters = new Hashtable();
             
             try
             {
                 return DataHelper.ExecuteCommand("searchCustomerBalanceTotals", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// SearchReceivableAccounts and SearchTotalReceivableAccounts are a detail and totals pair
         /// run as two separate commands.
         /// </summary>
         public bool SearchReceivableAccounts(Hashtable parameters)
         {
             LoadSqlTemplate();
             try
             {
                 return DataHelper.ExecuteCommand("searchReceivableAccounts", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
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
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         public bool SearchSaleInvoicePayments(Hashtable parameters)
         {
             LoadSqlTemplate();
             try
             {
                 return DataHelper.ExecuteCommand("searchSaleInvoicePayments", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// The four old-balance searches below differ by command name only. The AtDate and
         /// Condensed variants need whatever extra keys their commands expect in parameters.
         /// </summary>
         public bool SearchCustomerOldBalances(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchCustomerOldBalances", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         public bool SearchCustomerOldBalancesAtDate(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchCustomerOldBalancesAtDate", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         public bool SearchCustomerOldBalancesCondensed(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchCustomerOldBalancesCondensed", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         public bool SearchCustomerOldBalancesCondensedAtDate(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchCustomerOldBalancesCondensedAtDate", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }


         /// <summary>
         /// Runs searchCustomerOldBalancesAtDateValorized, with the same error handling as the
         /// other searches.
         /// </summary>
         public bool SearchCustomerOldBalancesAtDateValorized(Hashtable parameters)
         {
             LoadSqlTemplate();
             try
             {

                 return DataHelper.ExecuteCommand("searchCustomerOldBalancesAtDateValorized", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Builds its empty Hashtable before LoadSqlTemplate, the reverse of
         /// SearchCustomerBalanceTotals. Both orders behave the same, since the table holds
         /// nothing.
         /// </summary>
         public bool SearchCustomerOldBalancesTotals()
         {
             Hashtable parameters = new Hashtable();
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchCustomerOldBalancesTotals", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Forecast searches: per-customer detail here, and condensed and parameterless totals in
         /// the next two methods.
         /// </summary>
         public bool SearchCustomerForecastBalance(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchCustomerForecastBalance", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         public bool SearchCustomerForecastCondensed(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchCustomerForecastCondensed", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Like the other Totals methods, it runs its command with an empty Hashtable.
         /// </summary>
         public bool SearchCustomerForecastTotals()
         {
             LoadSqlTemplate(); 
             Hashtable parameters = new Hashtable();
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchCustomerForecastTotals", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Same flow as GetTotalPayments but reads the customer_old_balance column. A missing row
         /// and a caught failure both give 0.
         /// </summary>
         public decimal GetCustomerOldBalance(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 DataHelper.ExecuteCommand("getCustomerOldBalance", parameters);
                 if (DataHelper.Next())
                 {
                     return Convert.ToDecimal(DataHelper.FieldValue("customer_old_balance").ToString());
                 }
                 else
                 {
                        return 0;
                 }
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return 0;
             }
         }

         /// <summary>
         /// Lists the invoices tied to sale payments. The selection depends entirely on the
         /// parameters passed in.
         /// </summary>
         public bool SearchSalePaymentInvoices(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchSalePaymentInvoices", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }



         /// <summary>
         /// Runs getCustomerPromises and returns success; any rows stay on DataHelper.
         /// </summary>
         public bool GetCustomerPromises(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("getCustomerPromises", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Write commands start here. Each runs exactly one command, and this class does not group
         /// them. If one fails after another succeeded, the earlier change is not undone here.
         /// </summary>
         public bool InsertBalanceSalePayment(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("insertBalanceSalePayment", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }



         /// <summary>
         /// Inserts a payment line. The matching balance and paid-status updates are separate
         /// methods the caller must also invoke.
         /// </summary>
         public bool InsertPaymentLine(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("insertPaymentLine", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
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
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Deletes a payment line. Nothing here recalculates balances afterwards; the update
         /// methods below do that only when called.
         /// </summary>
         public bool DeletePaymentLine(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("deletePaymentLine", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Recomputes note balances through updateNotesBalance. UpdateInvoicesBalance does the
         /// same for invoices.
         /// </summary>
         public bool UpdateNotesBalance(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("updateNotesBalance", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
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
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// UpdatePaidNotes, UpdatePaidInvoices and UpdatePaidNoteInvoices each run one status
         /// command. Their order relative to the balance updates is left to the caller.
         /// </summary>
         public bool UpdatePaidNotes(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("updatePaidNotes", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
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
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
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
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }

         /// <summary>
         /// Sale-payment report search, distinct from the searchPaymentReport command used by
         /// SearchPaymentReport.
         /// </summary>
         public bool SearchSalePaymentReport(Hashtable parameters)
         {
             LoadSqlTemplate(); 
             try
             {
                 
                 return DataHelper.ExecuteCommand("searchSalePaymentReport", parameters);
             }
             catch (Exception ex)
             {
                 this.DataHelper.exception = ex;
                 return false;
             }
         }
         #endregion
         #endregion
     }
 }
