using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Label whose text the user can select and copy (the platform label renderer makes it
    /// selectable).
    /// </summary>
    public class SelectableLabel : Label
    {
    }
}
