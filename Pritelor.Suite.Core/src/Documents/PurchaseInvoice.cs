/*
 * Holds one purchase invoice's header fields on top of Document and moves them to and from storage
 * through DataHelper. LoadInvoice first calls Reset, then fills the fields from one
 * purchase_invoices row using DataHelper's Query, Next and FieldValue sequence. AddInvoice,
 * AddInvoiceLines and EditInvoice each load the SQL templates and then run a named command with a
 * caller-built hashtable. Erase runs two direct DELETE statements. The add, edit and load methods
 * catch exceptions and return false instead of throwing.
 */
using System;

namespace Pritelor.Suite.Core.Documents
{
	public class PurchaseInvoice : Document
	{
		int supplierID;
		string invoiceCode;
		string supplierName;
		string supplierLegalCode;
		string supplierAddress;
		string invoiceDocCode;
		string supplierReference;
		string otherConcept;
		/// <summary>
		/// Reset sets this and the other foreign-key style IDs, plus creditDays, to -1 rather than
		/// 0. LoadInvoice leaves -1 in place wherever a column is skipped.
		/// </summary>
		int transportID;
		int currencyID;
		int creditDays;
		int invoiceConceptID;
		DateTime dateInvoiced;
		DateTime expirationDate;
		int purchaseOrderID;
		int budgetID;
		int invoicerID;
		int projectID;
		int taxID;
		/// <summary>
		/// Reset sets this to 1, not 0, so an unloaded invoice converts amounts one to one.
		/// </summary>
		decimal exchangeRate;
		decimal subTotal;
		decimal tax;
		decimal total;
		decimal totalBaseCurrency;

		// Properties
		public int SupplierID
		{
			get { return supplierID; }
			set { this.supplierID = value; }
		}
		
		public string InvoiceCode
		{
			get { return invoiceCode; }
			set { this.invoiceCode = value; }
		}

		public string SupplierName
		{
			get { return supplierName; }
			set { this.supplierName = value; }
		}

		public string SupplierLegalCode
		{
			get { return supplierLegalCode; }
			set { this.supplierLegalCode = value; }
		}

		public string SupplierAddress
		{
			get { return supplierAddress; }
			set { this.supplierAddress = value; }
		}

		public string InvoiceDocCode
		{
			get { return invoiceDocCode; }
			set { this.invoiceDocCode = value; }
		}

		public string SupplierReference
		{
			get { return supplierReference; }
			set { this.supplierReference = value; }
		}

		public string OtherConcept
		{
			get { return otherConcept; }
			set { this.otherConcept = value; }
		}
		

		public int TransportID
		{
			get { return transportID; }
			set { this.transportID = value; }
		}
		
		
		public int CurrencyID
		{
			get { return currencyID; }
			set { this.currencyID = value; }
		}
		
		
		public int CreditDays
		{
			get { return creditDays; }
			set { this.creditDays = value; }
		}

		public int InvoiceConceptID
		{
			get { return invoiceConceptID; }
			set { this.invoiceConceptID = value; }
		}

		public int PurchaseOrderID
		{
			get { return purchaseOrderID; }
			set { this.purchaseOrderID = value; }
		}

		public int BudgetID
		{
			get { return budgetID; }
			set { this.budgetID = value; }
		}

		public int InvoicerID
		{
			get { return invoicerID; }
			set { this.invoicerID = value; }
		}

		public int ProjectID
		{
			get { return projectID; }
			set { this.projectID = value; }
		}

		public int TaxID
		{
			get { return taxID; }
			set { this.taxID = value; }
		}

		public DateTime DateInvoiced
		{
			get { return dateInvoiced; }
			set { this.dateInvoiced = value; }
		}

		public DateTime ExpirationDate
		{
			get { return expirationDate; }
			set { this.expirationDate = value; }
		}

		public decimal ExchangeRate
		{
			get { return exchangeRate; }
			set { this.exchangeRate = value; }
		}

		public decimal SubTotal
		{
			get { return subTotal; }
			set { this.subTotal = value; }
		}

		public decimal Tax
		{
			get { return tax; }
			set { this.tax = value; }
		}

		public decimal Total
		{
			get { return total; }
			set { this.total = value; }
		}

		public decimal TotalBaseCurrency
		{
			get { return totalBaseCurrency; }
			set { this.totalBaseCurrency = value; }
		}
		
		public PurchaseInvoice()
			: base()
		{
		}

		/// <summary>
		/// Clears the instance to a blank state. IDs become 0 or -1, strings become empty, both
		/// dates become DateTime.MinValue, and the amounts become 0. LoadInvoice depends on this,
		/// so columns it skips keep these defaults instead of values from an earlier load.
		/// </summary>
		public void Reset()
		{
			this.ID = 0;
			this.supplierID = 0;
			this.supplierName = "";
			this.supplierLegalCode = "";
			this.supplierAddress = "";
			this.invoiceDocCode = "";
			this.supplierReference = "";
			this.otherConcept = "";
			this.transportID = -1;
			this.currencyID = -1;
			this.budgetID = -1;
			this.purchaseOrderID = -1;
			this.creditDays = -1;
			this.invoiceConceptID = -1;
			this.invoicerID = -1;
			this.projectID = -1;
			this.taxID = -1;
			this.dateInvoiced = new DateTime();
			this.expirationDate = new DateTime();
			this.exchangeRate = 1;
			this.subTotal = 0;
			this.tax = 0;
			this.total = 0;
			this.totalBaseCurrency = 0;
		}

		/// <summary>
		/// LoadSqlTemplate must run before ExecuteCommand so that the "insertInvoice" template is
		/// available. Any exception from the command gives false, and its detail is lost.
		/// </summary>
		public bool AddInvoice(Pritelor.Next.Collections.Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertInvoice", values);
			}
			catch (Exception exc)
			{
				exc.ToString();
				return false;
			}
		}

