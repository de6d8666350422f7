/*
 * Carries the inputs for driving directions to one location: the location ID, an origin address,
 * map settings and a map session key, alongside the inquiry code, locale, tracking number and info
 * notice shared with the location requests. It extends WebServiceRequest, and each of its own
 * properties only reads or writes its private field, so nothing is checked or filled in here.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class GetDALSALORLocationMapDirectionsRequest : WebServiceRequest
    {

        private RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        private string trackingNumberField;

        private string infoNoticeField;

        private string locationIDField;

        private AddressBookEntryType originAddressField;

        private MapInformationType mapInformationField;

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
        /// A single location as a string, unlike the LocationList of the details request; no format
        /// or emptiness check happens here.
        /// </summary>
        public string LocationID
        {
            get
            {
                return this.locationIDField;
            }
            set
            {
                this.locationIDField = value;
            }
        }

        /// <summary>
        /// No initializer, so assign an AddressBookEntryType before setting its members through
        /// this property.
        /// </summary>
        public AddressBookEntryType OriginAddress
        {
            get
            {
                return this.originAddressField;
            }
            set
            {
                this.originAddressField = value;
            }
        }

        /// <summary>
        /// The same MapInformationType as the details and locations requests.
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

        /// <summary>
        /// Stored and serialized as given; this class never creates or clears a session key.
        /// </summary>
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
