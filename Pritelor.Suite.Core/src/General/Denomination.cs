/*
 * Represents one currency denomination and runs named denomination commands through DataHelper.
 * Every command method calls LoadSqlTemplate, then ExecuteCommand, and reads any result from
 * DataHelper.DataTable. Errors are caught and printed to the console. The list methods then return
 * what they had built, LoadLowest and GetTotal return false or 0, and the save and update methods
 * give no sign at all.
 */
using System;
using System.Collections;
using System.Data;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Documents;
using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;


namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Denomination Implementation Object
    /// </summary>
    public class Denomination : BaseEntity
    {
        private int denominationID;
        /// <summary>
        /// GetAll sets this to the table it is about to return; no other member here reads it.
        /// </summary>
        private DataTable denominations;
        private int paymentTypeId;
        private int currencyId;
        private bool isCoin;
        private decimal val;
        private int qty;
        
        public int PaymentTypeId
        {
            get { return paymentTypeId; }
            set { paymentTypeId = value; }
        }
        
        /// <summary>Unique ID for Denomination</summary>
        public int DenominationID
        {
            get { return denominationID; }
            set { denominationID = value; }
        }

        /// <summary>Currency Id for this Denomination</summary>
        public int CurrencyId
        {
            get { return currencyId; }
            set { currencyId = value; }
        }

        public bool IsCoin
        {
            get { return isCoin; }
            set { isCoin = value; }
        }

        /// <summary>Nominal Value for the Denomination</summary>
        public decimal Value
        {
            get { return val; }
            set { val = value; }
        }

        /// <summary>UPQ Quantity per presentation</summary>
        public int Quantity
        {
            get { return qty; }
            set { qty = value; }
        }

        #region Constructor(s)

        public Denomination()
        {
            Name = "";
            Quantity = 0;
            Value = 0;
            // New objects default to currency 1 and id 0, and IsLoaded treats id 0 as not loaded.
            CurrencyId = 1;
            DenominationID = 0;
        }

        #endregion

        #region Base Members

        public bool IsLoaded()
        {
            // Any non-zero DenominationID counts as loaded, negative ids included.
            return Convert.ToBoolean(DenominationID);
        }

        #endregion

        #region Custom Members

        public DataTable GetAll()
        {
            // Replaced on every call, so a failed call returns a new empty table, not the previous
            // result.
            denominations = new DataTable();

            try
            {
                LoadSqlTemplate();

                DataHelper.ExecuteCommand("getAll", new Hashtable());

                denominations = DataHelper.DataTable;
            }
            catch (Exception sqlEx)
            {
                Console.WriteLine(sqlEx.ToString());
            }

            return denominations;
        }

        public bool LoadLowest(int currId)
        {
            Hashtable param = new Hashtable();
            // Unlike the delete and lookup tables in Project, this entry's third argument is
            // "False".
            param.Add("@currency_id@", currId.ToString(), "False");

            try
            {
                LoadSqlTemplate();
                DataHelper.ExecuteCommand("loadLowest", param);
                // The row count is read as a bool. With any row, Value comes from the first column
                // and CurrencyId from the second. With no rows both keep their current values, and
                // the method still returns true.
                if (Convert.ToBoolean(DataHelper.DataTable.Rows.Count))
                {
                    Value = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
                    CurrencyId = Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[1].ToString());
                }

                // True only says the command ran without throwing. An exception is swallowed
                // without logging and gives false.
                return true;
            }
            catch { return false; }
        }

        /// <summary>Gets all listed denominations</summary>
        public ArrayList GetAllListed(Hashtable param)
        {
            ArrayList listedDenominations = new ArrayList();

            try
            {
                LoadSqlTemplate();

                DataHelper.ExecuteCommand("getAllListed", param);

                foreach (DataRow row in DataHelper.DataTable.Rows)
                {
                    // A new object per row, starting from the constructor defaults before six
                    // columns are copied in by position.
                    Denomination tDenomination = new Denomination();
                    tDenomination.DenominationID = Convert.ToInt32(row.ItemArray[0].ToString());
                    tDenomination.Name = (row.ItemArray[1].ToString());
                    tDenomination.Value = Convert.ToDecimal(row.ItemArray[2].ToString());
                    tDenomination.CurrencyId = Convert.ToInt32(row.ItemArray[3].ToString());
                    // Column 4 is read as an int, and IsCoin is true only when it equals 1. For 1:
                    // 1-1 is 0, false, negated true. For 0: -1 is true, negated false. For 2: 1 is
                    // true, negated false.
                    tDenomination.IsCoin = !(Convert.ToBoolean(Convert.ToInt32(row.ItemArray[4].ToString()) - 1));
                    tDenomination.PaymentTypeId = Convert.ToInt32(row.ItemArray[5].ToString());

                    listedDenominations.Add(tDenomination);
                }
            }
            catch (Exception sqlEx)
            {
                // An error partway through the rows leaves the list holding the denominations
                // built before it.
                Console.WriteLine(sqlEx.ToString());
            }

            return listedDenominations;
        }

        /// <summary>
        /// SaveDenom, UpdateDenom and SaveDetail return nothing, so a failed write shows only in
        /// the console output.
        /// </summary>
        public void SaveDenom(Hashtable denomParams)
        {
            try
            {
                LoadSqlTemplate();
                DataHelper.ExecuteCommand("save", denomParams);
            }
            catch (Exception sqlEx)
            {
                Console.WriteLine(sqlEx.ToString());
            }
        }

        public void UpdateDenom(Hashtable denomParams)
        {
            try
            {
                LoadSqlTemplate();
                DataHelper.ExecuteCommand("update", denomParams);
            }
            catch (Exception sqlEx)
            {
                Console.WriteLine(sqlEx.ToString());
            }
        }

        public void SaveDetail(Hashtable denomParams)
        {
            try
            {
                LoadSqlTemplate();
                DataHelper.ExecuteCommand("saveDetail", denomParams);
            }
            catch (Exception sqlEx)
            {
                Console.WriteLine(sqlEx.ToString());
            }
        }

        /// <summary>
        /// query names the command to run, and the total is the first column of its first row. An
        /// empty result, a DBNull cell or any error all give 0, the same as a real zero total.
        /// </summary>
        public decimal GetTotal(string query, Hashtable denomParams)
        {
            try
            {
                LoadSqlTemplate();
                DataHelper.ExecuteCommand(query, denomParams);
                return Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
            }
            catch (Exception sqlEx)
            {
                Console.WriteLine(sqlEx.ToString());
                return 0;
            }
        }

        #endregion
    }
}
