/*
 * Header holding a client ID, an info source code and a locale, nested as BasicRequest in
 * ClientRequestType.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Login
{
    public class BasicRequestType
    {
        public string ClientID { get; set; }
        public string InfoSourceCode { get; set; }
        public string Locale { get; set; }
    }
}
