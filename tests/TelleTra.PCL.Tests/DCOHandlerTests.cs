using System;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using Xunit;

namespace TelleTra.PCL.Tests
{
    /// <summary>The delivery-change handler through the DCO client, against a server on 127.0.0.1.</summary>
    public class DCOHandlerTests : IDisposable
    {
        private readonly string _domain = AppConstants.APP_DOMAIN;
        private LoopbackHttpServer _server;

        public void Dispose()
        {
            _server?.Dispose();
            AppConstants.APP_DOMAIN = _domain;
        }

        private DCOHandler Handler(int status, string body)
        {
            _server = new LoopbackHttpServer((r, n) => new LoopbackHttpServer.Reply { Status = status, Body = body });
            AppConstants.APP_DOMAIN = _server.BaseUrl;
            AppValues.AppInOfflineMode = false;
            AppValues.SelectedLocale = new Locale("en", "US");
            var connection = new JsonConnectionManager();
            ServiceContainer.Register<IDCOService>(new DCOService(connection));
            ServiceContainer.Register<IProfileService>(new ProfileService(connection));
            ServiceContainer.Register<IManageAddressService>(new ManageAddressService(connection));
            // The handler resolves the tracking-details service (015) without using it.
            ServiceContainer.Register<ITrackingDetailsService>((ITrackingDetailsService)null);
            return new DCOHandler(null);
        }

        [Fact]
        public async Task DeliveryAlertsOfAPackageAreAskedForWithItsNumberAndLocale()
        {
            var handler = Handler(200, "{\"GetDeliveryAlertsResponse\":{\"Response\":{\"ResponseStatus\":{\"Code\":\"1\"}}}}");

            var response = await handler.GetDeliveryAlertsResponse("1ZTESTPACKAGE01");

            Assert.NotNull(response.GetDeliveryAlertsResponse);
            Assert.False(response.HasError);
            var request = _server.Requests.Single();
            Assert.Equal("POST /rest/DCO", request.Method + " " + request.Path);
            Assert.Contains("1ZTESTPACKAGE01", request.Body);
            Assert.Contains("en_US", request.Body);
        }

        [Fact]
        public async Task AFailedDeliveryAlertsCallGivesNoResponse()
        {
            var handler = Handler(503, "unavailable");

            Assert.Null(await handler.GetDeliveryAlertsResponse("1ZTESTPACKAGE01"));
        }
    }
}
