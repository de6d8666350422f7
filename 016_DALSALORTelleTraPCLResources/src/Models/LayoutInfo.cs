namespace DALSALOR.TelleTra.PCL.Resources.Models
{
    public class LayoutInfo
    {
        public int XSpan { get; set; }
        public int YSpan { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        /// <summary>
        /// Sort key of a field in the entry form: its row (X) first, then its order within the
        /// row (XSpan), e.g. row 4 order 2 ranks after row 4 order 1 and before row 5.
        /// </summary>
        public int Rank => X * 1000 + XSpan;
        /// <summary>
        /// The argument order is x, y, xSpan, ySpan, which differs from the order the properties
        /// are declared in.
        /// </summary>
        public LayoutInfo(int x, int y, int xSpan, int ySpan)
        {
            X = x;
            Y = y;
            XSpan = xSpan;
            YSpan = ySpan;
        }

        /// <summary>
        /// A copy of another layout (address forms give each field its own copy).
        /// </summary>
        public LayoutInfo(LayoutInfo other)
            : this(other.X, other.Y, other.XSpan, other.YSpan)
        {
        }
    }
}
