
/*
 * Approval progress as zero-based integers: unapproved, processing, approved.
 */
namespace Pritelor.Suite.Core.Catalogs
{
	public enum ApprovationStatusConstants
	{
		Unapproved = 0,
        Processing = 1,
        Approved = 2
	}
}
