namespace Pritelor.Suite.Core.Catalogs
{
	/// <summary>
	/// Summary description for CatProjectStages.
	/// </summary>
	public enum ProjectStagesConstants
	{
		/// <summary>
		/// The only member is Closed, which is also the default value.
		/// </summary>
		Closed = 0
	}
}
