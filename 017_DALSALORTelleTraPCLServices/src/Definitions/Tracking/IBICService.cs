using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Tracking
{
    /// <summary>
    /// Sends data to the given url and deserializes the response as TResult. The caller must pick a
    /// TResult that matches the response shape.
    /// </summary>
    public interface IBICService
    {
        /// <summary>
        /// Gets Barcode related data
        /// </summary>
        /// <param name="url">Base URL</param>
        /// <param name="data">Data to be serialized</param>
        /// <param name="headers">Request Headers</param>
        /// <returns></returns>
        Task<TResult> GetPassbookDataAsync<TResult>(string url, object data, Dictionary<string, string> headers = null);
    }
}
