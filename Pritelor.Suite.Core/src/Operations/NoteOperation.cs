/*
 * Runs note and note-line database work by name: an operation loads the SQL templates through
 * LoadSqlTemplate, then hands a command name and a parameter Hashtable to
 * DataHelper.ExecuteCommand. Most methods return that command's bool and, on an exception, store
 * it in DataHelper.exception and return false, so callers check the bool and read that field for
 * the cause. Query results stay on DataHelper: GetNoteAppliedAmt reads them with Next and
 * FieldValue, and CanCancel reads DataHelper.DataTable. Paying invoices with credit notes chains
 * three private updates in a fixed order, and cancelling runs a note command followed by a
 * note-line command.
 */
using System;
using System.Data;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// Every method works through the DataHelper and LoadSqlTemplate members inherited from
    /// BaseEntity. DataHelper.exception is where the bool-returning methods report failures.
    /// </summary>
    public class NoteOperation : BaseEntity
    {
        #region atributos

        private int noteId = 0;
        private string localCode = "";
        #endregion

        #region propiedades
        public int NoteID
        {
            get { return noteId; }
        }

        public string LocalCode
        {
            get { return localCode; }
        }
        #endregion

        public NoteOperation()
        {
        }
        #region busquedas

        /// <summary>
        /// The search and load methods only report success. The caller supplies the parameter keys
        /// the named command expects, then reads the rows from DataHelper.
        /// </summary>
        public bool SearchNotes(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchNotes", parameters);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SelectLoadNote(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectLoadNote", parameters);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SelectLoadNoteLines(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectLoadNoteLines", parameters);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SearchSaleNotesDetail(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSaleNotesDetail", parameters);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        public bool SearchSaleNoteLinesDetail(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchSaleNoteLinesDetail", parameters);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        #endregion
        #region otras consultas
        public bool SearchTotalLines(string noteId)
        {
            Hashtable htParams = new Hashtable();
            htParams.Add("@note_id@", noteId, "False");
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("SearchTotalLines", htParams);
            }
            catch (System.Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        #endregion
        // inserta una nota

        public bool InsertNote(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertNote", parameters);
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;

            }
        }

        /// <summary>
        /// Each insert, update and delete method maps to one named command and passes the caller's
        /// table through unchanged. Nothing here ties a note call to its line calls, so callers
        /// order those themselves.
        /// </summary>
        public bool InsertNoteLine(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertNoteLine", parameters);
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        public bool UpdateNote(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateNote", parameters);
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        public bool UpdateNoteLine(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateNoteLine", parameters);
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }


        public bool DeleteNote(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteNote", parameters);
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool DeleteNoteLine(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteNoteLine", parameters);
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Unlike the bool methods, failures propagate here. A false from ExecuteCommand throws the
        /// stored exception, and the catch stores it again and rethrows it with throw, so callers
        /// must handle exceptions.
        /// </summary>
        public decimal GetNoteAppliedAmt(string noteId)
        {
            Hashtable htParams = new Hashtable();
            htParams.Add("@note_id@", noteId, "True");
            LoadSqlTemplate();

            try
            {
                if (!DataHelper.ExecuteCommand("getNoteAppliedAmt", htParams))
                {
                    throw DataHelper.exception;
                }
                // Only the first row is read, and with no rows the amount is 0. For example, a
                // field value 125.50 becomes the string "125.50" and parses back to 125.50m;
                // Convert.ToDecimal reads that string using the current culture.
                if (DataHelper.Next())
                {
                    return System.Convert.ToDecimal(DataHelper.FieldValue("invoice_applied_amt").ToString());
                }
                else
                {
                    return new decimal(0);
                }
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                throw;
            }
        }


        /// <summary>
        /// paga facturas  con notas de credito
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public bool PayInvoicesWithCreditNotes(Hashtable parameters)
        {
            // Each flag records one step. All three steps run in order whatever the earlier flags
            // hold, unless a step throws, in which case the catch returns false.
            bool bGreenBar = false;
            bool bGrayBar = false;
            bool bNotes = false;

            try
            {

                //actualiza el  invoice_applied_amt de la  linea de nota
                bGreenBar = UpdateNoteLinesAppliedAmt(parameters);

                //usa la  linea de nota es decir  actualiza el balance
                bGrayBar = UseNoteLinesAppliedAmt(parameters);
                
                //actualiza el  invoice_applied_amt de la  nota               
                bNotes = UpdateNotesAppliedAmt(parameters);


                // bGrayBar != false is the same as bGrayBar, so the result is true only when all
                // three steps succeeded. An earlier failure neither stops the later steps nor is
                // reverted here.
                if (bGreenBar && bGrayBar != false && bNotes)
                    return true;
                else
                    return false;

            }
            catch
            {
                return false;
            }

        }


        public bool UseCreditNote(int noteID, int invoiceID, float paidAmt)
        {
            LoadSqlTemplate();

            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }
        public bool CanCancel(int noteId)
        {
            LoadSqlTemplate();
            Hashtable htParams = new Hashtable();

            htParams.Add("@note_id@", noteId.ToString(), "False");
            try
            {
                if (DataHelper.ExecuteCommand("canCancel", htParams))
                {
                    // Convert.ToBoolean of the row count is true for any non-zero count, so an
                    // empty result falls through to false instead of indexing a missing row.
                    if (System.Convert.ToBoolean(DataHelper.DataTable.Rows.Count))
                    {
                        // The first column of the first row decides the answer. For example, a
                        // value of 1 gives true and 0 gives false.
                        return System.Convert.ToBoolean(DataHelper.DataTable.Rows[0].ItemArray[0]);
                    }
                }
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
            }
            // Reached on command failure, on no rows, or after an exception, so false covers both
            // "not cancellable" and "could not check". DataHelper.exception separates only the
            // exception case.
            return false;
        }

        /// <summary>
        /// Cancela la nota
        /// </summary>
        /// <param name="noteId"></param>
        /// <returns></returns>
        public bool CancelNote(int noteId)
        {
            LoadSqlTemplate();
            Hashtable htParams = new Hashtable();
            htParams.Add("@note_id@", noteId.ToString(), "False");
            try
            {
                // && short-circuits, so cancelNoteLine runs only after cancelNote returns true.
                // Both commands get the same @note_id@ table.
                return (DataHelper.ExecuteCommand("cancelNote", htParams) &&
                    DataHelper.ExecuteCommand("cancelNoteLine", htParams));
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Runs the GB command and then the LB command with the same parameters. Both run even if
        /// the first fails, and true requires both.
        /// </summary>
        private bool UpdateNoteLinesAppliedAmt(Hashtable parameters)
        {

            bool bInvin = false;
            bool bInvup = false;

            LoadSqlTemplate();

            try
            {
                bInvin = DataHelper.ExecuteCommand("updateNoteLinesAppliedAmtGB", parameters);

                bInvup = DataHelper.ExecuteCommand("updateNoteLinesAppliedAmtLB", parameters);

                if (bInvin && bInvup != false)
                    return true;
                else
                    return false;


            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;

            }

        }


        /// <summary>
        /// actualiza el campo invoice_applied_amt
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool UpdateNotesAppliedAmt(Hashtable parameters)
        {

            LoadSqlTemplate();

            try
            {
                // Executes the command named updateNoteLinesAppliedAmt as the third step of
                // PayInvoicesWithCreditNotes, after the line amounts and balances are updated.
                return DataHelper.ExecuteCommand("updateNoteLinesAppliedAmt", parameters);

            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }


        /// <summary>
        /// Second step of PayInvoicesWithCreditNotes, given the same parameter table as the other
        /// two steps.
        /// </summary>
        private bool UseNoteLinesAppliedAmt(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("useNoteLinesAppliedAmt", parameters);
            }
            catch (System.Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
        }

    }
}
