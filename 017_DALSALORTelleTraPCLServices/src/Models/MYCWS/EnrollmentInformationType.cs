/*
 * Enrollment record carried inside MYCEnrollmentRequest and MYCEnrollmentResponse. Properties from
 * AccessPointId through VacationInformation bind to explicit camelCase JSON keys. The trailing
 * members from UseOriginalAddress on have no attribute, so Newtonsoft names them by property name.
 * Many fields are typed object and keep whatever JSON appears there untyped. Nested types such as
 * MYCDeliveryAddressType, MYCDeliveryAlertType, MYCMatchingEntityType and
 * MYCPackageDeliveryOptionsType give structure to the parts that are read in detail.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class EnrollmentInformationType
    {
        [JsonProperty("accessPointId")]
        public string AccessPointId { get; set; }
        /// <summary>
        /// Typed object, so a date here is not bound to a date type. With Newtonsoft's default
        /// settings, a date-formatted string in this slot becomes a DateTime rather than staying a
        /// string.
        /// </summary>
        [JsonProperty("addressChangeDate")]
        public object AddressChangeDate { get; set; }
        [JsonProperty("addressChangePending")]
        public bool AddressChangePending { get; set; }
        [JsonProperty("authenticationMethod")]
        public string AuthenticationMethod { get; set; }
        [JsonProperty("basicPromoCode")]
        public object BasicPromoCode { get; set; }
        [JsonProperty("basicPromoCodeHistory")]
        public object BasicPromoCodeHistory { get; set; }
        [JsonProperty("businessName")]
        public string BusinessName { get; set; }
        /// <summary>
        /// CancellationDate, CreationDate, ExpirationDate and StartDate are strings instead, so
        /// their text is kept exactly as sent and parsing is left to the reader.
        /// </summary>
        [JsonProperty("cancellationDate")]
        public string CancellationDate { get; set; }
        [JsonProperty("creationDate")]
        public string CreationDate { get; set; }
        [JsonProperty("decoder")]
        public object Decoder { get; set; }
        [JsonProperty("deliveryAddress")]
        public MYCDeliveryAddressType DeliveryAddress { get; set; }
        /// <summary>
        /// Array properties such as DeliveryAlerts and MatchingEntities stay null when their key is
        /// absent, so readers must check before iterating.
        /// </summary>
        [JsonProperty("deliveryAlerts")]
        public MYCDeliveryAlertType[] DeliveryAlerts { get; set; }
        [JsonProperty("enctyptedSecurityCode")]
        public object EnctyptedSecurityCode { get; set; }
        [JsonProperty("enrollmentDescription")]
        public string EnrollmentDescription { get; set; }
        [JsonProperty("enrollmentNumber")]
        public string EnrollmentNumber { get; set; }
        [JsonProperty("enrollmentStatus")]
        public string EnrollmentStatus { get; set; }
        [JsonProperty("enrollmentStatusDescription")]
        public string EnrollmentStatusDescription { get; set; }
        [JsonProperty("expirationDate")]
        public string ExpirationDate { get; set; }
        /// <summary>
        /// The key faceBookUID maps onto a property named FaceBookUid; the attribute, not the
        /// property name, decides the JSON key.
        /// </summary>
        [JsonProperty("faceBookUID")]
        public object FaceBookUid { get; set; }
        [JsonProperty("feeType")]
        public string FeeType { get; set; }
        [JsonProperty("gmtOffset")]
        public string GmtOffset { get; set; }
        [JsonProperty("householdMembers")]
        public object HouseholdMembers { get; set; }
        [JsonProperty("identityVerificationStatus")]
        public string IdentityVerificationStatus { get; set; }
        [JsonProperty("incompleteStatus")]
        public object IncompleteStatus { get; set; }
        [JsonProperty("lastNameChangeBypassAuthenticationDate")]
        public object LastNameChangeBypassAuthenticationDate { get; set; }
        [JsonProperty("lastNameChangeDate")]
        public object LastNameChangeDate { get; set; }
        [JsonProperty("leaveAt")]
        public string LeaveAt { get; set; }
        [JsonProperty("leaveAtDescription")]
        public string LeaveAtDescription { get; set; }
        [JsonProperty("locale")]
        public string Locale { get; set; }
        [JsonProperty("matchingEntities")]
        public MYCMatchingEntityType[] MatchingEntities { get; set; }
        [JsonProperty("originalMatchType")]
        public string OriginalMatchType { get; set; }
        [JsonProperty("packageDeliveryOptions")]
        public MYCPackageDeliveryOptionsType PackageDeliveryOptions { get; set; }
        [JsonProperty("paymentMethod")]
        public object PaymentMethod { get; set; }
        [JsonProperty("platformType")]
        public string PlatformType { get; set; }
        [JsonProperty("premiumPromoCode")]
        public object PremiumPromoCode { get; set; }
        [JsonProperty("premiumPromoCodeHistory")]
        public object PremiumPromoCodeHistory { get; set; }
        [JsonProperty("premiumRenewalExpirationDate")]
        public object PremiumRenewalExpirationDate { get; set; }
        [JsonProperty("premiumRenewalExpirationDateAsCalender")]
        public object PremiumRenewalExpirationDateAsCalender { get; set; }
        [JsonProperty("premiumRenewalFeeType")]
        public object PremiumRenewalFeeType { get; set; }
        [JsonProperty("premiumRenewalStartDate")]
        public object PremiumRenewalStartDate { get; set; }
        [JsonProperty("startDate")]
        public string StartDate { get; set; }
        [JsonProperty("startDateAsCalendar")]
        public object StartDateAsCalendar { get; set; }
        [JsonProperty("timeZone")]
        public object TimeZone { get; set; }
        /// <summary>
        /// Token binds to the key token and is separate from EnrollmentToken further down, so both
        /// can be present and differ.
        /// </summary>
        [JsonProperty("token")]
        public string Token { get; set; }
        [JsonProperty("vacationInformation")]
        public object VacationInformation { get; set; }
        /// <summary>
        /// From here on members lack JsonProperty, so the JSON key is the property name itself, for
        /// example UseOriginalAddress. When reading, Newtonsoft also accepts that key in other
        /// casing.
        /// </summary>
        public bool UseOriginalAddress { get; set; }
        public SuggestedAddresses SuggestedAddresses { get; set; }
        public string TransId { get; set; }
        public string EnrollmentToken { get; set; }
        /// <summary>
        /// ErrorCode and ErrorText are plain strings, and nothing in this type sets or checks them.
        /// </summary>
        public string ErrorCode { get; set; }
        public string ErrorText { get; set; }
        public ResponseType Response { get; set; }
        /// <summary>
        /// A plain list with no converter, unlike the same-named list on MYCEnrollmentResponse,
        /// which goes through JsonWebServiceResponseConvert.
        /// </summary>
        public List<string> AuthenticationMethods { get; set; }
        public MCEUpdateInfoType UpdateInfo { get; set; }
        public MCEContactInfoTypeForRequest PrimaryName { get; set; }
        public string HighValuePackagePickupCode { get; set; }
        public string LockerPickupCd { get; set; }
    }
}
