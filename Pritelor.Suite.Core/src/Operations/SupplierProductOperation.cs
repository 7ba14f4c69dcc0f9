/*
 * Loads supplier products with the GetAllSupplierProducts template command. One overload builds
 * the parameter table from a business partner id, and the other takes a table built by the caller.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;


namespace Pritelor.Suite.Core.Operations
{
    public class SupplierProductOperation : BaseEntity
    {

        public SupplierProductOperation()
        {
        }

        public bool GetAllSupplierProducts(int id)
        {
            Hashtable htGetSupProd = new Hashtable();
            try
            {
                htGetSupProd.Clear();
                // Binds the id to the @bpartner_id@ placeholder with the three-argument Add of
                // Pritelor.Next.Collections.Hashtable, passing "False" as the third argument.
                htGetSupProd.Add("@bpartner_id@", id, "False");
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("GetAllSupplierProducts", htGetSupProd);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool GetAllSupplierProducts(Hashtable supProd)
        {
            try
            {
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("GetAllSupplierProducts", supProd);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
    }
}
