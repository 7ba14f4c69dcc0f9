/*
 * Runs the yield commands (add, search, edit, load, delete, check) from the SQL template. Each
 * method calls LoadSqlTemplate and then passes the caller's parameter table to one named command.
 * The command's boolean result is returned unchanged. Rows produced by search or load stay in
 * DataHelper for the caller to read. LoadSqlTemplate is called outside the try block, so only
 * command exceptions become false.
 */
using System;
using Pritelor.Next.Collections;
using System.Windows.Forms;


namespace Pritelor.Suite.Core.General
{
    public class Yield : BaseEntity
    {
        public Yield()
        {
        }

        public bool AddYield(Hashtable prms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("AddYield", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        
        /// <summary>
        /// On true, the caller reads the matching rows from DataHelper, using Next and FieldValue
        /// as LoadStore does in Store.
        /// </summary>
        public bool SearchYields(Hashtable prms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("SearchYields", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool EditYield(Hashtable prms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("EditYield", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool LoadYield(Hashtable prms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("LoadYield", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool DeleteYield(Hashtable prms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("DeleteYield", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Returns only what the CheckYield command reports. The check condition itself is defined
        /// by that command in the template.
        /// </summary>
        public bool CheckYield(Hashtable prms)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("CheckYield", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
    }
}
