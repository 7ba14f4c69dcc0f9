/*
 * Purchase payment types with sparse ids 1, 7, 9, 10, 12, matching SalePaymentTypeConstants.
 */
namespace Pritelor.Suite.Core.Documents
{
	public enum PurchasePaymentTypeConstants
	{
		Cash = 1, 
		Cards = 7, 
        Transference = 9, 
        Check = 10, 
        CreditBalance = 12
	}
}
