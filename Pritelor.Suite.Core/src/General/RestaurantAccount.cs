/*
 * Holds one restaurant account's ids, money totals, status and delivery person, and fills them
 * from a data row. LoadAccountInfoFromServer asks a new POSWaiter, given this entity's DataHelper,
 * to select the account, then passes the first row of DataHelper.DataTable to LoadAccountInfo.
 * UpdateAccountTotals adds a product's amount and tax to the running sums and recomputes the
 * total. Both load methods report failure by returning false instead of throwing.
 */
using System;
using System.Data;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
    public class RestaurantAccount:BaseEntity
    {
        /// <summary>
        /// The ids start at -1 and keep that value until LoadAccountInfo or a setter assigns them.
        /// </summary>
        private int accountId = -1;
        private int accountNum = -1;
        private int tableId = -1;
        private DateTime accountDate;
        private decimal subTotal = 0;
        private decimal totalTax = 0;
        private decimal tip = 0;
        private decimal total = 0;
        private int usrId = -1;
        private string status = "";
        private POSWaiter objWaiter = new POSWaiter();
        private int delivPersonId = -1;
        private string delivPersonName = "";

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public int AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }
        public int AccountNum
        {
            get { return accountNum; }
            set { accountNum = value; }
        }
        public int TableId
        {
            get { return tableId; }
            set { tableId = value; }
        }
        public decimal SubTotal
        {
            get { return subTotal; }
            set { subTotal = value; }
        }
        public int UsrId
        {
            get { return usrId; }
            set { usrId = value; }
        }
        public decimal Tip
        {
            get { return tip; }
            set { tip = value; }
        }
        public decimal Total
        {
            get { return total; }
            set { total = value; }
        }
        public decimal TotalTax
        {
            get { return totalTax; }
            set { totalTax = value; }
        }
        public DateTime AccountDate
        {
            get { return accountDate; }
            set { accountDate = value; }
        }
        public int DelivPersonID
        {
            get { return delivPersonId; }
            set { delivPersonId = value; }
        }
        public string DelivPersonName
        {
            get { return delivPersonName; }
            set { delivPersonName = value; }
        }

        public bool LoadAccountInfoFromServer(Hashtable posParams)
        {
            try
            {
                // A new waiter is made on each call and handed this entity's DataHelper, so the
                // selection and the row read below go through the same helper.
                objWaiter = new POSWaiter();
                objWaiter.DataHelper = DataHelper;
                if (objWaiter.SelectAccountInfo(posParams))
                {
                    if (DataHelper != null)
                    {
                        // Only row 0 is read; an empty table makes this indexing throw, and the
                        // catch then returns false.
                        if(LoadAccountInfo(DataHelper.DataTable.Rows[0]))
                            return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                // The exception is discarded, so the caller only sees false.
                ex.ToString();
                return false;
            }
        }

        public bool LoadAccountInfo(DataRow row)
        {
            try
            {
                // Each column's text is parsed in turn; a column that is missing or fails to parse
                // throws, and fields assigned before it keep their new values even though false is
                // returned.
                accountId = Convert.ToInt32(row["account_id"].ToString());
                accountNum = Convert.ToInt32(row["account_number"].ToString());
                tableId = Convert.ToInt32(row["table_id"].ToString());
                subTotal = Convert.ToDecimal(row["sub_total"].ToString());
                totalTax = Convert.ToDecimal(row["total_tax"].ToString());
                tip = Convert.ToDecimal(row["tip"].ToString());
                total = Convert.ToDecimal(row["total"].ToString());
                Status = row["status"].ToString();
                usrId = Convert.ToInt32(row["usr_id"].ToString());
                // A bad or missing account_date is swallowed here, so accountDate keeps its
                // earlier value and the load still returns true.
                try
                {
                    accountDate = Convert.ToDateTime(row["account_date"].ToString());
                }
                catch
                {
                    //OK
                }

                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public void UpdateAccountTotals(decimal newProdAmt, decimal newProdTax)
        {
            try
            {
                // Example: subTotal 10 and totalTax 0.80, then adding 5 and 0.40 gives 15 and
                // 1.20, so total becomes 16.20; tip is not added into total.
                subTotal += newProdAmt;
                totalTax += newProdTax;
                total = subTotal + totalTax;                
            }
            catch (Exception ex)
            {
                // An overflow is swallowed here; any sum already updated before the failing step
                // keeps its new value.
                ex.ToString();
            }
        }
    }
}
