namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <summary>
    /// Phone of a delivery-change request: its length and pattern follow the shipment's country
    /// (ten digits for "US", up to fifteen elsewhere) instead of the app's locale. Without a
    /// country code the app's locale decides, as for PhoneType.
    /// </summary>
    public class PhoneDCOType : PhoneType
    {
        public PhoneDCOType(string countryCode)
        {
            CountryPhoneRules.Apply(this, countryCode);
        }
    }
}
