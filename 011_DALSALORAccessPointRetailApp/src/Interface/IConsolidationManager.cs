/*
 * Contract for consolidated returns. Scanned items are stored in offline or online tables; offline
 * ones are marked uploaded, purged once uploaded and retried after failure. REST triggers cover
 * consolidation, scan events, carton status, receipts and shipper data. Further members update
 * carton and RMA details and serve demo or training mode.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

    public interface IConsolidationManager
    {
        int SaveOfflineConsolidatedItemInDB(ConsolidationOfflineData data);

        int SaveOnlineConsolidatedItemInDB(ConsolidationOnlineData data);

        /// <summary>
        /// uploadStatus defaults to true, so a call that passes only scanContent marks that item as
        /// uploaded.
        /// </summary>
        int UpdateUploadStatusOfflineConsoliatedItemInDB(string scanContent, bool uploadStatus = true);

        List<ConsolidationOfflineData> GetAllOfflineConsolidatedItemsFromDB();

        List<ConsolidationOnlineData> GetAllOnlineConsolidatedItemsFromDB();

        int GetNumberOfOfflineItemsPedingToUpload();

        /// <summary>
        /// Only requestType is required. Every other argument defaults to null, false or zero, so
        /// each request type passes just the fields it needs; scanMethod stays null unless a value
        /// is given.
        /// </summary>
        ConsolidateReturnResponse TriggerConsolidateReturnAPICall(string requestType, string scanContent = null, string trackingNumber = null, bool isOverride = false, string rmaId = null, string sortType = null, bool IsDonotConsolidate = false, List<string> rmaIdList = null, int cartonWeight = 0, string uom = null,  CartonDimension dimension = null, string alternateTrackingNumber = null, int cartonId=0, bool printIndicator = false, bool  reprintIndicator = false, int? scanMethod = null);

        SendScanResponse TriggerSendScanAPICall(string tracking_Number, string scanEvent, string MobileBarcodeEatn = null, List<string> prelabelPPatnPkgs = null, Entity.service.AccessPointService.EATNPackageDtls eATNPackageDtls = null);

        int DeletePackageFromOfflineTable(string trackingNo);

        int DeletePackageFromOnlineTable(string trackingNo);

        bool IsPackageAlreadyProcessedOnlineAsReturnsManagement(string trackingNo);

        CartonStatusResponse TriggerCartonStatusAPICall();

        ReceiptsResponse TriggerReceiptAPICall(string trackingNumber);

        int PurgeUploadedPackagesFromOfflineRepository();
 
        void RetryFailedAPICallsAndUpdateDB();

        List<ReturnsManagementAccountsData> FetchShipperDataItemsInDBForEurope();

        /// <summary>
        /// Returns a Task with no result, so awaiting it only signals completion and yields no
        /// shipper data.
        /// </summary>
        System.Threading.Tasks.Task TriggerConsolidatedReturnsShipperAPICallAndSaveShipperDataLocally();

        void SavePrintedlabelInfoToDB(ConsolidateReturnResponseData responseData);

        void DeletePrintedlabelFromDB();
        void UpdateCartonStatusInfoInDatabase(List<CartonStatus> cartonList);

        void LoadRMADetailsForCloseBagInDemoMode();
        void AddRMADetailForConsolidatedEatnInDemoMode(string rmaId, string alternateTrackingNumber, string trackingNumber);
        void UpdateRmaDetailforClosedBag(List<string> closedRmaList);
        void UpdateCartinStatusInfoInDBTrainingMode();
        string GetCloseIndicatorValueForDemoMode();
        int GetCloseBagCountForDemoMode();

        List<RMADetails> GetAllConsolidatedRMADetailsFromDB();
    }
}
