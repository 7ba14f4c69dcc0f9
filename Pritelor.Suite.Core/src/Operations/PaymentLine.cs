/*
 * Holds the data of one payment, including amount, tip, account and card details and several IDs,
 * as plain properties with no checks. GetTable builds a new DataTable with one row holding most of
 * these values; each call creates a fresh table, so combining several payment lines needs the
 * caller to merge the rows. The class does not inherit BaseEntity and runs no database commands
 * itself.
 */
using System.Data;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Descripción breve de PaymentLine.
	/// </summary>
	public class PaymentLine
	{
		
		public PaymentLine()
		{
			
		}
		
		/// <summary>
		/// Null until set; its ID is kept separately in paymentTypeID, and neither is updated when
		/// the other changes.
		/// </summary>
		private PaymentType paymentType;
		private int paymentTypeID = 0;
		private double amount = 0;
		private double tip = 0;
		/// <summary>
		/// Strings start empty rather than null, so reads need no null check unless a caller sets
		/// null.
		/// </summary>
		private string account = "";
		private string accountReference = "";
		private string reference = "";
		private string cardNumber = "";
		private string cardName = "";
		/// <summary>
		/// Stored as text exactly as set, with no format or range check.
		/// </summary>
		private string cardMM = "";
		private string cardYY = "";
		private int cardCompany = 0;
		private int cardType = 0;
		private int currencyId = 0;
		private int paymentTermId = 0;
		private int paymentsQuantity = 0;
		/// <summary>
		/// Not written by anything in this class; it, orderId and prelocalcode are also left out of
		/// GetTable.
		/// </summary>
		private bool isInDataBase = false;
		private int orderId = 0;
		private double bankComisionAmt = 0;
		/// <summary>
		/// Starts at -1 while the other IDs start at 0, so code testing for an unset store must
		/// compare with -1.
		/// </summary>
		private int storeId = -1;
		private string referenceName="";
		private string referenceRemarks = "";
		private string prelocalcode="";
		

		public PaymentType PaymentType
		{
			get	{	return this.paymentType;	}
			set	{	this.paymentType = value;	}
		}
		public double Amount
		{
			get	{	return this.amount;	}
			set	{	this.amount = value;	}
		}
		public double Tip
		{
			get	{	return this.tip;	}
			set	{	this.tip = value;	}
		}
		public string Account
		{
			get	{	return this.account;	}
			set	{	this.account = value;	}
		}
		public string AccountReference
		{
			get	{	return this.accountReference;	}
			set	{	this.accountReference = value;	}
		}
		public string Reference
		{
			get	{	return this.reference;	}
			set	{	this.reference = value;	}
		}
		public string CardNumber
		{
			get	{	return this.cardNumber;	}
			set	{	this.cardNumber = value;	}
		}
		public string CardName
		{
			get	{	return this.cardName;	}
			set	{	this.cardName = value;	}
		}
		public string CardMM
		{
			get	{	return this.cardMM;	}
			set	{	this.cardMM = value;	}
		}
		public string CardYY
		{
			get	{	return this.cardYY;	}
			set	{	this.cardYY = value;	}
		}
		public int CardCompany
		{
			get	{	return this.cardCompany;	}
			set	{	this.cardCompany = value;	}
		}
		public int CardType
		{
			get	{	return this.cardType;	}
			set	{	this.cardType = value;	}
		}
		public int CurrencyId
		{
			get	{	return this.currencyId;	}
			set	{	this.currencyId = value;	}
		}
		public int PaymentTermId
		{
			get	{	return this.paymentTermId;	}
			set	{	this.paymentTermId = value;	}
		}
		public int PaymentsQuantity
		{
			get	{	return this.paymentsQuantity;	}
			set	{	this.paymentsQuantity = value;	}
		}
		public int PaymentTypeID
		{
			get	{	return this.paymentTypeID;	}
			set	{	this.paymentTypeID = value;	}
		}
		public bool IsInDataBase
		{
			get	{	return this.isInDataBase;	}
			set	{	this.isInDataBase = value;	}
		}
		public int OrderID
		{
			get	{	return this.orderId;	}
			set	{	this.orderId = value;	}
		}
		public double BankComisionAmt
		{
			get	{	return this.bankComisionAmt;	}
			set	{	this.bankComisionAmt = value;	}
		}
		public int StoreID
		{
			get	{	return this.storeId;	}
			set	{	this.storeId = value;	}
		}
		public string ReferenceName
		{
			get	{	return this.referenceName;	}
			set	{	this.referenceName = value;	}
		}
		public string ReferenceRemarks
		{
			get	{	return this.referenceRemarks;	}
			set	{	this.referenceRemarks = value;	}
		}
		/// <summary>
		/// Property name starts lower-case, unlike the others; callers must use that exact
		/// spelling.
		/// </summary>
		public string preLocalCode
		{
			get	{	return this.prelocalcode;	}
			set	{	this.prelocalcode = value;	}
		}

		

		#region Metodos Publicos

		public DataTable GetTable()
		{
			// Columns are added by name only, so each has the DataTable default type string and
			// every value is stored as text; Amount 12.5, for example, reads back as a string, not
			// a double.
			DataTable dt = new DataTable();
			dt.Columns.Add("PaymentType");
			dt.Columns.Add("Amount");
			dt.Columns.Add("Tip");
			dt.Columns.Add("Account");
			dt.Columns.Add("AccountReference");
			dt.Columns.Add("Reference");
			dt.Columns.Add("CardNumber");
			dt.Columns.Add("CardName");
			dt.Columns.Add("CardMM");
			dt.Columns.Add("CardYY");
			dt.Columns.Add("CardCompany");
			dt.Columns.Add("CardType");
			dt.Columns.Add("CurrencyId");
			dt.Columns.Add("PaymentTermId");
			dt.Columns.Add("PaymentsQuantity");
			dt.Columns.Add("PaymentTypeID");
			dt.Columns.Add("StoreID");
			// Column name matches the field spelling, not the BankComisionAmt property.
			dt.Columns.Add("bankComisionAmt");
			dt.Columns.Add("ReferenceName");
			dt.Columns.Add("ReferenceRemarks");

			// Exactly one row is added, built from the fields rather than the properties; the
			// result is the same since the properties have no logic.
			DataRow drow = dt.NewRow();
			drow["PaymentType"]			= paymentType;
			drow["Amount"]				= amount;
			drow["Tip"]					= tip;
			drow["Account"]				= account;
			drow["AccountReference"]	= accountReference;
			drow["Reference"]			= reference;
			drow["CardNumber"]			= cardNumber;
			drow["CardName"]			= cardName;
			drow["CardMM"]				= cardMM;
			drow["CardYY"]				= cardYY;
			drow["CardCompany"]			= cardCompany;
			drow["CardType"]			= cardType;
			drow["CurrencyId"]			= currencyId;
			drow["PaymentTermId"]		= paymentTermId;
			drow["PaymentsQuantity"]	= paymentsQuantity;
			drow["PaymentTypeID"]		= paymentTypeID;
			drow["StoreID"]				= storeId;
			drow["bankComisionAmt"]		= bankComisionAmt;
			drow["ReferenceName"]		= referenceName;
			drow["ReferenceRemarks"]	= referenceRemarks;
			dt.Rows.Add(drow);

			return dt;
		}

		#endregion


	}
}
