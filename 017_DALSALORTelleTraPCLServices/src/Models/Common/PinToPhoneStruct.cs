/*
 * Phone, media and request type, birth date and activation code, plus a pre-validated flag.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public struct PinToPhoneStruct
    {
        public string phoneNumber;
        public string mediaType;
        public string requestType;
        public string dob;
        public bool isPreValidated;
        public string activationCode;
    };
}
