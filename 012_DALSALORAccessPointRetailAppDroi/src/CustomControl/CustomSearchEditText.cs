/*
 * A LinearLayout built in code that holds an EditText and a search button labelled from the
 * search_button string. The button runs clickAction. A tap on the text box runs editClickAction
 * only while IsEditClickEnabled is true; the flag starts false and is set by EditClickable.
 * SetScanAction and SetClickAction both write clickAction, so whichever is called last decides
 * what the button does.
 */
using System;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// A search box with a search button; while "edit click" is on, a tap on the box runs its
    /// own action (a scan) instead of typing.
    /// </summary>
    public class CustomSearchEditText : LinearLayout
    {
        readonly EditText mEditText;
        readonly Button mSearchButton;
        EventHandler clickAction;
        EventHandler editClickAction;

        public CustomSearchEditText(Context context) : this(context, null) { }

        public CustomSearchEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            mEditText = new EditText(context);
            // The flag is checked at tap time, so EditClickable can switch the behaviour later
            // without hooking the event again.
            mEditText.Click += (s, e) => { if (IsEditClickEnabled) editClickAction?.Invoke(this, e); };
            AddView(mEditText);
            mSearchButton = new Button(context) { Text = context.GetString(Resource.String.search_button) };
            mSearchButton.Click += (s, e) => clickAction?.Invoke(this, e);
            AddView(mSearchButton);
        }

        public bool IsEditClickEnabled { get; private set; }

        public void SetHint(string hint) => mEditText.Hint = hint;

        public string GetHint() => mEditText.Hint;

        /// <summary>
        /// Returns an empty string instead of null, so callers can compare or trim without a null
        /// check.
        /// </summary>
        public string GetText() => mEditText.Text ?? string.Empty;

        public void SetText(string text) => mEditText.Text = text;

        public void SetScanAction(EventHandler action) => clickAction = action;

        public void SetClickAction(EventHandler action) => clickAction = action;

        public void SetEditClickAction(EventHandler action) => editClickAction = action;

        /// <summary>
        /// Only the search button is disabled; the text box still accepts typing and edit clicks.
        /// </summary>
        public void ClickEnabled(bool enabled) => mSearchButton.Enabled = enabled;

        public void EditClickable(bool clickable) => IsEditClickEnabled = clickable;

        /// <summary>
        /// Watchers are only ever added, so each call attaches one more listener to the text box.
        /// </summary>
        public void SetTextChangedListener(ITextWatcher watcher) => mEditText.AddTextChangedListener(watcher);
    }
}
