/*
 * Hooks the error button of a validating entry so that a tap opens a native popup. The popup shows
 * the entry's placeholder and error message. When a new element arrives, the renderer walks up two
 * parents to a Grid and finds a StackLayout named "ButtonLayout" in that Grid's name scope. It
 * then finds "ErrorButton" inside the StackLayout and subscribes to its Clicked event. The Grid's
 * own parent must be either a ValidatableEntry or a PasswordEntry. The click handler reads both
 * texts from that entry, and Dispose removes the subscription.
 */
using System;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Xamarin.Forms.View;

namespace DALSALOR.TelleTra.Droid.Renderers
{
    // 015 has a namespace DALSALOR.TelleTra.View, which would hide the View type imported above.
    using View = Xamarin.Forms.View;

    public class ErrorMessagePopoverRenderer : ViewRenderer
    {
        /// <summary>
        /// Cached when the element changes. Every lookup and cast below goes through this grid's
        /// parent.
        /// </summary>
        private Grid _parentGrid = null;
        /// <summary>
        /// Kept only so Dispose can unsubscribe the same button it subscribed to.
        /// </summary>
        private Button _errorButton = null;

        public ErrorMessagePopoverRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            var popoverView = e.NewElement;

            // A null new element means the renderer is being detached, so nothing is looked up.
            if (popoverView == null)
            {
                return;
            }

            _parentGrid = GetParentGrid(popoverView);
            InitializeErrorButton();
        }
        private void InitializeErrorButton()
        {
            if (_parentGrid == null)
            {
                return;
            }

            // An empty grid has no name-scoped children, so the button search is skipped.
            if (_parentGrid.Children.Count < 1)
            {
                return;
            }

            var buttonLayout = GetButtonStackLayout();
            if (buttonLayout == null)
            {
                return;
            }

            _errorButton = GetErrorButton(buttonLayout);
            if (_errorButton == null)
            {
                return;
            }

            _errorButton.Clicked += OnErrorButtonClicked;
        }

        private StackLayout GetButtonStackLayout()
        {
            return (StackLayout)_parentGrid.FindByName("ButtonLayout");
        }

        private Button GetErrorButton(StackLayout buttonLayout)
        {
            return (Button)buttonLayout.FindByName("ErrorButton");
        }

        private void OnErrorButtonClicked(object sender, EventArgs e)
        {
            string placeholderValue = GetPlaceholderFromEntry();

            // A new popup window is built on every tap, anchored to this renderer's root view.
            ErrorMessagePopupWindow errorMessagePopup = new ErrorMessagePopupWindow(Context, RootView, placeholderValue);
            errorMessagePopup.ShowErrorMessage(GetErrorMessageFromEntry());
        }

        private string GetPlaceholderFromEntry()
        {
            if (IsValidatableEntryType())
            {
                return ((Forms.Common.UserControls.Entries.ValidatableEntry)_parentGrid.Parent).Placeholder;
            }

            // Any parent that is not a ValidatableEntry is cast to PasswordEntry. The cast throws
            // for any other type.
            return ((Forms.Common.UserControls.Entries.PasswordEntry)_parentGrid.Parent).Placeholder;
        }

        private string GetErrorMessageFromEntry()
        {
            if (IsValidatableEntryType())
            {
                return ((Forms.Common.UserControls.Entries.ValidatableEntry)_parentGrid.Parent).ErrorMessage;
            }

            return ((Forms.Common.UserControls.Entries.PasswordEntry)_parentGrid.Parent).ErrorMessage;
        }

        private Grid GetParentGrid(View popoverView)
        {
            // Assumes the popover sits inside a layout whose parent is a Grid. A missing parent
            // throws, and a non-Grid grandparent fails the cast.
            return (Grid)popoverView.Parent.Parent;
        }

        private bool IsValidatableEntryType()
        {
            return _parentGrid.Parent is Forms.Common.UserControls.Entries.ValidatableEntry;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (_errorButton != null)
            {
                _errorButton.Clicked -= OnErrorButtonClicked;
            }
        }
    }
}
