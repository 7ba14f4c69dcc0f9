/*
 * Runs named database commands for inventory check reports and current stock: each public method
 * passes its Hashtable of parameters to DataHelper.ExecuteCommand under a fixed command name and
 * returns that bool. Every method first calls LoadSqlTemplate, outside its try block, then
 * executes. The class declares no fields, and no call order between its methods is enforced here.
 */
using System;
using Pritelor.Next.Collections;
namespace Pritelor.Suite.Core.Reports
{
    public class InventoryCheckRep : BaseEntity
    {
        public InventoryCheckRep()
        {
        }

        public bool DoInventoryCheckRep(Hashtable prms)
        {
            // LoadSqlTemplate runs before the try, so an exception it throws is not turned into
            // false and reaches the caller.
            LoadSqlTemplate();
            // The catch calls ToString on the exception and discards the string, so a thrown
            // exception leaves only the false return.
            try
            {
                // prms is passed through as given; this method adds, checks and removes no keys.
                return DataHelper.ExecuteCommand("InventoryCheckRep", prms);
            }
            catch (Exception ex) { ex.ToString(); return false; }

        }
        public bool CheckExistingReps(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("checkExistingReports", prms);
            }
            catch (Exception ex) { ex.ToString(); return false; }

        }
        public bool InventoryCheckRepTotals(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("InventoryCheckRepTotals", prms);
            }
            catch (Exception ex) { ex.ToString(); return false; }

        }
        public bool InsertInvCheck(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("InsertInvCheck", prms);
            }
            catch (Exception ex) { ex.ToString(); return false; }

        }
        public bool SearchInventoryReps(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("SearchInventoryReps", prms);
            }
            catch (Exception ex) { ex.ToString(); return false; }

        }
        public bool SearchInventoryRepsTotals(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("SearchInventoryRepsTotals", prms);
            }
            catch (Exception ex) { ex.ToString(); return false; }

        }
        public bool InsertCurrentStockTomorrow(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("InsertCurrentStockTomorrow", prms);
            }
            catch (Exception ex) { ex.ToString(); return false; }

        }
        public bool InsertInitialCurrentStock(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("InsertInitialCurrentStock", prms);
            }
            catch (Exception ex) { ex.ToString(); return false; }

        }
        /// <summary>
        /// As in every method here, false covers both a false result from ExecuteCommand and a
        /// caught exception, which callers cannot tell apart.
        /// </summary>
        public bool DeleteCurrentStock(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("DeleteCurrentStock", prms);
            }
            catch (Exception ex) { ex.ToString(); return false; }

        }
        
        
    }
}
