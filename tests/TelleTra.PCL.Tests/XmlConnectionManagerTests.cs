/*
 * Runs GeoAvailabilityService over XmlConnectionManager against a loopback server that gives the
 * same status and body to every request. Serve starts that server and points APP_DOMAIN at it;
 * Dispose stops the server and restores the saved domain. The tests check that a good reply is
 * parsed and cached per service, and that a failing reply is neither returned nor cached.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// The XML connection manager under the geo-availability client, against a server on 127.0.0.1.
    /// </summary>
    public class XmlConnectionManagerTests : IDisposable
    {
        private const string Reply =
            "<?xml version=\"1.0\"?>" +
            "<GeoAvlCnyRpn xmlns=\"http://crd.inside.dalsalor.com/crd/app/services/geoavlcny\">" +
            "<DatDtl><GeoAvlCnyDtl><GeoAvlCny CnyCd=\"US\" CnyNa=\"United States\"/><GeoAvlCny CnyCd=\"DE\" CnyNa=\"Germany\"/></GeoAvlCnyDtl></DatDtl>" +
            "<RpnDtl RtnCd=\"0\" StsMsg=\"OK\"/>" +
            "</GeoAvlCnyRpn>";

        /// <summary>
        /// Read before any test redirects the domain, so Dispose can restore it.
        /// </summary>
        private readonly string _domain = AppConstants.APP_DOMAIN;
        private LoopbackHttpServer _server;

        public void Dispose()
        {
            _server?.Dispose();
            AppConstants.APP_DOMAIN = _domain;
        }

        private void Serve(int status, string body)
        {
            // The handler ignores the request and its number and always gives the same status,
            // body and XML content type.
            _server = new LoopbackHttpServer((r, n) => new LoopbackHttpServer.Reply { Status = status, Body = body, ContentType = "application/xml" });
            AppConstants.APP_DOMAIN = _server.BaseUrl;
        }

        [Fact]
        public async Task GeoAvailabilityIsFetchedAsXmlOnceAndThenServedFromTheCache()
        {
            Serve(200, Reply);
            var service = new GeoAvailabilityService(new XmlConnectionManager(), new MemoryCache());

            var first = await service.GetGeoAvailabilityResponse("licence-1");
            var second = await service.GetGeoAvailabilityResponse("licence-1");

            Assert.Equal(new[] { "US", "DE" }, first.DatDtl.GeoAvlCnyDtl.GeoAvlCny.Select(c => c.CnyCd));
            // The second call returns the very same object, and Single below fails unless exactly
            // one request reached the server.
            Assert.Same(first, second);
            var request = _server.Requests.Single();
            Assert.StartsWith("/crd/app/services/geoavl/country/v2/xml/lt3/034/001/", request.Path);
            // The licence passed to the call travels to the server as a request header.
            Assert.Equal("licence-1", request.Headers[AppConstants.ACCESS_LICENSE_NUMBER]);
        }

        [Fact]
        public async Task AnErrorStatusGivesNoResponseAndNothingIsCached()
        {
            Serve(503, "<error/>");
            var cache = new MemoryCache();
            var service = new GeoAvailabilityService(new XmlConnectionManager(), cache);

            // A 503 reply gives null instead of throwing.
            Assert.Null(await service.GetGeoAvailabilityResponse("licence-1"));
            Assert.Null(await service.GetGeoAvailabilityResponse("licence-1"));
            // Both calls reached the server, which shows the failed reply was not cached.
            Assert.Equal(2, _server.Log.Count);
        }
    }
}
