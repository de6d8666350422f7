/*
 * Holds the basic data of an enrollment: primary contact, delivery address, description and promo
 * code, all stored as plain values.
 */
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <remarks/>
    public class EnrollmentInfoType
    {

        private MCEContactInfoType primaryContactInfoField;

        /// <summary>
        /// This uses MCEAddressType, whereas EnrollmentInfoTypeForRequest uses AddressType and
        /// CompleteEnrollmentInfoType uses MCEProfileAddressType. Values are not converted between
        /// these types here.
        /// </summary>
        private MCEAddressType deliveryAddressField;

        private string enrollmentDescriptionField;

        /// <summary>
        /// The promo code is text as given, and it is null when not set.
        /// </summary>
        private string promoCodeField;

        /// <remarks/>
        public MCEContactInfoType PrimaryContactInfo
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
        public MCEAddressType DeliveryAddress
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
