/*
 * Pairs an hours type string with a list of day-of-week entries, each behind a plain get and set
 * property.
 */
using System;
using System.Collections.Generic;

using DALSALOR.TelleTra.PCL.Services.Constant;
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class StandardHoursType
    {
        private string hoursTypeField;

        private List<DayOfWeekType> dayOfWeekField;

        public string HoursType
        {
            get
            {
                return this.hoursTypeField;
            }
            set
            {
                this.hoursTypeField = value;
            }
        }
        /// <summary>
        /// Each entry is written as a repeated DayOfWeek element with no wrapper, and Json.NET uses
        /// the named converter for the list. The list is null until assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek")]
        [Newtonsoft.Json.JsonConverter(typeof(Utilities.JsonWebServiceResponseConvert<DayOfWeekType>))]
        public List<DayOfWeekType> DayOfWeek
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
