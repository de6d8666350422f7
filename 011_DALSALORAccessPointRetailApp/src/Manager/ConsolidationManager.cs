/*
 * Runs the consolidated-returns work of the retail app in two layers: local repository tables and
 * REST calls. The tables hold offline and online consolidated packages, RMA details, a one-row
 * carton status summary, shipper accounts and reprintable close-bag labels. The REST calls cover
 * RMA validation, accept and void, carton close, send-scan, carton status, receipts and shipper
 * data. Every dependency (repositories, logger, configuration, REST handler, network helper) is
 * resolved from App.Container at the moment it is used, so the class keeps no instance state. When
 * App.IsDemoRunning is set, several calls read JSON embedded resources or the local RMADetails
 * table instead of the network, and the demo helpers keep that table and the CartonStatusInfo row
 * in step. Online packages whose accept or scan call failed are replayed by
 * RetryFailedAPICallsAndUpdateDB until both succeed or ten attempts have passed; most methods log
 * exceptions and return null, -1 or 0 instead of throwing.
 */
namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.Practices.Unity;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using DALSALOR.AccessPoint.RetailApp.Entity.service;
    using DALSALOR.AccessPoint.RetailApp.Interface;
    using DALSALOR.AccessPoint.RetailApp.Models;
    using DALSALOR.AccessPoint.RetailApp.Utils;
    using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
    using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

    /// <summary>
    /// Implements IConsolidationManager; apart from the static lock it holds no fields, so any
    /// number of instances behave the same and share the same tables.
    /// </summary>
    public class ConsolidationManager : IConsolidationManager
    {
        /// <summary>
        /// Static, so it is shared by every instance: it makes the live consolidate-return post and
        /// the live carton-status post wait for each other, one at a time. Send-scan, receipt and
        /// shipper posts do not take this lock.
        /// </summary>
        private static readonly object _locker = new object();

        /// <summary>
        /// Nothing to initialise; each method resolves what it needs from App.Container when it
        /// runs.
        /// </summary>
        public ConsolidationManager()
        {
        }

        public List<ConsolidationOfflineData> GetAllOfflineConsolidatedItemsFromDB()
        {
            // Returns every offline row as the repository gives it, or null when Resolve yields no
            // repository, so callers must check for null as well as for an empty list.
            var repo = App.Container.Resolve<IBaseRepository<ConsolidationOfflineData>>();
            if (repo != null)
            {
                return repo.GetItems();
            }

            return null;
        }

        public List<ConsolidationOnlineData> GetAllOnlineConsolidatedItemsFromDB()
        {

            // Same pattern as the offline read; RetryFailedAPICallsAndUpdateDB and
            // IsPackageAlreadyProcessedOnlineAsReturnsManagement both read the online table
            // through this method.
            var repo = App.Container.Resolve<IBaseRepository<ConsolidationOnlineData>>();
            if (repo != null)
            {
                return repo.GetItems();
            }

            return null;
        }

        public int GetNumberOfOfflineItemsPedingToUpload()
        {
            // Counts offline rows whose UploadStatus is still false. Rows with statuses false,
            // true and false give 2. It returns 0 both when nothing is pending and when no
            // repository is resolved, so callers cannot tell those two cases apart.
            var repo = App.Container.Resolve<IBaseRepository<ConsolidationOfflineData>>();
            if (repo != null)
            {
                return repo.GetItems().FindAll(x => x.UploadStatus == false).Count;
            }

            return 0;
        }

        public int SaveOfflineConsolidatedItemInDB(ConsolidationOfflineData data)
        {
            // Return codes: 1 when the row was saved, -1 for a missing repository, null data, an
            // empty tracking number or a caught exception.
            int result = -1;

            try
            {
                var repo = App.Container.Resolve<IBaseRepository<ConsolidationOfflineData>>();
                // Validation runs before logging, so rejected calls leave no information entry.
                if (repo == null || data == null || string.IsNullOrEmpty(data.TrackingNumber))
                {
                    return result;
                }

                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "ConsolidationManager- SaveOfflineConsolidatedItemInDB- " + data.TrackingNumber);

                // Works as an upsert keyed on tracking number: an existing row with the same
                // number is removed and the new one saved. As long as offline rows are only
                // written here, the table holds at most one row per tracking number.
                var items = repo.GetItems();
                if (items.Any())
                {
                    // Both sides are upper-cased, so "1zab" and "1ZAB" count as the same package.
                    // Only the first match is removed.
                    var item = items.FirstOrDefault(x => x.TrackingNumber.ToUpper().Equals(data.TrackingNumber.ToUpper()));
                    if (item != null)
                    {
                        repo.DeleteItem(item);
                    }
                }

                // Saved after the delete, so the stored row is the caller's object with its own
                // UploadStatus, not a merge with the old row.
                repo.SaveItem(data);
                return 1;
            }
            catch (Exception ex)
            {
                // Only the inner exception text is appended, so an exception without one logs just
                // the fixed message.
                App.Container.Resolve<ILogger>().Log(
                    LogLevel.Error,
                    "ConsolidationManager- SaveOfflineConsolidatedItemInDB failed " + ex.InnerException?.ToString());
            }

            return result;
        }

        /// <summary>
        /// Sets UploadStatus on the offline row whose tracking number matches scanContent
        /// case-insensitively. IsUploaded defaults to true; passing false marks the row as pending
        /// again.
        /// </summary>
        public int UpdateUploadStatusOfflineConsoliatedItemInDB(string scanContent, bool IsUploaded = true)
        {
            int result = -1;

            try
            {
                var repo = App.Container.Resolve<IBaseRepository<ConsolidationOfflineData>>();
                // Returns -1 only for a missing repository, an empty scanContent or a caught
                // exception.
                if (repo == null || string.IsNullOrEmpty(scanContent))
                {
                    return result;
                }

                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "ConsolidationManager- UpdateUploadStatusOfflineConsoliatedItemInDB- " + scanContent);

                var items = repo.GetItems();
                if (items.Any())
                {
                    // Takes the first case-insensitive match, as the offline save does, so both
                    // methods agree on which row a tracking number means.
                    var item = items.FirstOrDefault(x => x.TrackingNumber.ToUpper().Equals(scanContent.ToUpper()));
                    if (item != null)
                    {
                        var data = item;
                        // The entity read from the repository is changed in place and then written
                        // back with SaveItem, so its other fields stay as stored.
                        data.UploadStatus = IsUploaded;

                        // Save item
                        repo.SaveItem(data);
                    }
                }

                // Returns 1 even when the table is empty or no row matched, so 1 means "no error",
                // not "a row was updated".
                return 1;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(
                    LogLevel.Error,
                    "ConsolidationManager- UpdateUploadStatusOfflineConsoliatedItemInDB failed " + ex.InnerException?.ToString());
            }

            return result;
        }

        /// <summary>
        /// Unlike the offline save, this saves without first deleting a row with the same tracking
        /// number. RetryFailedAPICallsAndUpdateDB relies on this to write back an entity it has
        /// just changed (RetryCount, AcceptStatus, ScanStatus).
        /// </summary>
        public int SaveOnlineConsolidatedItemInDB(ConsolidationOnlineData data)
        {
            // Return codes differ from the offline save: 1 on success, -1 for invalid input or a
            // missing repository, and 0 when an exception was caught.
            int result = 0;

            try
            {
                var repo = App.Container.Resolve<IBaseRepository<ConsolidationOnlineData>>();
                if (repo == null || data == null || string.IsNullOrEmpty(data.TrackingNumber))
                {
                    return -1;
                }

                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "ConsolidationManager- SaveOnlineConsolidatedItemInDB- " + data.TrackingNumber);
                repo.SaveItem(data);

                return 1;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(
                    LogLevel.Error,
                    "ConsolidationManager- SaveOnlineConsolidatedItemInDB failed " + ex.InnerException?.ToString());
            }

            return result;
        }

        public List<RMADetails> GetAllConsolidatedRMADetailsFromDB()
        {
            // In demo mode this table stands in for the contents of the MIXED carton; the demo
            // helpers below read, extend and trim it.
            var repo = App.Container.Resolve<IBaseRepository<RMADetails>>();
            if (repo != null)
            {
                return repo.GetItems();
            }

            return null;
        }

        public ConsolidateReturnResponse TriggerConsolidateReturnAPICall(
            string requestType,
            string scanContent = null,
            string trackingNumber = null,
            bool isOverride = false,
            string rmaId = null,
            string sortType = null,
            bool IsDonotConsolidate = false,
            List<string> rmaIdList = null,
            int cartonWeight = 0,
            string uom = null,
            CartonDimension dimension = null,
            string alternateTrackingNumber = null,
            int cartonId = 0,
            bool printIndicator = true,
            bool reprintIndicator = false,
            int? scanMethod = null)
        {
            // One entry point for four request types. requestType picks the request builder, and
            // only the parameters that builder takes are used. RMA_VALIDATION uses scanContent and
            // isOverride; RMA_ACCEPTED uses trackingNumber, rmaId, sortType, IsDonotConsolidate
            // and alternateTrackingNumber; CARTON_CLOSE uses the list, weight, unit, dimension,
            // sort type, tracking number, carton id and print flags; VOID_RMA uses rmaId and
            // sortType.
            ApiResponseModel apiResponse = null;
            ConsolidateReturnResponse consolidateReturnResponse = null;
            ConsolidateReturnRequest serverRequest = null;

            // The URL is resolved before the try block, so an exception from configuration reaches
            // the caller instead of being turned into null.
            string consolidatedReturnsConsolidateUrl = App.Container.Resolve<IAppConfig>().GetAPIUrl("returns_consolidatedreturn");

            try
            {
                // Demo mode never reaches the network; it answers with a canned JSON response from
                // the app assembly's embedded resources.
                if (App.IsDemoRunning)
                {
                    try
                    {
                        var assembly = System.Reflection.Assembly.Load(new System.Reflection.AssemblyName("DALSALOR.AccessPoint.RetailApp"));
                        string fileName = string.Empty;

                        // CARTON_CLOSE gets the bag-close sample. Every other request type shares
                        // the consolidate sample, so demo validation, accept and void all receive
                        // the same payload.
                        if (requestType.Equals(ConsolidatedReturnsAPITypes.CARTON_CLOSE))
                        {
                            fileName = "DALSALOR.AccessPoint.RetailApp.TrainingXML.bagClose.txt";
                        }
                        else
                        {
                            fileName = "DALSALOR.AccessPoint.RetailApp.TrainingXML.consolidate.txt";
                        }

                        using (Stream stream = assembly.GetManifestResourceStream(fileName))
                        {
                            using (StreamReader sr = new StreamReader(stream))
                            {
                                ConsolidateReturnResponse response = Newtonsoft.Json.JsonConvert.DeserializeObject<ConsolidateReturnResponse>(sr.ReadToEnd());
                                // Only a payload that parses and has ResponseData is flagged as a
                                // success. Otherwise the method returns consolidateReturnResponse,
                                // which is still null at this point.
                                if (response != null && response.ResponseData != null)
                                {
                                    response.IsSuccessResponse = true;
                                    return response;
                                }
                            }
                        }

                        return consolidateReturnResponse;
                    }
                    catch (Exception)
                    {
                        // Any failure loading or parsing the resource, such as a missing resource
                        // name, also yields null in demo mode.
                        return null;
                    }
                }

                App.Container.Resolve<ILogger>().Log(LogLevel.Trace, string.Format("<ConsolidateRequest Start> " + requestType));

                // Called on every live request before the request object is built.
                WebServiceHelper.GetSecurityHeader();

                // requestType is compared with string.Equals, which is exact and case-sensitive. A
                // type matching none of the four leaves serverRequest null, and the null check
                // inside the lock then returns null.
                if (requestType.Equals(ConsolidatedReturnsAPITypes.RMA_VALIDATION))
                {
                    serverRequest = this.CreateRMAValidationRequest(scanContent, isOverride);
                }
                else if (requestType.Equals(ConsolidatedReturnsAPITypes.RMA_ACCEPTED))
                {
                    serverRequest = this.CreateRMAAcceptRequest(trackingNumber, rmaId, sortType, IsDonotConsolidate, alternateTrackingNumber);
                }
                else if (requestType.Equals(ConsolidatedReturnsAPITypes.CARTON_CLOSE))
                {
                    serverRequest = this.CreateCartonCloseRequest(rmaIdList, cartonWeight, uom, dimension, sortType, trackingNumber, cartonId, printIndicator, reprintIndicator);
                }
                else if (requestType.Equals(ConsolidatedReturnsAPITypes.VOID_RMA))
                {
                    serverRequest = this.CreateVoidRMARequest(rmaId, sortType);
                }

                // How the package was entered (ConsolidatedScanMethod), sent only when the screen names it.
                if (serverRequest != null)
                {
                    // Set after the builder runs, so all four request types carry the caller's
                    // scanMethod, including null when it was not passed.
                    serverRequest.ScanMethod = scanMethod;
                }

                // Resolving the handler, posting and parsing all happen under the static lock, so
                // a second consolidate or carton-status call waits until this one has its
                // response.
                lock (_locker)
                {
                    IRestServiceHandler broker =
                     App.Container.Resolve<IRestServiceHandler>();

                    // parameters
                    if (broker == null || serverRequest == null)
                    {
                        return null;
                    }

                    // create request
                    apiResponse = broker.PostSyncRequest(consolidatedReturnsConsolidateUrl, serverRequest, "ConsolidateRequest");
                    // On success the body is deserialised and marked successful, and the handler's
                    // partial-success flag is copied across so callers can tell full from partial
                    // success.
                    if (apiResponse.HasErrors == false)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "ConsolidateRequest :REST Webservice Response body\n" + apiResponse.HttpResponseContent);
                        consolidateReturnResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<ConsolidateReturnResponse>(apiResponse.HttpResponseContent);
                        consolidateReturnResponse.IsSuccessResponse = true;
                        consolidateReturnResponse.IsPartialSucess = apiResponse.IsPartialSuccess;
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "ConsolidateRequest :REST Webservice call failed");
                        // Of the server's errors, only the first code and message are carried back
                        // to the caller.
                        consolidateReturnResponse = new ConsolidateReturnResponse() { IsSuccessResponse = false, ErrorCode = apiResponse.ErrorResponse.FirstErrorCode, ErrorMessage = apiResponse.ErrorResponse.FirstErrorMessage };
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Exception in Consolidationmanager.ConsolidateRequest : " + ex.Message);
                // A thrown exception also gives null, so callers such as
                // RetryFailedAPICallsAndUpdateDB treat thrown errors, unknown request types and
                // missing handlers the same way.
                consolidateReturnResponse = null;
            }

            return consolidateReturnResponse;
        }

        public SendScanResponse TriggerSendScanAPICall(string tracking_Number, string scan_event, string MobileBarcodeEatn = null, List<string> prelabelPPatnPkgs = null, Entity.service.AccessPointService.EATNPackageDtls eATNPackage = null)
        {
            // Posts a send-scan event for one package, or for an eATN with its linked packages. It
            // returns a successful response, an error response with the first server error, or
            // null when the request could not be built, the handler is missing or an exception was
            // caught.
            SendScanResponse res;
            try
            {
                IRestServiceHandler broker = App.Container.Resolve<IRestServiceHandler>();
                // CreateScanRequest is async because it may await a location lookup; .Result
                // blocks this thread until it finishes. A failure inside the builder comes back as
                // a null request rather than an exception.
                SendScanRequest serverRequest = this.CreateScanRequest(tracking_Number, scan_event, MobileBarcodeEatn, prelabelPPatnPkgs, eATNPackage).Result;

                // parameters
                if (broker == null || serverRequest == null)
                {
                    return null;
                }

                ApiResponseModel apiResponse = null;

                // Unlike the consolidate and carton-status calls, this post does not take the
                // static lock.
                string sendScanUrl = App.Container.Resolve<IAppConfig>().GetAPIUrl("returns_send_scan");

                // create request
                apiResponse = broker.PostSyncRequest(sendScanUrl, serverRequest, "SendScanRequest");

                // process response
                if (apiResponse.HasErrors == false)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SendScanRequest :REST Webservice Response body\n" + apiResponse.HttpResponseContent);
                    res = Newtonsoft.Json.JsonConvert.DeserializeObject<SendScanResponse>(apiResponse.HttpResponseContent);
                    res.IsSuccessResponse = true;
                    res.IsPartialSucess = apiResponse.IsPartialSuccess;

                    // ScheduledPickupDate must match "MM/dd/yyyy HH:mm:ss" exactly under the
                    // invariant culture. Text in any other layout, such as year-first order or a
                    // missing seconds part, leaves pickupDateAndTime null, and no check is made.
                    if (res.Response.ScheduledPickupDate != null)
                    {
                        DateTime responsepickupTime;
                        DateTime? pickupDateAndTime = !DateTime.TryParseExact(res.Response.ScheduledPickupDate, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out responsepickupTime)
                                ? (DateTime?)null : responsepickupTime;

                        if (pickupDateAndTime.HasValue)
                        {
                            // The parsed pickup time is compared with the device's local current
                            // time; what happens on a mismatch is left to Utility.
                            Utility.ValidateScheduledPickupDateWithAccessPointCurrentDate(pickupDateAndTime.Value, DateTime.Now);
                        }
                    }
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "SendScanRequest :REST Webservice call failed");
                    // The error path, like the consolidate call, keeps only the first server
                    // error.
                    res = new SendScanResponse() { IsSuccessResponse = false, ErrorCode = apiResponse.ErrorResponse.FirstErrorCode, ErrorMessage = apiResponse.ErrorResponse.FirstErrorMessage };
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "TriggerSendScanAPICall :REST Webservice call failed: " + ex.InnerException?.ToString());
                // Exceptions give null, which RetryFailedAPICallsAndUpdateDB treats as "scan not
                // yet done".
                res = null;
            }

            return res;
        }

        // Method to save RMA details in LocalDB for Demo Mode
        public void LoadRMADetailsForCloseBagInDemoMode()
        {
            // Seeds demo data. It reads the cartonStaus resource, takes the first carton whose
            // sort type is MIXED, replaces the whole RMADetails table with that carton's RMAs
            // marked open, and then refreshes CartonStatusInfo. Outside demo mode, or when there
            // is no MIXED carton or its RMA list is empty, nothing is changed.
            try
            {
                if (App.IsDemoRunning)
                {
                    var assembly = System.Reflection.Assembly.Load(new System.Reflection.AssemblyName("DALSALOR.AccessPoint.RetailApp"));
                    string fileName = "DALSALOR.AccessPoint.RetailApp.TrainingXML.cartonStaus.txt";
                    using (var stream = assembly.GetManifestResourceStream(fileName))
                    {
                        using (var sr = new StreamReader(stream))
                        {
                            CartonStatusResponse cartonResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<CartonStatusResponse>(sr.ReadToEnd());
                            if (cartonResponse != null)
                            {
                                if (cartonResponse.Response != null)
                                {
                                    if (cartonResponse.Response.cartonList != null)
                                    {
                                        // CartonSortType.MIXED.ToString() is the enum member name
                                        // "MIXED", compared exactly with each carton's
                                        // CartonSortType text.
                                        var cartonDetails = cartonResponse.Response.cartonList.FirstOrDefault(x => CartonSortType.MIXED.ToString().Equals(x.CartonSortType));
                                        if (cartonDetails != null)
                                        {
                                            if (cartonDetails.RmaIdList != null && cartonDetails.RmaIdList.Any())
                                            {
                                                // SAVE RMA DATA IN TABLE
                                                var bagDetailsRepo = App.Container.Resolve<IBaseRepository<RMADetails>>();
                                                if (bagDetailsRepo != null)
                                                {
                                                    var cartonRMAList = new List<RMADetails>();
                                                    foreach (var item in cartonDetails.RmaIdList)
                                                    {
                                                        // Every seeded row is stamped MIXED and IsClosed
                                                        // false, whatever the resource says, so later demo
                                                        // reads treat all of them as belonging to the open
                                                        // mixed carton.
                                                        var rmaItem = new RMADetails()
                                                        {
                                                            RMAID = item.RmaId,
                                                            AlternateTrackingNumber = item.AlternateTrackingNumber,
                                                            ReceptionDate = item.ReceptionDate,
                                                            CartonSortType = CartonSortType.MIXED.ToString(),
                                                            TrackingNumber = item.TrackingNumber,
                                                            IsClosed = false
                                                        };
                                                        cartonRMAList.Add(rmaItem);
                                                    }

                                                    // Delete if any existing rma list
                                                    bagDetailsRepo.DeleteAllItems();
                                                    bagDetailsRepo.SaveAllItem(cartonRMAList);

                                                    // Update Carton status Information-
                                                    this.UpdateCartonStatusInfoInDatabase(cartonResponse.Response.cartonList);
                                                }
                                            }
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
                // Failures are only logged, so a broken resource leaves the previous demo rows in
                // place.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Error in LoadRMADetailsForCloseBagInDemoMode()- " + ex.InnerException?.ToString());
            }
        }

        // Method to add new RMA Detail in Demo mode.
        public void AddRMADetailForConsolidatedEatnInDemoMode(string rmaId, string alternateTrackingNumber, string trackingNumber)
        {
            // Demo counterpart of accepting an RMA. It saves one new open MIXED row stamped with
            // the local time, rebuilds a single MIXED carton from every row, and refreshes
            // CartonStatusInfo. If the table held 20 rows, the new one makes 21, the close
            // indicator becomes "true" and RmaIdListCount becomes 21.
            var bagDetailsRepo = App.Container.Resolve<IBaseRepository<RMADetails>>();
            if (bagDetailsRepo != null)
            {
                // SAVE RMA DATA IN TABLE
                RMADetails rmaItem = new RMADetails()
                {
                    RMAID = rmaId,
                    AlternateTrackingNumber = alternateTrackingNumber,
                    ReceptionDate = DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss.fff"),
                    CartonSortType = CartonSortType.MIXED.ToString(),
                    TrackingNumber = trackingNumber,
                    IsClosed = false
                };

                // The row is saved before the table is re-read, so the rebuilt list already
                // includes it.
                bagDetailsRepo.SaveItem(rmaItem);
                List<RMADetails> rmaListDataTable = bagDetailsRepo.GetItems();
                if (rmaListDataTable != null && rmaListDataTable.Any())
                {
                    // Create Request data
                    var rmaList = new List<RMADetail>();
                    // Every row is reported as MIXED regardless of its stored CartonSortType,
                    // matching how the demo carton is modelled.
                    foreach (var item in rmaListDataTable)
                    {
                        var rmaItemData = new RMADetail()
                        {
                            CartonSortType = CartonSortType.MIXED.ToString(),
                            RmaId = item.RMAID,
                            AlternateTrackingNumber = item.AlternateTrackingNumber,
                            ReceptionDate = item.ReceptionDate,
                            TrackingNumber = item.TrackingNumber,
                        };
                        rmaList.Add(rmaItemData);
                    }

                    // Update Carton Status details in DB
               var cartonDetailsList = new List<CartonStatus>();
                    // CloseIndicator comes from GetCloseIndicatorValueForDemoMode, which reads the
                    // table again and so counts the row just added.
                    cartonDetailsList.Add(new CartonStatus()
                    {
                        CartonSortType = CartonSortType.MIXED.ToString(),
                        CloseIndicator = GetCloseIndicatorValueForDemoMode(),
                        RmaIdList = rmaList
                    });
                    this.UpdateCartonStatusInfoInDatabase(cartonDetailsList);
                }
            }
        }

        // Method to Find Close Bag Indicator value
        public string GetCloseIndicatorValueForDemoMode()
        {
            // Kept as the text "true" or "false" because CartonStatus.CloseIndicator is a string.
            var closeIndicatorValue = "false";
            var bagDetailsRepo = App.Container.Resolve<IBaseRepository<RMADetails>>();

            if (bagDetailsRepo != null)
            {
                var cartonDetailsList = bagDetailsRepo.GetItems();
                if (cartonDetailsList != null && cartonDetailsList.Any())
                {
                    // The bag counts as ready to close at 21 or more rows: 20 rows give "false",
                    // 21 give "true". An empty table or a missing repository stays "false".
                    closeIndicatorValue = cartonDetailsList.Count >= 21 ? "true" : "false";
                }
            }

            return closeIndicatorValue;
        }

        // Method to Find Close Bag Count Value in demo mode
        public int GetCloseBagCountForDemoMode()
        {
            // The demo close-bag count is simply the number of RMADetails rows; it is 0 for an
            // empty table or a missing repository.
            var closeBagCountValue = 0;

            var bagDetailsRepo = App.Container.Resolve<IBaseRepository<RMADetails>>();
            if (bagDetailsRepo != null)
            {
                var cartonDetailsList = bagDetailsRepo.GetItems();
                if (cartonDetailsList != null && cartonDetailsList.Any())
                {
                    closeBagCountValue = cartonDetailsList.Count;
                }
            }

            return closeBagCountValue;
        }

        public void UpdateRmaDetailforClosedBag(List<string> closedRmaList)
        {
            // Demo close: removes each listed RMA row, matching RMAID case-insensitively. A null
            // or empty list, or a missing repository, changes nothing.
            var bagDetailsRepo = App.Container.Resolve<IBaseRepository<RMADetails>>();
            if (bagDetailsRepo != null && closedRmaList != null && closedRmaList.Any())
            {
                foreach (var rmaItem in closedRmaList)
                {
                    // The table is re-read for every id, so earlier deletions are already gone; an
                    // id with no row, or a duplicate id, is skipped.
                    RMADetails DBRmaItem = bagDetailsRepo.GetItems().FirstOrDefault(x => x.RMAID.ToUpper()
                        .Equals(rmaItem.ToUpper()));
                    if (DBRmaItem != null)
                    {
                        bagDetailsRepo.DeleteItem(DBRmaItem);
                    }
                }
            }
        }

        public CartonStatusResponse TriggerCartonStatusAPICall()
        {
            // Returns the MIXED carton's status. In demo mode it is built from RMADetails without
            // a network call. Live, it is posted under the static lock. Both paths refresh the
            // CartonStatusInfo row before returning, and exceptions give null.
            CartonStatusResponse res = null;
            try
            {
                if (App.IsDemoRunning)
                {
                    // Fetch details form Database
                    var bagDetailsRepo = App.Container.Resolve<IBaseRepository<RMADetails>>();
                    if (bagDetailsRepo != null)
                    {
                        var cartonDetailsList = bagDetailsRepo.GetItems();
                        if (cartonDetailsList != null)
                        {
                            // In demo mode the response is always reported as successful, with one
                            // MIXED carton holding every stored row.
                            res = this.ConvertDataBaseEntryIntoResponseFormat(cartonDetailsList);
                            if (res != null)
                            {
                                if (res.Response != null)
                                {
                                    if (res.Response.cartonList != null)
                                    {
                                        this.UpdateCartonStatusInfoInDatabase(res.Response.cartonList);
                                    }
                                }
                            }

                            return res;
                        }
                    }
                }

                lock (_locker)
                {
                    // Live path: the handler is resolved and the request built under the same lock
                    // as consolidate calls, so a carton-status refresh never overlaps a
                    // consolidate post.
                    IRestServiceHandler broker =
                       App.Container.Resolve<IRestServiceHandler>();

                    // create request
                    CartonStatusRequest serverRequest = this.CreateCartonStatusRequest();

                    // parameters
                    if (broker == null || serverRequest == null)
                    {
                        return null;
                    }

                    ApiResponseModel apiResponse = null;
                    string cartonStatusUrl = App.Container.Resolve<IAppConfig>().GetAPIUrl("returns_carton_status");

                    // This call uses PostSyncServiceRequest rather than the PostSyncRequest used
                    // by the consolidate and send-scan calls.
                    apiResponse = broker.PostSyncServiceRequest(cartonStatusUrl, serverRequest, "CartonStatusRequest");
                    // process response
                    if (apiResponse.HasErrors == false)
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "CartonStatusRequest :REST Webservice Response body\n" + apiResponse.HttpResponseContent);
                        res = Newtonsoft.Json.JsonConvert.DeserializeObject<CartonStatusResponse>(apiResponse.HttpResponseContent);
                        if (res != null)
                        {
                            if (res.Response != null)
                            {
                                if (res.Response.cartonList != null)
                                {
                                    // The local summary row is refreshed from the server's carton
                                    // list before the success flags are set, so screens reading
                                    // CartonStatusInfo see the new counts.
                                    this.UpdateCartonStatusInfoInDatabase(res.Response.cartonList);
                                }
                            }
                        }

                        res.IsSuccessResponse = true;
                        res.IsPartialSucess = apiResponse.IsPartialSuccess;
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "CartonStatusRequest :REST Webservice call failed");
                        // The error path again keeps only the first server error and leaves
                        // CartonStatusInfo unchanged.
                        res = new CartonStatusResponse() { IsSuccessResponse = false, ErrorCode = apiResponse.ErrorResponse.FirstErrorCode, ErrorMessage = apiResponse.ErrorResponse.FirstErrorMessage };
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "TriggerCartonStatusAPICall :REST Webservice call failed: " + ex.InnerException?.ToString());
                res = null;
            }

            return res;
        }

        private CartonStatusResponse ConvertDataBaseEntryIntoResponseFormat(List<RMADetails> rMADetailsTableRow)
        {
            // Turns stored RMA rows into the same shape the server returns: one MIXED carton whose
            // RMA list mirrors the rows, stamped with the current time as DroppedOffTime.
            var rmaList = new List<RMADetail>();
            foreach (var item in rMADetailsTableRow)
            {
                var rmaItem = new RMADetail()
                {
                    CartonSortType = CartonSortType.MIXED.ToString(),
                    RmaId = item.RMAID,
                    AlternateTrackingNumber = item.AlternateTrackingNumber,
                    ReceptionDate = item.ReceptionDate,
                    TrackingNumber = item.TrackingNumber
                };
                rmaList.Add(rmaItem);
            }

            var cartonDetailsTableRow = new List<CartonStatus>();
            cartonDetailsTableRow.Add(new CartonStatus()
            {
                CartonSortType = CartonSortType.MIXED.ToString(),
                CloseIndicator = (rmaList.Count > 21) ? "true" : "false",
                RmaIdList = rmaList
            });

            return new CartonStatusResponse()
            {
                IsSuccessResponse = true,
                Response = new CartonStatusResponseData()
                {
                    DroppedOffTime = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"),
                    cartonList = cartonDetailsTableRow
                }
            };
        }

        /// <summary>
        /// Method to update carton status details in data
        /// </summary>
        /// <param name="cartonList">Data from webservice</param>
        public void UpdateCartonStatusInfoInDatabase(List<CartonStatus> cartonList)
        {
            try
            {
                // Only the carton whose CartonSortType is exactly "MIXED" is summarised; a list
                // without one leaves CartonStatusInfo untouched.
                var mixedCartonDetails = cartonList.FirstOrDefault(x => "MIXED".Equals(x.CartonSortType));

                if (mixedCartonDetails != null)
                {
                    CartonStatusInfo cartonData = new CartonStatusInfo();
                    cartonData.CloseIndicator = mixedCartonDetails.CloseIndicator;
                    // The summary stores the count of RMAs, not the ids. A MIXED carton with 12
                    // RMAs and CloseIndicator "false" produces the row {CloseIndicator "false",
                    // RmaIdListCount 12}.
                    cartonData.RmaIdListCount = mixedCartonDetails.RmaIdList.Count;

                    var cartonDetailsRepo = App.Container.Resolve<IBaseRepository<CartonStatusInfo>>();
                    if (cartonDetailsRepo != null)
                    {
                        // Delete-all then save keeps exactly one CartonStatusInfo row, so readers
                        // can take the single row as the current state.
                        cartonDetailsRepo.DeleteAllItems();
                        cartonDetailsRepo.SaveItem(cartonData);

                        App.Container.Resolve<ILogger>().Log
                       (LogLevel.Information, string.Format("Updated CartonStatusInfo table in Database with CloseIndicator- {0} and CLose bag count- {1}",
                       cartonData.CloseIndicator.ToString(), cartonData.RmaIdListCount.ToString()));
                    }
                }
            }
            catch (Exception)
            {
                // A null carton list, or a MIXED carton with a null RmaIdList, throws and lands
                // here. It is logged as Critical and not rethrown, so callers continue with the
                // previous summary.
                App.Container.Resolve<ILogger>().Log
                   (LogLevel.Critical, "Failed to Update CartonStatusInfo table in Database");
            }
        }

        public void UpdateCartinStatusInfoInDBTrainingMode()
        {
        }

        public ReceiptsResponse TriggerReceiptAPICall(string trackingNumber)
        {
            // Requests a printable receipt for one tracking number. It does not take the static
            // lock, and it waits synchronously on the async post through .Result.
            ReceiptsResponse res;
            try
            {
                IRestServiceHandler broker = App.Container.Resolve<IRestServiceHandler>();
                // CreateReceiptRequest swallows its own exceptions and returns null, and this
                // method then returns null without a log entry of its own.
                ReceiptRequest serverRequest = this.CreateReceiptRequest(trackingNumber);

                // parameters
                if (broker == null || serverRequest == null)
                {
                    return null;
                }

                ApiResponseModel apiResponse = null;
                string receiptUrl = App.Container.Resolve<IAppConfig>().GetAPIUrl("receipt");

                // create request
                apiResponse = broker.PostAsyncRequest(receiptUrl, serverRequest, "ReceiptRequest").Result;
                // process response
                if (apiResponse.HasErrors == false)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "ReceiptRequest :REST Webservice Response body\n" + apiResponse.HttpResponseContent);
                    res = Newtonsoft.Json.JsonConvert.DeserializeObject<ReceiptsResponse>(apiResponse.HttpResponseContent);
                    // The success and partial-success flags are set the same way as in the other
                    // live calls.
                    res.IsSuccessResponse = true;
                    res.IsPartialSucess = apiResponse.IsPartialSuccess;
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "ReceiptRequest :REST Webservice call failed");
                    res = new ReceiptsResponse() { IsSuccessResponse = false, ErrorCode = apiResponse.ErrorResponse.FirstErrorCode, ErrorMessage = apiResponse.ErrorResponse.FirstErrorMessage };
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "TriggerReceiptAPICall :REST Webservice call failed: " + ex.InnerException?.ToString());
                // Any exception, including one raised while waiting on the task, gives null.
                res = null;
            }

            return res;
        }

        /// <summary>
        /// Method to get shipper details by fetching it online and save it in Database, in case of Demo mode, it will fetch from Local txt file and save in Database
        /// </summary>
        /// <returns>void</returns>
        public async Task TriggerConsolidatedReturnsShipperAPICallAndSaveShipperDataLocally()
        {
            // Refreshes the locally stored shipper accounts. Demo mode reads the
            // consolidatedReturnsShipper resource; live mode posts only when the network is
            // available. Both paths hand the result to SaveShipperDetailsInDB, which replaces the
            // whole table. Nothing is returned, and failures only reach the log.
            if (App.IsDemoRunning)
            {
                var assembly = System.Reflection.Assembly.Load(new System.Reflection.AssemblyName("DALSALOR.AccessPoint.RetailApp"));
                string fileName = "DALSALOR.AccessPoint.RetailApp.TrainingXML.consolidatedReturnsShipper.txt";
                try
                {
                    using (var stream = assembly.GetManifestResourceStream(fileName))
                    {
                        using (var sr = new StreamReader(stream))
                        {
                            GetConsolidatedReturnsShipperResponse shipperResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<GetConsolidatedReturnsShipperResponse>(sr.ReadToEnd());
                            if (shipperResponse != null && shipperResponse.Response != null)
                            {
                                // The demo payload is marked successful before saving, mirroring
                                // the live success path.
                                shipperResponse.IsSuccessResponse = true;
                                this.SaveShipperDetailsInDB(shipperResponse);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "TriggerConsolidatedReturnsShipperAPICallAndSaveShipperDataLocally-> Training Mode :method failed: " + e.InnerException?.ToString());
                }
            }
            else
            {
                try
                {
                    var networkHelper = App.Container.Resolve<INetworkHelper>();
                    // The network is checked before anything else is resolved. With no network the
                    // method logs at information level and leaves the previously stored accounts
                    // in place.
                    if (networkHelper != null && networkHelper.IsNetworkAvailable())
                    {
                        IRestServiceHandler broker = App.Container.Resolve<IRestServiceHandler>();
                        GetConsolidatedReturnsShipperRequest serverRequest = this.CreateReturnsShipperRequest();
                        if (broker != null && serverRequest != null)
                        {
                            ApiResponseModel apiResponse = null;
                            string returnsShipperUrl = App.Container.Resolve<IAppConfig>().GetAPIUrl("returns_shipper");

                            // Awaited rather than blocked on, so callers can await this method to
                            // know the table has been refreshed.
                            apiResponse = await broker.PostAsyncRequest(returnsShipperUrl, serverRequest, "ReturnsShipperRequest");
                            GetConsolidatedReturnsShipperResponse res = null;
                            if (apiResponse.HasErrors == false)
                            {
                                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "ReturnsShipperResponse :REST Webservice Response body\n" + apiResponse.HttpResponseContent);
                                res = Newtonsoft.Json.JsonConvert.DeserializeObject<GetConsolidatedReturnsShipperResponse>(apiResponse.HttpResponseContent);
                                res.IsSuccessResponse = true;
                                this.SaveShipperDetailsInDB(res);
                            }
                            else
                            {
                                // The error response is built only to log its first code and
                                // message; it is neither returned nor stored.
                                res = new GetConsolidatedReturnsShipperResponse() { IsSuccessResponse = false, ErrorCode = apiResponse.ErrorResponse.FirstErrorCode, ErrorMessage = apiResponse.ErrorResponse.FirstErrorMessage };
                                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "TriggerConsolidatedReturnsShipperAPICallAndSaveShipperDataLocally-> ReturnsShipperRequest :REST Webservice call failed with error- " + res.ErrorCode + ":" + res.ErrorMessage);
                            }
                        }
                        else
                        {
                            App.Container.Resolve<ILogger>().Log(LogLevel.Error, "TriggerConsolidatedReturnsShipperAPICallAndSaveShipperDataLocally not triggered- &nullString is null");
                        }
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Information, "TriggerConsolidatedReturnsShipperAPICallAndSaveShipperDataLocally not triggered- no network connectivity");
                    }
                }
                catch (Exception ex)
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "TriggerConsolidatedReturnsShipperAPICallAndSaveShipperDataLocally :method failed: " + ex.InnerException?.ToString());
                }
            }
        }

        /// <summary>
        /// Method to save ShipperDetails received from WebService to Local Database
        /// </summary>
        /// <param name="shipperResponse">List of ShipperDetails fetched from WebService</param>
        private void SaveShipperDetailsInDB(GetConsolidatedReturnsShipperResponse shipperResponse)
        {
            try
            {
                // Takes a shipper response and writes one row per returns-manager account followed
                // by one row per consolidation-bag account, all stamped with the response's
                // Country. Manager rows leave the bag fields unset, and bag rows leave the manager
                // fields unset.
                if (shipperResponse != null && shipperResponse.Response != null)
                {
                    var repo = App.Container.Resolve<IBaseRepository<ReturnsManagementAccountsData>>();
                    if (repo != null)
                    {
                        // The table is cleared first, so it only ever holds the latest response.
                        // Two manager accounts and one bag account produce exactly three rows.
                        repo.DeleteAllItems();
                        // The loop runs from 0 to Count - 1, which is every index. A null list
                        // throws after the delete has already run, and the exception is only
                        // logged.
                        for (int i = 0; i <= shipperResponse.Response.ReturnsManagerAccountsList.Count - 1; i++)
                        {
                            ReturnsManagementAccountsData acc = new ReturnsManagementAccountsData()
                            {
                                Country = shipperResponse.Response.Country,
                                ReturnCenterID = shipperResponse.Response.ReturnsManagerAccountsList[i].ReturnCenterID,
                                ReturnsManagerAccountNo = shipperResponse.Response.ReturnsManagerAccountsList[i].ReturnsManagerAccountNumber,
                                PostalCode = shipperResponse.Response.ReturnsManagerAccountsList[i].PostalCode,
                                AccountPhoneNo = shipperResponse.Response.ReturnsManagerAccountsList[i].AccountPhoneNumber,
                            };
                            repo.SaveItem(acc);
                        }

                        for (int i = 0; i <= shipperResponse.Response.ConsolidationBagAccountsList.Count - 1; i++)
                        {
                            ReturnsManagementAccountsData acc = new ReturnsManagementAccountsData()
                            {
                                Country = shipperResponse.Response.Country,
                                consolidationBagAccountNo = shipperResponse.Response.ConsolidationBagAccountsList[i].ConsolidationBagAccountNumber,
                                MailingPlan = shipperResponse.Response.ConsolidationBagAccountsList[i].MailingPlan
                            };
                            repo.SaveItem(acc);
                        }
                    }
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager->SaveShipperDetailsInDB: response is null ");
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager->SaveShipperDetailsInDB: :method failed: " + ex.InnerException?.ToString());
            }
        }

        // Method to delete consolidated returns resoources form Consolidated returns OFFLINE Table
        public int DeletePackageFromOfflineTable(string trackingNo)
        {
            // Logs before validating, so even an empty tracking number leaves an information
            // entry.
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "ConsolidationManager- DeletePackageFromOfflineTable- " + trackingNo);

            // Returns 1 only when a row was actually deleted. Every other outcome, including an
            // empty input, an empty table, no match, a missing repository or an exception, returns
            // -1.
            int result = -1;

            if (string.IsNullOrEmpty(trackingNo))
            {
                return result;
            }

            try
            {
                var repo = App.Container.Resolve<IBaseRepository<ConsolidationOfflineData>>();
                if (repo != null)
                {
                    var items = repo.GetItems();
                    if (items.Any())
                    {
                        // The same case-insensitive, first-match rule as the offline save, so a
                        // number saved as "1zab" is removed by "1ZAB".
                        var item = items.FirstOrDefault(x => x.TrackingNumber.ToUpper().Equals(trackingNo.ToUpper()));
                        if (item != null)
                        {
                            repo.DeleteItem(item);
                            result = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- DeletePackageFromOfflineTable- " + trackingNo + "failed. " + ex.InnerException?.ToString());
                return result;
            }

            return result;
        }

        // Method to delete uploaded packages from Consolidated returns OFFLINE Table
        public int PurgeUploadedPackagesFromOfflineRepository()
        {
            // Deletes every offline row whose UploadStatus is true and keeps pending rows for a
            // later upload.
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Deleting uploaded items from Offline DB(Consolidated returns flow). [ConsolidationManager- PurgeUploadedPackagesFromOfflineRepository] ");

            int result = -1;

            // Resolved outside the try block, so a Resolve exception is not caught here.
            var repo = App.Container.Resolve<IBaseRepository<ConsolidationOfflineData>>();
            try
            {
                if (repo != null)
                {
                    foreach (var item in repo.GetItems())
                    {
                        if (item.UploadStatus == true)
                        {
                            repo.DeleteItem(item);
                        }
                    }

                    // Returns 1 whenever the repository was available, even if no row had been
                    // uploaded; -1 means a missing repository or a caught exception.
                    result = 1;
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- PurgeUploadedPackagesFromOfflineRepository failed. " + ex.InnerException?.ToString());
            }

            return result;
        }

        // Method to delete consolidated returns resoources form Consolidated returns ONLINE Table
        public int DeletePackageFromOnlineTable(string trackingNo)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "ConsolidationManager- DeletePackageFromOnlineTable- " + trackingNo);

            // Unlike the offline delete, the fallback code here is 0, not -1: 1 means a row was
            // deleted, 0 means nothing was deleted for any reason.
            int result = 0;

            try
            {
                var repo = App.Container.Resolve<IBaseRepository<ConsolidationOnlineData>>();
                if (repo != null)
                {
                    var items = repo.GetItems();
                    if (items.Any())
                    {
                        // A null trackingNo is only reached when rows exist; it then throws inside
                        // the match, is logged and gives 0.
                        var item = items.FirstOrDefault(x => x.TrackingNumber.ToUpper().Equals(trackingNo.ToUpper()));
                        if (item != null)
                        {
                            repo.DeleteItem(item);
                            result = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- DeletePackageFromOnlineTable- " + trackingNo + "failed. " + ex.InnerException?.ToString());
                return result;
            }

            return result;
        }

        // Method to check Online Table if package is already there
        bool IConsolidationManager.IsPackageAlreadyProcessedOnlineAsReturnsManagement(string trackingNo)
        {
            // Explicit interface implementation, so it can only be called through an
            // IConsolidationManager reference. In demo mode it always reports false, so demo flows
            // never treat a package as already processed.
            if (App.IsDemoRunning)
            {
                return false;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "ConsolidationManager-> IsPackageAlreadyProcessedOnlineAsReturnsManagement triggered");
            if (string.IsNullOrEmpty(trackingNo))
            {
                return false;
            }

            // Matches case-insensitively with OrdinalIgnoreCase against every online row, rather
            // than upper-casing both sides as the delete methods do.
            return this.GetAllOnlineConsolidatedItemsFromDB().Any(x => x.TrackingNumber.Equals(trackingNo, StringComparison.OrdinalIgnoreCase));
        }

        // Method to trigger all API's to post to server in Returns Management Flow
        public void RetryFailedAPICallsAndUpdateDB()
        {
            // Replays failed online work for each stored online row. A row not yet accepted gets
            // the accept call and, if that succeeds and its scan is pending, the send-scan call. A
            // row already accepted but not scanned gets only send-scan. Nothing runs in demo mode
            // or without network.
            if (!App.IsDemoRunning)
            {
                var networkHelper = App.Container.Resolve<INetworkHelper>();
                if (networkHelper != null && networkHelper.IsNetworkAvailable())
                {
                    var listData = this.GetAllOnlineConsolidatedItemsFromDB();
                    if (listData != null && listData.Count > 0)
                    {
                        foreach (var item in listData)
                        {
                            // Each row is handled on its own: a failure on one row does not stop
                            // the loop, and each call logs its own error.
                            if (item.AcceptStatus == false)
                            {
                                // Only tracking number, RMA id, sort type and the
                                // do-not-consolidate flag are stored on the row, so these are the
                                // fields sent on replay.
                                ConsolidateReturnResponse res = this.TriggerConsolidateReturnAPICall(
                                    ConsolidatedReturnsAPITypes.RMA_ACCEPTED,
                                    trackingNumber: item.TrackingNumber,
                                    rmaId: item.RMAID,
                                    sortType: item.CartonSortType,
                                    IsDonotConsolidate: item.DoNotConsolidateFlag);
                                // RetryCount rises once per pass for each row that needed work,
                                // whether or not the call succeeds. A row already both accepted
                                // and scanned is not counted and is deleted below.
                                item.RetryCount += 1;

                                if (res != null && res.IsSuccessResponse)
                                {
                                    item.AcceptStatus = true;
                                    // Send-scan is only attempted after a successful accept in the
                                    // same pass; if accept fails, the scan waits for a later pass.
                                    if (item.ScanStatus == false)
                                    {
                                        // Trigger Send Scan
                                        SendScanResponse scanResponse = this.TriggerSendScanAPICall(item.TrackingNumber, nameof(ScanEvents.SHIPPER_DROP_OFF));
                                        if (scanResponse != null && scanResponse.IsSuccessResponse)
                                        {
                                            item.ScanStatus = true;
                                        }
                                        else if (scanResponse != null && scanResponse.IsSuccessResponse == false && scanResponse.ErrorCode.Equals("70022"))
                                        {
                                            App.Container.Resolve<ILogger>().Log(LogLevel.Information, "RetryFailedAPICallsAndUpdateDB- Updating package- " + item.TrackingNumber + " 'Send scan event' status as true as we got 70022 REST error");
                                            item.ScanStatus = true;
                                        }
                                    }
                                }
                            }
                            else if (item.ScanStatus == false)
                            {
                                // Trigger Send Scan
                                item.RetryCount += 1;

                                SendScanResponse scanResponse = this.TriggerSendScanAPICall(item.TrackingNumber, nameof(ScanEvents.SHIPPER_DROP_OFF));
                                if (scanResponse != null && scanResponse.IsSuccessResponse)
                                {
                                    item.ScanStatus = true;
                                }
                                else if (scanResponse != null && scanResponse.IsSuccessResponse == false && scanResponse.ErrorCode.Equals("70022"))
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, "RetryFailedAPICallsAndUpdateDB- Updating package- " + item.TrackingNumber + " 'Send scan event' status as true as we got 70022 REST error");
                                    item.ScanStatus = true;
                                }
                            }

                            // IF Accept and Scan true or Count reached 10, delete from Local DB, if not push updated object to Local DB
                            if ((item.AcceptStatus && item.ScanStatus) || (item.RetryCount >= 10))
                            {
                                this.DeletePackageFromOnlineTable(item.TrackingNumber);
                                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "RetryFailedAPICallsAndUpdateDB- Deleting package- " + item.TrackingNumber + "retry count:" + item.RetryCount);
                            }
                            else
                            {
                                // SaveOnlineConsolidatedItemInDB saves this same entity without
                                // deleting first, so the row's RetryCount and statuses are updated
                                // rather than duplicated.
                                this.SaveOnlineConsolidatedItemInDB(item);
                                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "RetryFailedAPICallsAndUpdateDB- Updating package- " + item.TrackingNumber + "retry count:" + item.RetryCount);
                            }
                        }
                    }
                }
                else
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Warning, "RetryFailedAPICallsAndUpdateDB- Retry Not done due to no connectivity");
                }
            }
        }

        public ConsolidateReturnRequest CreateRMAValidationRequest(string trackingNumber, bool overrideFlag)
        {
            try
            {
                // Each device field calls Utility.GetDeviceDetails() again. Locale is fixed to
                // "en_US" and PrivateAccessPointId to 0, as in every request built in this class.
                // The value passed as trackingNumber is sent as ScanContents, meaning the raw scan
                // rather than the TrackingNumber field.
                ConsolidateReturnRequest request = new ConsolidateReturnRequest()
                {
                    DeviceId = Utility.GetDeviceDetails().DeviceId,
                    SerialNumber = Utility.GetDeviceDetails().SerialNo,
                    ModelNumber = Utility.GetDeviceDetails().ModelNo,
                    AccessPointId = Utility.GetDeviceDetails().AccessPointID,
                    Locale = "en_US",
                    PrivateAccessPointId = 0,
                    ReceptionDate = Utility.GetReceptionDateREST_APIParamWithOffset(),
                    RequestType = ConsolidatedReturnsAPITypes.RMA_VALIDATION,
                    ScanContents = trackingNumber,
                };

                // DoNotConsolidate is set only when the user overrides; otherwise it keeps
                // whatever default the request type gives it.
                if (overrideFlag)
                {
                    request.DoNotConsolidate = true;
                }

                return request;
            }
            catch (Exception ex)
            {
                // Builder failures are logged and give null, which the caller turns into a null
                // response.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- CreateRMAValidationRequest failed." + ex.InnerException?.ToString());
                return null;
            }
        }

        public ConsolidateReturnRequest CreateRMAAcceptRequest(string trackingNumber, string rmaId, string sortType, bool doNotConsolidateFlag, string alternateTrackingNum)
        {
            try
            {
                // The accept request carries the package's tracking numbers, the RMA id returned
                // by validation, the carton sort type and the do-not-consolidate flag, all passed
                // through unchanged.
                ConsolidateReturnRequest request = new ConsolidateReturnRequest()
                {
                    DeviceId = Utility.GetDeviceDetails().DeviceId,
                    SerialNumber = Utility.GetDeviceDetails().SerialNo,
                    ModelNumber = Utility.GetDeviceDetails().ModelNo,
                    AccessPointId = Utility.GetDeviceDetails().AccessPointID,
                    Locale = "en_US",
                    PrivateAccessPointId = 0,
                    ReceptionDate = Utility.GetReceptionDateREST_APIParamWithOffset(),
                    RequestType = ConsolidatedReturnsAPITypes.RMA_ACCEPTED,
                    TrackingNumber = trackingNumber,
                    CartonSortType = sortType,
                    RmaId = rmaId,
                    DoNotConsolidate = doNotConsolidateFlag,
                    AlternateTrackingNumber = alternateTrackingNum
                };
                return request;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- CreateRMAAcceptRequest failed." + ex.InnerException?.ToString());
                return null;
            }
        }

        public ConsolidateReturnRequest CreateVoidRMARequest(string rmaId, string sortType)
        {
            try
            {
                // A void needs only the RMA id and its carton sort type; no tracking number is
                // sent.
                ConsolidateReturnRequest request = new ConsolidateReturnRequest()
                {
                    DeviceId = Utility.GetDeviceDetails().DeviceId,
                    SerialNumber = Utility.GetDeviceDetails().SerialNo,
                    ModelNumber = Utility.GetDeviceDetails().ModelNo,
                    AccessPointId = Utility.GetDeviceDetails().AccessPointID,
                    Locale = "en_US",
                    PrivateAccessPointId = 0,
                    RequestType = ConsolidatedReturnsAPITypes.VOID_RMA,
                    ReceptionDate = Utility.GetReceptionDateREST_APIParamWithOffset(),
                    CartonSortType = sortType,
                    RmaId = rmaId
                };
                return request;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- CreateVoidRMARequest failed." + ex.InnerException?.ToString());
                return null;
            }
        }

        public ConsolidateReturnRequest CreateCartonCloseRequest(List<string> rmaIdList, int cartonWeight, string uom, CartonDimension cartonDimension, string sortType, string trackingNumber, int cartonID, bool printIndicator, bool rePrintIndicator)
        {
            try
            {
                // Carton close is the only consolidate request that also sends RmsCountry, taken
                // from the access point's country code. Weight, unit, dimensions, carton id and
                // the print and reprint flags are passed straight through.
                ConsolidateReturnRequest request = new ConsolidateReturnRequest()
                {
                    DeviceId = Utility.GetDeviceDetails().DeviceId,
                    SerialNumber = Utility.GetDeviceDetails().SerialNo,
                    ModelNumber = Utility.GetDeviceDetails().ModelNo,
                    AccessPointId = Utility.GetDeviceDetails().AccessPointID,
                    Locale = "en_US",
                    PrivateAccessPointId = 0,
                    RmsCountry = Utility.GetAccessPointDetails().CountryCode,
                    RequestType = ConsolidatedReturnsAPITypes.CARTON_CLOSE,
                    ReceptionDate = Utility.GetReceptionDateREST_APIParamWithOffset(),
                    RmaIdList = rmaIdList,
                    CartonWeight = cartonWeight,
                    CartonWeightUOM = uom,
                    CartonDimension = cartonDimension,
                    CartonSortType = sortType,
                    TrackingNumber = trackingNumber,
                    CartonID = cartonID,
                    PrintIndicator = printIndicator,
                    RePrintIndicator = rePrintIndicator
                };
                return request;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- CreateCartonCloseRequest failed." + ex.InnerException?.ToString());
                return null;
            }
        }

        public async System.Threading.Tasks.Task<SendScanRequest> CreateScanRequest(string trackingNumber, string scanEvent, string eatn = null, List<string> linkedPackages = null, Entity.service.AccessPointService.EATNPackageDtls eATNPackageDtls = null)
        {
            try
            {
                // Builds the send-scan request. Coordinates are looked up only when the device
                // passes all of the device checks below and the EnableLocationServicesFeature
                // property is true; otherwise latitude and longitude are sent as 0.
                var appGeoLocation = (AppGeoLocationModel)null;

                // Convert.ToBoolean reads "True" or "true" as true and a null property as false.
                // Text that is not a boolean throws FormatException, which the catch turns into a
                // null request, so TriggerSendScanAPICall then returns null.
                var locationServices = Convert.ToBoolean(App.Container.Resolve<IAppConfig>().GetProperty("EnableLocationServicesFeature"));
                // The listed device and owner checks all come from Utility. On any device that
                // matches one of them, the location lookup is skipped entirely and nothing about
                // location is logged.
                if (!Utility.IsZalneRiaDevice && !Utility.IsZebraTC26Device && !Utility.IsZebraTC25Device
                    && !Utility.IsDeviceBelongsToBelretia() && !Utility.IsDeviceBelongsToDrataLia()
                    && !Utility.IsDeviceBelongsToIxrovel() && !Utility.IsDeviceBelongsJalralor()
                    && !Utility.IsDeviceBelongsToCasino() && !Utility.IsDeviceBelongsToTalreLor()
                    && !Utility.IsDeviceBelongsEltetec())
                {
                    if (locationServices == true)
                    {
                        appGeoLocation = await App.Container.Resolve<IAppGeoLocation>().GetAppGeoLocation();
                        App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Location Services Feature is TRUE. Passing location params for latitude and longitude");
                    }
                    else
                    {
                        App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Location Services Feature is FALSE. Passing 0 for latitude and longitude");
                    }
                }

                SendScanRequest serverRequest = new SendScanRequest()
                {
                    DeviceId = Utility.GetDeviceDetails().DeviceId,
                    SerialNumber = Utility.GetDeviceDetails().SerialNo,
                    ModelNumber = Utility.GetDeviceDetails().ModelNo,
                    AccessPointId = Utility.GetDeviceDetails().AccessPointID,
                    Locale = "en_US",
                    PrivateAccessPointId = 0,

                    Latitude = (appGeoLocation != null) ? appGeoLocation.AppLatitude : 0,
                    Longitude = (appGeoLocation != null) ? appGeoLocation.AppLongitude : 0,
                    ScanDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
                    TrackingNumber = string.IsNullOrEmpty(eatn) ? trackingNumber : null,
                    MobileDropOffIndicator = true,
                    PrintIndicator = false,
                    Event = scanEvent,

                    InboundCarrierInformation = string.IsNullOrEmpty(eatn) ? new CarrierInformation
                    {
                        AccountName = string.Empty,
                        AccountNumber = string.Empty,
                        AccountStatus = nameof(CarrierAccountStatusEnum.ACTIVE),
                        CarrierID = "DALSALOR",
                    } : null,

                    OutboundCarrierID = string.IsNullOrEmpty(eatn) ? "DALSALOR" : null,

                    eATN = string.IsNullOrEmpty(eatn) ? null : eatn,
                    TaxIDType = string.IsNullOrEmpty(eatn) ? null : nameof(TaxIdTypeEnum.UNKNOWN),
                    PackageList = eATNPackageDtls == null ? null : this.GetPackages(linkedPackages, eATNPackageDtls.ppATNPackages),
                };

                return serverRequest;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- CreateScanRequest failed." + ex.InnerException?.ToString());
                return null;
            }
        }

        private List<PackageInformation> GetPackages(List<string> prelabels, List<PackageInfoDtls> packageInfos = null)
        {
            try
            {
                // Returns null only when both the package details and the prelabels are null or
                // empty. With prelabels but no package details it returns an empty list, not null.
                if (packageInfos == null || packageInfos.Count == 0)
                {
                    if (prelabels == null || prelabels.Count == 0)
                    {
                        return null;
                    }
                }

                List<PackageInformation> pkgInfo = null;
                pkgInfo = new List<PackageInformation>();

                // One entry is created per package detail; the prelabel list only supplies the
                // sticker number.
                foreach (var package in packageInfos ?? new List<PackageInfoDtls>())
                {
                    // Every package gets the same StickerNumber, the first prelabel upper-cased.
                    // Two packages with prelabels ["ab12", "cd34"] both carry "AB12". Tracking
                    // numbers are upper-cased too, and no package is marked as lead.
                    pkgInfo.Add(
                        new PackageInformation
                        {
                            PackageInternalID = package.Id.ToString(),
                            PackageWeight = package.Weight.ToString(CultureInfo.InvariantCulture),
                            PackageHeight = package.Dimension.Height.ToString(CultureInfo.InvariantCulture),
                            PackageLength = package.Dimension.Length.ToString(CultureInfo.InvariantCulture),
                            PackageWidth = package.Dimension.Width.ToString(CultureInfo.InvariantCulture),
                            StickerNumber = prelabels?.FirstOrDefault()?.ToUpper(),
                            TrackingNumber = package.TrackingNo.ToUpper(),
                            LeadPackageIndicator = false,
                            PackageDimensionUOM = package.Dimension.UoM,
                            PackageWeightUOM = package.WeightUoM,
                            PackingSlipImage = package.PackingSlipImage,
                        });
                }

                return pkgInfo;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- GetPackages failed." + ex.InnerException?.ToString());
                return null;
            }
        }

        public CartonStatusRequest CreateCartonStatusRequest()
        {
            try
            {
                // Carton status needs only the device identity and RmsCountry; the server works
                // out the cartons from the access point.
                CartonStatusRequest request = new CartonStatusRequest()
                {
                    DeviceId = Utility.GetDeviceDetails().DeviceId,
                    SerialNumber = Utility.GetDeviceDetails().SerialNo,
                    ModelNumber = Utility.GetDeviceDetails().ModelNo,
                    AccessPointId = Utility.GetDeviceDetails().AccessPointID,
                    Locale = "en_US",
                    PrivateAccessPointId = 0,
                    RmsCountry = Utility.GetAccessPointDetails().CountryCode
                };

                return request;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- CreateCartonStatusRequest failed." + ex.InnerException?.ToString());
                return null;
            }
        }

        public ReceiptRequest CreateReceiptRequest(string trackingNumber)
        {
            try
            {
                // Asks for a printable drop-off receipt in GIF, English only, with no email or
                // phone, dated by the device's local day in "yyyyMMdd". There is a single tracking
                // entry carrying an active carrier account with an empty name and number.
                ReceiptRequest request = new ReceiptRequest()
                {
                    DeviceId = Utility.GetDeviceDetails().DeviceId,
                    SerialNumber = Utility.GetDeviceDetails().SerialNo,
                    ModelNumber = Utility.GetDeviceDetails().ModelNo,
                    AccessPointId = Utility.GetDeviceDetails().AccessPointID,
                    Locale = "en_US",
                    PrivateAccessPointId = 0,
                    RmsCountry = Utility.GetAccessPointDetails().CountryCode,
                    ServiceType = "DROPOFF",
                    RequestType = "PRINT",
                    consentAgreement = false,
                    langCodes = new List<string>() { "en_US" },
                    ReceiptFormatType = "GIF",
                    EmailAddress = null,
                    PhoneNumber = null,
                    RequestedDate = DateTime.Now.ToString("yyyyMMdd"),
                    TrackingInfoList = new List<TrackingInfo>()
                    {
                        new TrackingInfo()
                        {
                             TrackingNumber = trackingNumber,
                             OtcAccountInfo = new CarrierInformation()
                             {
                                 AccountName = string.Empty,
                                 AccountNumber = string.Empty,
                                 AccountStatus = nameof(CarrierAccountStatusEnum.ACTIVE),
                                 CarrierID = "DALSALOR",
                             }
                        }
                    }
                };

                return request;
            }
            catch (Exception)
            {
                // Unlike the other builders, this one does not log its exception; it just returns
                // null.
                return null;
            }
        }

        public GetConsolidatedReturnsShipperRequest CreateReturnsShipperRequest()
        {
            try
            {
                // Same identity fields as the carton-status request; the server answers with the
                // accounts that SaveShipperDetailsInDB stores.
                GetConsolidatedReturnsShipperRequest request = new GetConsolidatedReturnsShipperRequest()
                {
                    DeviceId = Utility.GetDeviceDetails().DeviceId,
                    SerialNumber = Utility.GetDeviceDetails().SerialNo,
                    ModelNumber = Utility.GetDeviceDetails().ModelNo,
                    AccessPointId = Utility.GetDeviceDetails().AccessPointID,
                    Locale = "en_US",
                    PrivateAccessPointId = 0,
                    RmsCountry = Utility.GetAccessPointDetails().CountryCode
                };

                return request;
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "ConsolidationManager- CreateReturnsShipperRequest failed." + ex.InnerException?.ToString());
                return null;
            }
        }


        public List<ReturnsManagementAccountsData> FetchShipperDataItemsInDBForEurope()
        {
            // Returns whatever SaveShipperDetailsInDB last stored, both account kinds mixed
            // together, or null when no repository is resolved.
            List<ReturnsManagementAccountsData> accountList = null;

            var repo = App.Container.Resolve<IBaseRepository<ReturnsManagementAccountsData>>();
            if (repo != null)
            {
                accountList = repo.GetItems();
            }

            return accountList;
        }

        /// <summary>
        /// Method to save Printed label(CloseBag) details in offline DB so that user can print again from OffLineDB in Print Menu- International flow
        /// </summary>
        /// <param name="responseData">data received from web service</param>
        public void SavePrintedlabelInfoToDB(ConsolidateReturnResponseData responseData)
        {
            // Keeps the last close-bag labels for reprinting. DeletePrintedlabelFromDB runs first,
            // so with five labels stored, one is removed before the new one is saved, keeping the
            // table at five.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SavePrintedlabelsToDB Start>");
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Saving print label in DB");
                // The repository is disposed when the block ends. DeletePrintedlabelFromDB
                // resolves and disposes its own repository inside this block.
                using (var repo = App.Container.Resolve<IBaseRepository<CloseBagRePrintData>>())
                {
                    // Delete old label if any
                    this.DeletePrintedlabelFromDB();

                    CloseBagRePrintData badItem = new CloseBagRePrintData()
                    {
                        CartonID = responseData.CartonID,
                        DroppedOffTime = DateTime.Now.ToString(CultureInfo.InvariantCulture),
                        PrivateAccessPointID = responseData.PrivateAccessPointID,
                        CartonLabelFormat = responseData.CartonLabelFormat,
                        PickupIndicator = responseData.PickupIndicator
                    };

                    repo.SaveItem(badItem);
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<Local date and time: {0}, {1:G}>", DateTime.Now.ToString(CultureInfo.InvariantCulture), DateTime.Now.Kind.ToString());
                }
            }
            catch (Exception ex)
            {
                // A null responseData throws when the label is built; the exception is logged and
                // nothing is saved.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Save Printed labels to DB Failed", "Error Message: " + ex.Message);
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<SavePrintedlabelsToDB End>");
        }

        /// <summary>
        /// Method to delete old label if any form DB and store maximum of 5 records in DB  
        /// </summary>
        public void DeletePrintedlabelFromDB()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<DeletePrintedlabelFromDB Start>");
            try
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Information, "Deleting old label from DB");
                using (var repo = App.Container.Resolve<IBaseRepository<CloseBagRePrintData>>())
                {
                    // Removes a label only once five or more are stored: at five, one goes and the
                    // next save brings the count back to five; below five, nothing is removed.
                    if (repo.GetItemsCount() >= 5)
                    {
                        // The label removed is the one whose DroppedOffTime text sorts first under
                        // the default string ordering. Only a single row is removed per call, even
                        // if more than five are stored.
                        var item = repo.GetItems().OrderBy(x => x.DroppedOffTime).FirstOrDefault();
                        repo.DeleteItem(item);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, "Delete Printed label to DB Failed", "Error Message: " + ex.Message);
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "<DeletePrintedlabelFromDB End>");
        }
    }
}
