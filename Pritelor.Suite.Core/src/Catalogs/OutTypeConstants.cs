/*
 * Ten outgoing movement kinds, zero to nine; several share names and values with InTypeConstants.
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum OutTypeConstants : int
	{
        Sales = 0,
        NormalTransfer = 1,
        FiscalTransfer = 2,
        OutToProduction = 3,
        SupplierRet = 4,
        FixedAssets = 5,
        Demo = 6,
        TemporalImport = 7,
        DefinitiveOut = 8,
        TemporalOut = 9
	}
}
