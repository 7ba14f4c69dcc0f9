namespace Pritelor.Suite.Core.Documents
{
	/// <summary>
	/// Summary description for JOSalePayment.
	/// </summary>
	public enum SalePaymentTypeConstants
	{
		/// <summary>
		/// Same codes as PurchasePaymentTypeConstants, including the gaps.
		/// </summary>
		Cash = 1, 
		Cards = 7, 
        Transference = 9, 
        Check = 10, 
        CreditBalance = 12
	}
}
