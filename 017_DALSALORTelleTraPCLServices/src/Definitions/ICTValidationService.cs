using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;


namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    /// <summary>
    /// This is helper service.
    /// CT: Certificate transparency
    /// </summary>
    public interface ICTValidationService
    {
        /// <summary>
        /// Certificate transparency check with the same parameters as a TLS validation callback
        /// plus the request, so it can be invoked from one.
        /// </summary>
        bool IsCTValid(HttpRequestMessage request, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors);
    }
}
