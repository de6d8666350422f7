/*
 * Awaitable dialogs: a single-button alert, a two-button alert yielding a bool, an action sheet
 * yielding a string, and a non-awaited single-button alert.
 */
using Lottie.Forms;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.Forms.Views
{
    public interface IDialogService
    {
      Task DisplayAlertAsync(string title, string message, string cancel);

      Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel);

      Task<string> DisplayActionSheetAsync(string title, string cancel, string destruction, params string[] buttons);

      void DisplayAlert(string title, string message, string cancel);

    }
}
