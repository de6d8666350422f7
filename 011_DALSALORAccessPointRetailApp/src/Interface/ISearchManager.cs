/*
 * Declares two asynchronous barcode lookups, each returning the matching inventory rows as a list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    /// <summary>
    /// Interface for search manager.
    /// </summary>
    public interface ISearchManager : System.IDisposable
    {
        /// <summary>
        /// The carrier defaults to null here, while the regular search below requires callers to
        /// pass one.
        /// </summary>
        Task<List<Inventory>> PerformSmartSearchAsync(string barcode, BarcodeType barcodeType, Carrier carrier = null);

        Task<List<Inventory>> PerformRegularSearchAsync(string barcode, BarcodeType barcodeType, Carrier carrier);
    }
}
