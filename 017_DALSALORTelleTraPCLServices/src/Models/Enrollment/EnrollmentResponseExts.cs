using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// Phone numbers registered for text alerts on an enrollment.
    /// </summary>
    public class GetSMSPhoneListRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
        public string EnrollmentNumber { get; set; }
    }

    public class GetSMSPhoneListResponse
    {
        public ResponseType Response { get; set; }
        public SMSPhoneNumbers SMSPhoneList { get; set; }
    }

    public class GetSMSPhoneListResponseExt : WebServiceResponseExt
    {
        public GetSMSPhoneListResponse GetSMSPhoneListResponse { get; set; }
    }

    /// <summary>
    /// Name suffixes offered in the name forms.
    /// </summary>
    public class GetSuffixNamesRequest : WebServiceRequest
    {
        public RequestType Request { get; set; }
        public MCELocaleType Locale { get; set; }
    }

    public class GetSuffixNamesResponse
    {
        public ResponseType Response { get; set; }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<SuffixNames>))]
        public List<SuffixNames> SuffixNamesList { get; set; }
    }

    public class GetSuffixNamesResponseExt : WebServiceResponseExt
    {
        public GetSuffixNamesResponse GetSuffixNamesResponse { get; set; }
    }

    /// <summary>
    /// Fee of the premium membership.
    /// </summary>
    public class GetSubscriptionFeeRequest : WebServiceRequest
    {
        public MCELocaleType Locale { get; set; }
        public string RequestType { get; set; }
        public string EnrollmentNumber { get; set; }
        public string EnrollmentToken { get; set; }
    }

    public class GetSubscriptionFeeResponse
    {
        public ResponseType Response { get; set; }
        public SubscriptionFeeType SubscriptionFee { get; set; }
    }

    public class GetSubscriptionFeeResponseExt : WebServiceResponseExt
    {
        public GetSubscriptionFeeResponse GetSubscriptionFeeResponse { get; set; }
    }

    /// <summary>
    /// Charge for upgrading a SurePost package to the given delivery address.
    /// </summary>
    public class GetSurePostUpgradeChargeRequest : WebServiceRequest
    {
        public MCELocaleType Locale { get; set; }
        public AddressType DeliveryAddress { get; set; }
        public string EnrollmentNumber { get; set; }
    }

    public class GetSurePostUpgradeChargeResponse
    {
        public ResponseType Response { get; set; }
        public ChargeType SurePostUpgradeCharge { get; set; }
    }

    public class GetSurePostUpgradeChargeResponseExt : WebServiceResponseExt
    {
        public GetSurePostUpgradeChargeResponse GetSurePostUpgradeChargeResponse { get; set; }
    }

    /// <summary>
    /// Details of retail (Access Point) locations.
    /// </summary>
    public class GetLocationDetailsResponse
    {
        public ResponseType Response { get; set; }

        [JsonConverter(typeof(JsonWebServiceResponseConvert<RetailLocationDetailsType>))]
        public List<RetailLocationDetailsType> RetailLocationDetails { get; set; }

        /// <summary>
        /// The details of the location with that id, or null.
        /// </summary>
        public RetailLocationDetailsType getLocationDetail(string locationId)
        {
            return RetailLocationDetails?.Find(x => x?.LocationID == locationId);
        }
    }

    public class GetLocationDetailsResponseExt : WebServiceResponseExt
    {
        public GetLocationDetailsResponse GetLocationDetailsResponse { get; set; }
    }

    /// <summary>
    /// Validation methods offered for a delivery address.
    /// </summary>
    public class ValidationMethods
    {
        [JsonConverter(typeof(JsonWebServiceResponseConvert<MCECodeDescriptionType>))]
        public List<MCECodeDescriptionType> ValidationMethod { get; set; }
    }

    /// <summary>
    /// One delivery preference and one option list of the simplified delivery preferences.
    /// </summary>
    public class Delivery
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class OptionList
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Delivery address of a simplified enrollment request.
    /// </summary>
    public class DeliveryAddressType : MCEProfileAddressType
    {
    }
}
