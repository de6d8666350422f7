/*
 * Holds a location search reply: the shared ResponseType, a Code and Message pair of its own, two
 * location lists and the map center point. The lists go to JsonWebServiceResponseConvert under
 * Json.NET and are written flat by XmlSerializer. No field has an initializer, and every value is
 * a string or object kept as delivered.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class GetLocationsResponse
    {

        private ResponseType responseField;

        private string codeField;

        private string messageField;

        private System.Collections.Generic.List<LocationListTypeResponse> locationListField;

        private System.Collections.Generic.List<LocationsType> locationsTypeField;

        private string centerPointLatitudeField;

        private string centerPointLongitudeField;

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

        /// <summary>
        /// Code and Message sit beside Response rather than inside it, and nothing here links them,
        /// so one can be set while the other is null.
        /// </summary>
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        /// <summary>
        /// The item type is LocationListTypeResponse, not the LocationListType of the DALSALOR
        /// location replies, so the two cannot share one list without conversion.
        /// </summary>
        [XmlElement("LocationList")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<LocationListTypeResponse>))]
        public System.Collections.Generic.List<LocationListTypeResponse> LocationList
        {
            get
            {
                return this.locationListField;
            }
            set
            {
                this.locationListField = value;
            }
        }

        /// <summary>
        /// The same LocationsType item as GetDALSALORLocationsResponse, written as repeated
        /// LocationsType elements.
        /// </summary>
        [XmlElement("LocationsType")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<LocationsType>))]
        public System.Collections.Generic.List<LocationsType> LocationsType
        {
            get
            {
                return this.locationsTypeField;
            }
            set
            {
                this.locationsTypeField = value;
            }
        }

        public string CenterPointLatitude
        {
            get
            {
                return this.centerPointLatitudeField;
            }
            set
            {
                this.centerPointLatitudeField = value;
            }
        }

        public string CenterPointLongitude
        {
            get
            {
                return this.centerPointLongitudeField;
            }
            set
            {
                this.centerPointLongitudeField = value;
            }
        }
    }
}
