/*
 * Maintains which companies a user, supplier, customer or employee belongs to, through named SQL
 * templates on the shared DataHelper. The Select methods each run one read template, and the
 * DeleteAll methods clear every link of one owner. The Set methods replace an owner's links by
 * deleting them all and then inserting one row per company. A Set method's transaction flag
 * decides who owns the transaction: false means the method begins, commits or rolls back its own,
 * and true means the caller already holds one and settles it. No method here loads templates
 * itself, so LoadSqlTemplate must already have run on this instance.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Pritelor.Next.Collections;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Operations
{
    public class CompanyOperation: BaseEntity
    {
        #region Constructor

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public CompanyOperation()
        {            
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the command's own success flag and turns any exception into false; the caller
        /// reads the selected rows from DataHelper.
        /// </summary>
        public bool SelectUserCompanies(Hashtable prmHash)
        {
            try
            {
                return DataHelper.ExecuteCommand("selectUserCompanies", prmHash);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool SelectSupplierCompanies(Hashtable prmHash)
        {
            try
            {
                return DataHelper.ExecuteCommand("selectSupplierCompanies", prmHash);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool SelectCustomerCompanies(Hashtable prmHash)
        {
            try
            {
                return DataHelper.ExecuteCommand("selectCustomerCompanies", prmHash);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool SelectEmployeeCompanies(Hashtable prmHash)
        {
            try
            {
                return DataHelper.ExecuteCommand("selectEmployeeCompanies", prmHash);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool SelectCompanies(Hashtable prmHash)
        {
            try
            {
                return DataHelper.ExecuteCommand("selectCompanies", prmHash);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Replaces a user's company links and then the user's warehouse links as one unit. Each
        /// item in companies must be a DataRow with a company_id column; any other item type makes
        /// the foreach cast throw, which is caught like any other failure. An empty companies list
        /// leaves the user with no company links and still succeeds.
        /// </summary>
        public bool SetUserCompaniesWarehouses(System.Collections.ArrayList companies, System.Collections.ArrayList warehouses, string userId, bool transaction)
        {
            try
            {
                // A transaction is begun only when the caller has not already opened one, so using
                // this method inside an outer transaction does not commit early.
                if (!transaction)
                    DataHelper.Begin();

                // Any step that returns false throws DataHelper.exception to reach the single
                // rollback path. If that field is null, the throw raises a NullReferenceException,
                // which the same catch handles.
                if (!DeleteAllUserCompanies(userId))
                    throw DataHelper.exception;

                Hashtable prmHash = new Hashtable();
                prmHash.Add("@usr_id@", userId, "False");
                // Both audit placeholders take UpdatedBy; there is no separate creator value.
                prmHash.Add("@updated_by@", UpdatedBy, "True");
                prmHash.Add("@created_by@", UpdatedBy, "True");

                foreach (DataRow row in companies)
                {
                    // Only the company key changes between rows. It is added for each row and
                    // removed after that row's insert, so the next row can add its own value under
                    // the same key. For companies 3 and 8 this runs two inserts, with company_id 3
                    // and then 8, plus the same usr_id and audit values.
                    prmHash.Add("@company_id@", row["company_id"], "False");
                    if(!DataHelper.ExecuteCommand("insertUserCompany", prmHash))
                        throw DataHelper.exception;
                    prmHash.Remove("@company_id@");
                }

                // The warehouse operation shares this DataHelper, so its deletes and inserts join
                // the same transaction. Its templates are loaded here because it is a new
                // instance, and true is passed so that it never commits or rolls back on its own.
                WarehouseOperation operation = new WarehouseOperation();
                operation.DataHelper = DataHelper;
                operation.LoadSqlTemplate();
                operation.UpdatedBy = UpdatedBy;

                if (!operation.DeleteAllUserWarehouses(userId))
                    throw DataHelper.exception;

                if (!operation.SetUserWarehouses(warehouses, userId, true))
                    throw DataHelper.exception;

                // The commit happens only after every delete and insert has succeeded.
                if (!transaction)
                    DataHelper.Commit();
                return true;
            }
            catch (Exception err)
            {
                // The rollback undoes the company deletes along with any inserts made before the
                // failure, but only when this method began the transaction; otherwise the caller
                // must roll back.
                err.ToString();
                if(!transaction)
                    DataHelper.Rollback();
                return false;
            }
        }

        /// <summary>
        /// Uses the same replace-all pattern as SetUserCompaniesWarehouses, keyed by supplier_id
        /// with the insertSupplierCompany template, and without the warehouse step.
        /// </summary>
        public bool SetSupplierCompanies(System.Collections.ArrayList companies, string supplierId, bool transaction)
        {
            try
            {
                if (!transaction)
                    DataHelper.Begin();

                if (!DeleteAllSupplierCompanies(supplierId))
                    throw DataHelper.exception;

                Hashtable prmHash = new Hashtable();
                prmHash.Add("@supplier_id@", supplierId, "False");
                prmHash.Add("@updated_by@", UpdatedBy, "True");
                prmHash.Add("@created_by@", UpdatedBy, "True");

                foreach (DataRow row in companies)
                {
                    prmHash.Add("@company_id@", row["company_id"], "False");
                    if (!DataHelper.ExecuteCommand("insertSupplierCompany", prmHash))
                        throw DataHelper.exception;
                    prmHash.Remove("@company_id@");
                }

                if (!transaction)
                    DataHelper.Commit();
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                if (!transaction)
                    DataHelper.Rollback();
                return false;
            }
        }

        /// <summary>
        /// The customer version of the replace-all pattern, with the same transaction rule and the
        /// same requirement that each item be a DataRow.
        /// </summary>
        public bool SetCustomerCompanies(System.Collections.ArrayList companies, string customerId, bool transaction)
        {
            try
            {
                if (!transaction)
                    DataHelper.Begin();

                if (!DeleteAllCustomerCompanies(customerId))
                    throw DataHelper.exception;

                Hashtable prmHash = new Hashtable();
                prmHash.Add("@customer_id@", customerId, "False");
                prmHash.Add("@updated_by@", UpdatedBy, "True");
                prmHash.Add("@created_by@", UpdatedBy, "True");

                foreach (DataRow row in companies)
                {
                    prmHash.Add("@company_id@", row["company_id"], "False");
                    if (!DataHelper.ExecuteCommand("insertCustomerCompany", prmHash))
                        throw DataHelper.exception;
                    prmHash.Remove("@company_id@");
                }

                if (!transaction)
                    DataHelper.Commit();
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                if (!transaction)
                    DataHelper.Rollback();
                return false;
            }
        }

        /// <summary>
        /// The employee version; an empty list clears every company link of the employee and
        /// returns true.
        /// </summary>
        public bool SetEmployeeCompanies(System.Collections.ArrayList companies, string employeeId, bool transaction)
        {
            try
            {
                if (!transaction)
                    DataHelper.Begin();

                if (!DeleteAllEmployeeCompanies(employeeId))
                    throw DataHelper.exception;

                Hashtable prmHash = new Hashtable();
                prmHash.Add("@employee_id@", employeeId, "False");
                prmHash.Add("@updated_by@", UpdatedBy, "True");
                prmHash.Add("@created_by@", UpdatedBy, "True");

                foreach (DataRow row in companies)
                {
                    prmHash.Add("@company_id@", row["company_id"], "False");
                    if (!DataHelper.ExecuteCommand("insertEmployeeCompany", prmHash))
                        throw DataHelper.exception;
                    prmHash.Remove("@company_id@");
                }

                if (!transaction)
                    DataHelper.Commit();
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                if (!transaction)
                    DataHelper.Rollback();
                return false;
            }
        }

        /// <summary>
        /// The parameters are built before the try, so only the command itself is guarded. When a
        /// Set method calls this inside its transaction, this delete is undone by that method's
        /// rollback.
        /// </summary>
        public bool DeleteAllUserCompanies(string userId)
        {
            Hashtable prmHash = new Hashtable();
            prmHash.Add("@usr_id@", userId, "False");
            try
            {
                return DataHelper.ExecuteCommand("deleteAllUserCompanies", prmHash);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool DeleteAllSupplierCompanies(string supplierId)
        {
            Hashtable prmHash = new Hashtable();
            prmHash.Add("@supplier_id@", supplierId, "False");
            try
            {
                return DataHelper.ExecuteCommand("deleteAllSupplierCompanies", prmHash);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool DeleteAllCustomerCompanies(string customerId)
        {
            Hashtable prmHash = new Hashtable();
            prmHash.Add("@customer_id@", customerId, "False");
            try
            {
                return DataHelper.ExecuteCommand("deleteAllCustomerCompanies", prmHash);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        public bool DeleteAllEmployeeCompanies(string employeeId)
        {
            Hashtable prmHash = new Hashtable();
            prmHash.Add("@employee_id@", employeeId, "False");
            try
            {
                return DataHelper.ExecuteCommand("deleteAllEmployeeCompanies", prmHash);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }
        #endregion
    }
}
