using System;
using System.Windows.Forms;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// The calendar control that shows a day's appointments.
	/// </summary>
	public class PritelorCalendar : UserControl
	{
	}

	/// <summary>
	/// Data of the NewAppointment event of the calendar.
	/// </summary>
	public class NewAppointmentEventArgs : EventArgs
	{
	}
}
