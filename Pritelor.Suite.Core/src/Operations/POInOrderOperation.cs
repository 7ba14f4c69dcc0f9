/*
 * Selects, inserts and updates purchase-order in-order headers and lines, and selects their
 * history, through named commands in the SQL template. Every method loads the template inside its
 * try block and then runs one command with the caller's parameter table. Header methods and line
 * methods are separate calls. Result rows of the select methods stay in DataHelper. Failures
 * return false, and only the history query keeps the exception for the caller.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using System.Data;


namespace Pritelor.Suite.Core.Operations
{
    public class POInOrderOperation : BaseEntity
    {
        public POInOrderOperation()
        {
        }

        /// <summary>
        /// Returns the selectPOInOrders result. The header rows are then read from DataHelper by
        /// the caller.
        /// </summary>
        public bool SelectAllPOInOrderHeader(Hashtable poinorders)
        {
            try
            {
                DataTable dt = new System.Data.DataTable();
                SqlHelper sql_helper = new SqlHelper();
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("selectPOInOrders", poinorders);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// The keys passed in poinorderlns must match the placeholders of selectPOInOrderLines in
        /// the template.
        /// </summary>
        public bool SelectPOInOrderLines(Hashtable poinorderlns)
        {
            try
            {
                SqlHelper sql_helper = new SqlHelper();
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("selectPOInOrderLines", poinorderlns);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool InsertPOInorderHeader(Hashtable poinrder)
        {
            try
            {
                SqlHelper sql_helper = new SqlHelper();
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("insertPoInorders", poinrder);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        
        /// <summary>
        /// Inserts lines with the insertPOInOrderLines command. Creating the header is a separate
        /// call to InsertPOInorderHeader.
        /// </summary>
        public bool InsertPOInOrderLines(Hashtable poinordelns)
        {
            try
            {
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("insertPOInOrderLines", poinordelns);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool UpdatePOInOrderHeader(Hashtable poinorder)
        {
            try
            {
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("updatePOInOrders", poinorder);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool UpdatePOInOrderLines(Hashtable poinorderlns)
        {
            try
            {
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("updatePOInOrderLines", poinorderlns);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SelectPOInOrderHistory(Hashtable inOrderHistory)
        {
            try
            {
                this.LoadSqlTemplate();
                return this.DataHelper.ExecuteCommand("selectPOInOrderHistory", inOrderHistory);
            }
            catch (Exception ex)
            {
                // Stores the exception on DataHelper.exception, so after a false result the caller
                // can read the cause from there.
                this.DataHelper.exception = ex;
                return false;
            }
        }
    }
}
