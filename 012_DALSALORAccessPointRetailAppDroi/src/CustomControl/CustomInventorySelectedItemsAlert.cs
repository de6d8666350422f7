using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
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
}
