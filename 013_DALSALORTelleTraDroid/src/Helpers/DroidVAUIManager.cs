/*
 * Watches a view group for added children and localises the chat window. Each time a child is
 * added, it resets the composer's hint and swaps known status messages in the child's text views
 * for app resource strings. Removal is ignored.
 */
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Plugin.CurrentActivity;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Droid.Helpers
{
    // 015 has a namespace DALSALOR.TelleTra.View, which would hide the View type imported above.
    using View = Android.Views.View;

    public class DroidVAUIManager : Java.Lang.Object,
                                    ViewGroup.IOnHierarchyChangeListener
    {
        public DroidVAUIManager()
        {
        }

        public void OnChildViewAdded(View parent, View child)
        {
            // The composer is looked up through the current activity's decor view, not through the
            // parent passed in. So the hint is set again on every addition, and it is skipped
            // while no composer is on screen.
            var inputTextView = CrossCurrentActivity.Current.Activity.Window.DecorView.FindViewById<AppCompatEditText>(Resource.Id.composer_edit_text);

            if (inputTextView != null)
            {
                inputTextView.Hint = AppStringResources.virtual_assistant_input_placeholder;
            }

            // Only the added child's direct children are scanned. Text views nested deeper keep
            // their text.
            for (int i = 0; i < ((ViewGroup)child).ChildCount; i++)
            {
                View v = ((ViewGroup)child).GetChildAt(i);

                if (v is AppCompatTextView)
                {
                    AppCompatTextView foundView = (AppCompatTextView)v;
                    string text = foundView.Text;

                    // Matching is exact and case-sensitive. Three different status constants all
                    // map to the single SYSTEM_UNAVAILABLE text; any other text is left as it is.
                    if (text == AppConstants.NORMENEX_INACTVITY_STRING)
                    {
                        foundView.SetText(AppStringResources.timeout_dialog_text_1, TextView.BufferType.Normal);
                    }
                    else if (text == AppConstants.NORMENEX_NETWORK_UNAVAILABLE_STRING ||
                             text == AppConstants.NORMENEX_MESSAGING_UNAVAILABLE_STRING ||
                             text == AppConstants.NORMENEX_CONNECTION_LOST)
                    {
                        foundView.SetText(AppStringResources.SYSTEM_UNAVAILABLE, TextView.BufferType.Normal);
                    }
                }
            }
        }

        public void OnChildViewRemoved(View parent, View child)
        { }
    }
}
