/*
 * Runs three named SQL commands for contract group concepts, passing the caller's parameter table
 * unchanged to DataHelper.ExecuteCommand. Each public method first calls LoadSqlTemplate and then
 * runs its own command. Any exception becomes a false result, so callers see only success or
 * failure.
 */
using System;

using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Next.Collections;
using System.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class ContractGroupConceptOperation : BaseEntity
    {
        public ContractGroupConceptOperation(): base()

        {
        }

        public bool SearchContractGroupConcept(Pritelor.Next.Collections.Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("searchContractGroupConcept", prms);
                
                
            }
            catch (Exception e)
            {
                e.ToString();
                // A thrown exception gives the same false result as a command that reports
                // failure, so the cause never reaches the caller.
                return false;
            }

        }

        public bool InsertContractGroupConcept(Pritelor.Next.Collections.Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("insertContractGroupConcept", prms);


            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }

        }

        public bool UpdatedContractGroupConcept(Pritelor.Next.Collections.Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("updateContractGroupConcept", prms);


            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }

        }
    }
}
