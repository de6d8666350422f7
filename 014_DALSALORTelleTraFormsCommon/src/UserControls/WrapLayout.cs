/*
 * Flows visible children along the main axis and wraps them onto a new line when the next child
 * would pass the available width (horizontal) or height (vertical). Measuring and placing share
 * one routine, Arrange. OnMeasure runs it with place false and LayoutChildren runs it with place
 * true, so the size reported matches the space the placed children take. Changing Orientation or
 * Spacing invalidates the layout.
 */
using System;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Lays its children out one after another like a stack, starting a new row (or column, when
    /// Vertical) where the next child no longer fits.
    /// </summary>
    public class WrapLayout : Layout<View>
    {
        /// <summary>
        /// The default is Vertical, so children fill columns from top to bottom unless Horizontal
        /// is set.
        /// </summary>
        public static readonly BindableProperty OrientationProperty = BindableProperty.Create(nameof(Orientation),
            typeof(StackOrientation), typeof(WrapLayout), StackOrientation.Vertical, propertyChanged: (b, o, n) => ((WrapLayout)b).InvalidateLayout());

        public static readonly BindableProperty SpacingProperty = BindableProperty.Create(nameof(Spacing),
            typeof(double), typeof(WrapLayout), 6.0, propertyChanged: (b, o, n) => ((WrapLayout)b).InvalidateLayout());

        public StackOrientation Orientation
        {
            get => (StackOrientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        public double Spacing
        {
            get => (double)GetValue(SpacingProperty);
            set => SetValue(SpacingProperty, value);
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var size = Arrange(0, 0, widthConstraint, heightConstraint, false);
            return new SizeRequest(size);
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            Arrange(x, y, width, height, true);
        }

        /// <summary>
        /// Places (or only measures) the visible children and gives the size they take.
        /// </summary>
        private Size Arrange(double x, double y, double width, double height, bool place)
        {
            bool horizontal = Orientation == StackOrientation.Horizontal;
            double limit = horizontal ? width : height;
            // along is the offset within the current line and across is the offset of that line.
            // lineThickness is the thickest child in the line, and extentAlong is the longest line
            // so far.
            double along = 0, across = 0, lineThickness = 0, extentAlong = 0;

            foreach (var child in Children)
            {
                if (!child.IsVisible)
                    continue;
                var request = child.Measure(width, height, MeasureFlags.IncludeMargins).Request;
                double childAlong = horizontal ? request.Width : request.Height;
                double childAcross = horizontal ? request.Height : request.Width;

                // The along > 0 test keeps a child wider than the limit on an empty line instead
                // of wrapping before it. Example, horizontal, width 100, spacing 6, three children
                // 40 wide: the first two sit at 0 and 46, along reaches 92, and 92 + 40 > 100
                // starts a new line.
                if (along > 0 && along + childAlong > limit)
                {
                    across += lineThickness + Spacing;
                    along = 0;
                    lineThickness = 0;
                }

                if (place)
                {
                    var bounds = horizontal
                        ? new Rectangle(x + along, y + across, request.Width, request.Height)
                        : new Rectangle(x + across, y + along, request.Width, request.Height);
                    LayoutChildIntoBoundingRegion(child, bounds);
                }

                along += childAlong + Spacing;
                lineThickness = Math.Max(lineThickness, childAcross);
                // The spacing added after the last child is not part of the extent, so in the
                // example the first line reports 86, not 92.
                extentAlong = Math.Max(extentAlong, along - Spacing);
            }

            // The cross size is the offset of the last line plus that line's thickness. With no
            // visible children, both extents are 0.
            double extentAcross = across + lineThickness;
            return horizontal ? new Size(extentAlong, extentAcross) : new Size(extentAcross, extentAlong);
        }
    }
}
