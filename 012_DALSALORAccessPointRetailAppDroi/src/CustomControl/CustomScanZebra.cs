using Android.Content;
using Android.Util;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// The editable scan field of a Zebra device, where the hardware scanner types the value.
    /// </summary>
    public class CustomScanZebra : CustomScanEditText
    {
        public CustomScanZebra(Context context) : base(context) { }
        public CustomScanZebra(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
