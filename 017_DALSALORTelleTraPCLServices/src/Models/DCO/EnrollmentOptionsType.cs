/*
 * Describes an enrollment: status, number, subscription dates, renewal and fee data, plus a
 * contact address and contact details from the common model types. Each property only reads or
 * writes its backing field, and no field has an initializer, so the string members start null.
 * Dates and indicators are held as strings, so no format is enforced and any date comparison needs
 * parsing by the caller.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class EnrollmentOptionsType
    {
        private string subscriptionStartDateField;
        private string automaticRenewalIndicatorField;
        private string feeTypeField;
        private string enrollmentNumberField;
        private string enrollmentStatusField;
        private string expirationDateField;
        private ContactInfoType contactInfoField;
        private AddressType contactAddressField;
        private string identityVerificationStatusField;
        public string IdentityVerificationStatus
        {
            get
            {
                return this.identityVerificationStatusField;
            }
            set
            {
                this.identityVerificationStatusField = value;
            }
        }

        /// <summary>
        /// AddressType and ContactInfoType are kept in separate fields, so an enrollment can carry
        /// an address without contact details or the reverse, and either can be absent.
        /// </summary>
        public AddressType ContactAddress
        {
            get
            {
                return this.contactAddressField;
            }
            set
            {
                this.contactAddressField = value;
            }
        }

        public ContactInfoType ContactInfo
        {
            get
            {
                return this.contactInfoField;
            }
            set
            {
                this.contactInfoField = value;
            }
        }

        public string EnrollmentNumber
        {
            get
            {
                return this.enrollmentNumberField;
            }
            set
            {
                this.enrollmentNumberField = value;
            }
        }

        public string EnrollmentStatus
        {
            get
            {
                return this.enrollmentStatusField;
            }
            set
            {
                this.enrollmentStatusField = value;
            }
        }

        /// <summary>
        /// Text, not DateTime: nothing here checks its format, and it is not compared with
        /// ExpirationDate, so an expiration before the start passes through unchanged.
        /// </summary>
        public string SubscriptionStartDate
        {
            get
            {
                return this.subscriptionStartDateField;
            }
            set
            {
                this.subscriptionStartDateField = value;
            }
        }

        public string ExpirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        /// <summary>
        /// Indicator held as a string; no mapping to true or false happens in this class.
        /// </summary>
        public string AutomaticRenewalIndicator
        {
            get
            {
                return this.automaticRenewalIndicatorField;
            }
            set
            {
                this.automaticRenewalIndicatorField = value;
            }
        }

        public string FeeType
        {
            get
            {
                return this.feeTypeField;
            }
            set
            {
                this.feeTypeField = value;
            }
        }
    }
}
