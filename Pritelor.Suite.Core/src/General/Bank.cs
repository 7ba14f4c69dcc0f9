/*
 * Represents one row of the banks table. LoadBank fills this instance from the row with a given
 * id. LoadAllBanks returns the activated banks as a table, and Copy makes a new Bank with the same
 * values. Both queries run through the inherited DataHelper, and the results are read from its
 * DataTable right after each Query call. In SQL, NULL commission columns become 0 and a NULL
 * activated column becomes '0', so the numeric conversions below get a value.
 */
using System;

using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;


namespace Pritelor.Suite.Core.General
{
    public class Bank : BaseEntity
    {
        #region Attributes

        private Int32 id;
        private Boolean deleted;
        private string cardCode;
        private decimal commision;
        private decimal alternCommision;
        private Boolean isLoaded;
        private Boolean activated;


        #endregion

        #region Builders
        // Default builder
        public Bank()
        {
        }
        #endregion

        #region Properties

        public Int32 Id
        {
            get 
            {
                return this.id; 
            }

            set 
            { 
                this.id = value;
            }
        }

        public Boolean Deleted
        {
            get { return this.deleted; }
            set { this.deleted = value; }
        }

        public string CardCode
        {
            get { return this.cardCode; }
            set { this.cardCode = value; }
        }

        public decimal Commision
        {
            get { return this.commision; }
            set { this.commision = value; }
        }

        public decimal AlternCommision
        {
            get { return this.alternCommision; }
            set { this.alternCommision = value; }
        }

        public Boolean IsLoaded
        {
            get { return this.isLoaded; }
            set { this.isLoaded = value; }
        }

        public Boolean Activated
        {
            get { return this.activated; }
            set { this.activated = value; }
        }

        #endregion

        #region Methods
        public void LoadBank(Int32 idParam)
        {
            // The ItemArray indexes 0 to 8 used below follow this SELECT column order exactly, so
            // adding or moving a column means renumbering every read.
            this.DataHelper.Query("SELECT bank_id, code, name, description, deleted, bank_card_code, CASE WHEN commision IS NULL THEN 0 ELSE commision END , CASE WHEN altern_commision IS NULL THEN 0 ELSE altern_commision END, CASE WHEN activated IS NULL THEN '0' ELSE activated END FROM banks WHERE bank_id = " + idParam.ToString());

            // Any nonzero row count converts to true. When several rows match, only the first row
            // is read.
            if (Convert.ToBoolean(DataHelper.DataTable.Rows.Count))
            {
                this.Id = Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
                this.Code = DataHelper.DataTable.Rows[0].ItemArray[1].ToString();
                this.Name = DataHelper.DataTable.Rows[0].ItemArray[2].ToString();
                this.Description = DataHelper.DataTable.Rows[0].ItemArray[3].ToString();
                // The deleted column is read as integer text: "1" becomes 1 and then true, and "0"
                // becomes false. Text that is not a number throws a FormatException.
                this.Deleted = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[4].ToString()));
                this.CardCode = DataHelper.DataTable.Rows[0].ItemArray[5].ToString();
                this.Commision = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[6].ToString());
                this.AlternCommision = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[7].ToString());
                // The CASE in the query turns a NULL activated into '0', so a NULL here becomes
                // false instead of failing the conversion.
                this.Activated = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[8].ToString()));
                this.IsLoaded = true;
            }
            else
            {
                // With no matching row, the instance is reset to an empty bank with Deleted true
                // and IsLoaded false. Callers can check IsLoaded to tell that the id was not
                // found.
                this.Id = 0;
                this.Code = "";
                this.Name = "";
                this.Description = "";
                this.Deleted = true;
                this.CardCode = "";
                this.Commision = 0;
                this.AlternCommision = 0;
                this.Activated = false;
                this.IsLoaded = false;
            }
        }

        public DataTable LoadAllBanks()
        {
            // The WHERE clause tests the raw column, so a bank whose activated is NULL is left
            // out. The columns come back in the same order as in LoadBank.
            this.DataHelper.Query("SELECT bank_id, code, name, description, deleted, bank_card_code, CASE WHEN commision IS NULL THEN 0 ELSE commision END , CASE WHEN altern_commision IS NULL THEN 0 ELSE altern_commision END, CASE WHEN activated IS NULL THEN '0' ELSE activated END FROM banks WHERE activated = '1'");
            
            // The returned DataTable is the one the DataHelper holds after this query.
            return DataHelper.DataTable;
        }

        public Bank Copy()
        {
            Bank bankToReturn = new Bank();

            bankToReturn.Id = this.Id;
            bankToReturn.Code = this.Code;
            bankToReturn.Name = this.Name;
            bankToReturn.Description = this.Description;
            bankToReturn.Deleted = this.Deleted;
            bankToReturn.CardCode = this.CardCode;
            bankToReturn.Commision = this.Commision;
            bankToReturn.AlternCommision = this.AlternCommision;
            // IsLoaded is not copied, so the copy reports false even when this instance was
            // loaded.
            bankToReturn.Activated = this.Activated;

            return bankToReturn;
        }
        #endregion
    }
}
