/*
 * Keeps accounting journal headers and one journal's lines in memory as DataTables, and reads and
 * writes them through named SQL commands run by DataHelper, with debit and credit amounts that
 * must balance before a new journal is inserted. DataHelper must be set before
 * InitializeAccountingJournals, which loads the active period and sets is_initialized. The caller
 * then either loads a journal with GetJournalDocumentById or fetches the empty line layout with
 * SetJournalLinesDTStructure. Lines are added and edited in dtJournalLines. InsertJournal writes a
 * new header and all its lines in one transaction, while UpdateJournal writes the header and then
 * only the added, modified and deleted lines. The parameter tables and the journalID field are
 * shared state: every command clears and refills its table, and journalID ties written lines to
 * the header last inserted, updated or loaded.
 */
using System;
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.General;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Core.Documents
{
    public class AccountingJournals:BaseEntity
    {
        // Private. Attributes.
        private int journalID, journalLineID;
        /// <summary>
        /// dtJournal holds the header rows of the last select. dtJournalLines holds the working
        /// lines, and their row states (Added, Modified, Deleted) decide what
        /// BulkUpdateJournalLines sends.
        /// </summary>
        private DataTable dtJournal, dtJournalLines;
        /// <summary>
        /// Column metadata of the last header select and the last line select, exposed through
        /// JournalCHashTable and JLinesCHashTable.
        /// </summary>
        private Hashtable journalHashTable, journalLinesHashTable;
        /// <summary>
        /// Parameter tables for the named commands. Each method clears the one it uses before
        /// filling it, so no value carries over from an earlier command.
        /// </summary>
        private Hashtable htJournals, htJournalLines;
        /// <summary>
        /// After initialization this supplies ActivePeriodID. GetPeriodFromDate sets CurrentPeriod,
        /// which becomes the period_id of inserted rows.
        /// </summary>
        private Periods periods;
        private SqlHelper sqlHelper;
        private string message, qrystm;
        /// <summary>
        /// Written to created_by and updated_by. InsertJournal rejects a value of 0 or below.
        /// </summary>
        private int bpartnerID;
        private AccountingAccounts accountingAccounts;
        private Session appSession;
        /// <summary>
        /// Set by InsertJournal or the LocalCode setter, and copied to journal_local_code on every
        /// line written by InsertJournalLines and InsertRows.
        /// </summary>
        private string localCode = "";
        /// <summary>
        /// Only Delete reads this field. InsertJournal and GetJournals take a parameter of the same
        /// name that hides it.
        /// </summary>
        private int companyId = 0;

        /// <summary>
        /// Becomes true only when InitializeAccountingJournals finds the active period. Each public
        /// method that queries the database checks it first and logs a failure while it is false.
        /// </summary>
        public bool is_initialized = false;

        /// <summary>
        /// Constructs the helpers and empty tables. The tables have no columns until a line select
        /// fills them.
        /// </summary>
        public AccountingJournals(int bpartner_id)
        {
            periods = new Periods();
            bpartnerID = bpartner_id;
            dtJournal = new DataTable();
            dtJournalLines = new DataTable();
            htJournals = new Hashtable();
            htJournalLines = new Hashtable();
            journalHashTable = new Hashtable();
            journalLinesHashTable = new Hashtable();
            accountingAccounts = new AccountingAccounts();
            sqlHelper = new SqlHelper();
        }

        /// <summary>
        /// bpartnerID starts at -1, so InsertJournal fails until BPartnerID is set to a positive
        /// value.
        /// </summary>
        public AccountingJournals()
        {
            periods = new Periods();
            bpartnerID = -1;
            dtJournal = new DataTable();
            dtJournalLines = new DataTable();
            htJournals = new Hashtable();
            htJournalLines = new Hashtable();
            journalHashTable = new Hashtable();
            journalLinesHashTable = new Hashtable();
            accountingAccounts = new AccountingAccounts();
            sqlHelper = new SqlHelper();
        }

        /// <summary>
        /// Sums credit over rows that are not Deleted. Reading a field of a deleted row throws, so
        /// the state check is needed. DBNull counts as 0. For example, credits 100, DBNull and 50
        /// plus a deleted 30 give 150.
        /// </summary>
        private double GetCreditTotal()
        {
            double credits = 0;
            foreach (DataRow row in dtJournalLines.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    credits += (row["credit"] != System.DBNull.Value) ? Convert.ToDouble(row["credit"].ToString()) : 0;
                }
            }

            return credits;
        }

        /// <summary>
        /// Same rules as GetCreditTotal for the debit column. It feeds the header totals and
        /// ValidateJournalLines.
        /// </summary>
        private double GetDebitTotal()
        {
            double debits = 0;
            foreach (DataRow row in dtJournalLines.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    debits += (row["debit"] != System.DBNull.Value) ? Convert.ToDouble(row["debit"].ToString()) : 0;
                }
            }

            return debits;
        }

        //Insertar las lineas de una póliza
        private void InsertJournalLines()
        {
            // Writes every line that is not Deleted as a new row under journalID, keeping the
            // row_number already on the row. Only InsertJournal calls it, inside its transaction.
            try
            {
                LoadSqlTemplate();
                foreach (DataRow row in dtJournalLines.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        //Codigo local
                        int hours = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 3600).ToString());
                        string code;

                        // Each line gets a fresh id from sq_journal_lines_id, which is also the
                        // last part of its local code.
                        journalLineID = sqlHelper.NextValue("sq_journal_lines_id");
                        htJournalLines.Clear();
                        htJournalLines.Add("@journal_line_id@", journalLineID, "False");
                        htJournalLines.Add("@journal_id@", journalID, "False");
                        // CurrentPeriod is the period InsertJournal picked from journal_date, so
                        // the header and its lines share it.
                        htJournalLines.Add("@period_id@", periods.CurrentPeriod, "False");
                        htJournalLines.Add("@account_id@", row["account_id"], "False");
                        htJournalLines.Add("@row_number@", row["row_number"], "False");
                        htJournalLines.Add("@mov_desc@", row["mov_desc"], "True");
                        htJournalLines.Add("@debit@", row["debit"], "False");
                        htJournalLines.Add("@credit@", row["credit"], "False");
                        htJournalLines.Add("@include_cc@", row["include_cc"], "True");
                        htJournalLines.Add("@center_id@", row["center_id"], "False");
                        htJournalLines.Add("@created_by@", bpartnerID, "False");
                        htJournalLines.Add("@updated_by@", bpartnerID, "False");

                        code = AppSession.EnvVariables["posID"].ToString() + "-" + hours + "-" + journalLineID;

                        // journal_local_code links the line to the header's local code stored in
                        // localCode.
                        htJournalLines.Add("@journal_local_code@", localCode, "True");
                        htJournalLines.Add("@local_code@", code, "True");

                        if (!DataHelper.ExecuteCommand("InsertJournalLines", htJournalLines))
                        {
                            throw new Exception("Error al intenar insertar las lineas de la Póliza.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The rethrown exception reaches InsertJournal's catch, which rolls back the
                // header insert as well.
                throw ex;
            }
        }

        /// <summary>
        /// The changes are captured as separate copies before AcceptChanges. Updates run first,
        /// then inserts, then deletes. Because &amp;&amp; short-circuits, a false result skips the
        /// remaining steps, and AcceptChanges runs only when every step succeeded.
        /// </summary>
        private bool BulkUpdateJournalLines()
        {
            // result starts true, so the first step that actually runs decides whether later steps
            // run.
            bool result = true;
            DataTable deleteRows = dtJournalLines.GetChanges(DataRowState.Deleted);
            DataTable insertRows = dtJournalLines.GetChanges(DataRowState.Added);
            DataTable updateRows = dtJournalLines.GetChanges(DataRowState.Modified);

            if (updateRows != null) result = result && UpdateRows(updateRows);
            if (insertRows != null) result = result && InsertRows(insertRows);
            if (deleteRows != null) result = result && DeleteRows(deleteRows);

            // The in-memory lines become Unchanged only when every step succeeded. After a failure
            // the caller rolls the database back and the changes stay pending for a retry.
            if (result) dtJournalLines.AcceptChanges();

            return result;
        }

        /// <summary>
        /// Sends only mov_desc, debit, credit and center_id, keyed by the row's own journal_id and
        /// journal_line_id, so account and row number are not changed. A failure is logged and
        /// returns false, which makes BulkUpdateJournalLines skip the remaining steps.
        /// </summary>
        private bool UpdateRows(DataTable updateRows)
        {
            try
            {
                LoadSqlTemplate();

                foreach (DataRow row in updateRows.Rows)
                {
                    htJournalLines.Clear();
                    htJournalLines.Add("@mov_desc@", row["mov_desc"], "True");
                    htJournalLines.Add("@debit@", row["debit"], "False");
                    htJournalLines.Add("@credit@", row["credit"], "False");
                    htJournalLines.Add("@updated_by@", bpartnerID, "False");
                    htJournalLines.Add("@journal_id@", row["journal_id"], "False");
                    htJournalLines.Add("@journal_line_id@", row["journal_line_id"], "False");
                    htJournalLines.Add("@center_id@", row["center_id"], "False");

                    if (!DataHelper.ExecuteCommand("UpdateJournalsLines", htJournalLines))
                    {
                        throw new Exception("Se genero un error al intentar actualizar las líneas de la Poliza modificadas.");
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                message = "Class: AccountingJournals.\n";
                message += "Method: UpdateRows(DataTable updateRows).\n";
                message += "Exception: " + ex.Message;
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        /// <summary>
        /// The active-period check sits outside the try, so its exception is not turned into false
        /// here. It propagates through BulkUpdateJournalLines to UpdateJournal's catch.
        /// </summary>
        private bool InsertRows(DataTable insertRows)
        {
            periods.DataHelper = DataHelper;
            if (!periods.GetActivePeriod())
            {
                throw new Exception("No existen periodos contables activos");
            }

            try
            {
                int hours;
                string code;
                int numRow = 0;

                periods.DataHelper = DataHelper;
                // New lines take the period of the current date, not of the journal date.
                periods.GetPeriodFromDate(System.DateTime.Now);
                // Numbering continues from the highest row_number stored for journalID. With a
                // stored maximum of 4, two new rows get 5 and 6, and a journal with no stored
                // lines starts at 1. Any row_number on the in-memory row is ignored.
                numRow = Convert.ToInt32(DataHelper.QueryScalar("select coalesce(max(row_number),0) as row_num from journal_lines where journal_id = " + journalID));

                LoadSqlTemplate();

                foreach (DataRow row in insertRows.Rows)
                {
                    numRow++;
                    journalLineID = sqlHelper.NextValue("sq_journal_lines_id");
                    htJournalLines.Clear();
                    htJournalLines.Add("@journal_line_id@", journalLineID, "False");
                    htJournalLines.Add("@journal_id@", journalID, "False");
                    htJournalLines.Add("@period_id@", periods.CurrentPeriod, "False");
                    htJournalLines.Add("@account_id@", row["account_id"], "False");
                    htJournalLines.Add("@row_number@", numRow.ToString(), "False");
                    htJournalLines.Add("@mov_desc@", row["mov_desc"], "True");
                    htJournalLines.Add("@debit@", row["debit"], "False");
                    htJournalLines.Add("@credit@", row["credit"], "False");
                    htJournalLines.Add("@include_cc@", row["include_cc"], "True");
                    htJournalLines.Add("@created_by@", bpartnerID, "False");
                    htJournalLines.Add("@updated_by@", bpartnerID, "False");
                    htJournalLines.Add("@center_id@", row["center_id"], "False");

                    hours = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 3600).ToString());

                    code = AppSession.EnvVariables["posID"].ToString() + "-" + hours + "-" + journalLineID;

                    // Uses localCode as it currently stands. UpdateJournal does not set it, so it
                    // comes from an earlier InsertJournal or from the LocalCode setter.
                    htJournalLines.Add("@journal_local_code@", localCode, "True");
                    htJournalLines.Add("@local_code@", code, "True");

                    if (!DataHelper.ExecuteCommand("InsertJournalLines", htJournalLines))
                    {
                        throw new Exception("Error al intenar insertar las lineas de la Póliza.");
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                message = "Class: AccountingJournals.\n";
                message += "Method: InsertRows(DataTable insertRows).\n";
                message += "Exception: " + ex.Message;
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        private bool DeleteRows(DataTable deleteRows)
        {
            try
            {
                // Rows in this copy are Deleted, so their fields cannot be read. RejectChanges
                // returns them to their original values so the ids can be read. Only the copy
                // changes, and dtJournalLines keeps them Deleted until AcceptChanges.
                deleteRows.RejectChanges();
                LoadSqlTemplate();
                foreach (DataRow row in deleteRows.Rows)
                {
                    htJournalLines.Clear();
                    htJournalLines.Add("@journal_id@", row["journal_id"], "False");
                    htJournalLines.Add("@journal_line_id@", row["journal_line_id"], "False");

                    if (!DataHelper.ExecuteCommand("DeleteJournalLines", htJournalLines))
                    {
                        throw new Exception("Se genero un error al intentar eliminar una Línea de la Póliza.");
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                message = "Class: AccountingJournals.\n";
                message += "Method: DeleteRows.\n";
                message += "Exception: " + ex.Message;
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        /// <summary>
        /// Returns 0 when there are no lines, so the first line added gets row number 1. Deleted
        /// rows and rows without a row number are skipped, as GetCreditTotal skips them.
        /// </summary>
        private int ObtainMaxRowNumber()
        {
            int maxRowNumber = 0;
            foreach (DataRow row in dtJournalLines.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row["row_number"] != System.DBNull.Value && Convert.ToInt32(row["row_number"]) > maxRowNumber) maxRowNumber = Convert.ToInt32(row["row_number"]);
            }

            return maxRowNumber;
        }

        //Metodo para obtener todas las polizas activas
        public bool GetAllJournals()
        {
            // Runs SelectJournals with no filter parameters. dtJournal and journalHashTable take
            // DataHelper's objects directly.
            try
            {
                if (is_initialized)
                {
                    LoadSqlTemplate();
                    htJournals.Clear();
                    if (DataHelper.ExecuteCommand("SelectJournals", htJournals))
                    {
                        dtJournal = DataHelper.DataTable;
                        journalHashTable = DataHelper.ColumnHashTable;
                        return true;
                    }
                    else
                    {
                        throw new Exception("Se genero un error al intentar obtener las polizas.");
                    }
                }
                else
                {
                    throw new Exception("No se tiene inicializado la clase AccountingJournals.");
                }
            }
            catch (Exception ex)
            {
                message = "Class: AccountingJournals\n";
                message += "Method: GetAllJournals.\n";
                message += "Exception:" + ex.Message + "\n";
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        //Metodo para obtener la poliza definida por los parametros de filtrado.
        public bool GetJournals(string number, int type, int status, DateTime init_date, DateTime end_date, bool usePeriods, int companyId)
        {
            // Each filter is sent only when given. The command receives only the parameters added
            // below.
            try
            {
                if (is_initialized)
                {
                    LoadSqlTemplate();
                    htJournals.Clear();
                    //Validar que se envien los parámetros correctos.
                    if (number != null) { htJournals.Add("@number@", number, "False"); }
                    // A type or status below 0 means no filter, and companyId 0 or below means all
                    // companies.
                    if ((type > -1)) { htJournals.Add("@type@", type, "False"); }
                    if ((status > -1)) { htJournals.Add("@status@", status, "False"); }
                    if ((companyId > 0)) { htJournals.Add("@company_id@", companyId, "False"); }
                    // DateTime.MinValue, the default, skips a date filter. Dates are sent as
                    // yyyy/MM/dd text, with init_date going to journal_date_lt and end_date to
                    // journal_date_gt.
                    if ((init_date > DateTime.MinValue)) { htJournals.Add("@journal_date_lt@", init_date.ToString("yyyy/MM/dd"), "True"); }
                    if ((end_date > DateTime.MinValue)) { htJournals.Add("@journal_date_gt@", end_date.ToString("yyyy/MM/dd"), "True"); }
                    // ActivePeriodID is the period found by InitializeAccountingJournals.
                    if (usePeriods) htJournals.Add("@period_id@", periods.ActivePeriodID, "False");

                    if (DataHelper.ExecuteCommand("SelectJournals", htJournals))
                    {
                        dtJournal = DataHelper.DataTable;
                        journalHashTable = DataHelper.ColumnHashTable;
                        return true;
                    }
                    else
                    {
                        throw new Exception("Se genero un error al intentar obtener las poliza.");
                    }
                }
                else
                {
                    throw new Exception("No se tiene inicializado la clase AccountingJournals.");
                }
            }
            catch (Exception ex)
            {
                message = "Class: AccountingJournals.\n";
                message += "Method: GetJournals\n";
                message += "Exception: " + ex.Message + "\n";
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        public bool GetJournalDocumentById(int journal_ID)
        {
            // Loads the header through SelectJournals filtered by id, then its lines through
            // GetJournalLines.
            try
            {
                if (is_initialized)
                {
                    LoadSqlTemplate();
                    htJournals.Clear();
                    htJournals.Add("@journal_id@", journal_ID, "False");
                    if (DataHelper.ExecuteCommand("SelectJournals", htJournals))
                    {
                        dtJournal = DataHelper.DataTable;
                        journalHashTable = DataHelper.ColumnHashTable;
                        if (!GetJournalLines(journal_ID))
                        {
                            throw new Exception("Se genero un error al intentar obtener las Líneas de la Poliza.");
                        }

                        // journalID is set only after both loads succeed. If the line load fails,
                        // dtJournal is already replaced but journalID keeps its old value.
                        journalID = journal_ID;

                        return true;
                    }
                    else
                    {
                        throw new Exception("Se genero un error al intentar obtener las poliza.");
                    }
                }
                else
                {
                    throw new Exception("No se tiene inicializado la clase AccountingJournals.");
                }
            }
            catch (Exception ex)
            {
                message = "Class: AccountingJournals.\n";
                message += "Method: GetJournalDocumentById\n";
                message += "Exception: " + ex.Message + "\n";
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        // Obtener las lineas de una póliza.
        public bool GetJournalLines(int journalID)
        {
            // The parameter hides the journalID field, which this method leaves unchanged. The
            // result replaces dtJournalLines, so any pending line changes are discarded.
            try
            {
                if (is_initialized)
                {
                    LoadSqlTemplate();
                    htJournalLines.Clear();
                    htJournalLines.Add("@journal_id@", journalID, "False");
                    if (DataHelper.ExecuteCommand("SelectJournalLines", htJournalLines))
                    {
                        dtJournalLines = DataHelper.DataTable;
                        // A new table is filled entry by entry with key, value and type, so it is
                        // not the instance DataHelper exposes. The header methods, by contrast,
                        // keep DataHelper's instance.
                        journalLinesHashTable = new Hashtable();

                        foreach (System.Collections.DictionaryEntry de in DataHelper.ColumnHashTable)
                        {
                            journalLinesHashTable.Add(de.Key, DataHelper.ColumnHashTable.GetValue(de.Key), DataHelper.ColumnHashTable.GetType(de.Key));
                        }


                        return true;
                    }
                    else
                    {
                        throw new Exception("Se genero un error al intentar obtener las Líneas de la Poliza.");
                    }
                }
                else
                {
                    throw new Exception("No se tiene inicializado la clase AccountingJournals.");
                }
            }
            catch (Exception ex)
            {
                message = "Class: AccountingJournals.\n";
                message += "Method: GetJournalLines\n";
                message += "Exception: " + ex.Message + "\n";
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        //Metodo para actualizar si estan definidas las polizas.
        public bool UpdateJournal(int journal_id, int journal_type, string journal_desc, string docDesc, DateTime docDate)
        {
            // Writes the header, then the pending line changes, in one transaction. Unlike
            // InsertJournal, it does not check that the lines balance.
            try
            {
                if (is_initialized)
                {
                    // Set first because InsertRows reads the field for both the stored maximum row
                    // number and the new lines' journal_id.
                    journalID = journal_id;
                    LoadSqlTemplate();
                    htJournals.Clear();
                    htJournals.Add("@journal_id@", journal_id, "False");
                    htJournals.Add("@type@", journal_type, "False");
                    htJournals.Add("@description@", journal_desc, "True");
                    // Totals come from in-memory lines excluding deleted ones, so the header
                    // matches the lines as they will stand once BulkUpdateJournalLines writes
                    // them.
                    htJournals.Add("@total_debit@", GetDebitTotal(), "False");
                    htJournals.Add("@total_credit@", GetCreditTotal(), "False");
                    htJournals.Add("@document_description@", docDesc, "True");
                    htJournals.Add("@document_date@", docDate.ToString("yyyy/MM/dd"), "True");

                    // The transaction starts before the header update, so header and line changes
                    // commit or roll back together.
                    DataHelper.Begin();
                    if (DataHelper.ExecuteCommand("UpdateJournals", htJournals))
                    {
                        // The step methods catch their own errors and return false. This throw is
                        // what routes such a failure to the Rollback in the catch.
                        if (!BulkUpdateJournalLines())
                        {
                            throw new Exception("Se genero un error al internar ejecutar el metodo BulkUpdateJournalLines().");
                        }
                        DataHelper.Commit();
                        return true;
                    }
                    else
                    {
                        throw new Exception("Se genero un error al intentar actualizar el encabezado de la Póliza.");
                    }
                }
                else
                {
                    throw new Exception("No se tiene inicializado la clase AccountingJournals.");
                }
            }
            catch (Exception ex)
            {
                message = "Class: AccountingJournals.\n";
                message += "Method: UpdateJournal.\n";
                message += "Exception: " + ex.Message;
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                DataHelper.Rollback();
                return false;
            }
        }

        //Metodo para guardar el encabezado de las polizas
        public bool InsertJournal(int journal_type, int journal_status, string journal_desc, DateTime journal_date, int companyId, string docDesc, DateTime docDate)
        {
            try
            {
                // Checks run in this order: initialization, business partner, balance, type,
                // status. All of them come before the sequence value is taken.
                if (is_initialized)
                {
                    //Obtener el periodo del encabezado
                    periods.GetPeriodFromDate(journal_date);


                    // GetPeriodFromDate just above set CurrentPeriod, which the header and every
                    // line use.
                    LoadSqlTemplate();
                    if (bpartnerID <= 0)
                    {
                        throw new Exception("No se cuenta con el business partner.");
                    }

                    if (ValidateJournalLines())
                    {
                        if (journal_type <= 0)
                        {
                            throw new Exception("Type debe ser mayor a 0");
                        }

                        if (journal_status <= 0)
                        {
                            throw new Exception("Status debe ser mayor a 0");
                        }

                        // The sequence value is both the journal id and its number.
                        journalID = sqlHelper.NextValue("sq_journal_id");
                        htJournals.Clear();
                        htJournals.Add("@journal_id@", journalID, "False");
                        htJournals.Add("@period_id@", periods.CurrentPeriod, "False");
                        htJournals.Add("@type@", journal_type, "False");
                        htJournals.Add("@status@", journal_status, "False");
                        // Status is kept for Delete, which recalculates balances only when it is
                        // above 1.
                        Status = journal_status;
                        htJournals.Add("@number@", journalID, "False");
                        htJournals.Add("@description@", journal_desc, "True");
                        htJournals.Add("@journal_date@", journal_date.ToString("yyyy/MM/dd"), "True");
                        htJournals.Add("@total_debit@", GetDebitTotal(), "False");
                        htJournals.Add("@total_credit@", GetCreditTotal(), "False");
                        htJournals.Add("@created_by@", bpartnerID, "False");
                        htJournals.Add("@updated_by@", bpartnerID, "False");
                        htJournals.Add("@document_description@", docDesc, "True");
                        htJournals.Add("@document_date@", docDate.ToString("yyyy/MM/dd"), "True");
                        htJournals.Add("@screen_name@", "", "True");
                        htJournals.Add("@document_id@", "0", "False");
                        htJournals.Add("@document_dll@", "", "True");

                        //Codigo local
                        int hours = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 3600).ToString());
                        // Same format as the line codes, ending with the journal id. It is stored
                        // in localCode so the lines written next can reference it.
                        localCode = AppSession.EnvVariables["posID"].ToString() + "-" + hours + "-" + journalID;

                        htJournals.Add("@local_code@", localCode, "True");

                        if (companyId > 0)
                        {
                            htJournals.Add("@company_id@", companyId, "False");
                        }

                        // The transaction covers only the header and line inserts. The sequence
                        // value above is taken outside it.
                        DataHelper.Begin();

                        if (DataHelper.ExecuteCommand("InsertJournal", htJournals))
                        {
                            InsertJournalLines();
                        }
                        else
                        {
                            throw new Exception("Se genero un error al intentar insertar la Póliza.");
                        }
                        DataHelper.Commit();

                        // Runs only for status above 2, and only after Commit, outside the
                        // transaction. It recalculates once per line, so an account on two lines
                        // is recalculated twice. It passes ActivePeriodID rather than
                        // CurrentPeriod, and the companyId parameter, which is 0 when the caller
                        // gave none.
                        if (journal_status > 2)
                        {
                            foreach (DataRow row in dtJournalLines.Rows)
                            {

                                qrystm = "SELECT recalculate_account_final_balance(" + row["account_id"].ToString();
                                qrystm += "," + periods.ActivePeriodID.ToString();
                                qrystm += "," + companyId.ToString();
                                qrystm += ")";
                                DataHelper.Query(qrystm);
                            }
                        }
                        return true;
                    }
                    else
                    {
                        message = "El monto total del debe no es igual al monto total del haber";
                        throw new Exception(message);
                    }
                }
                else
                {
                    throw new Exception("No se tiene inicializado la clase AccountingJournals.");
                }
            }
            catch (Exception ex)
            {
                // Rollback is called for every failure in this method, including checks that fail
                // before Begin.
                DataHelper.Rollback();
                message = "Class: AccountingJournals.\n";
                message += "Method: InsertJournal\n";
                message += "Exception: " + ex.ToString();
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);

                return false;
            }
        }

        //Metodo para inicializar la clase AccountingsJournal
        public void InitializeAccountingJournals()
        {
            // DataHelper must be set and sqlHelper kept non-null. Errors propagate to the caller
            // unlogged.
            try
            {
                if (DataHelper == null)
                {
                    message = "Se genero un error de inicialización de AccountingAccounts.\n";
                    message += "Favor de inicializar el objeto DataHelper de la clase AccountingAccounts.";
                    throw new Exception(message);
                }

                if (sqlHelper == null)
                {
                    message = "Se genero un error de inicialización de AccountingAccounts.\n";
                    message = "Se genero un error de inicializSqlHelper de la clase AccountingAccounts.";
                    throw new Exception(message);
                }
                // periods shares this DataHelper. If GetActivePeriod fails, is_initialized stays
                // false.
                periods.DataHelper = DataHelper;
                if (!periods.GetActivePeriod())
                {
                    throw new Exception("Se genero un error al intentar obtener el periodo activo.");
                }

                is_initialized = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets journal_id and leaves row_number as DBNull, which ObtainMaxRowNumber skips. A
        /// negative amount leaves the row unadded, logs the error and returns false, while 0 is
        /// accepted. The columns must already exist through SetJournalLinesDTStructure or
        /// GetJournalLines, or the first assignment throws and false is returned.
        /// </summary>
        public bool AddJournalAccount(int journal_id, int account_id, string code, string name, string desc, bool has_cc, double debit, double credit, int center_id)
        {
            try
            {
                DataRow row = dtJournalLines.NewRow();
                row["journal_id"] = journal_id;
                row["account_id"] = account_id;
                row["code"] = code;
                row["name"] = name;
                row["mov_desc"] = desc;
                row["include_cc"] = (has_cc) ? "1" : "0";
                row["center_id"] = center_id;

                //Validacion de montos
                if (debit >= 0)
                {
                    row["debit"] = debit;
                }
                else
                {
                    throw new Exception("Debit menor que 0");
                }

                if (credit >= 0)
                {
                    row["credit"] = credit;
                }
                else
                {
                    throw new Exception("Credit menor que 0");
                }

                dtJournalLines.Rows.Add(row);

                return true;
            }
            catch (Exception ex)
            {
                message = "Class: AccountingJournals.\n";
                message += "Method: AddJournalAccount.\n";
                message += "Exception: " + ex.Message;
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Numbers the row one past the highest current row_number. Existing rows 1, 2 and 5 give
        /// 6. journal_id is left unset here, and the amount rules match the other overload.
        /// </summary>
        public bool AddJournalAccount(int account_id, string code, string name, string desc, bool has_cc, double debit, double credit, int center_id)
        {
            try
            {
                DataRow row = dtJournalLines.NewRow();
                row["account_id"] = account_id;
                row["row_number"] = (ObtainMaxRowNumber() + 1);
                row["code"] = code;
                row["name"] = name;
                row["mov_desc"] = desc;
                row["include_cc"] = (has_cc) ? "1" : "0";
                row["center_id"] = center_id;

                //Validacion de montos
                if (debit >= 0)
                {
                    row["debit"] = debit;
                }
                else
                {
                    throw new Exception("Debit menor que 0");
                }

                if (credit >= 0)
                {
                    row["credit"] = credit;
                }
                else
                {
                    throw new Exception("Credit menor que 0");
                }

                dtJournalLines.Rows.Add(row);

                return true;
            }
            catch (Exception ex)
            {
                message = "Class: AccountingJournals.\n";
                message += "Method: AddJournalAccount.\n";
                message += "Exception: " + ex.Message;
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// The new tables have no columns, so AddJournalAccount fails until
        /// SetJournalLinesDTStructure or GetJournalLines runs again. journalID, localCode and
        /// Status keep their values.
        /// </summary>
        public void ResetJournalDocument()
        {
            dtJournal = new DataTable();
            dtJournalLines = new DataTable();
            htJournals.Clear();
            htJournalLines.Clear();

        }

        /// <summary>
        /// Compares the double totals within 0.0001, so the rounding of the double sums of
        /// fractional amounts (0.1 + 0.2 against 0.3) does not count. Two tables with no lines
        /// both total 0 and pass.
        /// </summary>
        public bool ValidateJournalLines()
        {
            if (Math.Abs(GetCreditTotal() - GetDebitTotal()) < 0.0001)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Loads lines for journal id 0 so dtJournalLines gets its column layout. The bool result
        /// is discarded, so a failure, including an uninitialized instance, is only logged.
        /// </summary>
        public void SetJournalLinesDTStructure()
        {
            GetJournalLines(0);
        }

        /// <summary>
        /// Select skips deleted rows and only the first match is edited. Amounts are written as
        /// given, without the non-negative check AddJournalAccount applies. Editing an Unchanged
        /// row marks it Modified for UpdateRows, while an Added row stays Added. Returns false when
        /// no row has that number.
        /// </summary>
        public bool UpdateJournalAccount(int row_number, string desc, bool has_cc, double debit, double credit, int center_id)
        {
            DataRow[] mrows;

            mrows = dtJournalLines.Select("row_number = " + row_number);
            if( mrows.Length > 0) {
                mrows[0]["mov_desc"] = desc;
                mrows[0]["include_cc"] = (has_cc) ? "1" : "0";
                mrows[0]["debit"] = debit;
                mrows[0]["credit"] = credit;
                mrows[0]["center_id"] = center_id;

                return true;
            }else{
                return false;
            }
        }

        /// <summary>
        /// Cancels through accounting_sp_cancel_journal without a Begin in this method. When Status
        /// is above 1, it recalculates the accounts of the lines currently in dtJournalLines, not
        /// of lines read for id, using the companyId field.
        /// </summary>
        public bool Delete(int id, int usrId)
        {
            try
            {
                if (is_initialized)
                {
                    LoadSqlTemplate();

                    if (!DataHelper.Query("select accounting_sp_cancel_journal(" + id.ToString()+","+usrId.ToString()+")"))
                        throw new Exception("Se genero un error al intentar cancelar la Póliza.");
                    
                    //Recalcular saldos de las cuentas afectadas.
                    if (Status > 1)
                    {
                        foreach (DataRow row in dtJournalLines.Rows)
                        {
                            qrystm = "SELECT recalculate_account_final_balance(" + row["account_id"].ToString();
                            qrystm += "," + periods.ActivePeriodID.ToString();
                            qrystm += "," + companyId.ToString();
                            qrystm += ")";
                            DataHelper.Query(qrystm);
                        }
                    }
                    return true;
                }
                else
                {
                    throw new Exception("No se tiene inicializado la clase AccountingJournals.");
                }
            }
            catch (Exception ex)
            {
                DataHelper.Rollback();
                message = "Class: AccountingJournals.\n";
                message += "Method: Delete\n";
                message += "Exception: " + ex.ToString();
                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        public DataTable DTJournal { get { return dtJournal; } set { dtJournal = value; } }
        /// <summary>
        /// Replacing the table also replaces the row states that BulkUpdateJournalLines reads.
        /// </summary>
        public DataTable DTJournalLines { get { return dtJournalLines; } set { dtJournalLines = value; } }
        public SqlHelper SqlHelper { get { return sqlHelper; } set { sqlHelper = value; } }

        public Hashtable JournalCHashTable { get { return journalHashTable; } }
        public Hashtable JLinesCHashTable { get { return journalLinesHashTable; } }
        public int BPartnerID { get { return bpartnerID; } set { bpartnerID = value; } }

        /// <summary>
        /// Recomputed from the lines on every read, skipping deleted rows.
        /// </summary>
        public double Credits { get { return GetCreditTotal(); } }
        public double Debits { get { return GetDebitTotal(); } }

        /// <summary>
        /// Returns journalID, which InsertJournal also writes as the journal number.
        /// </summary>
        public int JournalNumber { get { return journalID; } }

        public Session AppSession { get { return appSession; } set { appSession = value; } }
        /// <summary>
        /// Lets a caller supply the header code that InsertRows writes into journal_local_code.
        /// </summary>
        public string LocalCode { get { return localCode; } set { localCode = value; } }

        /// <summary>
        /// Read only by Delete for its balance recalculation.
        /// </summary>
        public int CompanyId { get { return companyId; } set { companyId = value; } }
    }
}
