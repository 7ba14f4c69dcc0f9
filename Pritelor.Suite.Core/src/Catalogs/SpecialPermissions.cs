/*
 * Special permission ids; values jump from 3 to 17, so they are not contiguous.
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum SpecialPermissions : int
	{
		CanSeeAllCustomers = 1, 
		CanChangePurchaseOrderStatus = 2,
		CanEditAccountingJournal = 3,
		CanEditCostSpecialServices = 17,
        CanClosePV = 18
	}
}
