using Android.Content;
using Android.Util;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    /// <summary>
    /// The app's text view (its font and colours come from the layout).
    /// </summary>
    public class CustomTextView : TextView
    {
        public CustomTextView(Context context) : base(context) { }
        public CustomTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
