/*
 * Describes an enrollment record: status, subscription, renewal and vacation dates, contact
 * details and fee type. Every MyChoiceConsolidatorResponse nests one of these.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class EnrollmentOptions
    {
        [JsonProperty("enrollmentNum")]
        public string EnrollmentNum { get; set; }

        [JsonProperty("enrollmentStatus")]
        public string EnrollmentStatus { get; set; }

        /// <summary>
        /// Dates arrive as unparsed strings, so a malformed or empty date surfaces only when a
        /// caller parses it.
        /// </summary>
        [JsonProperty("subscriptionStartDate")]
        public string SubscriptionStartDate { get; set; }

        [JsonProperty("expirationDate")]
        public string ExpirationDate { get; set; }

        [JsonProperty("renewalActivationDate")]
        public string RenewalActivationDate { get; set; }

        /// <summary>
        /// Vacation start and end are independent strings, and nothing here checks that end follows
        /// start.
        /// </summary>
        [JsonProperty("vacationStartDate")]
        public string VacationStartDate { get; set; }

        [JsonProperty("vacationEndDate")]
        public string VacationEndDate { get; set; }

        /// <summary>
        /// Each nested object, AddressInformation here and ContactInfo below, is null when its key
        /// is absent.
        /// </summary>
        [JsonProperty("contactAddress")]
        public AddressInformation ContactAddress { get; set; }

        [JsonProperty("contactInfo")]
        public ContactInfo ContactInfo { get; set; }

        [JsonProperty("userEnrolledForAutoRenewal")]
        public bool UserEnrolledForAutoRenewal { get; set; }

        [JsonProperty("identityVerificationStatus")]
        public string IdentityVerificationStatus { get; set; }

        [JsonProperty("feeType")]
        public string FeeType { get; set; }
    }
}
