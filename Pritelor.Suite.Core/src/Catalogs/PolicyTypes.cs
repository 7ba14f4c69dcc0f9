/*
 * Three int policy types starting at one: daily, income, outcome.
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum PolicyTypes : int
	{
		Daily = 1, 
		Income = 2, 
		Outcome = 3
	}
}
