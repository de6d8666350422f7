using Android.Content;
using Android.Graphics.Drawables;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Views;
using Android.Widget;
using Android.Util;
using pcl = DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using Java.Lang;

[assembly: Xamarin.Forms.ExportRenderer(typeof(DALSALOR.TelleTra.Forms.Common.UserControls.EditFieldExt), typeof(DALSALOR.TelleTra.Droid.Renderers.EditFieldExtRenderer))]

namespace DALSALOR.TelleTra.Droid.Renderers
{
    /// <summary>
    /// Renders EditFieldExt and shows its error message in a popup below the field. The popup
    /// closes on unfocus, on a touch, when the message is cleared, or when the field has been
    /// scrolled mostly out of view.
    /// </summary>
    public class EditFieldExtRenderer : ViewRenderer, Android.Views.View.IOnTouchListener
    {
        private EditFieldExt editField;
        private PopupWindow errorPopup;
        private TextView errorText;
        /// <summary>
        /// The nearest ScrollView ancestor. It is set only while the popup is showing and cleared
        /// again when the popup hides.
        /// </summary>
        private Android.Views.View scrollView;

        public EditFieldExtRenderer(Context context) : base(context) { }
        public EditFieldExtRenderer(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { }
        /// <summary>
        /// Leaving the window drops the scroll subscription so the ScrollView no longer calls into
        /// this renderer.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            DeRegisterScrollListener();
        }

        /// <summary>
        /// With no ScrollView ancestor the popup is simply not hidden on scroll.
        /// </summary>
        private void RegisterScrollListener()
        {
            scrollView = this.GetViewOfType<Android.Widget.ScrollView>();
            if (scrollView == null)
                return;
            scrollView.ViewTreeObserver.ScrollChanged += listener_OnScrollChanged;
        }

        private void DeRegisterScrollListener()
        {
            if (scrollView == null)
                return;
            scrollView.ViewTreeObserver.ScrollChanged -= listener_OnScrollChanged;
            // Clearing the reference makes further calls no-ops and stops a late scroll event from
            // using a stale view.
            scrollView = null;
        }

        private void listener_OnScrollChanged(object sender, System.EventArgs e)
        {
            if (scrollView == null)
                return;
            if (errorPopup == null)
                return;
            int relativeTop = GetRelativeTop(this);
            // The popup hides once the scroll offset passes the middle of the field. Example:
            // relativeTop 400 and Height 100 hide it at ScrollY 451 or more.
            if (scrollView.ScrollY > (relativeTop + Height/2))
            {
                HideErrorMessage();
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);
            // Handlers are removed from the previous element before new ones are added, so a
            // reused renderer never subscribes twice.
            if (editField != null)
            {
                editField.ErrorClicked -= ShowErrorMessage;
                editField.UnFocusedAction -= HideErrorMessage;
                editField.TextChanged -= editField_TextChanged;
            }
            editField = e.NewElement as EditFieldExt;
            // A null or non-EditFieldExt element leaves the renderer without subscriptions.
            if (editField == null)
                return;
            editField.ErrorClicked += ShowErrorMessage;
            editField.UnFocusedAction += HideErrorMessage;
            editField.TextChanged += editField_TextChanged;
        }

        /// <summary>
        /// Dismissing keeps the popup object, so the next show reuses it instead of building a new
        /// one.
        /// </summary>
        private void HideErrorMessage()
        {
            if (errorPopup != null)
            {
                errorPopup.Dismiss();
            }
            DeRegisterScrollListener();
        }

        private void editField_TextChanged(object sender, TextChangedEventArgs e)
        {
            var editField = sender as EditFieldExt;

            // Once ErrorMessage becomes null or empty while typing, the popup closes.
            if (string.IsNullOrEmpty(editField.ErrorMessage))
            {
                HideErrorMessage();
            }
        }

