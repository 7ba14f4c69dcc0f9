/*
 * Wraps named SQL templates for suppliers, customers, customer accounts, purchase order lines,
 * balances and credit limits behind boolean or scalar methods on the inherited DataHelper. Every
 * method except DeleteCustomer calls LoadSqlTemplate and passes the caller's Hashtable to
 * ExecuteCommand under a fixed template name. Row data is not copied; it stays on DataHelper, and
 * the lookup methods read it with Next and FieldValue. Failures become false, -1 or 0. Most
 * methods keep the exception in DataHelper.exception, but SearchCustomer, LoadCustomer and the two
 * limit getters drop it. DeleteCustomer alone builds raw SQL, deactivating rows across six tables
 * in a fixed order.
 */
using System;

using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	public class CustomerOperation: BaseEntity
	{
		#region Constructors

		public CustomerOperation(): base()
		{

		}
		#endregion

		#region Methods

		/// <summary>
		/// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil. Null passes through as null, and string concatenation then turns it
		/// into the empty literal ''.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public bool UpdateSupplier(Hashtable orders)
		{
			// The same load, execute and catch pattern repeats in each template method below. Only
			// the template name changes, and the caller's Hashtable is passed through as given.
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("updateSupplier", orders);
			}
			catch(Exception e)
			{
				// The exception is stored rather than rethrown. Callers see only false and must
				// read DataHelper.exception to learn the cause.
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool DeleteSupplier(Hashtable orders)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("deleteSupplier", orders);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool SearchSupplierGeneral(Hashtable orders)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("selectSupplierGeneral", orders);     
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool SelectBPartnerCustomer(Hashtable orders)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("selectBPartnerCustomer", orders);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool InsertCustomer(Hashtable orders)
		{
			LoadSqlTemplate();

			try
			{
				return this.DataHelper.ExecuteCommand("insertCustomer", orders);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool InsertCustomerAccount(Hashtable orders)
		{
			LoadSqlTemplate();

			try
			{
				return this.DataHelper.ExecuteCommand("insertCustomerAccount", orders);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool UpdateCustomer(Hashtable orders)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("updateCustomer", orders);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool UpdateCustomerAccount(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("updateCustomerAccount", parameters);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool SearchProductId(Hashtable orders)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("selectProductsId", orders);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool InsertPOrderLine(Hashtable orders)
		{
			LoadSqlTemplate();

			try
			{
				return this.DataHelper.ExecuteCommand("insertPOrderLines", orders);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool SearchPOrderLines(Hashtable orders)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("selectPOrderLineId", orders);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool UpdatePOrderLine(Hashtable orders)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("updatePOrderLine", orders);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool SelectCustomerByStore(Hashtable orders)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("selectCustomerByStore", orders);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool ReCalcBalance(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("reCalcBalance", parameters);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		#region Payment for Credit Section

		public bool AddPayment(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("addPayment", parameters);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool AddCharge(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("addCharge", parameters);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool AddCreditBalance(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("addCreditBalance", parameters);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool SubsCreditBalance(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("subsCreditBalance", parameters);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool UpdateAvailableLimit(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				// The return values of both commands are ignored, so the method reports true
				// whenever neither throws. resetNegativeAvailableLimit runs second, so it acts on
				// the limits the first command has just written.
				this.DataHelper.ExecuteCommand("updateAvailableLimit", parameters);
				this.DataHelper.ExecuteCommand("resetNegativeAvailableLimit", parameters);
				return true;
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		/// <summary>
		/// Returns bpartner_id from the first row only: the field value is turned into text and
		/// parsed, so a value 42 becomes "42" and then 42. Both a missing row and any exception
		/// give -1, so callers cannot tell the two apart by the result.
		/// </summary>
		public int GetBpartnerIDByCustomerID(int customerID)
		{
			LoadSqlTemplate();
	
			Hashtable parameters = new Hashtable();
			parameters.Add("@customer_id@", customerID, "true");
	
			try
			{
				this.DataHelper.ExecuteCommand("getBpartnerIDByCustomerID", parameters);
				
				if (this.DataHelper.Next())
				{
					return Convert.ToInt32(this.DataHelper.FieldValue("bpartner_id").ToString());
				}
				else
				{
					return -1;
				}
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return -1;
			}
		}

		/// <summary>
		/// Reverse of GetBpartnerIDByCustomerID with the same -1 convention, reading customer_id
		/// from the first row.
		/// </summary>
		public int GetCustomerIDByBpartnerID(int bpartnerID)
		{
			LoadSqlTemplate();
	
			Hashtable parameters = new Hashtable();
			parameters.Add("@bpartner_id@", bpartnerID, "true");
	
			try
			{
				this.DataHelper.ExecuteCommand("getCustomerIDByBpartnerID", parameters);
				
				if (this.DataHelper.Next())
				{
					return Convert.ToInt32(this.DataHelper.FieldValue("customer_id").ToString());
				}
				else
				{
					return -1;
				}
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return -1;
			}
		}

		/// <summary>
		/// Same pattern for the customer's account. If several account rows come back, only the
		/// first one is used.
		/// </summary>
		public int GetCustomerAccountIDByCustomerID(int customerID)
		{
			LoadSqlTemplate();
	
			Hashtable parameters = new Hashtable();
			parameters.Add("@customer_id@", customerID, "true");
	
			try
			{
				this.DataHelper.ExecuteCommand("getCustomerAccountIDByCustomerID", parameters);
				
				if (this.DataHelper.Next())
				{
					return Convert.ToInt32(this.DataHelper.FieldValue("customer_account_id").ToString());
				}
				else
				{
					return -1;
				}
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return -1;
			}
		}
		#endregion 

		#region Customers

		/// <summary>
		/// Soft-deletes a customer by setting activated = '0' and stamping updated in six tables:
		/// first those keyed by customerId, then those keyed by bpartnerId. The steps are chained
		/// with &amp;&amp;, so the first failed UPDATE skips all later ones, and updates already
		/// run are not undone here. No template is loaded because every statement is built inline
		/// with EscapeSqlValue.
		/// </summary>
		public bool DeleteCustomer(string bpartnerId, string customerId)
		{
			try
			{
				// Disabling orders
				bool saleOrders = DataHelper.Query(
					"UPDATE sale_orders " +
					"SET activated = '0', updated = CURRENT_TIMESTAMP " +
					"WHERE customer_id = '" + EscapeSqlValue(customerId) + "'"
				);

				// Disabling accounts
				bool customerAccounts = saleOrders && DataHelper.Query(
					"UPDATE customer_accounts " +
					"SET activated = '0', updated = CURRENT_TIMESTAMP " +
					"WHERE customer_id = '" + EscapeSqlValue(customerId) + "'"
				);

				// Disabling companies
				bool customerCompanies = customerAccounts && DataHelper.Query(
					"UPDATE customer_companies " +
					"SET activated = '0', updated = CURRENT_TIMESTAMP " +
					"WHERE customer_id = '" + EscapeSqlValue(customerId) + "'"
				);

				// Disabling customers
				bool customers = customerCompanies && DataHelper.Query(
					"UPDATE customers " +
					"SET activated = '0', updated = CURRENT_TIMESTAMP " +
					"WHERE customer_id = '" + EscapeSqlValue(customerId) + "'"
				);

				// Disabling addresses
				bool pbAddresses = customers && DataHelper.Query(
					"UPDATE bpartner_addresses " +
					"SET activated = '0', updated = CURRENT_TIMESTAMP " +
					"WHERE bpartner_id = '" + EscapeSqlValue(bpartnerId) + "'"
				);

				// Disabling bpartners
				bool pBpartner = pbAddresses && DataHelper.Query(
					"UPDATE business_partners " +
					"SET activated = '0', updated = CURRENT_TIMESTAMP " +
					"WHERE bpartner_id = '" + EscapeSqlValue(bpartnerId) + "'"
				);

				// Each flag already includes all the earlier ones, so this test is true exactly
				// when pBpartner is.
				if
				(
					saleOrders &&
					customerAccounts &&
					customerCompanies &&
					customers &&
					pbAddresses &&
					pBpartner
				)
					return true;
				else
					return false;
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool GetCustomerInformation(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("getCustomerInformation", parameters);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool GetCustomerFiscalInformation(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("getCustomerFiscalInformation", parameters);
			}
			catch(Exception e)
			{
				this.DataHelper.exception = e;
				return false;
			}
		}

		public bool SearchCustomer(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("searchCustomer", parameters);
			}
			catch(Exception e)
			{
				// Unlike the methods above, the exception is neither stored in
				// DataHelper.exception nor logged. Calling ToString only builds a string that is
				// thrown away.
				e.ToString();
				return false;
			}
		}

		public bool LoadCustomer(Hashtable parameters)
		{
			LoadSqlTemplate();
			
			try
			{
				return this.DataHelper.ExecuteCommand("LoadCustomer", parameters);
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}
		#endregion Customers

		#region Set or Get Limits

		/// <summary>
		/// Returns grand_total from the first row as a float, parsed with the current culture, e.g.
		/// "1250.5" becomes 1250.5. No row and any exception both give 0, so a failure reads the
		/// same as zero sales.
		/// </summary>
		public float GetCustomerMonthlySales(string customerID)
		{
			Hashtable parameters = new Hashtable();
			// Unlike the id lookups, customerID goes in as a string with "False" as the third
			// argument.
			parameters.Add("@customer_id@", customerID, "False");

			LoadSqlTemplate();

			try
			{
				this.DataHelper.ExecuteCommand("GetCustomerMonthlySales", parameters);

				if (this.DataHelper.Next())
				{
					return Convert.ToSingle(this.DataHelper.FieldValue("grand_total").ToString());
				}
				else
				{
					return 0;
				}
			}
			catch(Exception e)
			{
				e.ToString();
				return 0;
			}
		}

		/// <summary>
		/// Same scheme as GetCustomerMonthlySales, reading balance instead. A result of 0 stands
		/// alike for no row, an error or a real zero balance.
		/// </summary>
		public float GetCustomerExpiratedCredit(string customerID)
		{
			Hashtable parameters = new Hashtable();
			parameters.Add("@customer_id@", customerID, "False");

			LoadSqlTemplate();

			try
			{
				this.DataHelper.ExecuteCommand("getCustomerExpiratedCredit", parameters);

				if (this.DataHelper.Next())
				{
					return Convert.ToSingle(this.DataHelper.FieldValue("balance").ToString());
				}
				else
				{
					return 0;
				}
			}
			catch(Exception e)
			{
				e.ToString();
				return 0;
			}
		}
        #endregion

        #endregion Methods

    }
}
