namespace DALSALOR.TelleTra.PCL.Mock
{
    using System.Threading.Tasks;
    using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
    using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
    using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
    using DALSALOR.TelleTra.PCL.Services.Models.Request;
    using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

    /// <summary>
    /// Provide mock data for manage address.
    /// </summary>
    public class ManageAddressMockService : IManageAddressService
    {
        /// <summary>
        /// Get Manage Address By Tags Response object.
        /// </summary>
        /// <param name="data">Json Request.</param>
        /// <returns>Manage Address By Tags Repsonse.</returns>
        public Task<ManageAddressesByTagsResponseExt> PostAsync(JsonRequest data)
        {
            // The request data is ignored; only the scenario decides the file.
            var fileName = this.ManageAddressesByTagsResponseFileName();
            MockFileReader mockFileReader = new MockFileReader();
            return Task.FromResult(mockFileReader.ReadJsonFile<ManageAddressesByTagsResponseExt>(fileName));
        }

        /// <summary>
        /// Get the corresponding file name for each mock data scenario.
        /// </summary>
        /// <returns>Returns file name.</returns>
        private string ManageAddressesByTagsResponseFileName()
        {
            // Any scenario besides POST_FAILED, including one not listed, yields the success file.
            switch (MockValues.ManageAddressesByTagsResponse)
            {
                case ManageAddressesByTagsResponseEnum.POST_SUCCESS:
                    return "ManageAddressesByTagsResponseExt.json";
                case ManageAddressesByTagsResponseEnum.POST_FAILED:
                    return "ManageAddressesByTagsResponseExt_Failed.json";
                default:
                    return "ManageAddressesByTagsResponseExt.json";
            }
        }
    }
}
