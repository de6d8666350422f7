namespace DALSALOR.TelleTra.PCL.Mock
{
    using System.Threading.Tasks;
    using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
    using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

    /// <summary>
    /// Provide mock data for xml connection.
    /// </summary>
    public class MockXmlConnectionManager : IXmlConnectionManager
    {
        /// <inheritdoc/>
        public Task<TResult> PostXMLActionLicenseAsync<TResult>(string xmlRequest)
        {
            // Every TResult is read from the same XML file and the request is ignored, so TResult
            // must match that file's shape.
            MockFileReader mockFileReader = new MockFileReader();
            return Task.FromResult(mockFileReader.ReadXMLFile<TResult>("AccessLicenseResponse.xml"));
        }

        /// <summary>
        /// There is no canned XML for GET calls: the one caller (GeoAvailabilityService) has its
        /// own mock, so a GET here answers nothing.
        /// </summary>
        public Task<TResult> GetXMLAsync<TResult>(string url, System.Collections.Generic.Dictionary<string, string> headers)
        {
            return Task.FromResult(default(TResult));
        }
    }
}
