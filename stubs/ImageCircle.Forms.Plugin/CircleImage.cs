// Stand-in for ImageCircle.Forms.Plugin: a plain Xamarin.Forms Image (the platform would clip it to a circle).
// 015 declares the namespace in a XAML xmlns and uses no member of it.
using Xamarin.Forms;

namespace ImageCircle.Forms.Plugin.Abstractions
{
    public class CircleImage : Image
    {
    }
}
