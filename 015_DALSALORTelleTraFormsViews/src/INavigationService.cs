/*
 * Navigation contract exposing the current and previous page and both stack depths, with push and
 * pop on the normal and modal stacks, each optionally carrying navigation data. It also replaces
 * the main or detail page, builds the EULA page, loads the master-detail layout from an
 * IntentInformation, and restarts the app.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.EULA;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views
{
    public interface INavigationService
    {
        Page CurrentPage { get; }

        int NavigationStackCount { get; }

        int ModalStackCount { get; }

        Page PreviousPage { get; }

        Task SetMainPage(Page page, object navigationData);

        Task PushAsync(Page page);

        Task PushAsync(Page page, object navigationData);

        Task PopAsync();

        Task PopAsync(object navigationData);

        Task PushModalAsync(Page page);

        Task PushModalAsync(Page page, object navigationData);

        Task PopModalAsync();

        Task PopModalAsync(object navigationData);

        Task PopToRootAsync(object navigationData);

        Task PopToRootAsync();

        Task RemoveLastFromBackStackAsync();

        Page LoadEula();

        Task LoadMainMasterDetailNav(IntentInformation intent);

        Task RestartApp();

        /// <summary>
        /// navigationData defaults to null, so callers may pass only the page.
        /// </summary>
        Task SetDetailPage(Page page, object navigationData = null);

    }
}
