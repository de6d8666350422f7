/*
 * Contract for customer pickup. It checks that scanned packages share one consignee, submits
 * pickups and cancel scans, records MyChoice enrollment and payment-due data, and picks the next
 * screen for a package. It also lists pickup scans pending sync, runs an incremental sync and
 * tracks failed packages until they are cleared.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
    using DALSALOR.AccessPoint.RetailApp.Models;
    using DALSALOR.AccessPoint.RetailApp.Utils;

    public interface ICustomerPickupManager : IDisposable
    {
        bool IsAllThePackagesForSameConsignee(IList<ScanDetails> scannedPackageList);
        void ProcessNonEPRAPackages(List<CPPackageData> cpPackageList);
        void DeletePaymentDue(string trackNo);
        bool UploadMyChoiceData();
        PickUpResp SubmitPickUpPackages(IList<CPPackageData> cpPackages);
        void DiscardCustomerPickupScan(PackageScanDtls packageDetails);
        int SaveMyChoiceEnrollmentDataToDB(MyChoiceEnrollmentDtls myChoiceEnrollmentToFill, MyChoiceEnrollment myChoiceDBObj);
        int GetMinAgeByCountryCode();
        PackageDataScreens getScreenDetailsToNavigateForPackage(CPPackageData PackageData);
        IEnumerable<PackageScanDtls> GetPickupPackagesForSync();
        System.Threading.Tasks.Task<ScanResp> SubmitCancelScan(ScanDetails scanItem);

        System.Threading.Tasks.Task<bool> performIncrementSync();

        void DeletePickupAndRefusalScan(PackageScanDtls packageDetails);
        /// <summary>
        /// Takes the carriers already detected for the barcode, such as the list from
        /// IBarcodeValidator.GetDetectedCarrierList, together with the caller's own list, so any
        /// additions show up in that list.
        /// </summary>
        string AddTrackingNumberToScannedPackagesList(BarcodeBase barcode, List<Carrier> detectedCarriers, List<ScanDetails> scannedPackageList);
        bool GetRealTimePackageDetails(ScanDetails scannedPackage);
        List<CPPackageData> GetFailedPackagesList();
        void ClearAllFailedPks();
    }
}
