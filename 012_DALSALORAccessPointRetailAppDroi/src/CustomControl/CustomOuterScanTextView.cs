using Android.Content;
using Android.Util;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// The scan field placed outside a list (mobile barcode, polybag label).
    /// </summary>
    public class CustomOuterScanTextView : CustomScanTextView
    {
        public CustomOuterScanTextView(Context context) : base(context) { }
        public CustomOuterScanTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
