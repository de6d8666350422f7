/*
 * Inflates a help layout, assigns the call-support label and button to the base class fields, and
 * wires the call and close buttons to the base class click handlers, so all button behaviour comes
 * from BaseHelpFragment.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    class ClosePolybagHelpFragment : BaseHelpFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_close_polybag_help, container, false);
            mCallTV = mContentView.FindViewById<TextView>(Resource.Id.tvMobileInfoHelpFragment);
            mCallButton = mContentView.FindViewById<ImageButton>(Resource.Id.imbtn_call_support);
            mCallButton.Click += MCallBtnClick;
            Button closeBtn = mContentView.FindViewById<Button>(Resource.Id.close_button);
            closeBtn.Click += MCloseBtnClick;
            return mContentView;
        }
    }
}
