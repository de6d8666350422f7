/*
 * Shows one selected message taken from the shared process data, with its date, subject, HTML body
 * in a WebView and a priority icon. OnCreateView inflates the layout, fills every view through
 * loadData and wires the two buttons. OnResume reads the process data again and disables the read
 * button if the message is already read. Confirming read asks the resolved message manager to
 * update the read flag, and Done clears the process data and returns Home with the back stack
 * cleared.
 */
using System;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Messages
{
    public class MessageDetailsFragment : BaseFragment
    {
        private MessageData messageData;
        View mContentView;
        CustomTextView mMessageDate;
        CustomTextView mMessageTitle;
        WebView mMessageContent;
        ImageView mPriorityIcon;
        CustomButton mConfirmDone;
        CustomButton mConfirmRead;
        ProcessData mProcessData;
        public MessageData MessageData
        {
            get => messageData;
            set => messageData = value;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Scanning is switched off once, when the fragment is created.
            TakeAction.EnableScanButton(false);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContentView = inflater.Inflate(Resource.Layout.messages_details_fragment, container, false);

            mMessageDate = mContentView.FindViewById<CustomTextView>(Resource.Id.message_dateTime);
            mMessageTitle = mContentView.FindViewById<CustomTextView>(Resource.Id.message_title);
            mMessageContent = mContentView.FindViewById<WebView>(Resource.Id.tv_message_content);
            mPriorityIcon = mContentView.FindViewById<ImageView>(Resource.Id.message_priority_image);
            mConfirmDone = mContentView.FindViewById<CustomButton>(Resource.Id.btn_done);
            mConfirmRead = mContentView.FindViewById<CustomButton>(Resource.Id.btn_confirm);
            // loadData writes to every view found above, so it must run after the lookups; it also
            // sets mProcessData before either click handler can use it.
            loadData();
             mConfirmDone.Click += OnConfirmDoneButtonClick;
            mConfirmRead.Click += OnConfirmReadButtonClick;

            return mContentView;
        }

        /// <summary>
        /// Uses the message set by loadData or OnResume; the button is disabled only when the
        /// update reports success, so a false result or an unresolved manager leaves it enabled for
        /// another try.
        /// </summary>
        async void OnConfirmReadButtonClick(object sender, EventArgs e)
        {
            IMessageManager messageManager = App.Container.Resolve<IMessageManager>();
            if (messageManager != null)
            {
                var updatedMessage = await messageManager.UpdateMessageReadIndicator(mProcessData.mselectedMessage);
                if (updatedMessage)
                {
                    mConfirmRead.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Process data is cleared before navigating so the selected message is not carried to
        /// Home, and the cleared back stack keeps Back from returning here.
        /// </summary>
        void OnConfirmDoneButtonClick(object sender, EventArgs e)
        {
            TakeAction.ClearProcessData();
            TakeAction.NavigateandClearBackstack(Utils.EFragmentIdentifier.Home);
        }

        public override void OnResume()
        {
           
            // This only ever disables the button and never enables it again.
            mProcessData = TakeAction.GetProcessData();
            if(mProcessData.mselectedMessage.IsRead)
            {
                mConfirmRead.Enabled = false;
            }
            SetTextForSyncTimer(mContentView);
            base.OnResume();
        }

        private void loadData()
        {
            mProcessData = TakeAction.GetProcessData();
            var messageItem = mProcessData.mselectedMessage;
            // Formats the date as two-digit day, three-letter month, four-digit year and 24-hour
            // hour:minute, then a space and the hcm_east string.
            mMessageDate.Text = messageItem.MessageCreatedDate.Value.ToString("dd MMM yyyy HH:mm ") + Resources.GetString(Resource.String.hcm_east);
            mMessageTitle.Text = messageItem.Subject.ToString();
            // The message text goes into the body unchanged, so any markup in it is rendered by
            // the WebView.
            var mhtmlContents = "<html><body>" + messageItem.Message + "</body></html>";
            try
            {
                // Passes null base and history URLs. A failure is only logged, and the priority
                // icon below is still set.
                mMessageContent.LoadDataWithBaseURL(null, mhtmlContents, "text/html", "utf-8", null);
            }
            catch(Exception ex) 
            { 
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "MessageDetailsFragment_loadData WebView Exception.");
            }
            

            // Only category code 1 shows the icon; Invisible keeps its layout space so nearby
            // views do not move.
            mPriorityIcon.Visibility = messageItem.CategoryCode == 1 ? ViewStates.Visible : ViewStates.Invisible;
        }

        public override void RefreshSyncTime()
        {
            RefreshSyncTime(mContentView);
        }
    }
}
