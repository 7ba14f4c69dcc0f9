/*
 * Runs three named SQL template commands (search, add and edit) against the inherited DataHelper,
 * passing the caller's Hashtable straight through. Each method loads the templates before
 * executing and turns any exception into false. Callers therefore see only a success flag and read
 * any result rows from DataHelper afterwards.
 */
using System;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class INPCOperation : BaseEntity
    {
        public INPCOperation()
        {

        }

        public bool SearchINPC(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchINPC", prms);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool AddINPC(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("addINPC", prms);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        public bool EditINPC(Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("editINPC", prms);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
    }
}
