/*
 * Intercept request that adds the consignee address, typed AddressBookEntry, to InterceptRequest's
 * members.
 */
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceReDeliverToMyAddressRequest : InterceptRequest
    {
        [JsonProperty("consigneeAddress")]
        public AddressBookEntry ConsigneeAddress { get; set; }
    }
}
