/*
 * Note type (Charge 1, Credit 2) and note status (Created 1, Applied 2).
 */
namespace Pritelor.Suite.Core.Documents
{
    public enum NoteTypeConstants
    {
        Charge = 1,
        Credit = 2
    }

    public enum NoteStatusConstants
    {
        Created = 1,
        Applied = 2
    }
}
