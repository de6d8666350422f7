using System.Threading.Tasks;
using DALSALOR.TelleTra.Attributes.Testing.Mock;
using DALSALOR.TelleTra.PCL.Mock;
using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
using DALSALOR.TelleTra.PCL.Mock.MockServices;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.ETWS;
using Xunit;

namespace TelleTra.Mock.Tests
{
    public class MockReplacementTests
    {
        [Fact]
        public async Task MocksReplaceTheRealServicesAndAnswerFromTheirData()
        {
            Assert.True(MockReplacementAttribute.RegisterReplacements(typeof(EtwsMockService).Assembly) > 0);
            var service = ServiceContainer.Resolve<IEtwsService>();
            Assert.IsType<EtwsMockService>(service);

            MockValues.EtwsEncryptResponse = EtwsEncryptResponseEnum.EtwsEncrypt_Success;
            var success = await service.SubmitEncryptAsync(null, null, null);
            Assert.Equal("mock-encrypted-value", success.EncryptedData[0][0]);

            MockValues.EtwsEncryptResponse = EtwsEncryptResponseEnum.EtwsEncrypt_Failed;
            var failed = await service.SubmitEncryptAsync(null, null, null);
            Assert.Null(failed.EncryptedData);
        }
    }
}
