/*
 * Sends XML requests over HTTPS and turns successful replies into typed objects with
 * XmlSerializer. Each call builds its own HttpClient, whose handler routes server certificate
 * checks to the certificate-transparency service and which sets keep-alive, an XML Accept header
 * and a 30-second timeout. A POST to the fixed license endpoint and a GET to any URL share this
 * client setup and the same parsing, which ignores DTDs and resolves no external resources. Any
 * exception, including one from a rejected certificate, goes to ExceptionHandler and the method
 * returns default(TResult); a non-success status gives the same result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class XmlConnectionManager : IXmlConnectionManager
    {
        /// <summary>
        /// The url is captured by the validation callback so that certificate failures can be
        /// reported by host.
        /// </summary>
        private HttpClient CreateHttpClient(string url)
        {
            var httpClientHandler = new HttpClientHandler
            {
                UseProxy = true,
                ClientCertificateOptions = ClientCertificateOption.Automatic,
            };
            httpClientHandler.ServerCertificateCustomValidationCallback += (sender, cert, chaun, ssPolicyError) =>
            {
                return ValidateServerCertficate(sender, cert, chaun, ssPolicyError, url);
            };

            var httpClient = new HttpClient(httpClientHandler)
            {
                DefaultRequestHeaders =
                {
                    Connection = { "keep-alive" },
                    Accept = { new MediaTypeWithQualityHeaderValue("application/xml") },
                },
                Timeout = new TimeSpan(0, 0, 30)
            };

            return httpClient;
        }

        private bool ValidateServerCertficate
            (HttpRequestMessage sender, X509Certificate2 cert, X509Chain chaun, SslPolicyErrors ssPolicyError, string url)
        {
            // The service is looked up on every certificate check instead of being held in a
            // field.
            var ctService = ServiceContainer.Resolve<ICTValidationService>(false);
            // On Android an empty chain is first built from the server certificate so the
            // transparency check has elements to inspect; on other platforms the chain is passed
            // on as received.
            if (DeviceInformation.OSType == Resources.Enumerations.OSTypEnum.Android 
                && chaun.ChainElements.Count == 0)
            {
                chaun.Build(cert);
            }
            var isValid = ctService.IsCTValid(sender, cert, chaun, ssPolicyError);

            try
            {
                // Only URLs containing the host suffix tested here raise a monitoring event; an
                // exception while reporting is handled, and the verdict is returned either way.
                if (url.Contains(".dalsalor.com") && !isValid)
                {
                    MonitoringService.ReportEvent("Certifcate Transparency failed for dalsalor.com in creating Accesslicense number", null);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(ValidateServerCertficate));
            }

            // Returning false makes the handler refuse the TLS connection, so the send throws and
            // the public method ends up returning default(TResult).
            return isValid;
        }


        public async Task<TResult> PostXMLActionLicenseAsync<TResult>(string xmlRequest)
        {
            var response = default(TResult);
            try
            {
                string endpointURL = AppConstants.APP_DOMAIN + "/dalsalor.app/xml/License";
                var content = new StringContent(xmlRequest, Encoding.UTF8, "text/xml");
                var httpClient = CreateHttpClient(endpointURL);
                Logger.Debug($"XML ENDPOINT: {endpointURL}");
                var watch = Stopwatch.StartNew();

                // ConfigureAwait(false) lets the rest of the method continue without returning to
                // the captured context.
                var httpResponse = await httpClient.PostAsync(new Uri(endpointURL), content).ConfigureAwait(false);
                Logger.Info("XML Request Time: ", watch.ElapsedMilliseconds + "ms");

                if (httpResponse != null && httpResponse.IsSuccessStatusCode)
                {
                    // The body is read only on success, so error replies are neither read nor
                    // parsed here.
                    var xmlResponse = await httpResponse.Content.ReadAsStringAsync();
                    using (var stringReader = new System.IO.StringReader(xmlResponse))
                    using (var xmlReader = new XmlTextReader(stringReader) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null })
                    {
                        var serializer = new XmlSerializer(typeof(TResult));
                        response = (TResult)serializer.Deserialize(xmlReader);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.Handle(e, nameof(PostXMLActionLicenseAsync));
            }
            return response;
        }

        public async Task<TResult> GetXMLAsync<TResult>(string url, Dictionary<string, string> headers)
        {
            var response = default(TResult);
            try
            {
                var httpClient = CreateHttpClient(url);
                if (headers?.Count > 0)
                {
                    AddHeaderParameter(httpClient, headers);
                }

                Logger.Debug($"XML ENDPOINT: {url}");
                var watch = Stopwatch.StartNew();
                var httpResponse = await httpClient.GetAsync(new Uri(url));
                Logger.Info("XML Request Time: ", watch.ElapsedMilliseconds + "ms");

                // Unlike the POST, this reads and logs the body before checking the status, so
                // error bodies also appear in the debug log.
                var xmlResponse = await httpResponse.Content.ReadAsStringAsync();
                Logger.Debug("XML Response: {0}", xmlResponse);

                if (httpResponse != null && httpResponse.IsSuccessStatusCode)
                {
                    // The reader ignores DTDs and has no resolver, so the XML cannot pull in
                    // external content during deserialization.
                    using (var stringReader = new System.IO.StringReader(xmlResponse))
                    using (var xmlReader = new XmlTextReader(stringReader) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null })
                    {
                        var serializer = new XmlSerializer(typeof(TResult));
                        response = (TResult)serializer.Deserialize(xmlReader);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(GetXMLAsync));
            }
            return response;
        }

        private void AddHeaderParameter(HttpClient httpClient, Dictionary<string, string> headers)
        {
            if (httpClient == null)
            {
                return;
            }

            if (headers == null || headers.Count == 0)
            {
                return;
            }

            // DefaultRequestHeaders.Add validates each name and value and throws on a bad one,
            // which the catch in GetXMLAsync turns into a default result; because each call has
            // its own client, these headers never carry over into other requests.
            foreach (var key in headers.Keys)
            {
                httpClient.DefaultRequestHeaders.Add(key, headers[key]);
            }
        }

    }
}
