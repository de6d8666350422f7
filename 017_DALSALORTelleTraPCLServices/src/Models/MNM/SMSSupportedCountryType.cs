/*
 * One entry in the supported country list that GetSupportedCountryListResponse returns. It names a
 * country by several codes along with its dial code, default locale and opt-in type. Every value
 * is a string behind a private field with pass-through accessors, and nothing here checks or
 * normalizes any of them.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MNM
{
    using System.Xml.Serialization;

    public class SMSSupportedCountryType
    {
        private string countryCodeField;

        private string defaultLocaleField;

        private string countryNameField;

        /// <summary>
        /// CountryLongCode and CountryShortCode are separate strings; nothing here ties them to
        /// CountryCode or to each other.
        /// </summary>
        private string countryLongCodeField;

        private string countryShortCodeField;

        /// <summary>
        /// DialCode is kept as text, so a leading plus sign or leading zeros survive a round trip.
        /// </summary>
        private string dialCodeField;

        /// <summary>
        /// OptInType holds the raw value from the service, so callers compare it as a string.
        /// </summary>
        private string optInTypeField;

        public string CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }

        public string DefaultLocale
        {
            get
            {
                return this.defaultLocaleField;
            }
            set
            {
                this.defaultLocaleField = value;
            }
        }

        public string CountryName
        {
            get
            {
                return this.countryNameField;
            }
            set
            {
                this.countryNameField = value;
            }
        }

        public string CountryLongCode
        {
            get
            {
                return this.countryLongCodeField;
            }
            set
            {
                this.countryLongCodeField = value;
            }
        }

        public string CountryShortCode
        {
            get
            {
                return this.countryShortCodeField;
            }
            set
            {
                this.countryShortCodeField = value;
            }
        }

        public string DialCode
        {
            get
            {
                return this.dialCodeField;
            }
            set
            {
                this.dialCodeField = value;
            }
        }

        public string OptInType
        {
            get
            {
                return this.optInTypeField;
            }
            set
            {
                this.optInTypeField = value;
            }
        }
    }
}
