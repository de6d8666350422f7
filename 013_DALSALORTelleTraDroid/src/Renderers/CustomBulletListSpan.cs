/*
 * Leading-margin span that draws a filled round bullet in a chosen colour beside the first line of
 * the text it covers. DrawLeadingMargin saves the paint's colour and style, fills the circle, then
 * restores both. The radius and the cached path are static and shared by every instance.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Java.Lang;
using Java.Util;
using DALSALOR.TelleTra.Droid.Renderers;

namespace DALSALOR.TelleTra.Droid.Renderers
{
    public class CustomBulletListSpan : LeadingMarginSpanStandard, IParcelableSpan, IParcelable
    {
        static int BULLET_RADIUS = 10;
        static Path sBulletPath = null;
        bool mWantColor;
        int mGapWidth = 60;
        Color color = Color.Black;
        public CustomBulletListSpan(int gapWidth, Color bulletColor, int bulletRadius) : base(gapWidth)
        {
            mGapWidth = gapWidth;
            color = bulletColor;
            mWantColor = true;
            BULLET_RADIUS = bulletRadius;
        }

        /// <summary>
        /// With a radius of 10 and a gap of 60, the margin is 2 × 10 + 60 = 80 pixels.
        /// </summary>
        public int getLeadingMargin(bool first)
        {
            return 2 * BULLET_RADIUS + mGapWidth;
        }

        public override void DrawLeadingMargin(Canvas c, Paint p, int x, int dir, int top,
                int baseline, int bottom, ICharSequence text, int start, int end,
                bool first, Android.Text.Layout layout)
        {
            // Only the line where the span begins gets a bullet; wrapped lines of the same
            // paragraph are skipped.
            if (((ISpanned)text).GetSpanStart(this) == start)
            {
                Paint.Style style = p.GetStyle();
                Color oldcolor = Color.Black;

                if (mWantColor)
                {
                    oldcolor = p.Color;
                    p.Color = color;
                }

                p.SetStyle(Paint.Style.Fill);

                if (c.IsHardwareAccelerated)
                {
                    // Built once, on the first hardware-accelerated draw, with a radius of 1.2
                    // times BULLET_RADIUS at that moment, and then reused.
                    if (sBulletPath == null)
                    {
                        sBulletPath = new Path();
                        sBulletPath.AddCircle(0.0f, 0.0f, 1.2f * BULLET_RADIUS,
                                Path.Direction.Cw);
                    }

                    c.Save();
                    // dir is +1 or -1 for the text direction; with x 0, dir 1 and radius 10, the
                    // centre lands at 12, halfway between top and bottom.
                    c.Translate(x + dir * 1.2f * BULLET_RADIUS, (top + bottom) / 2.0f);
                    c.DrawPath(sBulletPath, p);
                    c.Restore();
                }
                else
                {
                    c.DrawCircle(x + dir * BULLET_RADIUS, (top + bottom) / 2.0f,
                            BULLET_RADIUS, p);
                }

                if (mWantColor)
                {
                    p.Color = oldcolor;
                }

                p.SetStyle(style);
            }
        }
    }
}
