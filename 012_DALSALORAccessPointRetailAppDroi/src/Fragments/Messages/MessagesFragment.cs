/*
 * Shows stored messages in a list that can be refreshed from the server and re-sorted.
 * OnActivityCreated loads messages through IMessageManager, builds the adapter over
 * mMessageDataList and hooks up the refresh, sort and item-click handlers; OnResume gives the
 * RecyclerView its layout manager and divider. LoadData puts unread messages first, grouped by
 * category with newest first, appends the rest and drops expired ones outside demo mode, then
 * re-applies any sort the user picked. The chosen sort type and order persist in fields, so a
 * refresh sorts again the same way. Tapping a message stores it in the shared ProcessData and
 * navigates to the details screen.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.CustomControl;
using Microsoft.Practices.Unity;
using Android;
using DALSALOR.AccessPoint.RetailApp.Interface;


using DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Base;
using DALSALOR.AccessPoint.RetailApp.Droid.Utils;
using DALSALOR.AccessPoint.RetailApp.Droid.Adapters;
using DALSALOR.AccessPoint.RetailApp.Models;
using AndroidX.RecyclerView.Widget;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Fragments.Messages
{
	public class MessagesFragment : BaseFragment
	{
		public LinearLayout mMainLayout { get; private set; }
		private View mContentView;
		private ImageView mSortButtonIcon;
		private Button mRefreshButtonIcon;
		private ImageView mMessageStatusIcon;
		private RecyclerView mMessageRV;
		private CustomTextView mMessageCount;
		private MessageInfoAdapter adapter;
		/// <summary>
		/// Backing list for the adapter; LoadData and the sort paths replace it with new list
		/// instances rather than editing it in place.
		/// </summary>
		private List<MessageData> mMessageDataList = new List<MessageData>();
		ProcessData mProcessData;
		private CustomProgressDialog mProgressDialog;
        private CustomMessageSortOptionsAlert mSortOptions;
        /// <summary>
        /// Stays at its default until the user picks an option, and LoadData and the sort dialog
        /// skip their sort handling when it is MessageSortType.None.
        /// </summary>
        private MessageSortType mSortOptionType;
        private MessageSortOrder mSortOptionOrder;

        public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
            TakeAction.EnableScanButton(false);
        }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			mContentView = inflater.Inflate(Resource.Layout.fragment_messages, container, false);
			mMessageRV = mContentView.FindViewById<RecyclerView>(Resource.Id.messageRV);
			mSortButtonIcon = mContentView.FindViewById<ImageView>(Resource.Id.messageSortButtonIcon);
			mRefreshButtonIcon = mContentView.FindViewById<Button>(Resource.Id.messageRefreshButtonIcon);
			mMessageCount = mContentView.FindViewById<CustomTextView>(Resource.Id.messageCount);

			return mContentView;

		}

		public override void OnResume()
		{
			base.OnResume();
			try
			{
				mProcessData = TakeAction.GetProcessData();
				// Vertical layout so messages stack one per row.
				RecyclerViewLinearLayoutManager linearLayout = new RecyclerViewLinearLayoutManager(this.Activity);
				linearLayout.Orientation = RecyclerView.Vertical;
				mMessageRV.SetLayoutManager(linearLayout);
				mMessageRV.AddItemDecoration(new Utils.DividerItemDecoration(Activity));

				SetTextForSyncTimer(mContentView);
			}
			catch (Exception ex)
			{
				App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "OnResume Failed in MessagesFragment");
			}
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
			try
			{
				// LoadData reassigns mMessageDataList, so it must run before the adapter is built
				// or the adapter would wrap the empty initial list.
				LoadData();
				adapter = new MessageInfoAdapter(Activity, mMessageRV, mMessageDataList);
				adapter.ItemClick += Adapter_ItemClick;
				mRefreshButtonIcon.Click += OnRefreshButtonClick;
				mSortButtonIcon.Click += OnSortButtonClick;
				mMessageRV.SetAdapter(adapter);
			}
			catch (Exception ex)
			{
				App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "OnActivityCreated Failed in MessagesFragment");
			}
		}

        private void OnSortButtonClick(object sender, EventArgs e)
        {
            // The dialog is built once and reused, so the click handler is attached only on first
            // use.
            if (mSortOptions == null)
            {
                mSortOptions = new CustomMessageSortOptionsAlert(Activity);
                mSortOptions.SetupTitle(Resources.GetString(Resource.String.messageTypeText));
                mSortOptions.SetupSortOptionClick(MSort_Click);
                mSortOptions.Create();
            }

            // Preselects the current sort so the dialog reflects the active choice; on first open
            // nothing is preselected.
            if(mSortOptionType != MessageSortType.None)
            {
                mSortOptions.SetupSelectedOption(mSortOptionType);
            }

            mSortOptions.Show();
        }

        private void OnRefreshButtonClick(object sender, EventArgs e)
		{
			try
			{
				// Without a network the user gets an alert and no download is attempted.
				if (IsNetworkAvailable())
				{
					Activity.RunOnUiThread(() =>
					{
						mProgressDialog = TakeAction.GetProgressDialog(Resources.GetString(Resource.String.fetchingMessages));
						mProgressDialog.Show();

					});
					// The download runs off the UI thread and yields false when no IMessageManager
					// is resolved, so the list is then left unchanged.
					System.Threading.Tasks.Task.Run(async () =>
					{
						IMessageManager messageManager = App.Container.Resolve<IMessageManager>();
						if (messageManager != null)
						{
							return await messageManager.DownloadAndSaveMessages(true);
						}
						return false;
					}).ContinueWith(x =>
					{
						Activity.RunOnUiThread(() =>
						{
							// x.Result is read only when the download task completed, since this
							// runs inside RunOnUiThread, outside the surrounding try/catch.
							if (x.Status == System.Threading.Tasks.TaskStatus.RanToCompletion && x.Result == true)
							{
                                LoadData();
                                // Re-applies the stored sort; with MessageSortType.None this
                                // returns the same list that LoadData just produced.
                                mMessageDataList = GetMessageListSortedByType(mSortOptionType, mSortOptionOrder);
                                adapter.updateData(mMessageDataList);
                                if (mMessageDataList != null)
                                {
                                    mMessageCount.Text = mMessageDataList.Count().ToString();
                                }
                            }
							// The menu and hamburger list are refreshed even when the download
							// failed or returned false.
							Activity.InvalidateOptionsMenu();
							TakeAction.UpdateHamburgerActionList();
							mProgressDialog.Dismiss();
						});
						return;
					});
				}
				else
				{
					HandleAlertResponse(Resources.GetString(Resource.String.networkAvailable));
				}
			}
			catch (Exception ex)
			{
				App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "OnRefreshButtonClick Failed in MessagesFragment");
			}
		}

		void Adapter_ItemClick(object sender, int pos)
		{

			try
			{
				MessageData userItem = adapter.GetSelectedItem(pos);
				// The selected message travels through the shared ProcessData, which the details
				// screen reads after navigation.
				mProcessData.mselectedMessage = userItem;
				TakeAction.SetProcessData(mProcessData);
				TakeAction.NavigateToView(EFragmentIdentifier.MessageDetails, "");
			}
			catch (Exception ex)
			{
				string err = ex.Message;
			}
		}

		private void LoadData()
		{
			try
			{
				IMessageManager messageManager = App.Container.Resolve<IMessageManager>();
				if (messageManager != null)
				{
					mMessageDataList = messageManager.FillMessageDataFromDB();
					if (mMessageDataList != null)
					{
						mMessageCount.Text = mMessageDataList.Count().ToString();
					}
				}
				// Reshapes the freshly loaded list before any user sort is applied, because the
				// sort works on whatever mMessageDataList holds afterwards.
				ConstructmessageList(mMessageDataList);
                if(mSortOptionType != MessageSortType.None)
                {
                    mMessageDataList = GetMessageListSortedByType(mSortOptionType, mSortOptionOrder);
                }
				
			}
			catch (Exception ex)
			{
				App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "LoadData Failed in MessagesFragment");
			}
		}

		/// <summary>
		/// Orders unread messages by category code, regroups them via GetMessageListSorted, then
		/// filters by expiry. The result replaces mMessageDataList only when there was at least one
		/// unread message. The sort button is enabled only when the filtered list is non-empty.
		/// </summary>
		public void ConstructmessageList(List<MessageData> messageList)
		{
			List<MessageData> unreadMessageList = new List<MessageData>();
			List<MessageData> mMessageDataList_LST = new List<MessageData>();
			unreadMessageList.AddRange(
				messageList.Where(d => d.IsRead == false)				
					.ToList()
					.OrderBy(x => x.CategoryCode)
			);

			unreadMessageList = GetMessageListSorted(unreadMessageList);

			if (unreadMessageList.Any())
			{
				// Outside demo mode, a message is kept when its expiry date, compared by date
				// alone, is today or later. For example, one expiring today stays and one that
				// expired yesterday is dropped.
				mMessageDataList_LST = App.IsDemoRunning ? unreadMessageList : unreadMessageList.Where(x => x.MessageExpiryDate.Value.Date >= DateTime.Now.Date).ToList();
				mMessageDataList = mMessageDataList_LST;
			}
			if (mMessageDataList_LST.Count() == 0)
			{
				mSortButtonIcon.Enabled = false;
			}
			else
			{
				mSortButtonIcon.Enabled = true;
			}

		}
		/// <summary>
		/// Groups the input by CategoryCode in the order the groups first appear, which is
		/// ascending because the caller ordered the input that way. Each group is added newest
		/// first. Example: unread A (category 2, newer), C (category 1) and D (category 2, older)
		/// become C, A, D.
		/// </summary>
		private List<MessageData> GetMessageListSorted(List<MessageData> unreadMessageList)
		{
			List<MessageData> sortedUIList = new List<MessageData>();

			var categoryCodes = unreadMessageList.GroupBy(x => x.CategoryCode).Distinct();

			foreach (var categoryCode in categoryCodes)
			{
				sortedUIList.AddRange(
					categoryCode.OrderByDescending(x => x.MessageCreatedDate)
				);
			}

			// Reads the field, not the parameter: entries of mMessageDataList not already added,
			// such as read messages, follow newest first. So the result depends on LoadData having
			// just set the field.
			sortedUIList.AddRange(mMessageDataList.Except(sortedUIList).OrderByDescending(x => x.MessageCreatedDate));

			return sortedUIList;

		}

        /// <summary>
        /// Sorts the current mMessageDataList, not the adapter's contents. For Status ascending,
        /// unread (false) comes before read (true), and Subject ignores leading and trailing
        /// spaces. The default case returns the field itself, not a copy.
        /// </summary>
        private List<MessageData> GetMessageListSortedByType(MessageSortType sortType, MessageSortOrder sortOrder)
        {
            List<MessageData> mLSTMessage = new List<MessageData>();
            switch (sortType)
            {
                case MessageSortType.Subject:
                    if(sortOrder == MessageSortOrder.Ascending)
                    {
                        mLSTMessage = mMessageDataList.OrderBy(item => item.Subject.Trim()).ToList();
                    }
                    else
                    {
                        mLSTMessage = mMessageDataList.OrderByDescending(item => item.Subject.Trim()).ToList();
                    }

                    break;
                case MessageSortType.CreatedDate:
                    if (sortOrder == MessageSortOrder.Ascending)
                    {
                        mLSTMessage = mMessageDataList.OrderBy(item => item.MessageCreatedDate).ToList();
                    }
                    else
                    {
                        mLSTMessage = mMessageDataList.OrderByDescending(item => item.MessageCreatedDate).ToList();
                    }

                    break;
                case MessageSortType.Priority:
                    if (sortOrder == MessageSortOrder.Ascending)
                    {
                        mLSTMessage = mMessageDataList.OrderBy(item => item.CategoryCode).ToList();
                    }
                    else
                    {
                        mLSTMessage = mMessageDataList.OrderByDescending(item => item.CategoryCode).ToList();
                    }
                    break;
                case MessageSortType.Status:
                    if (sortOrder == MessageSortOrder.Ascending)
                    {
                        mLSTMessage = mMessageDataList.OrderBy(item => item.IsRead).ToList();
                    }
                    else
                    {
                        mLSTMessage = mMessageDataList.OrderByDescending(item => item.IsRead).ToList();
                    }
                    break;
                default:
                    mLSTMessage = mMessageDataList;
                    break;
            }
            return mLSTMessage;
        }

        /// <summary>
        /// Picking the option that is already active flips its order, while picking a different
        /// option starts ascending. For example, Subject ascending, then Subject again, gives
        /// descending; then CreatedDate gives date ascending. Only the adapter receives the sorted
        /// list, but the stored type and order let a later refresh sort the same way.
        /// </summary>
        private void MSort_Click(object sender, EventArgs e)
        {
            List<MessageData> mLSTMessage = new List<MessageData>();
            var radioButton = sender as RadioButton;
            switch(radioButton.Id)
            {
                case Resource.Id.recipentSort:
                    if (mSortOptionType == MessageSortType.Subject)
                    {
                        mSortOptionOrder = (mSortOptionOrder != MessageSortOrder.Ascending ? MessageSortOrder.Ascending : MessageSortOrder.Descending); 
                    }
                    else
                    {
                        mSortOptionOrder = MessageSortOrder.Ascending;
                    }
                    mSortOptionType = MessageSortType.Subject;
                    mLSTMessage = GetMessageListSortedByType(mSortOptionType, mSortOptionOrder);
                    break;
                case Resource.Id.consigneeSort:
                    if (mSortOptionType == MessageSortType.CreatedDate)
                    {
                        mSortOptionOrder = (mSortOptionOrder != MessageSortOrder.Ascending ? MessageSortOrder.Ascending : MessageSortOrder.Descending);
                    }
                    else
                    {
                        mSortOptionOrder = MessageSortOrder.Ascending;
                    }
                    mSortOptionType = MessageSortType.CreatedDate;
                    mLSTMessage = GetMessageListSortedByType(mSortOptionType, mSortOptionOrder);
                    break;
                case Resource.Id.localityCodeSort:
                    if (mSortOptionType == MessageSortType.Priority)
                    {
                        mSortOptionOrder = (mSortOptionOrder != MessageSortOrder.Ascending ? MessageSortOrder.Ascending : MessageSortOrder.Descending);
                    }
                    else
                    {
                        mSortOptionOrder = MessageSortOrder.Ascending;
                    }
                    mSortOptionType = MessageSortType.Priority;
                    mLSTMessage = GetMessageListSortedByType(mSortOptionType, mSortOptionOrder);
                    break;
                case Resource.Id.services:
                    if (mSortOptionType == MessageSortType.Status)
                    {
                        mSortOptionOrder = (mSortOptionOrder != MessageSortOrder.Ascending ? MessageSortOrder.Ascending : MessageSortOrder.Descending);
                    }
                    else
                    {
                        mSortOptionOrder = MessageSortOrder.Ascending;
                    }
                    mSortOptionType = MessageSortType.Status;
                    mLSTMessage = GetMessageListSortedByType(mSortOptionType, mSortOptionOrder);
                    break;
            }
            adapter.updateData(mLSTMessage);
            mSortOptions.Dismiss();
        }

        public override void RefreshSyncTime()
        {
            // Forwards to the base overload with this fragment's root view.
            RefreshSyncTime(mContentView);
        }
    }
}
