/*
 * SaleOrder holds one sales order header as plain fields behind get/set properties. It also uses
 * members it does not declare (DataHelper, ID, Code, Type, Status, Created, LoadSqlTemplate),
 * which come from its Document base. LoadSaleOrder copies one row of sale_orders into the fields.
 * AddSaleOrder, EditSaleOrder and the two recalculation methods call LoadSqlTemplate and then pass
 * a Hashtable of @name@ placeholder values to a named command through DataHelper.ExecuteCommand.
 * Erase deletes the header row and then its lines. Failures are reported by returning false rather
 * than throwing, and an instance can be reused because LoadSaleOrder calls Reset before filling
 * it.
 */
using System;
using Pritelor.Api.Database;
using Pritelor.Api.Utilities;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Security;
using System.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Documents {
	
	public class SaleOrder : Document {
	
		private int saleOrderId;
		/// <summary>
		/// Reset leaves this field alone; only LoadSaleOrder sets it.
		/// </summary>
		private int parentSOId;
		private int localId;
		private int customerId;
		/// <summary>
		/// After Reset this is 0, but LoadSaleOrder stores -1 when seller_id is null, so callers
		/// can tell "not loaded" from "no seller".
		/// </summary>
		private int sellerId;
		/// <summary>
		/// Filled only by getSellerName during LoadSaleOrder; Reset does not clear it, so a failed
		/// lookup keeps the previous order's name.
		/// </summary>
		private string sellerName;
		/// <summary>
		/// Like sellerId: 0 after Reset, -1 when the loaded column is null.
		/// </summary>
		private int salesRepId;
		private int wrhsId;
		private int storeId;
		private int projectId;
		private int seasonId;
		private int approvedById;
		private int shipperId;
		private int currencyId;
		private int taxId;
		private string remark;
		private bool isReleased;
		private bool isCreditApproved;
		private bool isDelivered;
		private bool isInvoiced;
		/// <summary>
		/// Neither Reset nor LoadSaleOrder assigns this or datePrinted, so they change only through
		/// their setters.
		/// </summary>
		private bool isPrinted;
		private bool isShipped;
		private bool isCopy;
		private DateTime datePromised;
		private DateTime dateReleased;
		private DateTime datePrinted;
		private DateTime dateInvoiced;
		private DateTime dateShipped;
		private DateTime dateDelivered;
		private DateTime datePaid;
		private int paymentRule;
		private bool isPaid;
		private int deliveryRule;
		private string deliveryNotes;
		private decimal discountPct;
		private decimal pchDiscountPct;
		private decimal shipperCost;
		private decimal chargeAmount;
		private decimal discountAmt;
		private decimal taxAmt;
		private decimal subtotal;
		private decimal grandTotal;
		private decimal salesBalance;
		private int totalLines;
		private decimal totalQty;
		private int totalTypeLines;
		private string stateName;
		private string cityName;
		/// <summary>
		/// stateId and cityId become -1 for null columns on load, and 0 after Reset.
		/// </summary>
		private int stateId;
		private int cityId;
		private string address;
		private int priceListId;
		private int trnprtId;
		private int deliveryType;
		private int trnprtPayment;
		private int costCenter;
		private int benefitCenter;
		private int saleCostAccount;
		private int saleAccount;
		private int rexpTrnprtId;
		/// <summary>
		/// -1 when the loaded column is null, otherwise a value read through Convert.ToInt16.
		/// </summary>
		private int businessType;

		public int SaleOrderId {
			get { return saleOrderId; }
			set { saleOrderId = value; }
		}

		public int ParentSOId {
			get { return parentSOId; }
			set { parentSOId = value; }
		}

		public int LocalId {
			get { return localId; }
			set { localId = value; }
		}

		public int CustomerId {
			get { return customerId; }
			set { customerId = value; }
		}

		public int SellerId {
			get { return sellerId; }
			set { sellerId = value; }
		}
		 
		public string SellerName {
			get { return sellerName; }
			set { sellerName = value; }
		}

		public int SalesRepId {
			get { return salesRepId; }
			set { salesRepId = value; }
		}

		public int WrhsId {
			get { return wrhsId; }
			set { wrhsId = value; }
		}

		public int StoreId {
			get { return storeId; }
			set { storeId = value; }
		}

		public int ProjectId {
			get { return projectId; }
			set { projectId = value; }
		}

		public int SeasonId {
			get { return seasonId; }
			set { seasonId = value; }
		}

		public int ApprovedById {
			get { return approvedById; }
			set { approvedById = value; }
		}

		public int ShipperId {
			get { return shipperId; }
			set { shipperId = value; }
		}

		public int CurrencyId {
			get { return currencyId; }
			set { currencyId = value; }
		}

		public int TaxId {
			get { return taxId; }
			set { taxId = value; }
		}

		public string Remark {
			get { return remark; }
			set { remark = value; }
		}

		public bool IsReleased {
			get { return isReleased; }
			set { isReleased = value; }
		}

		public bool IsCreditApproved {
			get { return isCreditApproved; }
			set { isCreditApproved = value; }
		}

		public bool IsDelivered {
			get { return isDelivered; }
			set { isDelivered = value; }
		}

		public bool IsInvoiced {
			get { return isInvoiced; }
			set { isInvoiced = value; }
		}

		public bool IsPrinted {
			get { return isPrinted; }
			set { isPrinted = value; }
		}

		public bool IsShipped {
			get { return isShipped; }
			set { isShipped = value; }
		}

		public bool IsCopy {
			get { return isCopy; }
			set { isCopy = value; }
		}

		public DateTime DatePromised {
			get { return datePromised; }
			set { datePromised = value; }
		}

		public DateTime DateReleased {
			get { return dateReleased; }
			set { dateReleased = value; }
		}

		public DateTime DatePrinted {
			get { return datePrinted; }
			set { datePrinted = value; }
		}

		public DateTime DateInvoiced {
			get { return dateInvoiced; }
			set { dateInvoiced = value; }
		}

		public DateTime DateShipped {
			get { return dateShipped; }
			set { dateShipped = value; }
		}

		public DateTime DateDelivered {
			get { return dateDelivered; }
			set { dateDelivered = value; }
		}

		public DateTime DatePaid {
			get { return datePaid; }
			set { datePaid = value; }
		}

		public int PaymentRule {
			get { return paymentRule; }
			set { paymentRule = value; }
		}

		public bool IsPaid {
			get { return isPaid; }
			set { isPaid = value; }
		}

		public int DeliveryRule {
			get { return deliveryRule; }
			set { deliveryRule = value; }
		}

		public string DeliveryNotes {
			get { return deliveryNotes; }
			set { deliveryNotes = value; }
		}

		public decimal DiscountPct {
			get { return discountPct; }
			set { discountPct = value; }
		}

		public decimal PchDiscountPct {
			get { return pchDiscountPct; }
			set { pchDiscountPct = value; }
		}

		public decimal ShipperCost {
			get { return shipperCost; }
			set { shipperCost = value; }
		}

		public decimal ChargeAmount {
			get { return chargeAmount; }
			set { chargeAmount = value; }
		}

		public decimal DiscountAmt {
			get { return discountAmt; }
			set { discountAmt = value; }
		}

		public decimal TaxAmt {
			get { return taxAmt; }
			set { taxAmt = value; }
		}

		public decimal Subtotal {
			get { return subtotal; }
			set { subtotal = value; }
		}

		public decimal GrandTotal {
			get { return grandTotal; }
			set { grandTotal = value; }
		}

		public decimal SalesBalance {
			get { return salesBalance; }
			set { salesBalance = value; }
		}

		public int TotalLines {
			get { return totalLines; }
			set { totalLines = value; }
		}

		public decimal TotalQty {
			get { return totalQty; }
			set { totalQty = value; }
		}

		public int TotalTypeLines {
			get { return totalTypeLines; }
			set { totalTypeLines = value; }
		}

		public string StateName {
			get { return stateName; }
			set { stateName = value; }
		}

		public string CityName {
			get { return cityName; }
			set { cityName = value; }
		}

		public int StateId {
			get { return stateId; }
			set { stateId = value; }
		}

		public int CityId {
			get { return cityId; }
			set { cityId = value; }
		}

		public string Address {
			get { return address; }
			set { address = value; }
		}

		public int PriceListId {
			get { return priceListId; }
			set { priceListId = value; }
		}

		public int TrnprtId {
			get { return trnprtId; }
			set { trnprtId = value; }
		}

		public int DeliveryType {
			get { return deliveryType; }
			set { deliveryType = value; }
		}

		public int TrnprtPayment {
			get { return trnprtPayment; }
			set { trnprtPayment = value; }
		}

		public int RexpTrnprtId {
			get { return rexpTrnprtId; }
			set { rexpTrnprtId = value; }
		}

		public int BusinessType {
			get { return businessType; }
			set { businessType = value; }
		}

		public int CostCenter {
			get { return costCenter; }
			set { costCenter = value; }
		}

		public int BenefitCenter {
			get { return benefitCenter; }
			set { benefitCenter = value; }
		}

		public int SaleCostAccount {
			get { return saleCostAccount; }
			set { saleCostAccount = value; }
		}

		public int SaleAccount {
			get { return saleAccount; }
			set { saleAccount = value; }
		}
		
		/// <summary>
		/// Calling Reset here gives a new instance the same defaults as a reused one, including
		/// Status -1.
		/// </summary>
		public SaleOrder() {
			this.Reset();
		}

		/// <summary>
		/// Reset zeroes ids and amounts, blanks strings, clears flags and sets dates to
		/// DateTime.MinValue. It leaves parentSOId, sellerName, isPrinted, datePrinted, totalQty,
		/// address, trnprtId, deliveryType, trnprtPayment, costCenter, benefitCenter,
		/// saleCostAccount, saleAccount, rexpTrnprtId and businessType untouched.
		/// </summary>
		public void Reset(){
			this.saleOrderId = 0;
			this.localId = 0;
			this.customerId = 0;
			this.sellerId = 0;
			this.salesRepId = 0;
			this.wrhsId = 0;
			this.storeId = 0;
			this.projectId = 0;
			this.seasonId = 0;
			this.approvedById = 0;
			this.shipperId = 0;
			this.currencyId = 0;
			this.taxId = 0;
			// Status starts at -1 rather than 0; LoadSaleOrder replaces it with the row's status
			// column.
			this.Status = -1;
			this.remark = "";
			this.isReleased = false;
			this.isCreditApproved = false;
			this.isDelivered = false;
			this.isInvoiced = false;
			this.isShipped = false;
			this.isCopy = false;
			this.datePromised = new DateTime();
			this.dateReleased = new DateTime();
			this.dateInvoiced = new DateTime();
			this.dateShipped = new DateTime();
			this.dateDelivered = new DateTime();
			this.datePaid = new DateTime();
			this.paymentRule = 0;
			this.isPaid = false;
			this.deliveryRule = 0;
			this.deliveryNotes = "";
			this.discountPct = 0;
			this.pchDiscountPct = 0;
			this.shipperCost = 0;
			this.chargeAmount = 0;
			this.discountAmt = 0;
			this.taxAmt = 0;
			this.subtotal = 0;
			this.grandTotal = 0;
			this.salesBalance = 0;
			this.totalLines = 0;
			this.totalTypeLines = 0;
			this.stateName = "";
			this.cityName = "";
			this.stateId = 0;
			this.cityId = 0;
			this.priceListId = 0;
		}

		public bool AddSaleOrder(Hashtable values) {
			this.LoadSqlTemplate();
			try {
				return this.DataHelper.ExecuteCommand("insertSaleOrder", values);
			} catch(Exception exception) {
				exception.ToString();
				return false;
			}
		}

		/// <summary>
		/// Same flow as AddSaleOrder but with the updateSaleOrder command; the caller must include
		/// the key that identifies the row among the values.
		/// </summary>
		public bool EditSaleOrder(Hashtable values) {
			this.LoadSqlTemplate();
			try {
				return this.DataHelper.ExecuteCommand("updateSaleOrder", values);
			} catch (Exception exception) {
				exception.ToString();
				return false;
			}
		}

		/// <summary>
		/// The header row is deleted first, and the lines are deleted only if that reported
		/// success. The result is false if either statement fails, and when the second fails the
		/// header is already gone.
		/// </summary>
		public bool Erase(int Id) {
			bool passed = this.DataHelper.Update("DELETE FROM sale_orders WHERE sale_order_id = '" + Id + "'");
			passed = passed ? this.DataHelper.Update("DELETE FROM sale_order_lines WHERE sale_order_id = '" + Id + "'") : passed;
			return passed;
		}

		/// <summary>
		/// ID is set before the query, so it holds the requested id even when no row is found. The
		/// method returns true only after every column converts. If no row exists, or an unguarded
		/// conversion throws (for example Convert.ToInt32 on a null column, whose ToString is
		/// empty), the result is false.
		/// </summary>
		public bool LoadSaleOrder(int id) {
			this.ID = id;
			try {
				this.DataHelper.Query("SELECT * FROM sale_orders WHERE sale_order_id = '" + this.ID + "'");
				if(this.DataHelper.Next()) {
					// Reset runs only after Next finds a row, so a missing id leaves the previous
					// order's fields intact. A conversion failure later on leaves the fields
					// partly overwritten.
					this.Reset();
					saleOrderId = Convert.ToInt32(this.DataHelper.FieldValue("sale_order_id").ToString());
					parentSOId = Convert.ToInt32(this.DataHelper.FieldValue("parent_so_id").ToString());
					Code = this.DataHelper.FieldValue("code").ToString();
					customerId = Convert.ToInt32(this.DataHelper.FieldValue("customer_id").ToString());
			
					if(this.DataHelper.FieldValue("seller_id") != DBNull.Value)
						sellerId = Convert.ToInt32(this.DataHelper.FieldValue("seller_id").ToString());
					else
						sellerId = -1;

					// Lookup errors are swallowed. With sellerId -1 the query looks up employee_id
					// '-1'.
					try{
						sellerName = getSellerName(sellerId);
					}catch(Exception){}

					if(this.DataHelper.FieldValue("sales_rep_id") != DBNull.Value)
						salesRepId = Convert.ToInt32(this.DataHelper.FieldValue("sales_rep_id").ToString());
					else
						salesRepId = -1;

					wrhsId = Convert.ToInt32(this.DataHelper.FieldValue("wrhs_id").ToString());
					projectId = Convert.ToInt32(this.DataHelper.FieldValue("project_id").ToString());
					seasonId = Convert.ToInt32(this.DataHelper.FieldValue("season_id").ToString());
					currencyId = Convert.ToInt32(this.DataHelper.FieldValue("currency_id").ToString());
					taxId = Convert.ToInt32(this.DataHelper.FieldValue("tax_id").ToString());
					Type = Convert.ToInt32(this.DataHelper.FieldValue("type").ToString());
					Status = Convert.ToInt32(this.DataHelper.FieldValue("status").ToString());
					remark = this.DataHelper.FieldValue("remark").ToString();
					// Only the value 1 maps to true: "1" gives true, while "0" or "2" give false.
					// A null here throws and makes the whole load return false.
					isReleased = Convert.ToInt32(this.DataHelper.FieldValue("is_released").ToString()) == 1 ? true : false;
				
					// Unlike the flags around it, a null is tolerated here and the field keeps
					// Reset's false.
					if(this.DataHelper.FieldValue("is_credit_approved") != DBNull.Value)
						isCreditApproved = Convert.ToInt32(this.DataHelper.FieldValue("is_credit_approved").ToString()) == 1 ? true : false;

					isDelivered = Convert.ToInt32(this.DataHelper.FieldValue("is_delivered").ToString()) == 1 ? true : false;
					isInvoiced = Convert.ToInt32(this.DataHelper.FieldValue("is_invoiced").ToString()) == 1 ? true : false;
					isShipped = Convert.ToInt32(this.DataHelper.FieldValue("is_shipped").ToString()) == 1 ? true : false;
					isCopy = Convert.ToInt32(this.DataHelper.FieldValue("is_copy").ToString()) == 1 ? true : false;

					// Both DBNull and an empty string are skipped, leaving paymentRule at 0 from
					// Reset.
					if(this.DataHelper.FieldValue("payment_rule") != DBNull.Value && this.DataHelper.FieldValue("payment_rule").ToString() != ""){
						paymentRule = Convert.ToInt32(this.DataHelper.FieldValue("payment_rule").ToString());
					}

					if(this.DataHelper.FieldValue("is_paid") != DBNull.Value)
						isPaid = Convert.ToInt32(this.DataHelper.FieldValue("is_paid").ToString()) == 1 ? true : false;

					deliveryNotes = this.DataHelper.FieldValue("delivery_notes").ToString();
					// Decimals are parsed from their string form, so parsing follows the current
					// culture's decimal separator.
					discountPct = Convert.ToDecimal(this.DataHelper.FieldValue("discount_pct").ToString());
					pchDiscountPct =  Convert.ToDecimal(this.DataHelper.FieldValue("pch_discount_pct").ToString());
					discountAmt = Convert.ToDecimal(this.DataHelper.FieldValue("discount_amt").ToString());
					taxAmt = Convert.ToDecimal(this.DataHelper.FieldValue("tax_amt").ToString());
					subtotal = Convert.ToDecimal(this.DataHelper.FieldValue("subtotal").ToString());
					grandTotal = Convert.ToDecimal(this.DataHelper.FieldValue("grand_total").ToString());
					salesBalance = Convert.ToDecimal(this.DataHelper.FieldValue("sales_balance").ToString());
					totalLines = Convert.ToInt32(this.DataHelper.FieldValue("total_lines").ToString());
					totalQty = Convert.ToDecimal(this.DataHelper.FieldValue("total_qty").ToString());
					totalTypeLines = Convert.ToInt32(this.DataHelper.FieldValue("total_type_lines").ToString());
					stateName = this.DataHelper.FieldValue("state_name").ToString();
					cityName = this.DataHelper.FieldValue("city_name").ToString();
				
					if(this.DataHelper.FieldValue("state_id") != DBNull.Value)
						stateId = Convert.ToInt32(this.DataHelper.FieldValue("state_id").ToString());
					else
						stateId = -1;

					if(this.DataHelper.FieldValue("city_id") != DBNull.Value)
						cityId = Convert.ToInt32(this.DataHelper.FieldValue("city_id").ToString());
					else
						cityId = -1;

					address = this.DataHelper.FieldValue("address").ToString();
					// These columns go through Convert.ToInt32, matching the int fields.
					priceListId = Convert.ToInt32(this.DataHelper.FieldValue("price_list_id").ToString());
					trnprtId = Convert.ToInt32(this.DataHelper.FieldValue("trnprt_id").ToString());

					try {
						// The raw value is converted without ToString. A null or unconvertible
						// value falls back to the current time instead of failing the load.
						Created = Convert.ToDateTime(this.DataHelper.FieldValue("created"));
					} catch {
						Created = DateTime.Now;
					}

					// Convert.ToInt16 accepts only -32768 to 32767, so a larger value throws
					// OverflowException, which is caught by the outer handler and returns false.
					deliveryType = Convert.ToInt16(this.DataHelper.FieldValue("delivery_type").ToString());
					trnprtPayment = Convert.ToInt16(this.DataHelper.FieldValue("trnprt_payment").ToString());
					costCenter = Convert.ToInt32(this.DataHelper.FieldValue("cost_center").ToString());
					benefitCenter = Convert.ToInt32(this.DataHelper.FieldValue("benefit_center").ToString());
					saleCostAccount = Convert.ToInt32(this.DataHelper.FieldValue("sale_cost_account").ToString());
					saleAccount = Convert.ToInt32(this.DataHelper.FieldValue("sale_account").ToString());
					rexpTrnprtId = Convert.ToInt16(this.DataHelper.FieldValue("rexp_trnprt_id").ToString());	
					
					if(this.DataHelper.FieldValue("business_type") != DBNull.Value)
						this.businessType = Convert.ToInt16(this.DataHelper.FieldValue("business_type").ToString());
					else
						this.businessType = -1;

					// Each date is guarded separately. A null column becomes "" and throws
					// FormatException, which is written to the console, and the field becomes
					// DateTime.MinValue, so one bad date does not fail the load.
					try {
						datePromised = Convert.ToDateTime(this.DataHelper.FieldValue("date_promised").ToString());
					} catch(Exception exception) {
						Console.Write(exception.ToString());						  
						datePromised = new DateTime();
					}

					try {
						dateReleased = Convert.ToDateTime(this.DataHelper.FieldValue("date_released").ToString());
					} catch(Exception exception) {
						Console.Write(exception.ToString());						  
						dateReleased = new DateTime();
					}
					
					try {
						dateInvoiced = Convert.ToDateTime(this.DataHelper.FieldValue("date_invoiced").ToString());
					} catch(Exception exception) {
						Console.Write(exception.ToString());						  
						dateInvoiced = new DateTime();
					}

					try {
						dateShipped = Convert.ToDateTime(this.DataHelper.FieldValue("date_shipped").ToString());
					} catch(Exception exception) {
						Console.Write(exception.ToString());						  
						dateShipped = new DateTime();
					}

					try {
						dateDelivered = Convert.ToDateTime(this.DataHelper.FieldValue("date_delivered").ToString());
					} catch(Exception exception) {
						Console.Write(exception.ToString());						  
						dateDelivered = new DateTime();
					}

					try {
						// This assigns through the DatePaid property, which is equivalent to
						// setting datePaid directly.
						this.DatePaid = Convert.ToDateTime(this.DataHelper.FieldValue("date_paid").ToString());
					} catch(Exception exception) {
						Console.Write(exception.ToString());						  
						datePaid = new DateTime();
					}
					
					return true;
				}
				return false;
			} catch(Exception exception){
				Console.WriteLine(exception.ToString());
				return false;
			}
		}
		
		/// <summary>
		/// The id is the only value passed; the reCalculateSaleOrderTotals command does the
		/// arithmetic, and this object's total fields are not refreshed until LoadSaleOrder runs
		/// again.
		/// </summary>
		public bool ReCalculateSaleOrderTotals(int SaleOrderID) {
			Hashtable hdata = new Hashtable();
			hdata.Add("@sale_order_id@", SaleOrderID, "True");
			
			LoadSqlTemplate();
			try {
				return DataHelper.ExecuteCommand("reCalculateSaleOrderTotals", hdata);
			} catch(Exception ex) {
				ex.ToString();
				return false;
			}
		}
		
		/// <summary>
		/// Identical to ReCalculateSaleOrderTotals apart from the
		/// reCalculateSaleOrderTotalsForBackOrder command name.
		/// </summary>
		public bool ReCalculateSaleOrderTotalsForBackOrder(int SaleOrderID) {
			Hashtable hdata = new Hashtable();
			hdata.Add("@sale_order_id@", SaleOrderID, "True");
			
			LoadSqlTemplate();
			try {
				return DataHelper.ExecuteCommand("reCalculateSaleOrderTotalsForBackOrder", hdata);
			} catch(Exception ex) {
				ex.ToString();
				return false;
			}
		}
		
		/// <summary>
		/// Any exception from the query or from ToString reaches LoadSaleOrder, which ignores it.
		/// </summary>
		private string getSellerName(int sellerID){
			return this.DataHelper.QueryScalar("select name from employees where employee_id = '"+ sellerID +"'").ToString();
		}
		


	}
	
}
