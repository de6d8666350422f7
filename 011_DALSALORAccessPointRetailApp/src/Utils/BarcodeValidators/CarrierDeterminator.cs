/*
 * Finds the carriers that can accept a scanned tracking number. Carriers are first narrowed to the
 * types that the configuration metadata lists for the current scan type. Each remaining carrier is
 * kept only if one of its regex tracking patterns matches and its IsOTCStatusEnabled flag is set.
 */
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Utils.BarcodeValidators
{
    internal class CarrierDeterminator
    {
        /// <summary>
        /// Returns a new list in the order the inventory manager supplies carriers. The list is
        /// empty when nothing qualifies.
        /// </summary>
        public static List<Carrier> DetermineCarrier(string trackingNumber, ScanModule scanModule)
        {
            var validatedCarrierList = new List<Carrier>();
            
            var scanTypeCode = Utility.GetScanTypeCode(scanModule);
            var carrierTypesSupportedByScanType = new List<MetaDataProvider>();
            var configurator = App.Container.Resolve<IConfigureItemManager>();
            // If no configurator is resolved, the list stays empty, so every scan module except
            // ConsolidatedRecords ends up with no carriers.
            if (configurator != null)
            {
                carrierTypesSupportedByScanType = configurator.FetchMetaDataItems()
                   .Where(x => x.MetaDataType == (int)MetaDataType.ScanType && x.Code == scanTypeCode)
                   .ToList();
            }

             List<Carrier> carrierList = null;

            var inventoryManager = App.Container.Resolve<IInventoryManager>();
            // ConsolidatedRecords skips the scan-type filter and considers every carrier.
            if (scanModule == ScanModule.ConsolidatedRecords)
            {
                carrierList = inventoryManager.GetAllCarriers();
            }
            else
            {
                // The carrier type is compared as a two-digit zero-padded string, so CarrierType 5
                // must match a metadata value of "05".
                carrierList = inventoryManager.GetAllCarriers()
                    .Where(c => carrierTypesSupportedByScanType.Any(ct => ct.Value.Equals(((int) c.CarrierType).ToString("D2"))))
                    .ToList();
            }

            if (carrierList != null && carrierList.Any())
            {
                carrierList.ToList().ForEach(c =>
                {
                if (c.TrackingNoPatterns != null && c.TrackingNoPatterns.Any())
                {
                    List<RegexTrackingNumberBarcode> regexBarcodes = new List<RegexTrackingNumberBarcode>();
                    c.TrackingNoPatterns.ForEach(pattern =>
                    {
                        regexBarcodes.Add(new RegexTrackingNumberBarcode(
                            trackingNumber,
                            scanModule,
                            BarcodeType.TrackingNumber,
                            pattern.TrackingNumPattern, pattern.TrackingNumLength));
                    });

                    // At least one pattern, checked together with its length, must accept the
                    // tracking number. Carriers with no patterns are never added.
                    if (regexBarcodes.Any(x => x.EvaluatesOk())
                        && c.IsOTCStatusEnabled)
                    {                        
                        // For the scan type codes "XD" and "5D", a carrier must also support
                        // drop-off.
                        if (scanTypeCode.Equals("XD") || scanTypeCode.Equals("5D"))
                        {
                            if (c.IsDropOffSupported)
                            {
                                validatedCarrierList.Add(c);
                            }
                        }
                        else
                        {
                            validatedCarrierList.Add(c);
                        }
                    }
                }
            });
            }

            return validatedCarrierList;
        }
    }
}
