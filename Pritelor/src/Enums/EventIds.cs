using System;

namespace Pritelor.Enums
{
	/// <summary>
	/// The event ids the screens write their errors to the event log with.
	/// </summary>
	public enum EventIds
	{
		/// <summary>A query or update on the database failed (the id the business objects log their errors with).</summary>
		Database_Query_Error = 2
	}
}
