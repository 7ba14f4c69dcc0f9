namespace Pritelor.Suite.Core.Documents
{
    /// <summary>
    /// Defines the status of 
    /// sale payments
    /// </summary>
    public enum SalePaymentStatusConstants
    {
        ///<summary>
        ///Applied sale payment status enum type
        ///</summary>
        Applied = 2, 
        ///<summary>
        ///Created sale payment status enum type
        ///</summary>
        Created = 1
    }
}
