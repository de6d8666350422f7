namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System.Threading.Tasks;
    using DALSALOR.AccessPoint.RetailApp.Webservice.Models;

    /// <summary>
    /// Rest service handler.
    /// </summary>
    public interface IRestServiceHandler
    {
        /// <summary>
        /// Posts the async request.
        /// </summary>
        /// <returns>The async request.</returns>
        /// <param name="apiPath">API path.</param>
        /// <param name="request">Request.</param>
        Task<ApiResponseModel> PostAsyncRequest(string apiPath, object request,string LogDurationMessage);
     
        /// <summary>
        /// Posts the sync request.
        /// </summary>
        /// <returns>The sync request.</returns>
        ApiResponseModel PostSyncRequest(string apiPath, object request,string LogDurationMessage);

        /// <summary>
        /// Posts the sync service request.
        /// </summary>
        /// <returns>The sync service request.</returns>
        ApiResponseModel PostSyncServiceRequest(string apiPath, object request,string LogDurationMessage);
    }
}
