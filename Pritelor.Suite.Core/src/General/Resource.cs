/*
 * Decides whether a requested time slot fits a resource's daily schedule. Both checks keep only
 * the hour and minute of the requested start. They place these on the date of the stored working
 * or preference hours, then add the duration in minutes. IsAvailable requires the slot to stay
 * inside working hours and clear of lunch, while IsInPreferenceHour reports any overlap with the
 * preference window. All boundary times stay at DateTime.MinValue until they are set.
 */
using System;

namespace Pritelor.Suite.Core.General
{
	public class Resource
	{
		private int resourceId	= 0;
		private string name		= "";
		private string description = "";
		private string code = "";
		private DateTime startWorkingHour= DateTime.MinValue;
		private DateTime endWorkingHour= DateTime.MinValue;
		private DateTime startLunchHour= DateTime.MinValue;
		private DateTime endLunchHour= DateTime.MinValue;
		private DateTime startPreferenceHour= DateTime.MinValue;
		private DateTime endPreferenceHour= DateTime.MinValue;

		public int ResourceID{get{return this.resourceId;}set{this.resourceId = value;}}
		public string Name{get{return this.name;}set{this.name = value;}}
		public string Description{get{return this.description;}set{this.description = value;}}
		public string Code{get{return this.code;}set{this.code = value;}}
		public DateTime StartWorkingHour{get{return this.startWorkingHour;}set{this.startWorkingHour = value;}}
		public DateTime EndWorkingHour{get{return this.endWorkingHour;}set{this.endWorkingHour = value;}}
		public DateTime StartLunchHour{get{return this.startLunchHour;}set{this.startLunchHour = value;}}
		public DateTime EndLunchHour{get{return this.endLunchHour;}set{this.endLunchHour = value;}}
		public DateTime StartPreferenceHour{get{return this.startPreferenceHour;}set{this.startPreferenceHour= value;}}
		public DateTime EndPreferenceHour{get{return this.endPreferenceHour;}set{this.endPreferenceHour= value;}}

		public Resource()
		{
		}

		public bool IsAvailable(DateTime initTime, double duration)
		{
			// A zero or negative duration never fits.
			if(duration <= 0)
				return false;
			// The date and seconds of initTime are dropped and the slot is put on
			// StartWorkingHour's date, so the working and lunch bounds must carry that same date
			// for these comparisons to line up.
			DateTime startTime = new DateTime(StartWorkingHour.Year, StartWorkingHour.Month, StartWorkingHour.Day,initTime.Hour,initTime.Minute,0);
			DateTime endTime = startTime.AddMinutes(duration);
			if (startTime <StartWorkingHour || endTime > EndWorkingHour)
				return false;
			// Equal lunch bounds, such as both left at MinValue, mean there is no lunch break.
			// Example: hours 08:00–17:00 and lunch 12:00–13:00; 11:30 for 60 minutes ends at
			// 12:30, inside lunch, and fails, while 13:00 for 60 minutes passes because the bounds
			// are exclusive.
			if(  StartLunchHour != EndLunchHour)
			{
				if(	(startTime > StartLunchHour && startTime < EndLunchHour ) ||
					(endTime > StartLunchHour && endTime < EndLunchHour ) )
					return false;
				// This rejects a slot that covers the whole lunch break.
				if(	startTime <= StartLunchHour && endTime >= EndLunchHour)
					return false;
			}
			return true;
		}

		public bool IsInPreferenceHour(DateTime initTime, double duration)
		{
			if(duration <= 0)
				return false;
			if(startPreferenceHour == endPreferenceHour)
				return false;
			DateTime startTime = new DateTime(startPreferenceHour.Year, startPreferenceHour.Month, startPreferenceHour.Day,initTime.Hour,initTime.Minute,0);
			DateTime endTime = startTime.AddMinutes(duration);
			// A start in [start, end) or an end in (start, end] counts as overlap. For a
			// 09:00–10:00 window, a slot at 08:30 for 60 minutes ends at 09:30 and returns true.
			if(startTime >=startPreferenceHour && startTime < endPreferenceHour)
				return true;
			if (endTime > startPreferenceHour && endTime <= endPreferenceHour )
				return true;
			return false;
		}
	}
}
