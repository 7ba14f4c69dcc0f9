/*
 * Quantity option: All is 0, Some is 1.
 */
namespace Pritelor.Suite.Core.Documents
{
	public enum QuantityOptionsConstants
	{
		All = 0, 
		Some = 1
	}
}
