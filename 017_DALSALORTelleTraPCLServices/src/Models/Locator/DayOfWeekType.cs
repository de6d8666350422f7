using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    /// <summary>
    /// Translates to proxy client of DayOfWeekType
    /// </summary>
    public class DayOfWeekType
    {
        /// <remarks/>
        public string Day { get; set; }
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [System.Xml.Serialization.XmlElementAttribute("OpenHours")]
        public List<string> OpenHours { get; set; }
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
        [System.Xml.Serialization.XmlElementAttribute("CloseHours")]
        public List<string> CloseHours { get; set; }
        /// <remarks/>
        public string LatestDropOffHours { get; set; }
        /// <remarks/>
        public string PrepHours { get; set; }
        /// <remarks/>
        public string ClosedIndicator { get; set; }
        /// <remarks/>
        public string Open24HoursIndicator { get; set; }
    }
}
