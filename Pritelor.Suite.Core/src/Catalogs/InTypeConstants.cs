/*
 * Eleven incoming movement kinds numbered zero to ten; several share both name and value with
 * OutTypeConstants.
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum InTypeConstants : int
    {
        DirectPurchase = 0,
        NormalTransfer = 1,
        FiscalTransfer = 2,
        NationalPurchase = 3,
        InterPurchase = 4,
        FixedAssets = 5,
        Demo = 6,
        TemporalImport = 7,
        SupplierRepos = 8,
        CustomerRet = 9,
        ProductionRet = 10
    }
}
