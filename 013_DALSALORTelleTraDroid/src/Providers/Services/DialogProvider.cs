using System.Threading.Tasks;
using Android.App;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using Plugin.CurrentActivity;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
	/// <summary>
	/// A question with a message as an Android dialog of the current activity: the destruction
	/// button answers true, the cancel button false, and dismissing the dialog null.
	/// </summary>
	public class DialogProvider : IDialogProvider
	{
		public Task<bool?> DisplayActionSheet(string title, string cancel, string destruction, string message)
		{
			var answer = new TaskCompletionSource<bool?>();
			var dialog = new AlertDialog.Builder(CrossCurrentActivity.Current.Activity)
				.SetTitle(title)
				.SetMessage(message)
				.SetNegativeButton(cancel, (s, e) => answer.TrySetResult(false))
				.SetPositiveButton(destruction, (s, e) => answer.TrySetResult(true))
				.Create();
			dialog.CancelEvent += (s, e) => answer.TrySetResult(null);
			dialog.Show();
			return answer.Task;
		}
	}
}
