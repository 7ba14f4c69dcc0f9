using System;
using System.Collections;

namespace Pritelor.Next.Windows.Forms
{
	/// <summary>
	/// Event args raised when calendar needs to resolve appointments for a given time interval.
	/// </summary>
	public class ResolveAppointmentsEventArgs : EventArgs
	{
		/// <summary>
		/// Holds the interval to resolve and the list that handlers fill with appointments for it.
		/// </summary>
		DateTime m_StartDate;
		DateTime m_EndDate;
		ArrayList m_Appointments;

        /// <summary>
        /// Main class constructor
        /// </summary>
        /// <param name="start">DateTime object corresponding to the beginning of the time interval.</param>
        /// <param name="end">DateTime object corresponding to the end of the time interval.</param>
		public ResolveAppointmentsEventArgs( DateTime start, DateTime end )
		{
			m_StartDate = start;
			m_EndDate = end;
			// Starts with an empty list so handlers can add directly; the setter can still replace
			// it, including with null.
			m_Appointments = new ArrayList();
		}

		/// <summary>
		/// Gets or sets the start date for resolve.
		/// </summary>
		public DateTime StartDate
		{
			get
			{
				return m_StartDate;
			}
			set
			{
				m_StartDate = value;
			}
		}

		/// <summary>
		/// Gets or sets the end date for resolve.
		/// </summary>
		public DateTime EndDate
		{
			get
			{
				return m_EndDate;
			}
			set
			{
				m_EndDate = value;
			}
		}


		/// <summary>
		/// Gets or sets the list of resolved appointments.
		/// </summary>
		public ArrayList Appointments
		{
			get
			{
				return m_Appointments;
			}
			set
			{
				m_Appointments = value;
			}
		}

	}
}
