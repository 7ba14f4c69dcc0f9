/*
 * Adds an empty static SetLanguage method to BaseEntity.
 */
namespace Pritelor.Suite.Core.Operations
{
	public class MultilanguageOperation: BaseEntity
	{

		public MultilanguageOperation()
		{

		}
		 public static void SetLanguage()
		{
		}
	}
}
