// Stand-in for SwipableRecyclerView's SwipeHorizontalMenuLayout: a row whose swipe reveals a menu
// (delete). Here the row keeps whether swiping is allowed and whether its menu is open.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace SwipableRecyclerView.Views
{
    public class SwipeHorizontalMenuLayout : FrameLayout
    {
        public SwipeHorizontalMenuLayout(Context context) : base(context) { }

        public SwipeHorizontalMenuLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool IsSwipeEnable { get; private set; } = true;

        public bool IsMenuOpen { get; private set; }

        public void SetSwipeEnable(bool swipeEnable)
        {
            IsSwipeEnable = swipeEnable;
            if (!swipeEnable)
                IsMenuOpen = false;
        }

        public void SmoothOpenMenu()
        {
            if (IsSwipeEnable)
                IsMenuOpen = true;
        }

        public void SmoothCloseMenu() => IsMenuOpen = false;
    }
}
