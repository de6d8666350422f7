/*
 * Contract for a bag of properties keyed by string, with set, get, remove, a presence check and
 * clear.
 */
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IPropertyService
    {
        void SetProperty(string key, object value);
        object GetProperty(string key);
        void RemoveProperty(string key);
        bool HasProperty(string key);
        void ClearProperties();
    }
}
