/*
 * Describes one day's opening hours as plain strings, with no parsing or checks on the day or time
 * format.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class OperatingScheduleType
	{
		private string dayOfWeekField;

		private string openTimeField;

		private string closeTimeField;

		private string isClosedIndicatorField;

		public string DayOfWeek
		{
			get
			{
				return this.dayOfWeekField;
			}
			set
			{
				this.dayOfWeekField = value;
			}
		}
		public string OpenTime
		{
			get
			{
				// Reading OpenTime turns a null field into an empty string and stores it. After
				// that, a serializer writes an empty value instead of leaving the element out, and
				// later reads never see null.
				if (this.openTimeField == null)
				{
					this.openTimeField = "";
				}
				return this.openTimeField;
			}
			set
			{
				this.openTimeField = value;
			}
		}

		public string CloseTime
		{
			get
			{
				if (this.closeTimeField == null)
				{
					this.closeTimeField = "";
				}
				return this.closeTimeField;
			}
			set
			{
				this.closeTimeField = value;
			}
		}
		/// <summary>
		/// Unlike the two time getters, this one and DayOfWeek return null when unset.
		/// </summary>
		public string isClosedIndicator
		{
			get
			{
				return this.isClosedIndicatorField;
			}
			set
			{
				this.isClosedIndicatorField = value;
			}
		}
	}
}
