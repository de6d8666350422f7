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

    /// <summary>
    /// Phone of an enrollment: its length and pattern follow the enrollment's country, as for
    /// PhoneDCOType.
    /// </summary>
    public class PhoneEnrollmentType : PhoneType
    {
        public PhoneEnrollmentType(string countryCode)
        {
            CountryPhoneRules.Apply(this, countryCode);
        }
    }

    internal static class CountryPhoneRules
    {
        /// <summary>
        /// The number's validator picks its pattern from MaxLength, so setting the length is
        /// enough to switch between the US and the other pattern.
        /// </summary>
        internal static void Apply(PhoneType phone, string countryCode)
        {
            if (string.IsNullOrEmpty(countryCode))
                return;
            phone.NumberFieldData.MaxLength = countryCode.Equals("US") ? 10 : 15;
        }
    }
}
