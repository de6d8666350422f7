/*
 * Holds a locations reply: the shared ResponseType, two location lists of different item types, a
 * map URL and the map center point. Both lists go through JsonWebServiceResponseConvert under
 * Json.NET and are written flat by XmlSerializer, one element per item. No field has an
 * initializer, and the coordinates stay strings with no parsing.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class GetDALSALORLocationsResponse
    {

        private ResponseType responseField;

        private System.Collections.Generic.List<LocationListType> locationListField;

        private System.Collections.Generic.List<LocationsType> locationsTypeField;

        private string mapURLField;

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
        /// LocationListType here matches the details reply, while GetLocationsResponse uses
        /// LocationListTypeResponse for its list of the same name, so code handling both replies
        /// deals with two item types.
        /// </summary>
        [XmlElement("LocationList")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<LocationListType>))]
        public System.Collections.Generic.List<LocationListType> LocationList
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
        /// The property is named after its item type, so each item is written as a LocationsType
        /// element.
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

        /// <summary>
        /// GetLocationsResponse has no counterpart; it carries only the center point.
        /// </summary>
        public string MapURL
        {
            get
            {
                return this.mapURLField;
            }
            set
            {
                this.mapURLField = value;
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
