/*
 * Action sheet contract that returns a nullable bool, so callers handle three outcomes.
 */
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IDialogProvider
    {
        Task<bool?> DisplayActionSheet(string title, string cancel, string destruction, string message);
    }
}
