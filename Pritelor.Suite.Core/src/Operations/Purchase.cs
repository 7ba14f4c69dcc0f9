/*
 * Holds the data of a purchase: the people involved, the beginning and final dates, the last
 * costing calculation date, an import flag, the accountable expenses, an import object and a cost
 * factor. Each value is exposed through a plain get/set property that does no validation.
 */
using System;
using Pritelor.Suite.Core.Operations;
using System.Collections;

namespace Pritelor.Suite.Core.Operations
{
	public class Purchase : BaseOperation
	{
		private int personInChargeID;
		private int personWhoPurchaseID;
        /// <summary>
        /// Starts at -1 until an approver is assigned, while the other person IDs default to 0.
        /// </summary>
        private int purchaseApproverID = -1;
		/// <summary>
		/// The DateTime fields hold DateTime.MinValue until they are set.
		/// </summary>
		private DateTime purchaseBeginningDate;
		private DateTime purchaseFinalDate;
		private DateTime costingLastCalculationDate;
		private bool isImport;
		/// <summary>
		/// Null until it is assigned through AccountableExpenses; the class never creates the list
		/// itself.
		/// </summary>
		private ArrayList accountableExpenses;
		/// <summary>
		/// Typed as object, so callers must cast whatever they store here.
		/// </summary>
		private object import;
		/// <summary>
		/// Defaults to 0 until it is set.
		/// </summary>
		private float costFactor;

		public Purchase()
		{
		}

		public int PersonInChargeID
		{
			get {return personInChargeID;}
			set {personInChargeID = value;}
		}

		public int PersonWhoPurchaseID
		{
			get {return personWhoPurchaseID;}
			set {personWhoPurchaseID = value;}
		}
        /// <summary>
        /// Gets or sets the purchase approver ID.
        /// </summary>
        /// <value>The purchase approver ID.</value>
        public int PurchaseApproverID
        {
            get { return this.purchaseApproverID; }
            set { this.purchaseApproverID = value;}
        }

		public DateTime PurchaseBeginningDate
		{
			get {return purchaseBeginningDate;}
			set {purchaseBeginningDate = value;}
		}

		public DateTime PurchaseFinalDate
		{
			get {return purchaseFinalDate;}
			set {purchaseFinalDate = value;}
		}

		public DateTime CostingLastCalculationDate
		{
			get {return costingLastCalculationDate;}
			set {costingLastCalculationDate = value;}
		}

		public bool IsImport
		{
			get {return isImport;}
			set {isImport = value;}
		}

		public ArrayList AccountableExpenses
		{
			get {return accountableExpenses;}
			set {accountableExpenses = value;}
		}

		public object Import
		{
			get {return import;}
			set {import = value;}
		}

		public float CostFactor
		{
			get {return costFactor;}
			set {costFactor = value;}
		}



		// Métodos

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

		public bool AddRelatedExpense()
		{
			return false;
		}

		public bool CalculateTotalCosts()
		{
			return false;
		}

		public bool GenerateImport()
		{
			return false;
		}

		public bool InvoiceEntrance()
		{
			return false;
		}

		public bool ShippmentEntrance()
		{
			return false;
		}

		public bool JoinOrders()
		{
			return false;
		}

		public bool ClosePurchase()
		{
			return false;
		}
	}
}
