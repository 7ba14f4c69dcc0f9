/*
 * Eleven employee roles numbered zero to ten, so each stored integer from 0 to 10 maps to one
 * role.
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum EmployeeTypeConstants
    {
        Seller = 0,
        SalesRep = 1,
        Cashier = 2,
        Seeker = 3,
        Packer = 4,
        Invoicer = 5,
        Shipper = 6,
        Waiter = 7,
        Supervisor = 8,
        Deliverer = 9,
        Nurse = 10  
    }
}
