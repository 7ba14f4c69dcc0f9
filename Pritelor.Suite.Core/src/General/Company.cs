/*
 * Declares an entity type that adds no members to BaseEntity.
 */
namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Summary description for Compañia.
	/// </summary>
	public class Company : BaseEntity
	{

		public Company()
		{

		}
	}
}
