/*
 * Holds one notification target: a media type, a language code, and an email address or a phone
 * number with its country. All five values are strings stored as given. Nothing here checks that
 * the filled contact field matches the media type, or validates the format of the address or the
 * number.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{

    public class NotificationAlertType
    {
        private string mediaTypeField;

        private string languageCodeField;

        private string eMailAddressField;

        private string phoneNumberField;

        private string phoneNumberCountryField;

        public string MediaType
        {
            get
            {
                return this.mediaTypeField;
            }
            set
            {
                this.mediaTypeField = value;
            }
        }

        public string LanguageCode
        {
            get
            {
                return this.languageCodeField;
            }
            set
            {
                this.languageCodeField = value;
            }
        }

        public string EMailAddress
        {
            get
            {
                return this.eMailAddressField;
            }
            set
            {
                this.eMailAddressField = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        /// <summary>
        /// Travels beside PhoneNumber as a separate value; the class never combines the two.
        /// </summary>
        public string PhoneNumberCountry
        {
            get
            {
                return this.phoneNumberCountryField;
            }
            set
            {
                this.phoneNumberCountryField = value;
            }
        }
    }
}
#pragma warning restore 1591
