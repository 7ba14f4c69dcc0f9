/*
 * Payment rules zero to two, with the same values as SaleOrderPaymentRule.
 */
namespace Pritelor.Suite.Core.Catalogs
{
    public enum PaymentRuleType
    {
        Cash = 0,
        Credit = 1,
        Prepaid = 2
    }
}
