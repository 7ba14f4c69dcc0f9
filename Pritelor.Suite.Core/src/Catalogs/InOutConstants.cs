/*
 * Order direction as an int: zero for InOrder, one for OutOrder.
 */
namespace Pritelor.Suite.Core.Catalogs
{
    public enum InOutConstants : int
    {
        InOrder = 0,
        OutOrder = 1
    }
}
