/*
 * Carries the inputs for a location details lookup: an inquiry code with locale and tracking
 * number, a list of location strings, a search address, map settings and a map session key. It
 * builds on WebServiceRequest, and each of its own properties only reads or writes a private
 * field, so it performs no validation, defaulting or derivation.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class GetDALSALORLocationDetailsRequest : WebServiceRequest
    {

        private RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        private string trackingNumberField;

        private string infoNoticeField;

        private System.Collections.Generic.List<string> locationListField;

        private AddressBookEntryType searchAddressField;

        private MapInformationType mapInformationField;

        private string searchRadiusUnitField;

        private string mapSessionKeyField;

        public RequestType Request
        {
            get
            {
                return this.requestField;
            }
            set
            {
                this.requestField = value;
            }
        }

        public string InquiryCode
        {
            get
            {
                return this.inquiryCodeField;
            }
            set
            {
                this.inquiryCodeField = value;
            }
        }

        public string Locale
        {
            get
            {
                return this.localeField;
            }
            set
            {
                this.localeField = value;
            }
        }

        public string TrackingNumber
        {
            get
            {
                return this.trackingNumberField;
            }
            set
            {
                this.trackingNumberField = value;
            }
        }

        public string InfoNotice
        {
            get
            {
                return this.infoNoticeField;
            }
            set
            {
                this.infoNoticeField = value;
            }
        }

        /// <summary>
        /// XmlElement flattens the list: each string is written as its own LocationList element
        /// inside the request rather than nested in a wrapper, and a null or empty list writes
        /// none.
        /// </summary>
        [XmlElement("LocationList")]
        public System.Collections.Generic.List<string> LocationList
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
        /// This field has no initializer, unlike the one in GetLocationsRequest, so callers assign
        /// an AddressBookEntryType here before setting any of its members.
        /// </summary>
        public AddressBookEntryType SearchAddress
        {
            get
            {
                return this.searchAddressField;
            }
            set
            {
                this.searchAddressField = value;
            }
        }

        /// <summary>
        /// MapInformationType is also the map settings type of the map directions and locations
        /// requests, so a change to that type affects all three.
        /// </summary>
        public MapInformationType MapInformation
        {
            get
            {
                return this.mapInformationField;
            }
            set
            {
                this.mapInformationField = value;
            }
        }

        public string SearchRadiusUnit
        {
            get
            {
                return this.searchRadiusUnitField;
            }
            set
            {
                this.searchRadiusUnitField = value;
            }
        }

        public string MapSessionKey
        {
            get
            {
                return this.mapSessionKeyField;
            }
            set
            {
                this.mapSessionKeyField = value;
            }
        }
    }
}
