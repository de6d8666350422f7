/*
 * Looks up user-facing text from two resx resource sets, general strings and error messages, each
 * read through a ResourceManager created on first use. GetString returns the key itself when no
 * entry exists. GetErrorMessage first maps an error number to a resource name by scanning
 * ErrorStringResources properties, then falls back to fixed number lists that share a catch-all
 * message. A set TranslationCulture overrides the current UI culture for both lookups, and
 * GetValue dispatches to either by ResourceType.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    public static class StringResourcesHandler
    {
        /// <summary>
        /// These base names must match the full resource names embedded in the assembly of the resx
        /// classes. Otherwise ResourceManager.GetString throws MissingManifestResourceException.
        /// </summary>
        private const string StringResourceId = "DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources";
        private const string ErrorStringResourceId = "DALSALOR.TelleTra.PCL.Resources.Resx.ErrorStringResources";

        /// <summary>
        /// One lock object guards the creation of both managers.
        /// </summary>
        private static object managerLock = new object();
        private static ResourceManager strResManager = null;
        private static ResourceManager errResManager = null;


        /// <summary>
        /// Translation Culture Override value
        /// </summary>
        public static CultureInfo TranslationCulture;

        /// <summary>
        /// Gets a string from the Resx files
        /// </summary>
        /// <param name="key">Key for desired string in the Resource</param>
        /// <returns>Translated string for supplied key</returns>
        public static string GetString(string key)
        {
            // The manager is built on the first call and reused afterwards. Its assembly is taken
            // from the AppStringResources type.
            if (strResManager == null)
            {
                lock (managerLock)
                {
                    strResManager = new ResourceManager(StringResourceId,
                        typeof(AppStringResources).GetTypeInfo().Assembly);
                }
            }

            // When TranslationCulture is null, ResourceManager uses the current UI culture.
            // Otherwise it uses the override culture, with the usual fallback to neutral
            // resources.
            var translatedString = TranslationCulture == null ? strResManager.GetString(key) : strResManager.GetString(key, TranslationCulture);

            if (translatedString == null)
            {
                // A missing entry yields the key itself, so a non-null key never produces null
                // text.
                translatedString = key;
            }

            return translatedString;
        }

        /// <summary>
        /// Gets an error message from the Resx files
        /// </summary>
        /// <param name="errorNumber">Error number of the desired message</param>
        /// <returns>Translated error message for supplied error number</returns>
        public static string GetErrorMessage(string errorNumber)
        {
            if (errResManager == null)
            {
                lock (managerLock)
                {
                    errResManager = new ResourceManager(ErrorStringResourceId,
                        typeof(ErrorStringResources).GetTypeInfo().Assembly);
                }
            }

            // A name found directly from the number wins. The catch-all lists are consulted only
            // when that lookup returns empty or whitespace.
            var errorResourceName = GetErrorResourceName(errorNumber);

            if (string.IsNullOrWhiteSpace(errorResourceName))
            {
                Logger.Debug($"Checking catch-alls for error {errorNumber}");
                // Each list is one comma-separated string, and Contains is a substring test on it.
                // The lists are checked in order, and the first one containing the number decides
                // the resource name. If none does, the name stays as GetErrorResourceName returned
                // it.
                if ("10001,10002,10003,10006,335044,335046,335047,335049,335051,335059,350002,350003,350004,350005,350006,350007,350008,350010,350019,350020,350021,350022,350023,350024,350027,350028,350029,350031,350032,350035,350036,350038,350039,350040,350041,350042,350043,350044,350045,350046,350047,350048,350049,350050,350103,350105,350106,350107,350202,350203,350204,350205,350206,350208,350209,350212,350214,350216,350218,355002,355005,355006,355007,355008,355009,355010,355011,355012,355016,355017,355019,355023,9633027,9633028,9633032,9633036,9633037,9633038"
                    .Contains(errorNumber))
                {
                    errorResourceName = "ERROR_NOT_ABLE_TO_COMPLETE";
                }
                else if ("9610001,9610003,9610007,9610010,9610011,9610012,9610013,9610014,9610015,9610020,9610021,9610022,9610023,9610026,9610027,9610028,9610034,9610035,9610036,9610037,9610038,9610039,9610040,9610041,9610042,9610044,9610046,9610047,9610048,9610050,9610051,9610052,9610056,9610062,9610064,9610068,9610072,9610073"
                    .Contains(errorNumber))
                {
                    errorResourceName = "ERROR_LOGIN_FAILURE";
                }
                else if ("9150001,9150002,9150003,9150007,9154099,9621001,9621002,9621003,9621004,9621005,9621006,9621007,9621008,9621111,9621112,9622001,9622004,9622005,9622006,9650021,9650022,9650023,9650031,9650032,9650033,9650034,9650035,9650036,9650037,9650039,9650040,9650041,9650042,9650043,9650044,9650045,9650049,9650050,9650054,9650058,9650060,9650061,9650062,9650063,9650064,9651000,9651015,9651018,9651028,9651028,9651049,9651056,9651072,9651074,9651075,9651076,9651077,9651082,9651083,9651093,9652011,9652022,9652047,9652049,9671000,9671001,9671002,9671003,9671004,9671008,9671009,9671010,9671012,9671013,9671014,9671015,9671016,9671017,9671018,9671019,9671020"
                    .Contains(errorNumber))
                {
                    errorResourceName = "ERROR_MISSING_INFORMATION";
                }
                else if ("20003,20011,20012,150020,150021,150023,150029,151045,151050,151051,151085,151086,151091,152012,152110,152315,154010,154040,154050,154070,154080,154081,154082,154083,155002,155004,250000,250001,250003,250005,250009"
                    .Contains(errorNumber))
                {
                    errorResourceName = "ERROR_TRACKING_UNAVAILABLE";
                }
                else if ("9101220,9600001,9600013,9600014,9600017,9600018,9600021,9600022,9600024,9600025,9600026,9600027,9600028,9600029,9600039,9600040,9600041,9600042,9600043,9600044,9600045,9600046,9600047,9600048,9600050,9600052,9600053,9600055,9600056,9600057,9600058,9600060,9600065,9600067,9600068,9600072,9600073,9600074,9600075,9600076,9600101,9600102,9600103,9600501,9600502,9600503,9600504,9600505,9600506,9600507,9600509,9600512,9600515,9600516,9600517,9600518,9600522,9600523,9600524,9600525,9600527,9600530,9600532,9600533,9600534,9600535,9600536,9600537,9600538,9600539,9600540,9600541,9600542,9600546,9600547,9600548,9600549,9600550,9600551,9600552,9600554,9600555,9600556,9600557,9600558,9600559,9600560,9600562,9600563,9600565,9600566,9600567,9600568,9600569,9600570,9600571,9600572,9600573,9600574,9600575,9600576,9600577,9600578,9600579,9600580,9600581,9600582,9600583,9600584,9600585,9600586,9600587,9600588,9600589,9600590,9600591,9600591,9600592,9600593,9600593,9600594,9600595,9600596,9600597,9600598,9600600,9600605,9600606,9600632,9600640,9600641,9600642,9600651,9600705,9600710,9600711,9600716,9600717,9600719,9600720,9600721,9600722,9600723,9600724,9600725,9600735,9600750,9600766,9600775,9600780,9600800,9600801,9601100,9601101,9601103,9601111,9601200,9601206,9601207,9601208,9601209,9601210,9601211,9601212,9601216,9601217,9601218,9601219,9601221,9601222,9601224,9601225,9601226,9601227,9601228,9601229,9601230,9601231,9601232,9601233,9601234,9601235,9601236,9601238,9601239,9601240,9601243,9601244,9601248,9601249,9601250,9601254"
                    .Contains(errorNumber))
                {
                    errorResourceName = "ERROR_PROCESSING_DELIVERY_CHANGE";
                }
                else if ("350217,350221,350234,50210,9600900,9600905,9651053"
                    .Contains(errorNumber))
                {
                    errorResourceName = "ERROR_LOCATION_NOT_FOUND";
                }
                else if ("20006,250002,150030,150040,9610043,9610059,9610060,9610061,9610065,9610066,9610067,9633023,9633024,9633025,9633026"
                    .Contains(errorNumber))
                {
                    errorResourceName = "ERROR_SUBMISSION_CANNOT_BE_PROCESSED";
                }
            }


            // The message is read with the same culture rule as GetString.
            var translatedString = TranslationCulture == null ? errResManager.GetString(errorResourceName) : errResManager.GetString(errorResourceName, TranslationCulture);

            if (translatedString == null)
            {
                // Unlike GetString, a missing error message yields an empty string, not the error
                // number.
                translatedString = string.Empty;
            }

            return translatedString;
        }

        /// <summary>
        /// Dispatches by ResourceType. Any other type value returns an empty string.
        /// </summary>
        public static string GetValue(ResourceType type, string key)
        {
            if (type == ResourceType.String)
            {
                return GetString(key);
            }

            if (type == ResourceType.Error)
            {
                return GetErrorMessage(key);
            }

            return string.Empty;
        }


        /// <summary>
        /// Matches the number by substring against ErrorStringResources property names and takes
        /// the first match in reflection order. For example, 150020 matches any property whose name
        /// contains "150020". A null number makes Contains throw ArgumentNullException once a
        /// property is examined.
        /// </summary>
        public static string GetErrorResourceName(string errorNumber)
        {
            Logger.Debug($"Getting name of error resource {errorNumber}");
            var errorProperty = typeof(ErrorStringResources).GetRuntimeProperties().FirstOrDefault(x => x.Name.Contains(errorNumber));

            if (errorProperty != null)
            {
                return errorProperty.Name;
            }

            return string.Empty;
        }
    }
}
