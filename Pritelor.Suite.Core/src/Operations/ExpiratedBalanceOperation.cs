/*
 * Runs three queries through named SQL templates. Each method loads the templates, runs one
 * DataHelper command with the caller's parameter table and returns the command's success flag. The
 * resulting rows stay in DataHelper for the caller to read.
 */
using System;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	public class ExpiratedBalanceOperation : BaseEntity
	{
		
		public ExpiratedBalanceOperation()
		{
		}
		
		public bool SearchExpiratedBalance(Hashtable parameters)
		{
			// LoadSqlTemplate runs outside the try, so an exception while loading templates
			// reaches the caller instead of becoming false.
			LoadSqlTemplate();
			try			
			{
				return DataHelper.ExecuteCommand("searchExpiratedBalance", parameters);
			}
			catch(System.Exception ex)
			{
				// The exception is not stored on DataHelper.exception here, so the false result is
				// the only sign of failure.
				ex.ToString();
				return false;
			}
		}
		
		public bool SearchExpiratedBalanceTotals(Hashtable parameters)
		{
			LoadSqlTemplate();
			try			
			{
				return DataHelper.ExecuteCommand("searchExpiratedBalanceTotals", parameters);
			}
			catch(System.Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
		
		public bool SearchCustomerDetail(Hashtable parameters)
		{
			LoadSqlTemplate();
			try			
			{
				return DataHelper.ExecuteCommand("searchCustomerDetail", parameters);
			}
			catch(System.Exception ex)
			{
				ex.ToString();
				return false;
			}
		}		
	}
}
