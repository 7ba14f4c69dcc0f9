/*
 * Three currency codes numbered from one, so zero matches no member.
 */
namespace Pritelor.Suite.Core.Catalogs
{
    public enum CurrencyCodesConstants
    {
        Peso = 1,
        Dollar = 2,
        Euro = 3
    }
}
