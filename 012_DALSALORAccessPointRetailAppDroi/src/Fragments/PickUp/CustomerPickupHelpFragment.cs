/*
 * Customer pickup help screen built on BaseHelpFragment. It reuses the drop-off help layout,
 * stores its call text and call button in the base class's fields, and wires the call button and
 * OK to the base handlers.
 */
using Android.Widget;
using Android.OS;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using Android.Views;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.PickUp
{
    class CustomerPickupHelpFragment : BaseHelpFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            mContentView = inflater.Inflate(Resource.Layout.DropOffHelpFragment, container, false);
            mCallTV = mContentView.FindViewById<TextView>(Resource.Id.Tv_Call);
            mCallButton = mContentView.FindViewById<ImageButton>(Resource.Id.calltonumber);
            mCallButton.Click += MCallBtnClick;

            Button ok_button = mContentView.FindViewById<Button>(Resource.Id.okButton);
            ok_button.Click += MCloseBtnClick;
            return mContentView;
        }
    }
}
