namespace Pritelor.Suite.Core.Documents
{
    /// <summary>
    /// Defines the status of 
    /// purchase payments
    /// </summary>
    public enum PurchasePaymentStatusConstants
    {
        ///<summary>
        ///Created paymend status enum type
        ///</summary>
        Created = 1,
        ///<summary>
        ///Applied payment status enum type
        ///</summary>
        Applied = 2
    }
}
