namespace DALSALOR.TelleTra.PCL.Resources.Models
{
    public class LayoutInfo
    {
        public int XSpan { get; set; }
        public int YSpan { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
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
    }
}
