/*
 * Supplier invoice insert, search, update and delete. Each method loads the SQL templates and then
 * runs one named command with the caller's hashtable, returning the command's own result. On an
 * exception it returns false and stores the exception on DataHelper.exception, so callers can
 * inspect what failed.
 */
using System;

using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;


namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Summary description for SupInvOperation.
	/// </summary>

	public class SupInvOperation : BaseEntity
	{
		public SupInvOperation()
		{
		}
		
		public bool InsertSupInvoice(Hashtable supinv)
		{
            LoadSqlTemplate();
			try
			{

				return DataHelper.ExecuteCommand("insertSupInvoices", supinv);
			}
			catch(Exception e)
			{
				// Keeps the error available to the caller after a false return, since nothing is
				// logged here.
				DataHelper.exception = e;
				return false;
			}
			
		}
		
		public bool SearchSupInvoices(Hashtable supinv)
		{
            LoadSqlTemplate();
			try
			{

				return DataHelper.ExecuteCommand("selectSupInvoices", supinv);
			}
			catch(Exception e)
			{
				DataHelper.exception = e;
				return false;	
			}
		}
		
		/// <summary>
		/// Same pattern as SearchSupInvoices, but runs the "selectPOInvoices" template.
		/// </summary>
		public bool SearhPOInvoices(Hashtable supinv)
		{
            LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectPOInvoices", supinv);
			}
			catch(Exception e)
			{
				DataHelper.exception = e;
				return false;
			}

		}
		
		public bool UpdateSupInvoices(Hashtable supinv)
		{
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSupInvoices", supinv);
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return false;
            }
		}
		
		public bool DeleteSupInvoice(Hashtable supinv)
		{
            LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("deleteSupInvoices", supinv);			
			}
			catch(Exception e)
			{
				DataHelper.exception = e;
				return false;
			}

		}
	}
}
