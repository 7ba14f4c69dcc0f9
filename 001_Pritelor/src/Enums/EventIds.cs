namespace Pritelor.Enums
{
	/// <summary>The ids of the entries the program writes to its event log.</summary>
	public enum EventIds
	{
		/// <summary>A query or command to the database failed.</summary>
		Database_Query_Error = 1001
	}
}
