/*
 * Response and sub-response codes as strings, nested as BasicResponse in
 * ForgotPasswordResponseType.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class BasicResponseType
    {
        public string ResponseCode { get; set; }

        public string SubResponseCode { get; set; }
    }
}
