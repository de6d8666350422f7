namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DALSALOR.AccessPoint.BusinessObjects;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
    using DALSALOR.AccessPoint.RetailApp.Models;
    /// <summary>
    /// Handles returns without a label: picking a shipper, getting its rate, then preparing and
    /// submitting the package.
    /// </summary>
    public interface ILabellessReturnManager : IDisposable
    {
        /// <summary>
        /// Gets the List of Shippers
        /// </summary>
        /// <returns>All Shippers List</returns>
        List<ShipperDetails> GetShipperList();

        /// <summary>
        /// Gets the shipper's accepted Services and average rate
        /// </summary>
        /// <returns>Returns Task</returns>
        /// <param name="Shipper">Shipper object</param>
        Task<RateResp> GetShipperRate(ShipperDetails Shipper);

        /// <summary>
        /// Prepares the scan request.
        /// </summary>
        /// <returns>The scan request.</returns>
        /// <param name="labellessReturnDtls">Labelless return details.</param>
        PackageScanDtls PrepareScanRequest(LabellessReturnDtls labellessReturnDtls);

        /// <summary>
        /// Submits the labelless return package.
        /// </summary>
        /// <returns>Returns LabellessReturn response<see cref="LabellessReturnResp"/></returns>
        /// <param name="labellessReturnDtls">Labelless return dtls.</param>
        LabellessReturnResp SubmitLabellessReturnPackage(LabellessReturnDtls labellessReturnDtls);

        /// <summary>
        /// Validates a labelless return package against what is already scanned.
        /// </summary>
        BarcodeValidationResp ValidateLabellessReturnPackage(BarcodeBase barcode, List<ScanDetails> scanList);
        /// <summary>
        /// Reports whether the customer type selection step applies.
        /// </summary>
        bool IsCustomerTypeSelectionSupported();
    }
}
