/*
 * Sale order catalogs: order type numbered from one, status running from Quotation 0 to BackOrder
 * 10, a payment rule with the same values as PaymentRuleType, and separated codes numbered one to
 * five.
 */
namespace Pritelor.Suite.Core.Documents
{
	public enum SaleOrderTypeConstants
	{
        Local = 1,
        Foreign = 2,
        Retail = 3
    }

	public enum SaleOrderStatusConstants
	{
		Quotation = 0, 
		Created = 1,  
		CreditAprovment = 2,
		Released = 3, 
        Rejected = 4, 
        Seeking = 5, 
        Invoiced = 6, 
        Shipped = 7, 
        Delivered = 8,
        Cancelled = 9, 
        BackOrder = 10
	}


	public enum SaleOrderPaymentRule
	{
		Cash = 0,
		Credit = 1,
		Prepaid = 2
	}

    public enum SaleOrderSeparatedConstants
    {
        Separated = 1,
        AddSeparated = 2,
        EditSeparated = 3,
        EraseSeparated = 4,
        Sold = 5
    }
}
