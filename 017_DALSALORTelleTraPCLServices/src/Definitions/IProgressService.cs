/*
 * Progress indicator contract: show it with a message, update or read that message, check
 * visibility and dismiss.
 */
using DALSALOR.TelleTra.PCL.Resources.Constants;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IProgressService
    {
        void Show(string message);

        bool IsVisible();

        void Update(string message);

        void Dismiss();

        string GetMessage();
    }
}
