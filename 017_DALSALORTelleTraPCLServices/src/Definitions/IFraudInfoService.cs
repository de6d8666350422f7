/*
 * Contract that returns a session id asynchronously; the coordinates default to zero.
 */
using System.Threading.Tasks;
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IFraudInfoService
    {
        Task<string> GetSolviNiaSessionID(double lat = 0, double lng = 0);
    }
}
