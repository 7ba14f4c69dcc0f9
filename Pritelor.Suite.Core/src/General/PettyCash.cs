/*
 * Reads and writes petty-cash incomes, outcomes and product outcomes through named SQL commands
 * run by DataHelper. Each query, save and delete method calls LoadSqlTemplate, passes a command
 * name and a parameter Hashtable to ExecuteCommand, then reads any result from
 * DataHelper.DataTable. Query methods return that table, or derive a bool or a list from its first
 * row, while save and delete methods return ExecuteCommand's own result. Each of these methods
 * catches its exceptions and returns an empty table, false or an empty list, so a caller cannot
 * tell a failure from an empty result.
 */
using System;
using System.Data;
using System.Collections;

using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Summary description for PettyCash.
    /// </summary>
    public class PettyCash : BaseEntity
    {
        /// <summary>
        /// Backing fields for the public properties; none of the methods below read them, because
        /// each command takes its values from the Hashtable passed in.
        /// </summary>
        private int pettyCashId;
        decimal incomeAmount;
        decimal outcomeAmount;
        decimal change;
        decimal subtotal;
        private int incomeConceptId;
        private int outcomeConceptId;
        private int productId;
        private string outcomeConceptDesc;
        private string reference;

        public int PettyCashId { get => pettyCashId; set => pettyCashId = value; }
        public decimal IncomeAmount { get => incomeAmount; set => incomeAmount = value; }
        public decimal OutcomeAmount { get => outcomeAmount; set => outcomeAmount = value; }
        public decimal Change { get => change; set => change = value; }
        public decimal Subtotal { get => subtotal; set => subtotal = value; }
        public int IncomeConceptId { get => incomeConceptId; set => incomeConceptId = value; }
        public int OutcomeConceptId { get => outcomeConceptId; set => outcomeConceptId = value; }
        public int ProductId { get => productId; set => productId = value; }
        public string OutcomeConceptDesc { get => outcomeConceptDesc; set => outcomeConceptDesc = value; }
        public string Reference { get => reference; set => reference = value; }
        /// <summary>
        /// Holds the table from the latest GetAllIncomes or GetAllProductOutcomes call, whichever
        /// ran last, and each of those calls replaces it.
        /// </summary>
        private DataTable incomes;

        /// <summary>
        /// Sets the numbers to zero and the strings to empty, so the properties return neither null
        /// nor stale values before they are assigned.
        /// </summary>
        public PettyCash()
        {
            pettyCashId=0;
            incomeAmount=0;
            outcomeAmount=0;
            change=0;
            subtotal=0;
            incomeConceptId=0;
            outcomeConceptId=0;
            productId=0;
            outcomeConceptDesc="";
            reference="";
        }

        /// <summary>
        /// Runs getAllIncomes with no parameters.
        /// </summary>
        public DataTable GetAllIncomes()
        {
            LoadSqlTemplate();
            // Replacing the field before the try means a failed query returns an empty table
            // instead of the previous call's result.
            incomes = new DataTable();

            try
            {
                LoadSqlTemplate(); 
                DataHelper.ExecuteCommand("getAllIncomes", new Hashtable());	
                incomes = DataHelper.DataTable;
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }	
            return incomes;

        }

        /// <summary>
        /// Runs the same getAllProductOutcomes command as the overload below, but with an empty
        /// parameter table, and stores the result in the incomes field.
        /// </summary>
        public DataTable GetAllProductOutcomes()
        {
            LoadSqlTemplate();
            incomes = new DataTable();

            try
            {
                LoadSqlTemplate(); 
                DataHelper.ExecuteCommand("getAllProductOutcomes", new Hashtable());	
                incomes = DataHelper.DataTable;
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }	
            return incomes;

        }

        /// <summary>
        /// Passes the caller's Hashtable as the command parameters; on failure the empty table
        /// created just before the try is returned.
        /// </summary>
        public DataTable GetAllProductOutcomes(Hashtable wrhsValues)
        {
            LoadSqlTemplate();
            incomes = new DataTable();

            try
            {
                LoadSqlTemplate(); 
                DataHelper.ExecuteCommand("getAllProductOutcomes", wrhsValues);	
                incomes = DataHelper.DataTable;
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }	
            return incomes;
        }

        /// <summary>
        /// Reads the first cell of the first result row as text.
        /// </summary>
        public bool ExistOutcome(Hashtable wrhsValues)
        {
            LoadSqlTemplate();

            try
            {
                LoadSqlTemplate();
                DataHelper.ExecuteCommand("existOutcome", wrhsValues);	
                // Only the exact text "0" means no outcome exists; any other value, such as "2",
                // returns true. An empty result throws on Rows[0] and ends in the catch, which
                // returns false.
                if (DataHelper.DataTable.Rows[0].ItemArray[0].ToString() == "0") 
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the first cell of the haveMoneyForProduct result as text and converts it to
        /// decimal; a missing row or non-numeric text throws and returns false.
        /// </summary>
        public bool HaveMoneyForProduct(decimal newVal,Hashtable wrhsValues)
        {
            LoadSqlTemplate();

            try
            {
                LoadSqlTemplate();
                DataHelper.ExecuteCommand("haveMoneyForProduct", wrhsValues);	
                // Passes while the stored amount minus newVal is zero or more, so an expense may
                // use up exactly the remaining balance: stored 10.00, newVal 10.00 gives 0 and
                // returns true.
                if ((Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[0].ToString())-newVal) >= 0)   
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Unlike HaveMoneyForProduct, the test is strictly greater than zero: stored 10.00 with
        /// newVal 10.00 gives 0 and returns false, while newVal 9.99 returns true.
        /// </summary>
        public bool HaveMoney(decimal newVal)
        {
            LoadSqlTemplate();

            try
            {
                LoadSqlTemplate();
                DataHelper.ExecuteCommand("haveMoney", new Hashtable());	
                if ((Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[0].ToString())-newVal) > 0)   
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns whatever ExecuteCommand reports for insertIncome; an exception yields false, and
        /// its text is built but not printed or kept.
        /// </summary>
        public bool SaveIncome(Hashtable wrhsValues)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertIncome", wrhsValues);	

            }
            catch(Exception ex)
            {
                ex.ToString();
                return false;
            }	
        }

        /// <summary>
        /// Same pattern as SaveIncome, with the insertOutcome command.
        /// </summary>
        public bool SaveOutcome(Hashtable wrhsValues)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertOutcome", wrhsValues);	

            }
            catch(Exception ex)
            {
                ex.ToString();
                return false;
            }	
        }

        /// <summary>
        /// Same pattern as SaveIncome, with the insertOutcomeProduct command.
        /// </summary>
        public bool SaveOutcomeProduct(Hashtable wrhsValues)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertOutcomeProduct", wrhsValues);	

            }
            catch(Exception ex)
            {
                ex.ToString();
                return false;
            }	
        }


        /// <summary>
        /// Same pattern as SaveIncome, with the deleteProduct command.
        /// </summary>
        public bool DeleteProduct(Hashtable wrhsValues)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("deleteProduct", wrhsValues);	

            }
            catch(Exception ex)
            {
                ex.ToString();
                return false;
            }	
        }

        /// <summary>
        /// Returns the first four columns of the first matching row as strings, in column order, or
        /// an empty list when nothing matches or the command fails.
        /// </summary>
        public ArrayList SearchProduct(Hashtable wrhsValues)
        {
            ArrayList productValues = new ArrayList();

            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("searchProduct", wrhsValues);	

                // Convert.ToBoolean on the row count is true for any nonzero count, so only the
                // first of several matching rows is used.
                if (Convert.ToBoolean(DataHelper.DataTable.Rows.Count))
                {
                    productValues.Add(DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
                    productValues.Add(DataHelper.DataTable.Rows[0].ItemArray[1].ToString());
                    productValues.Add(DataHelper.DataTable.Rows[0].ItemArray[2].ToString());
                    productValues.Add(DataHelper.DataTable.Rows[0].ItemArray[3].ToString());
                }
            }
            catch(Exception ex)
            {
                ex.ToString();
            }	
            return productValues;
        }
    }
}
