/*
 * Product conditions numbered zero to four, from Good to FixedAssets.
 */
namespace Pritelor.Suite.Core.General
{
	public enum ProdCondition
	{
        Good = 0,
		Damaged = 1,
        Defective = 2,
        Demo = 3,
        FixedAssets = 4
	}
}
