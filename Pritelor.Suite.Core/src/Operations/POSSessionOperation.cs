using System;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Descripción breve de POSSessionOperation.
	/// </summary>
	public class POSSessionOperation : BaseEntity
	{
		public POSSessionOperation()
		{
		}
		/// <summary>
		/// Returns true whenever no exception is thrown, even if the command itself reported
		/// failure.
		/// </summary>
		public bool SearchPOSSession(Pritelor.Next.Collections.Hashtable posParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectPOSSession", posParams);
				return true;
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
	}
}
