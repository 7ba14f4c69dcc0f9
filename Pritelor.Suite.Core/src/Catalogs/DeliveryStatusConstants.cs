/*
 * Delivery progress from Undelivered (0) through Processing to Delivered (2).
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum DeliveryStatusConstants
	{
		Undelivered = 0,
        Processing = 1,
        Delivered = 2
	}
}
