using System;

namespace Pritelor.Api.Database
{
	/// <summary>
	/// The state a form's designer gives a DataHelper. It is kept as set; the connection's own
	/// state is what Connect and Disconnect change.
	/// </summary>
	public enum Status
	{
		Default, Ready, Open, OPEN, Opened, Closed, Active, Inactive, Enabled, Normal, OK, Ok, Okay,
		Disconnected, Disconnect, Available, Loaded, LOADED, New, Unchanged, Select, Locked,
		Initialized, Everything, Testing, Sync, Stopped, StandBy, Offline, NotReady, InConstruction,
		Haibrido, Empty, Disposed, Auto, Unselected, Unknown, Stored, Running, Ignored
	}
}
