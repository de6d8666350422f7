/*
 * Exposes a settable user identifier string.
 */
namespace DALSALOR.TelleTra.Forms.Views
{
    public interface IState
    {
        string UserId { get; set; }
    }
}
