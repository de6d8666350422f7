/*
 * Two choices for a picker entry: show its ID or text.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public enum PickerDisplayOption
    {
        ID,
        Text
    }
}
