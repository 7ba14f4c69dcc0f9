/*
 * Holds one discount rule, a percentage scoped by customer, product, brand, category and supplier,
 * and runs the discount queries. SearchDiscounts, AddDiscount and EditDiscount load the SQL
 * template and run a named command through DataHelper, storing any exception on
 * DataHelper.exception. ValidateDiscount, LoadDiscount and DeleteDiscount build their SQL
 * directly. Each Get method looks up one display value and returns a fallback when no row matches.
 */
using System;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.General;
using System.Collections;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// customerId, productId and supplierId start empty, while brandId and categoryId start null.
	/// LoadDiscount leaves a field at that value when its column is unset.
	/// </summary>
	public class DiscountOperation:BaseEntity
	{
		/* DISCOUNT */
		private string customerId="";
		private string productId="";
		private string brandId;
		private string categoryId;
		private string supplierId="";
		private double discountPct;

	
		public string CustomerId{
			get{return customerId;}
			set{customerId=value;}
		}

		public string ProductId{
			get{return productId;}
			set{productId=value;}
		}

		public string BrandId{
			get{return brandId;}
			set{brandId=value;}
		}

		public string CategoryId{
			get{return categoryId;}
			set{categoryId=value;}
		}

		public string SupplierId{
			get{return supplierId;}
			set{supplierId=value;}
		}

		public double DiscountPct{
			get{return discountPct;}
			set{discountPct=value;}
		}

		public DiscountOperation()
		{
		}

		private static string EscapeSql(string value){
			return value==null?null:value.Replace("'","''");
		}

		public bool SearchDiscounts(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchDiscounts",parameters);
			}
			catch(Exception e)
			{
				// The exception is kept on DataHelper.exception, so a caller that sees false can
				// inspect the cause.
				DataHelper.exception=e;
				return false;
			}
		}

		/// <summary>
		/// Returns true when any discount row has exactly this combination of the five ids.
		/// discount_pct, activated and deleted are not part of the test, so a row marked by
		/// DeleteDiscount still matches.
		/// </summary>
		public bool ValidateDiscount(string customerId, string productId, string brandId, string categoryId, string supplierId){
			bool result=false;

			string sql="SELECT discount_id FROM discounts WHERE customer_id = '"+EscapeSql(customerId)+"' AND ";
			sql=sql+"product_id = '"+EscapeSql(productId)+"' AND brand_id = '"+EscapeSql(brandId)+"' AND ";
			sql=sql+"category_id = '"+EscapeSql(categoryId)+"' AND supplier_id = '"+EscapeSql(supplierId)+"'";
			
			DataHelper.Query(sql);
			if(DataHelper.Next()){
				result=true;
			}

			return result;
		}

		public bool AddDiscount(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("addDiscount",parameters);
			}
			catch(Exception e)
			{
				DataHelper.exception=e;
				return false;
			}
		}

		
		/// <summary>
		/// Returns false both when no row matches and when an exception is caught; a caught
		/// exception is printed to the console. ID needs discount_id text that parses as an int.
		/// </summary>
		public bool LoadDiscount(string discountId){
			try{
				string sql="SELECT * FROM discounts WHERE discount_id = '"+EscapeSql(discountId)+"'";
				DataHelper.Query(sql);
				if(DataHelper.Next()){
					ID=Convert.ToInt32(DataHelper.FieldValue("discount_id").ToString());

					// customer_id, product_id, supplier_id and discount_pct treat NULL, empty and
					// "-1" as unset, and in that case the field keeps its current value.
					if(DataHelper.FieldValue("customer_id") != System.DBNull.Value && DataHelper.FieldValue("customer_id").ToString() != "" && DataHelper.FieldValue("customer_id").ToString() != "-1"){
						this.CustomerId=DataHelper.FieldValue("customer_id").ToString();
					}

					if(DataHelper.FieldValue("product_id") != System.DBNull.Value && DataHelper.FieldValue("product_id").ToString() != "" && DataHelper.FieldValue("product_id").ToString() != "-1"){
						this.ProductId=DataHelper.FieldValue("product_id").ToString();
					}

					// Brand and category treat only NULL and empty as unset, so a stored "-1" is
					// copied into BrandId or CategoryId.
					if(DataHelper.FieldValue("brand_id") != System.DBNull.Value && DataHelper.FieldValue("brand_id").ToString() != ""){
						this.BrandId=DataHelper.FieldValue("brand_id").ToString();
					}

					if(DataHelper.FieldValue("category_id") != System.DBNull.Value && DataHelper.FieldValue("category_id").ToString() != ""){
						this.CategoryId=DataHelper.FieldValue("category_id").ToString();
					}

					if(DataHelper.FieldValue("supplier_id") != System.DBNull.Value && DataHelper.FieldValue("supplier_id").ToString() != "" && DataHelper.FieldValue("supplier_id").ToString() != "-1"){
						this.SupplierId=DataHelper.FieldValue("supplier_id").ToString();
					}

					if(DataHelper.FieldValue("discount_pct") != System.DBNull.Value && DataHelper.FieldValue("discount_pct").ToString() != "" && DataHelper.FieldValue("discount_pct").ToString() != "-1"){
						this.DiscountPct=Convert.ToDouble(DataHelper.FieldValue("discount_pct").ToString());
					}

					// A NULL activated becomes empty text, which fails to parse; the method then
					// returns false with the fields above already set.
					this.Active=Convert.ToInt32(DataHelper.FieldValue("activated").ToString());
					return true;
				}else{
					return false;
				}
			}catch(Exception e){
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public bool EditDiscount(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("editDiscount",parameters);
			}
			catch(Exception e)
			{
				DataHelper.exception=e;
				return false;
			}
		}

		public bool DeleteDiscount(string discountId){
			try{
				// Marks the row deleted = '1' instead of removing it, and returns what
				// DataHelper.Query reports.
				string sql="UPDATE discounts SET deleted = '1' WHERE discount_id = '"+EscapeSql(discountId)+"'";
				if(DataHelper.Query(sql)){
					return true;
				}else{
					return false;
				}
			}catch(Exception e){
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public string GetCustomerName(string customerId){
			// Returns "n/a" when no customer has this id; the product, brand, category and
			// supplier lookups below work the same way.
			string result="n/a";


			string sql="SELECT name FROM customers WHERE customer_id = '"+EscapeSql(customerId)+"'";
			
			DataHelper.Query(sql);
			if(DataHelper.Next()){
				result=DataHelper.FieldValue("name").ToString();
			}

			return result;
		}

		public string GetProductCode(string productId){
			string result="n/a";

			string sql="SELECT code FROM products WHERE product_id = '"+EscapeSql(productId)+"'";
			
			DataHelper.Query(sql);
			if(DataHelper.Next()){
				result=DataHelper.FieldValue("code").ToString();
			}

			return result;
		}

		public string GetProductName(string productId){
			string result="n/a";

			string sql="SELECT name FROM products WHERE product_id = '"+EscapeSql(productId)+"'";
			
			DataHelper.Query(sql);
			if(DataHelper.Next()){
				result=DataHelper.FieldValue("name").ToString();
			}

			return result;
		}

		public string GetBrandName(string brandId){
			string result="n/a";

			string sql="SELECT name FROM brands WHERE brand_id = '"+EscapeSql(brandId)+"'";
			
			DataHelper.Query(sql);
			if(DataHelper.Next()){
				result=DataHelper.FieldValue("name").ToString();
			}

			return result;
		}

		public string GetCaregoryName(string categoryId){
			string result="n/a";

			string sql="SELECT name FROM categories WHERE category_id = '"+EscapeSql(categoryId)+"'";
			
			DataHelper.Query(sql);
			if(DataHelper.Next()){
				result=DataHelper.FieldValue("name").ToString();
			}

			return result;
		}

		public string GetSupplierId(string bpartnerId){
			// Falls back to "-1" when the business partner has no suppliers row; LoadDiscount
			// treats "-1" as an unset supplier_id.
			string result="-1";

			string sql="SELECT supplier_id FROM suppliers WHERE bpartner_id = '"+EscapeSql(bpartnerId)+"'";
			
			DataHelper.Query(sql);
			if(DataHelper.Next()){
				result=DataHelper.FieldValue("supplier_id").ToString();
			}

			return result;
		}

		public string GetSupplierName(string supplierId){
			string result="n/a";

			string sql="SELECT name FROM suppliers WHERE supplier_id = '"+EscapeSql(supplierId)+"'";
			
			DataHelper.Query(sql);
			if(DataHelper.Next()){
				result=DataHelper.FieldValue("name").ToString();
			}

			return result;
		}

	}
}
