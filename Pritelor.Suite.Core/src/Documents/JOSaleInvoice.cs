/*
 * Sale invoice type (SaleOrder 0, Sale 1) and status from Created 0 to Cancelled 5.
 */
namespace Pritelor.Suite.Core.Documents
{
	public enum SaleInvoiceTypeConst
	{
        SaleOrder = 0, 
        Sale = 1
	}

	public enum SaleInvoiceStatusConst
	{
		Created = 0, 
        Invoiced = 1, 
        Shipped = 2, 
        Delivered = 3, 
        Payed = 4, 
        Cancelled = 5
	}
}
