namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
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
