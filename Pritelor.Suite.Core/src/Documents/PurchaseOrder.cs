/*
 * Holds the header values of a purchase order as plain read/write properties, each backed by one
 * private field. No setter checks or transforms its value, and no property is derived from
 * another, so callers keep related values such as the ID fields and their flags consistent
 * themselves. It inherits from Document, which itself adds nothing over BaseEntity.
 */
using System;

namespace Pritelor.Suite.Core.Documents
{
	public class PurchaseOrder : Document
	{
		#region Variables locales

		/// <summary>
		/// The flags in this block all start false, and nothing here sets one from another.
		/// </summary>
		private bool isPurchase;
		private bool isLoaded;
		private int paymentTermID;
		private bool isApproved;
		private bool isCreditApproved;
		private bool isDelivered;
		private bool isInvoiced;
		private bool isPrinted;
		/// <summary>
		/// Stays DateTime.MinValue until assigned, as do the other two dates, since the constructor
		/// sets nothing.
		/// </summary>
		private DateTime dateOrdered;
		private int warehouseID;
		private int supplierID;
		private int salesRepID;
		private bool isDiscountPrinted;
		private bool sendEmail;
		private bool isCopy;
		/// <summary>
		/// Zero until set; no code here links it to isCopy, so the two change independently.
		/// </summary>
		private int orderCopiedID;
		private DateTime datePromised;
		private DateTime datePrinted;
		private int paymentID;
		private int currencyID;
		private bool paymentRule;
		private bool freightCostRule;
		private bool deliveryRule;
		/// <summary>
		/// Amounts are single-precision floats with about seven significant digits, so 1234567.89
		/// is held as 1234567.875.
		/// </summary>
		private float freightAmount;
		private int shipperID;
		private float chargeAmount;
		private bool priorityRule;
		/// <summary>
		/// A stored count, not computed from any line collection; it changes only through its
		/// setter.
		/// </summary>
		private int totalLines;
		/// <summary>
		/// Stored value only; nothing here sums freight, charges or lines into it.
		/// </summary>
		private float grandTotal;
		private int priceListID;
		private int cashLineID;
		#endregion

		#region Propiedades
		/// <summary>
		/// Every property below returns and stores its field directly, so any int, float or date is
		/// accepted, negatives included.
		/// </summary>
		public bool IsPurchase
		{
			get{ return isPurchase; }
			set{ isPurchase = value;}
		}

		public bool IsLoaded
		{
			get{ return isLoaded; }
			set{ isLoaded = value;}
		}

		public int PaymentTermID
		{
			get{ return paymentTermID; }
			set{ paymentTermID = value;}
		}

		public bool IsApproved
		{
			get{ return isApproved; }
			set{ isApproved = value;}
		}

		public bool IsCreditApproved
		{
			get{ return isCreditApproved; }
			set{ isCreditApproved = value;}
		}

		public bool IsDelivered
		{
			get{ return isDelivered; }
			set{ isDelivered = value;}
		}

		public bool IsInvoiced
		{
			get{ return isInvoiced; }
			set{ isInvoiced = value;}
		}

		public bool IsPrinted
		{
			get{ return isPrinted; }
			set{ isPrinted = value;}
		}

		public DateTime DateOrdered
		{
			get{ return dateOrdered; }
			set{ dateOrdered = value;}
		}

		public int WarehouseID
		{
			get{ return warehouseID; }
			set{ warehouseID = value;}
		}

		public int SupplierID
		{
			get{ return supplierID; }
			set{ supplierID = value;}
		}

		public int SalesRepID
		{
			get{ return salesRepID; }
			set{ salesRepID = value;}
		}

		public bool IsDiscountPrinted
		{
			get{ return isDiscountPrinted; }
			set{ isDiscountPrinted = value;}
		}

		public bool SendEmail
		{
			get{ return sendEmail; }
			set{ sendEmail = value;}
		}

		public bool IsCopy
		{
			get{ return isCopy; }
			set{ isCopy = value;}
		}

		public DateTime DatePromised
		{
			get{ return datePromised; }
			set{ datePromised = value;}
		}

		public DateTime DatePrinted
		{
			get{ return datePrinted; }
			set{ datePrinted = value;}
		}

		public int PaymentID
		{
			get{ return paymentID; }
			set{ paymentID = value;}
		}

		public int CurrencyID
		{
			get{ return currencyID; }
			set{ currencyID = value;}
		}

		public bool PaymentRule
		{
			get{ return paymentRule; }
			set{ paymentRule = value;}
		}

		public bool FreightCostRule
		{
			get{ return freightCostRule; }
			set{ freightCostRule = value;}
		}

		public bool DeliveryRule
		{
			get{ return deliveryRule; }
			set{ deliveryRule = value;}
		}

		public float FreightAmount
		{
			get{ return freightAmount; }
			set{ freightAmount = value;}
		}

		public int ShipperID
		{
			get{ return shipperID; }
			set{ shipperID = value;}
		}

		public float ChargeAmount
		{
			get{ return chargeAmount; }
			set{ chargeAmount = value;}
		}

		public bool PriorityRule
		{
			get{ return priorityRule; }
			set{ priorityRule = value;}
		}

		public int TotalLines
		{
			get{ return totalLines; }
			set{ totalLines = value;}
		}

		public float GrandTotal
		{
			get{ return grandTotal; }
			set{ grandTotal = value;}
		}

		public int PriceListID
		{
			get{ return priceListID; }
			set{ priceListID = value;}
		}

		public int CashLineID
		{
			get{ return cashLineID; }
			set{ cashLineID = value;}
		}

		public int OrderCopiedID
		{
			get{ return orderCopiedID; }
			set{ orderCopiedID = value;}
		}

		#endregion

		/// <summary>
		/// Leaves every field at its language default: false, 0, 0.0f and DateTime.MinValue.
		/// </summary>
		public PurchaseOrder()
		{

		}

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

		public bool Approve()
		{
			return false;
		}
	}
}
