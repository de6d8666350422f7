/*
 * In-memory property bag keyed by string that holds plain objects in one dictionary. GetProperty
 * returns null for an absent key. SetProperty and RemoveProperty take the shared lock around their
 * writes.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    public class PropertyMockService : IPropertyService
    {
        private object _lock = new object();
        private Dictionary<string, object> _dictionary = new Dictionary<string, object>();

        /// <summary>
        /// A key stored with a null value and an absent key both return null; HasProperty tells the
        /// two apart.
        /// </summary>
        public object GetProperty(string key)
        {
            if (_dictionary.ContainsKey(key))
            {
                return _dictionary[key];
            }

            return null;
        }

        public bool HasProperty(string key)
        {
            return _dictionary.ContainsKey(key);
        }

        public void SetProperty(string key, object value)
        {
            lock (_lock)
            {
                _dictionary[key] = value;
            }
        }

        public void RemoveProperty(string key)
        {
            lock (_lock)
            {
                _dictionary.Remove(key);
            }
        }

        public void ClearProperties()
        {
            _dictionary.Clear();
        }
    }
}
