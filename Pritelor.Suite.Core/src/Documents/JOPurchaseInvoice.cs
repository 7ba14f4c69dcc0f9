
/*
 * Purchase invoice source type numbered from one, status from Created 0 to Payed 4, and an
 * other-concept value fixed at 3.
 */
namespace Pritelor.Suite.Core.Documents
{
    public enum PurchaseInvoiceTypeConst
    {
        PurchaseOrder   = 1,
        Budget          = 2,
        Project         = 3
    }

    public enum PurchaseInvoiceStatusConst
    {
        Created     = 0,
        Invoiced    = 1,
        Shipped     = 2,
        Delivered   = 3,
        Payed       = 4
    }

    public enum PurchaseInvoiceOtherConceptConst
    {
        Others = 3
    }


}
