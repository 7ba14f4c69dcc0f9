namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// The base class of the general catalogue's entities.
	/// </summary>
	public class BaseGeneral : BaseEntity
	{
		public BaseGeneral()
		{
		}
	}
}
