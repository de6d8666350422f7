/*
 * Holds a track history reply: a ResponseType part plus a list of TrackHistoryDataType entries.
 * The list is tagged for two serializers. Under XmlSerializer each entry becomes its own
 * TrackHistoryData element with no wrapping element. Under Newtonsoft the
 * JsonWebServiceResponseConvert converter replaces the default list reading.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.TrackHistory
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;
    using DALSALOR.TelleTra.PCL.Services.Utilities;
    public class TrackHistoryResponse
    {

        private ResponseType responseField;

        /// <summary>
        /// Null until assigned or filled by deserialization, so code reading TrackHistoryData
        /// should allow for null as well as an empty list.
        /// </summary>
        private List<TrackHistoryDataType> trackHistoryDataField;

        /// <remarks/>
        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }

        /// <remarks/>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<TrackHistoryDataType>))]
        [System.Xml.Serialization.XmlElementAttribute("TrackHistoryData")]
        public List<TrackHistoryDataType> TrackHistoryData
        {
            get
            {
                return this.trackHistoryDataField;
            }
            set
            {
                this.trackHistoryDataField = value;
            }
        }
    }
}
