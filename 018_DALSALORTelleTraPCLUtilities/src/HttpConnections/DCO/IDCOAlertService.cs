/*
 * Fetches the SMS phone number list for one enrollment, taking a prepared JsonRequest and the
 * enrollment number as a separate string.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DCO
{
    public interface IDCOAlertService
    {
        Task<GetSMSPhoneListResponseExt> GetSMSPhoneNumberList(JsonRequest jsonRequest, string enrollmentNumber);
    }
}
