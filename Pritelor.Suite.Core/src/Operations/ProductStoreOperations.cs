/*
 * Wraps four store product exception commands, each loading the SQL template and running one named
 * command with the caller's parameters. LoadSqlTemplate runs before each try, so its failures
 * propagate; command exceptions become false without being recorded anywhere, unlike the
 * DataHelper.exception field used by the business-partner and supplier wrappers.
 */
using System;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Summary description for ProductStoreOperations.
	/// </summary>
	public class ProductStoreOperations : BaseEntity
	{
		public ProductStoreOperations()
		{}

		public bool DeleteStoreProductException(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("deleteStoreProductException", parameters);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
		
		public bool InsertStoreProductException(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertStoreProductException", parameters);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
		
		public bool UpdateStoreProductException(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateStoreProductException", parameters);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
		
		/// <summary>
		/// Returns only success; matching rows stay on DataHelper for the caller to read.
		/// </summary>
		public bool SelectStoreProductsExceptions(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectStoreProductsExceptions", parameters);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
		
	}
}
