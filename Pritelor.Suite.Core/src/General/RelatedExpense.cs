/*
 * Holds an invoice id, a purchase id and an expense type text on top of BaseGeneral, with public
 * properties that read and write the three fields directly.
 */
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Summary description for RelatedExpense.
    /// </summary>
    public class RelatedExpense : BaseGeneral
    {
        /// <summary>
        /// The ints default to 0 and expenseType to null until set.
        /// </summary>
        private int invoiceID;
        private string expenseType;
        private int purchaseID;

        public int InvoiceID
        {
            get { return this.invoiceID; }
            set { invoiceID = value; }
        }

        public string ExpenseType
        {
            get { return this.expenseType; }
            set { expenseType = value; }
        }

        public int PurchaseID
        {
            get { return this.purchaseID; }
            set { purchaseID = value; }
        }

        public RelatedExpense() 
        {
        }

        public bool Add()
        {
            return false;
        }

        public bool Delete()
        {
            return false;
        }	
	
        public bool Update()
        {
            return false;
        }


    }
}
