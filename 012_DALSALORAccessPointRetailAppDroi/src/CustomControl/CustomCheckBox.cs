/*
 * A CheckBox subclass with the code and layout-inflation constructors, usable in XML layouts.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    public class CustomCheckBox : CheckBox
    {
        public CustomCheckBox(Context context) : base(context) { }
        public CustomCheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
