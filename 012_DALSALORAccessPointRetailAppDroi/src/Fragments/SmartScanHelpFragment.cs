/*
 * Shows the smart scan help screen, wiring its call and close buttons to handlers from
 * BaseHelpFragment and, on each resume, turning off the scan button and filling in the helpdesk
 * number text.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    class SmartScanHelpFragment : BaseHelpFragment
    {        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_smart_scan_help, container, false);
            mCallTV = mContentView.FindViewById<TextView>(Resource.Id.tv_helpdesk_no);
            mCallButton = mContentView.FindViewById<ImageButton>(Resource.Id.ImageButton01);            
            mCallButton.Click += MCallBtnClick;                        
            Button mclosebutton = mContentView.FindViewById<Button>(Resource.Id.button_smart_help_close);
            mclosebutton.Click += MCloseBtnClick;
            return mContentView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Turned off on every resume, so scanning stays disabled while this help screen is
            // showing.
            TakeAction.EnableScanButton(false);
            // Read again on each resume, so a changed helpdesk number shows when the screen
            // returns.
            string helpDesk = Utility.GetHelpDeskNumber();          
                mCallTV.Text = helpDesk;                                      
        }
    }
}
