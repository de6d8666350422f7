/*
 * Builds the app's modal alert from custom_alert_dialog. The constructor looks up the title, the
 * message and six buttons once, hides every button and makes the dialog non-cancelable, so only
 * the buttons a caller sets up appear. Each button setup gives its button text, makes it visible
 * and adds the caller's handler. Nothing here dismisses the dialog, so handlers must call Dismiss
 * themselves. SetupConsolidatedMessage appends to whatever message is already set, so it has to
 * come after SetupMessage or SetupHTMLFormattedText.
 */
using System;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// The app's alert: a title, a message (plain or HTML) and up to five buttons (positive,
    /// negative, two options and cancel), plus a reprint action. Callers set it up, then Create and
    /// Show it; a button runs its handler and the handler decides whether to Dismiss.
    /// </summary>
    public class CustomAlertDialog : Dialog
    {
        /// <summary>
        /// The fields are protected so that derived dialogs can reach the same views.
        /// </summary>
        protected readonly Context mContext;
        protected TextView mTitleView;
        protected TextView mMessageView;
        protected Button mPositiveButton;
        protected Button mNegativeButton;
        protected Button mFirstOptionButton;
        protected Button mSecondOptionButton;
        protected Button mCancelButton;
        protected Button mReprintButton;

        public CustomAlertDialog(Context context) : base(context)
        {
            mContext = context;
            SetContentView(Resource.Layout.custom_alert_dialog);
            mTitleView = FindViewById<TextView>(Resource.Id.alertTitle);
            mMessageView = FindViewById<TextView>(Resource.Id.alertMessage);
            mPositiveButton = FindViewById<Button>(Resource.Id.alertPositiveButton);
            mNegativeButton = FindViewById<Button>(Resource.Id.alertNegativeButton);
            mFirstOptionButton = FindViewById<Button>(Resource.Id.alertFirstOptionButton);
            mSecondOptionButton = FindViewById<Button>(Resource.Id.alertSecondOptionButton);
            mCancelButton = FindViewById<Button>(Resource.Id.alertCancelButton);
            mReprintButton = FindViewById<Button>(Resource.Id.alertReprintButton);
            foreach (var button in new[] { mPositiveButton, mNegativeButton, mFirstOptionButton, mSecondOptionButton, mCancelButton, mReprintButton })
                button.Visibility = ViewStates.Gone;
            // With cancel turned off, the back key and outside taps do nothing, so a dialog with
            // no button set up cannot be closed by the user.
            SetCancelable(false);
        }

        public void SetupTitle(string title)
        {
            mTitleView.Text = title;
            // A null or empty title hides the title view, so a message-only alert has no blank
            // header.
            mTitleView.Visibility = string.IsNullOrEmpty(title) ? ViewStates.Gone : ViewStates.Visible;
        }

        public void SetTitleHidden(bool hidden)
        {
            // Only the visibility changes; the title text stays, so showing it again brings back
            // the earlier title.
            mTitleView.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
        }

        public void SetupMessage(string message)
        {
            mMessageView.Text = message;
        }

        public void SetupHTMLFormattedText(string html)
        {
            // Legacy mode separates block elements with blank lines; a null string gives an empty
            // message instead of failing.
            mMessageView.TextFormatted = Html.FromHtml(html ?? string.Empty, FromHtmlOptions.ModeLegacy);
        }

        /// <summary>
        /// The carton type of a consolidated return, shown under the message.
        /// </summary>
        public void SetupConsolidatedMessage(DALSALOR.AccessPoint.RetailApp.Utils.CartonSortType cartonType)
        {
            // The enum member name is shown as it stands, not a string resource.
            string carton = cartonType.ToString();
            // With a message already set, the carton name goes on a new line below it; with no
            // message, the carton name is the whole text.
            mMessageView.Text = string.IsNullOrEmpty(mMessageView.Text) ? carton : mMessageView.Text + "\n" + carton;
        }

        public void SetupPositiveButton(string text, EventHandler handler) => Setup(mPositiveButton, text, handler);

        public void SetupNegativeButton(string text, EventHandler handler) => Setup(mNegativeButton, text, handler);

        public void SetupOptionFirstButton(string text, EventHandler handler) => Setup(mFirstOptionButton, text, handler);

        public void SetupOptionSecondButton(string text, EventHandler handler) => Setup(mSecondOptionButton, text, handler);

        /// <summary>
        /// Cancel and reprint take their labels from string resources, so callers pass only the
        /// handler.
        /// </summary>
        public void SetupCancelButton(EventHandler handler) => Setup(mCancelButton, mContext.GetString(Resource.String.title_cancel), handler);

        public void SetRePrint(EventHandler handler) => Setup(mReprintButton, mContext.GetString(Resource.String.btn_reprint), handler);

        public void SetAllCaps(bool allCaps)
        {
            // Applies to all six buttons, hidden ones included, so it gives the same result
            // whether it is called before or after the setup calls.
            foreach (var button in new[] { mPositiveButton, mNegativeButton, mFirstOptionButton, mSecondOptionButton, mCancelButton, mReprintButton })
                button.SetAllCaps(allCaps);
        }

        public void SetNegativeButtonColorActive(bool active)
        {
            // The button is enabled whatever the flag is; the flag only toggles Activated, which a
            // state-list background can use for its colour.
            mNegativeButton.Enabled = true;
            mNegativeButton.Activated = active;
        }

        /// <summary>
        /// Builds the dialog; the setup calls may come before or after it, only Show shows it.
        /// </summary>
        public virtual void Create()
        {
        }

        /// <summary>
        /// Handlers are added with +=, so setting up the same button twice runs both handlers on
        /// one tap, while the text and visibility just take the latest values.
        /// </summary>
        static void Setup(Button button, string text, EventHandler handler)
        {
            button.Text = text;
            button.Visibility = ViewStates.Visible;
            button.Click += handler;
        }
    }
}
