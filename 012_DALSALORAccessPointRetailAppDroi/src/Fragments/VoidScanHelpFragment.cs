/*
 * Help screen for voiding scans, built on BaseHelpFragment, with the same call and OK wiring as
 * the other help screens.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    public class VoidScanHelpFragment : BaseHelpFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.VoidScanHelpFragment, container, false);
            mCallTV = mContentView.FindViewById<TextView>(Resource.Id.Tv_Call);
            mCallButton = mContentView.FindViewById<ImageButton>(Resource.Id.calltonumber);
            mCallButton.Click += MCallBtnClick;

            Button ok_button = mContentView.FindViewById<Button>(Resource.Id.okButton);
            ok_button.Click += MCloseBtnClick;

            // When the access point does not support consolidation returns, both the consolidation
            // help section and its divider are set to Gone, so they take no space.
            if (!Utility.GetAccessPointDetails().IsConsolidationReturnsSupported)
            {
                mContentView.FindViewById<LinearLayout>(Resource.Id.llConsolidationHelp).Visibility = ViewStates.Gone;
                mContentView.FindViewById<LinearLayout>(Resource.Id.dividerConsolidation).Visibility = ViewStates.Gone;
            }
            return mContentView;
        }
    }
}
