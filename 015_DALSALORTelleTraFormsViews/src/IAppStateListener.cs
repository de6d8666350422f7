/*
 * Contract for reacting asynchronously to a changed AppStateEnum value.
 */
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.Forms.Views
{
    public interface IAppStateListener
    {
        Task OnAppStateChangedAsync(AppStateEnum state);
    }
}
