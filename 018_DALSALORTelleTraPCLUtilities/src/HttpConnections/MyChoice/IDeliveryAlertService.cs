/*
 * Saves delivery alerts through a JsonRequest and fetches the SMS phone list; the second call
 * matches IDCOAlertService.GetSMSPhoneNumberList in its parameters and result type.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice
{
    public interface IDeliveryAlertService
    {
        Task<MCEnrollmentResponseExt> SaveDeliveryAlertsToDALSALORBackend(JsonRequest jsonRequest);

        Task<GetSMSPhoneListResponseExt> GetSMSPhoneNumberListRequest(JsonRequest jsonRequest, string enrollmentNumber);
    }
}
