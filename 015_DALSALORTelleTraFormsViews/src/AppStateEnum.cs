/*
 * Application lifecycle states; SUSPENDED is zero and so the default.
 */
namespace DALSALOR.TelleTra.Forms.Views
{
    public enum AppStateEnum
    {
        SUSPENDED = 0,
        RUNNING = 1, 
        TERMINATED = 2,
    }
}
