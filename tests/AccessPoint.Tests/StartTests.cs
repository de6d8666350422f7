using DALSALOR.AccessPoint.RetailApp;
using DALSALOR.AccessPoint.RetailApp.Interface;
using Xunit;

namespace AccessPoint.Tests
{
    public class StartTests
    {
        [Fact]
        public async System.Threading.Tasks.Task DeviceIsNotCommissionedWhenTheServiceRefusesTheLicence()
        {
            using (var host = new AppHost())
            {
                var manager = host.Resolve<IDeviceCommissionManager>();
                host.Rest.Answer("commission_device", request => new DALSALOR.AccessPoint.RetailApp.Webservice.Models.ApiErrorResponse { Errors = { new DALSALOR.AccessPoint.RetailApp.Webservice.Models.Error { Code = "250002", Message = "Invalid access license" } } });
                var refused = await manager.CommissionDevice("S1", "TC26", "U99999999", "1.0", "NOT-A-LICENCE");
                Assert.False(refused.IsSuccessResponse);
                Assert.False(manager.IsCommissioned());
                Assert.Null(host.Resolve<IAppConfig>().GetProperty("DeveloperLicenseNumber"));
            }
        }
    }
}
