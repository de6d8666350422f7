/*
 * Describes one exception to a schedule: a start and end date, a closed flag and the hours that
 * apply in that range. The hours list binds to repeated HoursOfOperation XML elements and to
 * JsonWebServiceResponseConvert for JSON. The dates and the flag stay as raw strings with no date
 * parsing.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{

    public class NonStandardHoursType
    {
        private List<HoursOfOperationType> hoursOfOperationField;

        private string isClosedIndicatorField;

        private string startDateField;

        private string endDateField;

        [System.Xml.Serialization.XmlElementAttribute("HoursOfOperation")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<HoursOfOperationType>))]
        public List<HoursOfOperationType> HoursOfOperation
        {
            get
            {
                return this.hoursOfOperationField;
            }
            set
            {
                this.hoursOfOperationField = value;
            }
        }

        /// <summary>
        /// The lower-case name is also the default serialized name. Renaming the property changes
        /// the XML element it binds to, since XmlSerializer matches names case-sensitively.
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

        public string StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
            }
        }

        public string EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
            }
        }
    }
}
#pragma warning restore 1591
