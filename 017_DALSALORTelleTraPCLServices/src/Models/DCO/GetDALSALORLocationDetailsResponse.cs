/*
 * Holds the location details reply: the shared ResponseType, the detail list, a map URL and the
 * map center point. Latitude and longitude are strings, so no numeric format or range is enforced
 * here, and no field has an initializer, so each stays unset until the deserializer or a caller
 * assigns it.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    /// <summary>
    /// Location details reply. The list uses LocationListType, which is the same type
    /// GetDALSALORLocationsResponse uses.
    /// </summary>
    public class GetDALSALORLocationDetailsResponse
    {

        private ResponseType responseField;

        private System.Collections.Generic.List<LocationListType> locationDetailsListField;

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
        /// Json.NET hands this list to JsonWebServiceResponseConvert for LocationListType, while
        /// XmlSerializer writes each item as a repeated LocationDetailsList element with no
        /// wrapper; renaming the property leaves the XML name fixed by the attribute but changes
        /// the JSON name.
        /// </summary>
        [XmlElement("LocationDetailsList")]
        [JsonConverter(typeof(JsonWebServiceResponseConvert<LocationListType>))]
        public System.Collections.Generic.List<LocationListType> LocationDetailsList
        {
            get
            {
                return this.locationDetailsListField;
            }
            set
            {
                this.locationDetailsListField = value;
            }
        }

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

        /// <summary>
        /// Paired with CenterPointLongitude; neither is validated against the other.
        /// </summary>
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
