namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Summary description for StockManage.
	/// </summary>
	public enum StockManage
	{
		/// <summary>
		/// Standard is 0, the default value.
		/// </summary>
		Standard = 0, 
		Average = 1,
        UEPS = 2,
        PEPS = 3,
        Identified = 4
	}
}
