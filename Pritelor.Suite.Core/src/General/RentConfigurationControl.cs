/*
 * Runs named rent commands through DataHelper with caller-supplied parameters, each method loading
 * the SQL template first and turning any exception into false.
 */
using System;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Summary description for RentConfigurationControl.
	/// </summary>
	public class RentConfigurationControl :BaseEntity
	{
		public bool loadDgResult(Hashtable hash)
		{
			LoadSqlTemplate();
			
			try
			{				
				return DataHelper.ExecuteCommand("loadRents", hash);
			}
			catch(Exception ex)
			{
				ex.ToString();
				// A thrown exception and a command that returns false look the same to the caller.
				return false;	
			}
		}

		public bool changeStatus(Hashtable hash)
		{
			LoadSqlTemplate();
			
			try
			{				
				// This method runs the command named deleteRents.
				return DataHelper.ExecuteCommand("deleteRents", hash);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;	
			}
		}

		public bool saveDgResult(Hashtable hash)
		{
			LoadSqlTemplate();
			
			try
			{				
				return DataHelper.ExecuteCommand("saveRents", hash);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;	
			}
		}
	}
}
