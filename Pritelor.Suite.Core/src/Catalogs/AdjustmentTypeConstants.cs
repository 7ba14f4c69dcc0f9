
/*
 * Three adjustment kinds, zero-based: quantity, location or condition, product or cost.
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum AdjustmentTypeConstants
	{
		Quantity = 0,
        LocationOrCondition = 1,
        ProductOrCost = 2
	}
}
