using System;

using Pritelor.Next.Collections;

using Pritelor.Suite.Security;

namespace Pritelor.Suite.Core.Documents
{
	/// <summary>
	/// Purchase Payments.
	/// </summary>
	public class PurchasePayment : BaseEntity
	{
		//*****************************Private Variables*****************************//
		int purchasePaymentID;
		/// <summary>
		/// Fields backing the properties below; only some of them are filled by
		/// LoadPurchasePayment, the rest keep their defaults until set.
		/// </summary>
		int supplierId;
		int paymentRuleTypeId;
		int paymentTypeId;
		int paymentTermId;
		int invoiceId;
		int noteId;
		int bankAccountId;

		string reference;
		string accountReference;
		string account;
		
		int currencyId;
		
		/// <summary>
		/// Amounts and rates are single precision here, so values read from the database are
		/// rounded to about seven significant digits.
		/// </summary>
		float appliedAmt;
		float grandTotal;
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
		float totalBaseCurrency;
		float exchangeRate;

		///<summary>
		///Propiedad que permite acceder al Id del pago
		///</summary>
		public int PurchasePaymentID
		{
			set { this.purchasePaymentID = value; }
			get { return this.purchasePaymentID; }
		}
		///<summary>
		///Propiedad que permite acceder al id del proveedor
		///</summary>
		public int SupplierId
		{
			set { this.supplierId = value; }
			get { return this.supplierId; }
		}
		///<summary>
		///Propiedad que permite acceder al id de la condición del pago
		///</summary>
		public int PaymentRuleTypeId
		{
			set { this.paymentRuleTypeId = value; }
			get { return this.paymentRuleTypeId; }
		}
		///<summary>
		///Propiedad que permite acceder al id del tipo de pago
		///</summary>
		public int PaymentTypeId
		{
			set { this.paymentTypeId = value; }
			get { return this.paymentTypeId; }
		}
		///<summary>
		///Propiedad que permite acceder al id de la condición de pago
		///</summary>
		public int PaymentTermId
		{
			set { this.paymentTermId = value; }
			get { return this.paymentTermId; }
		}
		///<summary>
		///Propiedad que permite acceder al id de la factura
		///</summary>
		public int InvoiceId
		{
			set { this.invoiceId = value; }
			get { return this.invoiceId; }
		}
		///<summary>
		///Propiedad que permite acceder al id de la nota debito/credito
		///</summary>
		public int NoteId
		{
			set { this.noteId = value; }
			get { return this.noteId; }
		}
		///<summary>
		///Propiedad que permite acceder al codigo de referencia del pago
		///</summary>
		public string Reference
		{
			set { this.reference = value; }
			get { return this.reference; }
		}
		///<summary>
		///Propiedad que permite acceder al id de la cuenta bancaria
		///</summary>
		public int BankAccountId
		{
			set { this.bankAccountId = value; }
			get { return this.bankAccountId; }
		}
		///<summary>
		///Propiedad que permite acceder a la referencia de la cuenta
		///</summary>
		public string AccountReference
		{
			set { this.accountReference = value; }
			get { return this.accountReference; }
		}
		///<summary>
		///Propiedad que permite acceder al número de la cuenta
		///</summary>
		public string Account
		{
			set { this.account = value; }
			get { return this.account; }
		}
		///<summary>
		///Propiedad que permite acceder al id de la moneda
		///</summary>
		public int CurrencyId
		{
			set { this.currencyId = value; }
			get { return this.currencyId; }
		}
		///<summary>
		///Propiedad que permite acceder al monto aplicado del pago
		///</summary>
		public float AppliedAmt
		{
			set { this.appliedAmt = value; }
			get { return this.appliedAmt; }
		}
		///<summary>
		///Propiedad que permite acceder al gran total del pago
		///</summary>
		public float GrandTotal
		{
			set { this.grandTotal = value; }
			get { return this.grandTotal; }
		}
		///<summary>
		///Propiedad que permite acceder al id del usuario que actualizó el pago
		///</summary>
		public int UpdatedByID
		{
			set { this.updatedByID = value; }
			get { return this.updatedByID; }
		}
		///<summary>
		///Propiedad que permite acceder al id del usuario que creo el pago
		///</summary>
		public int CreatedByID
		{
			set { this.createdByID = value; }
			get { return this.createdByID; }
		}
		///<summary>
		///Propiedad que permite acceder al estado de la activación
		///</summary>
		public bool Activated
		{
			set { this.activated = value; }
			get { return this.activated; }
		}
		///<summary>
		///Propiedad que permite acceder al código de referencia de los documentos
		///</summary>
		public string DocumentNo
		{
			set { this.documentNo = value; }
			get { return this.documentNo; }
		}
		///<summary>
		///Propiedad que permite acceder a la fecha de la transacción
		///</summary>
		public DateTime DateTrx
		{
			set { this.dateTrx = value; }
			get { return this.dateTrx; }
		}
		///<summary>
		///Propiedad que permite acceder al número de tarjeta bancaria
		///</summary>
		public string CardNumber
		{
			set { this.cardNumber = value; }
			get { return this.cardNumber; }
		}
		///<summary>
		///Propiedad que permite acceder al nombre en la tarjeta bancaria
		///</summary>
		public string CardName
		{
			set { this.cardName = value; }
			get { return this.cardName; }
		}
		///<summary>
		///Propiedad que permite acceder al mes de la tarjeta bancaria
		///</summary>
		public int Cardmm
		{
			set { this.cardmm = value; }
			get { return this.cardmm; }
		}
		///<summary>
		///Propiedad que permite acceder al año de la tarjeta bancaria
		///</summary>
		public int Cardyy
		{
			set { this.cardyy = value; }
			get { return this.cardyy; }
		}
		///<summary>
		///Propiedad que permite acceder al id del tipo de tarjeta bancaria
		///</summary>
		public int CardTypeId
		{
			set { this.cardTypeId = value; }
			get { return this.cardTypeId; }
		}
		///<summary>
		///Propiedad que permite acceder al id de la compañia de la tarjeta bancaria
		///</summary>
		public int CardCompanyId
		{
			set { this.cardCompanyId = value; }
			get { return this.cardCompanyId; }
		}
		///<summary>
		///Propiedad que permite acceder al estado de la aprobación del pago
		///</summary>
		public bool IsApproved
		{
			set { this.isApproved = value; }
			get { return this.isApproved; }
		}
		///<summary>
		///Propiedad que permite acceder al estado de la conciliación
		///</summary>
		public bool IsReconciled
		{
			set { this.isReconciled = value; }
			get { return this.isReconciled; }
		}
		///<summary>
		///Propiedad que permite acceder al estado de la asignación
		///</summary>
		public bool IsAllocated
		{
			set { this.isAllocated = value; }
			get { return this.isAllocated; }
		}
		///<summary>
		///Propiedad que permite acceder al estado del proceso
		///</summary>
		public bool Processed
		{
			set { this.processed = value; }
			get { return this.processed; }
		}
		///<summary>
		///Propiedad que permite acceder al estado del borrado
		///</summary>
		public bool Deleted
		{
			set { this.deleted = value; }
			get { return this.deleted; }
		}
		///<summary>
		///Propiedad que permite acceder al código de sincronización
		///</summary>
		public string LocalCode
		{
			set { this.localCode = value; }
			get { return this.localCode; }
		}
		///<summary>
		///Propiedad que permite acceder a la fecha de sincronización
		///</summary>
		public DateTime SyncDate
		{
			set { this.syncDate = value; }
			get { return this.syncDate; }
		}
		///<summary>
		///Propiedad que permite acceder al id de aprobación del pago
		///</summary>
		public int ApprovedBy
		{
			set { this.approvedBy = value; }
			get { return this.approvedBy; }
		}
		///<summary>
		///Propiedad que permite acceder al Monto total de la moneda base
		///</summary>
		public float TotalBaseCurrency
		{
			set { this.totalBaseCurrency = value; }
			get { return this.totalBaseCurrency; }
		}
		///<summary>
		///Propiedad que permite acceder al tipo de cambio
		///</summary>
		public float ExchangeRate
		{
			set { this.exchangeRate = value; }
			get { return this.exchangeRate; }
		}

