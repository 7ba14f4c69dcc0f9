namespace Pritelor.Suite.Core.Documents
{
	/// <summary>
	/// The status of a document's line: 1 attended (it moves the stock), 0 not.
	/// </summary>
	public enum BaseStatus : int
	{
		Inactive = 0,
		Active = 1
	}
}
