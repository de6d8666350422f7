/*
 * Contract for customer drop-off. Scans are submitted asynchronously, either in bulk or singly as
 * EATN or ppATN packages. Packages can be saved or deleted locally, and synchronous calls check
 * whether a commercial invoice is required, download EATN package details and fetch smart pickup
 * status. Implementations are disposable.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
    using DALSALOR.AccessPoint.RetailApp.Models;
    using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

    public interface ICustomerDropOffManager : IDisposable
    {
        System.Threading.Tasks.Task<DropOffResp> SubmitScans(List<ScanDetails> scanDetailsList);

        CommercialInvoiceResp CommercialInvoiceRequiredSync(string barCode);

        GetPackageInfoResp DownloadEATNPackage(ScanDetails scanDetails);

        int DeleteDropOffScan(PackageScanDtls packageDetails);

        System.Threading.Tasks.Task<EATNSubmitResp> SubmitEATNPackage(EATNPackageDtls EATNDetails);

        System.Threading.Tasks.Task<ScanResp> SubmitppATNPackage(ScanDetails scanItem);

        int SaveDropOffPackage(ScanDetails scanDetail);
        PickupScheduledStatusResponse DownloadSmartPickupScheduledStatus();
    }
}
