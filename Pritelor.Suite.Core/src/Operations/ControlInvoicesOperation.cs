/*
 * Runs named database commands for invoice control records. Each public method calls
 * LoadSqlTemplate, then runs one command through the inherited DataHelper with a hashtable of
 * placeholder values, and turns any exception into a false result. SaveInvoiceGroupConcept
 * compares a caller's table of group-concept rows with the rows already stored for an invoice,
 * then updates, inserts and deletes so the two match. DeleteInvoiceControl is the only method that
 * wraps its commands in a transaction. Searches return only a bool, and their rows are read
 * afterwards from DataHelper.DataTable, as SaveInvoiceGroupConcept does.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

using Pritelor.Next;

namespace Pritelor.Suite.Core.Operations
{
	public class ControlInvoicesOperation : BaseEntity
	{
        public ControlInvoicesOperation()
		{
		}

        /// <summary>
        /// Returns true only when the searchInvoices command reports success, and false when it
        /// fails or throws.
        /// </summary>
        public bool SearchInvoices(Pritelor.Next.Collections.Hashtable ht)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("searchInvoices", ht);
            }
            catch (Exception e)
            {
                // The exception's text is built and discarded, so a caller cannot tell a thrown
                // error from a command that returned false.
                e.ToString();
                return false;
            }
        }

        public bool SearchInvoiceGroupConcept(Pritelor.Next.Collections.Hashtable ht)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("searchInvoiceGroupConcept", ht);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool SearchInvoiceGroupConceptTemp(Pritelor.Next.Collections.Hashtable ht)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("searchInvoiceGroupConceptTemp", ht);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool SearchGroupConceptsContract(Pritelor.Next.Collections.Hashtable ht)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("searchGroupConceptsContract", ht);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
        
        public bool InsertInvoiceControl(Pritelor.Next.Collections.Hashtable ht)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("insertInvoiceControl", ht);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool SearchInvoice(Pritelor.Next.Collections.Hashtable ht)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("searchInvoice", ht);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// The id is added to the caller's own hashtable, so it is still there after the call
        /// returns.
        /// </summary>
        public bool UpdateInvoiceControl(Pritelor.Next.Collections.Hashtable ht, string invoiceId)
        {
            // This Add runs before the try, so an exception here reaches the caller instead of
            // becoming false.
            ht.Add("@invoice_control_id@", invoiceId, "False");

            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updateInvoiceControl", ht);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Expects each row of table to hold the group concept id in column 0, the contract group
        /// concept id in column 1 and the amount in column 4. Example: stored ids {10, 11} and
        /// table ids {10, 12} lead to an update of 10's amount, an insert of 12 and a delete of 11.
        /// Returns true only if every command succeeds.
        /// </summary>
        public bool SaveInvoiceGroupConcept(DataTable table, string invoiceId, string userId)
        {
            this.LoadSqlTemplate(); 
            
            bool control = true;
            // searchTable starts empty, so when the stored-row search fails, every table row goes
            // down the insert branch.
            DataTable searchTable= new DataTable();
            Pritelor.Next.Collections.Hashtable updateRecord = new Pritelor.Next.Collections.Hashtable();

            updateRecord.Add("@invoice_id@", invoiceId, "False");

            try
            {
                // The stored rows are copied into a separate table, which the loop shrinks as rows
                // match, so removals never touch DataHelper.DataTable.
                if (this.DataHelper.ExecuteCommand("searchInvoiceGroupConceptTemp", updateRecord))
                    searchTable = this.DataHelper.DataTable.Copy();

                bool encontrado = false;
                
                foreach(DataRow row in table.Rows)
                {
                    if (searchTable.Rows.Count > 0)
                    {
                         foreach (DataRow dataRow in searchTable.Rows)
                        {
                            // Ids are compared as strings, so 10 and "10" count as the same row.
                            if (row[0].ToString() == dataRow[0].ToString())
                            {
                                encontrado = true;
                                ((System.Collections.Hashtable)updateRecord).Clear();
                                
                                updateRecord.Add("@invoice_group_concept_id@", row[0].ToString(), "False");
                                updateRecord.Add("@amount@", row[4].ToString(), "False");
                                
                                if (!this.DataHelper.ExecuteCommand("updateInvoiceGroupConcept", updateRecord))
                                    control = false;

                                // Removing the matched stored row means whatever is left after the
                                // loop is the set of stored rows that have no counterpart in
                                // table.
                                searchTable.Rows.Remove(dataRow);
                                // This break stops the foreach as soon as Rows has been changed,
                                // so the enumeration never continues over a modified collection.
                                break;
                            }
                            else
                            {
                                // Because the loop breaks on a match, encontrado ends true exactly
                                // when some stored row matched the current row.
                                encontrado = false;
                            }
                        }

                        if (!encontrado)
                        {
                            ((System.Collections.Hashtable)updateRecord).Clear();

                            updateRecord.Add("@invoice_group_concept_id@", row[0].ToString(), "False");
                            updateRecord.Add("@contract_group_concept_id@", row[1].ToString(), "False");
                            updateRecord.Add("@invoice_id@", invoiceId, "False");
                            updateRecord.Add("@amount@", row[4].ToString(), "False");
                            updateRecord.Add("@updated_by@", userId, "False");
                            updateRecord.Add("@updated@", "CURRENT_TIMESTAMP", "False");
                            updateRecord.Add("@created_by@", userId, "False");
                            updateRecord.Add("@created@", "CURRENT_TIMESTAMP", "False");

                            LoadSqlTemplate(); 
                            // A failed insert stops the outer loop, while a failed update above
                            // only clears control and lets processing go on.
                            if (!this.DataHelper.ExecuteCommand("insertInvoiceGroupConcept", updateRecord))
                            {
                                control = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        ((System.Collections.Hashtable)updateRecord).Clear();

                        // This branch is reached when nothing was stored, and also once every
                        // stored row has been matched and removed, so later new rows are still
                        // inserted.
                        updateRecord.Add("@invoice_group_concept_id@", row[0].ToString(), "False");
                        updateRecord.Add("@contract_group_concept_id@", row[1].ToString(), "False");
                        updateRecord.Add("@invoice_id@", invoiceId, "False");
                        updateRecord.Add("@amount@", row[4].ToString(), "False");
                        updateRecord.Add("@updated_by@", userId, "False");
                        updateRecord.Add("@updated@", "CURRENT_TIMESTAMP", "False");
                        updateRecord.Add("@created_by@", userId, "False");
                        updateRecord.Add("@created@", "CURRENT_TIMESTAMP", "False");
                       
                        if (!this.DataHelper.ExecuteCommand("insertInvoiceGroupConcept", updateRecord))
                        {
                            control = false;
                            break;
                        }
                    }
                }

                // Leftover stored rows are deleted only when every update and insert succeeded. No
                // transaction is begun here, so commands that succeeded before a failure stay
                // applied.
                if (control && searchTable.Rows.Count > 0)
                {
                    foreach (DataRow dataRow in searchTable.Rows)
                    {
                        ((System.Collections.Hashtable)updateRecord).Clear();
                        updateRecord.Add("@invoice_group_concept_id@", dataRow[0].ToString(), "False");
                        
                        if (!this.DataHelper.ExecuteCommand("deleteInvoiceGroupConcept", updateRecord))
                        {
                            control = false;
                            break;
                        }
                    }
                }                
            }
            catch (Exception e)
            {
                e.ToString();
                control = false;
            }

            return control;
        }

        /// <summary>
        /// Both deletes use the same hashtable, and both run even if the first fails. Any failure
        /// rolls both back, and only full success commits.
        /// </summary>
        public bool DeleteInvoiceControl(Pritelor.Next.Collections.Hashtable ht)
        {
            this.LoadSqlTemplate();

            bool control = true;

            try
            {
                this.DataHelper.Begin();
                if (!this.DataHelper.ExecuteCommand("deleteInvoiceControl", ht))
                    control = false;
                if (!this.DataHelper.ExecuteCommand("deleteGroupConceptFromInvoiceControl", ht))
                    control = false;

                if (!control) this.DataHelper.Rollback();
                else this.DataHelper.Commit();
               
            }
            catch (Exception e)
            {
                e.ToString();
                control = false;
                // The rollback in the catch swallows its own exception, so the method still
                // returns false when Begin or the rollback itself throws.
                try { this.DataHelper.Rollback(); } catch (Exception) { }
            }

            return control;
        }
        
        /// <summary>
        /// Returns true only when the searchOutcome command reports success.
        /// </summary>
        public bool SearchOutcome(Pritelor.Next.Collections.Hashtable ht)
        {
            this.LoadSqlTemplate();

            try
            {
                return this.DataHelper.ExecuteCommand("searchOutcome", ht);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
	}
}
