/*
 * Reads and writes quotations spread over the sale_orders, sale_order_header, sale_order_lines and
 * cpe_quotations tables, plus the customer and product data they need. Add, update, search and
 * most delete methods pass a parameter table to a named command from the SQL template and turn any
 * exception into false. Load and lookup methods build SQL with EscapeSql-quoted text, copy the
 * first row into properties and let exceptions propagate. Each query replaces DataHelper's current
 * result set, so columns are read before the next query runs. Multi-step writes stop at the first
 * failing statement, and the earlier ones stay in effect.
 */
using System;
using System.Collections;

namespace Pritelor.Suite.Core.Operations {	
	public class CpeQuotationOperation: BaseEntity {
		/// <summary>
		/// Product list price and its currency, filled by GetProductFields. SaleOrderCurrencyId is
		/// separate and holds the quotation's own currency from sale_orders.
		/// </summary>
		private double basePrice;
		private int currencyId;
		/// <summary>
		/// Set by GetProductFields to true when the product has a product_configuration row; only
		/// then does discountPct take that row's percent.
		/// </summary>
		private bool isWeirdProduct;
		private int customerId;
		private int finalCustomerId;
		private string quotationCode;
		private string previousQuotationCode;
		private string bomCode;
		private int quotationStatus;
		/// <summary>
		/// Totals of the sale_orders row, filled by LoadCpeQuotation. The *Header fields hold the
		/// totals of one sale_order_header row, filled by LoadCpeQuotationHeader.
		/// </summary>
		private double subtotal;
		private double discountAmt;
		private double grandTotal;
		private int saleOrderCurrencyId;
		private string remark;
		private string contactName;
		private string projectName;
		private string salesExecutive;
		private string deliveryTime;
		private string deliveryPlace;
		private string commercialConditions;
		private DateTime quotationDate;
		private string customerAddress;
		private string customerPhones;
		/// <summary>
		/// Written by both GetCustomerData and LoadCpeQuotationExtraData, so whichever of the two
		/// runs last decides the value.
		/// </summary>
		private string emails;
		private double subtotalHeader;
		private double discountAmtHeader;
		private double priceHeader;
		private double discountPct;		
			
		public double BasePrice {
			get {
				return basePrice;
			}
			set {
				basePrice = value;
			}
		}	
		
		public int CurrencyId {
			get {
				return currencyId;
			}
			set {
				currencyId = value;
			}
		}
		
		public bool IsWeirdProduct {
			get {
				return isWeirdProduct;
			}
			set {
				isWeirdProduct = value;
			}
		}		
		
		public int CustomerId {
			get {
				return customerId;
			}
			set {
				customerId = value;
			}
		}
		
		public int FinalCustomerId {
			get {
				return finalCustomerId;
			}
			set {
				finalCustomerId = value;
			}
		}			
			
		public string QuotationCode {
			get {
				return quotationCode;
			}
			set {
				quotationCode = value;
			}
		}
		
		public string PreviousQuotationCode {
			get {
				return previousQuotationCode;
			}
			set {
				previousQuotationCode = value;
			}
		}		
		
		public string BomCode {
			get {
				return bomCode;
			}
			set {
				bomCode = value;
			}
		}	
		
		public int QuotationStatus {
			get {
				return quotationStatus;
			}
			set {
				quotationStatus = value;
			}
		}	
		
		public double Subtotal {
			get {
				return subtotal;
			}
			set {
				subtotal = value;
			}
		}

		public double DiscountAmt {
			get {
				return discountAmt;
			}
			set {
				discountAmt = value;
			}
		}
		
		public double GrandTotal {
			get {
				return grandTotal;
			}
			set {
				grandTotal = value;
			}
		}
		
		public int SaleOrderCurrencyId {
			get {
				return saleOrderCurrencyId;
			}
			set {
				saleOrderCurrencyId = value;
			}
		}
		
