/*
 * Wraps supplier database commands: each method loads the SQL template, runs one named command
 * with the caller's parameter table and returns whether it succeeded, recording any exception in
 * DataHelper.exception. Query results stay on DataHelper for the caller, except in
 * GetSupplierExpiratedCredit, which reads the balance itself and returns it as a number.
 * UpdateAvailableLimit is the only method that runs two commands. In every method LoadSqlTemplate
 * is called before the try, so its exceptions reach the caller.
 */
using System;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Descripción breve de SupplierOperation.
	/// </summary>
	public class SupplierOperation : BaseEntity
	{
		public SupplierOperation()
		{

		}

		public bool SearchSupLegalCodeAddress(Pritelor.Next.Collections.Hashtable sups)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectSupplierLegalCodeAddress",sups);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}

		public bool SelectBPartnerSupplier(Pritelor.Next.Collections.Hashtable sups)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectBPartnerSupplier",sups);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}

		 
		
		public bool InsertSupplier(Pritelor.Next.Collections.Hashtable sups)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertSupplier",sups);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		} 

		public bool UpdateSupplier(Pritelor.Next.Collections.Hashtable orders)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateSupplier",orders);
			}

			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		} 


		/// <summary>
		/// Uses the same deleteSupplier command as BPartnerOperation.DeleteBPartner.
		/// </summary>
		public bool DeleteSupplier(Pritelor.Next.Collections.Hashtable orders)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("deleteSupplier",orders);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		} 


		public bool SearchSupplierGeneral(Pritelor.Next.Collections.Hashtable orders)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectSupplierGeneral",orders);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		} 

		/// <summary>
		/// The three product-ID searches differ only in the command name they run.
		/// </summary>
		public bool SearchProductId(Pritelor.Next.Collections.Hashtable orders)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectProductsId",orders);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}

		public bool SearchProductIdAll(Pritelor.Next.Collections.Hashtable orders)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectProductsIdAll",orders);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}

		public bool SearchProductIdFromIn(Pritelor.Next.Collections.Hashtable orders)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectProductsIdFromIn",orders);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}

		public bool InsertSupplierProductPrice(Pritelor.Next.Collections.Hashtable sups)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertSupplierProductPrice", sups);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}

		/// <summary>
		/// Payment, charge and credit balance methods each run one command on their own; any
		/// pairing of them is done by the caller.
		/// </summary>
		public bool AddPayment(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("addPayment", parameters);
			}
			catch(Exception ex)
			{
				DataHelper.exception=ex;
				return false;
			}
		}
		public bool AddCharge(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("addCharge", parameters);
			}
			catch(Exception ex)
			{
				DataHelper.exception=ex;
				return false;
			}
		}
		public bool AddCreditBalance(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("addCreditBalance", parameters);
			}
			catch(Exception ex)
			{
				DataHelper.exception=ex;
				return false;
			}
		}
		public bool SubsCreditBalance(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("subsCreditBalance", parameters);
			}
			catch(Exception ex)
			{
				DataHelper.exception=ex;
				return false;
			}
		}
		
		public bool UpdateAvailableLimit(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				// Both return values are ignored: the method returns true whenever neither command
				// throws, even if one reports failure.
				DataHelper.ExecuteCommand("updateAvailableLimit", parameters);
				// Runs second with the same parameters, so it acts on the rows as the first
				// command left them; swapping the order would apply it before the update.
				DataHelper.ExecuteCommand("resetNegativeAvailableLimit", parameters);
				return true;
			}
			catch(Exception ex)
			{
				DataHelper.exception=ex;
				return false;
			}
		}
		
		public float GetSupplierExpiratedCredit(string supplierID)
		{
			Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
			// Builds its own parameter table from the string ID; the third argument is passed as
			// the text "False".
			parameters.Add("@supplier_id@", supplierID, "False");
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getSupplierExpiratedCredit", parameters);
				// Only the first row's balance is used; no row gives 0.
				if(DataHelper.Next())
				{
					// Parsed with Convert.ToSingle under the current culture; an empty or DBNull
					// value gives "", which throws FormatException and returns 0 below.
					return Convert.ToSingle(DataHelper.FieldValue("balance").ToString());
				}
				return 0;
			}
			catch(Exception ex)
			{
				// Unlike the other methods, the exception is not stored in DataHelper.exception,
				// so a 0 here cannot be told apart from a real zero balance or a missing row.
				ex.ToString();
				return 0;
			}
			
		}
		
		public bool GetSupplierInformation(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("getSupplierInformation", parameters);
			}
			catch(Exception ex)
			{
				DataHelper.exception=ex;
				return false;
			}
			
		}
		
		public bool SearchCommercialConditions(Pritelor.Next.Collections.Hashtable sups){
			
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchComercialConditions",sups);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		} 
		
	}
}
