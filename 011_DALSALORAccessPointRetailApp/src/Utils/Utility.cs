namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
    using DALSALOR.AccessPoint.RetailApp.Interface;
    using DALSALOR.AccessPoint.RetailApp.Models;
    using Newtonsoft.Json;

    /// <summary>
    /// Shared helpers of the app: the device and access point records, stored settings, scan type
    /// codes, the white-listed service error codes and the device flags the Android head sets.
    /// </summary>
    public static partial class Utility
    {
        #region Device flags (set by the Android head at start)

        public static bool IsZebraDevice { get; set; }

        public static bool IsZebraTC25Device { get; set; }

        public static bool IsZebraTC26Device { get; set; }

        public static bool IsZalneRiaDevice { get; set; }

        public static string AppEnvironmentText { get; set; }

        public static string VersionNo { get; set; }

        #endregion

        #region Sync state

        /// <summary>
        /// Set when the service answered an error that must not be retried.
        /// </summary>
        public static bool DoNotRetry { get; set; }

        /// <summary>
        /// Set when the device clock differs from the access point's.
        /// </summary>
        public static bool IsDeviceTimeDiffDetected { get; set; }

        /// <summary>
        /// Set when the device was moved to another store.
        /// </summary>
        public static bool IsDeviceStoreChanged { get; set; }

        public static DateTime LastAPProfileUpdatedTimeStampinDB { get; set; }

        /// <summary>
        /// Start of the message shown when a download fails.
        /// </summary>
        public static string SyncErrorMessage { get; set; } = "Sync failed.";

        #endregion

        #region Printer chosen on the device

        public static string PrinterName { get; set; }

        public static string PrinterIP { get; set; }

        public static string PrinterPort { get; set; }

        #endregion

        #region White-listed service errors

        private static WhiteListErrorCodes whiteListErrors;

        /// <summary>
        /// The service error codes the app handles by name, read once from the embedded
        /// AppConfig.WhiteListErrorCodes.xml.
        /// </summary>
        public static WhiteListErrorCodes WhiteListErrors
        {
            get
            {
                if (whiteListErrors == null)
                {
                    var assembly = Assembly.Load(new AssemblyName("DALSALOR.AccessPoint.RetailApp"));
                    using (Stream stream = assembly.GetManifestResourceStream("DALSALOR.AccessPoint.RetailApp.AppConfig.WhiteListErrorCodes.xml"))
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        whiteListErrors = XMLHandler.Deserialize<WhiteListErrorCodes>(reader.ReadToEnd());
                    }
                }
                return whiteListErrors;
            }
        }

        #endregion

        #region Stored records

        /// <summary>
        /// The commissioned device; an empty record before commissioning.
        /// </summary>
        public static DeviceInfo GetDeviceDetails()
        {
            return App.Container.Resolve<IBaseRepository<DeviceInfo>>().GetItems().FirstOrDefault() ?? new DeviceInfo();
        }

        public static string GetDeviceID()
        {
            return GetDeviceDetails().DeviceId;
        }

        public static string GetAccessPointID()
        {
            return GetDeviceDetails().AccessPointID;
        }

        /// <summary>
        /// The access point profile last downloaded, or null before the first download.
        /// </summary>
        public static APDetails GetAccessPointDetails()
        {
            return App.Container.Resolve<IBaseRepository<APDetails>>().GetItems().FirstOrDefault();
        }

        /// <summary>
        /// The access point profile as JSON, after the given notes.
        /// </summary>
        public static string GetAccessPointDetailsString(params string[] notes)
        {
            var details = JsonConvert.SerializeObject(GetAccessPointDetails());
            return notes == null || notes.Length == 0 ? details : string.Join(" ", notes) + " " + details;
        }

        public static bool ISShelfLocationEnabledForAP()
        {
            var apDetails = GetAccessPointDetails();
            return apDetails != null && apDetails.IsShelfLocationEnabled;
        }

        public static Settings GetSettings(string key)
        {
            return App.Container.Resolve<IBaseRepository<Settings>>().GetItems().FirstOrDefault(x => x.Key == key);
        }

        /// <summary>
        /// Stores the value under the key, replacing the value stored before.
        /// </summary>
        public static int SaveSettings(string value, string key)
        {
            var repository = App.Container.Resolve<IBaseRepository<Settings>>();
            var setting = repository.GetItems().FirstOrDefault(x => x.Key == key) ?? new Settings { Key = key };
            setting.Value = value;
            return repository.SaveItem(setting);
        }

        /// <summary>
        /// The access licence number saved at commissioning.
        /// </summary>
        public static string GetAccessLicenseNumber()
        {
            return GetSettings("AccessLicense")?.Value;
        }

        /// <summary>
        /// The request update id of the last download of a package visibility query, stored under the
        /// query's settings key.
        /// </summary>
        public static string GetRequestUpdateIdFromDB(int queryType)
        {
            string key = null;
            switch (queryType)
            {
                case (int)PackageVisibilityQueryType.DISPOSSESSIONS:
                    key = "DISPOSSESSIONS";
                    break;
                case (int)PackageVisibilityQueryType.INBOUND:
                    key = "INBOUND";
                    break;
                case (int)PackageVisibilityQueryType.READY_FOR_DALSALOR_PICKUP:
                    key = "READYFORUPSPICKUP";
                    break;
                case (int)PackageVisibilityQueryType.READY_FOR_CONSIGNEE_PICKUP:
                    key = "READYFORCONSIGNEEPICKUP";
                    break;
            }
            return key == null ? null : GetSettings(key)?.Value;
        }

        public static string GetMessageRequestUpdateIdFromDB()
        {
            return GetSettings("MESSAGES")?.Value;
        }

        public static void DeletePaymentDue(string trackNo)
        {
            var repository = App.Container.Resolve<IBaseRepository<PaymentsDue>>();
            foreach (var payment in repository.GetItems().Where(x => string.Equals(x.TrackNo, trackNo, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                repository.DeleteItem(payment);
            }
        }

        #endregion

        #region Scan types

        /// <summary>
        /// The scan type code sent with a scan of the module.
        /// </summary>
        public static string GetScanTypeCode(ScanModule scanModule)
        {
            switch (scanModule)
            {
                case ScanModule.PackageDelivery:
                    return "ZP";
                case ScanModule.PackageDropOff:
                case ScanModule.ShippingTicketDropOff:
                case ScanModule.LabellessReturn:
                case ScanModule.PRE_ROUTESCAN:
                    return BusinessConstant.ScanXD;
                case ScanModule.CancelDropOff:
                    return BusinessConstant.Scan5D;
                case ScanModule.PackagePickUp:
                    return "2W";
                case ScanModule.CancelPickUp:
                    return "8I";
                case ScanModule.CancelRefusal:
                    return "8J";
                case ScanModule.PackageReturnToDALSALOR:
                    return "ZO";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The scan module a stored scan type code belongs to.
        /// </summary>
        public static ScanModule GetScanModule(string scanTypeCode)
        {
            switch (scanTypeCode)
            {
                case "ZP":
                    return ScanModule.PackageDelivery;
                case BusinessConstant.ScanXD:
                    return ScanModule.PackageDropOff;
                case BusinessConstant.Scan5D:
                    return ScanModule.CancelDropOff;
                case "2W":
                    return ScanModule.PackagePickUp;
                case "8I":
                    return ScanModule.CancelPickUp;
                case "8J":
                    return ScanModule.CancelRefusal;
                case "ZO":
                    return ScanModule.PackageReturnToDALSALOR;
                default:
                    return ScanModule.Unknown;
            }
        }

        #endregion

        #region Package data

        public static string GetClaimantName(PackageDetailsType package)
        {
            return ExtensionHelper.GetClaimantName(package);
        }

        public static string GetShippertName(PackageDetailsType package)
        {
            return ExtensionHelper.GetShippertName(package);
        }

        public static bool IsEqual(string first, string second)
        {
            return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region Dates

        public static DateTime GetCurrentDateTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Now, with the device's offset from UTC, as the consolidated returns calls take it.
        /// </summary>
        public static string GetReceptionDateREST_APIParamWithOffset()
        {
            return DateTimeOffset.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True when the scheduled pickup falls on the access point's current date.
        /// </summary>
        public static bool ValidateScheduledPickupDateWithAccessPointCurrentDate(DateTime? scheduledPickupDate, DateTime currentDate)
        {
            return scheduledPickupDate.HasValue && scheduledPickupDate.Value.Date == currentDate.Date;
        }

        #endregion

        #region Messages and logging

        public static string GetApplicationExceptionMessage()
        {
            return App.Container.Resolve<IFileManager>().GetLocalizedMessage("APPLICATION_EXCEPTION");
        }

        public static string GetCertificateExceptionMessage()
        {
            return App.Container.Resolve<IFileManager>().GetLocalizedMessage("ENCRYPTION_CERT_NOT_INSTALLED_ERROR");
        }

        /// <summary>
        /// Logs how long a service call took and how it ended.
        /// </summary>
        public static void LogDuration(string callName, DateTime? start, DateTime? end, bool isSuccess = true, string errorCode = null, string errorMessage = null)
        {
            var duration = start.HasValue && end.HasValue ? (long)(end.Value - start.Value).TotalMilliseconds : 0;
            App.Container.Resolve<ILogger>().Log(LogLevel.Information, string.Format(CultureInfo.InvariantCulture,
                "{0} took {1} ms, success: {2}{3}", callName, duration, isSuccess,
                isSuccess ? string.Empty : ", error " + errorCode + " " + errorMessage));
        }

        #endregion

        #region Retailer of the access point

        public static bool IsDeviceBelongsToBelretia() => IsEnterprise("BELRETIA");

        public static bool IsDeviceBelongsToDrataLia() => IsEnterprise("DRATALIA");

        public static bool IsDeviceBelongsToIxrovel() => IsEnterprise("IXROVEL");

        public static bool IsDeviceBelongsJalralor() => IsEnterprise("JALRALOR");

        public static bool IsDeviceBelongsToCasino() => IsEnterprise("CASINO");

        public static bool IsDeviceBelongsToTalreLor() => IsEnterprise("TALRELOR");

        public static bool IsDeviceBelongsEltetec() => IsEnterprise("ELTETEC");

        public static bool IsDeviceBelongsEni() => IsEnterprise("ENI");

        /// <summary>
        /// True when the access point's enterprise name names the retailer.
        /// </summary>
        private static bool IsEnterprise(string retailer)
        {
            var enterpriseName = GetAccessPointDetails()?.EnterpriseName;
            return !string.IsNullOrEmpty(enterpriseName) && enterpriseName.ToUpperInvariant().Contains(retailer);
        }

        #endregion
    }
}
