using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// A barcode field: the scanned or typed value and a scan button beside it. The base shows the
    /// value in a text view; the editable kinds below use an edit text.
    /// </summary>
    public class CustomScanTextView : LinearLayout
    {
        protected TextView mTextView;
        protected Button mScanButton;
        EventHandler scanAction;

        public CustomScanTextView(Context context) : this(context, null) { }

        public CustomScanTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            mTextView = CreateTextView(context);
            AddView(mTextView);
            mScanButton = new Button(context) { Text = context.GetString(Resource.String.scan_button) };
            mScanButton.Click += (s, e) => scanAction?.Invoke(this, e);
            AddView(mScanButton);
        }

        protected virtual TextView CreateTextView(Context context) => new TextView(context);

        public void SetScanAction(EventHandler action) => scanAction = action;

        public string GetText() => mTextView.Text ?? string.Empty;

        public void SetText(string text) => mTextView.Text = text;

        public void ClearText() => mTextView.Text = string.Empty;

        public void ButtonVisibility(bool visible) => mScanButton.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;

        public void SetEnabled(bool enabled)
        {
            Enabled = enabled;
            mTextView.Enabled = enabled;
            mScanButton.Enabled = enabled;
        }
    }
}
