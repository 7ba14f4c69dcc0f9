namespace Pritelor.Suite.Core.Catalogs
{
	/// <summary>
	/// Statuses of an entry order (inout_status of type 0): not received, being received, and
	/// received (Pend), the status a new entry starts in, whose lines go to the stock when saved.
	/// </summary>
	public enum InventoryDocumentStatusConstants : int
	{
		NotReceived = 0,
		Reception = 1,
		Pend = 2
	}
}
