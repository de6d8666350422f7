/*
 * Holds one option group from an eligibility response: candidate scheduled delivery dates, reason
 * options for RTS and an intercept type string. For JSON, both lists are read through
 * JsonWebServiceResponseConvert; for XmlSerializer, they are read as repeated elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class EligibilityOptionListType
    {
        #region Property DateOptions
        [JsonConverter(typeof(JsonWebServiceResponseConvert<ScheduledDeliveryDateType>))]
        [XmlElement("DateOptions")]
        public List<ScheduledDeliveryDateType> DateOptions { get; set; }
        #endregion Property DateOptions

        #region Property ReasonOptionsForRTS
        [JsonConverter(typeof(JsonWebServiceResponseConvert<OptionsType>))]
        [XmlElement("ReasonOptionsForRTS")]
        public List<OptionsType> ReasonOptionsForRTS { get; set; }
        #endregion Property ReasonOptionsForRTS

        #region Property InterceptType
        /// <summary>
        /// Kept as a plain string; nothing here checks or maps its value.
        /// </summary>
        public string InterceptType { get; set; }
        #endregion Property InterceptType
    }
}
