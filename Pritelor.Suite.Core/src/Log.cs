using System;
using System.Diagnostics;

namespace Pritelor.Suite.Core
{
	/// <summary>
	/// Writes to the business logic's event log, the one every entity's Log writes to.
	/// </summary>
	public class Log
	{
		private const string LogName = "PritelorERP-BusinessLogic";

		private Log()
		{
		}

		public static void WriteEntry(string message, EventLogEntryType type, int eventID)
		{
			if (!EventLog.SourceExists(LogName))
				EventLog.CreateEventSource(LogName, LogName);
			EventLog.WriteEntry(LogName, message, type, eventID);
		}
	}
}
