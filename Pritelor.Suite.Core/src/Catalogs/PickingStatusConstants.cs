/*
 * Picking progress: Unpicked (0), Processing (1), Picked (2).
 */
namespace Pritelor.Suite.Core.Catalogs
{
    public enum PickingStatusConstants
    {
        Unpicked = 0,
        Processing = 1,
        Picked = 2
    }
}
