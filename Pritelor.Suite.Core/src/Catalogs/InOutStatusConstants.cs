namespace Pritelor.Suite.Core.Catalogs
{
	/// <summary>
	/// Summary description for CatInOutStatus.
	/// </summary>
	public enum InOutStatusConstants
	{
       /// <summary>
       /// Codes run from 0 to 5 in listed order, and Unreceived is the default.
       /// </summary>
       Unreceived = 0, 
       ReceptionProcess = 1,
       Received = 2, 
       Parcial = 3,
       ShipmentProcess = 4, 
       Shipped = 5
	}
}
