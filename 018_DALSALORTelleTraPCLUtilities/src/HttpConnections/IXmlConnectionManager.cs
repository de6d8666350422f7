/*
 * Posts an XML string for a license action and GETs XML from a url with headers, each returning a
 * caller-named type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IXmlConnectionManager
    {
        Task<TResult> PostXMLActionLicenseAsync<TResult>(string xmlRequest);

        Task<TResult> GetXMLAsync<TResult>(string url, Dictionary<string, string> headers);
    }
}
