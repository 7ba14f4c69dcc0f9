/*
 * Manages stores and what is assigned to them: warehouses, payment types and groups. Each method
 * loads the SQL templates and runs one named command with the caller's parameter table. For each
 * kind there is a read of all items, a read of those assigned to the store, an insert and a
 * delete, and groups also have a delete-all. The returned bool only tells whether an exception was
 * thrown: the command's own result is not checked, so a command that reports failure still yields
 * true.
 */
#region Using Directives

using System;

using Pritelor.Next.Collections;
using Pritelor.Api.Database;

#endregion

namespace Pritelor.Suite.Core.Operations
{
	public class StoreOperation : BaseEntity
	{
		/// <summary>
		/// Constructor por defecto.
		/// </summary>
		public StoreOperation()
		{
		}

		/// <summary>
		/// Select stores with a repeated code.
		/// </summary>
		/// <param name="storeParams"></param>
		public bool SelectRepeatedStoreCode(Hashtable storeParams)
		{
			LoadSqlTemplate();

			try
			{
				// The command's return value is discarded here, as in every method of this class,
				// so a false from the command still leads to the true below.
				DataHelper.ExecuteCommand("selectRepeatedStoreCode", storeParams);
				return true;
			}
			catch (Exception err)
			{
				err.ToString();
				return false;
			}
		}

		/// <summary>
		/// Get store data for store.
		/// </summary>
		/// <param name="storeParams"></param>
		public bool SearchStore(Hashtable storeParams)
		{
			LoadSqlTemplate();

			try
			{
				// The selected rows are read from DataHelper by the caller after this returns.
				DataHelper.ExecuteCommand("selectStore", storeParams);
				return true;
			}
			catch (Exception err)
			{
				err.ToString();
				return false;
			}
		}

		/// <summary>
		/// Get store data for edit function.
		/// </summary>
		/// <param name="storeParams"></param>
		public bool SearchStoreEdit(Hashtable storeParams)
		{
			LoadSqlTemplate();

			try
			{
				DataHelper.ExecuteCommand("selectStoreEdit", storeParams);
				return true;
			}
			catch (Exception err)
			{
				err.ToString();
				return false;
			}
		}

		/// <summary>
		/// Get warehouses for store.
		/// </summary>
		/// <param name="storeParams"></param>
		public bool GetWarehouses(Hashtable storeParams)
		{
			LoadSqlTemplate();

			try
			{
				DataHelper.ExecuteCommand("selectWarehouses", storeParams);
				return true;
			}
			catch (Exception err)
			{
				err.ToString();
				return false;
			}
		}

		/// <summary>
		/// Get assigned warehouses for store.
		/// </summary>
		/// <param name="storeParams"></param>
		public bool GetAsignedWarehouses(Hashtable storeParams)
		{
			LoadSqlTemplate();

			try
			{
				DataHelper.ExecuteCommand("selectAsignedWarehouses", storeParams);
				return true;
			}
			catch (Exception err)
			{
				err.ToString();
				return false;
			}
		}

		/// <summary>
		/// Insert warehouses for store.
		/// </summary>
		/// <param name="storeParams"></param>
		public bool AsignWarehouses(Hashtable storeParams)
		{
			LoadSqlTemplate();

			try
			{
				DataHelper.ExecuteCommand("insertWarehouseAsign", storeParams);
				return true;
			}
			catch (Exception err)
			{
				err.ToString();
				return false;
			}
		}

        /// <summary>
        /// Runs the insertFromStore template; what it inserts depends on that template and on the
        /// parameters the caller supplies.
        /// </summary>
        public bool AsignFromStore(Hashtable storeParams)
        {
            LoadSqlTemplate();

            try
            {
                DataHelper.ExecuteCommand("insertFromStore", storeParams);
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

		/// <summary>
		/// Delete warehouses of store.
		/// </summary>
		/// <param name="storeParams"></param>
		public bool UnAsignWarehouses(Hashtable storeParams)
		{
			LoadSqlTemplate();

			try
			{
				// This is a separate command from AsignWarehouses, and no transaction is opened
				// here, so a caller that removes and then re-adds assignments gets two independent
				// commands.
				DataHelper.ExecuteCommand("deleteAsignedWarehouse", storeParams);
				return true;
			}
			catch (Exception err)
			{
				err.ToString();
				return false;
			}
		}

        /// <summary>
        /// Lists payment types through selectPaymentTypes; as with the other reads, true only means
        /// that no exception occurred.
        /// </summary>
        public bool GetPaymentTypes(Hashtable storeParams)
        {
            LoadSqlTemplate();

            try
            {
                DataHelper.ExecuteCommand("selectPaymentTypes", storeParams);
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Get assigned payment types for store.
        /// </summary>
        /// <param name="storeParams"></param>
        public bool GetAsignedPaymentTypes(Hashtable storeParams)
        {
            LoadSqlTemplate();

            try
            {
                DataHelper.ExecuteCommand("selectAsignedPaymentTypes", storeParams);
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Insert payment types for store.
        /// </summary>
        /// <param name="storeParams"></param>
        public bool AsignPaymentTypes(Hashtable storeParams)
        {
            LoadSqlTemplate();

            try
            {
                DataHelper.ExecuteCommand("insertPaymentAsign", storeParams);
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Delete payment types of store.
        /// </summary>
        /// <param name="storeParams"></param>
        public bool UnAsignPaymentTypes(Hashtable storeParams)
        {
            LoadSqlTemplate();

            try
            {
                DataHelper.ExecuteCommand("deleteAsignedPayment", storeParams);
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Lists groups through selectGroups; the caller reads the rows from DataHelper afterwards.
        /// </summary>
        public bool GetGroups(Hashtable storeParams)
        {
            LoadSqlTemplate();

            try
            {
                DataHelper.ExecuteCommand("selectGroups", storeParams);
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Get assigned groups for store.
        /// </summary>
        /// <param name="storeParams"></param>
        public bool GetAsignedGroups(Hashtable storeParams)
        {
            LoadSqlTemplate();

            try
            {
                DataHelper.ExecuteCommand("selectAsignedGroups", storeParams);
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Insert groups for store.
        /// </summary>
        /// <param name="storeParams"></param>
        public bool AsignGroups(Hashtable storeParams)
        {
            LoadSqlTemplate();

            try
            {
                DataHelper.ExecuteCommand("insertGroupAsign", storeParams);
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Delete groups of store.
        /// </summary>
        /// <param name="storeParams"></param>
        public bool UnAsignGroups(Hashtable storeParams)
        {
            LoadSqlTemplate();

            try
            {
                DataHelper.ExecuteCommand("deleteAsignedGroup", storeParams);
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Delete all groups of store.
        /// </summary>
        /// <param name="storeParams"></param>
        public bool UnAsignAllGroups(Hashtable storeParams)
        {
            // Groups are the only kind with a remove-all command; warehouses and payment types are
            // removed only through their single-delete templates.
            LoadSqlTemplate();

            try
            {
                DataHelper.ExecuteCommand("deleteAllGroups", storeParams);
                return true;
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }
	}
}
