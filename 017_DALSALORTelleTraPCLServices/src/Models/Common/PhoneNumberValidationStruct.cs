/*
 * Pairs a phone number with its country for one validation.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public struct PhoneNumberValidationStruct
    {
        public string phoneNumber;
        public string country;
    };
}
