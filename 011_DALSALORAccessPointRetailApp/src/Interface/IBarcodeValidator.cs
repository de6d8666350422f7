/*
 * Contract for checking scanned barcodes before packages are accepted. It covers checks against
 * the current scan list, prelabel package IDs inside EATN and shipping-ticket packages by index,
 * DAO checks, low-cost service detection, email format and carrier detection. Most checks return a
 * BarcodeValidationResp, and the contract is disposable, so callers own its lifetime.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
    using DALSALOR.AccessPoint.RetailApp.Models;

    public interface IBarcodeValidator : IDisposable
    {
        BarcodeValidationResp ValidateBarcode(BarcodeBase barcode, List<ScanDetails> scanList, bool isConsolidatedReturns=false);
        BarcodeValidationResp ValidatePreLabelPkgID(BarcodeBase barcode, EATNPackageDtls eATNPackage, int packageIndex);
        BarcodeValidationResp ValidateShippingTicketPreLabelPkgID(BarcodeBase barcode, ShippingTicketDtls shippingTicketDtls, int packageIndex);
        bool IsLowCostServicePackage(string barcode);
        BarcodeValidationResp IsValidPreLabelPkgId(BarcodeBase barcode);
        /// <summary>
        /// The ref parameter lets the call replace the caller's _FirstDAOPackage as well as return
        /// the response.
        /// </summary>
        DAOValidationResp IsDaoValidated(string trackNo, List<ScanDetails> scannedPackageList, ref Inventory _FirstDAOPackage);
        bool IsValidEmail(string email);
        BarcodeValidationResp ValidateByType(BarcodeBase barcode,List<ScanDetails> scanList);
        List<Entity.Carrier> GetDetectedCarrierList(BarcodeBase barcode);
        BarcodeValidationResp ValidatePreLabelPkgIDForLLR(BarcodeBase barcode);

    }
}
