using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// Certificate Transparency: a server certificate passes when the platform found no TLS error
    /// and the certificate carries the signed certificate timestamps of public CT logs (the
    /// embedded SCT list extension).
    /// </summary>
    public class CTValidationService : ICTValidationService
    {
        private const string EMBEDDED_SCT_LIST_OID = "1.3.6.1.4.1.11129.2.4.2";

        public bool IsCTValid(HttpRequestMessage request, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors != SslPolicyErrors.None || certificate == null)
            {
                return false;
            }
            return certificate.Extensions.Cast<X509Extension>().Any(extension => extension.Oid?.Value == EMBEDDED_SCT_LIST_OID && extension.RawData.Length > 0);
        }
    }
}
