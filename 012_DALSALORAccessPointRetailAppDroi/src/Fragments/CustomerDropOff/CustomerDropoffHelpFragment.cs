/*
 * Builds the customer drop-off help screen. It inflates the layout, stores the content view, call
 * label and call button in fields inherited from BaseHelpFragment, and wires the call and close
 * buttons to the base class's click handlers.
 */
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.CustomerDropOff
{
    internal class CustomerDropoffHelpFragment : BaseHelpFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // Passing false for attachToRoot means the inflated view is not added to container
            // here; the fragment framework attaches the returned view.
            mContentView = inflater.Inflate(Resource.Layout.fragment_customer_dropoff_help_screen, container, false);
            mCallTV = mContentView.FindViewById<TextView>(Resource.Id.callDrop);
            mCallButton = mContentView.FindViewById<ImageButton>(Resource.Id.call);
            mCallButton.Click += MCallBtnClick;
            Button closeHelp = mContentView.FindViewById<Button>(Resource.Id.closeHelp);
            closeHelp.Click += MCloseBtnClick;
            return mContentView;
        }
    }
}
