using System;
using System.Globalization;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// The app's text view (its font and colours come from the layout).
    /// </summary>
    public class CustomTextView : TextView
    {
        public CustomTextView(Context context) : base(context) { }
        public CustomTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class CustomButton : Button
    {
        public CustomButton(Context context) : base(context) { }
        public CustomButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class CustomEditText : EditText
    {
        public CustomEditText(Context context) : base(context) { }
        public CustomEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class CustomCheckBox : CheckBox
    {
        public CustomCheckBox(Context context) : base(context) { }
        public CustomCheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public class CustomRadioButton : RadioButton
    {
        public CustomRadioButton(Context context) : base(context) { }
        public CustomRadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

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

    /// <summary>
    /// The scan field placed outside a list (mobile barcode, polybag label).
    /// </summary>
    public class CustomOuterScanTextView : CustomScanTextView
    {
        public CustomOuterScanTextView(Context context) : base(context) { }
        public CustomOuterScanTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    /// <summary>
    /// A barcode field the user may also type into; it reports when it gains or loses focus.
    /// </summary>
    public class CustomScanEditText : CustomScanTextView
    {
        public CustomScanEditText(Context context) : base(context) { }

        public CustomScanEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Edit_text.FocusChange += (s, e) =>
            {
                focusChangeAction?.Invoke(this, e);
                OnFocusChanged?.Invoke(this, e);
            };
        }

        EventHandler<FocusChangeEventArgs> focusChangeAction;

        public new event EventHandler OnFocusChanged;

        public EditText Edit_text => (EditText)mTextView;

        protected override TextView CreateTextView(Context context) => new EditText(context);

        public void SetFocusChangeAction(EventHandler<FocusChangeEventArgs> action) => focusChangeAction = action;

        public void EnableButton(bool enable) => mScanButton.Enabled = enable;

        public void EnableTextBox(bool enable) => Edit_text.Enabled = enable;

        public void SetFocus() => Edit_text.RequestFocus();

        public new bool IsFocused => Edit_text.IsFocused;

        public new bool HasFocus => Edit_text.HasFocus;
    }

    /// <summary>
    /// The editable scan field of a Zebra device, where the hardware scanner types the value.
    /// </summary>
    public class CustomScanZebra : CustomScanEditText
    {
        public CustomScanZebra(Context context) : base(context) { }
        public CustomScanZebra(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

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
            mEditText.Click += (s, e) => { if (IsEditClickEnabled) editClickAction?.Invoke(this, e); };
            AddView(mEditText);
            mSearchButton = new Button(context) { Text = context.GetString(Resource.String.search_button) };
            mSearchButton.Click += (s, e) => clickAction?.Invoke(this, e);
            AddView(mSearchButton);
        }

        public bool IsEditClickEnabled { get; private set; }

        public void SetHint(string hint) => mEditText.Hint = hint;

        public string GetHint() => mEditText.Hint;

        public string GetText() => mEditText.Text ?? string.Empty;

        public void SetText(string text) => mEditText.Text = text;

        public void SetScanAction(EventHandler action) => clickAction = action;

        public void SetClickAction(EventHandler action) => clickAction = action;

        public void SetEditClickAction(EventHandler action) => editClickAction = action;

        public void ClickEnabled(bool enabled) => mSearchButton.Enabled = enabled;

        public void EditClickable(bool clickable) => IsEditClickEnabled = clickable;

        public void SetTextChangedListener(ITextWatcher watcher) => mEditText.AddTextChangedListener(watcher);
    }

    /// <summary>
    /// An amount field: the currency in a text view and the amount in an edit text, formatted for
    /// the access point's culture.
    /// </summary>
    public class CustomPaymentEditText : LinearLayout
    {
        readonly TextView mCurrencyView;
        readonly EditText mAmountView;
        CultureInfo mCulture = CultureInfo.CurrentCulture;

        public CustomPaymentEditText(Context context) : this(context, null) { }

        public CustomPaymentEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            mCurrencyView = new TextView(context);
            AddView(mCurrencyView);
            mAmountView = new EditText(context);
            AddView(mAmountView);
        }

        public string Text => GetEditTextValue();

        public string GetEditTextValue() => mAmountView.Text ?? string.Empty;

        public void SetEditTextValue(string value) => mAmountView.Text = value;

        public string GetTextViewValue() => mCurrencyView.Text ?? string.Empty;

        public void SetTextViewValue(string value) => mCurrencyView.Text = value;

        public void SetCultureInfo(CultureInfo culture) => mCulture = culture ?? CultureInfo.CurrentCulture;

        public void SetFocused(bool focused)
        {
            if (focused)
                mAmountView.RequestFocus();
            else
                mAmountView.ClearFocus();
        }

        public bool IsViewFocused() => mAmountView.IsFocused;

        /// <summary>
        /// Shows the amount with the culture's decimals when the field is left, as typed while in it.
        /// </summary>
        public void UpdateViewState(bool editing)
        {
            if (!editing && decimal.TryParse(GetEditTextValue(), NumberStyles.Number, mCulture, out var amount))
                mAmountView.Text = amount.ToString("N2", mCulture);
        }
    }

    /// <summary>
    /// A layout that shows or hides its content (the details of a pickup row) and tells a listener.
    /// </summary>
    public class ExpandableLayout : FrameLayout
    {
        public interface OnExpansionUpdateListener
        {
            void onExpansionUpdate(float expansionFraction, int state);
        }

        public const int COLLAPSED = 0;
        public const int EXPANDED = 3;

        OnExpansionUpdateListener listener;

        public ExpandableLayout(Context context) : base(context) { }
        public ExpandableLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool IsExpanded { get; private set; }

        public void setInterpolator(IInterpolator interpolator) { }

        public void setOnExpansionUpdateListener(OnExpansionUpdateListener l) => listener = l;

        public void expand() => expand(true);

        public void expand(bool animate) => SetExpanded(true);

        public void collapse() => collapse(true);

        public void collapse(bool animate) => SetExpanded(false);

        void SetExpanded(bool expanded)
        {
            IsExpanded = expanded;
            Visibility = expanded ? ViewStates.Visible : ViewStates.Gone;
            listener?.onExpansionUpdate(expanded ? 1f : 0f, expanded ? EXPANDED : COLLAPSED);
        }
    }
}
