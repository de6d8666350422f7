/*
 * Wraps a ProfileGetPaymentListResponse in a WebServiceResponseExt subclass through one
 * auto-property, which is null until assigned.
 */
using DALSALOR.TelleTra.PCL.Resources.Properties;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class ProfileGetPaymentListResponseExt : WebServiceResponseExt
    {
        public ProfileGetPaymentListResponse ProfileGetPaymentListResponse
        {
            get; set;
        }
    }
}
