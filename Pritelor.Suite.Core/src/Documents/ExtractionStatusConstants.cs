/*
 * Implicit values Created 0, Requested 1, Attended 2; reordering members changes them.
 */
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Documents
{
    public enum ExtractionStatusConstants
    {
        Created,
        Requested,
        Attended
    }
}
