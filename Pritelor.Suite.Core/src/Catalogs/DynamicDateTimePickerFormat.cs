/*
 * Four date-time picker display formats numbered from one; zero matches none.
 */
namespace Pritelor.Suite.Core.Catalogs
{
    public enum DynamicDateTimePickerFormat : int
    {
        Long = 1,
        Short = 2,
        Time = 3,
        CustomFormat = 4
    }
}
