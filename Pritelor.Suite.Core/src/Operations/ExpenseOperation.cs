/*
 * Wraps each expense action in one call to a named SQL command on the inherited DataHelper,
 * passing the caller's Hashtable through unchanged. Every method calls LoadSqlTemplate first, then
 * ExecuteCommand, and returns that command's bool. An exception from ExecuteCommand becomes false.
 * Most methods also store the exception on DataHelper.exception so the caller can read the cause
 * after a false result; the three PO in-order searches do not store it.
 */
namespace Pritelor.Suite.Core.Operations
{
    using Pritelor.Next;
    using Pritelor.Next.Collections;
    using System;

    public class ExpenseOperation : BaseEntity
    {
        public bool DeleteExpense(Hashtable exp)
        {
            // LoadSqlTemplate runs outside the try, so an exception it throws reaches the caller
            // instead of turning into false; the same holds for every method in this class.
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("deleteExpense", exp);
            }
            catch (Exception exception)
            {
                // Storing the exception on the shared DataHelper lets the caller tell a thrown
                // failure from a plain false returned by the command, and read the cause
                // afterwards.
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool InsertExpense(Hashtable exp)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("insertPurchaseExpense", exp);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchExpense(Hashtable exp)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectExpense", exp);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchExpenseGreater(Hashtable exp)
        {
            this.LoadSqlTemplate();
            try
            {
                // Runs the command named selectPurchExpensesMayor; SearchExpenseLower below is its
                // counterpart and runs selectPurchExpensesMenor instead.
                return this.DataHelper.ExecuteCommand("selectPurchExpensesMayor", exp);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchExpenseLower(Hashtable exp)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPurchExpensesMenor", exp);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchExpInv(Hashtable exp)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectExpInv", exp);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }

        public bool SearchInPoInorderExpenses(Hashtable exp)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectInPoInorderExpenses", exp);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool SearchNotPoInorderExpenses(Hashtable exp)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectNotPoInorderExpenses", exp);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool SearchPOInOrderExpenses(Hashtable exp)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPOInOrderExpenses", exp);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool UpdateExpense(Hashtable exp)
        {
            this.LoadSqlTemplate();
            try
            {
                // Returns whatever ExecuteCommand reports for updateExpense, so a false with no
                // exception recorded comes from the command itself rather than from this handler.
                return this.DataHelper.ExecuteCommand("updateExpense", exp);
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }
    }
}
