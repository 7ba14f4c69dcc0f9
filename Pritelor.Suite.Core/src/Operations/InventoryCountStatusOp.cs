namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Statuses of an inventory count (inventory_difference_status): open while the list is made,
	/// started once counting began, closed when it became the final inventory.
	/// </summary>
	public enum InventoryCountStatusOp : int
	{
		Open = 0,
		Started = 1,
		Closed = 2
	}
}
