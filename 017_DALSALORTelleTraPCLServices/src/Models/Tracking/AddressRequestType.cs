/*
 * A minimal address made of a postal code and a country code, as plain string properties over
 * private fields with no format checks.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class AddressRequestType
    {

        private string postalCodeField;

        private string countryCodeField;

        /// <summary>
        /// The value is not trimmed or normalised, so it is stored exactly as assigned.
        /// </summary>
        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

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
    }
}
