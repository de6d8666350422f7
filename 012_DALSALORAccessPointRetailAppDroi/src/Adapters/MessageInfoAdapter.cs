/*
 * Shows a list of MessageData items in a RecyclerView, one row per message with its creation date,
 * subject, localized category and a priority icon. OnCreateViewHolder inflates each row and stores
 * the parent's Context in the static mContext. OnBindViewHolder then reads that context for the
 * time-zone suffix string and the text colours, so a row must be created before it is bound. A tap
 * on a row's main layout calls the holder's listener, which is the private OnClick(int), and that
 * raises ItemClick with the row's position. updateData replaces the list contents in place and
 * asks the view to redraw.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Adapters
{
    class MessageInfoAdapter : RecyclerView.Adapter, View.IOnClickListener
    {
        /// <summary>
        /// Raised with the adapter position of a tapped row, through the OnClick(int) callback that
        /// each holder receives.
        /// </summary>
        public event EventHandler<int> ItemClick;
        /// <summary>
        /// Static, so it is shared by every adapter instance and holds the parent Context from the
        /// most recent OnCreateViewHolder call.
        /// </summary>
        public static Context mContext;
        /// <summary>
        /// Overwritten with the item being bound on each OnBindViewHolder call.
        /// </summary>
        private MessageData itm;
        public static RecyclerView mRecyclerView;

        // Cache reference for our ViewHolder.
        private MessageInfoViewHolder mMessageVH;

        List<MessageData> mMessageInfoList;

        public List<MessageData> messageInfoList { get; set; }

        ProcessData mProcessData;
        const int UNSELECTED = -1;
        /// <summary>
        /// Static and shared by every instance; it starts at UNSELECTED (-1), meaning no row is
        /// selected.
        /// </summary>
        public static int selectedItem = UNSELECTED;

        bool bSwipeEnabled;
        FragmentActivity activity;
        RecyclerView mMessageRV;

        /// <summary>
        /// The caller's list is kept by reference, so updateData and any later change by the caller
        /// act on the same list object the adapter draws from.
        /// </summary>
        public MessageInfoAdapter(FragmentActivity activity,  RecyclerView mMessageRV, List<MessageData> messageInfoList)
        {
            this.activity = activity;
            this.mMessageRV = mMessageRV;            
            this.messageInfoList = messageInfoList;
        }

        /// <summary>
        /// Both branches give the list's count, so an empty list yields 0.
        /// </summary>
        public override int ItemCount
        {
            get
            {
                if(messageInfoList.Count > 0)
                return messageInfoList.Count;
                return 0;
            }
        }

        /// <summary>
        /// Indexes straight into the list, so position must lie between 0 and Count - 1.
        /// </summary>
        public MessageData GetSelectedItem(int position)
        {
            return messageInfoList[position];
        }

        /// <summary>
        /// Fills one row from the item at position. Category code 1 shows the priority icon, and
        /// any other code hides it. Read messages draw all three texts in primaryTextColor, and
        /// unread ones use secondaryTextColor. Any exception is caught and logged, which can leave
        /// the row partly bound.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                itm = messageInfoList[position];
                var parsedMessageInfo = holder as MessageInfoViewHolder;
                FileManager fileManager = new FileManager();
                // Formats the date as day, abbreviated month name, four-digit year and 24-hour
                // hours:minutes, then a space and the CST resource string.
                parsedMessageInfo.mMessageDateInfo.Text = ((DateTime)itm.MessageCreatedDate).ToString("dd MMM yyyy HH:mm ") + mContext.Resources.GetString(Resource.String.CST);

                parsedMessageInfo.mMessageSubject.Text = itm.Subject;

                // The numeric category code is first mapped to its text, and FileManager then
                // turns that text into the localized label shown.
                var categoryText = AccessPoint.RetailApp.Utils.Utility.GetCategoryText(itm.CategoryCode);
                parsedMessageInfo.mMessageCategory.Text = fileManager.GetLocalizedMessageCategory(categoryText);
                // Invisible rather than Gone keeps the icon's space, so subjects line up whether
                // or not the icon shows.
                parsedMessageInfo.mMessagePriorityIcon.Visibility = (itm != null && itm.CategoryCode == 1 ? ViewStates.Visible : ViewStates.Invisible);
                if (itm != null && itm.IsRead)
                {
                    parsedMessageInfo.mMessageDateInfo.SetTextColor(new Color(ContextCompat.GetColor(mContext, Resource.Color.primaryTextColor)));
                    parsedMessageInfo.mMessageSubject.SetTextColor(new Color(ContextCompat.GetColor(mContext, Resource.Color.primaryTextColor)));
                    parsedMessageInfo.mMessageCategory.SetTextColor(new Color(ContextCompat.GetColor(mContext, Resource.Color.primaryTextColor)));
                }
                else
                {
                    parsedMessageInfo.mMessageDateInfo.SetTextColor(new Color(ContextCompat.GetColor(mContext, Resource.Color.secondaryTextColor)));
                    parsedMessageInfo.mMessageSubject.SetTextColor(new Color(ContextCompat.GetColor(mContext, Resource.Color.secondaryTextColor)));
                    parsedMessageInfo.mMessageCategory.SetTextColor(new Color(ContextCompat.GetColor(mContext, Resource.Color.secondaryTextColor)));
                }

            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, new string[1] { "OnResume Failed in MessagesInfoAdapter" });
            }
        }

        // Create a new item view (invoked by the layout manager) 
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = null;
            // The static context is set here before any binding, because OnBindViewHolder depends
            // on it for resources and colours.
            mContext = parent.Context;

            // attachToRoot is false because the RecyclerView attaches the row view itself.
            view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.message_info_list_item, parent, false);

            // The private OnClick(int) is passed as the listener, which links row taps to
            // ItemClick.
            mMessageVH = new MessageInfoViewHolder(view, OnClick);
            return mMessageVH;
        }

        void OnClick(int position)
        {
            ItemClick?.Invoke(this, position);
        }

        /// <summary>
        /// Satisfies View.IOnClickListener with an empty body; row taps reach ItemClick through
        /// OnClick(int) instead.
        /// </summary>
        public void OnClick(View v)
        {
        }

        //update list data
        public void updateData(List<MessageData> list)
        {
            // If the argument is the adapter's own list instance, Clear empties it before
            // AddRange, so the adapter ends up with no rows.
            messageInfoList.Clear();
            messageInfoList.AddRange(list);
            // Makes the RecyclerView rebind every visible row from the refilled list.
            NotifyDataSetChanged();
        }

        public class MessageInfoViewHolder : RecyclerView.ViewHolder
        {
            public int mPos { get; set; }
            public TextView mMessageDateInfo { get; private set; }
            public TextView mMessageSubject { get; private set; }
            public TextView mMessageCategory { get; private set; }
            public ImageView mMessagePriorityIcon { get; private set; }
            public LinearLayout mMainLayout { get; private set; }
            public LinearLayout mKeepAtStoreBlock { get; private set; }

            /// <summary>
            /// Looks up the row's views once per inflated layout, so binding does not search the
            /// view tree again.
            /// </summary>
            public MessageInfoViewHolder(View view, Action<int> listener) : base(view)
            {
                mMainLayout = view.FindViewById<LinearLayout>(Resource.Id.message_item_layout_block);
                mMessageDateInfo = view.FindViewById<TextView>(Resource.Id.MessageDataInfoText);
                mMessageSubject = view.FindViewById<TextView>(Resource.Id.MessageSubjectText);
                mMessageCategory = view.FindViewById<TextView>(Resource.Id.MessageCategoryText);
                // The priority icon is found under the scan_location id.
                mMessagePriorityIcon = view.FindViewById<ImageView>(Resource.Id.scan_location);

                // Position is read at tap time rather than at creation, so a recycled holder
                // reports the row it currently shows.
                mMainLayout.Click += (sender, e) => listener(Position);
            }
        }

        /// <summary>
        /// Pairs a row view with its position; ItemClick itself carries only the int position.
        /// </summary>
        public class MessageInfoAdapterClickEventArgs : EventArgs
        {
            public View View { get; set; }
            public int Position { get; set; }
        }
    }
}
