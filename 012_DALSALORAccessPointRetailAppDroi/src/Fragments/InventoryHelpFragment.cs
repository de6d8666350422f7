/*
 * Builds the inventory help screen: it inflates its layout, stores the view, the helpdesk number
 * text view and the call image button in fields inherited from BaseHelpFragment, and attaches that
 * base class's call and close click handlers to the call and close buttons.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments
{
    class InventoryHelpFragment : BaseHelpFragment
    {  
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.fragment_pkg_inv_help, container, false);
            mCallTV = mContentView.FindViewById<TextView>(Resource.Id.tv_inventory_helpdesk_no);
            mCallButton = mContentView.FindViewById<ImageButton>(Resource.Id.ImageButton01);
            mCallButton.Click += MCallBtnClick;          
            Button mclosebutton = mContentView.FindViewById<Button>(Resource.Id.button_smart_help_close);
            mclosebutton.Click += MCloseBtnClick;
            return mContentView;
        }
    }
}
