/*
 * An EditText subclass with the code and layout-inflation constructors, usable in XML layouts.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    public class CustomEditText : EditText
    {
        public CustomEditText(Context context) : base(context) { }
        public CustomEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
