/*
 * Holds a list of operating schedule entries; the list is stored as given, so it stays null until
 * a caller sets one.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class OperatingScheduleList
	{
		private List<OperatingScheduleType> operatingSchedule;
		public List<OperatingScheduleType> OperatingSchedule
		{
			get
			{
				return this.operatingSchedule;
			}
			set
			{
				this.operatingSchedule = value;
			}
		}
	}
}
