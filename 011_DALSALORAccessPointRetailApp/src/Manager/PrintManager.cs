/*
 * Turns a list of inventory items into a table of string rows for a customer pick report. The
 * first row is built from the string arguments, and each item then adds one row with the same
 * columns in the same order. A shelf-location column is added at the end of every row only when
 * the access point details enable shelf locations. Start and end are logged at debug level on
 * every path, and null is returned when there are no items or when anything throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class PrintManager : IPrintManager, IDisposable

    {
        /// <summary>
        /// The arguments are copied as they are, with no formatting. The date arguments are
        /// therefore expected to be in their final text form already.
        /// </summary>
        public List<List<string>> PrepareCustomerPickReportImage(List<Inventory> data, string customerName, string shipperName, string trackNo, string possessionDate, string lastCollectionDate, string packageType, string specialInstruction, string shelfLocation)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, String.Format("<PrintManager PrepareCustomerPickReportImage Start>"));
            try
            {
                // A null list makes Any throw ArgumentNullException. The catch below turns that
                // into a null result, the same as an empty list.
                if (data.Any())
                {
                    var consigneeName = customerName;
                    var shipper = shipperName;
                    var packageTrackNo = trackNo;
                    var possessionScanDate = possessionDate;
                    var lastCollectionScanDate = lastCollectionDate;
                    var packageTypeCode = packageType;
                    var additionalInstructions = specialInstruction;
                    var shelfLocationValue = shelfLocation;
                    var rows = new List<List<string>>();
                    // The access point details are read once here. Rows have seven columns, or
                    // eight when shelf locations are enabled.
                    if (!Utility.GetAccessPointDetails().IsShelfLocationEnabled)
                    {
                        rows.Add(new List<string> { packageTrackNo, packageTypeCode, consigneeName, shipper, additionalInstructions, possessionScanDate, lastCollectionScanDate });
                        data.ForEach(x =>
                        {
                            // Dates that are null or equal to DateTime.MinValue become empty
                            // strings. Other dates use the pattern "dd-MMM-yyyy", so the month is
                            // an abbreviation from the current culture.
                            rows.Add(new List<string> { x.TrackNo, x.PackageType, x.ConsigneeName, x.ShipperName, x.AdditionalInstructions, x.PossessionScanDate != null && x.PossessionScanDate != DateTime.MinValue ? x.PossessionScanDate.Value.ToString("dd-MMM-yyyy") : string.Empty, x.LastCollectionDate != null && x.LastCollectionDate != DateTime.MinValue ? x.LastCollectionDate.Value.ToString("dd-MMM-yyyy"):string.Empty});
                        });
                    }
                    else
                    {
                        rows.Add(new List<string> { packageTrackNo, packageTypeCode, consigneeName, shipper, additionalInstructions, possessionScanDate, lastCollectionScanDate, shelfLocationValue });
                        data.ForEach(x =>
                        {
                            // Same row as the seven-column branch, with the item's ShelfLocation
                            // added as the eighth column.
                            rows.Add(new List<string> { x.TrackNo, x.PackageType, x.ConsigneeName, x.ShipperName, x.AdditionalInstructions, x.PossessionScanDate != null && x.PossessionScanDate != DateTime.MinValue ? x.PossessionScanDate.Value.ToString("dd-MMM-yyyy") : string.Empty, x.LastCollectionDate != null && x.LastCollectionDate != DateTime.MinValue ? x.LastCollectionDate.Value.ToString("dd-MMM-yyyy") : string.Empty, x.ShelfLocation });
                        });
                    }
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, String.Format("<PrintManager PrepareCustomerPickReportImage End>"));
                    return rows;
                }
                // Reached only when the list is empty. The caller gets null rather than an empty
                // list.
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, String.Format("<PrintManager PrepareCustomerPickReportImage End>"));
                return null;
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so callers must check for null.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "PrepareCustomerPickReportImage error");
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, String.Format("<PrintManager PrepareCustomerPickReportImage End>"));
                return null;
            }
        }

        public void Dispose()
        {

        }
    }
}