		public string Remark {
			get {
				return remark;
			}
			set {
				remark = value;
			}
		}	
		
		public string ContactName {
			get {
				return contactName;
			}
			set {
				contactName = value;
			}
		}
		
		public string ProjectName {
			get {
				return projectName;
			}
			set {
				projectName = value;
			}
		}
		
		public string SalesExecutive {
			get {
				return salesExecutive;
			}
			set {
				salesExecutive = value;
			}
		}
		
		public string DeliveryTime {
			get {
				return deliveryTime;
			}
			set {
				deliveryTime = value;
			}
		}		
		
		public string DeliveryPlace {
			get {
				return deliveryPlace;
			}
			set {
				deliveryPlace = value;
			}
		}		
		
		public string CommercialConditions {
			get {
				return commercialConditions;
			}
			set {
				commercialConditions = value;
			}
		}
		
		public DateTime QuotationDate {
			get {
				return quotationDate;
			}
			set {
				quotationDate = value;
			}
		}		
		
		public string CustomerAddress {
			get {
				return customerAddress;
			}
			set {
				customerAddress = value;
			}
		}
		
		public string CustomerPhones {
			get {
				return customerPhones;
			}
			set {
				customerPhones = value;
			}
		}	
		
		public string Emails {
			get {
				return emails;
			}
			set {
				emails = value;
			}
		}	
		
		public double SubtotalHeader {
			get {
				return subtotalHeader;
			}
			set {
				subtotalHeader = value;
			}
		}
		
		public double DiscountAmtHeader {
			get {
				return discountAmtHeader;
			}
			set {
				discountAmtHeader = value;
			}
		}
		
		public double PriceHeader {
			get {
				return priceHeader;
			}
			set {
				priceHeader = value;
			}
		}		
		
		public double DiscountPct {
			get {
				return discountPct;
			}
			set {
				discountPct = value;
			}
		}			
		
