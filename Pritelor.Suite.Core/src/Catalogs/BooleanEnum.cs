namespace Pritelor.Suite.Core.Catalogs
{
	/// <summary>
	/// The 0 and 1 that flag columns (activated, deleted…) hold.
	/// </summary>
	public enum BooleanEnum : int
	{
		False = 0,
		True = 1
	}
}
