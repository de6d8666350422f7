/*
 * Builds the driver delivery help screen in the same way as the drop-off help screen. It fills the
 * inherited content view, call label and call button fields and wires the call and close buttons
 * to the base class's click handlers.
 */
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.DriverDelivery
{
    internal class DriverDeliveryHelpFragment : BaseHelpFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_driver_delivery_help_screen, container, false);
            // The call label comes from the callPickUp id, while the call and close button ids
            // match the drop-off screen.
            mCallTV = mContentView.FindViewById<TextView>(Resource.Id.callPickUp);
            mCallButton = mContentView.FindViewById<ImageButton>(Resource.Id.call);
            mCallButton.Click += MCallBtnClick;
            Button closeHelp = mContentView.FindViewById<Button>(Resource.Id.closeHelp);
            closeHelp.Click += MCloseBtnClick;
            return mContentView;
        }
    }
}
