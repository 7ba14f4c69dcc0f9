namespace Pritelor.Suite.Core.Catalogs
{
	/// <summary>
	/// Summary description for CatProjectStatus.
	/// </summary>
	public enum ProjectStatusConstants : int
	{
		/// <summary>
		/// Codes run from 1 to 4, and no member is zero.
		/// </summary>
		UnAutorized = 1,
		AutorizationProcess = 2,
		Autorized  = 3,
        Rejected = 4
	}
}
