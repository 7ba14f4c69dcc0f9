/*
 * Runs score card commands from the SQL template: a fixed description command, or any command
 * named by the caller. Each method returns false when an exception occurs.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;


namespace Pritelor.Suite.Core.Operations
{
    public class ScoreCardOperation : BaseEntity
    {
        public bool GetDescription(Hashtable ht)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("getDescription", ht);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// The command name comes from the caller and must exist in the loaded template. Results
        /// stay in DataHelper.
        /// </summary>
        public bool Getindicator(Hashtable ht, string command)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand(command, ht);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
    }
}
