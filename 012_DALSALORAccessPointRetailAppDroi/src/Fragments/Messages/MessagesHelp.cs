/*
 * Help screen for messages that inflates its layout and connects the phone button and the close
 * button to click handlers. mContentView, mCallTV and mCallButton are not declared in this class
 * and are assigned here, and the handlers come from the base help fragment.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Messages
{
    public class MessagesHelp : BaseHelpFragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.messages_help_fragment, container, false);
            mCallTV = mContentView.FindViewById<TextView>(Resource.Id.tv_btn_phone);
            mCallButton = mContentView.FindViewById<ImageButton>(Resource.Id.call_button);
            mCallButton.Click += MCallBtnClick;
            Button btn_close = mContentView.FindViewById<Button>(Resource.Id.btnClose);
            btn_close.Click += MCloseBtnClick;
            return mContentView;
        }
    }
}
