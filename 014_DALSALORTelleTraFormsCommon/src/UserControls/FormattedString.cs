/*
 * Subclasses the Forms FormattedString to carry a settable BindableFormattedString reference.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    public class FormattedString : Xamarin.Forms.FormattedString
    {
        public BindableFormattedString Wrapper { get; set; }
    }
}
