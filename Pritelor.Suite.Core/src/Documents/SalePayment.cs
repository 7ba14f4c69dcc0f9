/*
 * SalePayment holds one sale payment record in private fields exposed through plain get/set
 * properties, and moves data to and from the sale_payments table through the inherited DataHelper.
 * Add and Edit load the SQL template and then pass a caller-built Hashtable to a named command.
 * They never read the entity's own fields. Erase flags a row as deleted by id. LoadSalePayment is
 * the one path that fills fields from the database, reading a single row by id and returning
 * whether it succeeded.
 */
using System;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Documents
{
	/// <summary>
	/// Summary description for SalePayment.
	/// </summary>
	public class SalePayment : BaseEntity
	{
		/// <summary>
		/// Backing fields for the properties below. LoadSalePayment writes only the id, customer,
		/// currency, amounts, bank, reference, activated, deleted, base total and rate fields; the
		/// others change only through their setters.
		/// </summary>
		int salePaymentID;
		int customerId;
		int paymentRuleTypeId;
		int paymentTypeId;
		int paymentTermId;
		int invoiceId;
		int noteId;
		int bankAccountId;
		int bankId;
		string reference;
		string accountReference;
		string account;
		int currencyId;
		decimal appliedAmt;
		decimal grandTotal;
		int updatedByID;
		int createdByID;
		bool activated;
		string documentNo;
		DateTime dateTrx;
		string cardNumber;
		string cardName;
		int cardmm;
		int cardyy;
		int cardTypeId;
		int cardCompanyId;
		bool isApproved;
		bool isReconciled;
		bool isAllocated;
		bool processed;		
		bool deleted;
		string localCode;
		DateTime syncDate;
		int approvedBy;
		decimal totalBaseCurrency;
		/// <summary>
		/// Single-precision float, unlike the decimal amounts, and read with Convert.ToSingle from
		/// the column's text.
		/// </summary>
		float exchangeRate;
		
		
		public int SalePaymentID
		{
			get{ return this.salePaymentID; }
			set{ this.salePaymentID = value; }
		}
		
		public int CustomerId
		{
			get{ return this.customerId; }
			set{ this.customerId = value; }
		}
		
		public int PaymentRuleTypeId
		{
			get{ return this.paymentRuleTypeId; }
			set{ this.paymentRuleTypeId = value; }
		}
		
		public int PaymentTypeId
		{
			get{ return this.paymentTypeId; }
			set{ this.paymentTypeId = value; }
		}
		
		public int PaymentTermId
		{
			get{ return this.paymentTermId; }
			set{ this.paymentTermId = value; }
		}
		
		public int InvoiceId
		{
			get{ return this.invoiceId; }
			set{ this.invoiceId = value; }
		}
		
		public int NoteId
		{
			get{ return this.noteId; }
			set{ this.noteId = value; }
		}
		
		public string Reference
		{
			get{ return this.reference; }
			set{ this.reference = value; }
		}
		
		public int BankId
		{
			get{ return this.bankId; }
			set{ this.bankId = value; }
		}
		
		public int BankAccountId
		{
			get{ return this.bankAccountId; }
			set{ this.bankAccountId = value; }
		}
		
		public string AccountReference
		{
			get{ return this.accountReference; }
			set{ this.accountReference = value; }
		}
		
		public string Account
		{
			get{ return this.account; }
			set{ this.account = value; }
		}
		
		public int CurrencyId
		{
			get{ return this.currencyId; }
			set{ this.currencyId = value; }
		}
		
		public decimal AppliedAmt
		{
			get{ return this.appliedAmt; }
			set{ this.appliedAmt = value; }
		}
		
		public decimal GrandTotal
		{
			get{ return this.grandTotal; }
			set{ this.grandTotal = value; }
		}
		
		public int UpdatedByID
		{
			get{ return this.updatedByID; }
			set{ this.updatedByID = value; }
		}
		
		public int CreatedByID
		{
			get{ return this.createdByID; }
			set{ this.createdByID = value; }
		}
		
		public bool Activated
		{
			get{ return this.activated; }
			set{ this.activated = value; }
		}
		
		public string DocumentNo
		{
			get{ return this.documentNo; }
			set{ this.documentNo = value; }
		}
		
		public DateTime DateTrx
		{
			get{ return this.dateTrx; }
			set{ this.dateTrx = value; }
		}
		
		public string CardNumber
		{
			get{ return this.cardNumber; }
			set{ this.cardNumber = value; }
		}
		
		public string CardName
		{
			get{ return this.cardName; }
			set{ this.cardName = value; }
		}
		
		/// <summary>
		/// Setters store any value as given; no month or year range is checked here.
		/// </summary>
		public int Cardmm
		{
			get{ return this.cardmm; }
			set{ this.cardmm = value; }
		}
		
		public int Cardyy
		{
			get{ return this.cardyy; }
			set{ this.cardyy = value; }
		}
		
		public int CardTypeId
		{
			get{ return this.cardTypeId; }
			set{ this.cardTypeId  = value; }
		}
		
		public int CardCompanyId
		{
			get{ return this.cardCompanyId; }
			set{ this.cardCompanyId = value; }
		}
		
		public bool IsApproved
		{
			get{ return this.isApproved; }
			set{ this.isApproved = value; }
		}
		
		public bool IsReconciled
		{
			get{ return this.isReconciled; }
			set{ this.isReconciled = value; }
		}
		
		public bool IsAllocated
		{
			get{ return this.isAllocated; }
			set{ this.isAllocated = value; }
		}
		
		public bool Processed
		{
			get{ return this.processed; }
			set{ this.processed = value; }
		}
		
		public bool Deleted
		{
			get{ return this.deleted; }
			set{ this.deleted = value; }
		}
		
		public string LocalCode
		{
			get{ return this.localCode; }
			set{ this.localCode = value; }
		}
		
		public DateTime SyncDate
		{
			get{ return this.syncDate; }
			set{ this.syncDate = value; }
		}
		
		public int ApprovedBy
		{
			get{ return this.approvedBy; }
			set{ this.approvedBy = value; }
		}
		
		public decimal TotalBaseCurrency
		{
			get{ return this.totalBaseCurrency; }
			set{ this.totalBaseCurrency = value; }
		}
		
		public float ExchangeRate
		{
			get{ return this.exchangeRate; }
			set{ this.exchangeRate = value; }
		}
		
		/// <summary>
		/// The constructor sets nothing, so fields start at language defaults: ints 0, strings
		/// null, bools false, DateTime MinValue.
		/// </summary>
		public SalePayment()
		{
	
		}

		/// <summary>
		/// Returns false both when the command fails and when it throws. The exception is
		/// discarded.
		/// </summary>
		public bool Add(Hashtable values)
		{
			
			// LoadSqlTemplate runs on every call before the command executes. The values table is
			// passed through unchanged.
			this.LoadSqlTemplate();
			
			try
			{
				// The result is whatever ExecuteCommand reports for the "insertSalePayment"
				// command.
				if(this.DataHelper.ExecuteCommand("insertSalePayment",values))
					return true;
				else
					return false;
			}
			catch(Exception ex)
			{
				ex.ToString();	

				return false;
			}
		}
		
		public bool Edit(Hashtable values)
		{
			
			// Edit mirrors Add step for step and differs only in the command name. It also returns
			// false when the call throws.
			this.LoadSqlTemplate();
			
			try
			{
				if(this.DataHelper.ExecuteCommand("updateSalePayment",values))
					return true;
				else
					return false;
			}
			catch(Exception ex)
			{

				ex.ToString();

				return false;
			}
		}
		
		/// <summary>
		/// Unlike Add and Edit, Erase neither loads the SQL template nor catches exceptions, so a
		/// failure inside Update reaches the caller. The int id concatenates as digits; for
		/// example, 42 gives "WHERE sale_payment_id = 42".
		/// </summary>
		public bool Erase(int salePaymentID)
		{
			// A soft delete: the row stays and is flagged with deleted = '1'.
			bool res = this.DataHelper.Update( "UPDATE sale_payments " + 
									 "SET deleted = '1' " + 
									 "WHERE sale_payment_id = " + salePaymentID);
			
			return res;
		}
		
		public bool LoadSalePayment(int salePaymentID)
		{
            // ID is set before the query, so it holds the requested id even when no row is found.
            this.ID = salePaymentID;
			try
			{
				// The id is embedded in the SQL text as a quoted literal.
				DataHelper.Query("SELECT * FROM sale_payments WHERE sale_payment_id = '" + salePaymentID + "'");
			
				// Only the first returned row is read. When there is none, the method returns
				// false and every field except ID keeps its previous value.
				if ( DataHelper.Next())
				{
					// Columns holding DBNull are skipped, so those fields keep their previous
					// values.
					if(!(DataHelper.FieldValue("sale_payment_id") is System.DBNull))
						this.salePaymentID = Convert.ToInt32(DataHelper.FieldValue("sale_payment_id").ToString());
					// Status and Type are inherited members, filled with the same DBNull check as
					// the local fields.
					if(!(DataHelper.FieldValue("status") is System.DBNull))
						this.Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());	
					if(!(DataHelper.FieldValue("customer_id") is System.DBNull))
						this.customerId = Convert.ToInt32(DataHelper.FieldValue("customer_id").ToString());	
					if(!(DataHelper.FieldValue("type") is System.DBNull))
						this.Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());					
					if(!(DataHelper.FieldValue("currency_id") is System.DBNull))
						this.currencyId  = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());	
					// Convert.ToDecimal parses the column's string form, so the result depends on
					// the current culture's number format.
					if(!(DataHelper.FieldValue("applied_amt") is System.DBNull))
						this.appliedAmt = Convert.ToDecimal(DataHelper.FieldValue("applied_amt").ToString());
					if(!(DataHelper.FieldValue("grand_total") is System.DBNull))
						this.grandTotal = Convert.ToDecimal(DataHelper.FieldValue("grand_total").ToString());
					if(!(DataHelper.FieldValue("bank_id") is System.DBNull))
						this.bankId = Convert.ToInt32(DataHelper.FieldValue("bank_id").ToString());
					if(!(DataHelper.FieldValue("bank_account_id") is System.DBNull))
						this.bankAccountId = Convert.ToInt32(DataHelper.FieldValue("bank_account_id").ToString());
					if(!(DataHelper.FieldValue("reference") is System.DBNull))
						this.reference = DataHelper.FieldValue("reference").ToString();					
					if(!(DataHelper.FieldValue("code") is System.DBNull))
						this.Code = DataHelper.FieldValue("code").ToString();
					
					if(!(DataHelper.FieldValue("description") is System.DBNull))
						this.Description = DataHelper.FieldValue("description").ToString();
					
					// payment_date fills Created. An unparsable or null value resets it to
					// DateTime.MinValue instead of failing the whole load.
					try
					{
						// A DBNull column turns into an empty string here, which
						// Convert.ToDateTime rejects, so control lands in the catch below.
						this.Created = Convert.ToDateTime(DataHelper.FieldValue("payment_date").ToString());
					}
					catch(Exception ex)
					{
						Console.Write(ex.ToString());
						this.Created = (new System.DateTime());
					}
					
					try
					{
						// Updated follows the same rule from the "updated" column: any value that
						// cannot be parsed becomes DateTime.MinValue.
						this.Updated = Convert.ToDateTime(DataHelper.FieldValue("updated").ToString());
					}
					catch(Exception ex)
					{
						Console.Write(ex.ToString());
						this.Updated = (new System.DateTime());
					}
					
					// Only the integer 1 maps to true; for example, 0 or 2 give false. Non-integer
					// text throws to the outer catch, so the method returns false.
					if(!(DataHelper.FieldValue("activated") is System.DBNull))
					this.activated = Convert.ToInt32(DataHelper.FieldValue("activated").ToString()) == 1 ? true : false;
					
					if(!(DataHelper.FieldValue("deleted") is System.DBNull))
						this.deleted = Convert.ToInt32(DataHelper.FieldValue("deleted").ToString()) == 1 ? true : false;
					
					if(!(DataHelper.FieldValue("total_base_currency") is System.DBNull))
						this.totalBaseCurrency = Convert.ToDecimal(DataHelper.FieldValue("total_base_currency").ToString());
					
					// The stored value goes through its string form into a float, so the precision
					// is limited to single precision.
					if(!(DataHelper.FieldValue("exchange_rate") is System.DBNull))
						this.exchangeRate = Convert.ToSingle(DataHelper.FieldValue("exchange_rate").ToString());
				
					// True means a row was found and every converted column parsed without
					// throwing.
					return true;
				}
				else
					return false;
			}
			catch(Exception ex)
			{
				// Any query or conversion error ends here. Fields assigned before the failing
				// column keep their new values and later fields keep their old ones, so a false
				// result can leave the object partly loaded.
				Console.WriteLine(ex.ToString());
				return false;
			}
		}
	}
}
