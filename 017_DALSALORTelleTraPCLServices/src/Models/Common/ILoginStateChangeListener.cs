/*
 * Receives a callback with the new login state when it changes.
 */
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public interface ILoginStateChangeListener
    {
        void OnStateChanged(LoginStateEnum state);
    }
}
