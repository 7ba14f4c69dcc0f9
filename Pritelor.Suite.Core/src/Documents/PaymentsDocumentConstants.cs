/*
 * Payment document kinds as int: Invoice 1, Note 2.
 */
namespace Pritelor.Suite.Core.Documents
{
    public enum PaymentsDocumentConstants : int
    {
        Invoice = 1,
        Note = 2
    }
}
