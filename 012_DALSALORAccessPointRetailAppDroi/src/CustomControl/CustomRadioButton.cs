using Android.Content;
using Android.Util;
using Android.Widget;

namespace DALSALOR.AccessPoint.RetailApp.Droid.CustomControl
{
    public class CustomRadioButton : RadioButton
    {
        public CustomRadioButton(Context context) : base(context) { }
        public CustomRadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
