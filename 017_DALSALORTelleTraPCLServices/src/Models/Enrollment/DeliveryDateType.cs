/*
 * Pairs a date with its day of week, both kept as the text received. Nothing here checks that the
 * two agree.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    public class DeliveryDateType
    {

        private string dateField;

        /// <summary>
        /// The day of week is plain text, not a DayOfWeek enum value.
        /// </summary>
        private string dayOfWeekField;

        /// <remarks/>
        public string Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        /// <remarks/>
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
    }

}
