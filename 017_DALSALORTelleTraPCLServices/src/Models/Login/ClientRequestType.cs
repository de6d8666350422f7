/*
 * Client details nested in GetForgotPasswordOptionRequest: the basic header, full name, email,
 * end-user IP, a device blackbox string, a LanribexResponse string and social login info. Every
 * member is an unvalidated auto-property.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class ClientRequestType
    {
        public BasicRequestType BasicRequest { get; set; }

        public string FullName { get; set; }

        public string EmailAddress { get; set; }

        public string EndUserIPAddress { get; set; }

        public string IovationBlackBox { get; set; }

        public string LanribexResponse { get; set; }

        public SocialInfoType SocialInfo { get; set; }
    }
}
