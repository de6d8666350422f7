/*
 * Mirrors EnrollmentInfoType with the same four member names but request-side types for the
 * contact and the address. Data must therefore be copied member by member to move between the two
 * classes.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using DALSALOR.TelleTra.PCL.Services.Models.Common;

    /// <remarks/>
    public class EnrollmentInfoTypeForRequest
    {

        /// <summary>
        /// This uses MCEContactInfoTypeForRequest, not the MCEContactInfoType held by
        /// EnrollmentInfoType.
        /// </summary>
        private MCEContactInfoTypeForRequest primaryContactInfoField;

        /// <summary>
        /// The address type here differs from the MCEAddressType in EnrollmentInfoType, so
        /// assignments between the two do not compile without mapping.
        /// </summary>
        private AddressType deliveryAddressField;

        private string enrollmentDescriptionField;

        private string promoCodeField;

        /// <remarks/>
        public MCEContactInfoTypeForRequest PrimaryContactInfo
        {
            get
            {
                return this.primaryContactInfoField;
            }
            set
            {
                this.primaryContactInfoField = value;
            }
        }

        /// <remarks/>
        public AddressType DeliveryAddress
        {
            get
            {
                return this.deliveryAddressField;
            }
            set
            {
                this.deliveryAddressField = value;
            }
        }

        /// <remarks/>
        public string EnrollmentDescription
        {
            get
            {
                return this.enrollmentDescriptionField;
            }
            set
            {
                this.enrollmentDescriptionField = value;
            }
        }

        /// <remarks/>
        public string PromoCode
        {
            get
            {
                return this.promoCodeField;
            }
            set
            {
                this.promoCodeField = value;
            }
        }
    }
}
