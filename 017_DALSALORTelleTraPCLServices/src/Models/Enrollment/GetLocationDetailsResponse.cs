/*
 * Request and response shapes for fetching retail location details by id. The request sends a
 * LocationIDType holding the ids. The response returns a list of RetailLocationDetailsType and
 * offers a lookup of one entry by id. GeocodeType holds latitude and longitude as strings.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    public class GetLocationDetailsRequest : WebServiceRequest
    {
        [XmlElement(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public LocationIDType ListOfLocationIDs { get; set; }
    }

    public class GeocodeType
    {
        public string Latitude { get; set; }
        public string Longitude { get; set; }
    }

    /// <summary>
    /// Details of retail (Access Point) locations.
    /// </summary>
    public class GetLocationDetailsResponse
    {
        /// <summary>
        /// There is no namespace attribute here, so this Response is read in the default namespace
        /// rather than the common one given to Request.
        /// </summary>
        public ResponseType Response { get; set; }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<RetailLocationDetailsType>))]
        public List<RetailLocationDetailsType> RetailLocationDetails { get; set; }

        /// <summary>
        /// The details of the location with that id, or null.
        /// </summary>
        public RetailLocationDetailsType getLocationDetail(string locationId)
        {
            // This returns null when the list is null or nothing matches, and returns the first
            // match when an id repeats. For example, with ids A, B, A and a lookup of A, the first
            // entry is returned. Null entries are skipped safely by the conditional access.
            return RetailLocationDetails?.Find(x => x?.LocationID == locationId);
        }
    }
}