		/// <summary>
		/// Passes the caller's parameter table unchanged to searchCpeQuotations. Only success is
		/// returned, so any matching rows are read through DataHelper afterwards.
		/// </summary>
		public bool SearchCpeQuotations(Pritelor.Next.Collections.Hashtable prms) {			
			LoadSqlTemplate();			
			try {
				return DataHelper.ExecuteCommand("searchCpeQuotations",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}
		}
		
		public bool SearchCpeQuotationHeaderLines(string saleOrderId) {
			LoadSqlTemplate();			
			try {								
				Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();		
				// In this class, string parameters are added with "True" as the third argument and
				// numeric ones with "False", as with discountPct below.
				prms.Add("@sale_order_id@",saleOrderId,"True");					
				return DataHelper.ExecuteCommand("searchCpeQuotationHeaderLines",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}			
		}		
		
		public bool SearchCpeQuotationLines(string saleOrderId,string saleOrderHeaderId) {
			LoadSqlTemplate();			
			try {								
				Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();		
				prms.Add("@sale_order_id@",saleOrderId,"True");	
				prms.Add("@sale_order_header_id@",saleOrderHeaderId,"True");																
				return DataHelper.ExecuteCommand("searchCpeQuotationLines",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}			
		}		
		
		/// <summary>
		/// Along with the package line id, forwards discountPct as a numeric parameter to the
		/// command that lists the package's lines.
		/// </summary>
		public bool SearchCpeQuotationPackageLines(string packageId,double discountPct) {
			LoadSqlTemplate();			
			try {								
				Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();		
				prms.Add("@package_sale_orderln_id@",packageId,"True");	
				prms.Add("@discount_pct@",discountPct,"False");																
				return DataHelper.ExecuteCommand("searchCpeQuotationPackageLines",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}			
		}			
		
		public bool AddCpeQuotation(Pritelor.Next.Collections.Hashtable prms) {
			LoadSqlTemplate();			
			try {
				return DataHelper.ExecuteCommand("addCpeQuotation",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}	
		}
		
		public bool AddCpeQuotationLines(Pritelor.Next.Collections.Hashtable prms) {
			LoadSqlTemplate();			
			try {
				return DataHelper.ExecuteCommand("addCpeQuotationLines",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}	
		}
		
		public bool UpdateCpeQuotationLines(Pritelor.Next.Collections.Hashtable prms) {
			LoadSqlTemplate();			
			try {
				return DataHelper.ExecuteCommand("updateCpeQuotationLines",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}	
		}			
		
		public bool AddCpeQuotationHeader(Pritelor.Next.Collections.Hashtable prms) {
			LoadSqlTemplate();			
			try {
				return DataHelper.ExecuteCommand("addCpeQuotationHeader",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}	
		}	
				
		public bool UpdateCpeQuotationHeader(Pritelor.Next.Collections.Hashtable prms) {
			LoadSqlTemplate();			
			try {
				return DataHelper.ExecuteCommand("updateCpeQuotationHeader",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}	
		}	
		
		public bool LoadCpeQuotation(string saleOrderId) {
			// Ids are compared as quoted SQL text. EscapeSql doubles single quotes so the value
			// stays inside the literal; for example, ab'c is sent as 'ab''c'.
			DataHelper.Query("SELECT customer_id,final_customer_id,quotation_code,bom_code,cpe_quotation_status_id,subtotal,discount_amt,grand_total,currency_id,previous_quotation_code,created,remark FROM sale_orders WHERE sale_order_id = '" + EscapeSql(saleOrderId) + "'");
			if(DataHelper.Next()) {
				if(DataHelper.FieldValue("customer_id") != DBNull.Value)
					CustomerId = Convert.ToInt32(DataHelper.FieldValue("customer_id").ToString());
				else
					CustomerId = -1;
					
				if((DataHelper.FieldValue("final_customer_id") != DBNull.Value) && (DataHelper.FieldValue("final_customer_id").ToString() != "-1"))
					FinalCustomerId = Convert.ToInt32(DataHelper.FieldValue("final_customer_id").ToString());
				else
					FinalCustomerId = -1;	
					
				BomCode = DataHelper.FieldValue("bom_code").ToString();		
				QuotationCode = DataHelper.FieldValue("quotation_code").ToString();
				PreviousQuotationCode = DataHelper.FieldValue("previous_quotation_code").ToString();		
				QuotationStatus = Convert.ToInt32(DataHelper.FieldValue("cpe_quotation_status_id").ToString());
				Subtotal = Convert.ToDouble(DataHelper.FieldValue("subtotal").ToString());
				DiscountAmt = Convert.ToDouble(DataHelper.FieldValue("discount_amt").ToString());
				GrandTotal = Convert.ToDouble(DataHelper.FieldValue("grand_total").ToString());
				SaleOrderCurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());	
				Created = Convert.ToDateTime(DataHelper.FieldValue("created"));
				Remark = DataHelper.FieldValue("remark").ToString();
				return true;
			}
			else
				return false;	
		}
		
		/// <summary>
		/// Loads one header's description and totals. Description is inherited, and the totals go
		/// to the *Header properties, so they do not overwrite the quotation totals from
		/// LoadCpeQuotation.
		/// </summary>
		public bool LoadCpeQuotationHeader(string saleOrderHeaderId) {
			DataHelper.Query("SELECT description,subtotal,discount_amt,price,currency_id FROM sale_order_header WHERE sale_order_header_id = '" + EscapeSql(saleOrderHeaderId) + "'");
			if(DataHelper.Next()) {
				Description = DataHelper.FieldValue("description").ToString();
				SubtotalHeader = Convert.ToDouble(DataHelper.FieldValue("subtotal").ToString());													
				DiscountAmtHeader = Convert.ToDouble(DataHelper.FieldValue("discount_amt").ToString());													
				PriceHeader = Convert.ToDouble(DataHelper.FieldValue("price").ToString());						
				return true;
			}
			else
				return false;	
		}			
		
		/// <summary>
		/// Runs two commands with the same three parameters. Because of &amp;&amp;, the lines
		/// command runs only if the quotation command returned true. If the second command fails,
		/// the first stays in effect.
		/// </summary>
		public bool DeleteCpeQuotation(string saleOrderId,string userId) {
			LoadSqlTemplate();
			try {
				Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();
				prms.Add("@sale_order_id@",saleOrderId,"True");	
				prms.Add("@updated_by@",userId,"True");
				prms.Add("@deleted@","1","True");							
				return (DataHelper.ExecuteCommand("deleteCpeQuotation",prms) && DataHelper.ExecuteCommand("deleteCpeQuotationLines",prms));			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}	
		}		
		
		/// <summary>
		/// Deletes the header's lines before the header itself. If removing the lines fails, the
		/// header is left alone; if removing the header fails, the lines are already gone.
		/// </summary>
		public bool DeleteCpeQuotationHeader(string saleOrderHeaderId) {
			LoadSqlTemplate();
			try {
				return ((DataHelper.Query("DELETE FROM sale_order_lines WHERE sale_order_header_id = '" + EscapeSql(saleOrderHeaderId) + "'")) && (DataHelper.Query("DELETE FROM sale_order_header WHERE sale_order_header_id = '" + EscapeSql(saleOrderHeaderId) + "'")));										
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}	
		}		
		
		public bool UpdateCpeQuotation(Pritelor.Next.Collections.Hashtable prms) {
			LoadSqlTemplate();			
			try {
				return DataHelper.ExecuteCommand("updateCpeQuotation",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}	
		}
		
		public bool AddCpeQuotationExtraData(Pritelor.Next.Collections.Hashtable prms) {
			LoadSqlTemplate();			
			try {
				return DataHelper.ExecuteCommand("addCpeQuotationExtraData",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}	
		}		
		
		/// <summary>
		/// Copies the first cpe_quotations row into the extra-data properties. quotation_date goes
		/// through ToString first, so a null date becomes empty text and Convert.ToDateTime throws
		/// a FormatException out of the method.
		/// </summary>
		public bool LoadCpeQuotationExtraData(string saleOrderId) {
			DataHelper.Query("SELECT * FROM cpe_quotations WHERE sale_order_id = '" + EscapeSql(saleOrderId) + "'");
			if(DataHelper.Next()) {				
				ContactName = DataHelper.FieldValue("contact_name").ToString();
				Emails = DataHelper.FieldValue("emails").ToString();
				ProjectName = DataHelper.FieldValue("project_name").ToString();
				SalesExecutive = DataHelper.FieldValue("sales_executive").ToString();
				DeliveryTime = DataHelper.FieldValue("delivery_time").ToString();
				DeliveryPlace = DataHelper.FieldValue("delivery_place").ToString();	
				CommercialConditions = DataHelper.FieldValue("commercial_conditions").ToString();
				QuotationDate = Convert.ToDateTime(DataHelper.FieldValue("quotation_date").ToString());
				return true;
			}
			else
				return false;	
		}			
		
		public bool UpdateCpeQuotationExtraData(Pritelor.Next.Collections.Hashtable prms) {
			LoadSqlTemplate();			
			try {
				return DataHelper.ExecuteCommand("updateCpeQuotationExtraData",prms);			
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}	
		}
		
		public bool ConvertQuotationToProject(Pritelor.Next.Collections.Hashtable prms) {
			ArrayList arg = new ArrayList();
			string soId = "-1";
			string projectId = "-1";
			string customerId = "-1";
			
			//tomar datos
			if(prms.Contains("@sale_order_id@")) {
				// Each entry of the parameter table is read back as an ArrayList whose first
				// element is the value. A missing key leaves its id at "-1".
				arg = (ArrayList)prms["@sale_order_id@"];
				soId = arg[0].ToString();
			}
			if(prms.Contains("@project_id@")) {
				arg = (ArrayList)prms["@project_id@"];
				projectId = arg[0].ToString();
			}
			if(prms.Contains("@customer_id@")) {
				arg = (ArrayList)prms["@customer_id@"];
				customerId = arg[0].ToString();
			}	
			
			// If no cpe_quotations row matches, ProjectName keeps whatever this object held
			// before, possibly null, and @name@ receives that value.
			DataHelper.Query("SELECT project_name FROM cpe_quotations WHERE sale_order_id = '" + EscapeSql(soId) + "'");
			if(DataHelper.Next()) {				
				ProjectName = DataHelper.FieldValue("project_name").ToString();				
			}
			
			// Adds to the caller's own table, so it still holds @name@ after the call. This line
			// and the query above run outside the try, so their exceptions reach the caller.
			prms.Add("@name@",ProjectName,"True");
			
			LoadSqlTemplate();
			try {
				if(DataHelper.Query("UPDATE sale_orders SET project_id = '" + EscapeSql(projectId) + "' WHERE sale_order_id = '" + EscapeSql(soId) + "'")) {				
					if(DataHelper.Query("INSERT INTO project_customers (project_id,customer_id) VALUES ('" + EscapeSql(projectId) + "','" + EscapeSql(customerId) + "')")) {
						return DataHelper.ExecuteCommand("convertQuotationToProject",prms);
					}
				}		
				return false;						
			}
			catch(Exception ex) {
				ex.ToString();
				return false;
			}				
		}		
		
		/// <summary>
		/// Returns an empty string when no customer matches.
		/// </summary>
		public string GetCustomerName(string customerId) {
			string customerName = "";
			DataHelper.Query("SELECT name FROM customers WHERE customer_id = '" + EscapeSql(customerId) + "'");
			if(DataHelper.Next()) {				
				customerName = DataHelper.FieldValue("name").ToString();				
			}			
			return customerName;
		}		
		
		public double GetCustomerDefaultDiscount(string customerId) {
			double discount = 0.0;
			DataHelper.Query("SELECT default_discount FROM customers WHERE customer_id = '" + EscapeSql(customerId) + "'");
			if(DataHelper.Next()) {				
				discount = Convert.ToDouble(DataHelper.FieldValue("default_discount").ToString());				
			}			
			return discount;
		}		
		
		/// <summary>
		/// Copies the product row into Code, Name, BasePrice and CurrencyId, then checks
		/// product_configuration. That second query replaces the product row in DataHelper, which
		/// is why the product columns are copied first. DiscountPct is set only when a
		/// configuration row exists. Otherwise it keeps its previous value while IsWeirdProduct
		/// turns false, so DiscountPct means something only when IsWeirdProduct is true.
		/// </summary>
		public bool GetProductFields(string productId) {
			DataHelper.Query("SELECT code,name,base_price,currency_id FROM products WHERE product_id = '" + EscapeSql(productId) + "'");
			if(DataHelper.Next()) {				
				Code = DataHelper.FieldValue("code").ToString();
				Name = DataHelper.FieldValue("name").ToString();
				BasePrice = Convert.ToDouble(DataHelper.FieldValue("base_price").ToString());
				CurrencyId = Convert.ToInt32(DataHelper.FieldValue("currency_id").ToString());
				
				DataHelper.Query("SELECT product_id,percent FROM product_configuration WHERE product_id = '" + EscapeSql(productId) + "'");
				if(DataHelper.Next()) {				
					IsWeirdProduct = true;
					DiscountPct = Convert.ToDouble(DataHelper.FieldValue("percent").ToString());
				}	
				else {
					IsWeirdProduct = false;
				}
				return true;
			}			
			else
				return false;
		}			
		
		/// <summary>
		/// Finds address, phones and emails through the customer's bpartner_id. The first joined
		/// row is used, and false means no customer matched.
		/// </summary>
		public bool GetCustomerData(string customerId) {
			DataHelper.Query("SELECT a.address,a.phones,a.emails FROM business_partners a INNER JOIN customers b ON (a.bpartner_id = b.bpartner_id) WHERE b.customer_id = '" + EscapeSql(customerId) + "'");
			if(DataHelper.Next()) {				
				CustomerAddress = DataHelper.FieldValue("address").ToString();
				CustomerPhones = DataHelper.FieldValue("phones").ToString();
				Emails = DataHelper.FieldValue("emails").ToString();
				return true;
			}			
			else
				return false;			
		}		
		
		/// <summary>
		/// Builds BOM-, today's date as ddMMyy, a dash and a running number. The code is taken from
		/// the highest sale_order_id that has one. Its prefix is 4 + 6 + 1 = 11 characters, so
		/// Substring(11) is the number: BOM-ddMMyy-41 gives 41, plus 1 is 42. PostgreSQL setval
		/// writes 42 to sq_bom and returns it, giving BOM-&lt;today&gt;-42. The number keeps
		/// counting across days. With no stored code it is 1 and the sequence is untouched. A
		/// shorter code or a non-numeric tail throws.
		/// </summary>
		public string GetBOMCode() {
			int nextNumber = 1;
			string code = "";
			DataHelper.Query("SELECT bom_code FROM sale_orders WHERE bom_code NOTNULL ORDER BY sale_order_id DESC LIMIT 1");
			if(DataHelper.Next()) {				
				nextNumber = Convert.ToInt32(DataHelper.FieldValue("bom_code").ToString().Substring(11)) + 1;
				nextNumber = Convert.ToInt32(DataHelper.QueryScalar("SELECT SETVAL('sq_bom'," + nextNumber + ")"));
				
			}				
			code = "BOM-" + DateTime.Today.ToString("ddMMyy") + "-" + nextNumber;
			return code;
		}		
		
		/// <summary>
		/// Deletes a quotation version from sale_orders, sale_order_header, sale_order_lines and
		/// cpe_quotations, in that order. It stops at the first statement that returns false, and
		/// tables already cleared stay cleared.
		/// </summary>
		public bool DeleteVersionQuotation(string soId) {		
			if(DataHelper.Query("DELETE FROM sale_orders WHERE sale_order_id = '" + EscapeSql(soId) + "'")){
				if(DataHelper.Query("DELETE FROM sale_order_header WHERE sale_order_id = '" + EscapeSql(soId) + "'")) {
					if(DataHelper.Query("DELETE FROM sale_order_lines WHERE sale_order_id = '" + EscapeSql(soId) + "'")) {
						return DataHelper.Query("DELETE FROM cpe_quotations WHERE sale_order_id = '" + EscapeSql(soId) + "'");					
					}
					else
						return false;
				}
				else 
					return false;
			}
			else
				return false;
		}		
		
		/// <summary>
		/// SUM returns one row even when no lines match, holding null, and the DBNull check turns
		/// that into 0.0. For example, lines with subtotals 10 and 15.5 give 25.5.
		/// </summary>
		public double GetPackageTotal(string saleOrderLnId) {
			double saleOrderTotal = 0.0;
			DataHelper.Query("SELECT SUM(subtotal) AS subtotal FROM sale_order_lines WHERE package_sale_orderln_id = '" + EscapeSql(saleOrderLnId) + "'");
			if(DataHelper.Next() && DataHelper.FieldValue("subtotal") != DBNull.Value) {				
				saleOrderTotal = Convert.ToDouble(DataHelper.FieldValue("subtotal"));				
			}			
			return saleOrderTotal;
		}		
		
		/// <summary>
		/// Doubles each single quote so the value stays one SQL string literal. Null is returned as
		/// is; callers then concatenate it between quotes as empty text, which sends '' as an empty
		/// literal.
		/// </summary>
		private static string EscapeSql(string value) {
			if(value == null)
				return value;
			return value.Replace("'","''");
		}
		
	}//end CpeQuotationOperation
}
