using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using DALSALOR.AccessPoint.RetailApp.Droid.Interfaces;
using DALSALOR.AccessPoint.RetailApp.Droid.Models;
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// A titled list of radio options; a tap on an option runs the click handler with the radio
    /// button as sender (the callers switch on its id).
    /// </summary>
    public abstract class CustomRadioOptionsAlert : Dialog
    {
        readonly TextView mTitleView;
        readonly Dictionary<int, RadioButton> mOptions = new Dictionary<int, RadioButton>();
        EventHandler mClick;

        protected CustomRadioOptionsAlert(Context context, int layoutResId, params int[] optionIds) : base(context)
        {
            SetContentView(layoutResId);
            mTitleView = FindViewById<TextView>(Resource.Id.optionsTitle);
            foreach (var id in optionIds)
            {
                var option = FindViewById<RadioButton>(id);
                option.Click += (s, e) =>
                {
                    Select(id);
                    mClick?.Invoke(option, e);
                };
                mOptions[id] = option;
            }
        }

        public void SetupTitle(string title) => mTitleView.Text = title;

        protected void SetupClick(EventHandler handler) => mClick = handler;

        protected void Select(int id)
        {
            foreach (var option in mOptions)
                option.Value.Checked = option.Key == id;
        }

        public virtual void Create() { }
    }

    /// <summary>
    /// Pickup search by customer name or by tracking number.
    /// </summary>
    public class CustomSearchOptionsAlert : CustomRadioOptionsAlert
    {
        public CustomSearchOptionsAlert(Context context)
            : base(context, Resource.Layout.custom_search_options_alert, Resource.Id.rbtnShipperName, Resource.Id.rbtnTrackingNumber)
        {
        }

        public void SetupSearchOptionClick(EventHandler handler) => SetupClick(handler);

        public void SetupSelectedOption(PickUpSearchType type) =>
            Select(type == PickUpSearchType.TrackingNumber ? Resource.Id.rbtnTrackingNumber : Resource.Id.rbtnShipperName);
    }

    /// <summary>
    /// Message sort by subject, date, priority or status.
    /// </summary>
    public class CustomMessageSortOptionsAlert : CustomRadioOptionsAlert
    {
        public CustomMessageSortOptionsAlert(Context context)
            : base(context, Resource.Layout.custom_message_sort_options_alert, Resource.Id.recipentSort, Resource.Id.consigneeSort, Resource.Id.localityCodeSort, Resource.Id.services)
        {
        }

        public void SetupSortOptionClick(EventHandler handler) => SetupClick(handler);

        public void SetupSelectedOption(MessageSortType type)
        {
            switch (type)
            {
                case MessageSortType.Subject: Select(Resource.Id.recipentSort); break;
                case MessageSortType.CreatedDate: Select(Resource.Id.consigneeSort); break;
                case MessageSortType.Priority: Select(Resource.Id.localityCodeSort); break;
                case MessageSortType.Status: Select(Resource.Id.services); break;
            }
        }
    }

    /// <summary>
    /// Lists the tracking numbers a pickup cannot release (wrong status, unknown, already
    /// dispossessed) with a message and a continue button.
    /// </summary>
    public class CustomInventorySelectedItemsAlert : Dialog
    {
        readonly TextView mMessageView;
        readonly Button mContinueButton;

        public CustomInventorySelectedItemsAlert(Context context, List<string> items, bool showItems) : base(context)
        {
            SetContentView(Resource.Layout.custom_selected_items_alert);
            mMessageView = FindViewById<TextView>(Resource.Id.selectedItemsMessage);
            var list = FindViewById<TextView>(Resource.Id.selectedItemsList);
            list.Text = showItems && items != null ? string.Join("\n", items) : string.Empty;
            mContinueButton = FindViewById<Button>(Resource.Id.selectedItemsContinue);
            // With no handler set (the pickup list's information alert), continue just closes it.
            mContinueButton.Click += (s, e) =>
            {
                if (mContinueHandler != null)
                    mContinueHandler(s, e);
                else
                    Dismiss();
            };
            SetCancelable(false);
        }

        EventHandler mContinueHandler;

        public void SetMessageText(string message) => mMessageView.Text = message;

        public void SetContinueButtonClick(EventHandler handler) => mContinueHandler = handler;

        public virtual void Create() { }
    }

    /// <summary>
    /// The receipt language choice: one radio option per language of the country.
    /// </summary>
    public class CustomLanguageOptInAlert : Dialog
    {
        readonly RadioGroup mLanguages;
        readonly Button mContinueButton;
        readonly List<string> mLanguageNames;

        public CustomLanguageOptInAlert(Context context, List<string> languages) : base(context)
        {
            SetContentView(Resource.Layout.custom_language_optin_alert);
            mLanguages = FindViewById<RadioGroup>(Resource.Id.languageOptions);
            mLanguageNames = languages ?? new List<string>();
            for (int i = 0; i < mLanguageNames.Count; i++)
                mLanguages.AddView(new RadioButton(context) { Text = mLanguageNames[i], Id = i + 1, Checked = i == 0 });
            mContinueButton = FindViewById<Button>(Resource.Id.languageContinue);
            SetCancelable(false);
        }

        public string getSelectedLanguage()
        {
            for (int i = 0; i < mLanguages.ChildCount; i++)
            {
                if (mLanguages.GetChildAt(i) is RadioButton option && option.Checked)
                    return option.Text;
            }
            return mLanguageNames.FirstOrDefault();
        }

        public void SetContinueButtonClick(EventHandler handler) => mContinueButton.Click += handler;

        public virtual void Create() { }
    }

    /// <summary>
    /// The closed cartons whose labels can be printed again; a tap on one hands its carton id to
    /// the fragment.
    /// </summary>
    public class ReprintLabelsListDialog : Dialog
    {
        readonly IReprintAdapterAction mAction;
        readonly List<ReprintPackageData> mItems;
        readonly LinearLayout mList;

        public ReprintLabelsListDialog(Context context, IReprintAdapterAction action, List<ReprintPackageData> items) : base(context)
        {
            mAction = action;
            mItems = items ?? new List<ReprintPackageData>();
            SetContentView(Resource.Layout.custom_reprint_list_dialog);
            mList = FindViewById<LinearLayout>(Resource.Id.reprintList);
            FindViewById<Button>(Resource.Id.reprintClose).Click += (s, e) => Dismiss();
        }

        public void InitializeAdapter(List<ReprintPackageData> items, IReprintAdapterAction action)
        {
            var copy = items?.ToList() ?? new List<ReprintPackageData>();
            mItems.Clear();
            mItems.AddRange(copy);
            InitializeAdapter();
        }

        public void InitializeAdapter()
        {
            mList.RemoveAllViews();
            for (int i = 0; i < mItems.Count; i++)
            {
                int position = i;
                var row = new TextView(Context) { Text = mItems[i].CartonId + " " + mItems[i].DisplayDateTime };
                row.Click += (s, e) =>
                {
                    mItems[position].IsItemSelected = true;
                    mAction.OnClickedItemToReprint(position, mItems[position].CartonId);
                };
                mList.AddView(row);
            }
        }

        public virtual void Create() => InitializeAdapter();
    }
}
