using System.ComponentModel;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Carries the full change set for a simplified enrollment, including address, account and
    /// subscription data.
    /// </summary>
    public partial class SimplifiedEnrollmentRequest : WebServiceRequest
    {
        public DeliveryAddressType DeliveryAddress { get; set; }

        public string AccountNumber { get; set; }

        public string SubscriptionIdentifier { get; set; }

        public string SubscriptionStatus { get; set; }

        /// <summary>
        /// Signature Requirement who's value can pass
        /// even when the contact method field is blank
        /// so it will default it's value to "nochange"
        /// </summary>
        [JsonConverter(typeof(DefaultValueConverter))]
        [DefaultValueAttribute("nochange")]
        public string SignatureRequirement { get; set; }

        /// <summary>
        /// Authentications Methods change request
        /// Note that this element should exist but might be at times
        /// inactive so the default values is "nochange"
        /// </summary>
        public AuthenticationMethods AuthenticationMethodsList { get; set; }

        /// <summary>
        /// Address Confirmation Required
        /// </summary>
        public string AddressConfirmationRequired { get; set; }
    }
}
