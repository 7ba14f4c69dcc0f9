/*
 * Six zero-based WrhsType values, Normal 0 through Otras 5.
 */
namespace Pritelor.Suite.Core.General
{
    public enum WrhsType
    {
        Normal = 0,
        Fiscal = 1,
        CentroComercial = 2,
        Extraordinario = 3,
        Administradora = 4,
        Otras = 5
    }
}
