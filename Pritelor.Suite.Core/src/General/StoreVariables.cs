/*
 * Looks up per-store setting values from one table of name, store_id and value rows, loaded in
 * full through the getStoreVariablesFromDB template command.
 */
using System;
using System.Data;

using Pritelor.Next.Collections;

using Pritelor.Api.Database;

using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
    /// Tabla de variables personalizables por tienda
	/// </summary>
	public class StoreVariables : BaseEntity
	{
        private DataTable dtStoreVariables;
		
		public StoreVariables()
		{
		}
        public bool GetStoreVariablesFromDB()
        {
            base.LoadSqlTemplate();
            try
            {
                return base.DataHelper.ExecuteCommand("getStoreVariablesFromDB", new Hashtable());
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Reloads every variable on each call and returns the value of the first row whose name
        /// equals variable and whose store_id text equals storeId as text (5 matches "5"). Returns
        /// an empty string when the load fails, nothing matches, or an exception is thrown.
        /// </summary>
        public string GetStoreVariable(string variable, int storeId)
        {
            try
            {
                if(variable != "" || storeId > 0)
                {
                    if(this.GetStoreVariablesFromDB())
                    {
                        this.dtStoreVariables = base.DataHelper.DataTable;
                        foreach (DataRow row in this.dtStoreVariables.Rows)
                        {
                            if(row["name"].ToString() == variable && row["store_id"].ToString() == storeId.ToString())
                            {
                                return row["value"].ToString();
                            }
                        }
                    }
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }

        }
    }
}
