/*
 * Holds one credit card type record and fills it from the credit_card_type table through
 * DataHelper. LoadType queries a single id, then reads the first row of DataHelper.DataTable by
 * column position into the fields, or resets every field to an empty default when no row comes
 * back. LoadAllBanks runs the same column list filtered to activated types and returns the
 * resulting table as it is. Copy builds a new instance from the public properties.
 */
using System;
using System.Linq;
using System.Data;

namespace Pritelor.Suite.Core.General
{
    public class CreditCardType : BaseEntity
    {
        private int id;
        private int bankId;
        private bool deleted;
        private String cardCode;
        private decimal commision;
        private decimal alternCommision;
        /// <summary>
        /// Set only by LoadType: true after a row was found, false after a lookup found nothing.
        /// </summary>
        private bool isLoaded;
        private bool activated;
                
        public CreditCardType()
        {
        }
    
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
    
        public int BankId
        {
            get
            {
                return bankId;
            }
            set
            {
                bankId = value;
            }
        }
    
        public bool Deleted
        {
            get
            {
                return deleted;
            }
            set
            {
                deleted = value;
            }
        }
    
        public String CardCode
        {
            get
            {
                return cardCode;
            }
            set
            {
                cardCode = value;
            }
        }
    
        public decimal Commision
        {
            get
            {
                return commision;
            }
            set
            {
                commision = value;
            }
        }
    
        public decimal AlternCommision
        {
            get
            {
                return alternCommision;
            }
            set
            {
                alternCommision = value;
            }
        }
    
        public bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
            set
            {
                isLoaded = value;
            }
        }
    
        public bool Activated
        {
            get
            {
                return activated;
            }
            set
            {
                activated = value;
            }
        }
        /// <summary>
        /// Reads by position, so the order of the SELECT list below fixes the ItemArray indices 0
        /// to 9; adding or reordering a column means updating every index that follows.
        /// </summary>
        public void LoadType(Int32 idParam)
        {
            // The CASE expressions turn NULL commision and altern_commision into 0 and a NULL
            // activated into '0', so the decimal and integer conversions below never receive an
            // empty value.
            DataHelper.Query("SELECT credit_card_type_id, code, name, description, deleted, bank_card_code, CASE WHEN commision IS NULL THEN 0 ELSE commision END , CASE WHEN altern_commision IS NULL THEN 0 ELSE altern_commision END, CASE WHEN activated IS NULL THEN '0' ELSE activated END, bank_id FROM credit_card_type WHERE credit_card_type_id = " + idParam.ToString());

            // A row count of zero converts to false and any other count to true; when several rows
            // match, only the first is read.
            if (Convert.ToBoolean(DataHelper.DataTable.Rows.Count))
            {
                this.Id = Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
                this.Code = DataHelper.DataTable.Rows[0].ItemArray[1].ToString();
                this.Name = DataHelper.DataTable.Rows[0].ItemArray[2].ToString();
                this.Description = DataHelper.DataTable.Rows[0].ItemArray[3].ToString();
                // The text is parsed as an integer first, so "1" becomes 1 and then true, while
                // "0" becomes false.
                this.deleted = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[4].ToString()));
                this.cardCode = DataHelper.DataTable.Rows[0].ItemArray[5].ToString();
                this.commision = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[6].ToString());
                this.alternCommision = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[7].ToString());
                this.activated = Convert.ToBoolean(Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[8].ToString()));
                this.bankId = Convert.ToInt32(DataHelper.DataTable.Rows[0].ItemArray[9].ToString());

                this.IsLoaded = true;
            }
            else
            {
                // With no matching row the object is marked Deleted and not loaded rather than
                // left holding a previous load's values.
                this.Id = 0;
                this.Code = "";
                this.Name = "";
                this.Description = "";
                this.Deleted = true;
                this.cardCode = "";
                this.commision = 0;
                this.alternCommision = 0;
                this.activated = false;
                this.IsLoaded = false;
                this.bankId = 0;
            }
        }


        /// <summary>
        /// Same column layout as LoadType, limited to rows whose activated value is '1'; NULL
        /// activated rows are left out.
        /// </summary>
        public DataTable LoadAllBanks()
        {
            DataHelper.Query("SELECT credit_card_type_id, code, name, description, deleted, bank_card_code, CASE WHEN commision IS NULL THEN 0 ELSE commision END , CASE WHEN altern_commision IS NULL THEN 0 ELSE altern_commision END, CASE WHEN activated IS NULL THEN '0' ELSE activated END, bank_id FROM credit_card_type WHERE activated = '1'");

            return DataHelper.DataTable;
            
        }

        /// <summary>
        /// Copies the public data properties but not IsLoaded, so the copy always reports IsLoaded
        /// as false.
        /// </summary>
        public CreditCardType Copy()
        {
            CreditCardType ccType = new CreditCardType();

            ccType.Id = this.Id;
            ccType.Code = this.Code;
            ccType.Name = this.Name;
            ccType.Description = this.Description;
            ccType.Deleted = this.Deleted;
            ccType.CardCode = this.CardCode;
            ccType.Commision = this.Commision;
            ccType.AlternCommision = this.AlternCommision;
            ccType.Activated = this.Activated;
            ccType.BankId = this.BankId;
            return ccType;
        }

    }
}
