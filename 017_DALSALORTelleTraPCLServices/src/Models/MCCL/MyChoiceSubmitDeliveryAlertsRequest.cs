/*
 * Delivery alerts request that adds the consignee's country code and zip code to the members
 * inherited from MyChoiceDeliveryAlertsRequest.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceSubmitDeliveryAlertsRequest : MyChoiceDeliveryAlertsRequest
    {
        [JsonProperty("consigneeAddressCountryCode")]
        public string ConsigneeAddressCountryCode { get; set; }

        [JsonProperty("consigneeAddressZipCode")]
        public string ConsigneeAddressZipCode { get; set; }
    }
}
