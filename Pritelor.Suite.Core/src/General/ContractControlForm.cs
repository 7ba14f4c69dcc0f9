/*
 * Runs contract-related commands from the SQL template through DataHelper, each with the caller's
 * hashtable as its parameters. All three methods follow the same steps: load the template, execute
 * one named command, and return its boolean result. Any exception thrown by the command becomes
 * false, so callers cannot tell a thrown error from a command that reported failure.
 */
using System;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
    public class ContractControlForm : BaseEntity
    {
        public bool saveContract(Pritelor.Next.Collections.Hashtable hash)
        {
            // LoadSqlTemplate is called before the try block, so an exception it throws reaches
            // the caller instead of becoming false.
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("saveContract", hash);                
            }
            catch (Exception e)
            {
                
                e.ToString();
                return false;
            }
            
        }

        public bool loadContracts(Pritelor.Next.Collections.Hashtable hash)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("loadContracts", hash);
            }
            catch (Exception e)
            {

                e.ToString();
                return false;
            }
        }

        public bool saveDocuments(Pritelor.Next.Collections.Hashtable hash)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("saveDocuments", hash);
            }
            catch (Exception e)
            {

                e.ToString();
                return false;
            }
        }
    }
}
