/*
 * Ten product states numbered zero to nine, from Available through Sold, InProduction and
 * QualityControl up to Missed.
 */
namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Summary description for ProductStatus.
	/// </summary>
	public enum ProdStatus
	{
		Available = 0, 
		Separated = 1, 
		Sold = 2,
        InProduction = 3,
        QualityControl = 4,
        Redered = 5, 
        FixedAssets = 6, 
        NotAvailable = 7,
        OnInventoryCount = 8,
        Missed = 9
	}
}
