namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net.Http;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using DALSALOR.AccessPoint.BusinessObjects;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
    using DALSALOR.AccessPoint.RetailApp.Interface;
    using DALSALOR.AccessPoint.RetailApp.Models;

    /// <summary>
    /// The part of Utility the screens use: flags shared between screens, the access point's printing
    /// and unit settings, receipt and VAT helpers, and the messages shown for service errors.
    /// </summary>
    public static partial class Utility
    {
        #region Flags shared between screens

        public static bool SmartPickupVisibility { get; set; }

        public static bool IsConsolidateEatnPacakge { get; set; }

        public static bool IsCloseBagAlertCheckRequired { get; set; }

        public static bool IsSmartPickupDownloadTimerEnabled { get; set; }

        public static bool IsClosePolyBagDownloadTimerEnabled { get; set; }

        public static bool IsDropOffProcessedWithCurrentScheduledDate { get; set; }

        /// <summary>
        /// Store number, device serial number and device key as the store device's vendor library
        /// reports them.
        /// </summary>
        public static string StoreNumber { get; set; }

        public static string SolmetorDeviceSerialNumber { get; set; }

        public static string DeviceKey { get; set; }

        public static string AndroidApp_BuildBrand { get; set; }

        #endregion

        #region Access point settings

        /// <summary>
        /// The time of the last successful download, as shown beside the refresh button; empty before
        /// the first one.
        /// </summary>
        public static string GetNextRefreshTime()
        {
            using (var syncManager = App.Container.Resolve<ISyncManager>())
            {
                var lastSync = syncManager.GetLastIncrementalSyncTime();
                return lastSync.HasValue ? lastSync.Value.ToString("dd MMM yyyy HH:mm", CultureInfo.CurrentCulture) : string.Empty;
            }
        }

        public static LabelFormat GetPrinterLabelFormat()
        {
            return GetAccessPointDetails()?.LabelFormat ?? LabelFormat.NOT_SUPPORTED;
        }

        /// <summary>
        /// The access point prints labels when its profile names a label format.
        /// </summary>
        public static bool IsAPSupportsPrinting()
        {
            return GetPrinterLabelFormat() != LabelFormat.NOT_SUPPORTED;
        }

        public static string GetHelpDeskNumber()
        {
            return App.Container.Resolve<IAppConfig>().GetProperty("HelpDeskNumber");
        }

        /// <summary>
        /// The access point's own account number, which the duplicate drop-off messages quote.
        /// </summary>
        public static string GetLocalCustomerNumber()
        {
            return GetAccessPointDetails()?.ApId ?? GetAccessPointID();
        }

        /// <summary>
        /// The access point's address as one line: its filled address parts joined by commas.
        /// </summary>
        public static string GetAddress(APDetails apDetails)
        {
            var parts = new[] { apDetails.AddressLine1, apDetails.AddressLine2, apDetails.AddressLine3, apDetails.City,
                apDetails.StateProvinceCode, apDetails.PrimaryPostalCode, apDetails.CountryCode };
            return string.Join(", ", parts.Where(part => !string.IsNullOrWhiteSpace(part)).Select(part => part.Trim()));
        }

        public static string GetBusinessName(APDetails apDetails)
        {
            return apDetails.BusinessName ?? string.Empty;
        }

        public static List<Settings> GetAllSettingsItems()
        {
            return App.Container.Resolve<ISettingsRepository>().GetAllSettingsValues();
        }

        public static string GetDeviceInformationString(params string[] reasons)
        {
            var device = GetDeviceDetails();
            var lines = new List<string>(reasons)
            {
                "Access point: " + device.AccessPointID,
                "Device: " + device.DeviceId + ", serial " + device.SerialNo + ", model " + device.ModelNo,
                "Version: " + VersionNo + ", environment: " + AppEnvironmentText
            };
            return string.Join(Environment.NewLine, lines);
        }

        #endregion

        #region Packages

        /// <summary>
        /// A driver delivery asks for the package type when the inventory does not know it.
        /// </summary>
        public static bool IsPackageTypeNullOrEmpty(string trackNo)
        {
            var package = App.Container.Resolve<IInventoryManager>().GetPackageByTrackNo(trackNo);
            return package == null || string.IsNullOrEmpty(package.PackageType);
        }

        /// <summary>
        /// A live search is worth making for a package the local inventory does not hold.
        /// </summary>
        public static bool ValidatePackageForRealTimeSearchCall(ScanDetails scanDetail)
        {
            if (scanDetail?.Barcode == null || string.IsNullOrEmpty(scanDetail.Barcode.Code))
            {
                return false;
            }
            return App.Container.Resolve<IInventoryManager>().GetPackageByTrackNo(scanDetail.Barcode.Code) == null;
        }

        /// <summary>
        /// The other inventory packages of the selected package's consignee.
        /// </summary>
        public static List<Inventory> ProcessMatchingRecords(Inventory selected, List<Inventory> packages)
        {
            if (selected == null || packages == null)
            {
                return new List<Inventory>();
            }
            return packages.Where(x => !ReferenceEquals(x, selected) && x.TrackNo != selected.TrackNo
                                       && IsEqual(x.ConsigneeName, selected.ConsigneeName)).ToList();
        }

        /// <summary>
        /// The tracking numbers of the low-cost offering packages in the list, one per line when
        /// asked, else separated by commas; empty when there is none.
        /// </summary>
        public static string GetLCOMessageForTrackingNo(List<PackageInfoDtls> packages, bool eachOnNewLine)
        {
            var validator = App.Container.Resolve<IBarcodeValidator>();
            var lowCost = (packages ?? new List<PackageInfoDtls>())
                .Select(x => x.TrackingNo)
                .Where(x => !string.IsNullOrEmpty(x) && validator.IsLowCostServicePackage(x))
                .ToList();
            return string.Join(eachOnNewLine ? Environment.NewLine : ", ", lowCost);
        }

        public static string GetLCOMessageForSingleTrackingNo(string trackNo)
        {
            return !string.IsNullOrEmpty(trackNo) && App.Container.Resolve<IBarcodeValidator>().IsLowCostServicePackage(trackNo) ? trackNo : string.Empty;
        }

        /// <summary>
        /// True when a return of the shipper (labelless return) must go with a commercial invoice:
        /// the shipper's account is in another country than the access point.
        /// </summary>
        public static bool IsCommercialInvoiceRequired(ShipperDetails shipper)
        {
            var shipperCountry = shipper?.AccountInformation?.AccountCountry;
            var apCountry = GetAccessPointDetails()?.CountryCode;
            return !string.IsNullOrEmpty(shipperCountry) && !string.IsNullOrEmpty(apCountry) && !IsEqual(shipperCountry, apCountry);
        }

        #endregion

        #region Consolidated returns

        /// <summary>
        /// The returns manager account of the access point's country, when the returns shipper list
        /// holds one.
        /// </summary>
        public static ReturnsManagementAccountsData GetReturnEATNInfoIfPresent()
        {
            return App.Container.Resolve<IBaseRepository<ReturnsManagementAccountsData>>().GetItems()
                .FirstOrDefault(x => !string.IsNullOrEmpty(x.ReturnsManagerAccountNo));
        }

        /// <summary>
        /// A tracking number carries the shipper's account number after its "1Z"; true when that is a
        /// returns manager account (returns) or a consolidation bag account (bags) of the list.
        /// </summary>
        public static bool IsShipperNumberMatchFoundInTrackingNumber(string trackingNumber, ShipperMatchType matchType)
        {
            if (string.IsNullOrEmpty(trackingNumber) || trackingNumber.Length < 8)
            {
                return false;
            }
            var shipperNumber = trackingNumber.Substring(2, 6);
            var accounts = App.Container.Resolve<IBaseRepository<ReturnsManagementAccountsData>>().GetItems();
            var numbers = matchType == ShipperMatchType.ConsolidationBag || matchType == ShipperMatchType.RETURNS_CLOSE_BAG
                ? accounts.Select(x => x.consolidationBagAccountNo)
                : accounts.Select(x => x.ReturnsManagerAccountNo);
            return numbers.Any(x => IsEqual(x, shipperNumber));
        }

        /// <summary>
        /// Whether the access point should close its consolidation bag: hard when the bag holds the
        /// maximum number of returns, soft from the last fifth, else none.
        /// </summary>
        public static CloseBagAlertType GetCloseBagAlertType()
        {
            int maximum;
            if (!int.TryParse(App.Container.Resolve<IAppConfig>().GetProperty("MaximumBagSize"), out maximum) || maximum <= 0)
            {
                return CloseBagAlertType.NONE;
            }
            var inBag = App.Container.Resolve<IConsolidationManager>().GetAllConsolidatedRMADetailsFromDB()?.Count ?? 0;
            if (inBag >= maximum)
            {
                return CloseBagAlertType.HARD;
            }
            return inBag * 5 >= maximum * 4 ? CloseBagAlertType.SOFT : CloseBagAlertType.NONE;
        }

        public static bool IsAnyPendingPackageToUploadForConsolidate()
        {
            return App.Container.Resolve<IConsolidationManager>().GetNumberOfOfflineItemsPedingToUpload() > 0;
        }

        /// <summary>
        /// "2024-01-31T14:25:01.123" becomes "31/01/2024 14:25"; text in another form is shown as it
        /// came.
        /// </summary>
        public static string FormatDroppedOffTimeForCartonStatus(string receptionDate)
        {
            DateTime date;
            return DateTime.TryParse(receptionDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                ? date.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture)
                : receptionDate;
        }

        /// <summary>
        /// The label of an offline consolidated return in the access point's printer language.
        /// </summary>
        public static string CreateConsolidatedReturnZPL_EPL_PrintString(ConsolidationOfflineData data)
        {
            var lines = new[] { data.TrackingNumber, data.DropOffType, data.DropOffTime, data.CustomerName, data.CustomerContact }
                .Where(x => !string.IsNullOrEmpty(x)).ToList();
            var label = new StringBuilder();
            if (data.LabelFormat == LabelFormat.EPL || GetPrinterLabelFormat() == LabelFormat.EPL)
            {
                label.Append("\r\nN\r\n");
                for (int i = 0; i < lines.Count; i++)
                {
                    label.Append("A50," + (30 + i * 40) + ",0,3,1,1,N,\"" + lines[i] + "\"\r\n");
                }
                label.Append("P1\r\n");
            }
            else
            {
                label.Append("^XA^CF0,30");
                for (int i = 0; i < lines.Count; i++)
                {
                    label.Append("^FO50," + (30 + i * 40) + "^FD" + lines[i] + "^FS");
                }
                label.Append("^XZ");
            }
            return label.ToString();
        }

        public static CountryUOM GetCountryUOMWeightDimension(string countryCode)
        {
            return ReadList<ArrayOfCountryUOMMapping>("CountryUOMList.xml")?.CountryUOM?.FirstOrDefault(x => IsEqual(x.CountryCode, countryCode));
        }

        public static string ConvertWeightDimensionUomForRest(this string uom)
        {
            switch ((uom ?? string.Empty).ToUpperInvariant())
            {
                case "KILOGRAM": case "KGS": case "KG": return "KGS";
                case "POUND": case "LBS": case "LB": return "LBS";
                case "OUNCE": case "OZS": case "OZ": return "OZS";
                default: return uom ?? string.Empty;
            }
        }

        public static string ConvertLengthDimensionUomForRest(this string uom)
        {
            switch ((uom ?? string.Empty).ToUpperInvariant())
            {
                case "CENTIMETER": case "CM": return "CM";
                case "INCH": case "IN": return "IN";
                case "METER": case "M": return "M";
                case "FOOT": case "FT": return "FT";
                default: return uom ?? string.Empty;
            }
        }

        #endregion

        #region Messages

        public static string getAPMCOfflineErrorMessage()
        {
            return App.Container.Resolve<IFileManager>().GetLocalizedMessage("VALIDATION_EPRA_TERMINAL_OFFLINE");
        }

        public static string getUserFriendlyExceptionMessage()
        {
            return GetApplicationExceptionMessage();
        }

        /// <summary>
        /// The service's own message for a REST error, or the screen's default text when there is none.
        /// </summary>
        public static string GetCustomizedErrorMessageForRESTAPI(string errorCode, string errorMessage, string defaultMessage)
        {
            if (string.IsNullOrEmpty(errorMessage))
            {
                return defaultMessage;
            }
            return string.IsNullOrEmpty(errorCode) ? errorMessage : errorMessage + " (" + errorCode + ")";
        }

        public static string GetErrorMessage(Entity.service.Sync.BaseResponse response)
        {
            return response != null && !string.IsNullOrEmpty(response.ErrorMessage) ? response.ErrorMessage : GetApplicationExceptionMessage();
        }

        /// <summary>
        /// The message category shown for a category code.
        /// </summary>
        public static string GetCategoryText(int categoryCode)
        {
            return Enum.IsDefined(typeof(eMessageCategory), categoryCode) ? ((eMessageCategory)categoryCode).ToString() : categoryCode.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region Receipts

        /// <summary>
        /// The countries a receipt can be sent to by SMS.
        /// </summary>
        public static List<ListItem> GetSMSReceiptCountryList()
        {
            var fileManager = App.Container.Resolve<IFileManager>();
            return (ReadList<SMSReceiptCountry[]>("SMSReceiptCountryList.xml") ?? new SMSReceiptCountry[0])
                .Select(x => new ListItem { Code = x.CountryCode, Value = x.CountryName, LocalizedText = fileManager.GetLocalizedCountryName(x.CountryCode) })
                .ToList();
        }

        public static bool DoCountrySupportsSMSReceipt(string countryCode)
        {
            return (ReadList<SMSReceiptCountry[]>("SMSReceiptCountryList.xml") ?? new SMSReceiptCountry[0]).Any(x => IsEqual(x.CountryCode, countryCode));
        }

        public static string GetPhoneCode(string countryCode)
        {
            return (ReadList<SMSReceiptCountry[]>("SMSReceiptCountryList.xml") ?? new SMSReceiptCountry[0]).FirstOrDefault(x => IsEqual(x.CountryCode, countryCode))?.CallingCode;
        }

        /// <summary>
        /// A mobile number of 6 to 14 digits after the country's calling code.
        /// </summary>
        public static bool IsValidPhoneNumber(string callingCode, string phoneNo)
        {
            return !string.IsNullOrEmpty(callingCode) && !string.IsNullOrEmpty(phoneNo) && Regex.IsMatch(phoneNo, "^[0-9]{6,14}$");
        }

        public static bool IsValidEmail(string email)
        {
            return App.Container.Resolve<IBarcodeValidator>().IsValidEmail(email);
        }

        /// <summary>
        /// The receipt languages of a country: its MyChoice languages (AppConfig.CountryLanguageList.xml).
        /// </summary>
        public static List<string> GetCountryWiseLanguages(string countryCode)
        {
            var mapping = (ReadList<CountryLanguageMapping[]>("CountryLanguageList.xml") ?? new CountryLanguageMapping[0]).FirstOrDefault(x => IsEqual(x.CountryCode, countryCode));
            return mapping == null ? new List<string>()
                : new[] { mapping.PrimaryLanguageCode, mapping.SecondaryLanguageCode }.Where(x => !string.IsNullOrEmpty(x)).ToList();
        }

        public static List<ListItem> GetLocalizedRecieptLanguages(string countryCode)
        {
            var fileManager = App.Container.Resolve<IFileManager>();
            return GetCountryWiseLanguages(countryCode)
                .Select(x => new ListItem { Code = x, Value = x, LocalizedText = fileManager.GetLocalizedRecieptLanguage(x) })
                .ToList();
        }

        #endregion

        #region VAT details of import packages

        /// <summary>
        /// The pickup packages whose customer VAT details were taken in this pickup.
        /// </summary>
        public static List<CPPackageData> VATInfoDetailsList { get; set; } = new List<CPPackageData>();

        public static void AddOrUpdateVATInfo(CPPackageData package)
        {
            if (package == null)
            {
                return;
            }
            if (VATInfoDetailsList == null)
            {
                VATInfoDetailsList = new List<CPPackageData>();
            }
            VATInfoDetailsList.RemoveAll(x => x.TrackNo == package.TrackNo);
            VATInfoDetailsList.Add(package);
        }

        public static void DeleteVATInfo(CPPackageData package)
        {
            VATInfoDetailsList?.RemoveAll(x => package != null && x.TrackNo == package.TrackNo);
        }

        /// <summary>
        /// Fills the package's VAT details from another package of the same consignee taken in this
        /// pickup; true when it did.
        /// </summary>
        public static bool AutoFillVATInfo(CPPackageData package)
        {
            var taken = VATInfoDetailsList?.FirstOrDefault(x => x.TrackNo != package.TrackNo && x.CustomerDtls != null && IsEqual(x.ConsigneeName, package.ConsigneeName));
            if (taken == null)
            {
                return false;
            }
            package.CustomerDtls = taken.CustomerDtls;
            AddOrUpdateVATInfo(package);
            return true;
        }

        public static void VerifyVATCollectedForSelectedPackage(CPPackageData package)
        {
            if (package != null && package.IsVATRequiredPackage && package.CustomerDtls == null)
            {
                AutoFillVATInfo(package);
            }
        }

        /// <summary>
        /// The countries a VAT customer can come from: the countries where the customer type is asked
        /// (CustomerTypeSelectionSupportedCountries).
        /// </summary>
        public static List<CountryDetails> GetVATCountries()
        {
            var fileManager = App.Container.Resolve<IFileManager>();
            return App.Container.Resolve<IAppConfig>().GetProperty("CustomerTypeSelectionSupportedCountries")
                .Split(',').Select(x => x.Trim()).Where(x => x.Length > 0)
                .Select(x => new CountryDetails { CountryCode = x, CountryName = fileManager.GetLocalizedCountryName(x), MinPostalCode = "00", MaxPostalCode = "99" })
                .ToList();
        }

        public static CountryDetails GetVATCountry(string countryCode)
        {
            return GetVATCountries().FirstOrDefault(x => IsEqual(x.CountryCode, countryCode));
        }

        public static bool IsValidPFC(string pfc)
        {
            return PFCValidator.IsValidPFC(pfc);
        }

        /// <summary>
        /// Italian VAT number: 11 digits, the last one the Luhn check digit of the first ten.
        /// </summary>
        public static bool ValidateITCustomerVatID(string vatId)
        {
            if (string.IsNullOrEmpty(vatId) || !Regex.IsMatch(vatId, "^[0-9]{11}$"))
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < 10; i++)
            {
                int digit = vatId[i] - '0';
                if (i % 2 == 1)
                {
                    digit *= 2;
                    if (digit > 9)
                    {
                        digit -= 9;
                    }
                }
                sum += digit;
            }
            return (10 - sum % 10) % 10 == vatId[10] - '0';
        }

        /// <summary>
        /// Polish VAT number (NIP): 10 digits, the last one the weighted check digit of the first nine.
        /// </summary>
        public static bool ValidatePLCustomerVatID(string vatId)
        {
            if (string.IsNullOrEmpty(vatId) || !Regex.IsMatch(vatId, "^[0-9]{10}$"))
            {
                return false;
            }
            int[] weights = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            int sum = 0;
            for (int i = 0; i < 9; i++)
            {
                sum += (vatId[i] - '0') * weights[i];
            }
            return sum % 11 != 10 && sum % 11 == vatId[9] - '0';
        }

        #endregion

        #region Network

        /// <summary>
        /// True when the host answers an HTTP request at all (any status) within five seconds.
        /// </summary>
        public static async Task<bool> IsHostReachable(string url)
        {
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
                using (await client.SendAsync(new HttpRequestMessage(HttpMethod.Head, url)))
                {
                    return true;
                }
            }
            catch (HttpRequestException)
            {
                return false;
            }
            catch (TaskCanceledException)
            {
                return false;
            }
            catch (UriFormatException)
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Reads one of the embedded AppConfig lists.
        /// </summary>
        private static T ReadList<T>(string name)
        {
            var assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
            using (Stream stream = assembly.GetManifestResourceStream("DALSALOR.AccessPoint.RetailApp.AppConfig." + name))
            {
                if (stream == null)
                {
                    return default(T);
                }
                using (var reader = new StreamReader(stream))
                {
                    return XMLHandler.Deserialize<T>(reader.ReadToEnd());
                }
            }
        }
    }
}
