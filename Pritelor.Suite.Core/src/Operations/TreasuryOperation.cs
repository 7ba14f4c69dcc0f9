using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Pritelor.Api.Utilities;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// Operaciones de datos de Tesorería.
    /// </summary>
    public class TreasuryOperation: BaseEntity
    {
        /// <summary>
        /// Shared by InsertOutcome, UpdateOutcome, InsertIncome and UpdateIncome, and cleared at
        /// the start of each. Two calls on the same instance at once would overwrite each other's
        /// values.
        /// </summary>
        private Hashtable parameters = new Hashtable();

        public SqlHelper SqlHelper = new SqlHelper();

        #region General

        /// <summary>
        /// Constructor.
        /// </summary>
        public TreasuryOperation()
        {
        }

        /// <summary>
        /// Busca las tasas de cambio.
        /// </summary>
        public bool GetExchangeRate( Hashtable parameters )
        {
            // The query templates must be loaded before DataHelper can resolve a command name such
            // as "getExchangeRate". The same applies to every method in this class.
            LoadSqlTemplate();

            try
            {
                // A false result can mean the command failed or that it threw. The caller cannot
                // tell these cases apart.
                return DataHelper.ExecuteCommand("getExchangeRate", parameters);
            }
            catch (Exception ) { return false; }
        }
        
        public bool SearchBalances(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchBalances", parameters);
            }
            catch (Exception ) { return false; }
        }
        
        public bool SearchAccumulatedBalances( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchAccumulatedBalances", parameters);
            }
            catch (Exception ) { return false; }
        }
        
        /// <summary>
        /// Busca la suma total de remesas de un cliente o proveedor para un proyecto, cuenta bancaria y divisa.
        /// </summary>
        /// <returns>Devuelve <code>true</code>si la suma de las remesas se retorna correctamente. En
        /// caso contrario devuelve <code>false</code>.</returns>
        public bool SearchTotalNotes( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchTotalNotes", parameters);
            }
            catch (Exception ) { return false; }
        }
        
        /// <summary>
        /// Busca la suma total de facturas de venta de un cliente para un proyecto, cuenta bancaria y divisa.
        /// </summary>
        /// <returns>Devuelve <code>true</code>si la suma de las faturas se retorna correctamente. En
        /// caso contrario devuelve <code>false</code>.</returns>
        public bool SearchTotalSaleInvoices( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchTotalSaleInvoices", parameters);
            }
            catch (Exception ) { return false; }
        }

        /// <summary>
        /// Busca los saldos disponibles para un cliente o proveedor en un proyecto, cuenta bancaria y divisa.
        /// </summary>
        /// <returns>Devuelve <code>true</code>si la suma de los pagos retornen correctamente. En
        /// caso contrario devuelve <code>false</code>.</returns>
        public bool SearchAvailableBalances( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchAvailableBalances", parameters);
            }
            catch (Exception ) { return false; }
        }
        
        #endregion
        
        #region Outcomes
        
        /// <summary>
        /// Obtiene un conjunto de cobros o pagos.
        /// </summary>
        public bool SearchOutcomes( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchOutcomes", parameters);
            }
            catch (Exception ) { return false; }
        }

        /// <summary>
        /// Busca un cobro o pago por su identificador.
        /// </summary>
        public bool SearchSingleOutcome( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchSingleOutcome", parameters);
            }
            catch (Exception ) { return false; }
        }
 
        /// <summary>
        /// Inserta un cobro o pago.
        /// </summary>
        public bool InsertOutcome( TreasuryOutcome outcome, int posID, string userID )
        {
            // Whole minutes elapsed since 2000, as reported by Basic.SecondsFrom. For example, 600
            // seconds gives 10. The int conversion fails once the count no longer fits in an int,
            // and that exception escapes because it happens outside the try block.
            int encodedTime = Convert.ToInt32((Basic.SecondsFrom(2000) / 60).ToString());
            // The ID comes from the sequence before the transaction starts, so the rollback below
            // does not undo it.
            int nextID = SqlHelper.NextValue("sq_treasury_outcomes");
            // The local code is built as "posID-minutes-id". For example, POS 3, minute 12345 and
            // ID 87 give "3-12345-87".
            string strLocalCode = string.Format("{0}-{1}-{2}", posID, encodedTime, nextID);

            // The ID is written back to the caller's object before any insert runs. It keeps this
            // value even when the method later returns false.
            outcome.ID = nextID;

            parameters.Clear();
            parameters.Add("@treasury_outcomes_id@", nextID, "False");
            parameters.Add("@local_code@", strLocalCode, "True");
            parameters.Add("@created_by@", userID, "False");
            parameters.Add("@company_id@", outcome.CompanyID, "False");
            parameters.Add("@outcome_date@", outcome.OutcomeDate.ToString("yyyy-MM-dd"), "True");
            parameters.Add("@bank_account_id@", outcome.BankAccountID, "False");
            parameters.Add("@project_id@", outcome.ProjectID, "False");
            parameters.Add("@treasury_outcome_type_id@", outcome.TypeID, "False");
            parameters.Add("@check_code@", outcome.CheckCode, "True");
            parameters.Add("@reference@", outcome.Reference, "True");
            parameters.Add("@amount@", outcome.Amount, "True");
            parameters.Add("@currency_id@", outcome.CurrencyID, "False");
            parameters.Add("@treasury_outcome_concept_id@", outcome.ConceptID, "False");
            parameters.Add("@treasury_outcome_status_id@", outcome.StatusID, "False");
            parameters.Add("@comments@", outcome.Comments, "True");
            parameters.Add("@bpartner_id@", outcome.BeneficiaryID, "False");
            parameters.Add("@updated_by@", userID, "False");
            parameters.Add("@description@", outcome.Description, "True");
            parameters.Add("@code@", outcome.Code, "True");
            parameters.Add("@payment_type_id@", outcome.PaymentTypeID, "False");
            parameters.Add("@has_accountant_policy@", outcome.HasAccountantPolicy ? "1" : "0", "True");
            parameters.Add("@is_conciliated@", outcome.IsConciliated ? "1" : "0", "True");

            parameters.Add("@is_delivered@", outcome.IsDelivered ? "1" : "0", "True");
            parameters.Add("@delivered_to@", outcome.DeliveredTo, "True");

            // DateTime.MinValue means no delivery date. In that case the key is left out entirely,
            // so the template must cope without @delivered_date@.
            if (outcome.DeliveredDate != DateTime.MinValue)
                parameters.Add("@delivered_date@", outcome.DeliveredDate.ToString("yyyy-MM-dd"), "True");
            
            LoadSqlTemplate();

            try
            {
                // The payment row and its invoice links are written in one transaction, so a
                // failed link insert also rolls back the payment.
                DataHelper.Begin();
                
                // A false result is turned into an exception so that it reaches the single
                // rollback path in the catch block.
                if (!DataHelper.ExecuteCommand("insertOutcome", parameters))
                    throw new Exception();

                // The link insert only needs the outcome ID and the invoice code. The payment
                // fields are cleared so that only those two keys remain.
                parameters.Clear();
                parameters.Add("@treasury_outcomes_id@", nextID, "False");

                // If AffectedDocs is empty, the payment is stored with no linked invoices.
                for (int i = 0; i < outcome.AffectedDocs.Count; i++)
                {
                    // The invoice code key is removed before it is added again, so that each pass
                    // replaces the previous invoice code instead of adding a duplicate key.
                    parameters.Remove("@invoice_code@");
                    parameters.Add("@invoice_code@", outcome.AffectedDocs[ i ].ToString(), "True");

                    if (!DataHelper.ExecuteCommand("insertOutcomesInvoices", parameters))
                        throw new Exception();
                }

                DataHelper.Commit();

                return true;
            }
            catch ( Exception )
            {
                DataHelper.Rollback();

                return false;
            }
        }

        /// <summary>
        /// Actualiza un cobro o pago que se encuentra cargando en memoria.
        /// </summary>
        /// <returns>Devuelve <code>true</code> si el cobro o pago se ha actualizado
        /// de forma correcta. En caso contrario devuelve <code>false</code>.</returns>
        public bool UpdateOutcome( Hashtable treasuryParams )
        {
            // This overload runs the update command with the caller's parameters. It uses no
            // transaction and does not touch the linked invoices.
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("updateOutcome", treasuryParams);
            }
            catch ( Exception ) { return false; }
        }

        /// <summary>
        /// Actualiza un cobro o pago que se encuentra cargando en memoria.
        /// </summary>
        /// <returns>Devuelve <code>true</code> si el cobro o pago se ha actualizado
        /// de forma correcta. En caso contrario devuelve <code>false</code>.</returns>
        public bool UpdateOutcome( TreasuryOutcome outcome, string userID )
        {
            // Unlike the insert, this overload has no @local_code@, so the local code stored at
            // creation is not resent.
            parameters.Clear();
            parameters.Add("@treasury_outcomes_id@", outcome.ID, "False");
            parameters.Add("@created_by@", userID, "False");
            parameters.Add("@company_id@", outcome.CompanyID, "False");
            parameters.Add("@outcome_date@", outcome.OutcomeDate.ToString("yyyy-MM-dd"), "True");
            parameters.Add("@bank_account_id@", outcome.BankAccountID, "False");
            parameters.Add("@project_id@", outcome.ProjectID, "False");
            parameters.Add("@treasury_outcome_type_id@", outcome.TypeID, "False");
            parameters.Add("@check_code@", outcome.CheckCode, "True");
            parameters.Add("@reference@", outcome.Reference, "True");
            parameters.Add("@amount@", outcome.Amount, "True");
            parameters.Add("@currency_id@", outcome.CurrencyID, "False");
            parameters.Add("@treasury_outcome_concept_id@", outcome.ConceptID, "False");
            parameters.Add("@treasury_outcome_status_id@", outcome.StatusID, "False");
            parameters.Add("@comments@", outcome.Comments, "True");
            parameters.Add("@bpartner_id@", outcome.BeneficiaryID, "False");
            parameters.Add("@updated_by@", userID, "False");
            parameters.Add("@description@", outcome.Description, "True");
            parameters.Add("@code@", outcome.Code, "True");
            parameters.Add("@payment_type_id@", outcome.PaymentTypeID, "False");
            parameters.Add("@has_accountant_policy@", outcome.HasAccountantPolicy ? "1" : "0", "True");
            parameters.Add("@is_conciliated@", outcome.IsConciliated ? "1" : "0", "True");

            parameters.Add("@is_delivered@", outcome.IsDelivered ? "1" : "0", "True");
            parameters.Add("@delivered_to@", outcome.DeliveredTo, "True");

            // A MinValue delivery date leaves the key out, just as in InsertOutcome.
            if (outcome.DeliveredDate != DateTime.MinValue)
                parameters.Add("@delivered_date@", outcome.DeliveredDate.ToString("yyyy-MM-dd"), "True");

            LoadSqlTemplate();

            try
            {
                DataHelper.Begin();

                if (!DataHelper.ExecuteCommand("updateOutcome", parameters))
                    throw new Exception();

                parameters.Clear();
                parameters.Add("@treasury_outcomes_id@", outcome.ID, "False");

                // All existing invoice links are deleted and then rebuilt from AffectedDocs. If
                // AffectedDocs is empty, the payment ends up with no links.
                if (!DataHelper.ExecuteCommand("deleteOutcomesInvoices", parameters))
                    throw new Exception();

                // The delete and these inserts share one transaction. A failure part way through
                // restores the previous links.
                for (int i = 0; i < outcome.AffectedDocs.Count; i++)
                {
                    parameters.Remove("@invoice_code@");
                    parameters.Add("@invoice_code@", outcome.AffectedDocs[ i ].ToString(), "True");

                    if (!DataHelper.ExecuteCommand("insertOutcomesInvoices", parameters))
                        throw new Exception();
                }

                DataHelper.Commit();

                return true;
            }
            catch ( Exception )
            {
                DataHelper.Rollback();

                return false;
            }
        }

        #endregion

        #region Incomes

        /// <summary>
        /// Obtiene un conjunto de cobros o pagos.
        /// </summary>
        public bool SearchIncomes( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchIncomes", parameters);
            }
            catch (Exception ) { return false; }
        }
        
        /// <summary>
        /// Busca un ingreso por su identificador.
        /// </summary>
        public bool SearchSingleIncome( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchSingleIncome", parameters);
            }
            catch (Exception ) { return false; }
        }
         
        /// <summary>
        /// Inserta un ingreso.
        /// </summary>
        public bool InsertIncome( TreasuryIncome income, int posID, string userID )
        {
            // Income codes use the same "posID-minutes-id" form as payments. For example, POS 2,
            // minute 500 and ID 9 give "2-500-9".
            int encodedTime = Convert.ToInt32((Basic.SecondsFrom(2000) / 60).ToString());
            int nextID = SqlHelper.NextValue("sq_treasury_incomes");
            string strLocalCode = string.Format("{0}-{1}-{2}", posID, encodedTime, nextID);

            // The ID is assigned before the transaction, so it stays on the object even if the
            // insert is rolled back.
            income.ID = nextID;

            parameters.Clear();
            parameters.Add("@treasury_incomes_id@", nextID, "False");
            parameters.Add("@local_code@", strLocalCode, "True");
            parameters.Add("@created_by@", userID, "False");
            parameters.Add("@company_id@", income.CompanyID, "False");
            parameters.Add("@income_date@", income.IncomeDate.ToString("yyyy-MM-dd"), "True");
            parameters.Add("@bank_account_id@", income.BankAccountID, "False");
            parameters.Add("@reference@", income.Reference, "True");
            parameters.Add("@amount@", income.Amount, "True");
            parameters.Add("@currency_id@", income.CurrencyID, "False");
            parameters.Add("@treasury_income_concept_id@", income.ConceptID, "False");
            parameters.Add("@treasury_income_status_id@", income.StatusID, "False");
            parameters.Add("@comments@", income.Comments, "True");
            parameters.Add("@bpartner_id@", income.BeneficiaryID, "False");
            parameters.Add("@updated_by@", userID, "False");
            parameters.Add("@description@", income.Description, "True");
            parameters.Add("@code@", income.Code, "True");
            parameters.Add("@payment_type_id@", income.PaymentTypeID, "False");
            parameters.Add("@has_accountant_policy@", income.HasAccountantPolicy ? "1" : "0", "True");
            // Incomes carry no type, check or delivery fields, so unlike the outcome insert there
            // is no optional date handling.
            parameters.Add("@is_conciliated@", income.IsConciliated ? "1" : "0", "True");

            LoadSqlTemplate();

            try
            {
                // The income row and its invoice links are committed together or not at all.
                DataHelper.Begin();
                
                if ( !DataHelper.ExecuteCommand("insertIncome", parameters) )
                    throw new Exception();

                parameters.Clear();
                parameters.Add("@treasury_incomes_id@", nextID, "False");

                for (int i = 0; i < income.AffectedDocs.Count; i++)
                {
                    // The invoice code key is replaced on each pass, so that the links command
                    // sees only the current invoice.
                    parameters.Remove("@invoice_code@");
                    parameters.Add("@invoice_code@", income.AffectedDocs[ i ].ToString(), "True");

                    if (!DataHelper.ExecuteCommand("insertIncomesInvoices", parameters))
                        throw new Exception();
                }

                DataHelper.Commit();

                return true;
            }
            catch ( Exception )
            {
                DataHelper.Rollback();

                return false;
            }
        }

        /// <summary>
        /// Actualiza un ingreso que se encuentra cargando en memoria.
        /// </summary>
        /// <returns>Devuelve <code>true</code> si el ingreso se ha actualizado
        /// de forma correcta. En caso contrario devuelve <code>false</code>.</returns>
        public bool UpdateIncome( Hashtable treasuryParams )
        {
            // This overload runs the update without a transaction and leaves the linked invoices
            // unchanged.
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("updateIncome", treasuryParams);
            }
            catch ( Exception ) { return false; }
        }

        /// <summary>
        /// Actualiza un ingreso que se encuentra cargando en memoria.
        /// </summary>
        /// <returns>Devuelve <code>true</code> si el ingreso se ha actualizado
        /// de forma correcta. En caso contrario devuelve <code>false</code>.</returns>
        public bool UpdateIncome( TreasuryIncome income, string userID )
        {
            parameters.Clear();
            parameters.Add("@treasury_incomes_id@", income.ID, "False");
            parameters.Add("@created_by@", userID, "False");
            parameters.Add("@company_id@", income.CompanyID, "False");
            parameters.Add("@income_date@", income.IncomeDate.ToString("yyyy-MM-dd"), "True");
            parameters.Add("@bank_account_id@", income.BankAccountID, "False");
            parameters.Add("@reference@", income.Reference, "True");
            parameters.Add("@amount@", income.Amount, "True");
            parameters.Add("@currency_id@", income.CurrencyID, "False");
            parameters.Add("@treasury_income_concept_id@", income.ConceptID, "False");
            parameters.Add("@treasury_income_status_id@", income.StatusID, "False");
            parameters.Add("@comments@", income.Comments, "True");
            parameters.Add("@bpartner_id@", income.BeneficiaryID, "False");
            parameters.Add("@updated_by@", userID, "False");
            parameters.Add("@description@", income.Description, "True");
            parameters.Add("@code@", income.Code, "True");
            parameters.Add("@payment_type_id@", income.PaymentTypeID, "False");
            parameters.Add("@has_accountant_policy@", income.HasAccountantPolicy ? "1" : "0", "True");
            parameters.Add("@is_conciliated@", income.IsConciliated ? "1" : "0", "True");

            LoadSqlTemplate();

            try
            {
                DataHelper.Begin();
                
                if (!DataHelper.ExecuteCommand("updateIncome", parameters))
                    throw new Exception();

                parameters.Clear();
                parameters.Add("@treasury_incomes_id@", income.ID, "False");

                // The existing links are removed before they are rebuilt. With an empty
                // AffectedDocs, the income is left with no linked invoices.
                if (!DataHelper.ExecuteCommand("deleteIncomesInvoices", parameters))
                    throw new Exception();

                for (int i = 0; i < income.AffectedDocs.Count; i++)
                {
                    parameters.Remove("@invoice_code@");
                    parameters.Add("@invoice_code@", income.AffectedDocs[ i ].ToString(), "True");

                    if (!DataHelper.ExecuteCommand("insertIncomesInvoices", parameters))
                        throw new Exception();
                }

                DataHelper.Commit();

                return true;
            }
            catch ( Exception )
            {
                // Any failure, including one from the delete step, undoes the income update as
                // well.
                DataHelper.Rollback();

                return false;
            }
        }

        #endregion

        #region Banks

        public bool SearchERPBankMovs( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchERPBankMovs", parameters);
            }
            catch (Exception ) { return false; }
        }
        
        public bool SearchBankConciliations( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchBankConciliations", parameters);
            }
            catch ( Exception ) { return false; }
        }
        
        /// <summary>
        /// Busca los detalles de una conciliación bancaria.
        /// </summary>
        /// <param name="parameters">Conjunto de parámetros.</param>
        /// <returns>Devuelve <code>true</code> si la sentencia <code>sql</code> se ejecuta correctamente.
        /// En caso contrario devuelve <code>false</code>.</returns>
        public bool SearchBankConciliatedLines( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchBankConciliatedLines", parameters);
            }
            catch ( Exception ) { return false; }
        }

        /// <summary>
        /// Busca los detalles de movimientos sin conciliar de un extracto bancario.
        /// </summary>
        /// <param name="parameters">Conjunto de parámetros.</param>
        /// <returns>Devuelve <code>true</code>si la sentencia <code>sql</code> se ejecuta correctamente.
        /// En caso contrario devuelve <code>false</code>.</returns>
        public bool SearchNotConciliatedLines( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("searchNotConciliatedLines", parameters);
            }
            catch ( Exception )
            {
                return false;
            }
        }

        /// <summary>
        /// Inserta una conciliación bancaria.
        /// </summary>
        /// <param name="parameters">Conjunto de parámetros.</param>
        /// <returns>Devuelve <code>true</code>si la sentencia <code>sql</code> se ejecuta correctamente.
        /// En caso contrario devuelve <code>false</code>.</returns>
        public bool InsertBankConciliation( Hashtable parameters )
        {
            // This is a single command with no transaction. Callers that also insert lines must
            // handle a partial failure themselves.
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("insertBankConciliation", parameters);
            }
            catch ( Exception ) { return false; }
        }

        /// <summary>
        /// Inserta los movs de los apuntes ya conciliados de un extracto bancario.
        /// </summary>
        /// <returns>Devuelve <code>true</code>si la sentencia <code>sql</code> se ejecuta correctamente.
        /// En caso contrario devuelve <code>false</code>.</returns>
        public bool InsertConciliatedLines( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                // Each call is its own command, so a group of lines written through several calls
                // is not atomic.
                return DataHelper.ExecuteCommand("insertConciliatedLines", parameters);
            }
            catch ( Exception ) { return false; }
        }

        /// <summary>
        /// Inserta los movs de de movimientos aplicados o no conciliados de un extracto bancario.
        /// </summary>
        /// <returns>Devuelve <code>true</code>si la sentencia <code>sql</code> se ejecuta correctamente.
        /// En caso contrario devuelve <code>false</code>.</returns>
        public bool InsertNotConciliatedLines( Hashtable parameters )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("insertNotConciliatedLines", parameters);
            }
            catch ( Exception ) { return false; }
        }
    
        #endregion

    }	//	TreasuryOperation
}
