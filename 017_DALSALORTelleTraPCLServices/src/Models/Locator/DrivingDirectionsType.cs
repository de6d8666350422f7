using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    /// <summary>
    /// Translates to proxy client of DrivingDirectionsType
    /// </summary>
    public class DrivingDirectionsType
    {
        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<DirectionsType>))]
        [System.Xml.Serialization.XmlElementAttribute("Directions")]
        public List<DirectionsType> Directions { get; set; }
        /// <remarks/>
        public TotalDistanceType TotalDistance { get; set; }
        /// <remarks/>
        public string TotalTime { get; set; }
    }
}
