/*
 * Looks up packages for a scanned barcode, either through the inventory search-package REST
 * endpoint or, when the app runs in demo mode, through the local inventory repository. Both public
 * searches map the barcode type to a search parameter type and call SearchPackagesAsync. That
 * method builds the request, posts it and turns each returned package visibility record into an
 * Inventory entry. The smart search also uses a snapshot of local inventory kept in a field, and
 * passes its results through GetValidatedResultFromInventoryAsync, which syncs and then drops
 * packages the local store still lacks. The regular search returns the server list without that
 * check.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice;
using Microsoft.Practices.Unity;
using System.Linq;
using Newtonsoft.Json;
using System;
using System.Globalization;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;
using SearchPackageRequest = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.SearchPackageRequest;
using SearchPackageResponse = DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity.SearchPackageResponse;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class SearchManager : ISearchManager, IDisposable
    {
        /// <summary>
        /// Snapshot of every package in local inventory, replaced on each call to
        /// loadInventoryList. The smart search's tracking-number fallback and the validation step
        /// both compare against it, so it must be loaded before either runs.
        /// </summary>
        private List<Inventory> inventoryList;
        /// <summary>
        /// Record the inputs of the most recent search; each public search overwrites them at its
        /// start.
        /// </summary>
        private string selectedBarcode;
        private  eSearchParamType searchParamType;
        private eTrackingNumberSearchType searchType;
        private Carrier selectedCarrier;

        #region Public Method
        /// <summary>
        /// Runs the SMART search type and then validates the combined result against local
        /// inventory. When searching by tracking number and the server returns no exact match, a
        /// matching local package is put at the head of the result. Returns an empty list when the
        /// response is null or failed.
        /// </summary>
        public async Task<List<Inventory>> PerformSmartSearchAsync(string barcode, BarcodeType barcodeType, Carrier carrier = null)
        {
            var logger = App.Container.Resolve<ILogger>();
            logger.Log(LogLevel.Debug, "<PerformSmartSearchAsync Start>");
            var packages = new List<Inventory>();

            selectedBarcode = barcode;
            // Starts as UNKNOWN so a barcode type outside the three mapped ones sends UNKNOWN with
            // no search values, an empty PRC code and an empty notice code.
            searchParamType = eSearchParamType.UNKNOWN;

            if (barcodeType == BarcodeType.TrackingNumber)
            {
                searchParamType = eSearchParamType.PKG_TRACKING;
            }

            if (barcodeType == BarcodeType.INFONoticeBarcode)
            {
                searchParamType = eSearchParamType.INFO_NOTICE;
            }

            if (barcodeType == BarcodeType.NotificationBarcode)
            {
                searchParamType = eSearchParamType.PRC_CODE;
            }
            
            // Loaded before the request so the fallback lookup below sees current local packages.
            loadInventoryList();

            selectedCarrier = carrier;

            searchType = eTrackingNumberSearchType.SMART;

            SearchPackageResp searchPackageResp = null;

            // Outside demo mode only the field matching the parameter type is filled. A tracking
            // number goes in the search value list, a notification barcode in the PRC code, and an
            // INFO notice barcode in the notice code. The country argument is always empty here.
            if (!App.IsDemoRunning)
            {
                var _searchValue = new List<SearchValue>();
                _searchValue.Add(new SearchValue
                {
                    PackageTrackingNo = barcode,
                    ConsigneeName = ""
                });
                var searchValue = _searchValue;
                searchPackageResp = await SearchPackagesAsync("",searchParamType.ToString(),
                        searchParamType == eSearchParamType.PKG_TRACKING ? searchValue : null
                    ,searchType.ToString()
                    ,searchParamType == eSearchParamType.PRC_CODE ? barcode : "",
                    searchParamType == eSearchParamType.INFO_NOTICE ? barcode : "");                
            }
            else
            {
                // Demo mode skips the server and treats a repository lookup by tracking number as
                // a successful response, whatever the barcode type.
                searchPackageResp = new SearchPackageResp();
                searchPackageResp.IsSuccessResponse = true;

                var demoResults = App.Container.Resolve<IInventoryRepository>()
                        .GetPackagesByTrackingNumber(barcode).ToList();
                searchPackageResp.InvenoryList = demoResults;
            }

            // A null response, which SearchPackagesAsync returns when no REST handler resolves, is
            // handled here like a failed one: nothing is added and the empty list goes on to
            // validation.
            if (searchPackageResp != null && searchPackageResp.IsSuccessResponse)
            {
                logger.Log(LogLevel.Debug, "PerformSmartSearchAsync()-> searchPackageResp success");

                if(searchPackageResp.InvenoryList != null)
                {
                    // The match ignores case under the current culture. For example, if the
                    // barcode is ABC123 and the server returns only XYZ9, a local package tracked
                    // as abc123 is added ahead of XYZ9.
                    if(barcodeType == BarcodeType.TrackingNumber && searchPackageResp.InvenoryList.FirstOrDefault(x => x.TrackNo.Equals(barcode, StringComparison.CurrentCultureIgnoreCase)) == null)
                    {
                        if(inventoryList != null && inventoryList.Count() > 0)
                        {
                            var inventoryPackage = inventoryList.FirstOrDefault(x => x.TrackNo.Equals(barcode, StringComparison.CurrentCultureIgnoreCase));
                            if(inventoryPackage != null)
                            {
                                packages.Add(inventoryPackage);
                            }
                        }
                    }

                    if(searchPackageResp.InvenoryList.Any())
                        packages.AddRange(searchPackageResp.InvenoryList);
                }
            }

            logger.Log(LogLevel.Debug, "<PerformSmartSearchAsync End>");

            // Packages the local store still lacks after a sync are removed here. A server hit
            // that never reaches inventory therefore drops out of the smart search result.
            return await GetValidatedResultFromInventoryAsync(packages);
        }

        /// <summary>
        /// Same request path as the smart search, but with the REGULAR search type, with no local
        /// fallback and no inventory validation. The carrier is stored but not sent in the request.
        /// Returns an empty list on a null or failed response.
        /// </summary>
        public async Task<List<Inventory>> PerformRegularSearchAsync(string barcode, BarcodeType barcodeType, Carrier carrier)
        {
            var logger = App.Container.Resolve<ILogger>();
            logger.Log(LogLevel.Debug, "<PerformRegularSearchAsync Start>");
            var packages = new List<Inventory>();

            selectedBarcode = barcode;
            searchParamType = eSearchParamType.UNKNOWN;

            if (barcodeType == BarcodeType.TrackingNumber)
            {
                searchParamType = eSearchParamType.PKG_TRACKING;
            }

            if (barcodeType == BarcodeType.INFONoticeBarcode)
            {
                searchParamType = eSearchParamType.INFO_NOTICE;
            }

            if (barcodeType == BarcodeType.NotificationBarcode)
            {
                searchParamType = eSearchParamType.PRC_CODE;
            }

            selectedCarrier = carrier;

            // The enum name is sent as the SearchType string, so renaming the enum member changes
            // the request value.
            searchType = eTrackingNumberSearchType.REGULAR;           

            SearchPackageResp searchPackageResp = null;

            if(!App.IsDemoRunning)
            {
                var _searchValue = new List<SearchValue>();
                _searchValue.Add(new SearchValue
                {
                    PackageTrackingNo = barcode,
                    ConsigneeName = ""
                });
                var searchValue = _searchValue;
                searchPackageResp = await SearchPackagesAsync("",searchParamType.ToString(),
                        searchParamType == eSearchParamType.PKG_TRACKING ? searchValue : null
                    ,searchType.ToString()
                    ,searchParamType == eSearchParamType.PRC_CODE ? barcode : "",
                    searchParamType == eSearchParamType.INFO_NOTICE ? barcode : "");
            }
            else
            {
                searchPackageResp = new SearchPackageResp();
                searchPackageResp.IsSuccessResponse = true;

                var demoResults = App.Container.Resolve<IInventoryRepository>()
                            .GetPackagesByTrackingNumber(barcode).ToList();
                searchPackageResp.InvenoryList = demoResults;
            }

            if (searchPackageResp != null && searchPackageResp.IsSuccessResponse)
            {
                logger.Log(LogLevel.Debug, "PerformRegularSearchAsync()-> searchPackageResp success");
                if(searchPackageResp.IsSuccessResponse && searchPackageResp.InvenoryList != null && searchPackageResp.InvenoryList.Any())
                {
                    packages.AddRange(searchPackageResp.InvenoryList);
                }
            }

            logger.Log(LogLevel.Debug, "<PerformRegularSearchAsync End>");
            // Unlike the smart search, server results are returned as received, including packages
            // not yet in local inventory.
            return packages;
        }

		/// <summary>
		/// Gets the validated result from inventory async.
		/// If any package in the package list e.g from SearchPackage API call
		/// is not in the local Inventory database, a manual sync is performed and
		/// the packages still missing are removed from the searched list result.
		/// </summary>
		/// <returns>The validated result from inventory async.</returns>
		/// <param name="packages">Packages.</param>
		public async Task<List<Inventory>> GetValidatedResultFromInventoryAsync(List<Inventory> packages)
		{
            // Works from the inventoryList snapshot, which the smart search loads first. Example:
            // packages A and B arrive and inventory holds only A. The set difference yields B, a
            // manual sync runs and inventory is reloaded. If B is still absent it is removed and
            // the result is A.
            var logger = App.Container.Resolve<ILogger>();
            logger.Log(LogLevel.Debug, "<GetValidatedResultFromInventoryAsync Start>");

            var result = new List<Inventory>();
            if (packages != null && packages.Any())
            {
                // Except uses TrackNoComparer to decide which packages count as the same, and the
                // sync runs only when at least one package is missing.
                if(packages.Except(inventoryList ,new TrackNoComparer()).ToList().Any())
                {
                    // Perform manual sync
                    using (var oSyncManager = App.Container.Resolve<ISyncManager>())
					{
						// The sync manager is disposed as soon as the sync finishes, before
						// inventory is read again.
						await oSyncManager.PerformManualSync(false);
					}

                    // The reload is needed because the snapshot taken before the sync would not
                    // show packages the sync just added.
                    loadInventoryList();

                    var packagesStillNotExistInInventory = packages.Except(inventoryList, new TrackNoComparer()).ToList();
                    if(packagesStillNotExistInInventory.Any())
                    {
                        logger.Log(LogLevel.Debug, $"PerformRegularSearchAsync()-> there are packages still not in inventory ");
                        // Removal compares tracking numbers ignoring case and changes the caller's
                        // list in place before it is copied into the result.
                        packages.RemoveAll(x => packagesStillNotExistInInventory.Any(y => y.TrackNo.Equals(x.TrackNo, StringComparison.CurrentCultureIgnoreCase)));
                    }

                    result.AddRange(packages);
                }
                else{
                    // Every package was already in inventory, so the input is returned as is; a
                    // null or empty input gives an empty list.
                    result.AddRange(packages);
                }


            }

            logger.Log(LogLevel.Debug, "<GetValidatedResultFromInventoryAsync End>");
            return result;
		}
        #endregion

        #region Private Method
        /// <summary>
        /// Search package from server
        /// </summary>
        /// <returns>The packages async.</returns>
        /// <param name="_searchRequestType">Search request type.</param>
        /// <param name="_searchType">Search type.</param>
        public async Task<SearchPackageResp> SearchPackagesAsync(string _rmsCountry,string _searchRequestType,
                List<SearchValue> _searchValues
                ,string _searchType
                ,string _prcCode
                ,string _infoNoticeCode)
        {
            // Returns null when no REST handler resolves, a success response with the mapped
            // packages, a success with an empty list for whitelisted server errors, or a failure
            // carrying the server's first error code and message. Any exception from posting,
            // deserializing or mapping gives a failure with the generic error code.
            var logger = App.Container.Resolve<ILogger>();
            logger.Log(LogLevel.Debug, "<SearchPackagesAsync Start>");
            var polling = App.Container.Resolve<IRestServiceHandler>();
            SearchPackageResp searchPackageResp = null;
            // Device, serial, model and access point identifiers come from the device details;
            // role, user, password and locale are sent as null and the private access point ID as
            // zero.
            var request = new SearchPackageRequest {
                Role = null,
                UserID = null,
                DeviceID = Utility.GetDeviceDetails().DeviceId,
                SerialNumber = Utility.GetDeviceDetails().SerialNo,
                ModelNumber = Utility.GetDeviceDetails().ModelNo,
                AccessPointID = Utility.GetDeviceDetails().AccessPointID,
                Password = null,
                Locale = null,
                PrivateAccessPointID = 0,
                RmsCountry = _rmsCountry,
                SearchRequestType = _searchRequestType,
                SearchValuesList = _searchValues,
                SearchType = _searchType,
                PrcCode = _prcCode,
                InfoNoticeCode = _infoNoticeCode
            };

            
            
            try
            {
                if (polling != null)
                {
                    // The endpoint address is looked up in app configuration under the
                    // inventory_searchpackage key.
                    var _apiUrl = App.Container.Resolve<IAppConfig>().GetAPIUrl("inventory_searchpackage");
                    var apiResponseModel = await polling.PostAsyncRequest(_apiUrl, request, "SearchPackagesAsync");
                    if (!apiResponseModel.HasErrors)
                    {
                        logger.Log(LogLevel.Debug, 
                            "SearchPackageRequest :" +
                            "REST SearchPackage Response body\n" + apiResponseModel.HttpResponseContent);

                        // A body without a response or package list throws when the loop below
                        // reads it, and that lands in the catch below as a generic failure.
                        var _resultArray = JsonConvert.DeserializeObject<
                            SearchPackageResponse>(apiResponseModel.HttpResponseContent);

                        searchPackageResp = new SearchPackageResp();
                        searchPackageResp.IsSuccessResponse = true;
                        searchPackageResp.InvenoryList = new List<Inventory>();

                        foreach (var m in _resultArray.Response.PackageVisibilityList)
                        {
                            var _package = new Inventory();
                            _package.AdditionalInstructions = m.SpecialInstruction;

                            if (m.ClaimantAddress != null)
                            {
                                _package.AddressLine1 = m.ClaimantAddress.AddressLine1;
                                _package.AddressLine2 = m.ClaimantAddress.AddressLine2;
                                _package.AddressLine3 = m.ClaimantAddress.AddressLine3;
                                _package.AccountCountry = m.ClaimantAddress.Country;
                                _package.ClaimentCity = m.ClaimantAddress.City;
                                _package.PrimaryPostalCode = m.ClaimantAddress.PrimaryPostalCode;
                            }

                            // The flag becomes the string "07" when set and null otherwise.
                            _package.AdultSignatureIndicator = m.AdultSignatureIndicator ? "07" : null;

                            if (m.OutboundCarrierID != null)
                            {
                                // The carrier type comes from the inbound carrier ID, upper-cased
                                // and trimmed, and is read only when an outbound carrier ID
                                // exists. A missing inbound record gives an empty string, which
                                // matches none of the three known carrier type values, so
                                // CarrierType keeps its default.
                                var _carrierType = m.InboundCarrierInformation?.CarrierID.ToUpper().Trim() ?? "";

                                if (Utility.IsEqual(_carrierType, CarrierTypes.Unknown))
                                {
                                    _package.CarrierType = (int)CarrierType.Unknown;
                                }
                                if (Utility.IsEqual(_carrierType, CarrierTypes.DALSALOR))
                                {
                                    _package.CarrierType = (int)CarrierType.DALSALOR;
                                }
                                if (Utility.IsEqual(_carrierType, CarrierTypes.OTC))
                                {
                                    _package.CarrierType = (int)CarrierType.AccessPoint;
                                }

                                int id_outboundCarrier;
                                // The carrier is attached only when the outbound ID parses as a
                                // whole number; a non-numeric ID leaves Carrier unset.
                                if (Int32.TryParse(m.OutboundCarrierID, out id_outboundCarrier))
                                    _package.Carrier = new Carrier
                                    {
                                        Id = id_outboundCarrier
                                    };
                            }

                            // Uses the company name when there is no consignee name, and an empty
                            // string when neither is present.
                            _package.ConsigneeName = m.ConsigneeName ?? m.CompanyName ?? "";
                            _package.IsDaoPackage = m.AddresseeOnlyIndicator;
                            _package.IsEPRAPackage = m.EpraIndicator;
                            _package.IsSwapPackage = m.SwapIndicator;

                            // Only a value of exactly eight characters after trimming is parsed in
                            // yyyyMMdd form. Other lengths leave the date unset, and an
                            // eight-character value that fails to parse sets it to null.
                            if (m.LastCollectionDate != null && m.LastCollectionDate.Trim().Length == 8)
                            {
                                DateTime collectionDT;


                                _package.LastCollectionDate = DateTime.TryParseExact(m.LastCollectionDate, "yyyyMMdd",
                                    CultureInfo.InvariantCulture, DateTimeStyles.None, out collectionDT)
                                    ? (DateTime?)collectionDT : null;
                            }

                            _package.MyChoiceCountryCode_Demo = null;
                            _package.MyChoiceEligibilityStatus_Demo = null;

                            // Status names are compared in lower case, so case differences from
                            // the server do not matter. A status matching none of the six names
                            // leaves PackageStatus unset. The enum is stored as at least two
                            // digits, so a value of 7 becomes "07".
                            if (String.Equals(m.PackageStatus.ToLower(), PackageVisibilityQueryName.Dispossession.ToLower()))
                            {
                                _package.PackageStatus = CarrierPackageStatus.Dispossessed.ToString("D2");
                            }
                            else if (String.Equals(m.PackageStatus.ToLower(), PackageVisibilityQueryName.Inbound.ToLower()))
                            {
                                _package.PackageStatus = CarrierPackageStatus.Inbound.ToString("D2");
                            }
                            else if (String.Equals(m.PackageStatus.ToLower(), PackageVisibilityQueryName.Accept.ToLower()))
                            {
                                _package.PackageStatus = CarrierPackageStatus.Accepted.ToString("D2");
                            }
                            else if (String.Equals(m.PackageStatus.ToLower(), PackageVisibilityQueryName.ReadyForDALSALOR.ToLower()))
                            {
                                _package.PackageStatus = CarrierPackageStatus.ReadyForCarrier.ToString("D2");
                            }
                            else if(String.Equals(m.PackageStatus.ToLower(), PackageVisibilityQueryName.DropOff.ToLower()))
                            {
                                _package.PackageStatus = CarrierPackageStatus.TradeInDropOff.ToString("D2");
                            }
                            else if(String.Equals(m.PackageStatus.ToLower(), PackageVisibilityQueryName.Invalid.ToLower()))
                            {
                                _package.PackageStatus = CarrierPackageStatus.Invalid.ToString("D2");
                            }

                            _package.PackageType = m.PackageType;
                            _package.PackageUpdateID = m.PackageUpdateID;

                            _package.IsVATRequiredPackage = m.CollectTaxIdIndicator;

                            if (m.MoniesDue != null)
                            {
                                // A null MoniesDue leaves PaymentsDue unset, while an empty one
                                // gives an empty list.
                                _package.PaymentsDue = new List<PackagePaymentDueInfo>();

                                foreach (var payment in m.MoniesDue)
                                {
                                    // Each payment type name is parsed into MoneyTypeEnum and
                                    // stored as at least two digits. An unknown type name makes
                                    // Enum.Parse throw, which ends in the catch below and fails
                                    // the whole search. The zero IDs show the entries are not yet
                                    // stored locally.
                                    _package.PaymentsDue.Add(new PackagePaymentDueInfo
                                    {
                                        PackagePaymentDueInfoId = 0,
                                        InventoryId = 0,
                                        TrackNo = m.TrackingNumber,
                                        AmountsDueType = ((int)Enum.Parse(typeof(MoneyTypeEnum), payment.Type)).ToString("D2"),
                                        AmountsDue = (Decimal)payment.Amount,
                                        Currency = payment.Currency
                                    });
                                }
                            }

                            var possessionScanDate = m.PackageScanDate;
                            DateTime possessionDT;

                            // The scan date must match yyyy-MM-dd HH:mm:ss.fff exactly, with
                            // milliseconds. Any other form leaves PossessionScanDate unset.
                            if (DateTime.TryParseExact(possessionScanDate,
                                    "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture,
                                    DateTimeStyles.None, out possessionDT))
                            {
                                _package.PossessionScanDate = possessionDT;
                            }


                            // Same eight-character yyyyMMdd rule as the last collection date.
                            if (m.ScheduledDeliveryDate != null && m.ScheduledDeliveryDate.Trim().Length == 8)
                            {
                                DateTime deliveryDT;

                                _package.ScheduledDeliveryDate = DateTime.TryParseExact(m.ScheduledDeliveryDate, "yyyyMMdd",
                                    CultureInfo.InvariantCulture, DateTimeStyles.None, out deliveryDT)
                                    ? (DateTime?)deliveryDT : null;
                            }

          
                            _package.ShelfLocation = m.ShelfLocation;

                            _package.ShipperName = m.ShipperName ?? "";
                            _package.TrackNo = m.TrackingNumber;


                            searchPackageResp.InvenoryList.Add(_package);
                        }
                    }
                    else
                    {
                        // Checks the server's first error code against the whitelist of
                        // search-package errors.
                        var vCodeSearchPackage = Utility.WhiteListErrors.SearchPackage.Errors;
                        
                        var countWhiteListErrors = vCodeSearchPackage.Count(x => 
                                    x.Code.Equals(apiResponseModel.ErrorResponse.FirstErrorCode));

                        // A whitelisted code is reported as a successful search with no packages,
                        // so callers show an empty result instead of an error.
                        if(countWhiteListErrors != 0)
                        {
                            searchPackageResp = new SearchPackageResp
                            {
                                IsSuccessResponse = true,
                                InvenoryList = new List<Inventory>()
                            };
                        }

                        else
                        {
                            searchPackageResp = new SearchPackageResp
                            {
                                IsSuccessResponse = false,
                                ErrorCode = apiResponseModel.ErrorResponse.FirstErrorCode,
                                ErrorMessage = apiResponseModel.ErrorResponse.FirstErrorMessage
                            };
                        }
                        
                    }
                        
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged, and the caller receives the generic error
                // code instead of the original exception.
                logger.Log(LogLevel.Error, "Exception in " +
                    "SearchManager.SearchPackagesAsync" + e.Message);

                searchPackageResp = new SearchPackageResp
                {
                    IsSuccessResponse = false,
                    ErrorCode = WebserviceConstants.GENERIC_ERROR_CODE,
                    ErrorMessage = "Api Request Failed in PostASyncRequest Method"
                };
            }

            logger.Log(LogLevel.Debug, "<SearchPackagesAsync End>");
            return searchPackageResp;
        }

        
        /// <summary>
        /// Reads every package from the inventory repository into the snapshot field, replacing the
        /// previous list.
        /// </summary>
        void loadInventoryList()
        {
            var logger = App.Container.Resolve<ILogger>();
            logger.Log(LogLevel.Debug, "<loadInventoryList Called>");
            IInventoryRepository repository = App.Container.Resolve<IInventoryRepository>();

            inventoryList = repository.GetAllPackagesFromInventory().ToList();
        }
        #endregion

        /// <summary>
        /// No resources are held, so there is nothing to release; implementing IDisposable lets
        /// callers place the manager in a using block.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
