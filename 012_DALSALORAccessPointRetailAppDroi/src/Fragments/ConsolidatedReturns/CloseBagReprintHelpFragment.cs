/*
 * Shows the help screen for reprinting a closed bag. It binds the layout's help text, call image
 * button and done button to fields and click handlers inherited from BaseHelpFragment.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.ConsolidatedReturns
{
    public class CloseBagReprintHelpFragment : BaseHelpFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflated with attachToRoot false, so the fragment manager attaches the returned view
            // to the container itself.
            mContentView = inflater.Inflate(Resource.Layout.help_for_bag_reprint_fragment, container, false);
            mCallTV = mContentView.FindViewById<TextView>(Resource.Id.needHelp_reprint_tv);
            mCallButton = mContentView.FindViewById<ImageButton>(Resource.Id.callNumber_ib);
            mCallButton.Click += MCallBtnClick;
            Button _doneReprint_button = mContentView.FindViewById<Button>(Resource.Id.done_manual_return);
            _doneReprint_button.Click += MCloseBtnClick;

            return mContentView;
        }
    }
}
