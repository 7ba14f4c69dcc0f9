/*
 * Event data that carries one Appointment, passed to the constructor and exposed read-only through
 * the Appointment property.
 */
using System;

using Pritelor.Suite.Core.General;

namespace Pritelor.Next.Windows.Forms
{
	public class AppointmentEventArgs : EventArgs
	{
		#region Vars
		private Appointment m_Appointment;
		#endregion Vars

		public AppointmentEventArgs(Appointment appointment)
		{
			m_Appointment = appointment;
		}
		
		public Appointment Appointment
		{
			get
			{
				return m_Appointment;
			}
		}
	}
}
