using System.IO;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Xunit;

namespace AccessPoint.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartBuildsContainerConfigAndDatabase()
        {
            using (var host = new AppHost())
            {
                Assert.True(File.Exists(Path.Combine(host.Folder, App.DatabaseName)));
                var config = host.Resolve<IAppConfig>();
                Assert.StartsWith("http://127.0.0.1:", config.GetProperty("RestApiBaseUrl"));
                Assert.StartsWith("/", config.GetAPIUrl("inventory_packagevisibility"));
                Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => config.GetProperty("NoSuchKey"));
                Assert.Equal(LogLevel.Warning, config.GetLogConfig().CurrentLogLevel);
                Assert.Contains("BEGIN CERTIFICATE", config.GetRMSCertificate());

                Utility.SaveSettings("v1", "k");
                Utility.SaveSettings("v2", "k");
                Assert.Equal("v2", Utility.GetSettings("k").Value);
                Assert.Single(host.Resolve<IBaseRepository<Settings>>().GetItems().Where(x => x.Key == "k"));
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task DeviceIsCommissionedOnlyWhenTheServiceAcceptsIt()
        {
            using (var host = new AppHost())
            {
                var manager = host.Resolve<IDeviceCommissionManager>();
                host.Rest.Answer("commission_device", request => new DALSALOR.AccessPoint.RetailApp.Webservice.Models.ApiErrorResponse { Errors = { new DALSALOR.AccessPoint.RetailApp.Webservice.Models.Error { Code = "250002", Message = "Invalid access license" } } });
                var refused = await manager.CommissionDevice("S1", "TC26", "U99999999", "1.0", "NOT-A-LICENCE");
                Assert.False(refused.IsSuccessResponse);
                Assert.False(manager.IsCommissioned());
                Assert.Null(host.Resolve<IAppConfig>().GetProperty("DeveloperLicenseNumber"));

                host.Rest.Answer("commission_device", request => new DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.CommissionDeviceResponse
                {
                    Response = new DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.CommissionDeviceResponseData { DeviceID = "D1" }
                });
                var accepted = await manager.CommissionDevice("S1", "TC26", "U99999999", "1.0", "LICENCE-FROM-SERVICE");
                Assert.True(accepted.IsSuccessResponse);
                Assert.True(manager.IsCommissioned());
                Assert.Equal("U99999999", Utility.GetAccessPointID());

                manager.DecommissionDevice();
                Assert.False(manager.IsCommissioned());
            }
        }
    }
}
