/*
 * Extension helpers that turn plain values (tracking numbers, dates, IDs, country details) into
 * the service's message types and format numbers, dates and locale strings. The mapping helpers
 * return null for null input, so callers get no object instead of one with empty fields. Each
 * helper stands alone and keeps no state.
 */
using DALSALOR.AccessPoint.BusinessObjects;
using System;
using System.Linq.Expressions;
using DALSALOR.AccessPoint.RetailApp.Entity;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;
using Xamarin.Essentials;
using System.Linq;
using System.Globalization;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Resources;

namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public static class OtherExtensions
    {
        public static TrackingNumberType ToModel(this string trackingNo)
        {
            if (trackingNo == null)
            {
                return null;
            }
            // The type code is always "01", since 1 formatted with "D2" pads to two digits.
            return new TrackingNumberType()
            {
                Type = 1.ToString("D2"),
                Value = trackingNo
            };
        }

        public static DateTimeType ToModel(this DateTime dateTime)
        {
            // For example, 14:05:09.123 on 3 March 2024 maps to Date "20240303" and Time
            // "140509123", with milliseconds included and no separators.
            return new DateTimeType()
            {
                Date = dateTime.ToString("yyyyMMdd"),
                Time = dateTime.ToString("HHmmssfff")
            };
        }

        public static IDType ToIDType(this string value, string type)
        {
            if (value == null)
            {
                return null;
            }
            return new IDType()
            {
                Type = type,
                Value = value
            };
        }

        public static ListItem ToListItemType(this CountryDetails value)
        {
            if (value == null)
            {
                return null;
            }
            return new ListItem()
            {
                Code = value.CountryCode,
                LocalizedText = value.CountryName
            };
        }

        /// <summary>
        /// Returns an empty string, not null, when the array is null or the index is at or past its
        /// end.
        /// </summary>
        public static string GetStringByIndex(this string[] value, int index)
        {
            if (value != null && value.Length > index)
            {
                return value[index];
            }
            return string.Empty;
        }

        public static string ToLocalizedNumberFormat(this decimal value, string format = null)
        {
            NumberFormatInfo numberFormat = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            // Two decimal digits apply to formats without their own precision, such as "N"; this
            // changes the current culture's shared NumberFormatInfo instance.
            numberFormat.NumberDecimalDigits = 2;
            return value.ToString(format, numberFormat);
        }
        public static string ToLocalizedNumberFormat(this double value, string format)
        {
            return value.ToString(format);
        }
        public static string ToLocalizedDateTimeFormat(this DateTime value, string format)
        {
            return value.ToString(format);
        }

        /// <summary>
        /// Both bounds are inclusive, so 5.Between(1, 5) is true.
        /// </summary>
        public static bool Between(this int value, int min, int max)
        {
            return value >= min && value <= max;
        }

        public static string ToReceiptSupportedRMSLocale(this string local, string countryCode)
        {
            // "fr-CA" with countryCode "FR" becomes "fr_FR"; only the language part is kept and
            // the region is replaced. A locale without a hyphen is returned unchanged.
            if (local.Contains("-"))
            {
                return local.Split('-')[0] + "_" + countryCode;
            }

            return local;
        }

        public static string FormatReceiptLocalToRMSSupportReceipt(this string local)
        {
            // Every hyphen becomes an underscore, so "en-US" becomes "en_US".
            return local.Replace("-", "_");
        }

        public static bool TryParse(this string s, out int result)
        {
            bool isConverted = false;

            try
            {
                // A null string converts to 0 and counts as success.
                result = Convert.ToInt32(s);
                isConverted = true;
            }
            catch (FormatException)
            {
                result = 0;
            }
            catch (System.InvalidCastException)
            {
                result = 0;
            }
      
            return isConverted;
        }
    }
}
