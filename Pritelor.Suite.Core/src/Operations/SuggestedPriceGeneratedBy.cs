namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Summary description for SuggestedPriceType.
	/// </summary>
	public enum SuggestedPriceGeneratedBy
	{
		/// <summary>
		/// UtilityPercentage is 0, the default value.
		/// </summary>
		UtilityPercentage = 0, 
		FixedAmt = 1
	}
}
