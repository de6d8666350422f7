/*
 * Byte-backed levels; UnSpecified is zero and so the default.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    public enum NotificationType : byte
    {
        UnSpecified = 0,
        Information=1,
        Warning=2,
        Error=3
    }
}
