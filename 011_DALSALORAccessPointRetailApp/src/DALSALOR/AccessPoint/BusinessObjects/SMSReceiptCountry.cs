/*
 * Holds a country's code, calling code and name as settable strings.
 */
namespace DALSALOR.AccessPoint.BusinessObjects
{
    public class SMSReceiptCountry
    {
        public string CountryCode { get; set; }
        public string CallingCode { get; set; }
        public string CountryName { get; set; }
    }
}
