/*
 * Draws the theme's list divider drawable under each visible RecyclerView child, spanning the
 * parent's width inside its horizontal padding. The constructor reads that drawable once from the
 * listDivider attribute, falling back to the application context when no context is given.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    public class DividerItemDecoration : RecyclerView.ItemDecoration
    {

        private Drawable divider;

        private int[] attributes = new int[] { Android.Resource.Attribute.ListDivider };

        public DividerItemDecoration(Context context)
        {
            if (context == null)
                context = Android.App.Application.Context;
            TypedArray typedArray = context.ObtainStyledAttributes(attributes);
            divider = typedArray.GetDrawable(0);
            typedArray.Recycle();
        }

        public override void OnDraw(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            base.OnDraw(c, parent, state);

            int left = parent.PaddingLeft;
            int right = parent.Width - parent.PaddingRight;

            for (int i = 0; i < parent.ChildCount; i++)
            {
                View child = parent.GetChildAt(i);

                RecyclerView.LayoutParams layoutParameters = child.LayoutParameters.JavaCast<RecyclerView.LayoutParams>();

                // The divider starts just below the child's bottom margin and is as tall as the
                // drawable. Example: child bottom 200, bottom margin 8 and intrinsic height 2 give
                // bounds from 208 to 210.
                int top = child.Bottom + layoutParameters.BottomMargin;
                int bottom = top + divider.IntrinsicHeight;

                divider.SetBounds(left, top, right, bottom);
                divider.Draw(c);
            }
        }

    }
}