		public PurchasePayment()
		{

		}

		/// <summary>
		/// Permite agregar un registro a la tabla de los pagos.
		/// </summary>
		/// <param name="values">Object Hashtable</param>
		/// <returns>Boolean.</returns>
		public bool Add(Hashtable values) 
		{
			// The template must be loaded before running a named command; it is done outside the
			// try, so a failure there reaches the caller as an exception.
			LoadSqlTemplate();
			try
			{
				// The values hash must hold every placeholder the insert command expects; a failed
				// or throwing command yields false.
				return DataHelper.ExecuteCommand("insertPurchasePayment", values);
			}
			catch(Exception e)
			{
                e.ToString();
                return false;
			}
		}
		/// <summary>
		/// Permite editar un registro a la tabla de los pagos.
		/// </summary>
		/// <param name="values">Object Hashtable</param>
		/// <returns>Boolean.</returns>
		public bool Edit(Hashtable values) 
		{
			LoadSqlTemplate();
			try
			{
				// Same contract as Add, using the update command; the row to change is chosen by
				// whatever the hash supplies.
				return DataHelper.ExecuteCommand("updatePurchasePayment", values);
			}
			catch(Exception e)
			{
                e.ToString();
				return false;
			}
		}
		/// <summary>
		///  Permite eliminar un pago aplicando un borrado logico
		/// </summary>
		/// <param name="purchasePaymentID">Id del Purchase Payment.</param>
		/// <returns>Boolean.</returns>
		public bool Erase(int purchasePaymentID) 
		{
			// A soft delete: the row stays in the table with deleted set to '1', so loads by ID
			// still find it and report Deleted as true.
			return DataHelper.Update("UPDATE purchase_payments SET deleted = '1' WHERE purchase_payment_id = " + purchasePaymentID + "");
		}
		public bool LoadPurchasePayment(int purchasePaymentID) 
		{
			// The base ID is set before the query, so it holds the requested ID even when no row
			// is found or the load fails.
			ID = purchasePaymentID;
			try
			{
				DataHelper.Query("SELECT * FROM purchase_payments WHERE purchase_payment_id = '" + purchasePaymentID + "'");
				// Only the first matching row is read; with none, the method returns false and
				// leaves the fields as they were.
				if(DataHelper.Next())
				{
					// Each column is checked for DBNull separately so a null column leaves that
					// field unchanged instead of failing the whole load.
					if(!(DataHelper.FieldValue("purchase_payment_id") is DBNull))
					{
						this.purchasePaymentID = Convert.ToInt32(DataHelper.FieldValue("purchase_payment_id").ToString());
					}
					if(!(DataHelper.FieldValue("status") is DBNull))
					{
						Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
					}
					if(!(DataHelper.FieldValue("supplier_id") is DBNull))
					{
						this.supplierId = Convert.ToInt32(DataHelper.FieldValue("supplier_id").ToString());
					}
					if(!(DataHelper.FieldValue("type") is DBNull))
					{
						Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
					}
					if(!(DataHelper.FieldValue("currency_id") is DBNull)) 
					{
						this.currencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
					}
					if(!(DataHelper.FieldValue("applied_amt") is DBNull))
					{
						// Numeric values go through their string form; under a culture whose
						// decimal separator differs from the database text, this conversion can
						// throw and the load returns false.
						this.appliedAmt = Convert.ToSingle(DataHelper.FieldValue("applied_amt").ToString());
					}
					if(!(DataHelper.FieldValue("grand_total") is DBNull))
					{
						this.grandTotal = Convert.ToSingle(DataHelper.FieldValue("grand_total").ToString());
					}
					if(!(DataHelper.FieldValue("bank_account_id") is DBNull))
					{
						this.bankAccountId = Convert.ToInt32(DataHelper.FieldValue("bank_account_id").ToString());
					}
					if(!(DataHelper.FieldValue("reference") is DBNull))
					{
						this.reference = DataHelper.FieldValue("reference").ToString();
					}
					if(!(DataHelper.FieldValue("code") is DBNull))
					{
						Code = DataHelper.FieldValue("code").ToString();
					}
					if(!(DataHelper.FieldValue("description") is DBNull))
					{
						Description = DataHelper.FieldValue("description").ToString();
					}
					// Dates get their own try so a null or unparsable value sets the default
					// DateTime instead of aborting the load; a DBNull converts to an empty string,
					// which fails to parse and lands here.
					try
					{
						Created = Convert.ToDateTime(DataHelper.FieldValue("created").ToString());
					}
					catch(Exception e)
					{
						Console.Write(e.ToString());
						Created = new DateTime();
					}
					try
					{
						Updated = Convert.ToDateTime(DataHelper.FieldValue("updated").ToString());
					}
					catch(Exception e)
					{
						Console.Write(e.ToString());
						Updated = new DateTime();
					}
					if(!(DataHelper.FieldValue("activated") is DBNull))
					{
						// Only a stored 1 counts as true; 0 or any other number gives false.
						this.activated = (Convert.ToInt32(DataHelper.FieldValue("activated").ToString()) == 1 ? true : false);
					}
					if(!(DataHelper.FieldValue("deleted") is DBNull))
					{
						this.deleted = (Convert.ToInt32(DataHelper.FieldValue("deleted").ToString()) == 1 ? true : false);
					}
					if(!(DataHelper.FieldValue("total_base_currency") is DBNull))
					{
						// Base-currency total and exchange rate are loaded as stored; nothing here
						// checks that the total equals the grand total times the rate.
						this.totalBaseCurrency = Convert.ToSingle(DataHelper.FieldValue("total_base_currency").ToString());
					}
					if(!(DataHelper.FieldValue("exchange_rate") is DBNull))
					{
						this.exchangeRate = Convert.ToSingle(DataHelper.FieldValue("exchange_rate").ToString());
					}
					return true;
				}
				else
				{
					return false;
				}
			}
			catch(Exception e)
			{
				// Any other failure, including a bad conversion partway through, returns false,
				// but fields set before the failure keep their new values.
				Console.WriteLine(e.ToString());
				return false;
			}
		}
	}
}
