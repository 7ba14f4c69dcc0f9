namespace Pritelor.Suite.Core.Catalogs
{
	/// <summary>
	/// Summary description for CatReceivingStatus.
	/// </summary>	
    public enum ReceivingStatusConstants
    {
        /// <summary>
        /// NotReceived is 0, the default for an unset value.
        /// </summary>
        NotReceived = 0,
        Processing  = 1,
        Received    = 2
    }
}
