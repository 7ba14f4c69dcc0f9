/*
 * Runs the steps of POS command recovery as named SQL commands. Each method loads the SQL
 * template, runs one command on the DataHelper and passes back its boolean result, and any
 * exception becomes false. The methods select commands and ranges, create new ranges and commands,
 * set commands to the E or C form, delete commands in a range and set ranges to the R form. The
 * keys the caller puts in the parameter Hashtable decide which rows each command touches. The
 * class holds no state of its own, so the order in which callers chain these calls decides the
 * recovery flow.
 */
using Pritelor.Next.Collections;
using System;

namespace Pritelor.Suite.Core.General
{
    public class POSCommandRecovery : BaseEntity
    {
        public POSCommandRecovery()
        {
        }

        /// <summary>
        /// The result is whatever ExecuteCommand reports; a thrown exception is only turned into a
        /// string and the method returns false.
        /// </summary>
        public bool SelectXCommands(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("selectXCommands", posParams);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        public bool SelectXRanges(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("selectXRanges", posParams);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        public bool CreateNewCmdsRanges(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("createNewCmdsRanges", posParams);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        public bool CreateNewCmds(int id, string status, int posId, int storeId)
        {
            Hashtable hashtable = new Hashtable();
            hashtable.Add("@id@", id, "False");
            hashtable.Add("@status@", status, "True");
            hashtable.Add("@pos_id@", posId, "False");
            hashtable.Add("@store_id@", storeId, "False");
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("createNewCmds", hashtable);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Follows the same template-then-command pattern, and which rows change depends entirely
        /// on the keys in posParams.
        /// </summary>
        public bool SetCmdsToE(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("setCmdsToE", posParams);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        public bool SetCmdsToC(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("setCmdsToC", posParams);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns false on exception as well, so a caller cannot tell a thrown delete from a
        /// command that itself reported false.
        /// </summary>
        public bool DelCmdsInRange(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("delCmdsInRange", posParams);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        public bool SetCmdsRangesToR(Hashtable posParams)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("setCmdsRangesToR", posParams);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }
    }
}
