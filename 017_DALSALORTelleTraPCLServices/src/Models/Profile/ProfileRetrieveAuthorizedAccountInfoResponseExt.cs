/*
 * Wraps a ProfileRetrieveAuthorizedAccountInfoResponse in a WebServiceResponseExt subclass through
 * one auto-property, which stays null until assigned.
 */
using DALSALOR.TelleTra.PCL.Resources.Properties;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileRetrieveAuthorizedAccountInfoResponseExt : WebServiceResponseExt
    {
        public ProfileRetrieveAuthorizedAccountInfoResponse ProfileRetrieveAuthorizedAccountInfoResponse
        {
            get; set;
        }
    }
}
