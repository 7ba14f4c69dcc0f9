using System;
using System.Diagnostics;

namespace Pritelor.Suite.Log
{
	/// <summary>
	/// Writes to the business logic's event log.
	/// </summary>
	public class Log
	{
		private Log()
		{
		}

		public static void WriteEntry(string message, EventLogEntryType type, int eventID)
		{
			Pritelor.Suite.Core.Log.WriteEntry(message, type, eventID);
		}
	}
}
