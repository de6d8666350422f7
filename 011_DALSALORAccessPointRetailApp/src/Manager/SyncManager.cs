/*
 * Keeps the device's local package inventory, pending scans and access point profile in step with
 * the REST backend. PerformManualSync is the entry point: it guards against overlapping runs,
 * hands off to the demo manager in training mode, and otherwise runs Sync. Sync uploads pending
 * scans first (Upload) and then downloads package visibility pages for each query type (Download).
 * Download fills three instance collections that UpdateInventory and UpdateSettings later write to
 * the repositories, so those calls must come after a successful Download and before the
 * collections are cleared. RefreshAPProfile re-downloads the profile and shipper list on a
 * configured interval, and IsDeviceDateTimeInSyncWithAP checks the device clock against server
 * time within a four-hour tolerance.
 */
using Microsoft.AppCenter.Analytics;
using Microsoft.Practices.Unity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Serialization;
using DALSALOR.AccessPoint.RetailApp.AppConfig;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using Configuration = DALSALOR.AccessPoint.RetailApp.AppConfig.Configuration;
using PackageVisibilityResponse = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.PackageVisibilityResponse;
using PackageVisibilityRequest = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.PackageVisibilityRequest;
using ViewAccessPointRequest = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.ViewAccessPointRequest;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// Services are resolved from App.Container each time they are used, not injected. The running
    /// flag is static, so one sync at a time is enforced across all instances, while the download
    /// collections belong to each instance. Dispose does nothing, so wrapping a resolved instance
    /// in a using block has no cleanup effect.
    /// </summary>
    public class SyncManager : ISyncManager, IDisposable
    {
        #region Variables

        /// <summary>
        /// Paging cursor shared by Download and ApiPackageVisibility. Download resets it to null
        /// for each query type, ApiPackageVisibility sends it as RequestUpdateID, and after each
        /// page it takes the server's returned value. Its final value for a query type is what gets
        /// recorded in objSettingsDict.
        /// </summary>
        private string PreviousRequestUpdateID = string.Empty;
        /// <summary>
        /// DateTime.Now ticks captured at the start of Download. Each downloaded Inventory row is
        /// stamped with it, and after a full save UpdateInventory passes it to DeleteOldPackages
        /// together with a status list.
        /// </summary>
        private long lastSyncTime;
        /// <summary>
        /// Tracking-number-only rows collected from DISPOSSESSIONS pages. UpdateInventory hands
        /// them to the inventory manager for deletion.
        /// </summary>
        private List<Inventory> objDispossessionPackages = new List<Inventory>();
        /// <summary>
        /// Fully mapped Inventory rows from every query type except DISPOSSESSIONS, tagged with
        /// their two-digit query code as PackageStatus. UpdateInventory saves these rows.
        /// </summary>
        private List<Inventory> objTempInventoryList = new List<Inventory>();
        /// <summary>
        /// Backing field for the static IsSyncPerforming. PerformManualSync sets it at the start
        /// and clears it in its finally block.
        /// </summary>
        private static bool isSyncPerforming = false;
        /// <summary>
        /// Static, so it lasts for the life of the process. The first unparsable stored
        /// profile-refresh timestamp forces one profile refresh; later parse failures skip the
        /// refresh.
        /// </summary>
        private static bool IsDateFormatExceptionOccuredFirstTime = true;

        /// <summary>
        /// Holds the ScheduledPickupDate from the most recent successful upload response that
        /// carried one.
        /// </summary>
        private DateTime mScheduledPickupDate;
        private Configuration _config;

        /// <summary>
        /// Maps a setting key to the final RequestUpdateID for each query type. Dictionary.Add
        /// throws on a duplicate key, so Download clears this before its loop. Each query code
        /// appears once per Download, so each key is added at most once. DROP_OFF has no case in
        /// the switch and is never stored.
        /// </summary>
        private Dictionary<String, string> objSettingsDict = new Dictionary<string, string>();

        private uint?[] ErrorCodes = new uint?[] { 56000u, 56001u, 56402u, 56305u };

        #endregion
        #region Properties

        /// <summary>
        /// One-shot switch: when true, the next Sync only uploads, resets the flag to false, and
        /// skips the download.
        /// </summary>
        public bool Decommission { get; set; }
        // Returns or Sets whether the Sync is being performed or not
        public bool IsSyncPerformingStatus { get => IsSyncPerforming; set => IsSyncPerforming = value; }
        public static bool IsSyncPerforming { get => isSyncPerforming; set => isSyncPerforming = value; }
        #endregion

        #region ISyncOptions overridden members
        /// <summary>
        /// PerformManualSync
        /// </summary>
        /// <param name="isManualRefresh"></param>
        /// <returns></returns>
        public async Task<BaseResponse> PerformManualSync(bool isManualRefresh)
        {
            // Logs the requested mode. The closing log line reports the effective mode, which may
            // differ if an incremental request is promoted below.
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<PerformManualSync Start>");
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"SyncLog: <---------{(isManualRefresh ? "Full Sync" : "IncrementalSync")} Started-------->");

            BaseResponse objReturn = new BaseResponse();
            // A second caller does not wait while a sync is running. It returns at once with
            // IsSuccessResponse false and the message from Utility.GetApplicationExceptionMessage.
            if (!IsSyncPerforming)
            {
                IsSyncPerforming = true;
                // There is no catch here. The finally clears the running flag even when an
                // exception escapes, so a failed run never blocks later syncs, and the exception
                // still reaches the caller.
                try
                {
                    // In training mode, success is reported before the demo manager updates
                    // inventory. The network check, profile refresh and settings updates are all
                    // skipped.
                    if (App.IsDemoRunning)
                    {
                        objReturn.IsSuccessResponse = true;
                        using (var mDemoManager = App.Container.Resolve<IDemoManager>())
                            mDemoManager.InventoryDataUpdationInTrainingMode(isManualRefresh);
                    }
                    else
                    {
                        // Records whether this run is a refresh before any network work begins, so
                        // code consulting ISyncContext during the calls below sees the right mode.
                        if (isManualRefresh)
                            App.Container.Resolve<ISyncContext>().SetContext(SyncContext.Refresh);
                        else
                            App.Container.Resolve<ISyncContext>().SetContext(SyncContext.None);

                        var networkHelper = App.Container.Resolve<INetworkHelper>();
                        // With no network or no resolvable helper, the method returns the message
                        // key NETWORK_ERR_MSG without touching local data.
                        if (networkHelper != null && networkHelper.IsNetworkAvailable())
                        {
                            // The profile re-download happens only for a manual refresh while the
                            // point is PENDING. An incremental request in PENDING state takes the
                            // else branch and syncs as usual. A missing APDetails record also
                            // reads as PENDING, because GetAccessPointState maps it that way.
                            if (GetAccessPointState() == ProgramState.PENDING && isManualRefresh)
                            {
                                // Access point is in pending state; Refresh until the state is Activated
                                if (await DownloadAccessPointProfile())
                                {
                                    // Sync runs only if the freshly saved state is
                                    // ACTIVE_AVAILABLE. If the profile downloaded but the point is
                                    // still not active, IsSuccessResponse keeps the value it had
                                    // when objReturn was built.
                                    if (GetAccessPointState() == ProgramState.ACTIVE_AVAILABLE)
                                        objReturn.IsSuccessResponse = await Sync(isManualRefresh);
                                }
                                else
                                {
                                    // When DownloadAccessPointProfile returns false, it has
                                    // already saved PENDING through SaveAccessPointDetailsPending,
                                    // so the next manual refresh tries the profile again.
                                    objReturn.IsSuccessResponse = false;
                                    objReturn.ErrorMessage = "This DALSALOR Access Point location has not been activated. Please contact your DALSALOR Access Point Management Center for assistance";
                                }
                            }
                            else
                            {
                                // An empty local inventory has nothing for incremental cursors to
                                // build on, so the request is promoted to a full download.
                                // Example: an incremental call with zero inventory rows sets
                                // isManualRefresh to true. Sync, UpdateInventory and
                                // UpdateSettings then all behave as a full refresh.
                                if (!isManualRefresh && !CheckIfDataExistsinInventory())
                                    isManualRefresh = true;

                                objReturn.IsSuccessResponse = await Sync(isManualRefresh);
                            }

                            // Runs whether or not Sync succeeded. RefreshAPProfile checks the
                            // refresh interval itself and downloads only when due. Its result is
                            // not used here.
                            await RefreshAPProfile();

                            // Downloaded data is written only after a successful Sync. On failure,
                            // whatever Download partly collected is discarded by the clears below,
                            // so the repositories keep their previous contents.
                            if (objReturn.IsSuccessResponse)
                            {
                                // Inventory is written before cursors are saved. If
                                // UpdateInventory throws, UpdateSettings never runs and the next
                                // incremental sync reuses the old cursors instead of skipping data
                                // that was never stored.
                                UpdateInventory(isManualRefresh);
                                UpdateSettings(isManualRefresh);
                            }

                            // Clears the collections once they have been applied or discarded.
                            // Download clears them again at its own start.
                            objTempInventoryList.Clear();
                            objDispossessionPackages.Clear();
                            objSettingsDict.Clear();
                        }
                        else
                        {
                            objReturn.IsSuccessResponse = false;
                            objReturn.ErrorMessage = "NETWORK_ERR_MSG";
                        }
                    }
                }
                finally
                {
                    IsSyncPerforming = false;
                }
            }
            else
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"SyncLog: Sync already running...");
                objReturn.IsSuccessResponse = false;
                objReturn.ErrorMessage = Utility.GetApplicationExceptionMessage();
            }

            // isManualRefresh may have been promoted at the empty-inventory check, so this label
            // reports the mode that actually ran.
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"SyncLog: <-----{((isManualRefresh) ? "Full Sync" : "IncrementalSync")} ended " + "Status:" + ((objReturn?.IsSuccessResponse ?? false) ? "Success" : "Failed") + "-------->");
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<PerformManualSync End>");

            return objReturn;
        }
        #endregion

        // Connects to backend to retrive new inventory data
        public async Task<bool> Sync(bool isManualRefresh)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<Sync Start>");
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(Sync), "ManualRefresh " + isManualRefresh.ToString());

            try
            {
                // Decommission path: the flag is consumed first and only the upload result is
                // returned, so no inventory is downloaded.
                if (Decommission)
                {
                    Decommission = false;
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<--Triggering Upload-->");
                    return await Upload();
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<Triggering Upload and Download>");
                    // Download runs only when Upload returns true. A false upload result makes
                    // Sync return false without downloading, and PerformManualSync then skips
                    // UpdateInventory.
                    bool retVal = await Upload();
                    if (retVal)
                    {
                        // The full/incremental choice decides whether Download reads stored
                        // cursors and how its cursors are recorded.
                        retVal = await Download(isManualRefresh ? DownloadType.Full : DownloadType.Incremental);
                    }
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                // Any exception from Upload or Download is logged as a warning and turned into
                // false. The caller never sees it.
                App.Container.Resolve<ILogger>().Log(LogLevel.Warning, ex, nameof(Sync), "ManualRefresh " + isManualRefresh.ToString());
                return false;
            }
        }

        // Downloads Package Data from Backend
        public async Task<bool> Download(DownloadType type)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<Download Start>");
            // ApiPackageVisibility sets DoNotRetry when the backend returns a do-not-retry code.
            // Resetting it here makes the flag describe only this download.
            Utility.DoNotRetry = false;
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(Download), type.ToString());
            // Reset so the flag reflects only this run. It is set again below if a page's server
            // time is more than four hours from device time.
            Utility.IsDeviceTimeDiffDetected = false;
            // Clears leftovers from any earlier call. Without this, objSettingsDict.Add would
            // throw on keys already present, and old rows would be applied again.
            objTempInventoryList.Clear();
            objDispossessionPackages.Clear();
            objSettingsDict.Clear();
            bool isSyncSuccess = true;
            ILogger logger = App.Container.Resolve<ILogger>();
            // Every row saved in this run shares this stamp. It is taken from DateTime.Now, while
            // the other timestamps in this file come from Utility.GetCurrentDateTime.
            lastSyncTime = DateTime.Now.Ticks;

            // Types are fetched in this order, with DISPOSSESSIONS first and DROP_OFF last. The
            // loop stops at the first failing type, so later types are not requested in that run.
            int[] queryCodes = { (int)PackageVisibilityQueryType.DISPOSSESSIONS, (int)PackageVisibilityQueryType.INBOUND, (int)PackageVisibilityQueryType.READY_FOR_CONSIGNEE_PICKUP, (int)PackageVisibilityQueryType.READY_FOR_DALSALOR_PICKUP, (int)PackageVisibilityQueryType.DROP_OFF };

            foreach (int queryType in queryCodes)
            {
                logger.Log(LogLevel.Trace, nameof(Download), "Downloading packages = " + ((PackageVisibilityQueryType)queryType).ToString());
                // Two-digit code for the query type, for example 3 becomes "03". It becomes each
                // row's PackageStatus and is compared against the DROP_OFF code, so the padding
                // must match what UpdateInventory builds.
                string queryTypeString = queryType.ToString("D2");
                // Reset per type so one type's cursor is never sent with another type's query.
                PreviousRequestUpdateID = null;
                PackageVisibilityResponse infoResponse = null;
                try
                {
                    // One iteration per page. The loop continues while the server reports
                    // AreMorePackagesAvailable, and each request carries the cursor from the
                    // previous page.
                    do
                    {

                        string strRequestUpdateID = String.Empty;

                        #region Determine the value for the RequestUpdateID field.
                        // The stored cursor is loaded only on the first page of a type, and only
                        // for incremental downloads of non-DROP_OFF types. A full download and
                        // every DROP_OFF download start from a null cursor and get the whole date
                        // window. Later pages use the server cursor set at the end of the loop
                        // body.
                        if (string.IsNullOrEmpty(PreviousRequestUpdateID))
                        {
                            if (type == DownloadType.Incremental && queryTypeString != ((int)PackageVisibilityQueryType.DROP_OFF).ToString("D2"))
                            {
                                //Set Request Update ID from last sync
                                //Changed to read from DB as we create a new instance of inventory manager for each download type
                                PreviousRequestUpdateID = Utility.GetRequestUpdateIdFromDB(queryType);
                                // This local copy is used only for the log line below. The request
                                // takes its cursor from the PreviousRequestUpdateID field.
                                strRequestUpdateID = PreviousRequestUpdateID;
                            }
                        }
                        logger.Log(LogLevel.Trace, nameof(Download), "PreviousRequestUpdateID = " + strRequestUpdateID);
                        #endregion

                        // ApiPackageVisibility reads the cursor from the PreviousRequestUpdateID
                        // field, not from a parameter, so the field must be set before this call.
                        infoResponse = await ApiPackageVisibility(queryType);
                        // Null comes back only when the query code has no name or no REST handler
                        // resolves. Error responses come back as objects, not null.
                        if (infoResponse == null)
                        {
                            isSyncSuccess = false;
                            break;
                        }
                        // Without a cursor the next page cannot be requested, and repeating the
                        // request would return the same first page forever. The type is therefore
                        // failed instead of looping.
                        if (infoResponse.Response.AreMorePackagesAvailable && String.IsNullOrEmpty(infoResponse.Response.RequestUpdateID))
                        {
                            //If previousReqUpdateID is null and areMorepackages is true and requestupdateid is empty send error message
                            isSyncSuccess = false;
                            break;
                        }

                        if (infoResponse.Response.CurrentLocalDateTime != null)
                        {
                            // ParseExact accepts only MM/dd/yyyy HH:mm:ss with the invariant
                            // culture. Any other format throws, the catch below records the
                            // failure, and the loop stops.
                            DateTime infoResponseCurrentLocalDateTime = DateTime.ParseExact(infoResponse.Response.CurrentLocalDateTime, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                            DateTime? currentDateTime = Utility.GetCurrentDateTime();

                            // Server time minus device time. A negative TimeSpan formats with a
                            // leading minus, which is how the sign is detected before negating to
                            // an absolute value. Example: a server five hours behind gives
                            // -05:00:00, which becomes 05:00:00.
                            TimeSpan? timeDifference = infoResponseCurrentLocalDateTime - currentDateTime;

                            if (timeDifference.HasValue && timeDifference.ToString().Contains("-"))
                            {
                                timeDifference = timeDifference.Value.Negate();
                            }

                            TimeSpan max = new TimeSpan(4, 00, 00);
                            var timeObj = timeDifference;
                            TimeSpan timeToCompare = max;

                            // Exactly four hours is allowed; anything over it fails. Example:
                            // 04:00:01 > 04:00:00. The method returns at once, skipping remaining
                            // types and the LastFullDownloadTimestamp save, and the collected rows
                            // are later discarded by PerformManualSync.
                            if (timeObj > timeToCompare)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, "Date time mismatch detected in PackageVisibility Call.", "PackageVisibilityResponse DateTime " + infoResponseCurrentLocalDateTime.ToString(), "Device Local DateTime " + currentDateTime.ToString());
                                Utility.IsDeviceTimeDiffDetected = true;
                                return false;
                            }

                        }
                        // Empty or missing package lists add nothing, but the cursor below still
                        // advances.
                        if (infoResponse.Response.PackageDetailsList != null && infoResponse.Response.PackageDetailsList.Count > 0)
                        {
                            // Dispossession pages need only tracking numbers for deletion. Every
                            // other type is fully mapped into inventory rows.
                            if (queryType == (int)PackageVisibilityQueryType.DISPOSSESSIONS)
                                AddDisposessionPackageFromInventory(infoResponse.Response.PackageDetailsList, queryTypeString);
                            else
                                addItemsToInventoryList(infoResponse.Response.PackageDetailsList, queryTypeString, lastSyncTime);
                        }

                        // After the last page this holds the final cursor, which is the value
                        // recorded for the type below.
                        PreviousRequestUpdateID = infoResponse.Response.RequestUpdateID;
                    } while (infoResponse != null ? infoResponse.Response.AreMorePackagesAvailable : false);
                }
                catch (Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in SyncManager.Task DownloadType : " + ex.Message);
                    isSyncSuccess = false;
                }

                // A full download always records the final cursor, even an empty one. An
                // incremental download records it only when it is non-empty, so an empty return
                // leaves the stored cursor unchanged. DROP_OFF has no case here, matching its
                // always-from-scratch download.
                if (type == DownloadType.Full || (type == DownloadType.Incremental && !String.IsNullOrEmpty(PreviousRequestUpdateID)))
                {
                    switch (queryType)
                    {
                        case (int)PackageVisibilityQueryType.DISPOSSESSIONS:
                            objSettingsDict.Add("DISPOSSESSIONS", PreviousRequestUpdateID);
                            break;
                        case (int)PackageVisibilityQueryType.INBOUND:
                            objSettingsDict.Add("INBOUND", PreviousRequestUpdateID);
                            break;
                        case (int)PackageVisibilityQueryType.READY_FOR_DALSALOR_PICKUP:
                            objSettingsDict.Add("READYFORUPSPICKUP", PreviousRequestUpdateID);
                            break;
                        case (int)PackageVisibilityQueryType.READY_FOR_CONSIGNEE_PICKUP:
                            objSettingsDict.Add("READYFORCONSIGNEEPICKUP", PreviousRequestUpdateID);
                            break;
                    }
                }
                // Stops at the first failed type. Later types are not downloaded, and Download
                // returns false.
                if (!isSyncSuccess) break;
            }
            // Written after every successful download, incremental included.
            // GetLastIncrementalSyncTime reads this key.
            if (isSyncSuccess)
            {
                Utility.SaveSettings(Utility.GetCurrentDateTime().Ticks.ToString(), "LastFullDownloadTimestamp");
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<Download End>");
            return isSyncSuccess;
        }

        /// <summary>
        /// Sends one page request for a query type. It returns null for an unmapped type or an
        /// unresolved handler. Otherwise it returns a response object, with IsSuccessResponse false
        /// when the call failed.
        /// </summary>
        private async Task<PackageVisibilityResponse> ApiPackageVisibility(int QueryType)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<PackageVisibility Start>");
            IRestServiceHandler handler = App.Container.Resolve<IRestServiceHandler>();
            PackageVisibilityResponse objPkgVisibilityResp = null;
            string strQuery = "";

            // Maps the integer code to the query name sent to the backend. An unmatched code
            // leaves strQuery empty, which returns null below.
            switch (QueryType)
            {
                case (int)PackageVisibilityQueryType.DISPOSSESSIONS:
                    strQuery = PackageVisibilityQueryName.Dispossessions;
                    break;
                case (int)PackageVisibilityQueryType.INBOUND:
                    strQuery = PackageVisibilityQueryName.Inbound;
                    break;
                case (int)PackageVisibilityQueryType.READY_FOR_CONSIGNEE_PICKUP:
                    strQuery = PackageVisibilityQueryName.Accept;
                    break;
                case (int)PackageVisibilityQueryType.READY_FOR_DALSALOR_PICKUP:
                    strQuery = PackageVisibilityQueryName.ReadyForDALSALOR;
                    break;
                case (int)PackageVisibilityQueryType.DROP_OFF:
                    strQuery = PackageVisibilityQueryName.DropOff;
                    break;
                case (int)PackageVisibilityQueryType.INVALID:
                    strQuery = PackageVisibilityQueryName.Invalid;
                    break;
            }
            if (strQuery.Length == 0)
                return null;

            // Device identity comes from Utility.GetDeviceDetails, called once per field.
            var objPackageVisibilityRequest = new PackageVisibilityRequest()
            {
                Role = null,
                UserID = null,
                DeviceID = Utility.GetDeviceDetails().DeviceId,
                SerialNumber = Utility.GetDeviceDetails().SerialNo,
                ModelNumber = Utility.GetDeviceDetails().ModelNo,
                AccessPointID = Utility.GetDeviceDetails().AccessPointID,
                Password = null,
                Locale = null,
                PrivateAccessPointID = 0,
                RmsCountry = null,
                QueryType = strQuery
            };

            // Inclusive window ending today: StartDate = today − (limit − 1) days. Example:
            // INBOUND with its default 120 starts 119 days back. DROP_OFF with 1 gives StartDate
            // equal to EndDate, so only today.
            objPackageVisibilityRequest.StartDate = Utility.GetCurrentDateTime().AddDays(-(GetDataDownloadLimitByType(((PackageVisibilityQueryType)QueryType)) - 1)).ToString("yyyyMMdd");
            objPackageVisibilityRequest.EndDate = Utility.GetCurrentDateTime().ToString("yyyyMMdd");
            // Null on a type's first page unless Download loaded a stored incremental cursor.
            objPackageVisibilityRequest.RequestUpdateID = PreviousRequestUpdateID;
            objPackageVisibilityRequest.LimitReturnCount = true;
            objPackageVisibilityRequest.ConsolidatedTypeCodes = null;

            try
            {
                if (handler != null)
                {
                    var url = App.Container.Resolve<IAppConfig>().GetAPIUrl("inventory_packagevisibility");

                    string strErrorMessage = "Downloading packages = " + strQuery;

                    var responseModel = await handler.PostAsyncRequest(url, objPackageVisibilityRequest, strErrorMessage);

                    if (!responseModel.HasErrors)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"PackageVisibility :REST Webservice Response body\n{responseModel.HttpResponseContent}");
                        objPkgVisibilityResp = JsonConvert.DeserializeObject<PackageVisibilityResponse>(responseModel.HttpResponseContent);
                    }
                    else
                    {
                        objPkgVisibilityResp = new PackageVisibilityResponse();
                        objPkgVisibilityResp.IsSuccessResponse = false;

                        // A code on the do-not-retry whitelist sets the global DoNotRetry flag and
                        // replaces the server message with the generic sync message. One specific
                        // code also gets the "System is unavailable" suffix. Other codes keep the
                        // server's first error code and message.
                        if (Utility.WhiteListErrors.DoNotRetryErrors.Any(x => x.Code.Equals(responseModel.ErrorResponse.FirstErrorCode)))
                        {
                            Utility.DoNotRetry = true;
                            objPkgVisibilityResp.ErrorCode = responseModel.ErrorResponse.FirstErrorCode;
                            objPkgVisibilityResp.ErrorMessage = responseModel.ErrorResponse.FirstErrorCode.Trim() == "99999" ? Utility.SyncErrorMessage + " System is unavailable" : Utility.SyncErrorMessage;
                        }
                        else
                        {
                            objPkgVisibilityResp.ErrorCode = responseModel.ErrorResponse.FirstErrorCode;
                            objPkgVisibilityResp.ErrorMessage = responseModel.ErrorResponse.FirstErrorMessage;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in SyncManager.ApiPackageVisibility : " + ex.Message);
                // Exceptions, including JSON deserialization failures, return a non-null failure
                // object rather than null.
                objPkgVisibilityResp = new PackageVisibilityResponse() { IsSuccessResponse = false };
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<PackageVisibility End>");
            return objPkgVisibilityResp;
        }

        //Utility to convert date in string to date object
        public DateTime? APDateTime(ResponseType dalsalorResponse, DateTimeType localTime)
        {
            // The response parameter is not read. The result depends only on localTime.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<APDateTime Start>");
            if (localTime == null)
                return null;

            // Fixed positions: Date must be yyyyMMdd and Time HHmmss. Example: Time "134507" gives
            // 13:45:07. Strings that are too short throw ArgumentOutOfRangeException, and
            // non-digits throw FormatException, because int.Parse and Substring are not guarded.
            int year = int.Parse(localTime.Date.Substring(0, 4));
            int month = int.Parse(localTime.Date.Substring(4, 2));
            int day = int.Parse(localTime.Date.Substring(6, 2));

            int hours = int.Parse(localTime.Time.Substring(0, 2));
            int minutes = int.Parse(localTime.Time.Substring(2, 2));
            int seconds = int.Parse(localTime.Time.Substring(4, 2));

            var date = new DateTime(year, month, day, hours, minutes, seconds);
            // Only labels the value as Local; the clock fields are not converted.
            var localDate = DateTime.SpecifyKind(date, DateTimeKind.Local);

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<APDateTime End>");
            return localDate;
        }

        /// <summary>
        /// Get Days from Config File
        /// </summary>
        /// <returns></returns>
        private static Int32 GetDataDownloadLimitByType(PackageVisibilityQueryType queryType)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<GetDataDownloadLimitByType Start>");
            // Built-in default per query type, which a matching key in the embedded
            // PackageVisibilityConfig.xml appSettings can override. The resource is read and
            // deserialized on every call, which means once per page request.
            var downloadDays = 0;
            var strDownloadDays = string.Empty;
            switch (queryType)
            {
                case PackageVisibilityQueryType.DISPOSSESSIONS:
                    downloadDays = 14;
                    strDownloadDays = "DispossessionDownloadLimitInDays";
                    break;
                case PackageVisibilityQueryType.INBOUND:
                    downloadDays = 120;
                    strDownloadDays = "InboundDownloadLimitInDays";
                    break;
                case PackageVisibilityQueryType.READY_FOR_DALSALOR_PICKUP:
                    downloadDays = 120;
                    strDownloadDays = "ReadyForDALSALORDownloadLimitInDays";
                    break;
                case PackageVisibilityQueryType.READY_FOR_CONSIGNEE_PICKUP:
                    downloadDays = 120;
                    strDownloadDays = "ReayForConsigneeDownloadLimitInDays";
                    break;
                case PackageVisibilityQueryType.DROP_OFF:
                    downloadDays = 1;
                    strDownloadDays = "DropOffDownloadLimitInDays";
                    break;
                case PackageVisibilityQueryType.INVALID:
                    downloadDays = 120;
                    strDownloadDays = "InvalidDownloadLimitInDays";
                    break;
            }
            try
            {
                // Any failure falls through to the default. A missing resource, malformed XML or a
                // non-numeric value is logged as critical, and because downloadDays is assigned
                // only after a conversion succeeds, the default stays.
                var asm = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
                var resourcename = "DALSALOR.AccessPoint.RetailApp.AppConfig.PackageVisibilityConfig.xml";
                using (var s = asm.GetManifestResourceStream(resourcename))
                using (var sr = new StreamReader(s))
                using (var reader = new StringReader(sr.ReadToEnd()))
                {
                    var serializer = new XmlSerializer(typeof(Configuration));
                    var xmlConfig = (Configuration)serializer.Deserialize(reader);
                    foreach (Add keyPair in xmlConfig.AppSettings.Add)
                    {
                        // Key match ignores case, and the first matching entry wins.
                        if (keyPair.Key.ToUpper().Equals(strDownloadDays.ToUpper()))
                        {
                            downloadDays = Convert.ToInt32(keyPair.Value);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Critical, ex, nameof(GetDataDownloadLimitByType));
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<GetDataDownloadLimitByType End>");

            return downloadDays;
        }

        /// <summary>
        /// GetDeviceDetails from Db
        /// </summary>
        /// <returns>deviceInfo</returns>
        private DeviceInfo GetDeviceDetails()
        {
            // Returns the last DeviceInfo row, or null when the repository does not resolve or
            // holds no rows.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<GetDeviceDetails Called>");
            IBaseRepository<DeviceInfo> objDeviceInfoRepository = App.Container.Resolve<IBaseRepository<DeviceInfo>>();
            if (objDeviceInfoRepository != null)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"GetDeviceDetails()->DeviceInfoRepository NOT null");
                return objDeviceInfoRepository.GetItems().LastOrDefault();
            }
            return null;
        }

        public bool CheckIfDataExistsinInventory()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<CheckIfDataExistsinInventory Called>");
            //package object 
            var objInventoryRepository = App.Container.Resolve<IInventoryRepository>();
            // Reports no data only when the repository resolves and holds zero items. An
            // unresolved repository counts as having data, so no promotion to full sync happens.
            if (objInventoryRepository != null && objInventoryRepository.GetItems().Count() == 0)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"GetDeviceDetails()->objInventoryRepository count is 0");
                return false;
            }
            return true;
        }
        /// <summary>
        /// To Delete packages which weren't synced to device which were deleted at backend
        /// </summary>
        /// <param name="strSynctype"></param>
        /// <param name="lastSyncTim"></param>
        /// <returns>Number of packages removed</returns>
        private int DeleteOldPackages(string strSynctype, long lastSyncTim)
        {
            // Passes the status list string and timestamp straight to the repository and returns
            // its count. It returns -1 when the repository does not resolve.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<DeleteOldPackages Called>");
            //package object 
            var objInventoryRepository = App.Container.Resolve<IInventoryRepository>();
            if (objInventoryRepository != null)
            {
                return objInventoryRepository.DeletePackages(strSynctype, lastSyncTim);
            }
            return -1;
        }

        /// <summary>
        /// To insert each PackageDetails fetched from API into Inventory Model
        /// </summary>
        /// <param name="pkgVisibilityList"></param>
        /// <param name="SyncType"></param>
        private void addItemsToInventoryList(List<PackageDetails> pkgVisibilityList, string SyncType, long lastSyncTim)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<addItemsToInventoryList Start>");

            // Maps each server record to an Inventory row tagged with the two-digit query code and
            // this run's timestamp, then appends it to objTempInventoryList.
            foreach (var packageDetail in pkgVisibilityList)
            {
                var inv = new Inventory
                {
                    TrackNo = packageDetail.TrackingNumber,
                    PackageUpdateID = packageDetail.PackageUpdateID,
                    PackageStatus = SyncType,
                    PackageType = packageDetail.PackageType,
                    ConsigneeName = packageDetail.ConsigneeName ?? packageDetail.CompanyName ?? "",
                    ShipperName = packageDetail.ShipperName ?? "",
                    LastSyncTime = lastSyncTim,
                    IsVATRequiredPackage = packageDetail.CollectTaxIdIndicator,
                    AdditionalInstructions = packageDetail.SpecialInstruction,
                    AdultSignatureIndicator = packageDetail.AdultSignatureIndicator ? ((int)AdultSignatureIndicatorEnum.ErsIndicator).ToString("D2") : null
                };
                // The three dates use different formats: yyyyMMdd, yyyy-MM-dd HH:mm:ss.fff and
                // yyyyMMdd. A missing or unparsable value becomes null instead of failing the
                // package.
                if (DateTime.TryParseExact(packageDetail.LastCollectionDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime thisDate))
                {
                    inv.LastCollectionDate = thisDate;
                }
                else
                {
                    inv.LastCollectionDate = null;
                }

                if (DateTime.TryParseExact(packageDetail.PackageScanDate, "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture, DateTimeStyles.None, out thisDate))
                {
                    inv.PossessionScanDate = thisDate;
                }
                else
                {
                    inv.PossessionScanDate = null;
                }

                if (DateTime.TryParseExact(packageDetail.ScheduledDeliveryDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out thisDate))
                {
                    inv.ScheduledDeliveryDate = thisDate;
                }
                else
                {
                    inv.ScheduledDeliveryDate = null;
                }
                // Marks the row as it came from the server download.
                inv.SyncStatus = true;
                inv.IsDaoPackage = packageDetail.AddresseeOnlyIndicator;
                inv.ShelfLocation = packageDetail.ShelfLocation;
                inv.IsSwapPackage = packageDetail.SwapIndicator;
                inv.IsEPRAPackage = packageDetail.EpraIndicator;
                // Carrier type is 0 when there is no CarrierID. Otherwise the ID is compared
                // case-insensitively with the OTC and DALSALOR constants, and anything else maps
                // to None. The account fields stay null when InboundCarrierInformation is absent,
                // and DropOffIndicator defaults to false.
                inv.Carrier = new Carrier
                {
                    CarrierType = string.IsNullOrEmpty(packageDetail.InboundCarrierInformation?.CarrierID) ? 0 :
                                  ((packageDetail.InboundCarrierInformation.CarrierID.ToLower() == CarrierTypes.OTC.ToLower())
                                     ? CarrierType.OTC
                                     : ((packageDetail.InboundCarrierInformation.CarrierID.ToLower() == CarrierTypes.DALSALOR.ToLower())
                                         ? CarrierType.DALSALOR
                                         : CarrierType.None)),
                    AccountNumber = packageDetail.InboundCarrierInformation?.AccountNumber,
                    AccountName = packageDetail.InboundCarrierInformation?.AccountName,
                    AccountCountry = packageDetail.InboundCarrierInformation?.AccountCountry,
                    AccountPostal = packageDetail.InboundCarrierInformation?.AccountPostal,
                    IsDropOffSupported = packageDetail.InboundCarrierInformation?.DropOffIndicator ?? false
                };

                // Empty address lines are replaced in the incoming record, then the three lines
                // are joined with single spaces. Example: "A", "", "" gives "A" followed by two
                // spaces.
                if (packageDetail.ClaimantAddress != null)
                {
                    if (string.IsNullOrEmpty(packageDetail.ClaimantAddress.AddressLine1))
                        packageDetail.ClaimantAddress.AddressLine1 = "";

                    if (string.IsNullOrEmpty(packageDetail.ClaimantAddress.AddressLine2))
                        packageDetail.ClaimantAddress.AddressLine2 = "";

                    if (string.IsNullOrEmpty(packageDetail.ClaimantAddress.AddressLine3))
                        packageDetail.ClaimantAddress.AddressLine3 = "";

                    inv.ClaimentAddressLines = packageDetail.ClaimantAddress.AddressLine1 + " " + packageDetail.ClaimantAddress.AddressLine2 + " " + packageDetail.ClaimantAddress.AddressLine3;
                    inv.ClaimentCity = packageDetail.ClaimantAddress.City;
                    inv.PrimaryPostalCode = packageDetail.ClaimantAddress.PrimaryPostalCode;
                }

                // Each amount due becomes a PackagePaymentDueInfo. Type is parsed by name into
                // MoneyTypeEnum and stored as a two-digit code. An unknown name makes Enum.Parse
                // throw, which fails the whole query type in Download's catch. InventoryId is
                // assigned later in UpdateInventory.
                if (packageDetail.MoniesDue != null)
                {
                    inv.PaymentsDue = new List<PackagePaymentDueInfo>();
                    foreach (var eachMonyDue in packageDetail.MoniesDue)
                    {
                        inv.PaymentsDue.Add(new PackagePaymentDueInfo()
                        {
                            PackagePaymentDueInfoId = 0,
                            InventoryId = 0,
                            TrackNo = packageDetail.TrackingNumber,
                            AmountsDueType = ((int)Enum.Parse(typeof(MoneyTypeEnum), eachMonyDue.Type)).ToString("D2"),
                            AmountsDue = (decimal)eachMonyDue.Amount,
                            Currency = eachMonyDue.Currency,
                        });
                    }
                }
                objTempInventoryList.Add(inv);
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<addItemsToInventoryList End>");
        }

        /// <summary>
        /// Updates device database by to sync using data collected during download. 
        /// </summary>
        /// <param name="isManualRefresh"></param>
        public void UpdateInventory(bool isManualRefresh)
        {
            // Applies what Download collected. Deletions run first (dispossessions, then stale
            // drop-offs), then new rows are saved, conflicting customer pickups removed, and
            // payments rewritten.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<UpdateInventory Start>");
            //package object 
            var objInventoryRepository = App.Container.Resolve<IInventoryRepository>();

            // Delete if any package is in Disposession state
            if (objDispossessionPackages != null && objDispossessionPackages.Count > 0)
            {
                using (var mInventoryManager = App.Container.Resolve<IInventoryManager>())
                {
                    mInventoryManager.DeleteDispossessedPackages(objDispossessionPackages);
                }
            }

            // Drop-offs are always downloaded whole, so any local drop-off row whose tracking
            // number is missing from this run's drop-off rows is deleted. TrackNoComparer does the
            // matching. Example: local A and B, downloaded B, so A is deleted. This also runs when
            // nothing new was downloaded.
            var tmpInventoryListWithoutInvalid = objInventoryRepository.GetAllPacakagesByType(((int)PackageVisibilityQueryType.DROP_OFF).ToString("D2")).Except(objTempInventoryList.Where(x => x.PackageStatus == ((int)PackageVisibilityQueryType.DROP_OFF).ToString("D2")).ToList(), new TrackNoComparer()).ToList();
            if (tmpInventoryListWithoutInvalid != null && tmpInventoryListWithoutInvalid.Count > 0)
            {
                using (var mInventoryManager = App.Container.Resolve<IInventoryManager>())
                {
                    mInventoryManager.DeleteDispossessedPackages(tmpInventoryListWithoutInvalid);
                }
            }

            // With no downloaded rows, nothing below runs. That includes the full-refresh payments
            // wipe.
            if (objTempInventoryList != null && objTempInventoryList.Count > 0)
            {
                // Copies carrier data into the flat columns, turning null or empty account values
                // into empty strings.
                objTempInventoryList.ForEach((package) =>
                {
                    package.CarrierType = (int)package.Carrier.CarrierType;
                    package.AccountNumber = string.IsNullOrEmpty(package.Carrier.AccountNumber) ? string.Empty : package.Carrier.AccountNumber;
                    package.AccountCountry = string.IsNullOrEmpty(package.Carrier.AccountCountry) ? string.Empty : package.Carrier.AccountCountry;
                    package.AccountName = string.IsNullOrEmpty(package.Carrier.AccountName) ? string.Empty : package.Carrier.AccountName;
                });

                if (isManualRefresh)
                {
                    // Full refresh saves the whole list. Only when the repository reports saved
                    // rows, and not in demo mode, does it ask DeleteOldPackages to remove packages
                    // of the listed statuses relative to this run's lastSyncTime. The returned
                    // count is not used.
                    if (objInventoryRepository.SaveAllItem(objTempInventoryList) > 0)
                    {
                        if (!App.IsDemoRunning)
                        {
                            var deletedCount = DeleteOldPackages("('01','02','03','08', '09')", lastSyncTime);
                        }
                    }
                }
                else
                {
                    // Incremental: each downloaded package replaces any local row with the same
                    // tracking number, compared case-insensitively. This branch saves nothing when
                    // the local inventory is empty, which PerformManualSync prevents by promoting
                    // that case to a full refresh.
                    using (var mInventoryRepo = App.Container.Resolve<IInventoryRepository>())
                    {
                        var packageList = mInventoryRepo.GetItems();

                        if (packageList != null && packageList.Any())
                        {
                            foreach (var newPackage in objTempInventoryList)
                            {
                                var oldPackage = packageList.FirstOrDefault(x => x.TrackNo.ToUpper().Equals(newPackage.TrackNo.ToUpper()));
                                if (oldPackage != null)
                                {
                                    // The old row is deleted along with the first PaymentsDue
                                    // entry whose TrackNo equals the upper-cased old tracking
                                    // number. The new row is then saved whether or not an old one
                                    // existed.
                                    mInventoryRepo.DeleteItem(oldPackage);
                                    using (var mPaymentsDueRepo = App.Container.Resolve<IBaseRepository<PaymentsDue>>())
                                    {
                                        var objPaymentsDue = mPaymentsDueRepo.GetItems().FirstOrDefault(o => o.TrackNo == oldPackage.TrackNo.ToUpper());
                                        if (objPaymentsDue != null)
                                        {
                                            mPaymentsDueRepo.DeleteItem(objPaymentsDue);
                                        }
                                    }
                                }
                                mInventoryRepo.SaveItem(newPackage);
                            }
                        }
                    }
                }

                // For packages now in the ready-for-consignee-pickup state, the first
                // CustomerPickup row with the exact same tracking number is deleted. The match is
                // case-sensitive.
                var preselectedPackages = objTempInventoryList.Where(o => o.PackageStatus == ((int)PackageVisibilityQueryType.READY_FOR_CONSIGNEE_PICKUP).ToString("D2"));
                if (preselectedPackages != null && preselectedPackages.Any())
                {
                    using (var customerPickUpRepo = App.Container.Resolve<IBaseRepository<CustomerPickup>>())
                    {
                        var pickups = customerPickUpRepo.GetItems();
                        // Check if any package is deleted from the preselected list and is added back to inventory in rfc state

                        foreach (var item in preselectedPackages)
                        {
                            var customerPickup = pickups.FirstOrDefault(o => o.TrackNo == item.TrackNo);
                            if (customerPickup != null)
                                customerPickUpRepo.DeleteItem(customerPickup);
                        }
                    }
                }
                // Full refresh wipes all payments before re-inserting, so payments for packages
                // the server no longer returns do not survive.
                if (isManualRefresh)
                {
                    using (var mPaymentsDueRepo = App.Container.Resolve<IBaseRepository<PaymentsDue>>())
                        mPaymentsDueRepo.DeleteAllItems();
                }
                // For each package that carries payments, TrackNo and InventoryId (the package's
                // Id after the saves above) are stamped on every entry. Utility.DeletePaymentDue
                // is called for that tracking number before the entries are inserted.
                objTempInventoryList.ForEach(package =>
                {
                    if (package.PaymentsDue != null && package.PaymentsDue.Any())
                    {
                        package.PaymentsDue.ForEach(x =>
                        {
                            x.TrackNo = package.TrackNo;
                            x.InventoryId = package.Id;
                        });
                        using (var paymentsDueRepo = App.Container.Resolve<IBaseRepository<PaymentsDue>>())
                        {
                            Utility.DeletePaymentDue(package.TrackNo);
                            foreach (var item in package.PaymentsDue)
                            {
                                paymentsDueRepo.SaveItem(new PaymentsDue
                                {
                                    TrackNo = item.TrackNo,
                                    AmountsDueType = item.AmountsDueType,
                                    InventoryId = item.InventoryId,
                                    AmountsDue = item.AmountsDue,
                                    Currency = item.Currency
                                });
                            }
                        }
                    }
                });
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<UpdateInventory End>");
        }
        /// <summary>
        /// Updates Settings in Device Database to use while next full or incremental sync
        /// </summary>
        /// <param name="isManualRefresh"></param>
        private void UpdateSettings(bool isManualRefresh)
        {
            // Saves each collected cursor under its key. It runs only after a successful sync and
            // inventory update, so cursors never move ahead of stored data.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<UpdateSettings Start>");
            foreach (var item in objSettingsDict)
            {
                Utility.SaveSettings(item.Value, item.Key);
            }

            // Manual refresh also stores both timestamps as ticks. The refresh timestamp is
            // written only here, and GetLastFullSyncTime reads it.
            if (isManualRefresh)
            {
                Utility.SaveSettings(Utility.GetCurrentDateTime().Ticks.ToString(), "LastFullDownloadTimestamp");
                Utility.SaveSettings(Utility.GetCurrentDateTime().Ticks.ToString(), "LastManualRefreshTimestamp");
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<UpdateSettings End>");
        }
        /// <summary>
        /// To insert the dispossession details into Inventory Model
        /// </summary>
        /// <param name="objPkgVisibilityList"></param>
        /// <param name="strSyncType"></param>
        private void AddDisposessionPackageFromInventory(List<PackageDetails> objPkgVisibilityList, string strSyncType)
        {
            // Builds rows holding only the tracking number and status code, which is all the
            // deletion step needs.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<AddDisposessionPackageFromInventory Start>");
            foreach (var packageDetail in objPkgVisibilityList)
            {
                var inv = new Inventory
                {
                    TrackNo = packageDetail.TrackingNumber,
                    PackageStatus = strSyncType
                };
                objDispossessionPackages.Add(inv);
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<AddDisposessionPackageFromInventory End>");
        }

        /// <summary>
        /// Gets the Last IncrementalSyncTime
        /// </summary>
        /// <returns></returns>
        public DateTime? GetLastIncrementalSyncTime()
        {
            //LastFullDownloadTimestamp
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<GetLastIncrementalSyncTime Called>");
            // Reads the key Download writes after any successful download. long.Parse throws if
            // the stored value is not numeric.
            var settingsModel = Utility.GetSettings("LastFullDownloadTimestamp");
            if (settingsModel != null && !string.IsNullOrEmpty(settingsModel.Value))
            {
                // Download stores the time as ticks.
                return new DateTime(long.Parse(settingsModel.Value, CultureInfo.InvariantCulture));
            }
            return null;
        }
        /// <summary>
        /// Gets the Last FullSyncTime
        /// </summary>
        /// <returns></returns>
        public DateTime? GetLastFullSyncTime()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<GetLastFullSyncTime Called>");
            // Returns null until the first manual refresh has completed.
            var settingsModel = Utility.GetSettings("LastManualRefreshTimestamp");
            if (settingsModel != null && !string.IsNullOrEmpty(settingsModel.Value))
            {
                // Both writers store the time as ticks.
                return new DateTime(long.Parse(settingsModel.Value, CultureInfo.InvariantCulture));
            }
            return null;
        }
        /// <summary>
        /// RefreshAccessPointDetails
        /// </summary>
        /// <returns>isSuccessResponse</returns>
        public async Task<bool> RefreshAPProfile()
        {

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<RefreshAPProfile Start>");

            try
            {
                // Stays true when no refresh is due, so a skipped refresh counts as success.
                bool bStatus = true;
                if (IsTimeForAPProfileRefresh())
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "SyncLog:Download the access point profile.");
                    // Once the profile is saved, the shipper list is refreshed,
                    // consolidated-return shipper data is fetched when supported and the country
                    // differs from the configured one, the refresh time is stored, and an
                    // analytics event records the profile summary. The shipper result is not
                    // checked.
                    bStatus = await DownloadAccessPointProfile();

                    if (bStatus)
                    {
                        await SendShipperListRequest();

                        if (Utility.GetAccessPointDetails().IsConsolidationReturnsSupported && Utility.GetAccessPointDetails().CountryCode != App.Container.Resolve<IAppConfig>().GetProperty("CountryCodeCheckForPrintingConsolidatedReturn"))
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"Access Point is Consolidate Enabled and Access point belongs to non-us country.");
                            IConsolidationManager mConsolidationManager = App.Container.Resolve<IConsolidationManager>();
                            if (mConsolidationManager != null)
                                await mConsolidationManager.TriggerConsolidatedReturnsShipperAPICallAndSaveShipperDataLocally();
                        }

                        // Saved only after a successful profile download, so a failed refresh is
                        // tried again on the next sync. The format must match the ParseExact in
                        // IsTimeForAPProfileRefresh.
                        Utility.SaveSettings(Utility.GetCurrentDateTime().ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), "LastAPProfileRefreshTimestamp");

                        Analytics.TrackEvent("APDetails", new Dictionary<string, string> { { "APDetails", Utility.GetAccessPointDetailsString() } });
                    }
                }
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<RefreshAPProfile End>");
                return bStatus;

            }
            catch (Exception ex)
            {
                // Exceptions, including those rethrown by shipper saving, become false.
                // PerformManualSync ignores the result.
                App.Container.Resolve<ILogger>().Log(LogLevel.Warning, ex);
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<RefreshAPProfile End>");
                return false;
            }
        }

        private bool IsTimeForAPProfileRefresh()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsTimeForAPProfileRefresh Start>");
            // The interval is parsed with Convert.ToInt16, which throws for non-numeric or
            // out-of-range text; RefreshAPProfile's catch then returns false. A missing value
            // defaults to 24 hours.
            var strIntervalInHrs = App.Container.Resolve<IAppConfig>().GetProperty("APProfileRefreshIntervalInHours");
            Int32 intervalInHrs;
            if (!string.IsNullOrEmpty(strIntervalInHrs))
            {
                intervalInHrs = Convert.ToInt16(strIntervalInHrs);
            }
            else
            {
                intervalInHrs = 24;
            }
            var setting = Utility.GetSettings("LastAPProfileRefreshTimestamp");
            var lastApProfileRefreshTime = setting != null ? setting.Value : string.Empty;
            // With no stored timestamp the refresh is always due.
            if (string.IsNullOrEmpty(lastApProfileRefreshTime))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsTimeForAPProfileRefresh End>");
                return true;
            }
            var lastAPProfileUpdateDate = default(DateTime);
            try
            {
                // On a parse failure the current time is stored over the bad value, so later calls
                // parse cleanly and wait a full interval. Only the first failure in the process
                // forces a refresh.
                lastAPProfileUpdateDate = DateTime.ParseExact(lastApProfileRefreshTime, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            }
            catch (Exception e1)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Warning, e1);

                App.Container.Resolve<ILogger>().Log(LogLevel.Warning, "Stored lastApProfileRefreshTime value is " + lastApProfileRefreshTime);

                //Store todays date if below exception occur
                var todaysDateTime = Utility.GetCurrentDateTime();
                Utility.SaveSettings(todaysDateTime.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), "LastAPProfileRefreshTimestamp");
                //Below handling is added to avoid the app usage interruption due to date time format exception
                if (IsDateFormatExceptionOccuredFirstTime)
                {
                    IsDateFormatExceptionOccuredFirstTime = false;
                    App.Container.Resolve<ILogger>().Log(LogLevel.Warning, "Date time format exception occured while parsing LastApProfileRefreshTime. Refreshing APProfile forcibly.");
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsTimeForAPProfileRefresh End>");
                    return true;
                }
                App.Container.Resolve<ILogger>().Log(LogLevel.Warning, "Date time format exception occured while parsing LastApProfileRefreshTime. Skipping APProfile download to ensure download to be happened only once.");
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsTimeForAPProfileRefresh End>");
                return false;
            }
            var elapsedTime = Utility.GetCurrentDateTime() - lastAPProfileUpdateDate;
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"SyncLog: Last APProfileRefresh is Elapsed by {elapsedTime.TotalHours.ToString()} hours");
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsTimeForAPProfileRefresh End>");

            // Strictly greater than the interval. Example: with 24 hours, 24.5 elapsed is due,
            // while exactly 24.0 is not.
            if (elapsedTime.TotalHours > intervalInHrs)
				return true;
            else
                return false;
        }
        public async Task<bool> DownloadAccessPointProfile()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<DownloadAccessPointProfile Start>");
            bool bSuccess = false;
            // The access point ID comes from the device record and is saved with the result in
            // both outcomes.
            string strAPID = GetAccessPointID();

            ViewAccessPoinResponse viewAccessPoinResponse = await SendViewAccessPointRequest();
            // Success needs a non-null response object, a non-null Response and the success flag.
            if ((viewAccessPoinResponse != null && viewAccessPoinResponse.Response != null && viewAccessPoinResponse.IsSuccessResponse))
            {
                bSuccess = true;
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, "Saving access point details.");
                // SaveAccessPointDetails reports its own failures as -1 instead of throwing, so
                // bSuccess stays true even if the save failed.
                SaveAccessPointDetails(viewAccessPoinResponse, strAPID);
                Utility.LastAPProfileUpdatedTimeStampinDB = Utility.GetCurrentDateTime();
            }
            else
            {
                // Any failed profile request, including a network error, sets the stored state to
                // PENDING, even for a point that was active. Exceptions from this save are
                // rethrown to the caller.
                SaveAccessPointDetailsPending(strAPID);
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<DownloadAccessPointProfile End>");
            return bSuccess;
        }

        #region SendViewAccessPointRequest part of DownloadAccessPointProfile()
        /// <summary>
        /// SendViewAccessPointRequest
        /// To Get AccessPoint Data from Services.
        /// </summary>
        /// <returns>ViewAccessPoinResponse</returns>
        public async Task<ViewAccessPoinResponse> SendViewAccessPointRequest()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SendViewAccessPointRequest Start>");
            // The return value of GetSecurityHeader is not used here.
            WebServiceHelper.GetSecurityHeader();
			ViewAccessPointRequest objViewAccessPointRequest = new ViewAccessPointRequest()
            {
                UserID = null,
                DeviceID = Utility.GetDeviceDetails().DeviceId,
                SerialNumber = Utility.GetDeviceDetails().SerialNo,
                ModelNumber = Utility.GetDeviceDetails().ModelNo,
                AccessPointID = Utility.GetDeviceDetails().AccessPointID,
                Password = null,
                Locale = "en_US",
                PrivateAccessPointID = 0
            };

            IRestServiceHandler handler = App.Container.Resolve<IRestServiceHandler>();
            ViewAccessPoinResponse objViewAccessPoinResp = null;
            try
            {
                if (handler != null)
                {
                    string url = App.Container.Resolve<IAppConfig>().GetAPIUrl("view_accesspoint");

                    var responseModel = await handler.PostAsyncRequest(url, objViewAccessPointRequest, "SendViewAccessPointRequest");

                    if (!responseModel.HasErrors)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"SendViewAccessPointRequest :REST Webservice Response body\n{responseModel.HttpResponseContent}");
                        // The server's CurrentLocalDateTime is stored as
                        // LastDateTimeCheckTimeStamp, which IsDeviceDateTimeInSyncWithAP later
                        // parses as MM/dd/yyyy HH:mm:ss. If deserialization yields null, the next
                        // lines throw and the catch returns null.
                        objViewAccessPoinResp = JsonConvert.DeserializeObject<ViewAccessPoinResponse>(responseModel.HttpResponseContent);
                        objViewAccessPoinResp.IsSuccessResponse = true;
                        Utility.SaveSettings(objViewAccessPoinResp.Response.CurrentLocalDateTime, "LastDateTimeCheckTimeStamp");
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"Saving local datetime received in viewAccessPointReponse in Column Last_Date_Time_Check_TimeStamp{objViewAccessPoinResp.Response.CurrentLocalDateTime}");
                    }
                    else
                    {
                        // Backend errors return a non-null object with IsSuccessResponse false and
                        // the first error code and message.
                        objViewAccessPoinResp = new ViewAccessPoinResponse()
                        {
                            IsSuccessResponse = false,
                            ErrorCode = responseModel.ErrorResponse.FirstErrorCode,
                            ErrorMessage = responseModel.ErrorResponse.FirstErrorMessage
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in SyncManager.SendViewAccessPointRequest : " + ex.Message);
                // Exceptions return null, as does an unresolved handler. Callers check for null
                // before using the response.
                objViewAccessPoinResp = null;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SendViewAccessPointRequest End>");
            return objViewAccessPoinResp;
        }

        /// <summary>
        /// SaveAccessPointDetails
        /// </summary>
        /// <param name="objViewAccessPointResp"></param>
        /// <param name="aPId"></param>
        /// <returns></returns>
        public int SaveAccessPointDetails(ViewAccessPoinResponse objViewAccessPointResp, string aPId)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SaveAccessPointDetails Start>");
            try
            {
                IBaseRepository<APDetails> objAPDetailsRepository = App.Container.Resolve<IBaseRepository<APDetails>>();
                // ProgramState text is parsed by name; an unknown name throws, and the catch
                // returns -1 without saving. An empty value gives 0.
                int intProgramState = 0;
                if (!string.IsNullOrEmpty(objViewAccessPointResp.Response.ProgramState))
                {
                    intProgramState = (int)Enum.Parse(typeof(ProgramState), objViewAccessPointResp.Response.ProgramState);
                }

                // The single stored record is updated in place, or a new one is created when none
                // exists.
                APDetails objAPDetails = Utility.GetAccessPointDetails();

                if (objAPDetails == null)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Saving AP Details.");
                    objAPDetails = new APDetails();
                }

                objAPDetails.AddressLine1 = objViewAccessPointResp.Response.AddressInformation.AddressLine1;
                objAPDetails.AddressLine2 = objViewAccessPointResp.Response.AddressInformation.AddressLine2;
                objAPDetails.AddressLine3 = objViewAccessPointResp.Response.AddressInformation.AddressLine3;
                objAPDetails.City = objViewAccessPointResp.Response.AddressInformation.City;
                objAPDetails.PrimaryPostalCode = objViewAccessPointResp.Response.AddressInformation.PrimaryPostalCode;
                objAPDetails.SecondaryPostalCode = objViewAccessPointResp.Response.AddressInformation.SecondaryPostalCode;
                objAPDetails.StateProvinceCode = objViewAccessPointResp.Response.AddressInformation.State;
                objAPDetails.CountryCode = objViewAccessPointResp.Response.AddressInformation.Country;
                objAPDetails.ProgramState = intProgramState;
                objAPDetails.ApId = aPId;

                // The required flag is set only when capture is enabled. When capture is disabled,
                // IsShelfLocationRequired keeps its stored value.
                if (objViewAccessPointResp.Response.ShelfLocationCaptureIndication == true)
                {
                    objAPDetails.IsShelfLocationEnabled = true;
                    if (objViewAccessPointResp.Response.ShelfLocationRequiredIndication == true)
                    {
                        objAPDetails.IsShelfLocationRequired = true;
                    }
                    else
                    {
                        objAPDetails.IsShelfLocationRequired = false;
                    }
                }
                else
                {
                    objAPDetails.IsShelfLocationEnabled = false;
                }

                objAPDetails.PrivateApId = objViewAccessPointResp.Response.PrivateAccessPointID.ToString();
                objAPDetails.PrivateUserId = "0";

                LabelFormat format = LabelFormat.NOT_SUPPORTED;
                // The label format is upper-cased before parsing. A missing specification parses
                // an empty string.
                Enum.TryParse<LabelFormat>(objViewAccessPointResp.Response.LabelSpecification != null && !string.IsNullOrEmpty(objViewAccessPointResp.Response.LabelSpecification.LabelFormat) ? objViewAccessPointResp.Response.LabelSpecification.LabelFormat.ToUpper() : string.Empty, out format);
                objAPDetails.LabelFormat = format;
                // Height and width go through ToString and an invariant-culture Decimal.Parse. A
                // missing value gives zero.
                objAPDetails.LabelHeight = objViewAccessPointResp.Response.LabelSpecification != null && objViewAccessPointResp.Response.LabelSpecification.LabelHeight != null ? Decimal.Parse(objViewAccessPointResp.Response.LabelSpecification.LabelHeight.ToString(), CultureInfo.InvariantCulture) : decimal.Zero;
                objAPDetails.LabelWidth = objViewAccessPointResp.Response.LabelSpecification != null && objViewAccessPointResp.Response.LabelSpecification.LabelWidth != null ? Decimal.Parse(objViewAccessPointResp.Response.LabelSpecification.LabelWidth.ToString(), CultureInfo.InvariantCulture) : decimal.Zero;
                // Outside demo mode the first printer in the response is used, or the printer
                // fields are cleared. In demo mode, printer values already held in Utility win
                // when all three are non-empty, then the response's first printer, then empty.
                if (!App.IsDemoRunning)
                {
                    if (objViewAccessPointResp != null && objViewAccessPointResp.Response != null && objViewAccessPointResp.Response.PrinterInformations != null && objViewAccessPointResp.Response.PrinterInformations.Count > 0)
                    {
                        PrinterInformationDetails objPrinterInformationDetails = objViewAccessPointResp.Response.PrinterInformations.First();
                        objAPDetails.PrinterName = objPrinterInformationDetails.Name;
                        objAPDetails.PrinterIP = objPrinterInformationDetails.Ip;
                        objAPDetails.PrinterPort = objPrinterInformationDetails.Port;
                    }
                    else
                    {
                        objAPDetails.PrinterName = string.Empty;
                        objAPDetails.PrinterIP = string.Empty;
                        objAPDetails.PrinterPort = string.Empty;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(Utility.PrinterName) && !string.IsNullOrEmpty(Utility.PrinterIP) && !string.IsNullOrEmpty(Utility.PrinterPort))
                    {
                        objAPDetails.PrinterName = Utility.PrinterName;
                        objAPDetails.PrinterIP = Utility.PrinterIP;
                        objAPDetails.PrinterPort = Utility.PrinterPort;
                    }
                    else if (objViewAccessPointResp != null && objViewAccessPointResp.Response != null && objViewAccessPointResp.Response.PrinterInformations != null && objViewAccessPointResp.Response.PrinterInformations.Count > 0)
                    {
                        PrinterInformationDetails objPrinterInformationDetails = objViewAccessPointResp.Response.PrinterInformations.First();
                        objAPDetails.PrinterName = objPrinterInformationDetails.Name;
                        objAPDetails.PrinterIP = objPrinterInformationDetails.Ip;
                        objAPDetails.PrinterPort = objPrinterInformationDetails.Port;
                    }
                    else
                    {
                        objAPDetails.PrinterName = string.Empty;
                        objAPDetails.PrinterIP = string.Empty;
                        objAPDetails.PrinterPort = string.Empty;
                    }
                }
                // Assigning values to Indicators

                objAPDetails.IsShippingTicketProcessing = objViewAccessPointResp.Response.Indicator != null ? objViewAccessPointResp.Response.Indicator.Any(x => x.Type.Equals(AccessPointIndicatorTypes.Pay_At_Store)) : false;
                objAPDetails.IsMyChoiceEnrollmentSupported = objViewAccessPointResp.Response.Indicator != null ? objViewAccessPointResp.Response.Indicator.Any(x => x.Type.Equals(AccessPointIndicatorTypes.Accepts_My_Choice)) : false;
                objAPDetails.ScaleIndicator = objViewAccessPointResp.Response.ConsolidationWeightScaleIndicator ? true : false;
                objAPDetails.IsConsolidationReturnsSupported = objViewAccessPointResp.Response.Indicator != null ? objViewAccessPointResp.Response.Indicator.Any(x => x.Type.Equals(AccessPointIndicatorTypes.Accepts_Consolidation_Returns)) : false;
                objAPDetails.IsClickAndCollect = objViewAccessPointResp.Response.AccountInformation != null ? objViewAccessPointResp.Response.AccountInformation.ClickAndCollectIndicator : false;
                if (App.IsDemoRunning)
                {
                    objAPDetails.IsMyChoiceEnrollmentSupported = true;
                }

                objAPDetails.BusinessName = objViewAccessPointResp.Response.BusinessName;
                objAPDetails.EnterpriseName = objViewAccessPointResp.Response.EnterpriseName;
                objAPDetails.PickupType = objViewAccessPointResp.Response.PickUpIndicator;
                objAPDetails.TimezoneOffset = objViewAccessPointResp.Response.TimeZoneOffset;

                if (objViewAccessPointResp.Response.SmartPUNotifyByTime != null)
                {
                    foreach (SmartPUNotifyByTime item in objViewAccessPointResp.Response.SmartPUNotifyByTime)
                    {
                        // Picks the entry whose Dow equals today's day name upper-cased, such as
                        // "MONDAY". A later match overwrites an earlier one, and no match leaves
                        // the stored values unchanged.
                        if (DateTime.Now.DayOfWeek.ToString().ToUpper().Equals(item.Dow.ToUpper()))
                        {
                            objAPDetails.PickupTypeCode = item.PickupTypeCode;
                            objAPDetails.PickupTypeDescription = item.PickupTypeDescription;
                            objAPDetails.Time = item.Time;
                            objAPDetails.Dow = item.Dow;
                        }
                    }
                }
                // The profile is saved before the schedule. The schedule table is replaced only
                // when the response has entries, so an empty schedule leaves the old rows.
                int intReturnValue = objAPDetailsRepository.SaveItem(objAPDetails);

                if (objViewAccessPointResp.Response.Schedule != null && objViewAccessPointResp.Response.Schedule.Any())
                {
                    SaveAPSceduleInDB(objViewAccessPointResp.Response.Schedule);
                }

                // Clears the Utility printer values after a successful save, so demo-mode printer
                // values apply to one save only. The catch path does not clear them.
                Utility.PrinterIP = string.Empty;
                Utility.PrinterName = string.Empty;
                Utility.PrinterPort = string.Empty;
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SaveAccessPointDetails End>");
                return intReturnValue;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, ProcessName.SAVE_AP_DETAILS);
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SaveAccessPointDetails End>");
                return -1;
            }
        }

        /// <summary>
        /// To Save AP Sceduled in DB.
        /// </summary>
        /// <param name="accessPointSchedules"></param>
        private void SaveAPSceduleInDB(List<AccessPointSchedule> accessPointSchedules)
        {
            try
            {
                IBaseRepository<APSchedule> objApScheduleRepository = App.Container.Resolve<IBaseRepository<APSchedule>>();
                // Replaces the whole schedule. If a save fails partway, the table has been emptied
                // and only the rows saved before the exception remain. The exception is logged,
                // not rethrown.
                objApScheduleRepository.DeleteAllItems();
                foreach (var item in accessPointSchedules)
                {
                    var apScheduleTime = new APSchedule
                    {
                        DayOfWeek = item.Dow,
                        OpeningHours = item.OpenHours,
                        ClosingHours = item.CloseHours
                    };
                    objApScheduleRepository.SaveItem(apScheduleTime);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "APSChedule saved in DB table 'APSChedule' ");
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "SyncManager-> SaveAPSceduleInDB- Could not save APSChedule in DB + " + ex.InnerException);
            }
        }

        /// <summary>
        /// If SendViewAccessPointRequest failed then pending status will set to device.
        /// </summary>
        /// <param name="aPId"></param>
        private void SaveAccessPointDetailsPending(string aPId)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SaveAccessPointDetailsPending Start>");
            try
            {
                IBaseRepository<APDetails> objAPDetailsRepository = App.Container.Resolve<IBaseRepository<APDetails>>();

                // Keeps every other stored field and changes only the state and ID. Exceptions are
                // logged and rethrown, unlike SaveAccessPointDetails.
                APDetails objAPDetails = Utility.GetAccessPointDetails();

                if (objAPDetails == null)
                {
                    objAPDetails = new APDetails();
                }

                objAPDetails.ProgramState = (int)ProgramState.PENDING;
                objAPDetails.ApId = aPId;
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<SaveAccessPointDetailsPending End>");
                objAPDetailsRepository.SaveItem(objAPDetails);
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, ProcessName.SAVE_AP_DETAILS_PENDING);
                throw ex;
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SaveAccessPointDetailsPending End>");
        }

        /// <summary>
        /// To get AccessPointID from device DB.
        /// </summary>
        /// <returns></returns>
        private string GetAccessPointID()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<GetAccessPointID Start>");
            string objAccessPointId = string.Empty;
            IBaseRepository<DeviceInfo> objDeviceInfoRepository = App.Container.Resolve<IBaseRepository<DeviceInfo>>();
            if (objDeviceInfoRepository != null)
            {
                // Uses the last DeviceInfo row. It returns an empty string when the repository
                // does not resolve or holds no rows.
                DeviceInfo obj = objDeviceInfoRepository.GetItems().LastOrDefault();
                if (obj != null)
                {
                    objAccessPointId = obj.AccessPointID;
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<GetAccessPointID End>");
            return objAccessPointId;
        }
        // Checks program state
        public ProgramState GetAccessPointState()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<GetAccessPointState Start>");
            APDetails apDetails = Utility.GetAccessPointDetails();
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<GetAccessPointState End>");
            // With no stored profile the point is treated as PENDING, which makes a manual refresh
            // in PerformManualSync download the profile first.
            if (apDetails == null)
                return ProgramState.PENDING; // If details are not found, state unknown. Set flag to refresh
            return (ProgramState)apDetails.ProgramState;
        }

        public async Task<ShipperResponse> SendShipperListRequest()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SendShipperListRequest Start>");
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(SendShipperListRequest), "Downloading Shippers");

            WebServiceHelper.GetSecurityHeader();

            // Built before the try, so a failure while building the request propagates to the
            // caller.
            var request = GetSearchRequest();

            ShipperResponse response = null;
			DateTime dtStop = new DateTime();
            try
            {
                IRestServiceHandler handler = App.Container.Resolve<IRestServiceHandler>();
                if (handler != null)
                {
                    var url = App.Container.Resolve<IAppConfig>().GetAPIUrl("shipper");
                    // Times only the POST. LogDuration runs only when a handler resolved.
                    var dtStart = Utility.GetCurrentDateTime();
                    var responseModel = await handler.PostAsyncRequest(url, request, "SendShipperListRequest");
                    dtStop = Utility.GetCurrentDateTime();

                    if (!responseModel.HasErrors)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"SendShipperListRequest :REST Webservice Response body\n{responseModel.HttpResponseContent}");
                        response = JsonConvert.DeserializeObject<ShipperResponse>(responseModel.HttpResponseContent);
                        response.IsSuccessResponse = true;
                    }
                    else
                    {
                        response = new ShipperResponse()
                        {
                            IsSuccessResponse = false,
                            ErrorCode = responseModel.ErrorResponse.FirstErrorCode,
                            ErrorMessage = responseModel.ErrorResponse.FirstErrorMessage
                        };
                    }
                    Utility.LogDuration(nameof(SendShipperListRequest), dtStart, dtStop);
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in SyncManager.SendShipperListRequest : " + ex.Message);
                response = new ShipperResponse { IsSuccessResponse = false };
            }
            // Shippers are saved only when the response carries a shipper list. Error and
            // exception responses have no Response, so the shippers saved earlier remain.
            // Exceptions from SaveShipperDetails propagate out of this method.
            if ((response != null && response.Response != null && response.Response.ShippersList != null))
            {
                SaveShipperDetails(ExtensionHelper.ToLocal(response.Response, response.Response.ShippersList));
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SendShipperListRequest End>");
            return response;
        }
        private ShipperRequest GetSearchRequest()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<SyncManager->GetSearchRequest() Called>");
            // Three of the fields come from GetDeviceDetails, so a DeviceInfo row must exist; with
            // none, the member access throws.
            ShipperRequest objShipperRequest = new ShipperRequest()
            {
                UserID = null,
                DeviceID = Utility.GetDeviceID(),
                SerialNumber = GetDeviceDetails().SerialNo,
                ModelNumber = GetDeviceDetails().ModelNo,
                AccessPointID = GetDeviceDetails().AccessPointID,
                Password = null,
                Locale = "en_us",
                PrivateAccessPointID = 0
            };

            return objShipperRequest;
        }
        private SearchRequestDetailsType GetShipperRequest()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<SyncManager->GetShipperRequest() Called>");
            // Creating object for request client
            SearchRequestDetailsType objRequest = new SearchRequestDetailsType();
            // Builds a shipper-list search request keyed by the stored access point ID.
            objRequest.ID = new IDType[] { GetAccessPointID().ToIDType("01") };
            objRequest.Type = SearchType.GET_SHIPPER_LIST.ToString();
            return objRequest;
        }
        // Saves shipper data in DB
        private int SaveShipperDetails(IList<Shipper> objShipperDetailsResp)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SaveShipperDetails Start>");
            try
            {
                IBaseRepository<Shipper> objShipperDetailsRepo = App.Container.Resolve<IBaseRepository<Shipper>>();
                // Replaces all stored shippers. Duplicates by AccountNumber keep only the first
                // occurrence. Example: accounts X, X and Y save two rows. Exceptions are logged
                // and rethrown.
                objShipperDetailsRepo.DeleteAllItems();
                int intReturnValue = objShipperDetailsRepo.SaveAllItem(objShipperDetailsResp.GroupBy(o => o.AccountNumber).Select(grp => grp.First()));
                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, $"<SaveShipperDetails End>");
                return intReturnValue;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, ProcessName.SAVE_AP_DETAILS);
                throw ex;
            }
        }

        public List<Shipper> GetShipperList()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<SyncManager->GetShipperList() Called>");
            // Returns null when the repository does not resolve, rather than an empty list.
            List<Shipper> objShipper = null;
            IBaseRepository<Shipper> objShipperDetailsRepo = App.Container.Resolve<IBaseRepository<Shipper>>();
            if (objShipperDetailsRepo != null)
            {
                objShipper = objShipperDetailsRepo.GetItems();
            }
            return objShipper;
        }
        #endregion

        #region Upload part of Sync
        /// <summary>
        /// To upload the scan data to backend after fetching all the individual packages
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Upload()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<Upload Start>");
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(Upload), "Started upload");
            bool isAllSuccess = true; //Only Make it False if the Service return a Error that Suppose to Call Again
            ScanResp serviceResponse = new ScanResp();
            try
            {
                List<PackageScanDtls> objPackageList;

                // The pending list is materialized with ToList before the manager is disposed.
                using (var mIM = App.Container.Resolve<IInventoryManager>())
                {
                    objPackageList = mIM.GetPackagesToUpload().ToList();
                }

                if (objPackageList != null && objPackageList.Count() > 0)
                {
                    var intListCount = objPackageList.Count;
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<Starting to Loop through Packages to upload>");
                    foreach (var packageDtls in objPackageList)
                    {
                        // Null code and scan type become empty strings for the log line. Barcode
                        // itself is dereferenced without a check.
                        string barcode = packageDtls.Barcode.Code == null ? string.Empty : packageDtls.Barcode.Code;
                        string scanType = packageDtls.ScanType == null ? string.Empty : packageDtls.ScanType;

                        App.Container.Resolve<ILogger>().Log(LogLevel.Information, $"Uploading package {barcode}; ScanType - {scanType}");
                        using (var xoltManager = App.Container.Resolve<IXOLTPackageManager>())
                        {
                            serviceResponse = await xoltManager.UploadSinglePackage(packageDtls);
                        }

                        // On success the local scan is purged, and the pickup date is kept if the
                        // response carried one.
                        if (serviceResponse != null && serviceResponse.IsSuccessResponse)
                        {
                            PurgePackageDetails(packageDtls);
                            if (serviceResponse.ScheduledPickupDate.HasValue)
                                mScheduledPickupDate = serviceResponse.ScheduledPickupDate.Value;
                        }
                        else if (serviceResponse != null && !string.IsNullOrEmpty(serviceResponse.ErrorCode))
                        {
                            // A prepaid-ATN barcode whose error is on the inactive-ATN or alert
                            // lists is resent once with IsPpATNResend set and purged if the resend
                            // succeeds. A failed resend does not change isAllSuccess. Any other
                            // error for this barcode type marks the upload unsuccessful and keeps
                            // the scan.
                            if (packageDtls.Barcode.Type == BarcodeType.PpATNNumber)
                            {
                                if (Utility.WhiteListErrors.ScanEvent.PpATNScanFailures.InactiveATNFailures.Any(x => x.Code.Equals(serviceResponse.ErrorCode))
                                    || Utility.WhiteListErrors.ScanEvent.Alerts.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                {
                                    packageDtls.IsPpATNResend = true;
                                    serviceResponse = await App.Container.Resolve<IXOLTPackageManager>().UploadSinglePackage(packageDtls);
                                    if (serviceResponse != null && serviceResponse.IsSuccessResponse)
                                    {
                                        PurgePackageDetails(packageDtls);
                                    }
                                }
                                else
                                {
                                    isAllSuccess = false;
                                }
                            }
                            else
                            {
                                ///0 implies that the backend processed the request, so delete irrespective of being in offline mode or not.
                                ///Set isAllSuccess to false. When Sync is retried - After backend processed the request we must delete the scans in device and break out
                                isAllSuccess = false;
                                if (Utility.WhiteListErrors.AuthErrors.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Upload Exception " + serviceResponse.ErrorCode);
                                }
                                if (!Utility.WhiteListErrors.ScanEvent.InvalidPackageErrors.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                {
                                    if (!Utility.WhiteListErrors.ScanEvent.InvalidTrackingNumberError.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                    {
                                        if (!Utility.WhiteListErrors.ScanEvent.PreviousDispossessedErrors.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                        {
                                            if (!Utility.WhiteListErrors.ScanEvent.PreviousDropoffExistsErrors.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                            {
                                                if (!Utility.WhiteListErrors.ScanEvent.InvalidPTNError.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                                {
                                                    if (!Utility.WhiteListErrors.ScanEvent.DuplicateDropOffSameAPError.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                                    {
                                                        if (!Utility.WhiteListErrors.ScanEvent.DuplicateDropOffDiffAPError.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                                        {
                                                            if (!Utility.WhiteListErrors.ScanEvent.PreviouslyDeliveredPackageError.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                                            {
                                                                continue;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                isAllSuccess = true;
                                PurgePackageDetails(packageDtls);
                            }
                        }
                        else
                        {
                            // A null response, or one without an error code, fails the upload and
                            // keeps the scan.
                            isAllSuccess = false;
                        }
                    }
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<Exit looping through Packages to upload>");
                }
                // Shelf locations, MyChoice data and message read marks are uploaded after the
                // package loop whatever the package results. UploadShelfLocation's result is not
                // used, but an auth error it throws reaches the catch below.
                await UploadShelfLocation();

                using (var mCM = App.Container.Resolve<ICustomerPickupManager>())
                {
                    mCM.UploadMyChoiceData();
                }

				using (var mMsgManager = App.Container.Resolve<IMessageManager>())
				{
					mMsgManager.UploadMessageMarkReadAsync();
				}
			}
            catch (Exception ex)
            {
                // Any exception makes Upload return false, so Sync skips the download.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, ProcessName.UPLOAD);
                isAllSuccess = false;
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<Upload End>");
            return isAllSuccess;
        }

        //To Upload the Shelf Location update from Upload to Service.
        private async Task<bool> UploadShelfLocation()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<Started UploadShelfLocation>");
            // Entries that succeed are deleted locally. Failed entries are kept for the next sync
            // and make the result false.
            bool isAllSuccess = true;
            try
            {
                var serviceResponse = new BaseResponse();
                var shelfLocationList = new List<ShelflocationDtls>();
                using (var inventoryManager = App.Container.Resolve<IInventoryManager>())
                {
                    shelfLocationList = inventoryManager.GetShelfLocationsForSync().ToList();
                    if (shelfLocationList != null && shelfLocationList.Any())
                    {
                        using (var xoltManager = App.Container.Resolve<IXOLTPackageManager>())
                        {
                            foreach (var packageDtls in shelfLocationList)
                            {
                                serviceResponse = await xoltManager.SendPackageToXolt(packageDtls);
                                if (serviceResponse != null && serviceResponse.IsSuccessResponse)
                                {
                                    DeleteShelfLocation(packageDtls.TrackingNumber);
                                }
                                else
                                {
                                    isAllSuccess = false;
                                    if (serviceResponse != null && !string.IsNullOrEmpty(serviceResponse.ErrorCode))
                                    {
                                        // An auth error stops the remaining entries by throwing.
                                        // The catch below rethrows it to Upload.
                                        if (Utility.WhiteListErrors.AuthErrors.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                                        {
                                            //Careful: Do not change the exception message as it is referenced in LifeCycleHandler
                                            throw new Exception($"UploadShelfLocation");
                                        }
                                    }
                                }
                            }
                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                isAllSuccess = false;
                throw ex;
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<UploadShelfLocation End>");
            return isAllSuccess;
        }

        //TO delete the shelf location after successfully upload and sync to backend.
        private void DeleteShelfLocation(string trackingNumber)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<SyncManager->DeleteShelfLocation() Called>");
            using (var inventoryRepository = App.Container.Resolve<IBaseRepository<ShelfLocation>>())
            {
                // Deletes only the first entry whose tracking number matches, ignoring case.
                var inventory = inventoryRepository.GetItems().FirstOrDefault(x => x.TrackNo.ToUpper().Equals(trackingNumber.ToUpper()));
                if (inventory != null)
                {
                    inventoryRepository.DeleteItem(inventory);
                }
            }
        }
        /// <summary>
        /// The method purges the package details in inventory to the corresponding type tables and 
        /// deletes the Package details once the detail is sucessfully updated in types tables
        /// </summary>
        /// <param name="packageDtls"></param>
        public void PurgePackageDetails(PackageScanDtls packageDtls)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<PurgePackageDetails Start>");
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(PurgePackageDetails));
                var mMetaDataProvider = App.Container.Resolve<IConfigureItemManager>();
                // If the metadata provider does not resolve, nothing is purged and the scan stays
                // queued.
                if (mMetaDataProvider == null)
                    return;

                var lstPackageType = mMetaDataProvider.FetchMetaDataItems().Where(x => x.MetaDataType == (int)MetaDataType.DeliverPackageType);

                // Pickup-module scans always go to the customer pickup manager, whatever their
                // scan type.
                if (packageDtls.ScanModule == ScanModule.PackagePickUp)
                {
                    using (var customerDownloadMgr = App.Container.Resolve<ICustomerPickupManager>())
                    {
                        customerDownloadMgr.DeletePickupAndRefusalScan(packageDtls);
                    }
                    return;
                }
                else
                {
                    // Other scans are routed by scan type code to the manager that owns that scan
                    // table. A code not listed here purges nothing.
                    switch (packageDtls.ScanType)
                    {
                        case "ZP":
                            using (var inventoryManager = App.Container.Resolve<IInventoryManager>())
                            {
                                inventoryManager.DeleteAcceptScan(packageDtls);
                            }
                            break;
                        case "ZO":
                        case "5F":
                            using (var inventoryManager = App.Container.Resolve<IInventoryManager>())
                            {
                                inventoryManager.DeleteReleaseAndKeepScan(packageDtls);
                            }
                            break;
                        case "XD":
                        case "5D":
                        case "8J":
                        case "8I":
                            using (var customerDownloadMgr = App.Container.Resolve<ICustomerDropOffManager>())
                            {
                                customerDownloadMgr.DeleteDropOffScan(packageDtls);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so Upload goes on to the next package.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, ProcessName.PURGE_PACKAGE_DETAILS);
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<PurgePackageDetails End>");
        }
        #endregion

        #region Check DeviceDateTime in Sync With AP
        public async Task<bool> IsDeviceDateTimeInSyncWithAP()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsDeviceDateTimeInSyncWithAP Start>");
            // Demo mode always reports the clock as in sync.
            if (App.IsDemoRunning)
                return true;
            // The stored value is the server time from the last successful view-access-point
            // response.
            Settings settingsModel = Utility.GetSettings("LastDateTimeCheckTimeStamp");
            if (settingsModel != null && !string.IsNullOrEmpty(settingsModel.Value))
            {
                // A stored value not in MM/dd/yyyy HH:mm:ss format throws here; this method has no
                // catch.
                var ApDateTime = DateTime.ParseExact(settingsModel.Value, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                DateTime? dbDateTime = new DateTime(ApDateTime.Year, ApDateTime.Month, ApDateTime.Day, ApDateTime.Hour, ApDateTime.Minute, ApDateTime.Second);
                dbDateTime = DateTime.SpecifyKind((DateTime)dbDateTime, DateTimeKind.Local);

                DateTime? currentDateTime = Utility.GetCurrentDateTime();

                TimeSpan? timeDifference = currentDateTime - dbDateTime;

                // Converts to an absolute difference. Over four hours counts as a mismatch.
                // Example: 05:00:00 > 04:00:00.
                if (timeDifference.HasValue && timeDifference.ToString().Contains("-"))
                {
                    timeDifference = timeDifference.Value.Negate();
                }

                TimeSpan max = new TimeSpan(4, 00, 00);
                var timeObj = timeDifference;
                TimeSpan timeToCompare = max;

                if (timeObj > timeToCompare)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Critical, "Date time mismatch detected in IsDeviceDateTimeInSyncWithAP.", "SettingsTable DateTime" + dbDateTime.ToString(), "Device Local DateTime" + currentDateTime.ToString());

                    //Getting Latest DateTime from viewAccess Point Request 
                    ViewAccessPoinResponse viewAccessPoinResponse = await SendViewAccessPointRequest();

                    if ((viewAccessPoinResponse != null && viewAccessPoinResponse.Response != null && !string.IsNullOrEmpty(viewAccessPoinResponse.Response.CurrentLocalDateTime) && viewAccessPoinResponse.IsSuccessResponse))
                    {
                        var viewAccessPointResponseDateTime = DateTime.ParseExact(viewAccessPoinResponse.Response.CurrentLocalDateTime, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        dbDateTime = new DateTime(viewAccessPointResponseDateTime.Year, viewAccessPointResponseDateTime.Month, viewAccessPointResponseDateTime.Day, viewAccessPointResponseDateTime.Hour, viewAccessPointResponseDateTime.Minute, viewAccessPointResponseDateTime.Second);
                        dbDateTime = DateTime.SpecifyKind((DateTime)dbDateTime, DateTimeKind.Local);

                        currentDateTime = Utility.GetCurrentDateTime();

                        timeDifference = currentDateTime - dbDateTime;

                        if (timeDifference.HasValue && timeDifference.ToString().Contains("-"))
                        {
                            timeDifference = timeDifference.Value.Negate();
                        }

                        TimeSpan max1 = new TimeSpan(4, 00, 00);
                        var timeObj1 = timeDifference;
                        TimeSpan timeToCompare1 = max1;

                        // Only a mismatch confirmed against fresh server time sets
                        // IsDeviceTimeDiffDetected and returns false.
                        if (timeObj1 > timeToCompare1)
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Critical, "Device Date Time Difference Detected in IsDeviceDateTimeInSyncWithAP() ", "ViewAccessPointResponse DateTime " + dbDateTime.ToString(), "Device Local DateTime " + currentDateTime.ToString());
                            Utility.IsDeviceTimeDiffDetected = true;
                            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsDeviceDateTimeInSyncWithAP End>");
                            return false;
                        }
                        else
                        {
                            Utility.IsDeviceTimeDiffDetected = false;
                            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsDeviceDateTimeInSyncWithAP End>");
                            return true;
                        }
                    }
                    else
                    {
                        // A failed or incomplete fresh response returns true without changing
                        // IsDeviceTimeDiffDetected.
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Invalid response from backend");
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsDeviceDateTimeInSyncWithAP End>");
                        return true;
                    }
                }
                else
                {
                    // The stored time is within tolerance, so the flag is cleared.
                    Utility.IsDeviceTimeDiffDetected = false;
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsDeviceDateTimeInSyncWithAP End>");
                    return true;
                }

            }
            else
            {
                // No stored server time exists, so fresh server time is requested and the same
                // four-hour comparison applied.
                ViewAccessPoinResponse viewAccessPoinResponse = await SendViewAccessPointRequest();

                if ((viewAccessPoinResponse != null && viewAccessPoinResponse.Response != null && !string.IsNullOrEmpty(viewAccessPoinResponse.Response.CurrentLocalDateTime) && viewAccessPoinResponse.IsSuccessResponse))
                {
                    var viewAccessPointResponseDateTime = DateTime.ParseExact(viewAccessPoinResponse.Response.CurrentLocalDateTime.ToString(), "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    DateTime? dbDateTime = new DateTime(viewAccessPointResponseDateTime.Year, viewAccessPointResponseDateTime.Month, viewAccessPointResponseDateTime.Day, viewAccessPointResponseDateTime.Hour, viewAccessPointResponseDateTime.Minute, viewAccessPointResponseDateTime.Second);
                    dbDateTime = DateTime.SpecifyKind((DateTime)dbDateTime, DateTimeKind.Local);

                    DateTime? currentDateTime = Utility.GetCurrentDateTime();

                    TimeSpan? timeDifference = currentDateTime - dbDateTime;

                    if (timeDifference.HasValue && timeDifference.ToString().Contains("-"))
                    {
                        timeDifference = timeDifference.Value.Negate();
                    }

                    TimeSpan max = new TimeSpan(4, 00, 00);
                    var timeObj = timeDifference;
                    TimeSpan timeToCompare = max;

                    if (timeObj > timeToCompare)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Critical, "Device Date Time Difference Detected in IsDeviceDateTimeInSyncWithAP() ", "ViewAccessPointResponse LocalDateTime " + dbDateTime.ToString(), "Device Local DateTime " + currentDateTime.ToString());
                        Utility.IsDeviceTimeDiffDetected = true;
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsDeviceDateTimeInSyncWithAP End>");
                        return false;
                    }
                    else
                    {
                        Utility.IsDeviceTimeDiffDetected = false;
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsDeviceDateTimeInSyncWithAP End>");
                        return true;
                    }
                }
                else
                {
                    // A failed request returns true and leaves IsDeviceTimeDiffDetected unchanged.
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Invalid response from backend");
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, $"<IsDeviceDateTimeInSyncWithAP End>");
                    return true;
                }
            }
        }
        #endregion
        /// <summary>
        /// No resources are held, so callers may dispose instances freely.
        /// </summary>
        public void Dispose()
        {
            //NOP
        }

    }
}
