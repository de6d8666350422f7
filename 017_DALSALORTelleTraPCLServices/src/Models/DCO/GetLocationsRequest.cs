/*
 * Carries a location search: an inquiry with locale and tracking number, a search address, a
 * radius, unit and result cap, map settings, several filter indicators and a country filter. It
 * extends WebServiceRequest; each of its own properties only reads or writes its private field,
 * and only SearchAddress has an initializer. Numbers and flags are all strings, so any text set
 * here is serialized without parsing or range checks.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class GetLocationsRequest : WebServiceRequest
    {

        private RequestType requestField;

        private string inquiryCodeField;

        private string localeField;

        private string trackingNumberField;

        private string infoNoticeField;

        /// <summary>
        /// Held as text: "10", "-5" and "" are all kept as given, since no parsing or range check
        /// happens in this class.
        /// </summary>
        private string searchRadiusField;

        private string searchRadiusUnitField;

        /// <summary>
        /// Also text, with no cap or check here; a value such as "0" or "abc" is stored unchanged.
        /// </summary>
        private string maximumResultsField;

        private string interceptOptionField;

        /// <summary>
        /// Initialized inline, so callers can set members of SearchAddress straight away; the
        /// location details and map directions requests have no initializer for theirs. Because the
        /// object exists from construction, XmlSerializer writes a SearchAddress element even when
        /// none of its members were set.
        /// </summary>
        private AddressBookEntryType searchAddressField = new AddressBookEntryType();

        private MapInformationType mapInformationField;

        private string lockerLocationsOnlyIndicatorField;

        private string acceptsPaymentIndicatorField;

        private string staffedLocationsOnlyIndicatorField;

        /// <summary>
        /// These three fields drop the Field suffix the others use; the serialized names still come
        /// from the properties, not the fields.
        /// </summary>
        private string allRestrictedGoodsLocationsIndicator;

        private string statewideRestrictedGoodsLocationsIndicator;

        private string countryFilter;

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

        public string SearchRadius
        {
            get
            {
                return this.searchRadiusField;
            }
            set
            {
                this.searchRadiusField = value;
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

        public string MaximumResults
        {
            get
            {
                return this.maximumResultsField;
            }
            set
            {
                this.maximumResultsField = value;
            }
        }

        public string InterceptOption
        {
            get
            {
                return this.interceptOptionField;
            }
            set
            {
                this.interceptOptionField = value;
            }
        }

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
        /// Each filter indicator is a string with no default; an unset one is null, and
        /// XmlSerializer leaves it out of the output.
        /// </summary>
        public string LockerLocationsOnlyIndicator
        {
            get
            {
                return this.lockerLocationsOnlyIndicatorField;
            }
            set
            {
                this.lockerLocationsOnlyIndicatorField = value;
            }
        }

        public string AcceptsPaymentIndicator
        {
            get
            {
                return this.acceptsPaymentIndicatorField;
            }
            set
            {
                this.acceptsPaymentIndicatorField = value;
            }
        }

        public string StaffedLocationsOnlyIndicator
        {
            get
            {
                return this.staffedLocationsOnlyIndicatorField;
            }
            set
            {
                this.staffedLocationsOnlyIndicatorField = value;
            }
        }

        public string AllRestrictedGoodsLocationsIndicator
        {
            get
            {
                return this.allRestrictedGoodsLocationsIndicator;
            }
            set
            {
                this.allRestrictedGoodsLocationsIndicator = value;
            }
        }

        /// <summary>
        /// The property spells StateWide with a capital W while its field uses statewide; the
        /// property spelling is the serialized name, so code matching on it must use that casing.
        /// </summary>
        public string StateWideRestrictedGoodsLocationsIndicator
        {
            get
            {
                return this.statewideRestrictedGoodsLocationsIndicator;
            }
            set
            {
                this.statewideRestrictedGoodsLocationsIndicator = value;
            }
        }

        public string CountryFilter
        {
            get
            {
                return this.countryFilter;
            }
            set
            {
                this.countryFilter = value;
            }
        }
    }
}
