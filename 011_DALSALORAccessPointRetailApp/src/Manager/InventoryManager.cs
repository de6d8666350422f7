/*
 * Serves the retail app's package inventory from local repositories resolved out of App.Container
 * on every call. It reads inventory, carrier, payments-due, drop-off and shelf-location rows,
 * turns them into Inventory entities or PackageScanDtls for upload, and deletes or updates rows
 * after scans, releases and cloud responses. Most lookups load a whole table with GetItems and
 * filter it in memory by track number, often trimmed or upper-cased so the match ignores case.
 * Inventory reads fill Carrier from the row's flat carrier columns and usually attach PaymentsDue
 * through GetPaymentsDue. Upload collection runs drop-off, then inventory, then pickup packages,
 * and status filters compare PackageStatus with the PackageVisibilityQueryType value formatted as
 * two digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using Microsoft.Practices.ObjectBuilder2;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    /// <summary>
    /// File Name : InventoryManager.cs
    /// Purpose : To perform business rules related to inventory. 
    /// This class implements IInventoryManager interface.
    /// </summary>
    public class InventoryManager : IInventoryManager, IDisposable
    {
        #region Public Methods
        /// <summary>
        /// Get All Carriers Details
        /// </summary>
        /// <returns>List<Carrier></returns>
        public List<Entity.Carrier> GetAllCarriers()
        {
            // The logger is resolved from the container on each call, and the Start/End debug pair
            // brackets the method so traces show where a call entered and left.
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetAllCarriers Start>"));

            List<Entity.Carrier> items = null;
            // The patterns are attached while the carrier repository is still open, and the
            // repository is disposed when the block ends.
            using (var carrierRepository = App.Container.Resolve<IBaseRepository<Entity.Carrier>>())
            {
                items = carrierRepository.GetItems();
                // When the table is empty or GetItems returns null, items is returned as it is,
                // null or empty, with no pattern lookup.
                if (items != null && items.Count() > 0)
                {
                    items.ToList().ForEach(c => {

                        // The pattern table is loaded again for every carrier and then filtered in
                        // memory, so five carriers mean five full reads of
                        // CarrierTrackingNoPattern.
                        var resultPatterns = App.Container.Resolve<IBaseRepository<CarrierTrackingNoPattern>>().GetItems();
                        // When the pattern table is empty, a carrier keeps whatever
                        // TrackingNoPatterns it already had. Otherwise it gets only the patterns
                        // whose CarrierAccountNumber exactly equals its AccountNumber, which can
                        // be an empty list.
                        if (resultPatterns != null && resultPatterns.Count() > 0)
                            c.TrackingNoPatterns = resultPatterns.Where(o => o.CarrierAccountNumber == c.AccountNumber).ToList();
                    });
                }
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetAllCarriers End>"));
            return items;
        }

        /// <summary>
        /// To get package inventory data by using tracking number
        /// </summary>
        /// <param name="trackNo">Tracking Number</param>
        /// <returns>Inventory</returns>
        public Entity.Inventory GetPackageByTrackNo(string trackNo)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetPackageByTrackNo Start>"));

            // Stays null when no row matches; the enrichment below is then skipped and null is
            // returned.
            Entity.Inventory package = null;
            // Both sides are trimmed and upper-cased before the comparison, so a request of " 1ab2
            // " finds a row stored as "1AB2". When several rows share a track number, the first in
            // table order wins.
            using (var repository = App.Container.Resolve<IInventoryRepository>())
            {
                package = repository.GetItems().FirstOrDefault(o => o.TrackNo.Trim().ToUpper().Equals(trackNo.Trim().ToUpper()));
            }
            // The row stores carrier data as flat columns, so a Carrier object is built from them.
            // Payments due are attached by exact track number, and the shelf location is blanked
            // when Utility.ISShelfLocationEnabledForAP reports the feature off.
            if (package != null)
            {
                package.Carrier = new Entity.Carrier { CarrierType = (CarrierType)package.CarrierType, AccountNumber = package.AccountNumber, AccountName = package.AccountName, AccountIDType = package.AccountIdType };
                package.PaymentsDue = GetPaymentsDue(package.TrackNo).ToList();
                package.ShelfLocation = Utility.ISShelfLocationEnabledForAP() ? package.ShelfLocation : string.Empty;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetPackageByTrackNo End>"));
            return package;
        }

        /// <summary>
        /// Get packages using tracking number.
        /// </summary>
        /// <param name="trackNo">Tracking Number</param>
        /// <returns>Packages</returns>
        public List<Entity.Inventory> GetPackagesByTrackingNumber(string trackNo)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetPackagesByTrackingNumber Start>"));

            List<Entity.Inventory> packages = null;
            using (var repository = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.IInventoryRepository>())
            {
                // Matching is left to the repository's GetPackagesByTrackingNumber. Unlike
                // GetPackageByTrackNo, this method does not trim or upper-case trackNo itself, and
                // the result can hold several rows.
                packages = repository.GetPackagesByTrackingNumber(trackNo);
                if (packages != null)
                {
                    // Each row gets a Carrier built from its flat carrier columns, in the same
                    // shape that GetPackageByTrackNo uses.
                    packages.ToList().ForEach(invenItem =>
                    {
                        invenItem.Carrier = new Entity.Carrier { CarrierType = (CarrierType)invenItem.CarrierType, AccountNumber = invenItem.AccountNumber, AccountName = invenItem.AccountName, AccountIDType = invenItem.AccountIdType }
                        ;

                    });
                    // GetPaymentsDue runs once per package and reads the whole PaymentsDue table
                    // each time. A package with no dues gets an empty list, never null.
                    packages.ForEach(x => { x.PaymentsDue = GetPaymentsDue(x.TrackNo).ToList(); });
                }
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetPackagesByTrackingNumber End>"));
            return packages;
        }

        /// <summary>
        /// Gets Payment Dues information based on Tracking No
        /// </summary>
        /// <param name="trackNo">Tracking No.</param>
        /// <returns>Payment Dues Informations</returns>
        private IList<PackagePaymentDueInfo> GetPaymentsDue(string trackNo)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetPaymentsDue Start>"));
            // Starts as an empty list, so callers get an empty result rather than null when the
            // table is empty or nothing matches.
            List<PackagePaymentDueInfo> toReturnList = new List<PackagePaymentDueInfo>();
            using (var repository = App.Container.Resolve<IBaseRepository<PaymentsDue>>())
            {
                List<PaymentsDue> paymentsDueItems = repository.GetItems();
                if (paymentsDueItems != null && paymentsDueItems.Any())
                {
                    // Unlike the inventory lookups, this match is exact and case-sensitive with no
                    // trimming, so a due stored under "1AB2" is not found for "1ab2".
                    var packages = paymentsDueItems.Where(o => o.TrackNo.Equals(trackNo));
                    if (packages != null && packages.Any())
                    {
                        packages.ForEach(package =>
                        {
                            // Each PaymentsDue row is copied into a new PackagePaymentDueInfo with
                            // the same id, inventory id, track number, due type, amount and
                            // currency. The returned list therefore holds model objects rather
                            // than repository entities.
                            toReturnList.Add(new PackagePaymentDueInfo
                            {
                                PackagePaymentDueInfoId = package.PackagePaymentDueInfoId,
                                InventoryId = package.InventoryId,
                                TrackNo = package.TrackNo,
                                AmountsDueType = package.AmountsDueType,
                                AmountsDue = package.AmountsDue,
                                Currency = package.Currency
                            });
                        });
                    }
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetPaymentsDue End>"));
            return toReturnList;
        }

        /// <summary>
        /// Method to get all the Inventory packages to upload
        /// </summary>
        /// <returns>List of Package Scan Details</returns>
        public IList<PackageScanDtls> GetPackagesToUpload()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<Inventory manager GetPackagesToUpload Start>"));

            // The combined list is filled in a fixed order: drop-off scans first, then inventory
            // scans, then pickup scans.
            List<PackageScanDtls> packagesToReturn = new List<PackageScanDtls>();
            try
            {
                // Get all the drop off packages
                packagesToReturn.AddRange(GetDropOffPackagesForSync());

                // GetInventoryPackagesForSync leaves out any inventory row whose track number
                // appears in the pickup sync list, so those track numbers are not also sent as
                // inventory scans.
                packagesToReturn.AddRange(GetInventoryPackagesForSync());

                // The pickup manager is disposed right after it supplies its packages.
                using (var customerPkgMgr = App.Container.Resolve<ICustomerPickupManager>())
                {
                    packagesToReturn.AddRange(customerPkgMgr.GetPickupPackagesForSync());
                }
            }
            catch (Exception ex)
            {
                // Failures from the inventory or pickup steps are logged under
                // INVENTORY_PACKAGES_UPLOAD and rethrown, so the caller gets no partial list.
                // Drop-off failures never reach this handler because GetDropOffPackagesForSync
                // catches its own.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, ProcessName.INVENTORY_PACKAGES_UPLOAD);
                throw ex;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<Inventory manager GetPackagesToUpload End>"));
            return packagesToReturn;
        }

        /// <summary>
        /// Gets the Package List which has SyncFlag as false as a part of ReadyForDALSALOR to Submit
        /// to the Cloud Service.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<PackageScanDtls> GetInventoryPackagesForSync()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetInventoryPackagesForSync Start>"));
            List<PackageScanDtls> packagesToReturn = new List<PackageScanDtls>();

            try
            {
                // The pickup sync list is fetched first and used only as a set of track numbers to
                // exclude. This pickup manager is not placed in a using block.
                IEnumerable<PackageScanDtls> pickUpPkgs = App.Container.Resolve<ICustomerPickupManager>().GetPickupPackagesForSync();

                using (var repository = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.IInventoryRepository>())
                {
                    IEnumerable<Entity.Inventory> inventoryPackages = repository.GetInventoryPackagesForSync();
                    // When the repository has no rows to sync, the method returns an empty list.
                    if (inventoryPackages != null && inventoryPackages.Count() > 0)
                    {
                        foreach (var invItem in inventoryPackages)
                        {
                            // The comparison is an exact, case-sensitive equality between the
                            // pickup barcode code and the inventory track number.
                            if (!pickUpPkgs.Any(x => x.Barcode.Code == invItem.TrackNo))
                            {
                                // Only rows that have a scan type code produce the information
                                // log; rows without one are still added below.
                                if (!string.IsNullOrEmpty(invItem.ScanTypeCode))
                                {
                                    App.Container.Resolve<ILogger>().Log(LogLevel.Information, string.Format("GetInventoryPackagesForSync --> InventoryItem Package  {0}, ScanType  {1}",
                                       invItem.TrackNo, invItem.ScanTypeCode));
                                }
                                // Utility.GetScanModule derives the barcode's scan module from the
                                // scan type code, and the carrier is rebuilt from the row's flat
                                // columns. AccountIDType is not copied here.
                                packagesToReturn.Add(new PackageScanDtls()
                                {
                                    ScanType = invItem.ScanTypeCode,
                                    Barcode = new DALSALORTrackingNumberBarcode(invItem.TrackNo, Utility.GetScanModule(invItem.ScanTypeCode), BarcodeType.TrackingNumber),
                                    ScanTime = invItem.ScanDate,
                                    ShelfLocation = Utility.ISShelfLocationEnabledForAP() ? invItem.ShelfLocation : string.Empty,
                                    Carrier = new DALSALOR.AccessPoint.RetailApp.Entity.Carrier
                                    {
                                        CarrierType = (CarrierType)invItem.CarrierType,
                                        AccountName = invItem.AccountName,
                                        AccountNumber = invItem.AccountNumber,
                                        AccountCountry = invItem.AccountCountry
                                    }
                                });
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Logged under GET_INVENTORY_PACKAGES and rethrown, so callers such as
                // GetPackagesToUpload see the failure.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, ProcessName.GET_INVENTORY_PACKAGES);
                throw ex;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetInventoryPackagesForSync End>"));
            return packagesToReturn;
        }

        /// <summary>
        /// Get In Inbound Package by track no
        /// </summary>
        /// <param name="trackNo">Track No</param>
        /// <returns>Inventory</returns>
        public Entity.Inventory GetInInboundPackage(string trackNo)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetInInboundPackage Start>"));

            // The INBOUND enum value is formatted with two digits to match the stored
            // PackageStatus text; a value of 3, for example, becomes "03".
            string inboundStatusCode = ((int)PackageVisibilityQueryType.INBOUND).ToString("D2");
            List<Entity.Inventory> packages = null;
            using (var repository = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.IInventoryRepository>())
            {
                // The repository already filters by this status code. The Where below checks the
                // status again and matches the track number trimmed and ignoring case.
                packages = repository.GetAllPacakagesByType(inboundStatusCode);
            }
            if (packages != null && packages.Count() > 0)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetInInboundPackage End>"));
                // Returns the first inbound match or null, and the row is returned without Carrier
                // or PaymentsDue filled in.
                return packages.Where(x => x.TrackNo.Trim().Equals(trackNo.Trim(), StringComparison.OrdinalIgnoreCase) && x.PackageStatus.Equals(inboundStatusCode)).FirstOrDefault();
            }
            else
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetInInboundPackage End>"));
                return null;
            }
        }

        /// <summary>
        /// Method to get all the drop off packages to upload
        /// </summary>
        /// <returns>List of Package Scan Details</returns>
        public IEnumerable<PackageScanDtls> GetDropOffPackagesForSync()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetDropOffPackagesForSync Start>"));

            List<PackageScanDtls> packagesToReturn = new List<PackageScanDtls>();
            BarcodeBase barcode = null;
            try
            {
                using (var repository = App.Container.Resolve<IBaseRepository<DropOff>>())
                {
                    List<DropOff> dropOffItems = repository.GetItems();
                    if (dropOffItems != null && dropOffItems.Count() > 0)
                    {
                        foreach (var dropOffItem in dropOffItems)
                        {
                            // The stored integer is cast to BarcodeType. Only PreLabelPackageId,
                            // TrackingNumber and PpATNNumber lead to a barcode object below.
                            BarcodeType barcodeType = (BarcodeType)dropOffItem.BarcodeType;
                            string scanTypeCode = dropOffItem.ScanTypeCode;
                            // Reset for each row so that a row with an unsupported barcode type
                            // cannot reuse the previous row's barcode.
                            barcode = null;

                            if (barcodeType == BarcodeType.PreLabelPackageId)
                            {
                                barcode = new DALSALORPreLabelPackageBarcode(dropOffItem.Barcode, Utility.GetScanModule(scanTypeCode), barcodeType);
                            }
                            else if (barcodeType == BarcodeType.TrackingNumber)
                            {
                                barcode = new DALSALORTrackingNumberBarcode(dropOffItem.Barcode, Utility.GetScanModule(scanTypeCode), barcodeType);
                            }
                            else if (barcodeType == BarcodeType.PpATNNumber)
                            {
                                barcode = new DALSALORPpATNNumberBarcode(dropOffItem.Barcode, Utility.GetScanModule(scanTypeCode), barcodeType);
                            }
                            // Rows with any other barcode type are skipped and only traced, so
                            // they never reach the upload list.
                            if (barcode != null)
                            {
                                // Unlike inventory scans, the carrier here is built from type,
                                // account number and country only, with no AccountName.
                                var item = new PackageScanDtls()
                                {
                                    Barcode = barcode,
                                    ScanType = scanTypeCode,
                                    ScanTime = dropOffItem.ScanDate,
                                    ShelfLocation = Utility.ISShelfLocationEnabledForAP() ? dropOffItem.ShelfLocation : string.Empty,
                                    Carrier = new Entity.Carrier
                                    {
                                        CarrierType = (CarrierType)dropOffItem.CarrierType,
                                        AccountNumber = dropOffItem.AccountNumber,
                                        AccountCountry = dropOffItem.AccountCountry
                                    }
                                };
                                // ScanModule is set only for the scan type codes "ZP", "XD" and
                                // "5D"; any other code leaves ScanModule at its initial value. The
                                // barcode still carries the module that Utility.GetScanModule gave
                                // it.
                                if (scanTypeCode == "ZP")
                                {
                                    item.ScanModule = ScanModule.PackageDelivery;
                                }
                                else if (scanTypeCode == "XD")
                                {
                                    item.ScanModule = ScanModule.PackageDropOff;
                                }
                                else if (scanTypeCode == "5D")
                                {
                                    item.ScanModule = ScanModule.CancelDropOff;
                                }
                                packagesToReturn.Add(item);
                            }
                            else
                            {
                                App.Container.Resolve<ILogger>()
                                    .Log(LogLevel.Trace, new Exception("Barcode can't be null. It should be either a tracking number or a pre label package id"), ProcessName.GET_DROP_OFF_PACKAGES);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the method returns whatever items were added
                // before the failure, possibly none.
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, ProcessName.GET_DROP_OFF_PACKAGES);
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetDropOffPackagesForSync End>"));
            return packagesToReturn;
        }

        /// <summary>
        /// Deletes all the scan regarding a track no from Inventory and DropOff table
        /// Also delete the PaymentDue row if exists
        /// </summary>
        /// <param name="packageDetails">Package to be deleted</param>
        public void DeleteAcceptScan(PackageScanDtls packageDetails)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<DeleteAcceptScan Start>"));
            if (packageDetails != null)
            {
                // The DropOff row is kept when an INBOUND inventory row with the same code exists.
                // Otherwise the first drop-off whose barcode matches ignoring case is deleted.
                if (!IsTrackNoExistsWithStatus(packageDetails.Barcode.Code, PackageVisibilityQueryType.INBOUND))
                {
                    //Now Delete the Package from Dropoff Table
                    using (var dropOffRepository = App.Container.Resolve<IBaseRepository<DropOff>>())
                    {
                        var dropoffData = dropOffRepository.GetItems().FirstOrDefault(x => x.Barcode.ToUpper().Equals(packageDetails.Barcode.Code.ToUpper()));

                        if (dropoffData != null)
                        {
                            dropOffRepository.DeleteItem(dropoffData);
                            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Purging package from DropOff table having tracking number - " + dropoffData.Barcode +
                                   " and scan type code - " + dropoffData.ScanTypeCode);
                        }
                    }
                }

                //Delete the Package from Inventory Table

                using (var repository = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.IInventoryRepository>())
                {
                    // Both sides are upper-cased before matching, but neither is trimmed, unlike
                    // GetPackageByTrackNo.
                    var inventoryData = repository.GetItems().FirstOrDefault(x => x.TrackNo.ToUpper().Equals(packageDetails.Barcode.Code.ToUpper()));

                    // A row that is already synced (SyncStatus true) is kept; only an unsynced
                    // scan is purged.
                    if (inventoryData != null && !inventoryData.SyncStatus)
                    {
                        repository.DeleteItem(inventoryData);
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Purging package from Inventory table having tracking number - " + inventoryData.TrackNo +
                            " and scan type code - " + inventoryData.ScanTypeCode);
                    }
                }
            }

            //Delete the Package from PaymentDue Table
            if (packageDetails != null)
            {
                // Payment dues are removed through the pickup manager by barcode code whenever
                // packageDetails is non-null, whether or not a DropOff or Inventory row was found.
                using (var customerPickupManager = App.Container.Resolve<ICustomerPickupManager>())
                {
                    customerPickupManager.DeletePaymentDue(packageDetails.Barcode.Code);
                }
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<DeleteAcceptScan End>"));
        }

        /// <summary>
        /// Command to check Whether the Package exists in the 
        /// given status. It returns true if it exists in the table.
        /// </summary>
        /// <param name="trackNo"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public bool IsTrackNoExistsWithStatus(string trackNo, PackageVisibilityQueryType status)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<IsTrackNoExistsWithStatus Start>"));

            // For example, an enum value of 7 gives "07", the two-digit form that PackageStatus is
            // compared with.
            string statusCode = ((int)status).ToString("D2");
            //Now check from the inventory if this package is available in the given state.
            using (var repository = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.IInventoryRepository>())
            {
                // The repository call filters by status, and the predicate checks the status again
                // and compares trimmed track numbers ignoring case. Because the return is inside
                // the using block, the repository is disposed only after Any has been evaluated.
                return repository.GetAllPacakagesByType(statusCode).Any(x => x.TrackNo.Trim().Equals(trackNo.Trim(), StringComparison.OrdinalIgnoreCase) && x.PackageStatus.Equals(statusCode));
            }
        }

        /// <summary>
        /// Marked for dispose
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Get all pick up packages from Inventory
        /// </summary>
        /// <returns>List of Inventory</returns>
        public List<Entity.Inventory> GetPickUpPackages()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetPickUpPackages Start>"));

            List<Entity.Inventory> readyForDALSALORPackages = null;
            using (var repository = App.Container.Resolve<IInventoryRepository>())
            {
                // Only PICKUP-status rows are returned. Each gets a Carrier, but PaymentsDue is
                // not attached here, unlike in GetAllPackagesFromInventory.
                readyForDALSALORPackages = repository.GetAllPacakagesByType(((int)PackageVisibilityQueryType.PICKUP).ToString("D2"));
                // A null result from the repository is returned unchanged.
                if (readyForDALSALORPackages != null)
                {
                    readyForDALSALORPackages.ToList().ForEach(invenItem =>
                    {
                        invenItem.Carrier = new Entity.Carrier { CarrierType = (CarrierType)invenItem.CarrierType, AccountNumber = invenItem.AccountNumber, AccountName = invenItem.AccountName, AccountIDType = invenItem.AccountIdType }
                        ;

                    });
                }
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetPickUpPackages End>"));
            return readyForDALSALORPackages;
        }

        /// <summary>
        /// Get all packages from Inventory
        /// </summary>
        /// <returns>List of Inventory</returns>
        public List<Entity.Inventory> GetAllPackages()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetAllPackages Start>"));

            using (var repository = App.Container.Resolve<IInventoryRepository>())
            {
                // Rows are returned as the repository gives them, without Carrier or PaymentsDue
                // filled in. DeleteDispossessedPackages matches against this list.
                return repository.GetItems();
            }
        }

        /// <summary>
        /// To delete the inventory item.
        /// </summary>
        /// <param name="item">Item to be deleted</param>
        /// <returns></returns>
        public int DeletePackage(Entity.Inventory item)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<DeletePackage Start>"));

            using (var repository = App.Container.Resolve<IInventoryRepository>())
            {
                // The repository's DeleteItem result is passed through unchanged.
                return repository.DeleteItem(item);
            }
        }

        /// <summary>
        /// To save package to inventory.
        /// </summary>
        /// <param name="item">Inventory Item</param>
        /// <returns>Count</returns>
        public int SavePackage(Entity.Inventory item)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<SavePackage Start>"));

            using (var repository = App.Container.Resolve<IInventoryRepository>())
            {
                // The repository's SaveItem result is returned as the count.
                // UpdateInventoryStatusWithPendingUpdate uses this method to write back an
                // existing, modified row.
                return repository.SaveItem(item);
            }
        }

        /// <summary>
        /// Get package details based on package type.
        /// </summary>
        /// <param name="pkgType"></param>
        /// <returns>Packages</returns>
        public List<Entity.Inventory> GetAllPackagesFromInventory(string pkgType)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetAllPackagesFromInventory Start>"));
            List<Entity.Inventory> packages = null;
            using (DALSALOR.AccessPoint.RetailApp.Interface.IInventoryRepository repository = App.Container.Resolve<IInventoryRepository>())
            {
                // pkgType goes straight to the repository, so callers supply the status text
                // themselves; elsewhere this class builds it as a two-digit code.
                packages = repository.GetAllPacakagesByType(pkgType);
                if (packages != null)
                {
                    packages.ToList().ForEach(invenItem =>
                    {
                        invenItem.Carrier = new Entity.Carrier { CarrierType = (CarrierType)invenItem.CarrierType, AccountNumber = invenItem.AccountNumber, AccountName = invenItem.AccountName, AccountIDType = invenItem.AccountIdType }
                        ;

                    });
                    // Each package then gets its payments due, at the cost of one PaymentsDue
                    // table read per package.
                    packages.ForEach(x => { x.PaymentsDue = GetPaymentsDue(x.TrackNo).ToList(); });
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetAllPackagesFromInventory End>"));
            return packages;
        }

        /// <summary>
        /// Works like GetAllPackagesFromInventory but takes several status codes at once through
        /// GetAllPacakagesByTypes. Each result gets a Carrier and its payments due, and a null
        /// repository result is returned as null.
        /// </summary>
        public List<Entity.Inventory> GetSpecificPackagesFromInventory(List<string> pkgTypes)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetSpecificPackagesFromInventory Start>"));
            List<Entity.Inventory> packages = null;
            using (DALSALOR.AccessPoint.RetailApp.Interface.IInventoryRepository repository = App.Container.Resolve<IInventoryRepository>())
            {
                packages = repository.GetAllPacakagesByTypes(pkgTypes);
                if (packages != null)
                {
                    packages.ToList().ForEach(invenItem =>
                    {
                        invenItem.Carrier = new Entity.Carrier { CarrierType = (CarrierType)invenItem.CarrierType, AccountNumber = invenItem.AccountNumber, AccountName = invenItem.AccountName, AccountIDType = invenItem.AccountIdType }
                        ;

                    });
                    packages.ForEach(x => { x.PaymentsDue = GetPaymentsDue(x.TrackNo).ToList(); });
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetSpecificPackagesFromInventory End>"));
            return packages;
        }

        /// <summary>
        /// Unless the demo is running, sends the new shelf location to XOLT through
        /// IXOLTPackageManager and stores it locally when that send does not succeed. Both branches
        /// update the inventory row's ShelfLocation.
        /// </summary>
        public async Task<UpdateShelfLocationResp> UpdateShelfLocation(ShelflocationDtls shelfLocationDtls)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<UpdateShelfLocation Start>"));

            UpdateShelfLocationResp response = null;
            if (!App.IsDemoRunning)
            {
                using (var xoltManager = App.Container.Resolve<IXOLTPackageManager>())
                {
                    response = await xoltManager.SendPackageToXolt(shelfLocationDtls);
                }
                // A null response, or one flagged unsuccessful, leads to a local ShelfLocation
                // row. GetShelfLocationsForSync later returns that row if its SyncStatus is false.
                // A successful send writes no ShelfLocation row.
                if (response == null || (response != null && !response.IsSuccessResponse))
                {
                    SaveShelfLocation(shelfLocationDtls);
                }
                // The inventory copy is updated whether or not the remote call succeeded, so local
                // reads through GetPackageByTrackNo see the new location either way.
                UpdateInventory(shelfLocationDtls);
            }
            else
            {
                // In demo mode nothing is sent: the location is stored locally, the inventory is
                // updated and a success response is created here.
                SaveShelfLocation(shelfLocationDtls);
                UpdateInventory(shelfLocationDtls);
                response = new UpdateShelfLocationResp { IsSuccessResponse = true };
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<UpdateShelfLocation End>"));
            return response;
        }

        /// <summary>
        /// Save shelf location of a package to database
        /// </summary>
        /// <param name="shelfLocationDtls">Package Shelflocation Details</param>
        private void SaveShelfLocation(ShelflocationDtls shelfLocationDtls)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<SaveShelfLocation Start>"));
            using (var shelfLocationRepository = App.Container.Resolve<IBaseRepository<ShelfLocation>>())
            {
                // The lookup upper-cases both track numbers without trimming them.
                var shelfLocationData = shelfLocationRepository.GetItems().FirstOrDefault(x => x.TrackNo.ToUpper()
                    .Equals(shelfLocationDtls.TrackingNumber.ToUpper()));

                // An existing row for the tracking number is updated with the new location,
                // sync status and carrier data.
                if (shelfLocationData == null)
                {
                    // With no existing row, a new ShelfLocation is created that holds only the
                    // track number; the fields below then fill it the same way as an update.
                    shelfLocationData = new ShelfLocation
                    {
                        TrackNo = shelfLocationDtls.TrackingNumber
                    };
                }
                shelfLocationData.ShelfLoc = shelfLocationDtls.ShelfLocation;
                shelfLocationData.SyncStatus = shelfLocationDtls.SyncStatus;
                // Carrier columns change only when carrier info is supplied, and a null or empty
                // account number or country is stored as an empty string. Otherwise an existing
                // row keeps its old carrier data.
                if (shelfLocationDtls.CarrierInfo != null)
                {
                    shelfLocationData.CarrierType = (int)shelfLocationDtls.CarrierInfo.CarrierType;
                    shelfLocationData.AccountNumber = string.IsNullOrEmpty(shelfLocationDtls.CarrierInfo.AccountNumber) ? string.Empty : shelfLocationDtls.CarrierInfo.AccountNumber;
                    shelfLocationData.AccountCountry = string.IsNullOrEmpty(shelfLocationDtls.CarrierInfo.AccountCountry) ? string.Empty : shelfLocationDtls.CarrierInfo.AccountCountry;
                }

                shelfLocationRepository.SaveItem(shelfLocationData);
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<SaveShelfLocation End>"));
        }

        /// <summary>
        /// Updates the shelf location of a package in the inventory
        /// </summary>
        /// <param name="shelfLocationDtls">Package Shelflocation Details</param>
        private void UpdateInventory(ShelflocationDtls shelfLocationDtls)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<UpdateInventory Start>"));
            using (var repository = App.Container.Resolve<IInventoryRepository>())
            {
                // Only the first row the repository returns for this tracking number is updated;
                // when there is none, the inventory is left as it is.
                var inventoryData = repository.GetPackagesByTrackingNumber(shelfLocationDtls.TrackingNumber).FirstOrDefault();
                if (inventoryData != null)
                {
                    inventoryData.ShelfLocation = shelfLocationDtls.ShelfLocation;
                    repository.SaveItem(inventoryData);
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<UpdateInventory End>"));

        }

        /// <summary>
        /// Get Shelf Locations to sync
        /// </summary>
        /// <returns>Shelf Locations To Sync</returns>
        public IList<ShelflocationDtls> GetShelfLocationsForSync()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetShelfLocationsForSync Start>"));
            List<ShelflocationDtls> toReturnList = new List<ShelflocationDtls>();
            try
            {
                using (var shelfLocationRepository = App.Container.Resolve<IBaseRepository<ShelfLocation>>())
                {
                    List<ShelfLocation> shelfLocations = shelfLocationRepository.GetItems();
                    // Only rows with SyncStatus false become ShelflocationDtls, with the carrier
                    // rebuilt from the row's type, number and country. No SyncStatus is set on the
                    // returned details.
                    if (shelfLocations != null && shelfLocations.Any())
                        shelfLocations.Where(o => o.SyncStatus == false).ForEach(item =>
                        {
                            ShelflocationDtls shelfLocation = new ShelflocationDtls()
                            {
                                TrackingNumber = item.TrackNo,
                                ShelfLocation = item.ShelfLoc,
                                CarrierInfo = new DALSALOR.AccessPoint.RetailApp.Entity.Carrier
                                {
                                    CarrierType = (CarrierType)item.CarrierType,
                                    AccountNumber = item.AccountNumber,
                                    AccountCountry = item.AccountCountry
                                }
                            };
                            toReturnList.Add(shelfLocation);
                        });
                }
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown without being logged, unlike the other sync collectors
                // in this class.
                throw ex;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetShelfLocationsForSync End>"));
            return toReturnList;
        }

        /// <summary>
        /// Submit Scans.
        /// </summary>
        /// <param name="scans"></param>
        /// <returns></returns>
        public async Task<BaseResponse> SubmitScans(List<ScanDetails> scans)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<InventoryManager ->SubmitScans Start>"));

            // The response is created empty and returned as it is. The per-scan work below changes
            // local data only and reports no results through it.
            BaseResponse response = new BaseResponse();

            if (scans != null && scans.Count() > 0)
            {
                foreach (var scan in scans)
                {
                    // These null-to-empty substitutions are used only in the log message below.
                    string trackingNumber = scan.Barcode.Code == null ? string.Empty : scan.Barcode.Code;
                    string packageStatus = scan.PackageStatus == null ? string.Empty : scan.PackageStatus;
                    string scanType = scan.ScanType == null ? string.Empty : scan.ScanType;
                    string packageType = scan.PackageType == null ? string.Empty : scan.PackageType;

                    App.Container.Resolve<ILogger>().Log(LogLevel.Information,
                      string.Format("InventoryManager --> SubmitScans --> ScanDetails for Package {0} --> Package Status - {1} --> Scan Type - {2} --> Package Type - {3}",
                      trackingNumber, packageStatus, scanType, packageType));

                    // GetPackageByTrackNo matches trimmed and ignoring case, and also attaches the
                    // carrier and payments due. Scans with no local row are skipped.
                    Entity.Inventory inventoryData = GetPackageByTrackNo(scan.Barcode.Code);
                    if (inventoryData != null)
                    {
                        // package already exists in global inventory
                        if (inventoryData.PackageStatus.Equals(((int)PackageVisibilityQueryType.INVENTORY).ToString("D2")))
                        {
                            // Only packages in INVENTORY status are changed. In demo mode the row
                            // is deleted instead of being marked for sync.
                            if (App.IsDemoRunning)
                            {
                                using (var repository = App.Container.Resolve<IInventoryRepository>())
                                {
                                    // The demo path looks the row up again, comparing trimmed,
                                    // lower-cased track numbers and requiring INVENTORY status,
                                    // and deletes the first match.
                                    Entity.Inventory inventoryItem = repository.GetItems().Find(x => x.TrackNo.Trim().ToLower().Equals(scan.Barcode.Code.Trim().ToLower())
                                      && x.PackageStatus.Equals(((int)PackageVisibilityQueryType.INVENTORY).ToString("D2")));

                                    if (inventoryItem != null)
                                    {
                                        repository.DeleteItem(inventoryItem);
                                    }
                                }
                            }
                            else
                            {
                                // Outside demo mode the row is rewritten from the scan and flagged
                                // as unsynced.
                                UpdateInventoryStatusWithPendingUpdate(scan, inventoryData);
                            }
                        }
                    }
                }
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<InventoryManager ->SubmitScans End>"));
            return response;
        }

        /// <summary>
        /// Method to update status of newly submitted inventory package after locally persisted inventory item. 
        /// </summary>
        /// <param name="scanItem"></param>
        /// <param name="inventoryData"></param>
        private void UpdateInventoryStatusWithPendingUpdate(ScanDetails scanItem, Entity.Inventory inventoryData)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<InventoryManager --> UpdateInventoryStatusWithPendingUpdate Start>"));

            // The scan's type and time replace the stored ones, and SyncStatus is cleared to mark
            // the row as changed locally and not yet sent.
            inventoryData.ScanTypeCode = scanItem.ScanType;
            inventoryData.SyncStatus = false;
            inventoryData.ScanDate = scanItem.ScanTime;
            // Carrier columns change only when the scan carries a carrier. A null or empty account
            // number or country becomes an empty string, while AccountIDType is copied as given.
            if (scanItem.Carrier != null)
            {
                inventoryData.CarrierType = (int)scanItem.Carrier.CarrierType;
                inventoryData.AccountNumber = string.IsNullOrEmpty(scanItem.Carrier.AccountNumber) ? string.Empty : scanItem.Carrier.AccountNumber;
                inventoryData.AccountCountry = string.IsNullOrEmpty(scanItem.Carrier.AccountCountry) ? string.Empty : scanItem.Carrier.AccountCountry;
                inventoryData.AccountIdType = scanItem.Carrier.AccountIDType;
            }
            // The shelf location is always overwritten, so a scan without one clears any stored
            // location to an empty string.
            inventoryData.ShelfLocation = string.IsNullOrEmpty(scanItem.ShelfLocation) ? string.Empty : scanItem.ShelfLocation;

            string trackingNumber = inventoryData.TrackNo == null ? string.Empty : inventoryData.TrackNo;
            string scanTypeCode = inventoryData.ScanTypeCode == null ? string.Empty : inventoryData.ScanTypeCode;

            App.Container.Resolve<ILogger>().Log(LogLevel.Information,
              string.Format("InventoryManager --> UpdateInventoryStatusWithPendingUpdate --> InventoryData for Package {0} --> ScanTypeCode - {1}",
              trackingNumber, scanTypeCode));

            // Persisted through SavePackage, which opens its own repository.
            this.SavePackage(inventoryData);

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<InventoryManager --> UpdateInventoryStatusWithPendingUpdate End>"));

        }

        /// <summary>
        /// Checks if the supplied tracking number is having Monies Due associated with it.
        /// </summary>
        /// <param name="trackNo"></param>
        /// <returns></returns>
        public bool IsTrackNoWithMoniesDue(string trackNo)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<IsTrackNoWithMoniesDue Start>"));
            // Null or empty input returns false at once, without touching the repository.
            if (string.IsNullOrEmpty(trackNo))
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<IsTrackNoWithMoniesDue End>"));
                return false;
            }

            // trackNo is trimmed here, and GetPackageByTrackNo also trims and ignores case. Its
            // payments due are then looked up by the matched row's own TrackNo.
            Entity.Inventory inventoryItem = GetPackageByTrackNo(trackNo.Trim());

            if (inventoryItem != null)
            {
                if (inventoryItem.PaymentsDue != null && inventoryItem.PaymentsDue.Any())
                {
                    App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<IsTrackNoWithMoniesDue End>"));
                    // True only when the amounts add up to more than zero. For example, dues of 5
                    // and -5 sum to 0 and give false, while a single due of 2.50 gives true.
                    return (inventoryItem.PaymentsDue.Sum(z => z.AmountsDue) > 0);
                }
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<IsTrackNoWithMoniesDue End>"));
                return false;
            }

            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<IsTrackNoWithMoniesDue End>"));
            return false;
        }

        /// <summary>
        /// Method to deletes all the scan regarding a track no from Inventory table and preserve the scan
        /// </summary>
        /// <param name="packageDetails">Package to be deleted</param>
        /// <returns>Row count.</returns>
        public int DeleteReleaseAndKeepScan(PackageScanDtls packageDetails)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<DeleteReleaseAndKeepScan Start>"));
            try
            {
                // Stays 0 when no inventory row matches, and that 0 is then returned.
                int rowsDeleted = 0;

                //Delete the Package from Inventory Table
                using (var repository = App.Container.Resolve<IInventoryRepository>())
                {
                    // Unlike DeleteAcceptScan, the row is deleted regardless of SyncStatus, and
                    // DropOff and payment-due rows are left alone. Both sides are upper-cased for
                    // the match but not trimmed.
                    var inventoryData = repository.GetItems().FirstOrDefault(x => x.TrackNo.ToUpper().Equals(packageDetails.Barcode.Code.ToUpper()));
                    if (inventoryData != null)
                    {
                        rowsDeleted = repository.DeleteItem(inventoryData);
                        App.Container.Resolve<ILogger>().Log(LogLevel.Debug, "Purging package from Inventory table having tracking number - " + inventoryData.TrackNo +
                            " and scan type code - " + inventoryData.ScanTypeCode);
                    }
                }
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<DeleteReleaseAndKeepScan End>"));
                return rowsDeleted;
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown without logging, and the End debug line is written only
                // on success.
                throw ex;
            }

        }

        /// <summary>
        /// Method to get Carrier Account Name as per Account Number being supplied.
        /// </summary>
        /// <param name="accountNumber">Carrier Account Number.</param>
        /// <returns>Carrier Account Name</returns>
        public string GetCarrierAccountName(string accountNumber)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetCarrierAccountName Start>"));
            // The empty string is the result when the carrier table is empty or no carrier
            // matches.
            string accountName = string.Empty;
            using (var repository = App.Container.Resolve<IBaseRepository<Entity.Carrier>>())
            {
                var carriers = repository.GetItems();

                if (carriers != null && carriers.Any())
                {
                    // Account numbers are compared ignoring case under the current culture, and
                    // the first matching carrier's AccountName is returned.
                    var carrier = carriers.FirstOrDefault(x => x.AccountNumber.Equals(accountNumber, StringComparison.CurrentCultureIgnoreCase));
                    if (carrier != null)
                    {
                        accountName = carrier.AccountName;
                    }
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<GetCarrierAccountName End>"));
            return accountName;
        }

        /// <summary>
        /// Removes every local package whose track number also appears in packagesRecievedfromResp,
        /// together with its payment dues. Unsynced pickup packages also lose their CustomerPickup
        /// row.
        /// </summary>
        public int DeleteDispossessedPackages(IList<Entity.Inventory> packagesRecievedfromResp)
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<DeleteDispossessedPackages Start>"));

            int result = 0;
            // These two repositories are resolved outside using blocks and stay open for the whole
            // loop, while the CustomerPickup repository is opened per package.
            var paymentDueRepository = App.Container.Resolve<IBaseRepository<PaymentsDue>>();
            var inventoryRepo = App.Container.Resolve<IInventoryRepository>();

            // Payment dues are loaded once up front and filtered per package, rather than read
            // once per package as in GetPaymentsDue.
            List<PaymentsDue> pymtDues = paymentDueRepository.GetItems();
            List<Entity.Inventory> pkgsAlreadyPresent = GetAllPackages();
            if (pkgsAlreadyPresent != null && pkgsAlreadyPresent.Any())
            {
                // Intersect keeps the locally stored packages that TrackNoComparer considers equal
                // to a response package, listing each distinct local entry once.
                var dispossessesedPkgs = pkgsAlreadyPresent.Intersect(packagesRecievedfromResp, new TrackNoComparer()).ToList();
                if (dispossessesedPkgs != null && dispossessesedPkgs.Any())
                {
                    foreach (var item in dispossessesedPkgs)
                    {
                        if ((pymtDues != null) && (pymtDues.Any()))
                        {
                            // Dues are matched ignoring case by upper-casing both track numbers,
                            // and every match is deleted.
                            var paymentsDue = pymtDues.Where(o => o.TrackNo.ToUpper().Equals(item.TrackNo.ToUpper())).ToList();
                            if (paymentsDue != null)
                            {
                                if (paymentsDue.Any())
                                    paymentsDue.ForEach(z =>
                                    {
                                        // result is overwritten by each delete call, so the
                                        // returned value is the count from the last delete
                                        // performed rather than a running total. It stays 0 when
                                        // nothing is deleted.
                                        result = paymentDueRepository.DeleteItem(z);
                                    });
                            }
                        }

                        // The CustomerPickup row is removed only for unsynced packages in PICKUP
                        // status; synced pickups keep theirs.
                        if (item.PackageStatus == ((int)PackageVisibilityQueryType.PICKUP).ToString("D2") && item.SyncStatus == false)
                        {
                            using (var repository = App.Container.Resolve<IBaseRepository<Entity.CustomerPickup>>())
                            {
                                var pkgData = repository.GetItems().FirstOrDefault(x => x.TrackNo.ToUpper().Equals(item.TrackNo.ToUpper()));
                                if (pkgData != null)
                                {
                                    result = repository.DeleteItem(pkgData);
                                }
                            }
                        }
                        // The package is looked up again in the local list by upper-cased track
                        // number. The first local row with that number is then deleted through the
                        // inventory repository opened above.
                        var pkg = pkgsAlreadyPresent.FirstOrDefault(x => x.TrackNo.ToUpper().Equals(item.TrackNo.ToUpper()));
                        if (pkg != null)
                        {
                            result = inventoryRepo.DeleteItem(pkg);
                        }
                    }
                }
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<DeleteDispossessedPackages End>"));
            return result;
        }

        /// <summary>
        /// Leaves the check entirely to IInventoryRepository.IsReadyForDalsalorPkgAvailable and
        /// disposes the repository afterwards.
        /// </summary>
        public bool IsReadyForDalsalorPkgAvailable()
        {
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<IsReadyForDalsalorPkgAvailable Start>"));
            bool isReadyPkgAvl = false;
            using (var inventoryRepo = App.Container.Resolve<IInventoryRepository>())
            {
                isReadyPkgAvl = inventoryRepo.IsReadyForDalsalorPkgAvailable();
            }
            App.Container.Resolve<ILogger>().Log(LogLevel.Debug, string.Format("<IsReadyForDalsalorPkgAvailable End>"));
            return isReadyPkgAvl;
        }

        /// <summary>
        /// Method to check whether any package is available in inventory or not
        /// </summary>
        /// <returns>bool</returns>
        public bool IsAnyPackageAvailableInInventory()
        {
            bool returnValue = false;

            // The repository is resolved without a using block. The method returns true when
            // GetAllPackagesFromInventory yields at least one row and false otherwise.
            List<Entity.Inventory> result = App.Container.Resolve<IInventoryRepository>().GetAllPackagesFromInventory().ToList();
            if ((result != null) && (result.Any()))
            {
                returnValue = true;
            }
            return returnValue;
        }
        #endregion

    }
}
