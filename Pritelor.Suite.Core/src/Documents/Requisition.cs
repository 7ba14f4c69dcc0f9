/*
 * Holds the header of a material requisition as a subclass of Document: status flags, dates, ids
 * of linked records, freight and charge amounts, and totals. Each property reads or writes its own
 * backing field with no checks and no side effects, so properties can be set in any order. The
 * empty constructor leaves every field at its type default: false, 0, 0f or DateTime.MinValue. The
 * operation methods take no arguments, read no fields and return false.
 */
namespace Pritelor.Suite.Core.Documents
{

	using System;



	/// <summary>
	/// Requisicion de materiales
	/// </summary>
	public class Requisition: Document
	{

		#region Vars
        /// <summary>
        /// Nothing keeps these flags consistent with each other. For example, IsInvoiced can be
        /// true while IsApproved is false.
        /// </summary>
        private bool isPurchase;
		private bool isLoaded;
		private bool isApproved;
		private bool isDelivered;
		private bool isInvoiced;
		private bool isPrinted;

		/// <summary>
		/// A date that is never assigned stays DateTime.MinValue, so callers cannot tell an unset
		/// date from a real one except by that value.
		/// </summary>
		private DateTime dateOrdered;
        private int warehouseID;
        private int supplierID;
        private int salesRepID;
		private bool sendEmail;
		private bool isCopyFrom;
		private DateTime datePromised;
		private DateTime datePrinted;

		private bool freightCostRule;
        private int currencyID;
		private bool deliveryRule;

		/// <summary>
		/// Amounts are single-precision floats, which hold about seven significant digits. For
		/// example, 1234567.89f is stored as 1234567.875.
		/// </summary>
		private float freightAmount;
		private int shipperID;
		private float chargeAmount;
		private bool priorityRule;
        /// <summary>
        /// This count is stored only as given by the caller. No line collection is kept here to
        /// check it against.
        /// </summary>
        private int totalLines;
		/// <summary>
		/// Nothing computes this total from the freight or charge amounts. It keeps whatever value
		/// was last assigned.
		/// </summary>
		private float grandTotal;

        private int priceListID;
		private bool isQuote;
		/// <summary>
		/// This field is independent of isApproved. Setting one does not change the other.
		/// </summary>
		private int approvedBy;
		private int projectID;
		private int seasonID;

		#endregion

		#region Properties
		public bool IsPurchase {
			get { return this.isPurchase; }
			set { this.isPurchase = value; }
		}
		
		public bool IsLoaded {
			get { return this.isLoaded; }
			set { this.isLoaded = value; }
		}
		
		public bool IsApproved {
			get { return this.isApproved; }
			set { this.isApproved = value; }
		}
		
		public bool IsDelivered {
			get { return this.isDelivered; }
			set { this.isDelivered = value; }
		}
		
		public bool IsInvoiced {
			get { return this.isInvoiced; }
			set { this.isInvoiced = value; }
		}
		
		public bool IsPrinted {
			get { return this.isPrinted; }
			set { this.isPrinted = value; }
		}
		
		public DateTime DateOrdered {
			get { return this.dateOrdered; }
			set { this.dateOrdered = value; }
		}
		
        public int WarehouseID {
			get { return this.warehouseID; }
			set { this.warehouseID = value; }
		}
        public int SupplierID
        {
            get { return this.supplierID; }
            set { this.supplierID = value; }
        }
		public int SalesRepID {
			get { return this.salesRepID; }
			set { this.salesRepID = value; }
		}
		
		public bool SendEmail {
			get { return this.sendEmail; }
			set { this.sendEmail = value; }
		}
		
		public bool IsCopyFrom {
			get { return this.isCopyFrom; }
			set { this.isCopyFrom = value; }
		}
		
		public DateTime DatePromised {
			get { return this.datePromised; }
			set { this.datePromised = value; }
		}
		
		/// <summary>
		/// Print does not set this date or IsPrinted, so callers must assign both themselves.
		/// </summary>
		public DateTime DatePrinted {
			get { return this.datePrinted; }
			set { this.datePrinted = value; }
		}
		
		public bool FreightCostRule {
			get { return this.freightCostRule; }
			set { this.freightCostRule = value; }
		}
		
		public int CurrencyID
        {
            get { return this.currencyID; }
            set { this.currencyID = value; }
		}
		
		public bool DeliveryRule {
			get { return this.deliveryRule; }
			set { this.deliveryRule = value; }
		}
		
		public float FreightAmount {
			get { return this.freightAmount; }
			set { this.freightAmount = value; }
		}
		
		public int ShipperID {
			get { return this.shipperID; }
			set { this.shipperID = value; }
		}
		
		public float ChargeAmount
        {
            get { return this.chargeAmount; }
            set { this.chargeAmount = value; }
		}
		
		public bool PriorityRule {
			get { return this.priorityRule; }
			set { this.priorityRule = value; }
		}
		
		public int TotalLines {
			get { return this.totalLines; }
			set { this.totalLines = value; }
		}
		
		public float GrandTotal
        {
            get { return this.grandTotal; }
            set { this.grandTotal = value; }
		}
		
        public int PriceListID {
			get { return this.priceListID; }
			set { this.priceListID = value; }
		}
		
		public bool IsQuote {
			get { return this.isQuote; }
			set { this.isQuote = value; }
		}
		
		public int ApprovedBy {
			get { return this.approvedBy; }
			set { this.approvedBy = value; }
		}
		
		public int ProjectID {
			get { return this.projectID; }
			set { this.projectID = value; }
		}
		
		public int SeasonID {
			get { return this.seasonID; }
			set { this.seasonID = value; }
		}

		#endregion

		#region Class constructor

        /// <summary>
        /// No fields are set here. Only the base Document constructor runs.
        /// </summary>
        public Requisition()
        {

        }

		#endregion

		#region Methods
		/// <summary>
		/// Like every method below, this returns false and changes no field. A caller that treats
		/// false as failure will see every call fail.
		/// </summary>
		public bool AddDetailLine()
		{
			return false;
		}
		
		public bool Print()
		{
			return false;
		}
		
		public bool PlacePO()
		{
			return false;
		}
		
		public bool AddFromOrder()
		{
			return false;
		}
		
		public bool AddFromRequisition()
		{
			return false;
		}
		
		public bool CopyFromOrder()
		{
			return false;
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
		#endregion
	}
}
