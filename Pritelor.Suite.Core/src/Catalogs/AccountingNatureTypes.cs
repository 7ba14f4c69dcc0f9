namespace Pritelor.Suite.Core.Catalogs
{
	/// <summary>
	/// The side of a policy's journal (Journal.Type): 1 the credit, 2 the debit.
	/// </summary>
	public enum AccountingNatureTypes : int
	{
		Credit = 1,
		Debit = 2
	}
}
