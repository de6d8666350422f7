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
    }
}
