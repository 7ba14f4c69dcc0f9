/*
 * Base type for document entities, adding no members over BaseEntity.
 */
namespace Pritelor.Suite.Core.Documents
{
	public class Document : BaseEntity
	{
		public Document()
		{
		}
	}
}
