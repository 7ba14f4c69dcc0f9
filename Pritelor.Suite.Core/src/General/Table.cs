/*
 * Holds the state of one seating table and fills it from a DataRow through LoadTableInfo. The
 * fields start at -1, 0 or empty until a load succeeds. Required columns are converted inside one
 * try block, so any failure returns false. Optional columns are read in separate try blocks that
 * leave the field unchanged when they fail.
 */
using System;
using System.Data;


namespace Pritelor.Suite.Core.General
{
    public class Table : BaseEntity
    {
        /// <summary>
        /// -1 means no row has been loaded into this instance yet.
        /// </summary>
        int tableId = -1;
        public int TableId
        {
            get { return tableId; }
            set { tableId = value; }
        }

        int tableNumber = -1;
        public int TableNumber
        {
            get { return tableNumber; }
            set { tableNumber = value; }
        }

        int usrId = -1;
        public int UsrId
        {
            get { return usrId; }
            set { usrId = value; }
        }

        int chairNumber = 0;
        public int ChairNumber
        {
            get { return chairNumber; }
            set { chairNumber = value; }
        }

        int personsQuantity = 0;
        public int PersonsQuantity
        {
            get { return personsQuantity; }
            set { personsQuantity = value; }
        }

        int selected = 0;
        public int Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        string statusCode = "";
        public string StatusCode
        {
            get { return statusCode; }
            set { statusCode = value; }
        }

        /// <summary>
        /// Keeps default(DateTime), which is DateTime.MinValue, until a row with a parsable
        /// used_since value is loaded.
        /// </summary>
        DateTime usedSince;
        public DateTime UsedSince
        {
            get { return usedSince; }
            set { usedSince = value; }
        }

        int defaultChairNum = -1;
        public int DefaultChairNum
        {
            get { return defaultChairNum; }
            set { defaultChairNum = value; }
        }

        int defaultPersonsQty = -1;
        public int DefaultPersonsQty
        {
            get { return defaultPersonsQty; }
            set { defaultPersonsQty = value; }
        }

        /// <summary>
        /// The table_id through usr_id columns must exist and be numeric, except status, which is
        /// kept as raw text. A missing column makes the DataRow indexer throw, and DBNull becomes
        /// "", which makes Convert throw. Either way the method returns false, and fields assigned
        /// earlier in that call keep their new values.
        /// </summary>
        public bool LoadTableInfo(DataRow row)
        {
            try
            {
                tableId = Convert.ToInt32(row["table_id"].ToString());
                tableNumber = Convert.ToInt32(row["table_number"].ToString());
                chairNumber = Convert.ToInt32(row["chair_number"].ToString());
                personsQuantity = Convert.ToInt32(row["persons_quantity"].ToString());
                selected = Convert.ToInt32(row["selected"].ToString());
                statusCode = row["status"].ToString();
                usrId = Convert.ToInt32(row["usr_id"].ToString());

                // The optional catch blocks do not reset their field. If this object is reused, a
                // row without used_since, default_chair_number or default_persons_quantity keeps
                // the value from the previous load.
                try
                {
                    usedSince = Convert.ToDateTime(row["used_since"].ToString());
                }
                catch
                {
                    //It is not necessary that table has used_since date
                }

                try
                {
                    defaultChairNum = Convert.ToInt32(row["default_chair_number"].ToString());

                }
                catch
                {
                    //It is not necessary that table has a default chair number
                }

                try
                {
                    defaultPersonsQty = Convert.ToInt32(row["default_persons_quantity"].ToString());
                }
                catch
                {
                    //It is not necessary that table has a default persons quantity
                }

                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
    }
}
