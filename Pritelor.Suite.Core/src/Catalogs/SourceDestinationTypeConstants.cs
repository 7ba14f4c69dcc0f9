/*
 * Six int types from one; the first four names match InOutTypeConstants but each value is one
 * higher.
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum SourceDestinationTypeConstants : int
	{
		NormalWrhs = 1,
        FiscalWrhs = 2,
        Customer = 3,
        Supplier = 4,
        DefinitiveOut = 5,
        SalesAgent = 6
	}
}
