
/*
 * Declares the base type that Purchase derives from.
 */
namespace Pritelor.Suite.Core.Operations
{
    public class BaseOperation
    {
        public BaseOperation()
        {
        }
    }
}
