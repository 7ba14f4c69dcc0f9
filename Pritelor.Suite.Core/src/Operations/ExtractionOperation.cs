/*
 * Runs stock-extraction queries against the inherited DataHelper, and for a few single-product
 * lookups copies the first result row into five fields exposed as properties. Template methods
 * call LoadSqlTemplate and ExecuteCommand by name and leave the rows on DataHelper for the caller.
 * LoadInvolvedProduct, GetQuantity and GetMinStock instead build their SQL inline. The quantity
 * field is shared: four methods overwrite it with different figures, so Quantity holds whatever
 * the latest of them stored. Failures return false; the inline queries print the exception to the
 * console and the others discard it.
 */
using System;

using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	public class ExtractionOperation: BaseEntity
	{
		/// <summary>
		/// Only LoadInvolvedProduct fills all five fields together. Quantities stay strings,
		/// exactly as the row's values turn into text.
		/// </summary>
		private int productId;
		private string productCode;
		private string productName;
		private string quantity;
		private string quantityAvailable;

		public int ProductId
		{
			get
			{
				return this.productId;
			}
			set
			{
				this.productId = value;
			}
		}

		public string ProductCode
		{
			get
			{
				return this.productCode;
			}
			set
			{
				this.productCode = value;
			}
		}

		public string ProductName
		{
			get
			{
				return this.productName;
			}
			set
			{
				this.productName = value;
			}
		}

		public string Quantity
		{
			get
			{
				return this.quantity;
			}
			set
			{
				this.quantity = value;
			}
		}

		public string QuantityAvailable
		{
			get
			{
				return this.quantityAvailable;
			}
			set
			{
				this.quantityAvailable = value;
			}
		}

		#region Constructors

		public ExtractionOperation(): base()
		{

		}
		#endregion

		#region Methods
		/// <summary>
		/// Doubles single quotes, e.g. A'1 becomes A''1, for the string values spliced into the
		/// inline queries below. Product ids are ints and are concatenated without it.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public bool SearchExtractions(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("searchExtractions", extractionParams);
			}
			catch(Exception e)
			{
				// The exception is discarded, with no log and no DataHelper.exception; only false
				// reaches the caller.
				e.ToString();
				return false;
			}
		}

		public bool SearchInvolvedProducts(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("searchInvolvedProducts", extractionParams);
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}


		/// <summary>
		/// Sums stock_lines quantity for one product in one warehouse. It counts only lines that
		/// have an import_doc_code (NOTNULL is PostgreSQL shorthand for IS NOT NULL) and an
		/// ex_separating_id of -1, then copies the first row into all five fields. The query
		/// returns the literal '0' as quantity, so after a hit Quantity is "0" and
		/// QuantityAvailable holds the sum. With no row it returns false and the fields are left
		/// untouched.
		/// </summary>
		public bool LoadInvolvedProduct(int productID, string warehouseId)
		{
			try
			{
				this.DataHelper.Query(@"SELECT DISTINCT a.product_id AS product_id, 
											b.code AS product_code,
											b.name AS product_name,
											SUM(quantity) AS qty_available,
											'0' AS quantity
										FROM stock_lines a 
											INNER JOIN products b ON (a.product_id = b.product_id)
											WHERE a.product_id = '" + productID + @"' 
												AND wrhs_id = '" + EscapeSqlValue(warehouseId) +  @"' 
												AND import_doc_code NOTNULL 
												AND ex_separating_id = '" + -1 + @"'
										GROUP BY a.product_id,b.code,b.name");

				if(this.DataHelper.Next())
				{
					this.productId = Convert.ToInt32(this.DataHelper.FieldValue("product_id").ToString());
					this.productCode = this.DataHelper.FieldValue("product_code").ToString();
					this.productName = this.DataHelper.FieldValue("product_name").ToString();
					this.quantity = this.DataHelper.FieldValue("quantity").ToString();
					this.quantityAvailable = this.DataHelper.FieldValue("qty_available").ToString();
					return true;
				}
				return false;
			}
			catch (Exception e)
			{
				// The inline-query methods print the exception to the console before returning
				// false.
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public bool SearchInvolvedIODocs(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("searchInvolvedIODocs", extractionParams);
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		public bool SearchProductList(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("searchProductList", extractionParams);
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		public bool SearchGenaratingExtractionSomeProducts(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("searchGenaratingExtractionSomeProducts", extractionParams);
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		public bool SearchExtractionTotals(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("searchExtractionTotals", extractionParams);
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		public bool LoadProducts(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				// The if/else returns exactly what ExecuteCommand returned.
				if (this.DataHelper.ExecuteCommand("loadProducts", extractionParams))
				{
					return true;
				}
				else
				{
					return false;
				}

			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		public bool LoadFinalProducts(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("loadFinalProducts", extractionParams);
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		public bool LoadExtractionLines(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				if (this.DataHelper.ExecuteCommand("loadExtractionLines", extractionParams))
				{
					return true;
				}
				else
				{
					return false;
				}

			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		public bool LoadExtractionFinalLines(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				if (this.DataHelper.ExecuteCommand("loadExtractionFinalLines", extractionParams))
				{
					return true;
				}
				else
				{
					return false;
				}

			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}


		/// <summary>
		/// Totals cash, credit and denied sale quantities for one product and year_month and stores
		/// the total in quantity. With no row, quantity is reset to "0" before returning false. An
		/// exception leaves quantity as it was.
		/// </summary>
		public bool GetQuantity(int productId, string date)
		{
			try
			{
				this.DataHelper.Query(@"SELECT SUM(qty_sale_cash + qty_sale_credit + qty_sale_denied) AS quantity 
											FROM monthly_sales_purchases 
											WHERE product_id = '" + productId + @"' AND 
											year_month = '" + EscapeSqlValue(date) + "'");

				if (this.DataHelper.Next())
				{
					this.quantity = this.DataHelper.FieldValue("quantity").ToString();
					return true;
				}
				else
				{
					this.quantity = "0";
					return false;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		/// <summary>
		/// Stores the replenishment minimum for the product and warehouse in quantity. Unlike
		/// GetQuantity, a miss leaves the previous quantity in place.
		/// </summary>
		public bool GetMinStock(int productId, string wrhsId)
		{
			try
			{				
				this.DataHelper.Query(@"SELECT level_min AS quantity FROM replenishes WHERE product_id = '" + productId + @"' AND  wrhs_id = '" + EscapeSqlValue(wrhsId) + @"'");

				if (this.DataHelper.Next())
				{
					this.quantity = this.DataHelper.FieldValue("quantity").ToString();
					return true;
				}
				else
				{			
					return false;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public bool SearchAllProducts(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				if (this.DataHelper.ExecuteCommand("searchAllProducts", extractionParams))
				{
					return true;
				}
				else
				{
					return false;
				}

			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Copies quantity from the first row. It returns false, with quantity unchanged, when the
		/// command fails or yields no row.
		/// </summary>
		public bool GetAvailableStock(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				if (this.DataHelper.ExecuteCommand("getAvailableStock", extractionParams))
				{
					if (this.DataHelper.Next())
					{
						this.quantity = this.DataHelper.FieldValue("quantity").ToString();
						return true;
					}
				}
				return false;
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Only checks that validateSeparatedProduct yields at least one row. The row's values are
		/// never read, so any match counts as valid.
		/// </summary>
		public bool ValidateSeparatedProduct(Hashtable extractionParams)
		{
			LoadSqlTemplate();
			
			try
			{
				if (this.DataHelper.ExecuteCommand("validateSeparatedProduct", extractionParams))
				{
					if (this.DataHelper.Next())
					{
						return true;
					}
				}
				return false;
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		#endregion

	}
}
