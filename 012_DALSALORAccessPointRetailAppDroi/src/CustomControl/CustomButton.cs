/*
 * A Button subclass with the code and layout-inflation constructors, usable in XML layouts.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    public class CustomButton : Button
    {
        public CustomButton(Context context) : base(context) { }
        public CustomButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
