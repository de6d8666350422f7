/*
 * Implements IDialogService by forwarding each alert or action-sheet request to whatever page
 * NavigationService reports as current when the call is made, so a dialog appears on the page
 * showing at that moment.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.Navigation;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views
{
    public class DialogService : IDialogService
    {
        #region Fields

        private readonly NavigationService _navigationService;

        #endregion

        #region Constructors

        public DialogService(NavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        #endregion

        #region Implementation

        public async Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons)
        {
            return await _navigationService.CurrentPage.DisplayActionSheet(title, cancel, destruction, buttons);
        }

        public async Task DisplayAlertAsync(string title, string message, string cancel)
        {
            await _navigationService.CurrentPage.DisplayAlert(title, message, cancel);
        }

        /// <summary>
        /// Returns true when the accept button is pressed and false for cancel.
        /// </summary>
        public async Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel)
        {
            return await _navigationService.CurrentPage.DisplayAlert(title, message, accept, cancel);
        }

        public void DisplayAlert(string title, string message, string cancel)
        {
            // The alert's task is dropped, so this returns before the user dismisses the alert.
            _navigationService.CurrentPage.DisplayAlert(title, message, cancel);
        }

        #endregion

    }
}
