/*
 * Contract for a startup hook that accepts optional data.
 */
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IOnPageStartup
    {
        void OnStartup(object data = null);
    }
}
