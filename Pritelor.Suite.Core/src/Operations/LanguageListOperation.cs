/*
 * Runs the language-list commands named in the SQL templates, passing each method's parameter
 * table straight through. Every method loads the template first and returns the command's boolean
 * result. On an exception it stores the exception in DataHelper.exception and returns false, so
 * callers read that field to learn why a call failed. Delete depends on order: the product links
 * are removed only after the list name is deleted.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.General;
using Pritelor.Api.Utilities;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;

using Pritelor.Suite.Core.Operations;
using System.Windows.Forms;
namespace Pritelor.Suite.Core.Operations
{
    public class LanguageListOperation : BaseEntity
    {
        public LanguageListOperation()
        { 
        }

        public bool Search(Hashtable ht) 
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("searchLanguageListName", ht);
            }
            catch (Exception e) 
            {
                e.ToString();
                this.DataHelper.exception = e;
                return false;
            }
        }

        public bool Insert(Hashtable ht) 
        {
            try 
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("insertLanguageListName", ht);
            }
            catch(Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;
                
                return false;
            }
        }

        /// <summary>
        /// flag chooses the command: true runs insertProductLanguageList and false runs
        /// InsertProductFromLanguageList, both with the same parameters.
        /// </summary>
        public bool InsertProductLanguageList(Hashtable ht, bool flag) 
        {
            try
            {
                LoadSqlTemplate();
                if (flag)
                    return DataHelper.ExecuteCommand("insertProductLanguageList", ht);
                else
                    return DataHelper.ExecuteCommand("InsertProductFromLanguageList", ht);

            }
            catch (Exception e)
            {
                e.ToString();
                this.DataHelper.exception = e;

                return false;
            }
        }

        public bool Edit(Hashtable ht) 
        {
            try 
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("editLanguageListName", ht);
            }
            catch (Exception e) 
            {
                e.ToString();
                this.DataHelper.exception = e;

                return false;
            }
        }

        /// <summary>
        /// Both commands receive the same table, so it must hold the keys each one needs. If the
        /// first command returns false, the second is not run and false is returned.
        /// </summary>
        public bool Delete(Hashtable ht) 
        {
            try
            {
                LoadSqlTemplate();
                if(DataHelper.ExecuteCommand("deleteLanguageListName", ht))
                    return DataHelper.ExecuteCommand("deleteProductLanguageList", ht);

                return false;
            }
            catch (Exception e) 
            {
                e.ToString();
                this.DataHelper.exception = e;

                return false;
            }
        }
    }
}
