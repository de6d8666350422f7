/*
 * Holds two URL strings for a location image, one as SecureURL and one as NonSecureURL. Neither is
 * checked, so either may be null or empty, and callers must handle that.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class LocationImageType
    {
        private string secureURLField;

        private string nonSecureURLField;

        public string SecureURL
        {
            get
            {
                return this.secureURLField;
            }
            set
            {
                this.secureURLField = value;
            }
        }

        public string NonSecureURL
        {
            get
            {
                return this.nonSecureURLField;
            }
            set
            {
                this.nonSecureURLField = value;
            }
        }
    }
}
