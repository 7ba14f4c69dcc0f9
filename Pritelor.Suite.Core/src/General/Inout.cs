using Pritelor.Suite.Core.Catalogs;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// An entry of goods into a warehouse (a row of inouts).
	/// </summary>
	public class Inout
	{
		/// <summary>
		/// What an entry comes from (inouts.inout_type), as InTypeConstants numbers them.
		/// </summary>
		public enum InoutTypes
		{
			PurchaseInvoice = (int)InTypeConstants.DirectPurchase,
			PurchaseOrder = (int)InTypeConstants.NationalPurchase,
			ImportDoc = (int)InTypeConstants.InterPurchase
		}
	}
}
