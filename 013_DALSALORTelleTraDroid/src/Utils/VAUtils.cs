/*
 * Finds virtual assistant views by id in the current activity's window and sets their listener,
 * texts, hint, accessibility label and button size. Sizes are converted from dp with that
 * activity's density. Failures in the text and accessibility setup go to ExceptionHandler instead
 * of propagating.
 */
using System;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.AppCompat.Widget;
using Plugin.CurrentActivity;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.Droid.Helpers;

namespace DALSALOR.TelleTra.Droid.Utils
{
    public static class VAUtils
    {
        public static void StartUIManagement()
        {
            var recyclerView = CrossCurrentActivity.Current.Activity.Window.DecorView.FindViewById<RecyclerView>(Resource.Id.my_choice_navigation_tabs);
            // When the tab list is not in the current window, no listener is attached.
            if(recyclerView != null)
                recyclerView.SetOnHierarchyChangeListener(new DroidVAUIManager());
        }

		public static void SetVAStrings()
		{
			try
			{
				// Get TextView for keyboard header
				var headerTextView = CrossCurrentActivity.Current.Activity.Window.DecorView.FindViewById<TextView>(Resource.Id.VASoftKeyboardHeaderTextView);
				// An exception here skips the hint and button steps; the catch passes it to
				// ExceptionHandler.
				headerTextView.SetText(AppStringResources.virtual_assistant_title, null);

				// Get EditText for input
				var inputEditText = CrossCurrentActivity.Current.Activity.Window.DecorView.FindViewById<AppCompatEditText>(Resource.Id.VAInputSearchBox);
				if (inputEditText != null)
					inputEditText.Hint = AppStringResources.virtual_assistant_input_placeholder;

				// Get the Send button and set its size
				var sendButton = CrossCurrentActivity.Current.Activity.FindViewById<Button>(Resource.Id.VASubmitButton);

				if (sendButton != null)
				{
					// The button becomes 60 by 60 dp, which is 120 by 120 px at density 2.0. These
					// FrameLayout parameters replace whatever the layout had set.
					sendButton.LayoutParameters = new FrameLayout.LayoutParams(DpToPx(60), DpToPx(60));
				}
			}
			catch (Exception e)
			{
				ExceptionHandler.Handle(e);
			}
		}

		public static void SetupAccessibility()
		{
			try
			{
				var sendButton = CrossCurrentActivity.Current.Activity.FindViewById<Button>(Resource.Id.VASubmitButton);
				sendButton.ContentDescription = "Send";
			}
			catch (Exception e)
			{
				ExceptionHandler.Handle(e);
			}
		}

		public static int DpToPx(int dp)
		{
			// Uses the current activity rather than the main activity's static Instance, so it
			// works from any activity; 60 dp at density 3.0 gives 180.
			float density = CrossCurrentActivity.Current.Activity.Resources.DisplayMetrics.Density;

			return Java.Lang.Math.Round(dp * density);
		}
    }
}
