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
		/// Returns whether the command ran; false also when it throws.
		/// </summary>
		public bool SearchPOSSession(Pritelor.Next.Collections.Hashtable posParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectPOSSession", posParams);
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}
	}
}
