/*
 * Looks up an account's name, the cost centers for an account, and one cost center's code and
 * name, through named commands in the SQL template. Results go into fields that callers read
 * through the properties after a call returns true. Every lookup clears and reuses one shared
 * parameter hashtable, so calls on the same instance must not interleave. When a command reports
 * failure, the method throws deliberately so that failure takes the same path as any thrown error:
 * it is logged with the class and method name, and the method returns false. A query that succeeds
 * but returns no row returns false without logging.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using Pritelor.Next.Collections;

using Pritelor.Suite.Core;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Represents an object of CostCenters.
    /// </summary>
    public class CostCenters : BaseEntity
    {
        /// <summary>
        /// These ids are set only through their properties; the lookup methods take their ids as
        /// arguments instead of reading these fields.
        /// </summary>
        private int accountID;
        private int costCenterID;
        private int bpartnerID;

        /// <summary>
        /// Both constructors start this as an empty table. GetCostCenters replaces the table rather
        /// than filling it, so a reference taken earlier still points to the old table.
        /// </summary>
        private DataTable dtCostCenters;
        /// <summary>
        /// Shared parameter table. Each lookup clears it before adding its single placeholder, so
        /// it only ever holds the most recent call's parameter.
        /// </summary>
        private Hashtable costCentersHashTable;
        private SqlHelper sqlHelper;
        /// <summary>
        /// Holds the text of the last logged error. Each catch block starts with a plain
        /// assignment, so earlier messages are dropped.
        /// </summary>
        private string message;

        private String accountName;
        private String costCenterCode;
        private String costCenterName;

        #region Getters / Setters
        /// <summary>
        /// Gets the DataTable with list of Cost Centers.
        /// </summary>
        public DataTable DTCostCenters
        {
            set
            {
                this.dtCostCenters = value;
            }
            get
            {
                return this.dtCostCenters;
            }
        }
        /// <summary>
        /// Gets SQLHelper object.
        /// </summary>
        public SqlHelper SqlHelper
        {
            set
            {
                this.sqlHelper = value;
            }
            get
            {
                return this.sqlHelper;
            }
        }
        /// <summary>
        /// Gets Cost Centers hashTable.
        /// </summary>
        public Hashtable CostCentersHashTable
        {
            // Returns the shared table itself, so its contents change on the next lookup.
            get
            {
                return this.costCentersHashTable;
            }
        }
        /// <summary>
        /// Gets or sets the BPartner ID.
        /// </summary>
        public int BPartnerID
        {
            set { this.bpartnerID = value; }
            get { return this.bpartnerID; }
        }
        /// <summary>
        /// Gets or sets the Account ID.
        /// </summary>
        public int AccountID
        {
            set { this.accountID = value; }
            get { return this.accountID; }
        }
        /// <summary>
        /// Gets or sets the Cost Center ID.
        /// </summary>
        public int CostCenterID
        {
            set { this.costCenterID = value; }
            get { return this.costCenterID; }
        }
        /// <summary>
        /// Gets or sets the Account Name.
        /// </summary>
        public String AccountName
        {
            set { this.accountName = value; }
            get { return this.accountName; }
        }
        /// <summary>
        /// Gets or sets the Cost Center Code.
        /// </summary>
        public String CostCenterCode
        {
            set { this.costCenterCode = value; }
            get { return this.costCenterCode; }
        }
        /// <summary>
        /// Gets or sets the Cost Center Name.
        /// </summary>
        public String CostCenterName
        {
            set { this.costCenterName = value; }
            get { return this.costCenterName; }
        }
        #endregion

        /// <summary>
        /// Contructor with parameters.
        /// </summary>
        /// <param name="bpartner_id">BPartner ID.</param>
        public CostCenters(int bpartner_id)
        {
            this.bpartnerID = bpartner_id;
            this.dtCostCenters = new DataTable();
            this.costCentersHashTable = new Hashtable();
            this.sqlHelper = new SqlHelper();
        }
        /// <summary>
        /// Empty Constructor.
        /// </summary>
        public CostCenters()
        {
            // Uses -1 instead of the default 0 when no partner id is given.
            this.bpartnerID = -1;
            this.dtCostCenters = new DataTable();
            this.costCentersHashTable = new Hashtable();
            this.sqlHelper = new SqlHelper();
        }

        /// <summary>
        /// Loads the Account Name.
        /// </summary>
        /// <param name="accountId">Account ID.</param>
        /// <returns>Boolean.</returns>
        public bool GetAccountName(int accountId)
        {
            try
            {
                // The template loads inside the try block, so a failure here is logged and returns
                // false like any other error.
                LoadSqlTemplate();
                this.costCentersHashTable.Clear();
                this.costCentersHashTable.Add("@account_id@", accountId, "True");
                // A false command result is turned into an exception so it is logged. A successful
                // query with no rows instead returns false silently.
                if (DataHelper.ExecuteCommand("searchAccountName", this.costCentersHashTable))
                {
                    if (DataHelper.Next())
                    {
                        // Only the first row is read. If no row matches, accountName keeps the
                        // value from any earlier successful lookup.
                        this.accountName = DataHelper.FieldValue("name").ToString();
                        return true;
                    }
                    else
                        return false;
                }
                else
                    throw new Exception("Se genero un error al obtener el nombre de la cuenta.");
            }
            catch (Exception e)
            {
                // The message has three lines: class, method, and exception text. It is written to
                // the suite log as an error entry.
                message = "Class: CostCenters\n";
                message += "Method: GetAccountName\n";
                message += "Exception:" + e.Message + "\n";
                Pritelor.Suite.Log.Log.WriteEntry(message, EventLogEntryType.Error, 2);
                return false;
            }
        }
        /// <summary>
        /// Loads the Cost centers list.
        /// </summary>
        /// <param name="accountId">Account ID</param>
        /// <returns>Boolean.</returns>
        public bool GetCostCenters(int accountId)
        {
            try
            {
                LoadSqlTemplate();
                this.costCentersHashTable.Clear();
                this.costCentersHashTable.Add("@account_id@", accountId, "True");
                if (DataHelper.ExecuteCommand("searchCostCenters", this.costCentersHashTable))
                {
                    // Takes the helper's table after the query, with no row check, so an empty
                    // result still returns true.
                    this.dtCostCenters = DataHelper.DataTable;
                    return true;
                }
                else
                    throw new Exception("Se genero un error al buscar los Centros de Costo.");
            }
            catch (Exception e)
            {
                message = "Class: CostCenters\n";
                message += "Method: GetCostCenters\n";
                message += "Exception:" + e.Message + "\n";
                Pritelor.Suite.Log.Log.WriteEntry(message, EventLogEntryType.Error, 2);
                return false;
            }
        }
        /// <summary>
        /// Loads a Cost center information.
        /// </summary>
        /// <param name="costCenterId">Cost Center ID</param>
        /// <returns>Boolean.</returns>
        public bool GetCostCenterInfo(int costCenterId)
        {
            try
            {
                LoadSqlTemplate();
                this.costCentersHashTable.Clear();
                // Clearing first keeps an account id from an earlier call out of this command's
                // parameters.
                this.costCentersHashTable.Add("@cost_center_id@", costCenterId, "True");
                if (DataHelper.ExecuteCommand("searchCostCenterInfo", this.costCentersHashTable))
                {
                    if (DataHelper.Next())
                    {
                        // Code and name come together from the first row only. When no row
                        // matches, both keep their earlier values.
                        this.costCenterCode = DataHelper.FieldValue("code").ToString();
                        this.costCenterName = DataHelper.FieldValue("name").ToString();
                        return true;
                    }
                    else
                        return false;
                }
                else
                    throw new Exception("Se genero un error al obtener los datos del Centro de Costo.");
            }
            catch (Exception e)
            {
                message = "Class: CostCenters\n";
                message += "Method: GetCostCenterInfo\n";
                message += "Exception:" + e.Message + "\n";
                Pritelor.Suite.Log.Log.WriteEntry(message, EventLogEntryType.Error, 2);
                return false;
            }
        }
    }
}
