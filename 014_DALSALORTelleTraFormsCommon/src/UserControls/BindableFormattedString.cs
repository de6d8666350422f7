using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Bindable object that a FormattedString can point back at through its Wrapper.
    /// </summary>
    public class BindableFormattedString : BindableObject
    {
    }
}