		/// <summary>
		/// Uses the same pattern as AddInvoice, but with the "insertInvoiceLines" template. It is a
		/// separate call, so inserting the header and inserting its lines are not tied together
		/// here.
		/// </summary>
		public bool AddInvoiceLines(Pritelor.Next.Collections.Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertInvoiceLines", values);
			}
			catch (Exception exc)
			{
				exc.ToString();
				return false;
			}
		}

		public bool EditInvoice(Pritelor.Next.Collections.Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateInvoice", values);
			}
			catch (Exception exc)
			{
				exc.ToString();
				return false;
			}
		}
		
		/// <summary>
		/// The &amp;&amp; short-circuits, so the line rows are deleted only when the header delete
		/// returns true. For example, Erase(42) runs "... WHERE purchase_invoice_id = '42'" on both
		/// tables. There is no try/catch, so exceptions from DataHelper.Update propagate.
		/// </summary>
		public bool Erase(int Id)
		{
			return (DataHelper.Update("DELETE FROM purchase_invoices WHERE purchase_invoice_id = '" + Id + "'")) && (DataHelper.Update("DELETE FROM purchase_invoice_lines WHERE purchase_invoice_id = '" + Id + "'"));
		}
		
		/// <summary>
		/// Returns true only when a row with this ID is found and every unguarded conversion
		/// succeeds. It returns false when no row matches or any exception occurs. Fields already
		/// assigned before a failure stay set.
		/// </summary>
		public bool LoadInvoice(int id)
		{
			Reset();
			this.ID = id;
			try
			{
				DataHelper.Query("SELECT * FROM purchase_invoices WHERE purchase_invoice_id = " + this.ID);
				if (DataHelper.Next())
				{
					this.Code = DataHelper.FieldValue("code").ToString();
					this.InvoiceCode = DataHelper.FieldValue("invoice_doc_code").ToString();

					// A DBNull column turns into an empty string through ToString, and
					// Convert.ToInt32 would throw on it. The guard keeps the Reset default instead
					// of failing the whole load.
					if (!(DataHelper.FieldValue("supplier_id") is System.DBNull)) { this.SupplierID = Convert.ToInt32(DataHelper.FieldValue("supplier_id").ToString()); }
					if (!(DataHelper.FieldValue("trnprt_id") is System.DBNull)) { this.TransportID = Convert.ToInt32(DataHelper.FieldValue("trnprt_id").ToString()); }
					if (!(DataHelper.FieldValue("currency_id") is System.DBNull)) { this.CurrencyID = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString()); }
					if (!(DataHelper.FieldValue("credit_days") is System.DBNull)) { this.CreditDays = Convert.ToInt32(DataHelper.FieldValue("credit_days").ToString()); }

					this.Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
					try
					{
						// An empty or non-numeric pch_order_id is swallowed here, so
						// PurchaseOrderID stays -1.
						this.PurchaseOrderID = Convert.ToInt32(DataHelper.FieldValue("pch_order_id").ToString());
					}
					catch
					{
						// no purchase order associated
					}
					// For type 2, the budget ID is read from invoice_doc_code, the same column
					// that fills InvoiceCode. A non-numeric value throws, and the load returns
					// false.
					if (this.Type == 2) { this.BudgetID = Convert.ToInt32(DataHelper.FieldValue("invoice_doc_code").ToString()); }
					try
					{
						this.ProjectID = Convert.ToInt32(DataHelper.FieldValue("project_id").ToString());
					}
					catch
					{
						// no project associated
					}
					// From here on, the conversions are unguarded. A DBNull or malformed value in
					// any of these columns ends the load with false.
					this.TaxID = Convert.ToInt32(DataHelper.FieldValue("tax_id").ToString());
					this.Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
					this.InvoicerID = Convert.ToInt32(DataHelper.FieldValue("invoicer_id").ToString());
					this.SupplierName = DataHelper.FieldValue("supplier_name").ToString();
					this.SupplierLegalCode = DataHelper.FieldValue("supplier_legal_code").ToString();
					this.SupplierAddress = DataHelper.FieldValue("supplier_address").ToString();
					this.SupplierReference = DataHelper.FieldValue("supplier_reference").ToString();
					this.InvoiceConceptID = Convert.ToInt32(DataHelper.FieldValue("invoice_concept_id").ToString());
					this.OtherConcept = DataHelper.FieldValue("other_concept").ToString();
					// The raw field value is passed without ToString, so Convert handles a
					// DateTime value directly. A DBNull value here throws.
					this.DateInvoiced = Convert.ToDateTime(DataHelper.FieldValue("date_invoiced"));
					this.ExpirationDate = Convert.ToDateTime(DataHelper.FieldValue("expiration_date"));
					this.ExchangeRate = Convert.ToDecimal(DataHelper.FieldValue("exchange_rate").ToString());
					this.Comments = DataHelper.FieldValue("remark").ToString();
					this.SubTotal = Convert.ToDecimal(DataHelper.FieldValue("subtotal").ToString());
					this.Tax = Convert.ToDecimal(DataHelper.FieldValue("tax_amt").ToString());
					this.Total = Convert.ToDecimal(DataHelper.FieldValue("grand_total").ToString());
					this.TotalBaseCurrency = Convert.ToDecimal(DataHelper.FieldValue("total_base_currency").ToString());
					this.CreatedBy = DataHelper.FieldValue("created_by").ToString();
					this.UpdatedBy = DataHelper.FieldValue("updated_by").ToString();
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception exc)
			{
				// The exception is written to the console before the method returns false. Fields
				// set before the failing column keep their new values.
				System.Console.WriteLine(exc.ToString());
				return false;
			}
		}
	}
}
