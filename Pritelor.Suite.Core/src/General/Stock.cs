/*
 * Adds only a warehouse id to BaseEntity; it is a long that stays 0 until it is set.
 */
namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Summary description for Stock.
	/// </summary>
	public class Stock : BaseEntity
	{
		private long warehouseId;
		public long WarehouseId
		{
			get{ return this.warehouseId; }
			set{ this.warehouseId = value; }
		}
		public Stock()
		{

		}
	}
}
