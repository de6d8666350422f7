// Stand-in for Xamarin.Forms.Platform.Android: a page's DisplayAlert, DisplayActionSheet and
// DisplayPromptAsync, shown as Android dialogs of the activity; the button the user taps is the
// answer the page awaits.
using System.Linq;
using Android.App;
using Android.Widget;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	static partial class PageDialogs
	{
		internal static void Subscribe (Activity activity)
		{
			MessagingCenter.Subscribe<Page, AlertArguments> (activity, Page.AlertSignalName, (page, args) => {
				var builder = new AlertDialog.Builder (activity).SetTitle (args.Title).SetMessage (args.Message);
				if (args.Accept != null)
					builder.SetPositiveButton (args.Accept, (s, e) => args.SetResult (true));
				builder.SetNegativeButton (args.Cancel, (s, e) => args.SetResult (false));
				var dialog = builder.Create ();
				dialog.CancelEvent += (s, e) => args.SetResult (false);
				dialog.Show ();
			});
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (activity, Page.ActionSheetSignalName, (page, args) => {
				var items = (args.Buttons ?? Enumerable.Empty<string> ()).Where (b => b != null).ToArray ();
				var builder = new AlertDialog.Builder (activity).SetTitle (args.Title)
					.SetItems (items, (s, e) => args.SetResult (items [e.Which]));
				if (args.Cancel != null)
					builder.SetPositiveButton (args.Cancel, (s, e) => args.SetResult (args.Cancel));
				if (args.Destruction != null)
					builder.SetNegativeButton (args.Destruction, (s, e) => args.SetResult (args.Destruction));
				var dialog = builder.Create ();
				dialog.CancelEvent += (s, e) => args.SetResult (null);
				dialog.Show ();
			});
			MessagingCenter.Subscribe<Page, PromptArguments> (activity, Page.PromptSignalName, (page, args) => {
				// The prompt's MaxLength and Keyboard are not applied to the input here, while
				// Xamarin.Forms sets both on its EditText.
				var input = new EditText (activity) { Hint = args.Placeholder, Text = args.InitialValue ?? "" };
				var dialog = new AlertDialog.Builder (activity).SetTitle (args.Title).SetMessage (args.Message).SetView (input)
					.SetPositiveButton (args.Accept, (s, e) => args.SetResult (input.Text))
					.SetNegativeButton (args.Cancel, (s, e) => args.SetResult (null))
					.Create ();
				dialog.CancelEvent += (s, e) => args.SetResult (null);
				dialog.Show ();
			});
		}

		internal static void Unsubscribe (Activity activity)
		{
			MessagingCenter.Unsubscribe<Page, AlertArguments> (activity, Page.AlertSignalName);
			MessagingCenter.Unsubscribe<Page, ActionSheetArguments> (activity, Page.ActionSheetSignalName);
			MessagingCenter.Unsubscribe<Page, PromptArguments> (activity, Page.PromptSignalName);
		}
	}
}
