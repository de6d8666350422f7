/*
 * Declares two JsonRequest submissions, one setting and one removing vacation options; both yield
 * an MCEnrollmentResponseExt, so the results share one type.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IVacationService
    {
        Task<MCEnrollmentResponseExt> SubmitVacationOptionsToDALSALORBackend(JsonRequest jsonRequest);

        Task<MCEnrollmentResponseExt> SubmitRemoveVacationOptionsRequest(JsonRequest jsonRequest);
    }
}
