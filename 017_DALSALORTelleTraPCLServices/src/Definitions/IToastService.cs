/*
 * Contract for showing a short message, optionally marked as an error.
 */
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IToastService
    {
        void Show(string Message, bool isError = false);
    }
}
