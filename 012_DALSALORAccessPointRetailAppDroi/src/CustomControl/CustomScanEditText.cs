/*
 * Extends CustomScanTextView with an editable field. CreateTextView supplies an EditText,
 * Edit_text casts mTextView back to that type, and the enable, focus and query members act on that
 * field. The attribute constructor, used when the control is inflated from a layout, forwards the
 * field's focus changes first to the SetFocusChangeAction action and then to OnFocusChanged. The
 * one-argument constructor does not subscribe, so neither fires for controls built in code.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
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

        /// <summary>
        /// Declared with new, so it hides the inherited member of the same name and is reached only
        /// through this type.
        /// </summary>
        public new event EventHandler OnFocusChanged;

        public EditText Edit_text => (EditText)mTextView;

        protected override TextView CreateTextView(Context context) => new EditText(context);

        public void SetFocusChangeAction(EventHandler<FocusChangeEventArgs> action) => focusChangeAction = action;

        /// <summary>
        /// Enabling or disabling the scan button leaves the text field as it is, and EnableTextBox
        /// does the reverse.
        /// </summary>
        public void EnableButton(bool enable) => mScanButton.Enabled = enable;

        public void EnableTextBox(bool enable) => Edit_text.Enabled = enable;

        public void SetFocus() => Edit_text.RequestFocus();

        /// <summary>
        /// These report the focus of the inner EditText, not of the wrapping control.
        /// </summary>
        public new bool IsFocused => Edit_text.IsFocused;

        public new bool HasFocus => Edit_text.HasFocus;
    }
}
