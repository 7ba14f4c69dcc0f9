/*
 * Stores denied-product records in the database through BaseEntity. Add, Edit and
 * SearchDeniedProducts each load the SQL template, then run a named command with the caller's
 * Hashtable, and they return false instead of throwing when that command raises an exception.
 * LoadDeniedProduct copies the first matching row's name and description into the inherited
 * fields. Erase runs a direct UPDATE that flags the row as deleted rather than removing it.
 */
using Pritelor.Next.Collections;
using System;

namespace Pritelor.Suite.Core.General
{
    public class DeniedProduct : BaseEntity
    {
        /// <summary>
        /// Backs DeniedProductID only, because LoadDeniedProduct sets base.ID and never writes this
        /// field.
        /// </summary>
        private int denied_product_id;

        public int DeniedProductID
        {
            get
            {
                return this.denied_product_id;
            }
            set
            {
                this.denied_product_id = value;
            }
        }

        public DeniedProduct()
        {
        }

        /// <summary>
        /// Returns the command's own result, or false when it throws, so a false result does not
        /// say which of the two happened.
        /// </summary>
        public bool Add(Hashtable wrhsValues)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("insertDeniedProduct", wrhsValues);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        public bool Edit(Hashtable values)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("updateDeniedProduct", values);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Skips the template load and has no catch, so exceptions from Update reach the caller; an
        /// ID of 42 builds WHERE denied_product_id = '42'.
        /// </summary>
        public bool Erase(int deniedProductID)
        {
            return this.DataHelper.Update("UPDATE denied_products SET deleted = '1' WHERE denied_product_id = '" + deniedProductID + "'");
        }

        public bool LoadDeniedProduct(int deniedProductID)
        {
            // Set before the query runs, so ID holds the requested value even when no row is found
            // or the load throws.
            base.ID = deniedProductID;
            Hashtable hashtable = new Hashtable();
            hashtable.Add("@denied_product_id@", deniedProductID, "True");
            this.LoadSqlTemplate();
            bool result;
            try
            {
                this.DataHelper.ExecuteCommand("loadDeniedProduct", hashtable);
                // Only the first returned row is read; if there is none, the result is false and
                // Name and Description keep their earlier values.
                if (this.DataHelper.Next())
                {
                    base.Name = this.DataHelper.FieldValue("name").ToString();
                    base.Description = this.DataHelper.FieldValue("description").ToString();
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                result = false;
            }
            return result;
        }

        public bool SearchDeniedProducts(Hashtable dndProdParams)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("searchDeniedProducts", dndProdParams);
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
    }
}
