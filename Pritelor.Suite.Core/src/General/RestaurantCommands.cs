/*
 * Runs checks on restaurant commands before a sale. Each check creates a fresh POSWaiter, gives it
 * this entity's DataHelper and runs one of its searches. It then reads the row count from
 * this.DataHelper.DataTable. CheckCommand passes only when the search returns true and leaves no
 * rows. CheckRangeCommand passes only when the search returns true and leaves at least one row.
 * Any exception makes either check return false.
 */
using System;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
    public class RestaurantCommands : BaseEntity
    {

        #region Attributes

        /// <summary>
        /// Both ids start at -1 until they are set.
        /// </summary>
        private int commandId = -1;
        private int accountId = -1;
        private string status = "";
        private DateTime commandDate;
        private POSWaiter objWaiter = new POSWaiter();
        #endregion

        #region Properties

        public int AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }

        public int CommandId
        {
            get { return commandId; }
            set { commandId = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public DateTime CommandDate
        {
            get { return commandDate; }
            set { commandDate = value; }
        }

        #endregion

        #region Validacion de datos antes de la venta

        public bool CheckCommand(Hashtable posParams)
        {
            try
            {
                objWaiter = new POSWaiter();
                // The waiter shares this DataHelper so that the row count checked next comes from
                // the search just run.
                objWaiter.DataHelper = this.DataHelper;

                if (objWaiter.SearchExistingCommand(posParams) == true)
                {
                    // Zero rows means no existing command matched, which is the passing case for
                    // this check.
                    if (this.DataHelper.DataTable.Rows.Count == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                e.ToString();
                // False covers an exception as well as a failed check, so callers cannot tell the
                // two apart.
                return false;
            }
        }

        public bool CheckRangeCommand(Hashtable posParams)
        {
            try
            {
                objWaiter = new POSWaiter();
                objWaiter.DataHelper = this.DataHelper;

                if (objWaiter.SearchExistingCmdInRange(posParams) == true)
                {
                    // This is the opposite of CheckCommand: the check passes only when at least
                    // one command falls in the range.
                    if (this.DataHelper.DataTable.Rows.Count != 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        #endregion

    }
}
