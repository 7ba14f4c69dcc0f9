/*
 * Four zero-based int values: NormalWrhs, FiscalWrhs, Customer and Supplier.
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum InOutTypeConstants : int
    {
        NormalWrhs  = 0,
        FiscalWrhs  = 1,
        Customer    = 2,
        Supplier    = 3
	}
}
