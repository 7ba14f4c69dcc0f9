namespace Pritelor.Suite.Core.Catalogs
{
	/// <summary>
	/// Summary description for CatShippingStatus.
	/// </summary>
	public enum ShippingStatusConstants
	{
        /// <summary>
        /// Unpacked is 0, the default for an unset value.
        /// </summary>
        Unpacked = 0,
        Processing = 1,
        Packed = 2
    };
}
