/*
 * Identifies the shipper account for a tracking request by two strings, a postal code and a
 * country code, both null until set. Track30Request.ShipperAccountInfo holds this object, defaults
 * to null, and leaves it out of XML output until assigned.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    
    
    public class ShipperAccountInfoType
    {
        
        private string postalCodeField;
        
        private string countryCodeField;
        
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
