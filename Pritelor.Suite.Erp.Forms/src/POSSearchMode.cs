namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// How the point of sale's product search matches the typed name: COLLAPSED anywhere in the
	/// name, EXPANDED at its start.
	/// </summary>
	public class POSSearchMode
	{
		public const int COLLAPSED = 1;
		public const int EXPANDED = 2;
	}
}
