/*
 * Runs the customer pickup of packages at an access point. EPRA packages are uploaded one at a
 * time, and every one of them must be released before the other packages are uploaded. Refused
 * packages, packages that cannot be sent and some failures are queued in the CustomerPickup table,
 * while demo mode consults only local inventory. Results pass through instance state (the receipt
 * tracking numbers and the MyChoice offer) and through static lists, shared by all instances, that
 * sort rejected packages by error type. The sync-side methods later read back, upload, discard or
 * delete the queued rows and stored MyChoice enrollments.
 */
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Webservice;
using DALSALOR.AccessPoint.RetailApp.Webservice.Models;
using static DALSALOR.AccessPoint.RetailApp.Webservice.Models.AccessPointRESTEntity;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class CustomerPickupManager : ICustomerPickupManager, IDisposable
    {
        /// <summary>
        /// Holds the MyChoice enrollment offer for the current pickup. PrepareMyChoiceDataFromResp
        /// and the demo-mode paths set it, and SubmitPickUpPackages returns whatever it holds at
        /// the end of a successful run. The demo paths assign the result of
        /// GetMyChoiceDateForDemoMode, which may be null, so a demo package can clear an offer set
        /// earlier.
        /// </summary>
        MyChoiceEnrollmentDtls myChoiceEnrollmentToFill;
        public MyChoiceEnrollmentDtls MyChoiceEnrollmentToFill
        {
            get
            {
                return myChoiceEnrollmentToFill;
            }

            set
            {
                myChoiceEnrollmentToFill = value;
            }
        }

        /// <summary>
        /// Receipt list for the current submission. SubmitPickUpPackages replaces it with a new
        /// list on every call. ProcessEPRAPackage and ProcessNonEPRAPackages only create it when it
        /// is null, so calling them directly keeps adding to the list left by the previous run.
        /// Each package accepted by the service, or picked up in demo mode, adds one entry.
        /// </summary>
        List<ReceiptTrackingNumber> trackingNumbers;

        /// <summary>
        /// Inventory row of a DAO package already in the scanned list. getDaoPkgTrackingNo fills
        /// it, and AddTrackingNumberToScannedPackagesList passes it by ref to the barcode
        /// validator, which may replace it.
        /// </summary>
        Inventory packageToAdd;

        /// <summary>
        /// Reads back every queued pickup row. The SyncStatus condition sits in the ON clause of a
        /// LEFT OUTER JOIN, so it does not filter pickup rows. A row whose inventory record is
        /// missing or already synced still comes back, with a null AdultSignatureIndicator.
        /// </summary>
        public const string SELECT_PICKUP_PACKAGES_FOR_SYNC = @"SELECT
                                                                    pickup.TrackNo,
                                                                    pickup.ScanTypeCode,
                                                                    pickup.ScanDate,
                                                                    pickup.AdultSignature,
                                                                    pickup.Signature,
                                                                    pickup.PrivateKey,
                                                                    pickup.RefusalReasonCode,
                                                                    pickup.ClaimantName,
                                                                    inventory.AdultSignatureIndicator,
                                                                    pickup.CarrierType,
                                                                    pickup.AccountNumber,
                                                                    pickup.AccountCountry
                                                                FROM CustomerPickup AS pickup
                                                                LEFT OUTER JOIN Inventory AS inventory
                                                                ON inventory.id=pickup.InventoryID
                                                                AND inventory.SyncStatus = 'FALSE'";

        /// <summary>
        /// DiscardInventoryTransaction fills {0} with an already quoted SQL string literal, so the
        /// placeholder carries no quotes of its own. Setting SyncStatus to 1 and clearing the scan
        /// type and date reverses what SavePickupPackagesToDatabase wrote when it queued the pickup
        /// (SyncStatus false plus scan type and date).
        /// </summary>
        public const string UPDATE_INVENTORY_TO_DISCARD_SCAN = @"UPDATE Inventory
                                                                SET SyncStatus=1,
                                                                ScanTypeCode = null,
                                                                ScanDate=null
                                                                WHERE TrackNo = {0}";

        /// <summary>
        /// Static, so every CustomerPickupManager instance shares it. Both ProcessEPRAPackage and
        /// ProcessNonEPRAPackages add the tracking number when the service answers with a code from
        /// InvalidPackageErrors, and duplicates are not filtered. The setter replaces the whole
        /// list for all instances.
        /// </summary>
        static List<string> invalidStatusPackages = new List<string>();
        public static List<string> InvalidStatusPackages
        {
            get { return invalidStatusPackages; }
            set { invalidStatusPackages = value; }
        }

        /// <summary>
        /// Shared list of tracking numbers that ProcessEPRAPackage records for a code from
        /// InvalidTrackingNumberError. Only the EPRA path fills it; the non-EPRA error branches
        /// have no case for that list.
        /// </summary>
        static List<string> invalidTrackingNumberPackages = new List<string>();
        public static List<string> InvalidTrackingNumberPackages
        {
            get { return invalidTrackingNumberPackages; }
            set { invalidTrackingNumberPackages = value; }
        }

        /// <summary>
        /// Shared list filled only by ProcessNonEPRAPackages when the upload fails with a
        /// TaxIdandVatIdScanFailures code. Such a package also stays in FailedPackages and is not
        /// queued in the database.
        /// </summary>
        static List<string> taxIdandVatIdScanFailuresPackages = new List<string>();
        public static List<string> TaxIdandVatIdScanFailuresPackages
        {
            get { return taxIdandVatIdScanFailuresPackages; }
            set { taxIdandVatIdScanFailuresPackages = value; }
        }

        /// <summary>
        /// Shared list of tracking numbers whose package already has a drop-off. Live mode adds
        /// them on a PreviousDropoffExistsErrors code, and demo mode adds them when the local
        /// inventory status is 08.
        /// </summary>
        static List<string> previousDropoffStatusPackages = new List<string>();
        public static List<string> PreviousDropoffStatusPackages
        {
            get { return previousDropoffStatusPackages; }
            set { previousDropoffStatusPackages = value; }
        }

        /// <summary>
        /// Shared list filled only by ProcessNonEPRAPackages on a PreviousDispossessedErrors code;
        /// the package also stays in FailedPackages.
        /// </summary>
        static List<string> previousDispossessedPackages = new List<string>();
        public static List<string> PreviousDispossessedPackages
        {
            get { return previousDispossessedPackages; }
            set { previousDispossessedPackages = value; }
        }

        /// <summary>
        /// Shared list of search results whose status is dispossessed or unknown, filled by
        /// GetRealTimePackageDetails for each scanned package. SubmitPickUpPackages empties it only
        /// after a run that ends without an exception or an early EPRA return.
        /// </summary>
        static List<Inventory> disspossedAndUnknownPacakgesInSearchResult = new List<Inventory>();
        public static List<Inventory> DisspossedAndUnknownPacakgesInSearchResult
        {
            get { return disspossedAndUnknownPacakgesInSearchResult; }
            set { disspossedAndUnknownPacakgesInSearchResult = value; }
        }

        /// <summary>
        /// Shared list of tracking numbers the service reports with a NoPackageInInventoryScanError
        /// code. Demo mode adds a package here when no local inventory row has its tracking number.
        /// </summary>
        static List<string> noPackageInInventoryScan = new List<string>();
        public static List<string> NoPackageInInventoryScanList
        {
            get { return noPackageInInventoryScan; }
            set { noPackageInInventoryScan = value; }
        }

        /// <summary>
        /// Holds whole package objects rather than tracking numbers. Entries are packages rejected
        /// with an UnknownPackageScanError code or, in demo mode, packages whose local status is
        /// 01. ClearAllFailedPks empties it together with FailedPackages.
        /// </summary>
        static List<CPPackageData> unknownpackageList = new List<CPPackageData>();
        public static List<CPPackageData> UnknownPackageScanList
        {
            get { return unknownpackageList; }
            set { unknownpackageList = value; }
        }

        /// <summary>
        /// Prepare MyChoice Data After Scan Call
        /// </summary>
        /// <param name="cpPackage"></param>
        /// <param name="scanResponse"></param>
        private void PrepareMyChoiceDataFromResp(CPPackageData cpPackage, ScanResp scanResponse)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<PrepareMyChoiceDataFromResp Start>");

            logger?.Log(LogLevel.Debug, "PrepareMyChoiceDataFromResp");

            // Comma-separated list of eligibility status numbers that produce an offer. Entries
            // are compared as written, without trimming: with "1,3" a status of 3 matches, but
            // with "1, 3" the entry is " 3" and does not.
            string SupportedStatus = App.Container.Resolve<IAppConfig>().GetProperty("MyChoiceEligibilityStatusCodes");

            // The status enum is cast to int and turned into text before the comparison, so a
            // status whose value is 3 becomes "3". A response without MyChoiceInfo, or with a
            // status not in the list, leaves the current offer unchanged.
            if (scanResponse.MyChoiceInfo != null && SupportedStatus.Split(',').Any(x => x.Equals(((int)scanResponse.MyChoiceInfo.MyChoiceEligibilityStatus).ToString())))
            {
                // The response object itself becomes the offer and is edited in place. Its
                // tracking number is overwritten with the scanned one, and the language mapping
                // comes from the consignee country; that mapping is null when the country has no
                // entry in the language list.
                MyChoiceEnrollmentToFill = scanResponse.MyChoiceInfo;
                MyChoiceEnrollmentToFill.TrackingNumber = cpPackage.TrackNo;
                MyChoiceEnrollmentToFill.MyChoiceLanguages = GetLanguagesByCountryCode(MyChoiceEnrollmentToFill.ConsigneeAddress.CountryCode);
            }

            logger?.Log(LogLevel.Debug, "<PrepareMyChoiceDataFromResp End>");
        }

        /// <summary>
        /// Method to execute MyChoicefunctionality for Pickup Process
        /// </summary>
        /// <param name="trackNo"></param>
        /// <returns></returns>
        public MyChoiceEnrollmentDtls GetMyChoiceDateForDemoMode(string trackNo)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<GetMyChoiceDateForDemoMode Start>");
            // Local variable with the same name as the field. This method only returns the offer,
            // and the callers decide whether to store it in MyChoiceEnrollmentToFill.
            MyChoiceEnrollmentDtls myChoiceEnrollmentToFill = null;
            try
            {
                Inventory MyChoicePackage;
                // The inventory manager is disposed right after the lookup; only the returned row
                // is used afterwards. A package not in inventory gives a null result.
                using (IInventoryManager oInventoryManager = App.Container.Resolve<IInventoryManager>())
                {
                     MyChoicePackage = oInventoryManager.GetPackageByTrackNo(trackNo);
                }
                if (MyChoicePackage != null)
                {
                    
                    logger?.Log(LogLevel.Debug, "PrepareMyChoiceDataFromResp");

                    string SupportedStatus = App.Container.Resolve<IAppConfig>().GetProperty("MyChoiceEligibilityStatusCodes");

                    // The demo eligibility value is stored as text on the inventory row and
                    // compared directly with the configured list. If it is null, ToString throws,
                    // the catch below logs the exception and the method returns null.
                    if (SupportedStatus.Split(',').Any(x => x.Equals(MyChoicePackage.MyChoiceEligibilityStatus_Demo.ToString())))
                    {
                        MyChoiceEligibilityStatus eligibilityStatus;
                        int enumInt;
                        // Reached only when the text matched a configured entry. If the text is
                        // empty, or OtherExtensions.TryParse reports failure, the status falls
                        // back to Country_Or_AP_Doesnot_Support_Enrollments instead of failing.
                        if(!string.IsNullOrEmpty(MyChoicePackage.MyChoiceEligibilityStatus_Demo) && OtherExtensions.TryParse(Convert.ToString(MyChoicePackage.MyChoiceEligibilityStatus_Demo), out enumInt))
                        {
                            eligibilityStatus = (MyChoiceEligibilityStatus)enumInt;
                        }
                        else
                        {
                            eligibilityStatus = MyChoiceEligibilityStatus.Country_Or_AP_Doesnot_Support_Enrollments;
                        }

                        // The demo offer carries only the tracking number, the status and the
                        // languages for the row's demo country code. No consignee name or address
                        // is filled in.
                        myChoiceEnrollmentToFill = new MyChoiceEnrollmentDtls()
                        {
                            TrackingNumber = trackNo,                            
                            MyChoiceEligibilityStatus = eligibilityStatus,
                            MyChoiceLanguages = GetLanguagesByCountryCode(MyChoicePackage.MyChoiceCountryCode_Demo)
                        };
                    }
                }
            }

            catch (Exception ex)
            {
                DALSALOR.AccessPoint.RetailApp.Interface.ILogger oLogger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
                oLogger?.Log(LogLevel.Error, "Exception is Method GetMyChoiceDateForDemoMode() : " + ex);
            }

            logger?.Log(LogLevel.Debug, "<GetMyChoiceDateForDemoMode End>");
            return myChoiceEnrollmentToFill;
        }

        /// <summary>
        /// Submits the pick up packages
        /// </summary>
        /// <param name="cpPackages"></param>
        /// <returns></returns>
        public PickUpResp SubmitPickUpPackages(IList<CPPackageData> cpPackages)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<SubmitPickUpPackages Start>");

            //Initializing TrackingNumbers as this will be returned to the calling code to show receipt later
            trackingNumbers = new List<ReceiptTrackingNumber>();

            logger?.Log(LogLevel.Debug, "SubmitPickUpPackages");

            try
            {
                // A null or empty list skips all submission and still returns a success response
                // with an empty receipt list and the current offer.
                if (cpPackages != null && cpPackages.Any())
                {
                    // EPRA packages that are neither refused nor already submitted are handled
                    // first, one at a time. A refused EPRA package is left to
                    // ProcessNonEPRAPackages, which handles it together with the other refusals.
                    // IsSubmitted lets a retry after an early return skip packages that already
                    // went through.
                    IEnumerable<CPPackageData> eprapackageList = cpPackages.Where(x => x.IsEPRAPackage && !x.IsPackageRefused && !x.IsSubmitted);
                    if (eprapackageList.Any())
                    {
                        logger?.Log(LogLevel.Debug, "SubmitPickUpPackages", "Pick up has EPRA pacakge");

                        DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper networkHelperObj = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper>();
                        networkHelperObj?.LogConnectionStatus();
                        // Releasing an EPRA package needs the service. Without a network the whole
                        // submission stops here with the NoNetwork result, and no package in the
                        // list is submitted, EPRA or not.
                        if (networkHelperObj != null && networkHelperObj.IsNetworkAvailable())
                        {
                            foreach (CPPackageData cpPackage in eprapackageList)
                            {
                                // In demo mode the release code is checked against a configured
                                // value instead of the service. Every branch of this block ends
                                // with continue or return, so ProcessEPRAPackage below is not
                                // called in demo mode.
                                if (App.IsDemoRunning)
                                {
                                    if (cpPackage.IsEPRAPackage)
                                    {
                                        // DemoModePackageReleaseCode is read from configuration
                                        // for every package, and the pin comparison is exact and
                                        // case-sensitive.
                                        if (cpPackage.EPRAPin == App.Container.Resolve<IAppConfig>().GetProperty("DemoModePackageReleaseCode"))
                                        {
                                            MyChoiceEnrollmentToFill = GetMyChoiceDateForDemoMode(cpPackage.TrackNo);
                                            // A matching pin counts as a successful release. The
                                            // offer is replaced by the demo one (possibly null),
                                            // the package is marked submitted so a retry skips it,
                                            // its inventory row and payments due are deleted, and
                                            // a receipt line is added.
                                            cpPackage.IsSubmitted = true;
                                            DeleteProcessedPickupPkg(cpPackage.TrackNo);
                                            trackingNumbers.Add(new ReceiptTrackingNumber
                                            {
                                                TrackingNumber = cpPackage.TrackNo,
                                                Carrier = cpPackage.Carrier
                                            });
                                            continue;
                                        }
                                        else
                                        {
                                            string errorMsg = string.Empty;
                                            // Each wrong pin adds one to the count stored on the
                                            // package object, so the count survives between calls
                                            // only while the caller passes the same object back.
                                            // The limit is EPRAPinRejectionThreshholdValue, or 3
                                            // when that setting is empty, and the test is
                                            // equality. With limit 3, rejections one and two
                                            // return EPRAFailureException and the third returns
                                            // EPRAFailureMaxLimitExceedsException. A non-numeric
                                            // setting makes Convert.ToInt32 throw, and the outer
                                            // catch turns that into a generic failure.
                                            cpPackage.EPRAPinRejectionCount = cpPackage.EPRAPinRejectionCount + 1;
                                            string rejectionThreshholdLimit = App.Container.Resolve<IAppConfig>().GetProperty("EPRAPinRejectionThreshholdValue");
                                            if (cpPackage.EPRAPinRejectionCount == Convert.ToInt32(string.IsNullOrEmpty(rejectionThreshholdLimit) ? "3" : rejectionThreshholdLimit))
                                            {
                                                errorMsg = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_EPRA_CODE_DOES_NOT_MATCH_FOR_THREE_TIMES");
                                                // The localized text contains a
                                                // {TRACKING_NUMBER_TOKEN} placeholder, which is
                                                // replaced with the package's tracking number. The
                                                // failing package is attached to the response so the
                                                // caller knows which one the message refers to.
                                                errorMsg = errorMsg.Replace("{TRACKING_NUMBER_TOKEN}", cpPackage.TrackNo);
                                                logger?.Log(LogLevel.Debug, "<SubmitPickUpPackages End>");
                                                return new PickUpResp()
                                                {
                                                    IsSuccessResponse = false,
                                                    Package = cpPackage,
                                                    ErrorMessage = errorMsg,
                                                    EPRAException = EPRAException.EPRAFailureMaxLimitExceedsException
                                                };
                                            }
                                            else
                                            {
                                                errorMsg = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_EPRA_CODE_DOES_NOT_MATCH");
                                                errorMsg = errorMsg.Replace("{TRACKING_NUMBER_TOKEN}", cpPackage.TrackNo);
                                                logger?.Log(LogLevel.Debug, "<SubmitPickUpPackages End>");
                                                return new PickUpResp()
                                                {
                                                    IsSuccessResponse = false,
                                                    Package = cpPackage,
                                                    ErrorMessage = errorMsg,
                                                    EPRAException = EPRAException.EPRAFailureException
                                                };
                                            }
                                        }
                                    }
                                    else
                                    {
                                        cpPackage.IsSubmitted = true;
                                        DeleteProcessedPickupPkg(cpPackage.TrackNo);
                                        continue;
                                    }

                                }

                                // Live mode lets the service decide. A successful release marks
                                // the package submitted and the loop moves on. Any other outcome
                                // stops the loop at once, so later EPRA packages and all non-EPRA
                                // packages wait for the next call.
                                PickUpResp resp = ProcessEPRAPackage(cpPackage);
                                if(resp != null && resp.IsSuccessResponse)
                                {
                                    cpPackage.IsSubmitted = true;
                                }
                                else
                                {
                                    // ProcessEPRAPackage leaves its result null for
                                    // invalid-status, invalid-tracking-number and unlisted service
                                    // errors. In those cases nothing is attached, and
                                    // SubmitPickUpPackages itself returns null.
                                    if (resp!=null)
                                        resp.Package = cpPackage;

                                    logger?.Log(LogLevel.Debug, "<SubmitPickUpPackages End>");
                                    return resp;
                                }
                            }
                        }
                        else
                        {
                            logger?.Log(LogLevel.Debug, "<SubmitPickUpPackages End>");
                            return new PickUpResp
                            {
                                IsSuccessResponse = false,
                                EPRAException = EPRAException.NoNetwork,
                                ErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_EPRA_TERMINAL_OFFLINE")
                            };
                        }
                    }

                    // Runs only after every EPRA package was released. The whole list is passed
                    // in. ProcessNonEPRAPackages picks out the non-EPRA packages and the refused
                    // EPRA packages not yet submitted, and afterwards SubmitNonEPRAPackages marks
                    // every package in the list as submitted.
                    SubmitNonEPRAPackages(cpPackages.ToList());
                }

                // Search results collected for this pickup are dropped once the run completes; the
                // early returns above keep them.
                DisspossedAndUnknownPacakgesInSearchResult.Clear();

                logger?.Log(LogLevel.Debug, "<SubmitPickUpPackages End>");
                // Success here only means no EPRA release failed. Non-EPRA packages that failed
                // are reported through FailedPackages and the static error lists, not through this
                // response.
                return new PickUpResp
                {
                    IsSuccessResponse = true,
                    MyChoiceEnrollment = MyChoiceEnrollmentToFill,
                    TrackingNumbers = trackingNumbers
                };

            }
            catch (Exception ex)
            {
                logger?.Log(LogLevel.Critical, ex, "SubmitPickUpPackages");
                // Any exception ends here with a generic application error message and no receipt
                // list. That includes a non-numeric threshold setting and anything thrown while
                // processing non-EPRA packages.
                return new PickUpResp
                {
                    IsSuccessResponse = false,
                    ErrorMessage = Utility.GetApplicationExceptionMessage()
                };
            }
        }

        /// <summary>
        /// Submits Non epra pkgs for customer pickup.
        /// </summary>
        /// <param name="cPPackageList"></param>
        public void SubmitNonEPRAPackages(List<CPPackageData> cPPackageList)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<SubmitNonEPRAPackages Start>");

            // The packages are processed first and only then flagged. A package that failed to
            // upload, was queued to the database or was put in an error list is also marked
            // IsSubmitted, so a later SubmitPickUpPackages call with the same objects does not
            // retry it.
            ProcessNonEPRAPackages(cPPackageList);

            if (cPPackageList != null && cPPackageList.Any())
            {
                cPPackageList.ForEach(package =>
                {
                    package.IsSubmitted = true;
                });
            }

            logger?.Log(LogLevel.Debug, "<SubmitNonEPRAPackages End>");
        }

        /// <summary>
        /// Gets the languages by country code.
        /// </summary>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public CountryLanguageMapping GetLanguagesByCountryCode(string countryCode)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<GetLanguagesByCountryCode Start>");

            // Load the country language list from a file only on first call
            if (countryLanguageMappingList == null)
            {
                // The mapping comes from an XML file embedded in the app assembly under the
                // resource name below. The cache field belongs to the instance, so each new
                // manager reads and deserializes the file again on its first call.
                Assembly assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
                string resourceName = "DALSALOR.AccessPoint.RetailApp.AppConfig.CountryLanguageList.xml";
                string xmlString = string.Empty;

                using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        try
                        {
                            // A read failure is logged and leaves xmlString empty; that text is
                            // still passed to the deserializer.
                            xmlString = reader.ReadToEnd();
                        }
                        catch (Exception ex)
                        {
                            logger?.Log(LogLevel.Critical, ex, "GetLanguagesByCountryCode");
                        }
                    }
                }

                countryLanguageMappingList = XMLHandler.Deserialize<CountryLanguageMapping[]>(xmlString);
            }

            logger?.Log(LogLevel.Debug, "<GetLanguagesByCountryCode End>");
            // The country code is matched case-insensitively and the first matching mapping is
            // returned. The result is null when no mapping matches or countryCode is null.
            return countryLanguageMappingList.FirstOrDefault(x => x.CountryCode.Equals(countryCode, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Per-instance cache for GetLanguagesByCountryCode, filled on its first call.
        /// </summary>
        CountryLanguageMapping[] countryLanguageMappingList = null;

        /// <summary>
        /// Processes the ePRA package.
        /// </summary>
        /// <param name="cpPackage"></param>
        /// <returns></returns>
        public PickUpResp ProcessEPRAPackage(CPPackageData cpPackage)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<ProcessEPRAPackage Start>");

            logger?.Log(LogLevel.Debug, "ProcessEPRAPackage", cpPackage.TrackNo != null ? cpPackage.TrackNo : "");

            System.Exception ex = null;
            ScanResp scanResponse = null;
            PickUpResp toReturn = null;

            // Created here only when the method is called outside SubmitPickUpPackages, which has
            // already set a fresh list.
            if(trackingNumbers == null)
            {
                trackingNumbers = new List<ReceiptTrackingNumber>();
            }

            try
            {
                using (IXOLTPackageManager xoltPackageManager = App.Container.Resolve<IXOLTPackageManager>())
                {
                    // Blocking upload of this one package's scan. The response, or its absence,
                    // decides which branch below runs.
                    scanResponse = xoltPackageManager.UploadSinglePackageSynchronous(cpPackage.ToPackageScanDetails());

                    if (scanResponse != null)
                    {
                        if (scanResponse.IsSuccessResponse)
                        {
                            // On success the steps run in this order: receipt line, MyChoice
                            // offer, drop-off record for a swap, then local deletion.
                            // PrepareMyChoiceDataFromResp is skipped once MyChoiceEnrollmentToFill
                            // holds a value, so the first eligible package keeps the offer. It
                            // also runs only when the access point details report that enrollment
                            // is supported.
                            trackingNumbers.Add(new ReceiptTrackingNumber()
                                {
                                    TrackingNumber = cpPackage.TrackNo,
                                    Carrier = cpPackage.Carrier
                                });

                            logger?.Log(LogLevel.Debug, "ProcessEPRAPackage", "Package submitted successfully.");

                            APDetails oAPDetails = Utility.GetAccessPointDetails();
                            if (MyChoiceEnrollmentToFill == null && oAPDetails.IsMyChoiceEnrollmentSupported)
                            {
                                //Prepare MyChoice Data
                                PrepareMyChoiceDataFromResp(cpPackage, scanResponse);
                            }

                            // The SwappedPackage of a swap is saved as a drop-off only after the
                            // pickup upload succeeds.
                            if (cpPackage.IsSwapPackage)
                            {
                                logger?.Log(LogLevel.Debug, "ProcessEPRAPackage", cpPackage.TrackNo, " is a swap package.");
                                using (ICustomerDropOffManager cusDropOffMngr = App.Container.Resolve<ICustomerDropOffManager>())
                                {
                                    cusDropOffMngr.SaveDropOffPackage(cpPackage.SwappedPackage);
                                }
                            }

                            // The inventory row and its payments due are removed only after the
                            // service accepted the pickup, so a failed upload leaves them in
                            // place.
                            DeleteProcessedPickupPkg(cpPackage.TrackNo);

                            toReturn = new PickUpResp()
                            {
                                IsSuccessResponse = true,
                                TrackingNumbers = trackingNumbers
                            };
                        }
                        else
                        {
                            // Error codes are matched against lists from Utility.WhiteListErrors
                            // in this order: EPRA pin failures, invalid package status, invalid
                            // tracking number. Only the EPRA branch and the null-response branch
                            // build a response. The two list branches and the unlisted service
                            // error leave toReturn null.
                            if (Utility.WhiteListErrors.ScanEvent.EPRAFailures.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                            {
                                string failureMessage = string.Empty;
                                // Follows the same counting rule as the demo path. The count on
                                // the package object goes up by one per rejection, and the
                                // max-limit result is returned when it equals the configured
                                // limit, 3 by default.
                                cpPackage.EPRAPinRejectionCount = cpPackage.EPRAPinRejectionCount + 1;
                                string rejectionThreshholdLimit = App.Container.Resolve<IAppConfig>().GetProperty("EPRAPinRejectionThreshholdValue");
                                if (cpPackage.EPRAPinRejectionCount == Convert.ToInt32(string.IsNullOrEmpty(rejectionThreshholdLimit) ? "3" : rejectionThreshholdLimit))
                                {
                                    failureMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_EPRA_CODE_DOES_NOT_MATCH_FOR_THREE_TIMES");
                                    failureMessage = failureMessage.Replace("{TRACKING_NUMBER_TOKEN}", cpPackage.TrackNo);
                                    ex = new System.Exception($"Invalid EPRA pin entered for package {cpPackage.TrackNo} for three consecutive times.");

                                    logger?.Log(LogLevel.Critical, ex, "ProcessEPRAPackage");

                                    toReturn = new PickUpResp()
                                    {
                                        IsSuccessResponse = false,
                                        ErrorMessage = failureMessage,
                                        EPRAException = EPRAException.EPRAFailureMaxLimitExceedsException
                                    };
                                }
                                else
                                {
                                    failureMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_EPRA_CODE_DOES_NOT_MATCH");
                                    failureMessage = failureMessage.Replace("{TRACKING_NUMBER_TOKEN}", cpPackage.TrackNo);
                                    ex = new System.Exception($"Inavlid EPRA pin entered for package {cpPackage.TrackNo}.");

                                    logger?.Log(LogLevel.Critical, ex, "ProcessEPRAPackage");

                                    toReturn = new PickUpResp()
                                    {
                                        IsSuccessResponse = false,
                                        ErrorMessage = failureMessage,
                                        EPRAException = EPRAException.EPRAFailureException
                                    };
                                }
                            }
                            else if (Utility.WhiteListErrors.ScanEvent.InvalidPackageErrors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                            {
                                // The tracking number is only recorded in the shared list; no
                                // response is built and nothing is deleted locally.
                                InvalidStatusPackages.Add(cpPackage.TrackNo);
                            }
                            else if (Utility.WhiteListErrors.ScanEvent.InvalidTrackingNumberError.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                            {
                                InvalidTrackingNumberPackages.Add(cpPackage.TrackNo);
                            }
                            else
                            {
                                // An unlisted service error is only logged, through the ex check
                                // below.
                                ex = new System.Exception($"Service Error {(scanResponse != null ? scanResponse.ErrorCode : " ")}:{(scanResponse != null ? scanResponse.ErrorMessage : " ")} while submitting package {cpPackage.TrackNo} for pickup.");
                            }
                        }
                    }
                    else
                    {
                        ex = new System.Exception($"Null service response received while submitting package {cpPackage.TrackNo} for pickup.");
                        toReturn = new PickUpResp
                        {
                            IsSuccessResponse = false,
                            ErrorMessage = Utility.GetApplicationExceptionMessage()
                        };
                    }

                    // Logs the exception built by whichever branch set ex; the two list branches
                    // set none and log nothing here.
                    if (ex != null)
                    {
                        logger?.Log(LogLevel.Critical, ex, "ProcessEPRAPackage");
                    }
                }
            }
            catch (CertificateNotAvailableException  certEx)
            {
                // A missing certificate gets its own message and the CertificateNotAvailable code,
                // so the caller can tell it apart from other failures. C# requires this catch to
                // come before the general one below.
                logger?.Log(LogLevel.Critical, certEx, "ProcessEPRAPackage - CertificateNotAvailableException");
                toReturn = new PickUpResp
                {
                    IsSuccessResponse = false,
                    ErrorMessage = Utility.GetCertificateExceptionMessage(),
                    EPRAException = EPRAException.CertificateNotAvailable
                };
            }
            catch (Exception exc)
            {
                logger?.Log(LogLevel.Critical, exc, "ProcessEPRAPackage");
                toReturn = new PickUpResp
                {
                    IsSuccessResponse = false,
                    ErrorMessage = Utility.GetApplicationExceptionMessage()
                };
            }

            logger?.Log(LogLevel.Debug, "<ProcessEPRAPackage End>");
            return toReturn;
        }

        /// <summary>
        /// Deletes processed pickup pkg.
        /// </summary>
        /// <param name="trackNo"></param>
        private void DeleteProcessedPickupPkg(string trackNo)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<DeleteProcessedPickupPkg Start>");

            logger?.Log(LogLevel.Debug, "DeleteProcessedPickupPkg");

            using (IInventoryManager iMgr = App.Container.Resolve<IInventoryManager>())
            {
                // Looks the package up by tracking number; when it is not in local inventory the
                // method does nothing.
                Inventory packageAlreadyExist = iMgr.GetPackageByTrackNo(trackNo);
                if (packageAlreadyExist != null)
                {

                    // Delete record from PaymentsDue
                    if (packageAlreadyExist.PaymentsDue != null && packageAlreadyExist.PaymentsDue.Any())
                    {
                        using (IBaseRepository<PaymentsDue> paymntDueRepo = App.Container.Resolve<IBaseRepository<PaymentsDue>>())
                        {
                            // Deletes the first PaymentsDue row whose tracking number matches
                            // after upper-casing both sides. The whole repository is searched, not
                            // the inventory row's own PaymentsDue collection. The payments due row
                            // goes before the inventory row.
                            PaymentsDue rec = paymntDueRepo.GetItems().FirstOrDefault(x => x.TrackNo.ToUpper().Equals(trackNo.ToUpper()));
                            if (rec != null)
                            {
                                paymntDueRepo.DeleteItem(rec);
                            }
                        }
                    }

                    // Delete record from Inventory
                    iMgr.DeletePackage(packageAlreadyExist);
                }
            }

            logger?.Log(LogLevel.Debug, "<DeleteProcessedPickupPkg End>");
        }

        /// <summary>
        /// Processes the non ePRA packages.
        /// </summary>
        /// <param name="cpPackageList"></param>
        public void ProcessNonEPRAPackages(List<CPPackageData> cpPackageList)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<ProcessNonEPRAPackages Start>");

            //Initializing TrackingNumbers as this will be returned to the calling code to show receipt later
            if (trackingNumbers == null)
            {
                trackingNumbers = new List<ReceiptTrackingNumber>();
            }

                logger?.Log(LogLevel.Debug, "ProcessNonEPRAPackages");

            List<CPPackageData> pkgsToBeSubmittedToServer = new List<CPPackageData>();
            // Two groups are submitted here: non-EPRA packages not yet submitted, then refused
            // EPRA packages not yet submitted. Unrefused EPRA packages are left to
            // SubmitPickUpPackages. A null list makes Where throw.
            pkgsToBeSubmittedToServer.AddRange(cpPackageList.Where(x => !x.IsEPRAPackage && !x.IsSubmitted));

            pkgsToBeSubmittedToServer.AddRange(cpPackageList.Where(x => x.IsEPRAPackage && x.IsPackageRefused && !x.IsSubmitted));

            Utility.GetAccessPointDetails();
             
            foreach (CPPackageData package in pkgsToBeSubmittedToServer)
            {
                logger?.Log(LogLevel.Debug, "ProcessNonEPRAPackages", package.TrackNo);
                // Live mode uploads each package or queues it, while demo mode only looks the
                // package up in local inventory.
                if (!App.IsDemoRunning)
                {
                    // Check if Package is Refused Pk
                    if (!package.IsPackageRefused)
                    {
                        ScanResp scanResponse = null;
                        bool isSaved = false;
                        DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper networkHelperObj = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper>();
                        networkHelperObj?.LogConnectionStatus();
                        // The network is checked for each package, so a connection lost in the
                        // middle of the list sends the remaining packages to the database queue.
                        if (networkHelperObj != null && networkHelperObj.IsNetworkAvailable())
                        {
                            // call service
                            using (IXOLTPackageManager xoltPackageManager = App.Container.Resolve<IXOLTPackageManager>())
                            {
                                scanResponse = xoltPackageManager.UploadSinglePackageSynchronous(package.ToPackageScanDetails());
                                // On success the steps run in this order: receipt line, drop-off
                                // for a swap, deletion of the inventory row and payments due, then
                                // the MyChoice offer. Unlike the EPRA path, the offer is prepared
                                // after every success and without checking access point support,
                                // so a later eligible package replaces an earlier one's offer.
                                if (scanResponse != null && scanResponse.IsSuccessResponse)
                                {
                                    trackingNumbers.Add(new ReceiptTrackingNumber()
                                        {
                                            TrackingNumber = package.TrackNo,
                                            Carrier = package.Carrier
                                        });

                                    if (package.IsSwapPackage)
                                    {

                                        logger?.Log(LogLevel.Debug, "ProcessNonEPRAPackages", package.TrackNo + " is swap package.");
                                        using (ICustomerDropOffManager cusDropOffMngr = App.Container.Resolve<ICustomerDropOffManager>())
                                        {
                                            cusDropOffMngr.SaveDropOffPackage(package.SwappedPackage);
                                        }
                                    }

                                    DeleteProcessedPickupPkg(package.TrackNo);
                                    PrepareMyChoiceDataFromResp(package, scanResponse);
                                    isSaved = true;
                                }
                                else
                                {
                                    System.Exception ex = null;
                                    if (scanResponse == null)
                                    {
                                        ex = new System.Exception($"Null service response received while submitting package {package.TrackNo} for pickup.");
                                    }
                                    else
                                    {
                                        ex = new System.Exception($"Service Error {scanResponse.ErrorCode}:{scanResponse.ErrorMessage} while submitting package {package.TrackNo} for pickup.");
                                    }
                                    logger?.Log(LogLevel.Critical, ex);
                                }
                            }

                            // isSaved is false after both a failed upload and a null response. The
                            // package first goes into the shared FailedPackages list. A null
                            // response also queues it in the database and it stays failed. A
                            // listed error code records it in one matching error list and keeps it
                            // failed without queuing. Any other error code queues it and removes
                            // it from FailedPackages, so it is treated like a success that the
                            // queue carries later.
                            if (!isSaved)
                            {
                                FailedPackages.Add(package);   //Adding to failed packages so that pickup queue evaluates properly so it avoids repeatedly triggering the pickup service
                                logger?.Log(LogLevel.Information, $"Added failed package {package.TrackNo} in failed packages list");
                                // Save the package to Database
                                System.Exception ex = null;
                                if (scanResponse == null)
                                {
                                    ex = new System.Exception($"Package {package.TrackNo} not submitted and scan response received null");
                                    logger?.Log(LogLevel.Information, $"Saving Packages to DB as scan response is null");
                                    SavePickupPackagesToDatabase(package);
                                }
                                else
                                {
                                    // The error lists below are tried in order and the first match
                                    // wins, so a code present in two lists lands only in the
                                    // earlier one. UnknownPackageScanList stores the package
                                    // object; the other lists store the tracking number.
                                    ex = new System.Exception($"Service Error {scanResponse.ErrorCode}:{scanResponse.ErrorMessage} while submitting package {package.TrackNo} for pickup.");

                                    // supress known error codes from processing again
                                    if (Utility.WhiteListErrors.ScanEvent.InvalidPackageErrors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        InvalidStatusPackages.Add(package.TrackNo);
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.TaxIdandVatIdScanFailures.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        TaxIdandVatIdScanFailuresPackages.Add(package.TrackNo);
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.PreviousDropoffExistsErrors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        PreviousDropoffStatusPackages.Add(package.TrackNo);
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.PreviousDispossessedErrors.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        PreviousDispossessedPackages.Add(package.TrackNo);
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.NoPackageInInventoryScanError.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        NoPackageInInventoryScanList.Add(package.TrackNo);
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.UnknownPackageScanError.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        UnknownPackageScanList.Add(package);
                                    }
                                    else
                                    {
                                        logger?.Log(LogLevel.Information, $"Saving Packages to DB as package is not getting submitted from UI thread");
                                        SavePickupPackagesToDatabase(package);
                                        // Remove takes out the first entry equal to this package,
                                        // and the entry added above for this same object
                                        // qualifies.
                                        FailedPackages.Remove(package);
                                        logger?.Log(LogLevel.Information, $"Remove the package{package.TrackNo} from failed list and treat as success package");
                                    }
                                }
                                logger?.Log(LogLevel.Critical, ex);
                            }
                        }
                        else
                        {
                            // Offline, the package is queued in the CustomerPickup table without
                            // being listed as failed. The queued row is what
                            // GetPickupPackagesForSync later reads back.
                            logger?.Log(LogLevel.Information, $"Saving Packages to DB due to network connection issue");
                            SavePickupPackagesToDatabase(package);
                        }
                    }
                    else
                    {
                        logger?.Log(LogLevel.Information, $"Saving Packages to DB as it is a refused package");
                        // Refused packages are not uploaded here. In live mode they are always
                        // queued in the database, together with their refusal reason code.
                        SavePickupPackagesToDatabase(package);
                    }
                }
                else // Demo mode: just delete / discard the package
                {
                    // check whether this package exists in inventory
                    List<Inventory> packageResults = App.Container.Resolve<IInventoryRepository>().GetPackagesByTrackingNumber(package.TrackNo).ToList();

                    // In demo mode only local inventory is consulted. No matching row puts the
                    // package in NoPackageInInventoryScanList, status 01 puts it in
                    // UnknownPackageScanList, and status 08 puts it in
                    // PreviousDropoffStatusPackages, each also in FailedPackages. Any other status
                    // counts as picked up.
                    if (packageResults != null)
                    {
                        // ToString("D2") pads to two digits, giving "01" and "08", which is the
                        // text form PackageStatus is compared against. Only the first matching
                        // row's status is checked.
                        string DISPOSSED_STATUS = 1.ToString("D2");
                        string TRANSFERRED_TO_DROPOFF = 8.ToString("D2");

                        Inventory inventory = packageResults.FirstOrDefault();

                        if (packageResults.Count == 0)
                        {
                            FailedPackages.Add(package);
                            NoPackageInInventoryScanList.Add(package.TrackNo);
                        }
                        else if (packageResults.Count > 0 && inventory.PackageStatus.Equals(DISPOSSED_STATUS))
                        {
                            FailedPackages.Add(package);
                            UnknownPackageScanList.Add(package);
                        }
                        else if (packageResults.Count > 0 && inventory.PackageStatus.Equals(TRANSFERRED_TO_DROPOFF))
                        {
                            FailedPackages.Add(package);
                            PreviousDropoffStatusPackages.Add(package.TrackNo);
                        }
                        else
                        {
                            // A demo pickup takes the offer from the inventory row's demo fields,
                            // replacing any earlier one, possibly with null. It then adds a
                            // receipt line and deletes the row together with its payments due.
                            MyChoiceEnrollmentToFill = GetMyChoiceDateForDemoMode(package.TrackNo);
                            trackingNumbers.Add(new ReceiptTrackingNumber()
                                {
                                    TrackingNumber = package.TrackNo,                                    
                                    Carrier = package.Carrier
                                });

                            logger?.Log(LogLevel.Debug, "Running demo mode. Delete the tracking id.");
                            DeleteProcessedPickupPkg(package.TrackNo);
                        }
                    }
                }
            }

            logger?.Log(LogLevel.Debug, "<ProcessNonEPRAPackages End>");
        }

        /// <summary>
        /// Saves the pickup packages to database.
        /// </summary>
        /// <param name="cpPackage"></param>
        private void SavePickupPackagesToDatabase(CPPackageData cpPackage)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<SavePickupPackagesToDatabase Start>");

            logger?.Log(LogLevel.Debug, "SavePickupPackagesToDatabase");

            // Builds the queue row from the package. With no carrier, CarrierType falls back to
            // Unknown and the account number and country to empty strings. The inventory update
            // below uses the same defaults.
            CustomerPickup pickupRecord = new CustomerPickup()
            {
                TrackNo = cpPackage.TrackNo,
                InventoryId = cpPackage.InventoryId,
                ScanTypeCode = cpPackage.ScanTypeCode,
                RefusalReasonCode = cpPackage.RefusalReasonCode,
                ScanDate = cpPackage.ScanDate,
                ClaimantName = cpPackage.ClaimantName,
                PrivateKey = cpPackage.PrivateKey,
                Signature = cpPackage.Signature,
                AdultSignature = cpPackage.Signature,
                CarrierType = (int)(cpPackage.Carrier == null ? CarrierType.Unknown : cpPackage.Carrier.CarrierType),
                AccountNumber = cpPackage.Carrier == null ? string.Empty : string.IsNullOrEmpty(cpPackage.Carrier.AccountNumber) ? string.Empty : cpPackage.Carrier.AccountNumber,
                AccountCountry = cpPackage.Carrier == null ? string.Empty : string.IsNullOrEmpty(cpPackage.Carrier.AccountCountry) ? string.Empty : cpPackage.Carrier.AccountCountry
            };

            // saveState holds the value SaveItem returns. The inventory update and the swap
            // drop-off run only when it is above 0, while the payments block runs regardless.
            int saveState = 0;
            using (IBaseRepository<CustomerPickup> pickupRecordHandler = App.Container.Resolve<IBaseRepository<CustomerPickup>>())
            {

                saveState = pickupRecordHandler.SaveItem(pickupRecord);

                logger?.Log(LogLevel.Information, "SavePickupPackagesToDatabase", $"Stored in Database for customer pickup: {cpPackage.TrackNo}");

            }

            // Payments received are first copied into new entity rows and then saved together. A
            // payment with a null tracking number throws inside the initializer, before
            // SaveAllItem is reached, so none of the package's payments are saved. The exception
            // is logged and the pickup row stays saved.
            if (cpPackage.PaymentsReceived != null && cpPackage.PaymentsReceived.Any())
            {
                try
                {
                    List<PaymentsReceived> paymentList = new List<PaymentsReceived>();
                    cpPackage.PaymentsReceived.ForEach(payment => paymentList.Add(new PaymentsReceived()
                    {
                        TrackNo = payment.TrackNo == null ? throw new System.Exception("Cannot save entry in DB. Tracking number is null") : payment.TrackNo,
                        InventoryId = payment.InventoryId,
                        AmountsReceived = payment.AmountsReceived,
                        AmountsReceivedType = payment.AmountsReceivedType,
                        Currency = payment.Currency
                    }));
                    // Save all the payments received info here
                    using (IBaseRepository<PaymentsReceived> paymentReceivedHandler = App.Container.Resolve<IBaseRepository<PaymentsReceived>>())
                    {
                        paymentReceivedHandler.SaveAllItem(paymentList);
                    }
                }
                catch (System.Exception ex)
                {
                    logger?.Log(LogLevel.Error, ex, "SavePickupPackagesToDatabase() -> PaymentsRecieved");
                    logger?.Log(LogLevel.Information, ex, "Exception Occurred for tracking number-> " + cpPackage.TrackNo);                }
            }

            if (saveState > 0)
            {
                // Update Inventory
                using (IInventoryManager _MgrInventory = App.Container.Resolve<IInventoryManager>())
                {
                    // The matching inventory row records the pending pickup: SyncStatus false, the
                    // scan type, the current time as scan date, the carrier and account fields,
                    // and the shelf location. AccountIdType is copied only when a carrier is
                    // known; with no carrier the old value stays.
                    Inventory packageToPurge = _MgrInventory.GetPackageByTrackNo(cpPackage.TrackNo);
                    if (packageToPurge != null)
                    {
                        packageToPurge.ScanTypeCode = string.IsNullOrEmpty(cpPackage.ScanTypeCode) ? string.Empty : cpPackage.ScanTypeCode;
                        packageToPurge.SyncStatus = false;
                        packageToPurge.ScanDate = Utility.GetCurrentDateTime();
                        packageToPurge.CarrierType = (int)(cpPackage.Carrier == null ? CarrierType.Unknown : cpPackage.Carrier.CarrierType);
                        packageToPurge.AccountNumber = cpPackage.Carrier == null ? string.Empty : string.IsNullOrEmpty(cpPackage.Carrier.AccountNumber) ? string.Empty : cpPackage.Carrier.AccountNumber;
                        packageToPurge.AccountCountry = cpPackage.Carrier == null ? string.Empty : string.IsNullOrEmpty(cpPackage.Carrier.AccountCountry) ? string.Empty : cpPackage.Carrier.AccountCountry;
                        if (cpPackage.Carrier != null)
                        {
                            packageToPurge.AccountIdType = cpPackage.Carrier.AccountIDType;
                        }
                        packageToPurge.ShelfLocation = string.IsNullOrEmpty(cpPackage.ShelfLocation) ? string.Empty : cpPackage.ShelfLocation;

                        _MgrInventory.SavePackage(packageToPurge);
                    }
                }

                // Create a new drop off entry
                if (cpPackage.IsSwapPackage && !cpPackage.IsPackageRefused)
                {
                    // Only a swap package that was not refused gets its SwappedPackage saved as a
                    // drop-off.
                    using (ICustomerDropOffManager cusDropOffMngr = App.Container.Resolve<ICustomerDropOffManager>())
                    {
                        cusDropOffMngr.SaveDropOffPackage(cpPackage.SwappedPackage);
                    }
                }
            }

            logger?.Log(LogLevel.Debug, "<SavePickupPackagesToDatabase End>");
        }

        /// <summary>
        /// Determines whether [is all the packages for same consignee] [the specified scanned package list].
        /// </summary>
        /// <param name="scannedPackageList"></param>
        /// <returns></returns>
        public bool IsAllThePackagesForSameConsignee(IList<ScanDetails> scannedPackageList)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<IsAllThePackagesForSameConsignee Start>");
            // A null list, an empty list or a single package returns true. Otherwise consignee
            // names are compared with Distinct using default string equality, which is
            // case-sensitive, so "A B" and "a b" count as two consignees and the result is false.
            if (scannedPackageList != null && scannedPackageList.Count() > 1)
            {
                logger?.Log(LogLevel.Debug, "<IsAllThePackagesForSameConsignee End>");
                return scannedPackageList.Select(o => o.ConsigneeName).Distinct().Count() == 1;
            }
            logger?.Log(LogLevel.Debug, "<IsAllThePackagesForSameConsignee End>");
            return true;
        }

        /// <summary>
        /// Method to delete PaymentsDue
        /// </summary>
        /// <param name="trackNo"></param>
        public void DeletePaymentDue(string trackNo)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<DeletePaymentDue Start>");

            logger?.Log(LogLevel.Debug, "DeletePaymentDue");
            // Delegates to Utility.DeletePaymentDue. GetRealTimePackageDetails calls this before
            // writing fresh payments due for a package.
            Utility.DeletePaymentDue(trackNo);

            logger?.Log(LogLevel.Debug, "<DeletePaymentDue End>");
        }

        /// <summary>
        /// Return all the packages in customer pick queue
        /// </summary>
        /// <returns></returns>
        public IEnumerable<PackageScanDtls> GetPickupPackagesForSync()
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<GetPickupPackagesForSync Start>");

            logger?.Log(LogLevel.Debug, "GetPickupPackagesForSync");
            List<PackageScanDtls> toReturnList = new List<PackageScanDtls>();

            try
            {
                using (IBaseRepository<CustomerPickup> oBaseRepo = App.Container.Resolve<IBaseRepository<CustomerPickup>>())
                {
                    // The joined result is read into CustomerPickup objects, and
                    // AdultSignatureIndicator comes from the inventory side of the join.
                    IList<CustomerPickup> scanList = oBaseRepo.QueryItems(SELECT_PICKUP_PACKAGES_FOR_SYNC);
                    if (scanList != null && scanList.Count() > 0)
                    {
                        foreach (CustomerPickup pkg in scanList)
                        {

                            // Each queued row becomes an upload request for the pickup scan
                            // module, with the barcode rebuilt from the tracking number and a scan
                            // module derived from the scan type code. The signature falls back to
                            // the adult signature when Signature is null. The private key is sent
                            // as Base64 text, and a null or zero-length key gives a null
                            // EncryptionKey.
                            PackageScanDtls scanPackage = new PackageScanDtls
                            {
                                ScanType = pkg.ScanTypeCode,
                                Barcode = new DALSALORTrackingNumberBarcode(pkg.TrackNo, Utility.GetScanModule(pkg.ScanTypeCode), BarcodeType.TrackingNumber),
                                ScanTime = pkg.ScanDate,
                                ConsigneeSignature = pkg.Signature == null ? pkg.AdultSignature : pkg.Signature,
                                EncryptionKey = pkg.PrivateKey == null || string.IsNullOrEmpty(Convert.ToBase64String(pkg.PrivateKey)) ? null : Convert.ToBase64String(pkg.PrivateKey),
                                ConsigneeName = pkg.ClaimantName,
                                Reason = pkg.RefusalReasonCode,
                                AdultSignatureIndicator = pkg.AdultSignatureIndicator,
                                Carrier = new Carrier()
                                {
                                    CarrierType = (CarrierType)pkg.CarrierType,
                                    AccountNumber = pkg.AccountNumber,
                                    AccountCountry = pkg.AccountCountry
                                },
                                ScanModule = ScanModule.PackagePickUp
                            };
                            // Payments received are attached by tracking number.
                            // GetPaymentsReceived loads the repository's items and filters them in
                            // memory on every call, once per queued package.
                            scanPackage.PaymentsReceived = GetPaymentsReceived(scanPackage.Barcode.Code).ToList();

                            toReturnList.Add(scanPackage);
                        }
                    }
                }
            }

            catch (System.Exception ex)
            {
                // Errors are logged and rethrown, so the caller sees the failure rather than a
                // partial list.
                logger?.Log(LogLevel.Error, ex, "GetPickupPackagesForSync");
                throw ex;
            }

            logger?.Log(LogLevel.Debug, "<GetPickupPackagesForSync End>");
            return toReturnList;
        }

        /// <summary>
        /// Return all the payments received
        /// </summary>
        /// <returns></returns>
        public static IList<PackagePaymentReceivedInfo> GetPaymentsReceived(string trackNo)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<GetPaymentsReceived Start>");

            logger?.Log(LogLevel.Debug, "GetPaymentsReceived");
            List<PackagePaymentReceivedInfo> toReturnList = new List<PackagePaymentReceivedInfo>();

            try
            {
                using (IBaseRepository<PaymentsReceived> oBaseRepo = App.Container.Resolve<IBaseRepository<PaymentsReceived>>())
                {
                    List<PaymentsReceived> paymentsList = oBaseRepo.GetItems();
                    if (paymentsList != null && paymentsList.Any())
                    {

                        // Matching here is exact and case-sensitive, unlike the upper-cased
                        // comparisons elsewhere in this class. Rows with a null tracking number
                        // are skipped. No matches give an empty list, never null.
                        List<PaymentsReceived> paymentReceivedWithTrackNo = paymentsList.Where(o => o.TrackNo != null && o.TrackNo.Equals(trackNo)).ToList();
                        if (paymentReceivedWithTrackNo != null && paymentReceivedWithTrackNo.Any())
                        {
                            paymentReceivedWithTrackNo.ForEach(payment => toReturnList.Add(new PackagePaymentReceivedInfo()
                            {
                                PackagePaymentReceivedInfoId = payment.Id,
                                InventoryId = payment.InventoryId,
                                TrackNo = payment.TrackNo,
                                AmountsReceivedType = payment.AmountsReceivedType,
                                AmountsReceived = payment.AmountsReceived,
                                Currency = payment.Currency
                            }));
                        }
                    }
                }
            }

            catch (System.Exception ex)
            {
                logger?.Log(LogLevel.Error, ex, "GetPaymentsReceived");
                throw ex;
            }

            logger?.Log(LogLevel.Debug, "<GetPaymentsReceived End>");
            return toReturnList;
        }

        /// <summary>
        /// Gets the package to be pick up for sync
        /// </summary>
        /// <returns></returns>
        public IList<MyChoiceEnrollmentDtls> GetMyChoiceEnrollmentsTosync()
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<GetMyChoiceEnrollmentsTosync Start>");
            List<MyChoiceEnrollmentDtls> toReturnList = new List<MyChoiceEnrollmentDtls>();

            try
            {
                using (IBaseRepository<MyChoiceEnrollment> oBaseRepo = App.Container.Resolve<IBaseRepository<MyChoiceEnrollment>>())
                {
                    List<MyChoiceEnrollment> MyChoiceEnrollmentList = oBaseRepo.GetItems();
                    if (MyChoiceEnrollmentList != null && MyChoiceEnrollmentList.Any())
                    {

                        MyChoiceEnrollmentList.ForEach(mychoice =>
                        {
                            // Each stored enrollment row is turned back into the DTO that
                            // MyChoiceEnrollment uploads. The address always gets an array of
                            // three lines, any of which may be null.
                            MyChoiceEnrollmentDtls myChoiceEnrollment = new MyChoiceEnrollmentDtls()
                            {
                                TrackingNumber = mychoice.TrackingNumber,
                                ConsigneeFirstName = mychoice.FirstName,
                                ConsigneeLastName = mychoice.LastName,
                                ConsigneeEmail = mychoice.Email,
                                ConsigneeAddress = new Address()
                                {
                                    AddressLines = new string[] { mychoice.AddressLine1, mychoice.AddressLine2, mychoice.AddressLine3 },
                                    City = mychoice.City,
                                    CountryCode = mychoice.CountryCode,
                                    PrimaryPostalCode = mychoice.PrimaryPostalCode,
                                    StateOrProvince = mychoice.StateProvinceCode
                                },
                                Locale = mychoice.Locale
                            };

                            if (myChoiceEnrollment != null && myChoiceEnrollment.ConsigneeAddress != null)
                            {
                                // Locations always get the latitude first and then the longitude,
                                // both as the stored text. This meets MyChoiceEnrollment's rule of
                                // sending coordinates only when more than one location exists.
                                myChoiceEnrollment.ConsigneeAddress.Locations = new List<Location>();
                                myChoiceEnrollment.ConsigneeAddress.Locations.Add(new Location() { Type = GeoLocationType.GeoLatitude, Value = mychoice.GeoLatitude });
                                myChoiceEnrollment.ConsigneeAddress.Locations.Add(new Location() { Type = GeoLocationType.GeoLongitude, Value = mychoice.GeoLongitude });
                            }

                            toReturnList.Add(myChoiceEnrollment);
                        });
                    }
                }
            }

            catch (System.Exception ex)
            {
                logger?.Log(LogLevel.Error, ex, "GetMyChoiceEnrollmentsTosync");
                // Rethrown after logging; UploadMyChoiceData catches it and returns false.
                throw ex;
            }

            logger?.Log(LogLevel.Debug, "<GetMyChoiceEnrollmentsTosync End>");
            return toReturnList;
        }

        /// <summary>
        /// Uploads every stored enrollment. A row is deleted only after its upload is accepted;
        /// a failed one stays for the next sync's upload. Returns false only when an exception
        /// escapes, for example from the enumeration.
        /// </summary>
        public bool UploadMyChoiceData()
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, $"<UploadMyChoiceData Start>");

            logger?.Log(LogLevel.Debug, "UploadMyChoiceData");
            // Starts true and turns false only through the catch below. Failed uploads of single
            // enrollments do not change it.
            bool toReturn = true;

            try
            {
                DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse serviceResponse = new DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse();
                // Every stored enrollment is read and converted before any upload starts.
                IEnumerable<MyChoiceEnrollmentDtls> MyChoiceEnrollmentsList = GetMyChoiceEnrollmentsTosync();
                foreach (MyChoiceEnrollmentDtls myChoiceInfo in MyChoiceEnrollmentsList)
                {
                    // Blocks on the async call with .Result. The call runs on the thread pool, so
                    // a caller on the UI thread (a refresh's full sync) does not deadlock.
                    serviceResponse = Task.Run(() => MyChoiceEnrollment(myChoiceInfo)).Result;
                    // The delete's return value is discarded. A failed upload leaves its row for
                    // the next run. A null result, which MyChoiceEnrollment gives when no REST
                    // handler resolves, also leaves the row. Failures with a code from the
                    // AuthErrors list are logged as a warning; other failure codes are not logged
                    // here.
                    if (serviceResponse != null && serviceResponse.IsSuccessResponse)
                    {
                        _ = DeleteMyChoiceInfo(myChoiceInfo);
                    }
                    if(serviceResponse != null && !serviceResponse.IsSuccessResponse && !string.IsNullOrEmpty(serviceResponse.ErrorCode))
                    {
                        if(Utility.WhiteListErrors.AuthErrors.Any(x => x.Code.Equals(serviceResponse.ErrorCode)))
                        {
                            logger?.Log(LogLevel.Warning, "UploadMyChoiceData :" +serviceResponse.ErrorCode);
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                logger?.Log(LogLevel.Critical, ex, "UploadMyChoiceData", "Failed to upload my choice data.");
                toReturn = false;
            }

            logger?.Log(LogLevel.Debug, $"<UploadMyChoiceData End>");
            return toReturn;
        }

        /// <summary>
        /// Delete the MyChoiceInfo from the MyChoiceEnrollment table
        /// </summary>
        /// <param name="myChoiceInfo"></param>
        /// <returns></returns>
        private int DeleteMyChoiceInfo(MyChoiceEnrollmentDtls myChoiceInfo)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<DeleteMyChoiceInfo Start>");

            logger?.Log(LogLevel.Debug, "DeleteMyChoiceInfo");
            int returnCnt = 0;

            if (myChoiceInfo != null)
            {
                using (IBaseRepository<MyChoiceEnrollment> myChoiceRepository = App.Container.Resolve<IBaseRepository<MyChoiceEnrollment>>())
                {
                    // Finds the first stored enrollment whose tracking number matches after
                    // upper-casing both sides, and deletes only that row. A null myChoiceInfo
                    // deletes nothing.
                    MyChoiceEnrollment myChoiceRec = myChoiceRepository.GetItems().FirstOrDefault(x => x.TrackingNumber.ToUpper().Equals(myChoiceInfo.TrackingNumber.ToUpper()));
                    if (myChoiceRec != null)
                    {
                        myChoiceRepository.DeleteItem(myChoiceRec);
                    }
                }
            }

            logger?.Log(LogLevel.Debug, "<DeleteMyChoiceInfo End>");
            return returnCnt;
        }

        /// <summary>
        /// Posts one enrollment to the my_choice_enrollment REST endpoint and turns the outcome
        /// into a BaseResponse. Offline, and any exception inside the try, both give a failure with
        /// CUSTOM_TIME_OUT_ERROR_CODE. If no REST handler resolves, nothing is sent and the result
        /// is null.
        /// </summary>
        public async Task<BaseResponse> MyChoiceEnrollment(MyChoiceEnrollmentDtls myChoiceInfo)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<MyChoiceEnrollment Start>");
            IRestServiceHandler _apiHandlerService= App.Container.Resolve<IRestServiceHandler>();
            BaseResponse result = null;
            AddressInformation MyChoiceAddress = null;

            // The address is mapped before the try block. An exception here, such as from a null
            // AddressLines array, faults the returned task instead of producing a failure
            // response. UploadMyChoiceData then receives it through .Result and stops the
            // remaining uploads.
            if (myChoiceInfo.ConsigneeAddress != null)
            {
                Address oMyAddress = myChoiceInfo.ConsigneeAddress;
                MyChoiceAddress = new AddressInformation();
                // Up to three address lines are copied; extra lines are ignored and missing ones
                // stay null.
                if (oMyAddress.AddressLines.Length > 0)
                {
                    MyChoiceAddress.AddressLine1 = oMyAddress.AddressLines[0];
                }

                if (oMyAddress.AddressLines.Length > 1)
                {
                    MyChoiceAddress.AddressLine2 = oMyAddress.AddressLines[1];
                }

                if (oMyAddress.AddressLines.Length > 2)
                {
                    MyChoiceAddress.AddressLine3 = oMyAddress.AddressLines[2];
                }

                MyChoiceAddress.Urbanization = null;
                MyChoiceAddress.City = oMyAddress.City;
                MyChoiceAddress.State = oMyAddress.StateOrProvince;
                MyChoiceAddress.Country = oMyAddress.CountryCode;
                MyChoiceAddress.PrimaryPostalCode = oMyAddress.PrimaryPostalCode;
                MyChoiceAddress.SecondaryPostalCode = oMyAddress.SecondaryPostalCode;
                // Coordinates are sent only when there are at least two locations. Each is the
                // first location of its type, parsed as float with the current culture, and
                // becomes 0 when that type is absent or the text does not parse. For example,
                // "40.7" gives 40.7 in a culture that uses a dot as decimal separator, and "n/a"
                // gives 0.
                if(oMyAddress.Locations != null && oMyAddress.Locations.Count() > 1)
                {
                    float newGeoLocationVaue = 0;
                    MyChoiceAddress.GeoLatitude = (oMyAddress.Locations.Where(x => x.Type == GeoLocationType.GeoLatitude).FirstOrDefault() != null) ? ((float.TryParse(oMyAddress.Locations.Where(x => x.Type == GeoLocationType.GeoLatitude).FirstOrDefault().Value, out newGeoLocationVaue)) ? newGeoLocationVaue : 0 ) : 0;
                    MyChoiceAddress.GeoLongitude = (oMyAddress.Locations.Where(x => x.Type == GeoLocationType.GeoLongitude).FirstOrDefault() != null) ? ((float.TryParse(oMyAddress.Locations.Where(x => x.Type == GeoLocationType.GeoLongitude).FirstOrDefault().Value, out newGeoLocationVaue)) ? newGeoLocationVaue : 0) : 0;
                }
                MyChoiceAddress.GeoCodeStatus = null;
                MyChoiceAddress.GeoCodeQuality = null;
            }


            // The device fields come from Utility.GetDeviceDetails, which is called once per
            // field. Role, user, password and country are sent as null, and the private access
            // point ID is sent as 0.
            MyChoiceEnrollmentRequestRoot Req = new MyChoiceEnrollmentRequestRoot()
            {
                Role = null,
                UserID = null,
                DeviceID = Utility.GetDeviceDetails().DeviceId,
                SerialNumber = Utility.GetDeviceDetails().SerialNo,
                ModelNumber = Utility.GetDeviceDetails().ModelNo,
                AccessPointID = Utility.GetDeviceDetails().AccessPointID,
                Password = null,
                RmsCountry = null,
                Locale = myChoiceInfo.Locale,
                PrivateAccessPointID = 0,
                TrackingNumber = myChoiceInfo.TrackingNumber,
                ConsigneeFirstName = myChoiceInfo.ConsigneeFirstName,
                ConsigneeLastName = myChoiceInfo.ConsigneeLastName,
                ConsigneeAddress = MyChoiceAddress,
                ConsigneeEmailAddress = myChoiceInfo.ConsigneeEmail,
                Noc = false
            };

            try
            {
                INetworkHelper networkHelperObj = App.Container.Resolve<INetworkHelper>();
                networkHelperObj?.LogConnectionStatus();
                if (networkHelperObj != null && networkHelperObj.IsNetworkAvailable())
                {
                    if(_apiHandlerService != null)
                    {
                        string webAPIurl = App.Container.Resolve<IAppConfig>().GetAPIUrl("my_choice_enrollment");
                        ApiResponseModel baseResponse = await _apiHandlerService.PostAsyncRequest(webAPIurl,Req,"MyChoiceEnrollment");
                        
                        if (!baseResponse.HasErrors)
                        {
                            logger?.Log(LogLevel.Debug, "MyChoiceEnrollment :REST Webservice Response body\n" + baseResponse.HttpResponseContent);
                            // The parsed body is discarded. The call still matters, because a body
                            // that is not valid JSON throws into the catch below and the result
                            // becomes a failure.
                            _ = Newtonsoft.Json.JsonConvert.DeserializeObject<MyChoiceEnrollmentResponseRoot>(baseResponse.HttpResponseContent);
                            result = new BaseResponse();
                            result.IsSuccessResponse = true;
                        }
                        else
                        {
                            // Only the first error code and message of the error response are
                            // passed on, and UploadMyChoiceData checks that code against the
                            // AuthErrors list.
                            result = new BaseResponse()
                            {
                                IsSuccessResponse = false,
                                ErrorCode = baseResponse.ErrorResponse.FirstErrorCode,
                                ErrorMessage = baseResponse.ErrorResponse.FirstErrorMessage
                            };
                        }
                    }
                }
                else
                {
                    logger?.Log(LogLevel.Critical, "MyChoiceEnrollment Netwrok  Error");
                    // Offline is reported with the same custom timeout code as an exception, so
                    // the two cannot be told apart by code. The stored enrollment stays for the
                    // next upload.
                    result = new BaseResponse()
                    {
                        IsSuccessResponse = false,
                        ErrorCode = WebserviceConstants.CUSTOM_TIME_OUT_ERROR_CODE,
                        ErrorMessage = "MyChoiceEnrollment Netwrok Error"
                    };
                }
            }
            catch (Exception e)
            {
                logger?.Log(LogLevel.Error, "Exception in CustomerPickupManager.MyChoiceEnrollment(MyChoiceEnrollmentDtls) : " + e.Message);
                result = new BaseResponse()
                {
                    IsSuccessResponse = false,
                    ErrorCode = WebserviceConstants.CUSTOM_TIME_OUT_ERROR_CODE,
                    ErrorMessage = "Api Request Failed in PostAsyncRequest Method"
                };
            }

            logger?.Log(LogLevel.Debug, "<MyChoiceEnrollment End>");
            return result;
        }

        /// <summary>
        /// Upon scan call while @ customer pickup we need to remove packages based on the below criteria.
        /// For example resuming the upload process in sync.        
        /// </summary>
        /// <param name="packageDetails"></param>
        public void DiscardCustomerPickupScan(PackageScanDtls packageDetails)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<DiscardCustomerPickupScan Start>");

            // The queue row is deleted first, then the inventory row is reset with
            // UPDATE_INVENTORY_TO_DISCARD_SCAN. The reset runs even when no queue row matched.
            DeleteFromCustomerPickUpTable(packageDetails);

            DiscardInventoryTransaction(packageDetails);

            logger?.Log(LogLevel.Debug, "<DiscardCustomerPickupScan End>");
        }

        /// <summary>
        /// Delete package from customer pickup queue. 
        /// </summary>
        /// <param name="packageDetails"></param>
        private int DeleteFromCustomerPickUpTable(PackageScanDtls packageDetails)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<DeleteFromCustomerPickUpTable Start>");

            int returnCnt = 0;

            if (packageDetails != null)
            {
                using (IBaseRepository<CustomerPickup> pickupRepository = App.Container.Resolve<IBaseRepository<CustomerPickup>>())
                {
                    // Finds the first queued row whose tracking number matches the barcode code
                    // after upper-casing both sides. The returned count is DeleteItem's result, or
                    // 0 when nothing matched or packageDetails is null.
                    CustomerPickup pickupRec = pickupRepository.GetItems().FirstOrDefault(x => x.TrackNo.ToUpper().Equals(packageDetails.Barcode.Code.ToUpper()));
                    if (pickupRec != null)
                    {
                        returnCnt = pickupRepository.DeleteItem(pickupRec);
                        logger?.Log(LogLevel.Debug, "Purging package from CustomerPickup table having tracking number - " + pickupRec.TrackNo + " and scan type code - " + pickupRec.ScanTypeCode);
                    }
                }
            }

            logger?.Log(LogLevel.Debug, "<DeleteFromCustomerPickUpTable End>");
            return returnCnt;
        }

        /// <summary>
        /// discards inventory transaction.
        /// Changing the inventory transaction by setting SyncStatus = 1, 
        /// ScanTypeCode = null 
        /// Scantime = null after a scan is discarded
        /// </summary>
        /// <param name="packageDetails"></param>
        public void DiscardInventoryTransaction(PackageScanDtls packageDetails)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<DiscardInventoryTransaction Start>");

            // A missing barcode or an empty code skips the update; packageDetails itself must be
            // non-null here.
            if (packageDetails.Barcode != null && !string.IsNullOrEmpty(packageDetails.Barcode.Code))
            {
                using (IBaseRepository<CustomerPickup> _custPickHandler = App.Container.Resolve<IBaseRepository<CustomerPickup>>())
                {
                    // The tracking number goes into the SQL text as a quoted literal with every
                    // single quote doubled, so AB'12 becomes 'AB''12'. The statement runs through
                    // the CustomerPickup repository's ExecuteQuery.
                    _custPickHandler.ExecuteQuery(string.Format(UPDATE_INVENTORY_TO_DISCARD_SCAN, "'" + packageDetails.Barcode.Code.Replace("'", "''") + "'"));
                }
            }

            logger?.Log(LogLevel.Debug, "<DiscardInventoryTransaction End>");
        }

        /// <summary>
        /// Saves the my choice enrollment data to database.
        /// </summary>
        /// <param name="myChoiceEnrollmentToFill"></param>
        /// <param name="myChoiceDBObj"></param>
        /// <returns></returns>
        public int SaveMyChoiceEnrollmentDataToDB(MyChoiceEnrollmentDtls myChoiceEnrollmentToFill, MyChoiceEnrollment myChoiceDBObj)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<SaveMyChoiceEnrollmentDataToDB Start>");

            // Latitude and longitude come from the offer's locations and default to the text "0.0"
            // when absent. ConsigneeAddress and its Locations must be non-null at this point.
            Location latLocation = myChoiceEnrollmentToFill.ConsigneeAddress.Locations.FirstOrDefault(x => x.Type.Equals(GeoLocationType.GeoLatitude));
            Location lngLocation = myChoiceEnrollmentToFill.ConsigneeAddress.Locations.FirstOrDefault(x => x.Type.Equals(GeoLocationType.GeoLongitude));

            // Identity and contact fields come from myChoiceDBObj, and address fields come from
            // the offer. AddressLine2 is the exception: for status Secondary_Required it is taken
            // from myChoiceDBObj, otherwise from the offer's second address line. A null or empty
            // city, postal code, country, locale or state is stored as an empty string.
            MyChoiceEnrollment objToSave = new MyChoiceEnrollment()
            {
                TrackingNumber = myChoiceDBObj.TrackingNumber,
                FirstName = myChoiceDBObj.FirstName,
                LastName = myChoiceDBObj.LastName,
                Email = myChoiceDBObj.Email,
                AddressLine1 = myChoiceEnrollmentToFill.ConsigneeAddress != null ? myChoiceEnrollmentToFill.ConsigneeAddress.AddressLines.GetStringByIndex(0) : string.Empty,
                AddressLine2 = myChoiceEnrollmentToFill.MyChoiceEligibilityStatus == MyChoiceEligibilityStatus.Secondary_Required ? myChoiceDBObj.AddressLine2 : myChoiceEnrollmentToFill.ConsigneeAddress != null ? myChoiceEnrollmentToFill.ConsigneeAddress.AddressLines.GetStringByIndex(1) : string.Empty,
                AddressLine3 = myChoiceEnrollmentToFill.ConsigneeAddress != null ? myChoiceEnrollmentToFill.ConsigneeAddress.AddressLines.GetStringByIndex(2) : string.Empty,
                City = string.IsNullOrEmpty(myChoiceEnrollmentToFill.ConsigneeAddress.City) ? string.Empty : myChoiceEnrollmentToFill.ConsigneeAddress.City,
                PrimaryPostalCode = string.IsNullOrEmpty(myChoiceEnrollmentToFill.ConsigneeAddress.PrimaryPostalCode) ? string.Empty : myChoiceEnrollmentToFill.ConsigneeAddress.PrimaryPostalCode,
                CountryCode = string.IsNullOrEmpty(myChoiceEnrollmentToFill.ConsigneeAddress.CountryCode) ? string.Empty : myChoiceEnrollmentToFill.ConsigneeAddress.CountryCode,
                Locale = string.IsNullOrEmpty(myChoiceEnrollmentToFill.Locale) ? string.Empty : myChoiceEnrollmentToFill.Locale,
                StateProvinceCode = string.IsNullOrEmpty(myChoiceEnrollmentToFill.ConsigneeAddress.StateOrProvince) ? string.Empty : myChoiceEnrollmentToFill.ConsigneeAddress.StateOrProvince,
                GeoLatitude = latLocation == null ? "0.0" : latLocation.Value,
                GeoLongitude = lngLocation == null ? "0.0" : lngLocation.Value
            };

            using (IBaseRepository<MyChoiceEnrollment> myChoiceRepo = App.Container.Resolve<IBaseRepository<MyChoiceEnrollment>>())
            {
                logger?.Log(LogLevel.Debug, "<SaveMyChoiceEnrollmentDataToDB End>");
                // Returns whatever SaveItem returns; the end log line is written before the save
                // runs.
                return myChoiceRepo.SaveItem(objToSave);
            }
        }

        /// <summary>
        /// Performs the increment sync.
        /// </summary>
        /// <returns></returns>
        public async Task<bool> performIncrementSync()
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<performIncrementSync Start>");
            logger?.Log(LogLevel.Debug, "performIncrementSync");

            try
            {
                // Demo mode reports success without syncing. Offline returns false without trying;
                // otherwise the result is the success flag of PerformManualSync(false). Any
                // exception is logged and gives false.
                if (App.IsDemoRunning)
                {
                    logger?.Log(LogLevel.Debug, "<performIncrementSync End>");
                    return true;
                }

                DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper networkHelperObj = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper>();
                networkHelperObj?.LogConnectionStatus();
                if (networkHelperObj != null && networkHelperObj.IsNetworkAvailable())
                {
                    using (ISyncManager oSyncManager = App.Container.Resolve<ISyncManager>())
                    {
                        DALSALOR.AccessPoint.RetailApp.Entity.service.Sync.BaseResponse result = await oSyncManager.PerformManualSync(false);
                        logger?.Log(LogLevel.Debug, "<performIncrementSync End>");
                        return result.IsSuccessResponse;
                    }
                }

                logger?.Log(LogLevel.Debug, "<performIncrementSync End>");
                return false;
            }
            catch (Exception ex)
            {
                logger?.Log(LogLevel.Critical, ex, "performIncrementSync");
                return false;
            }
        }

        /// <summary>
        /// Per-instance cache for GetMinAgeByCountryCode, filled on its first call.
        /// </summary>
        CountryMinAgeMapping[] countryMinAgeMappingList = null;

        /// <summary>
        /// Gets the minimum age for the country of the access point.
        /// </summary>
        public int GetMinAgeByCountryCode()
        {

            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<GetMinAgeByCountryCode Start>");

            // Loaded from an embedded XML resource on first use, like the language list. Here a
            // read failure is swallowed without logging and leaves the text empty.
            if (countryMinAgeMappingList == null)
            {
                Assembly assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
                string resourceName = "DALSALOR.AccessPoint.RetailApp.AppConfig.CountryMinAgeList.xml";
                string xmlString = string.Empty;

                using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        try
                        {
                            xmlString = reader.ReadToEnd();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                countryMinAgeMappingList = XMLHandler.Deserialize<CountryMinAgeMapping[]>(xmlString);
            }

            // The access point's own country is matched case-insensitively, and a country with no
            // entry gives a minimum age of 0. MinAge goes through Convert.ToInt32, so "18" gives
            // 18.
            CountryMinAgeMapping countryMinAgeObj = countryMinAgeMappingList.FirstOrDefault(x => x.CountryCode.Equals(Utility.GetAccessPointDetails().CountryCode, StringComparison.OrdinalIgnoreCase));

            logger?.Log(LogLevel.Debug, "<GetMinAgeByCountryCode End>");
            if (countryMinAgeObj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(countryMinAgeObj.MinAge);
            }
        }

        /// <summary>
        /// Gets the screen to navigate to for the package.
        /// </summary>
        /// <returns></returns>
        public PackageDataScreens getScreenDetailsToNavigateForPackage(CPPackageData PackageData)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<getScreenDetailsToNavigateForPackage Start>");

            // Returns the first screen still needed, checked in this order: carrier choice, age or
            // ID check, swap package, payment. Unknown means nothing more is needed. Carrier
            // choice applies when several carriers were detected and none was picked. Refused
            // packages skip every step except the adult signature check.
            if (!PackageData.IsPackageRefused && PackageData.DetectedCarriers.Count() > 1 && PackageData.Carrier == null)
            {
                logger?.Log(LogLevel.Debug, "<getScreenDetailsToNavigateForPackage End>");
                return PackageDataScreens.CarrierDetermination;
            }
            else if ((!PackageData.IsPackageRefused && PackageData.IsDaoPackage && !PackageData.IsIdVerified) || !string.IsNullOrEmpty(PackageData.AdultSignatureIndicator) && !PackageData.IsAgeVerified)
            {
                // In the condition above, && binds tighter than ||. A DAO package needs ID
                // verification only when it is not refused, but a package with an adult signature
                // indicator and no age verification lands here even when refused.
                logger?.Log(LogLevel.Debug, "<getScreenDetailsToNavigateForPackage End>");
                return PackageDataScreens.AgeIDVerification;
            }
            else if (!PackageData.IsPackageRefused && PackageData.IsSwapPackage && PackageData.SwappedPackage == null)
            {
                logger?.Log(LogLevel.Debug, "<getScreenDetailsToNavigateForPackage End>");
                return PackageDataScreens.SwapPackage;
            }
            else if (!PackageData.IsPackageRefused && (((PackageData.PaymentsDue != null && PackageData.PaymentsDue.Any()) && (PackageData.PaymentsReceived == null || PackageData.PaymentsReceived.Count() == 0)) || (PackageData.IsEPRAPackage && string.IsNullOrEmpty(PackageData.EPRAPin))))
            {
                // Reached when payments are due and none were received, or when an EPRA package
                // still has no pin. For example, an unrefused EPRA package with no payments due
                // and an empty pin goes to Payment.
                logger?.Log(LogLevel.Debug, "<getScreenDetailsToNavigateForPackage End>");
                return PackageDataScreens.Payment;
            }
            else
            {
                logger?.Log(LogLevel.Debug, "<getScreenDetailsToNavigateForPackage End>");
                return PackageDataScreens.Unknown;
            }
        }

        /// <summary>
        /// Delete the PickupAndRefusalScan from the customer pick table and inventory table
        /// </summary>
        /// <param name="packageDetails"></param>
        public void DeletePickupAndRefusalScan(PackageScanDtls packageDetails)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<DeletePickupAndRefusalScan Start>");

            logger?.Log(LogLevel.Debug, "DeletePickupAndRefusalScan");
            try
            {
                if (packageDetails != null)
                {
                    // With payments received, rows are removed as a chain: the payment received,
                    // the payment due, the inventory row, then the queue row. Each step runs only
                    // if the previous delete returned more than 0, so a missing PaymentsDue row
                    // leaves the inventory and queue rows in place.
                    if (packageDetails.PaymentsReceived != null && packageDetails.PaymentsReceived.Any())
                    {
                        using (IBaseRepository<PaymentsReceived> PaymentsReceivedRepository = App.Container.Resolve<IBaseRepository<PaymentsReceived>>())
                        {
                            PaymentsReceived rec = PaymentsReceivedRepository.GetItems().FirstOrDefault(x => x.TrackNo.ToUpper().Equals(packageDetails.Barcode.Code.ToUpper()));
                            if (rec != null)
                            {
                                if (PaymentsReceivedRepository.DeleteItem(rec) > 0)
                                {
                                    using (IBaseRepository<PaymentsDue> PaymentsDueRepository = App.Container.Resolve<IBaseRepository<PaymentsDue>>())
                                    {
                                        PaymentsDue recToDelete = PaymentsDueRepository.GetItems().FirstOrDefault(x => x.TrackNo.ToUpper().Equals(packageDetails.Barcode.Code.ToUpper()));
                                        if (recToDelete != null)
                                        {
                                            if (PaymentsDueRepository.DeleteItem(recToDelete) > 0)
                                            {
                                                logger?.Log(LogLevel.Debug, "Purging package from PaymentsDue table having tracking number - " + recToDelete.TrackNo);
                                                using (IInventoryManager _MgrInventory = App.Container.Resolve<IInventoryManager>())
                                                {
                                                    Inventory packageToPurge = _MgrInventory.GetPackageByTrackNo(packageDetails.Barcode.Code);
                                                    // An inventory row that is already synced
                                                    // (SyncStatus true) is kept, while the queue row is
                                                    // deleted either way.
                                                    if (packageToPurge != null && !packageToPurge.SyncStatus)
                                                    {
                                                        _MgrInventory.DeletePackage(packageToPurge);
                                                        logger?.Log(LogLevel.Debug, "Purging package from Inventory table having tracking number - " + packageToPurge.TrackNo + " and scan type code - " + packageToPurge.ScanTypeCode);
                                                    }

                                                    DeleteFromCustomerPickUpTable(packageDetails);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Without payments, the queue row is deleted first. The inventory row goes
                        // only when that delete removed something and the row is not yet synced.
                        if (DeleteFromCustomerPickUpTable(packageDetails) > 0)
                        {
                            using (IInventoryManager _MgrInventory = App.Container.Resolve<IInventoryManager>())
                            {
                                Inventory packageToPurge = _MgrInventory.GetPackageByTrackNo(packageDetails.Barcode.Code);
                                if (packageToPurge != null && !packageToPurge.SyncStatus)
                                {
                                    _MgrInventory.DeletePackage(packageToPurge);
                                    logger?.Log(LogLevel.Debug, "Purging package from Inventory table having tracking number - " + packageToPurge.TrackNo + " and scan type code - " + packageToPurge.ScanTypeCode);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception is logged as a warning, and rows deleted before it stay deleted.
                logger?.Log(LogLevel.Warning, exc, "DeletePickupAndRefusalScan");
                // supress the error. dont prompt the user
            }

            logger?.Log(LogLevel.Debug, "<DeletePickupAndRefusalScan End>");
        }

        /// <summary>
        /// Submits the cancel scan.
        /// </summary>
        /// <param name="scanItem"></param>
        /// <returns></returns>
        public async Task<ScanResp> SubmitCancelScan(ScanDetails scanItem)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "SubmitCancelScan");
            ScanResp scanResponse = null;

            // Demo mode returns success at once, with no upload, no drop-off record and no sync.
            if (App.IsDemoRunning)
            {
                scanResponse = new ScanResp
                {
                    IsSuccessResponse = true
                };
                logger?.Log(LogLevel.Debug, "<SubmitCancelScan End>");
                return scanResponse;
            }

            try
            {
                bool SyncSuccessStatus = false;
                DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper networkHelperObj = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper>();
                networkHelperObj?.LogConnectionStatus();
                if (networkHelperObj != null && networkHelperObj.IsNetworkAvailable())
                {
                    using (IXOLTPackageManager xoltManager = App.Container.Resolve<IXOLTPackageManager>())
                    {
                        // Uploaded with the async single-package call; the response and its error
                        // code decide what is stored below.
                        scanResponse = await xoltManager.UploadSinglePackage(scanItem.ToPackageScanDetails());

                        if (scanResponse != null)
                        {
                            if (!scanResponse.IsSuccessResponse)
                            {
                                logger?.Log(LogLevel.Error, "SubmitCancelScan", "Error code: " + scanResponse.ErrorCode);
                                // For a PpATN barcode the failure is only translated into a
                                // message, tried in this order: inactive ATN, application error,
                                // then the valid-number alert. A code in none of these lists keeps
                                // the service's own message, and nothing is saved for later.
                                if (scanItem.Barcode.Type == BarcodeType.PpATNNumber)
                                {
                                    IFileManager _FileManager = App.Container.Resolve<IFileManager>();
                                    scanResponse.IsSuccessResponse = false;

                                    if (Utility.WhiteListErrors.ScanEvent.PpATNScanFailures.InactiveATNFailures.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        scanResponse.ErrorMessage = _FileManager.GetLocalizedMessage("INACTIVE_ATN_ERROR");
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.PpATNScanFailures.Error.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        logger?.Log(LogLevel.Error, "SubmitCancelScan", "Showing application error message");
                                        scanResponse.ErrorMessage = Utility.GetApplicationExceptionMessage();
                                    }
                                    else if (Utility.WhiteListErrors.ScanEvent.Alerts.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        scanResponse.ErrorMessage = _FileManager.GetLocalizedMessage("VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID_OR_STICKER_NO");
                                    }
                                }
                                else
                                {
                                    // For other barcodes, a failure whose code is not in
                                    // CancelScanFailures is saved as a drop-off for later
                                    // processing; a listed code is not saved.
                                    if (!Utility.WhiteListErrors.ScanEvent.CancelScanFailures.Any(x => x.Code.Equals(scanResponse.ErrorCode)))
                                    {
                                        // Saving Atn to Drop-off table to process later
                                        using (ICustomerDropOffManager cusDropOffMngr = App.Container.Resolve<ICustomerDropOffManager>())
                                        {
                                            cusDropOffMngr.SaveDropOffPackage(scanItem);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            scanResponse = new ScanResp
                            {
                                IsSuccessResponse = false,
                                ErrorMessage = Utility.GetApplicationExceptionMessage()
                            };
                        }
                    }
                    // A manual sync runs after every online upload attempt, success or not, and
                    // its success flag becomes IsIncrementalSuccess.
                    using (ISyncManager oSyncManager = App.Container.Resolve<ISyncManager>())
                    {
                        SyncSuccessStatus = (await oSyncManager.PerformManualSync(false)).IsSuccessResponse;
                    }
                }
                else
                {
                    // Offline, the scan is saved as a drop-off without an upload and the manual
                    // sync is still started. Its result is set on a new response that carries
                    // nothing else.
                    using (ICustomerDropOffManager cusDropOffMngr = App.Container.Resolve<ICustomerDropOffManager>())
                    {
                        cusDropOffMngr.SaveDropOffPackage(scanItem);
                    }

                    using (ISyncManager oSyncManager = App.Container.Resolve<ISyncManager>())
                    {
                        SyncSuccessStatus = (await oSyncManager.PerformManualSync(false)).IsSuccessResponse;
                    }
                }

                // Only the offline path gets here with a null response; the online path always has
                // one by now.
                if (scanResponse == null)
                {
                    scanResponse = new ScanResp();
                }
                scanResponse.IsIncrementalSuccess = SyncSuccessStatus;
            }
            catch (System.Exception ex)
            {
                // An exception is logged and the method returns what it had. That is null if the
                // exception came before the upload returned, otherwise the response without its
                // sync flag set.
                logger?.Log(LogLevel.Error, ex, "SubmitCancelScan");
            }

            logger?.Log(LogLevel.Debug, "<SubmitCancelScan End>");
            return scanResponse;
        }

        /// <summary>
        /// Adds the tracking number to scanned packages list.
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="detectedCarriers"></param>
        /// <param name="scannedPackageList"></param>
        /// <returns></returns>
        public string AddTrackingNumberToScannedPackagesList(BarcodeBase barcode, List<Carrier> detectedCarriers, List<ScanDetails> scannedPackageList)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<AddTrackingNumberToScannedPackagesList Start>");

            Inventory inventoryDBpackage = null;
            using (IInventoryManager inventoryMgr = App.Container.Resolve<IInventoryManager>())
            {

                DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper networkHelperObj = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper>();
                networkHelperObj?.LogConnectionStatus();

                // Returns an empty string when the barcode may be added. Otherwise it returns one
                // of the two message keys written below, or the validator's localized message.
                inventoryDBpackage = inventoryMgr.GetPackageByTrackNo(barcode.Code);

                if (inventoryDBpackage != null && inventoryDBpackage.IsEPRAPackage)
                {
                    // An EPRA package is rejected while offline because releasing it needs the
                    // service; if no network helper resolves, this check is skipped.
                    if (networkHelperObj != null && !networkHelperObj.IsNetworkAvailable())
                    {
                        logger?.Log(LogLevel.Debug, "<AddTrackingNumberToScannedPackagesList End>");
                        return "VALIDATION_EPRA_TERMINAL_OFFLINE";
                    }

                }

                using (IBarcodeValidator oBarcodeValidator = App.Container.Resolve<IBarcodeValidator>())
                {
                    // packageToAdd is first set to the first DAO package already in the scanned
                    // list, or null. It is then passed by ref so IsDaoValidated can use it and
                    // replace it.
                    packageToAdd = getDaoPkgTrackingNo(scannedPackageList);
                    DAOValidationResp daoResp = oBarcodeValidator.IsDaoValidated(barcode.Code, scannedPackageList, ref packageToAdd);

                    if (daoResp.IsDaoValid)
                    {
                        logger?.Log(LogLevel.Debug, "<AddTrackingNumberToScannedPackagesList End>");
                        return string.Empty;

                    }
                    else
                    {
                        string defaultDAOPackageMethod = App.Container.Resolve<IFileManager>().GetLocalizedMessage("DAO_ERROR_ONLY_FOR_PARTICULAR_CUSTOMER");
                        string subString = "{DaoPackageConsigneeName}";
                        // Takes the text of the DAO error template before its
                        // {DaoPackageConsigneeName} token. A validator message built from the same
                        // template can then be recognised whatever consignee name it carries.
                        string daoPkgErrMsg = defaultDAOPackageMethod.Substring(0, defaultDAOPackageMethod.IndexOf(subString));
                        // When packages are already scanned and the validator rejected with that
                        // DAO consignee message, a different key is returned instead, asking not
                        // to scan packages of another customer.
                        if (scannedPackageList.Count() > 0 && daoResp.LocalizedErrorMessage.Contains(daoPkgErrMsg))
                        {
                            logger?.Log(LogLevel.Debug, "<AddTrackingNumberToScannedPackagesList End>");
                            return "DAO_ERROR_DO_NOT_SCAN_PACKAGES_OF_OTHER_CUSTOMER";
                        }
                        else
                        {
                            logger?.Log(LogLevel.Debug, "<AddTrackingNumberToScannedPackagesList End>");
                            return daoResp.LocalizedErrorMessage;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the inventory row of the first scanned package that is a DAO package, or null.
        /// Each lookup is written into the packageToAdd field along the way, and the caller then
        /// overwrites the field with the returned value.
        /// </summary>
        private Inventory getDaoPkgTrackingNo(List<ScanDetails> scannedPackageList)
        {
            DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
            logger?.Log(LogLevel.Debug, "<getDaoPkgTrackingNo Start>");

            using (IInventoryManager invenyManager = App.Container.Resolve<IInventoryManager>())
            {
                if (scannedPackageList != null && scannedPackageList.Count() > 0)
                {
                    foreach (ScanDetails scanItem in scannedPackageList)
                    {
                        packageToAdd = invenyManager.GetPackageByTrackNo(scanItem.Barcode.Code);
                        if (packageToAdd != null && packageToAdd.IsDaoPackage)
                        {
                            logger?.Log(LogLevel.Debug, "<getDaoPkgTrackingNo End>");
                            return packageToAdd;
                        }
                    }
                }
            }

            logger?.Log(LogLevel.Debug, "<getDaoPkgTrackingNo End>");
            return null;
        }

        /// <summary>
        /// Looks one scanned package up through the online search and updates local data to match.
        /// Dispossessed results are recorded and deleted locally, and unknown ones are recorded.
        /// For other results, the inventory row and payments due are replaced when the amounts
        /// differ. Returns true when the search found the package, and false when offline, in demo
        /// mode, on no result, or on any exception.
        /// </summary>
        public bool GetRealTimePackageDetails(ScanDetails scannedPackage)
        {
            try
            {
                DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
                logger?.Log(LogLevel.Debug, "<GetRealTimePackageDetails Start>");

                DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper networkHelperObj = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.INetworkHelper>();
                networkHelperObj?.LogConnectionStatus();
                if (networkHelperObj != null && networkHelperObj.IsNetworkAvailable() && !App.IsDemoRunning)
                {
                    IInventoryRepository _inventoryRepo = App.Container.Resolve<IInventoryRepository>();

                    // The full local inventory is loaded up front; it is used only to find local
                    // copies of a dispossessed result.
                    List<Inventory> inventoryPackages = _inventoryRepo.GetAllPackagesFromInventory().ToList();


                    SearchManager searchMgr = new SearchManager();
                    // The async search is blocked on with .Result. A search exception arrives
                    // wrapped in an AggregateException, lands in the catch below and gives false.
                    List<Inventory> response = searchMgr.PerformRegularSearchAsync(scannedPackage.Barcode.Code, scannedPackage.Barcode.Type, scannedPackage.Carrier).Result;

                    if (response.Any())
                    {
                        // Only the first search result is examined. Its PackageStatus text is
                        // converted to a number and compared with the PackageStatus enum values.
                        Inventory package = response.First();
                        if (Convert.ToInt32(package.PackageStatus) == (int)PackageStatus.Dispossed)
                        {
                            DisspossedAndUnknownPacakgesInSearchResult.Add(package);

                            //delete respective package from inventory if it exists
                            if (inventoryPackages.Any())
                            {
                                // Matches local rows to search results by tracking number through
                                // TrackNoComparer. Intersect returns distinct elements, so at most
                                // one local row per tracking number is passed for deletion.
                                List<Inventory> intersectedPackages = inventoryPackages.Intersect(response, new TrackNoComparer()).ToList();

                                if (intersectedPackages != null && intersectedPackages.Any())
                                {
                                    using (IInventoryManager inventoryManager = App.Container.Resolve<IInventoryManager>())
                                    {
                                        inventoryManager.DeleteDispossessedPackages(intersectedPackages);
                                    }
                                }
                            }
                        }
                        else if (Convert.ToInt32(package.PackageStatus) == (int)PackageStatus.Unknown)
                        {
                            DisspossedAndUnknownPacakgesInSearchResult.Add(package);
                        }
                        else
                        {
                            // A regular status compares the result with the local row. With no
                            // local row, any payments due in the result count as new data; with
                            // neither, nothing is written.
                            Inventory existingEntry = App.Container.Resolve<InventoryManager>().GetPackageByTrackNo(package.TrackNo);
                            bool isNewData = false;
                            if (existingEntry != null)
                            {
                                isNewData = ComparePaymentDue(package.PaymentsDue, existingEntry.PaymentsDue);
                            }
                            else if (package.PaymentsDue != null && package.PaymentsDue.Any())
                            {
                                isNewData = true;
                            }

                            if (isNewData)
                            {
                                logger?.Log(LogLevel.Information, "Updating the Paymente Due table as there is difference in data from response and local DB");
                                // A local row is replaced by deleting it and saving the search
                                // result, so the stored row becomes the result as returned.
                                if (existingEntry == null)
                                {
                                    // Missing locally, the search result is saved as a new
                                    // inventory row.
                                    _ = _inventoryRepo.SaveItem(package);
                                    logger?.Log(LogLevel.Information, "Updated the Inventory table since package is not present in inventory");
                                }
                                else
                                {
                                    _ = _inventoryRepo.DeleteItem(existingEntry);
                                    _ = _inventoryRepo.SaveItem(package);
                                    logger?.Log(LogLevel.Information, "Updated the Inventory table with updated CollectTaxIndicator info since package was already present in inventory");
                                }

                                // Old payments due are removed before the result's list is
                                // written. Each new row is stamped with the package's tracking
                                // number and inventory ID.
                                DeletePaymentDue(package.TrackNo);

                                // Save Payment due info to the database
                                if (package.PaymentsDue != null && package.PaymentsDue.Any())
                                {
                                    package.PaymentsDue.ForEach(x =>
                                    {
                                        x.TrackNo = package.TrackNo;
                                        x.InventoryId = package.Id;
                                    });

                                    using (IBaseRepository<DALSALOR.AccessPoint.RetailApp.Entity.PaymentsDue> paymentDueRepo = App.Container.Resolve<IBaseRepository<DALSALOR.AccessPoint.RetailApp.Entity.PaymentsDue>>())
                                    {
                                        package.PaymentsDue.ForEach(payment => paymentDueRepo.SaveItem(new DALSALOR.AccessPoint.RetailApp.Entity.PaymentsDue()
                                        {
                                            TrackNo = payment.TrackNo,
                                            AmountsDueType = payment.AmountsDueType,
                                            InventoryId = payment.InventoryId,
                                            AmountsDue = payment.AmountsDue,
                                            Currency = payment.Currency
                                        }));
                                    }
                                }

                                logger?.Log(LogLevel.Information, "Added payments due information in payments due table");
                            }
                            else
                            {
                                logger?.Log(LogLevel.Information, " NOT Updating the Paymente Due table as there is NO difference in data from response and local DB");
                            }
                        }

                        // Reached for every found package, whichever branch ran, so true means the
                        // package was found, not that anything changed.
                        logger?.Log(LogLevel.Debug, "<GetRealTimePackageDetails End>");
                        return true;
                    }

                    logger?.Log(LogLevel.Debug, "<GetRealTimePackageDetails End>");
                    return false;
                }

                logger?.Log(LogLevel.Debug, "<GetRealTimePackageDetails End>");
                return false;
            }
            catch (Exception ex)
            {
                DALSALOR.AccessPoint.RetailApp.Interface.ILogger logger = App.Container.Resolve<DALSALOR.AccessPoint.RetailApp.Interface.ILogger>();
                logger?.Log(LogLevel.Debug, ex, "CustomerPickupManager -> GetRealTimePackageDetails - Payments due not updated.");
                return false;
            }
        }

        /// <summary>
        /// Empty body: disposing the manager releases nothing, and its cached lists and instance
        /// state stay as they are.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Method to compare Pyment due
        /// </summary>
        /// <param name="paymentInfo_Response"></param>
        /// <param name="paymentInfo_Local"></param>
        private bool ComparePaymentDue(List<PackagePaymentDueInfo> paymentInfo_Response, List<PackagePaymentDueInfo> paymentInfo_Local)
        {
            // Decides whether the search result's payments due differ from the local ones; neither
            // list may be null. Both empty gives false, and exactly one empty gives true.
            // Otherwise the result is true only when some response entry has an AmountsDueType, or
            // an AmountsDue, that no local entry has. Types and amounts are matched separately,
            // and local-only entries do not count. Response {A:5} against local {A:5, B:3} gives
            // false, and response {A:7} against local {A:5} gives true.
            bool isUpdatePaymentDue = false;
            if (paymentInfo_Response.Count == 0 && paymentInfo_Local.Count == 0)
            {
                isUpdatePaymentDue = false;
            }
            else if (paymentInfo_Response.Count == 0 && paymentInfo_Local.Count != 0)
            {
                isUpdatePaymentDue = true;
            }
            else if (paymentInfo_Response.Count != 0 && paymentInfo_Local.Count == 0)
            {
                isUpdatePaymentDue = true;
            }
            else
            {

                List<PackagePaymentDueInfo> tempList1 = new List<PackagePaymentDueInfo>();
                List<PackagePaymentDueInfo> compareList1 = new List<PackagePaymentDueInfo>();

                tempList1 = paymentInfo_Response.ToList().Where(a => !paymentInfo_Local.Any(a1 => a1.AmountsDueType == a.AmountsDueType)).Except(paymentInfo_Local.ToList().Where(a => !paymentInfo_Local.Any(a1 => a.AmountsDueType == a1.AmountsDueType))).ToList();
                compareList1.AddRange(tempList1);

                tempList1 = paymentInfo_Response.ToList().Where(a => !paymentInfo_Local.Any(a1 => a1.AmountsDue == a.AmountsDue)).Except(paymentInfo_Local.ToList().Where(a => !paymentInfo_Local.Any(a1 => a.AmountsDue == a1.AmountsDue))).ToList();
                compareList1.AddRange(tempList1);
                if (compareList1.Count > 0)
                {
                    isUpdatePaymentDue = true;
                }
                else
                {
                    isUpdatePaymentDue = false;

                }
            }
            return isUpdatePaymentDue;
        }

        /// <summary>
        /// Gets the failed packages.
        /// </summary>
        /// <returns>
        /// List of packages which failed to submit.
        /// </returns>
        public List<CPPackageData> GetFailedPackagesList()
        {
            // Returns the shared static list itself, not a copy, so changes made by the caller are
            // seen by every instance.
            return FailedPackages;
        }

        /// <summary>
        /// List of packages which failed to submit.
        /// </summary>
        public static List<CPPackageData> FailedPackages = new List<CPPackageData>();

        // Clears the failed packages and the unknown packages
        public void ClearAllFailedPks()
        {
            // Empties only FailedPackages and UnknownPackageScanList; the other static error lists
            // keep their entries.
            FailedPackages.Clear();

            UnknownPackageScanList.Clear();
        }
    }
}
