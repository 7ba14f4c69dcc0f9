/*
 * Zero-based kinds: cash sale, credit sale, denied sale and purchase.
 */
namespace Pritelor.Suite.Core.Operations
{
	public enum SalePchType
	{
        CashSale    = 0,
        CreditSale  = 1,
        DeniedSale  = 2,
        Purchase    = 3
    }
}
