/*
 * Runs four named SQL template commands for point-of-sale accounts, each with a parameter
 * Hashtable supplied by the caller. Every method loads the SQL template, executes its command on
 * the inherited DataHelper and returns the command's success flag; any exception becomes false.
 */
using System;
using Pritelor.Next.Collections;


using Pritelor.Suite.Core.General;
namespace Pritelor.Suite.Core.General
    
{
    /// <summary>
    /// Summary description for POSAccountAdm.
    /// </summary>
    public class POSAccountAdm : BaseEntity
    {
        public POSAccountAdm()
        {
        }

        /// <summary>
        /// Passes posParams through unchanged and returns only success; any rows the command yields
        /// are not copied out here, so a caller reads them from DataHelper.
        /// </summary>
        public bool SelectAccountInitial(Hashtable posParams)
        {
            base.LoadSqlTemplate();
            try
            {
                return base.DataHelper.ExecuteCommand("selectAccountInitial", posParams);				
            }
            catch (Exception ex)
            {
                // The exception text is held in a local only, so callers cannot tell a thrown
                // error from a command that returned false.
                string exceptionMessage = ex.ToString();
                return false;
            }
        }

        public bool UpdateReorderedAccount(Hashtable posParams)
        {
            base.LoadSqlTemplate();
            try
            {
                return base.DataHelper.ExecuteCommand("updateReorderedAccount", posParams);				
            }
            catch (Exception ex)
            {
                string exceptionMessage = ex.ToString();
                return false;
            }
        }
        
        public bool UpdateAccount(Hashtable posParams)
        {
            base.LoadSqlTemplate();
            try
            {
                return base.DataHelper.ExecuteCommand("updateAccount", posParams);				
            }
            catch (Exception ex)
            {
                string exceptionMessage = ex.ToString();
                return false;
            }
        }

        public bool GetLastUpdatedAccNumber(Hashtable posParams)
        {
            base.LoadSqlTemplate();
            try
            {
                return base.DataHelper.ExecuteCommand("getLastUpdatedAccNumber", posParams);				
            }
            catch (Exception ex)
            {
                string exceptionMessage = ex.ToString();
                return false;
            }
        }
    }
}
