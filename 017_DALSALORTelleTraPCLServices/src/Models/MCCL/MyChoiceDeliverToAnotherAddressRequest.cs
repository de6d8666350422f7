/*
 * These two properties lack JsonProperty, so unlike the inherited camelCase fields they serialize
 * under their PascalCase C# names by default.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceDeliverToAnotherAddressRequest: InterceptRequest
    {
        public string CampusLocationId { get; set; }

        public AddressBookEntry NewDeliveryAddress { get; set; }
    }
}
