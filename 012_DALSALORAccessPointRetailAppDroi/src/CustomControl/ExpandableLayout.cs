/*
 * Shows or hides itself at once by switching Visibility between Visible and Gone, and reports the
 * end state to one registered listener as a fraction (1 or 0) with the matching state constant.
 * Both overloads of expand and both overloads of collapse end in SetExpanded.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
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

        /// <summary>
        /// Holds a single listener; setting another replaces it, and null stops the reports.
        /// </summary>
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
            // IsExpanded is set before the listener is called, so a listener that reads it sees
            // the new state.
            IsExpanded = expanded;
            Visibility = expanded ? ViewStates.Visible : ViewStates.Gone;
            listener?.onExpansionUpdate(expanded ? 1f : 0f, expanded ? EXPANDED : COLLAPSED);
        }
    }
}
