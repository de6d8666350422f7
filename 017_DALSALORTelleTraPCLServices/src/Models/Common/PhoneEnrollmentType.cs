namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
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
}
