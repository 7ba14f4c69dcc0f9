/*
 * Manages accounting periods through named SQL template commands: inserting a period, switching
 * its active flag, and looking up all periods, the active one, or the one covering a date. One
 * parameter Hashtable is cleared and refilled by every method before its command runs, so calls
 * must not overlap on one instance. Lookup methods replace the cached DataTable that Count and
 * Contains read. They also record period ids in fields that stay at -1 until a lookup finds a row.
 * Failures are written to the event log and reported as false.
 */
using System;
using System.Globalization;
using Pritelor.Api.Database;
using System.Data;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Description of Periods.
    /// </summary>
    /// 

    public class Periods : BaseEntity
    {
        /// <summary>
        /// Both ids start at -1, which callers can read as not found yet; each changes only when
        /// its lookup returns at least one row.
        /// </summary>
        private int activePeriodID = -1;
        private int currentPeriodID = -1;
        private Hashtable htPeriods;
        private Hashtable columnHashTable;
        /// <summary>
        /// Starts empty, so Count is 0 before any lookup; it is replaced by whichever of
        /// GetAllPeriods, GetActivePeriod or GetPeriodFromDate last found rows.
        /// </summary>
        private DataTable dataTable;
        private string message;

        public Periods()
        {
            htPeriods = new Hashtable();
            columnHashTable = new Hashtable();
            dataTable = new DataTable();
        }

        public Periods(int period_id)
        {
            htPeriods = new Hashtable();
            columnHashTable = new Hashtable();
            dataTable = new DataTable();
        }

        public int CurrentPeriod { get { return currentPeriodID; } }

        public bool InsertPeriod(int period_id, string year_desc, DateTime minDate, DateTime maxDate, string created_by)
        {
            try
            {
                htPeriods.Clear();

                htPeriods.Add("@period_id@", period_id, "False");
                htPeriods.Add("@year_desc@", year_desc, "True");
                htPeriods.Add("@mindate@", minDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), "True");
                htPeriods.Add("@maxdate@", maxDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), "True");
                htPeriods.Add("@created_by@", created_by, "False");
                htPeriods.Add("@updated_by@", created_by, "False");

                return InsertPeriod();
            }
            catch (Exception e)
            {
                Log.WriteEntry("Method Name: InsertPeriods.\nException:\n" + e.Message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }

        }

        /// <summary>
        /// Same as the other overload, but also sends the caller's active flag as text.
        /// </summary>
        public bool InsertPeriod(int period_id, string year_desc, DateTime minDate, DateTime maxDate, string active, string created_by)
        {
            try
            {
                htPeriods.Clear();

                htPeriods.Add("@period_id@", period_id, "False");
                htPeriods.Add("@year_desc@", year_desc, "True");
                htPeriods.Add("@mindate@", minDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), "True");
                htPeriods.Add("@maxdate@", maxDate.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), "True");
                htPeriods.Add("@active@", active, "True");
                htPeriods.Add("@created_by@", created_by, "False");
                htPeriods.Add("@updated_by@", created_by, "False");

                return InsertPeriod();
            }
            catch (Exception e)
            {
                Log.WriteEntry("Method Name: InsertPeriods.\nException:\n" + e.Message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }

        }


        /// <summary>
        /// Runs InsertPeriod with whatever htPeriods holds, so the public overloads must fill it
        /// first.
        /// </summary>
        private bool InsertPeriod()
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("InsertPeriod", htPeriods);
            }
            catch (Exception ex)
            {
                string message = "Class: Periods.\n";
                message += "Method: InsertPeriod.\n";
                message += "Exception:" + ex.Message;

                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        /// <summary>
        /// Sends the command with an empty parameter table and returns its result.
        /// </summary>
        public bool DeActivateAll()
        {
            try
            {
                LoadSqlTemplate();

                htPeriods.Clear();

                if (DataHelper.ExecuteCommand("DeActivateAllPeriods", htPeriods))
                {
                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                message = "Class: Period.\n";
                message += "Method:DeActivateAl.\n";
                message += "Excpetion: " + e.Message;

                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        /// <summary>
        /// Deactivates every period first without checking that result, then sets active "1" on the
        /// given period; the returned value reflects only the UpdatePeriod step.
        /// </summary>
        public bool ActivePeriod(int period_id, string updated_by)
        {
            LoadSqlTemplate();
            try
            {
                htPeriods.Clear();
                DataHelper.ExecuteCommand("DeActivateAllPeriods", htPeriods);

                htPeriods.Add("@period_id@", period_id, "False");
                htPeriods.Add("@active@", "1", "True");
                htPeriods.Add("@updated_by@", updated_by, "False");

                return DataHelper.ExecuteCommand("UpdatePeriod", htPeriods);
            }
            catch (Exception ex)
            {
                Log.WriteEntry("Method Name: ActivatePeriod.\nException:\n" + ex.Message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        /// <summary>
        /// Clears the flag on this period only; no other period is activated in its place.
        /// </summary>
        public bool DeActivePeriod(int period_id, string updated_by)
        {
            LoadSqlTemplate();
            try
            {
                htPeriods.Clear();

                htPeriods.Add("@period_id@", period_id, "False");
                htPeriods.Add("@active@", "0", "True");
                htPeriods.Add("@updated_by@", updated_by, "False");

                return DataHelper.ExecuteCommand("UpdatePeriod", htPeriods);
            }
            catch (Exception ex)
            {
                Log.WriteEntry("Method Name: ActivatePeriod.\nException:\n" + ex.Message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        /// <summary>
        /// On success keeps both the rows and the column map from DataHelper; on failure the
        /// previous table stays.
        /// </summary>
        public bool GetAllPeriods()
        {
            LoadSqlTemplate();
            try
            {
                htPeriods.Clear();

                if (DataHelper.ExecuteCommand("GetPeriods", htPeriods))
                {
                    dataTable = DataHelper.DataTable;
                    columnHashTable = DataHelper.ColumnHashTable;
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Log.WriteEntry("Method Name: GetAllPeriods.\nException:\n" + ex.Message, System.Diagnostics.EventLogEntryType.Error, 2);
                return false;
            }
        }

        public DataTable DataTable { get { return dataTable; } }
        public Hashtable ColumnHashTable { get { return columnHashTable; } }

        /// <summary>
        /// Counts the rows of the last table loaded, which is not always the full list: after
        /// GetActivePeriod it holds only the active period's rows.
        /// </summary>
        public int Count { get { return dataTable.Rows.Count; } }

        /// <summary>
        /// Searches the cached table with a DataTable.Select filter built as year_desc= followed by
        /// the argument; call GetAllPeriods first to search every period.
        /// </summary>
        public bool Contains(string year_desc)
        {
            DataRow[] datarows = dataTable.Select("year_desc=" + year_desc);

            if (datarows.Length > 0)
            {
                return true;
            }

            return false;
        }

        public int ActivePeriodID { get { return activePeriodID; } }

        public bool GetActivePeriod()
        {
            bool confirm = false;

            try
            {
                LoadSqlTemplate();
                htPeriods.Clear();

                htPeriods.Add("@active@", "1", "True");

                // Only the first row's period_id is kept. When the command fails or returns no
                // rows, activePeriodID and dataTable keep their previous values and false is
                // returned.
                if (DataHelper.ExecuteCommand("ActivePeriod", htPeriods) && DataHelper.DataTable.Rows.Count > 0)
                {
                    dataTable = DataHelper.DataTable;
                    activePeriodID = Convert.ToInt32(dataTable.Rows[0]["period_id"].ToString());
                    confirm = true;
                }
            }
            catch (Exception ex)
            {
                message = "Class: Periods\n";
                message += "Method: GetActiveAccount\n";
                message += "Exception: " + ex.Message;

                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);

            }

            return confirm;

        }

        /// <summary>
        /// Returns nothing, so check CurrentPeriod afterwards. It keeps its previous value (-1 on a
        /// new instance) when no period covers the date or the command fails.
        /// </summary>
        public void GetPeriodFromDate(DateTime dteParam)
        {
            try
            {
                LoadSqlTemplate();
                htPeriods.Clear();

                // The date is sent in the same yyyy/MM/dd invariant form used when periods are
                // inserted.
                htPeriods.Add("@mydate@", dteParam.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), "True");

                if (DataHelper.ExecuteCommand("FindPeriodFromDate", htPeriods) && DataHelper.DataTable.Rows.Count > 0)
                {
                    dataTable = DataHelper.DataTable;
                    currentPeriodID = Convert.ToInt32(dataTable.Rows[0]["period_id"].ToString());
                }
            }
            catch (Exception ex)
            {
                message = "Class: Periods\n";
                message += "Method: GetPeriodByDate\n";
                message += "Exception: " + ex.Message;

                Log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error, 2);

            }
        }
    }
}
