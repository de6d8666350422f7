/*
 * Contract with a single Commit call taking no arguments and returning nothing.
 */
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IAutofillService
    {
        void Commit();
    }
}
