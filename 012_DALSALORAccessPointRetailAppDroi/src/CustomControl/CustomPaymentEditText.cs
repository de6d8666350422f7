using System.Globalization;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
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
}
