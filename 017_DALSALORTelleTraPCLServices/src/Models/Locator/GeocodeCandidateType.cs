/*
 * Pairs an address key with a geocode and a landmark name to form one candidate location. No
 * serializer attributes are set, so each property maps to an element of the same name.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class GeocodeCandidateType
    {
        private AddressKeyFormatType addressKeyFormatField;

        private GeocodeType geocodeField;

        private string landmarkNameField;

        public AddressKeyFormatType AddressKeyFormat
        {
            get { return this.addressKeyFormatField; }
            set { this.addressKeyFormatField = value; }
        }

        public GeocodeType Geocode
        {
            get { return this.geocodeField; }
            set { this.geocodeField = value; }
        }

        public string LandmarkName
        {
            get { return this.landmarkNameField; }
            set { this.landmarkNameField = value; }
        }
    }
}
