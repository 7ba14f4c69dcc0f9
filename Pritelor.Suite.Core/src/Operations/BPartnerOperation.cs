/*
 * Wraps business-partner database commands: each method loads the SQL template, runs one named
 * command with the caller's parameter table and returns its success flag. Rows from query commands
 * stay on DataHelper for the caller to read, as LoadPOS does with Next and FieldValue. Any
 * exception from the command is stored in DataHelper.exception and reported as false, so callers
 * can check that field for the cause.
 */
using System;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Descripción breve de BPartnerOperation.
	/// </summary>
	public class BPartnerOperation : BaseEntity
	{
		
		public BPartnerOperation()
		{
			
		}
		
		/// <summary>
		/// Runs any command named by the caller; the template load sits inside the try, so its
		/// failures are also caught and recorded.
		/// </summary>
		public bool Execute(string bxsqlCommand, Pritelor.Next.Collections.Hashtable ht)
		{
			try
			{
				LoadSqlTemplate();
				return DataHelper.ExecuteCommand(bxsqlCommand, ht);
			}
			catch (Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}
		
		/// <summary>
		/// LoadSqlTemplate runs before the try here, so an exception while loading it propagates
		/// instead of returning false; the same holds for every method in this class that calls it
		/// outside the try.
		/// </summary>
		public bool InsertBPartner(Pritelor.Next.Collections.Hashtable bpartners)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertBPartner",bpartners);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}
		
		 /// <summary>
		 /// Template load is inside the try, as in SaveBusinessPartner, SaveBusinessPartnerAddress
		 /// and LoadBusinessPartner.
		 /// </summary>
		 public bool LoadPicture(Pritelor.Next.Collections.Hashtable ht)
		 {
			try
			{
				LoadSqlTemplate();
				return DataHelper.ExecuteCommand("LoadPicture",ht);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
			
		}

		public bool SaveBusinessPartner(Pritelor.Next.Collections.Hashtable bpartners)
		{
			try
			{
				LoadSqlTemplate();
				return DataHelper.ExecuteCommand("SaveBusinessPartner",bpartners);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}
		
		public bool SaveBusinessPartnerAddress(Pritelor.Next.Collections.Hashtable bpartners)
		{
			try
			{
				LoadSqlTemplate();
				return DataHelper.ExecuteCommand("SaveBusinessPartnerAddress",bpartners);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}
		
		public bool InsertBPartnerAddresses(Pritelor.Next.Collections.Hashtable bpartners)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertBPartnerAddresses",bpartners);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}
		
		public bool UpdateBPartner(Pritelor.Next.Collections.Hashtable orders)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateBPartner",orders);
			}

			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}
		
		public bool UpdateBPartnerAddresses(Pritelor.Next.Collections.Hashtable orders)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateBPartnerAddresses",orders);
			}

			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}
		
		
		/// <summary>
		/// Runs the deleteSupplier command, the same one SupplierOperation.DeleteSupplier uses, so
		/// both share one template entry.
		/// </summary>
		public bool DeleteBPartner(Pritelor.Next.Collections.Hashtable orders)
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

		
		/// <summary>
		/// Search methods only report whether the command ran; matching rows are read afterwards
		/// from DataHelper.
		/// </summary>
		public bool SearchBPartnerGeneral(Pritelor.Next.Collections.Hashtable orders)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectBPartnerGeneral",orders);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		} 
		
		public bool SearchOneBPartner(Pritelor.Next.Collections.Hashtable orders)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectOneBPartner",orders);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		} 
		public bool LoadBusinessPartner(Pritelor.Next.Collections.Hashtable orders)
		{
			try
			{
				LoadSqlTemplate();
				return DataHelper.ExecuteCommand("LoadBusinessPartner",orders);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}
		
		public bool InsertBPartnerLine(Pritelor.Next.Collections.Hashtable bpartners)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertBPartnerLine",bpartners);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}
	}
}
