/*
 * Contract for setting the soft input mode as an integer and for hiding the keyboard.
 */
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ISoftInputService
    {
        void SetSoftInputMode(int mode);
        void HideKeyboard();
    }
}
