/*
 * Runs the "searchZone" SQL command with the caller's parameters after loading the SQL templates.
 */
using System;
using Pritelor.Next.Configuration;
using Pritelor.Next.Collections;
using Pritelor.Suite.Notifiers;

namespace Pritelor.Suite.Core.Operations
{
	public class ZoneOperation: BaseEntity
	{
		#region Constructors
		public ZoneOperation()
		{

		}
		#endregion

		#region Methods
		public bool SearchZone(Hashtable zoneParams)
		{
			LoadSqlTemplate();

			try 
			{
				return DataHelper.ExecuteCommand("searchZone", zoneParams);	
			}
			catch ( Exception ex )
			{
				ex.ToString();
				// Any exception ends up as false, the same result as a failed command.
				return false;
			}
		}
		#endregion
	}
}
