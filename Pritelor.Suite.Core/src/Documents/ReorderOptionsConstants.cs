/*
 * Reorder options: Time is 0, Pieces is 1.
 */
namespace Pritelor.Suite.Core.Documents
{
	public enum ReorderOptionsConstants
	{
		Time = 0, 
		Pieces = 1
	}
}
