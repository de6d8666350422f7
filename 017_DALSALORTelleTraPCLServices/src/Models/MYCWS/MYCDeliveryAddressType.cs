/*
 * Postal address with no JSON attributes. Newtonsoft writes each key under the declared property
 * name and, when reading, matches keys to property names without regard to case.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class MYCDeliveryAddressType
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }
}