        /// <summary>
        /// The popup is built lazily on the first show and reused after that. Each show announces
        /// the message for accessibility, sets its text, drops the popup 10 pixels below the field,
        /// and starts watching scrolling.
        /// </summary>
        private void ShowErrorMessage()
        {
            if (errorPopup == null)
            {
                Android.Views.View popuplayout = LayoutInflater.From(DordaDorMainActivity.Instance).Inflate(Resource.Layout.error_popup_layout, null, false);
                errorText = popuplayout.FindViewById<TextView>(Resource.Id.error_txt_msg);                
                // The layout consumes its own touches through OnTouch, which returns true.
                popuplayout.SetOnTouchListener(this);
                // The popup width is the element's Width converted from dp to pixels, and its
                // height wraps the content.
                errorPopup = new PopupWindow(popuplayout, DordaDorMainActivity.DpToPx(System.Convert.ToInt32(editField.Width)), ViewGroup.LayoutParams.WrapContent, true);
                errorPopup.OutsideTouchable = true;
                errorPopup.Focusable = false;
                errorPopup.Touchable = true;
                errorPopup.SetBackgroundDrawable(new BitmapDrawable());
                errorPopup.InputMethodMode = InputMethod.Needed;
                // A touch intercepted by the popup hides it.
                errorPopup.TouchIntercepted += errorPopup_TouchIntercepted;
                errorPopup.ClippingEnabled = false;
            }
            AnnounceForAccessibility(pcl.Resx.AppStringResources.page_update + editField.ErrorMessage);
            errorText.SetText(editField.ErrorMessage, TextView.BufferType.Normal);
            errorPopup.ShowAsDropDown(this, 0, 10);
            RegisterScrollListener();
        }

        /// <summary>
        /// Walks up the parent chain to the first ancestor castable to T. If none matches,
        /// currentParent ends as null, and casting null succeeds with a null view, so the method
        /// returns null.
        /// </summary>
        private Android.Views.View GetViewOfType<T>() where T : Android.Views.View 
        {
            IViewParent currentParent = this.Parent;
            while (currentParent != null && !currentParent.CanCastAs<T>())
            {
                currentParent = currentParent.Parent;
            }

            Android.Views.View view;
            currentParent.TryCastAs<Android.Views.View>(out view);

            return view;
        }

        /// <summary>
        /// Adds up Top offsets from this view up to the ScrollView's direct child. Example: a field
        /// at Top 20 inside a layout at Top 300 gives 320.
        /// </summary>
        private int GetRelativeTop(Android.Views.View view)
        {
            if (view.Parent == scrollView)
                return view.Top;
            return (view.Top) + GetRelativeTop((Android.Views.View)view.Parent);
        }

        void errorPopup_TouchIntercepted(object sender, Android.Views.View.TouchEventArgs e)
        {
            HideErrorMessage();
        }

        /// <summary>
        /// Closes the popup and removes every event subscription so neither the element nor the
        /// popup keeps calling this renderer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            HideErrorMessage();
            if (editField != null)
            {
                editField.ErrorClicked -= ShowErrorMessage;
                editField.UnFocusedAction -= HideErrorMessage;
                editField.TextChanged -= editField_TextChanged;
            }

            if (errorPopup != null)
            {
                errorPopup.TouchIntercepted -= errorPopup_TouchIntercepted;
            }

            DeRegisterScrollListener();
        }

        /// <summary>
        /// Returning true consumes every touch on the popup layout.
        /// </summary>
        public bool OnTouch(Android.Views.View v, MotionEvent e)
        {
            return true;
        }
    }

    /// <summary>
    /// Cast helpers that test a cast by trying it and catching InvalidCastException.
    /// </summary>
    public static class ObjectExtension
    {
        /// <summary>
        /// On failure target stays at its default. For a reference target type a null source counts
        /// as success, with target set to null.
        /// </summary>
        public static bool TryCastAs<TTargetType>(this object source, out TTargetType target)
        {
            var wasCastSuccess = true;
            target = default(TTargetType);
            try
            {
                target = (TTargetType)source;
            }
            catch (InvalidCastException e)
            {
                wasCastSuccess = false;
            }

            return wasCastSuccess;
        }

        public static bool CanCastAs<TTargetType>(this object source)
        {
            var canCast = true;
            try
            {
                // Only the local parameter is reassigned, and the caller's reference is unchanged.
                source = (TTargetType)source;
            }
            catch (InvalidCastException e)
            {
                canCast = false;
            }
            return canCast;
        }
    }
}
