/*
 * Answers encryption requests with a canned EncryptResponse read from a JSON file, ignoring the
 * request, headers and URL. The file is picked from the static setting
 * MockValues.EtwsEncryptResponse, so a test chooses success or failure by setting that value
 * before the call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Attributes.Testing.Mock;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Models.ETWS;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.ETWS;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{

	[MockReplacement(typeof(IEtwsService), typeof(PCL.Utilities.HttpConnections.ETWS.EtwsService))]
    public class EtwsMockService : IEtwsService
    {       
        /// <summary>
        /// Returns an already-completed task, so the file is read and parsed synchronously before
        /// the method returns, and any read error is thrown from this call rather than through the
        /// task.
        /// </summary>
        public Task<EncryptResponse> SubmitEncryptAsync(EncryptRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            MockFileReader mockFileReader = new MockFileReader();

            return Task.FromResult(mockFileReader.ReadJsonFile<EncryptResponse>(GetEtwsEncryptMockFileName()));
        }

        private string GetEtwsEncryptMockFileName()
        {
            string fileName;
            switch (MockValues.EtwsEncryptResponse)
           {
                case MockDataEnums.EtwsEncryptResponseEnum.EtwsEncrypt_Success:
                    fileName = "ETWSEncryptResponse_Success.json";
                    break;
                case MockDataEnums.EtwsEncryptResponseEnum.EtwsEncrypt_Failed:
                    fileName = "ETWSEncryptResponse_Failed.json";
                    break;
                // Any value other than the two listed cases falls back to the success file.
                default:
                    fileName = "ETWSEncryptResponse_Success.json";
                    break;

            }
            return fileName;
        }
    }
}
