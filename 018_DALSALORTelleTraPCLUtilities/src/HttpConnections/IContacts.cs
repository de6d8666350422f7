/*
 * Fetches contacts with no arguments, so TResult cannot be inferred and callers must name it
 * explicitly.
 */
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IContacts
    {
        Task<TResult> GetContactsAsync<TResult>();
    }
}
